/*
 * Drives the SDK components directly from C# inside a fresh scene, checking the recorded calls,
 * the captured console log and how singletons are found, made and destroyed. Frames are played
 * where Start or queued callbacks must run before assertions.
 */
using System.Collections.Generic;
using System.Linq;
using SDK;
using Stubs;
using UnityEngine;
using UPTrace;
using WelneNex.UniSDK.Base;
using Xunit;

public class SdkTests : SceneTest
{
    [Fact]
    public void NormetiaAnalysis_StartsTraceOnceAndReportsSessionTime()
    {
        // Two components are added: tracing is set up at most once, yet T01 is traced once per
        // component.
        scene.AddComponent<NormetiaAnalysis>();
        scene.AddComponent<NormetiaAnalysis>();
        Assert.True(UPTraceApi.isTraceSDKInited());
        Assert.True(Calls("[UPTrace] initTraceSDK").Count <= 1);
        Assert.Equal(2, Calls("[UPTrace] traceKey T01").Count);

        Engine.SendApplicationMessage("OnApplicationPause", true);
        Engine.SendApplicationMessage("OnApplicationPause", false);
        Engine.SendApplicationMessage("OnApplicationQuit");
        List<string> t02 = Calls("[UPTrace] traceString T02");
        // Across the pause, resume and quit messages the two components record four T02 lines,
        // each ending in a number under 5.
        Assert.Equal(4, t02.Count);
        Assert.All(t02, l => Assert.True(double.Parse(l.Split(' ').Last()) < 5));
    }

    [Fact]
    public void NormetiaAnalysis_ForwardsToTraceService()
    {
        var analysis = scene.AddComponent<NormetiaAnalysis>();
        // The open id is "up_" followed by the device identifier.
        Assert.Equal("up_" + SystemInfo.deviceUniqueIdentifier, analysis.GetOpenId());
        analysis.FaceBookLogin("p1", "o1", "t1");
        analysis.GuestLogin("p2");
        analysis.Log("e1");
        analysis.Log("e2", "v2");
        analysis.Count("c1");
        var ev = new DataAnalysisHandler.CustomEvent("buy");
        // SetData is ignored by NormetiaAnalysis; only SetNormetiaAnalysisData entries reach
        // traceDictionary.
        ev.SetData("ignored", 1);
        ev.SetNormetiaAnalysisData("k", "v");
        analysis.Submit(ev);
        Assert.Equal(new[]
        {
            "[UPTrace] facebookLogin p1 o1 t1", "[UPTrace] guestLogin p2", "[UPTrace] traceKey e1",
            "[UPTrace] traceString e2 v2", "[UPTrace] countKey c1", "[UPTrace] traceDictionary buy {k=v}"
        }, StubCalls.Lines.Skip(StubCalls.Lines.IndexOf("[UPTrace] facebookLogin p1 o1 t1")));
    }

    [Fact]
    public void LogPayment_DecodesGooglePlayReceipt()
    {
        scene.AddComponent<NormetiaAnalysis>().LogPayment("acc1", Receipt);
        // The payment line carries the payload's inner json and its signature, taken from two
        // layers down the receipt.
        Assert.Equal("[UPTrace] tracePaymentForAndroid acc1 {\"orderId\":\"GPA.1\",\"productId\":\"gems\",\"purchaseTime\":1700000000000} c2ln",
            Calls("[UPTrace] tracePayment").Single());
        UnityPurchasing.ReceiptContent receipt = UnityPurchasing.DecodeReceipt(Receipt);
        UnityPurchasing.JsonContent json = UnityPurchasing.DecodeJson(UnityPurchasing.DecodePayload(receipt.Payload).json);
        Assert.Equal("GooglePlay", receipt.Store);
        Assert.Equal("gems", json.productId);
        // The millisecond Unix timestamp 1700000000000 is converted to a UTC DateTime.
        Assert.Equal(new System.DateTime(2023, 11, 14, 22, 13, 20, System.DateTimeKind.Utc), json.purchaseTime);
    }

    [Fact]
    public void DataAnalysisHandler_WithoutSubclass_MakesOneThatLogs()
    {
        // With no subclass in the scene, Instance makes a base DataAnalysisHandler that only
        // writes to the console and records no calls.
        DataAnalysisHandler handler = DataAnalysisHandler.Instance;
        Assert.Equal("DataAnalysisHandler", handler.gameObject.name);
        handler.Log("e1");
        handler.SetLevel(3);
        Assert.Contains("DataAnalysisHandler-->无参事件: eventName:e1", Log);
        Assert.Contains("DataAnalysisHandler-->Player Level:3", Log);
        Assert.Empty(StubCalls.Lines);
    }

    [Fact]
    public void TalkingDataSDK_SessionAccountAndEvents()
    {
        var sdk = scene.AddComponent<TalkingDataSDK>();
        Assert.Same(sdk, TalkingDataHandler.GetInstance());
        // The frame runs Start, which records OnStart and then SetAccount with the device
        // identifier that later lines repeat.
        Engine.PlayFrame();
        string account = SystemInfo.deviceUniqueIdentifier;
        sdk.SetLevel(4);
        sdk.SetGameServer("s1");
        sdk.ChargeRequest("o1", "iap1", 0.99, "USD", 100, "card");
        sdk.ChargeSuccess("o1");
        sdk.Purchase("sword", 2, 50);
        sdk.UseItem("sword", 1);
        var ev = new TalkingDataHandler.CustomEvent("win");
        ev.SetData("level", 4);
        sdk.Submit(ev);
        // Destroying the scene object records OnEnd.
        Object.Destroy(scene);
        Assert.Equal(new[]
        {
            "[TalkingData] OnStart YOUR_TALKINGDATA_APP_ID google Play", "[TalkingData] SetAccount " + account,
            "[TalkingData] SetLevel " + account + " 4", "[TalkingData] SetGameServer " + account + " s1",
            "[TalkingData] OnChargeRequest o1 iap1 0.99 USD 100 card", "[TalkingData] OnChargeSuccess o1",
            "[TalkingData] OnPurchase sword 2 50", "[TalkingData] OnUse sword 1", "[TalkingData] OnEvent win {level=4}",
            "[TalkingData] OnEnd"
        }, StubCalls.Lines);
    }

    [Fact]
    public void AppsFlyerSDK_SetsUpWithTraceUserIdAndReportsPurchase()
    {
        // NormetiaAnalysis is added first so AppsFlyer's setup can use the trace user id; the
        // frame runs that setup.
        scene.AddComponent<NormetiaAnalysis>();
        var appsFlyer = scene.AddComponent<AppsFlyerSDK>();
        Engine.PlayFrame();
        appsFlyer.Purchase("0.99", "iap", "gems", "USD");
        Assert.Equal(new[]
        {
            "[AppsFlyer] setAppsFlyerKey YOUR_APPSFLYER_DEV_KEY", "[AppsFlyer] init YOUR_APPSFLYER_DEV_KEY AppsFlyerTrackerCallbacks",
            "[AppsFlyer] setAppID YOUR_APP_ID", "[AppsFlyer] setCustomerUserID " + UPTraceApi.getUserId(),
            "[AppsFlyer] setCollectIMEI False", "[AppsFlyer] setCollectAndroidID False",
            "[AppsFlyer] trackRichEvent af_purchase {af_revenue=0.99, af_type=iap, af_id=gems, af_currency=USD}"
        }, Calls("[AppsFlyer]"));
    }

    [Fact]
    public void Xchance_PaymentCallsXhanceOnceHandleMade()
    {
        var xchance = scene.AddComponent<Xchance>();
        xchance.Payment("0.99", "USD", "gems", "iap");
        xchance.Payment("1.99", "EUR", "coins", "iap");
        // The Android class handle is made at most once, however many payments follow.
        Assert.True(Calls("[Android] new AndroidJavaClass").Count <= 1);
        Assert.Equal(new[]
        {
            "[Android] com.xhance.sdk.XhanceSdk.thirdPayWithProductPrice 0.99 USD gems iap",
            "[Android] com.xhance.sdk.XhanceSdk.thirdPayWithProductPrice 1.99 EUR coins iap"
        }, Calls("[Android] com.xhance"));
    }

    [Fact]
    public void Advertisement_DeliversCallbacksOnUpdateInOrder()
    {
        var ad = scene.AddComponent<SDK.Advertisement>();
        var events = new List<string>();
        ad.onInitFinishedEvent += (ok, message) => events.Add("init " + ok);
        ad.onRewardVideoShowEvent += p => events.Add("show " + p);
        ad.onRewardVideoRewardEvent += p => events.Add("reward " + p);
        ad.onRewardVideoCloseEvent += p => events.Add("close " + p);
        ad.onInterstitialCloseEvent += p => events.Add("interstitial close " + p);
        ad.onBannerShowEvent += p => events.Add("banner " + p);
        ad.onBannerRemoveEvent += p => events.Add("banner removed " + p);
        ad.Init();
        Assert.True(ad.IsRewardVideoReady());
        Assert.True(ad.IsInterstitialReady("i1"));
        ad.ShowRewardVideo("r1");
        // Callbacks are queued, not raised, until the next frame delivers them in call order.
        Assert.Empty(events);
        Engine.PlayFrame();
        Assert.Equal(new[] { "init True", "show r1", "reward r1", "close r1" }, events);

        events.Clear();
        ad.ShowInterstitial("i1");
        ad.ShowBannerAtTop("b1");
        ad.ShowBannerAtBottom("b2");
        ad.RemoveBanner("b1");
        Engine.PlayFrame();
        Assert.Equal(new[] { "interstitial close i1", "banner b1", "banner b2", "banner removed b1" }, events);
        Assert.Contains("[UPSDK] showBannerAdAtBottom b2", StubCalls.Lines);

        ad.InitConfig("acc1", true, 1);
        // Omitted channel and age default to "" and -1, and every value, booleans and numbers
        // included, is written as a string.
        Assert.Equal("{\"accountId\":\"acc1\",\"completeTask\":\"true\",\"isPaid\":\"1\",\"channel\":\"\",\"gender\":\"\",\"age\":\"-1\",\"placeId\":\"p1\"}",
            ad.GetConfig("p1"));
    }

    [Fact]
    public void LoginHandler_RaisesItsEventsOnlyWithSubscribers()
    {
        var login = scene.AddComponent<FaceBookSDK.FaceBookLogin>();
        // Init and the callback run before any subscriber, showing that events without subscribers
        // are skipped without error.
        login.Init();
        login.OnLoginSucceedCallBack("n", "id");
        var events = new List<string>();
        login.OnSDKInitEvent += (ok, info) => events.Add(ok + " " + info);
        login.OnLoginSucceedEvent += (name, id) => events.Add(name + " " + id);
        login.OnLoginFailedEvent += info => events.Add(info);
        login.Init();
        login.b_initsucceed = true;
        login.Init();
        login.OnLoginSucceedCallBack("n", "id");
        login.OnLoginFailedCallBack("denied");
        // Traced: Init with b_initsucceed unset reports False, setting it reports True, and both
        // callbacks then reach their subscribers.
        Assert.Equal(new[] { "False Initial Failed", "True Initial Success", "n id", "denied" }, events);
        Assert.Same(login, LoginHandler.Instance);
    }

    [Fact]
    public void SDKSingleton_FindsRecreatesAndDestroys()
    {
        var analysis = scene.AddComponent<NormetiaAnalysis>();
        Assert.Same(analysis, DataAnalysisHandler.Instance);
        // Once the component is destroyed, Instance makes a plain DataAnalysisHandler, and
        // GetInstance returns that same one.
        Object.Destroy(analysis);
        DataAnalysisHandler made = DataAnalysisHandler.Instance;
        Assert.IsType<DataAnalysisHandler>(made);
        Assert.Same(made, DataAnalysisHandler.GetInstance());

        FabricCrashLytics crash = FabricCrashLytics.GetInstance();
        // A singleton made on demand gets an object named from its type with " Singleton] ".
        Assert.Equal("[SDK.FabricCrashLytics Singleton] ", crash.gameObject.name);
        FabricCrashLytics.DestroyInstance();
        // Uses UnityEngine.Object equality, which reports a destroyed object as null while the
        // reference is still held.
        Assert.True(crash == null);
        FabricCrashLytics again = FabricCrashLytics.GetInstance();
        // GetInstance after DestroyInstance makes a new object, and Instance returns that one.
        Assert.NotSame(crash, again);
        Assert.Same(again, FabricCrashLytics.Instance);
    }
}
