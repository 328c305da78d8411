/*
 * Calls the SDK classes from Lua through their generated xLua wrappers after the game scene is
 * built and one frame played, then checks return values, the lines recorded in StubCalls.Lines,
 * and the console log captured by SceneTest. The tests cover overload choice by argument count and
 * Lua type, event add and remove with '+' and '-', callbacks that land on a later frame, and how
 * C# exceptions and nil strings surface in Lua.
 */
using System.Linq;
using Stubs;
using UnityEngine;
using UPTrace;
using XLua;
using Xunit;

public class LuaTests : SceneTest
{
    private readonly LuaEnv m_Lua = new LuaEnv();

    public LuaTests()
    {
        BuildGameScene();
        // Drops the lines recorded while the scene was built and its first frame played, so each
        // assertion starts from the test's own calls.
        StubCalls.Lines.Clear();
    }

    public override void Dispose()
    {
        // The base Dispose destroys the scene and restores Console.Out before the Lua state is
        // closed.
        base.Dispose();
        m_Lua.Dispose();
    }

    private object[] Run(string chunk) { return m_Lua.DoString(chunk); }

    [Fact]
    public void Analytics_FromLua_ReachUPTrace()
    {
        // The receipt is pasted into a single-quoted Lua literal, so its backslashes are doubled
        // to make Lua yield the original JSON unchanged.
        object[] r = Run(@"
            local a = CS.SDK.DataAnalysisHandler.Instance
            a:Log('e')
            a:Log('e', 'v')
            a:Count('c')
            a:GuestLogin('p1')
            a:FaceBookLogin('p1', 'o1', 't1')
            a:LogPayment('acc', receipt)
            local ev = CS.SDK.DataAnalysisHandler.CustomEvent('name')
            ev:SetNormetiaAnalysisData('k', 'v')
            a:Submit(ev)
            local ok, err = pcall(function() a:Log(1, 2, 3) end)
            return a:GetOpenId(), ok, err, a == CS.UnityEngine.Object.FindObjectOfType(typeof(CS.SDK.NormetiaAnalysis))"
            .Replace("receipt", "'" + Receipt.Replace("\\", "\\\\") + "'"));
        // Log with three numbers matches no overload, so pcall returns false with the wrapper's
        // message; the last value shows Instance resolves to the NormetiaAnalysis component
        // already in the scene.
        Assert.Equal(new object[] { UPTraceApi.getUserId(), false, "invalid arguments to SDK.NormetiaAnalysis.Log!", true }, r);
        Assert.Equal(new[]
        {
            "[UPTrace] traceKey e", "[UPTrace] traceString e v", "[UPTrace] countKey c", "[UPTrace] guestLogin p1",
            "[UPTrace] facebookLogin p1 o1 t1"
        }, StubCalls.Lines.Take(5));
        // Only the start of the payment line is compared, up to the decoded order id.
        Assert.StartsWith("[UPTrace] tracePaymentForAndroid acc {\"orderId\":\"GPA.1\"", StubCalls.Lines[5]);
        Assert.Equal("[UPTrace] traceDictionary name {k=v}", StubCalls.Lines[6]);
    }

    [Fact]
    public void TalkingData_FromLua_ThroughBothWrappers()
    {
        // The singleton Instance forwards to TalkingData, while the plain handler built from Lua
        // only writes to the log, exercising ChargeRequest with every argument count from zero to
        // six.
        object[] r = Run(@"
            local t = CS.SDK.TalkingDataHandler.Instance
            t:SetLevel(2)
            t:SetGameServer('s1')
            t:ChargeRequest('o1', 'iap', 9.99, 'USD', 100, 'card')
            t:ChargeSuccess('o1')
            t:Purchase('sword', 2, 50)
            t:UseItem('sword', 1)
            local ev = CS.SDK.TalkingDataHandler.CustomEvent('win')
            ev:SetData('k', 5)
            t:Submit(ev)
            local plain = CS.SDK.TalkingDataHandler()
            plain:ChargeRequest()
            plain:ChargeRequest('a')
            plain:ChargeRequest('a', 'b')
            plain:ChargeRequest('a', 'b', 1)
            plain:ChargeRequest('a', 'b', 1, 'c')
            plain:ChargeRequest('a', 'b', 1, 'c', 2)
            plain:ChargeRequest('a', 'b', 1, 'c', 2, 'd')
            plain:Log('x')
            return t == CS.SDK.TalkingDataSDK.Instance, ev.eventName, ev.EventData:get_Item('k')");
        Assert.Equal(new object[] { true, "win", 5L }, r);
        string account = SystemInfo.deviceUniqueIdentifier;
        // Calls on the plain handler add nothing here, so exactly the seven lines from the
        // singleton appear.
        Assert.Equal(new[]
        {
            "[TalkingData] SetLevel " + account + " 2", "[TalkingData] SetGameServer " + account + " s1",
            "[TalkingData] OnChargeRequest o1 iap 9.99 USD 100 card", "[TalkingData] OnChargeSuccess o1",
            "[TalkingData] OnPurchase sword 2 50", "[TalkingData] OnUse sword 1", "[TalkingData] OnEvent win {k=5}"
        }, StubCalls.Lines);
        // One log line per plain ChargeRequest call; with no arguments, strings print empty and
        // amounts print 0.
        string[] charges = Log.Split('\n').Where(l => l.StartsWith("DataAnalysisHandler-->ChargeRequest")).ToArray();
        Assert.Equal(7, charges.Length);
        Assert.Equal("DataAnalysisHandler-->ChargeRequest:orderid: iapid: currencyAmount:0 currencyType: virtualCurrencyAmount:0 PaymentType:", charges[0].TrimEnd());
        Assert.Equal("DataAnalysisHandler-->ChargeRequest:orderid:a iapid:b currencyAmount:1 currencyTypec: virtualCurrencyAmount:2 PaymentType:d", charges[6].TrimEnd());
        // Log('x') on the plain handler also reaches the console, not StubCalls.
        Assert.Contains("DataAnalysisHandler-->", Log.Split('\n').Last(l => l.Contains("eventName:x")));
    }

    [Fact]
    public void Login_FromLua_EventsAddedAndRemoved()
    {
        // Traced: the first Init with b_initsucceed true gives 'true:Initial Success', the second
        // gives 'false:Initial Failed', and the third adds nothing because onInit was removed with
        // '-' by the same function reference.
        object[] r = Run(@"
            local login = CS.SDK.LoginHandler.Instance
            local got = {}
            local onInit = function(ok, info) got[#got + 1] = tostring(ok) .. ':' .. info end
            login:OnSDKInitEvent('+', onInit)
            login:OnLoginSucceedEvent('+', function(name, id) got[#got + 1] = name .. '/' .. id end)
            login:OnLoginFailedEvent('+', function(info) got[#got + 1] = info end)
            login.b_initsucceed = true
            login:Init()
            login.b_initsucceed = false
            login:Init()
            login:OnSDKInitEvent('-', onInit)
            login:Init()
            login:OnLoginSucceedCallBack('n', 'id')
            login:OnLoginFailedCallBack('denied')
            return table.concat(got, ',')");
        Assert.Equal("true:Initial Success,false:Initial Failed,n/id,denied", r[0]);
    }

    [Fact]
    public void Ads_FromLua_RewardReachesListenerOnLaterFrame()
    {
        // The reward callback is held until a later frame, so rewarded stays nil until
        // Engine.PlayFrame runs.
        Run(@"
            ads = CS.UnityEngine.Object.FindObjectOfType(typeof(CS.SDK.Advertisement))
            rewarded = nil
            ads:onRewardVideoRewardEvent('+', function(placeId) rewarded = placeId end)
            ads:Init()
            ready = ads:IsRewardVideoReady() and ads:IsInterstitialReady('i1')
            ads:ShowRewardVideo('r1')
            ads:ShowInterstitial('i1')
            ads:ShowBannerAtTop('b1')
            ads:ShowBannerAtBottom('b2')
            ads:RemoveBanner('b1')
            ads:InitConfig('acc', false, 0, 'ch')
            config = ads:GetConfig('p1')");
        Assert.Equal(new object[] { null, true }, Run("return rewarded, ready"));
        Engine.PlayFrame();
        Assert.Equal("r1", Run("return rewarded")[0]);
        Assert.Contains("\"channel\":\"ch\"", (string)Run("return config")[0]);
        // Substring(8) cuts the eight characters of "[UPSDK] " so only the call and its id are
        // compared.
        Assert.Equal(new[] { "showRewardAd r1", "showIntersitialAd i1", "showBannerAdAtTop b1", "showBannerAdAtBottom b2", "removeBannerAdAt b1" },
            Calls("[UPSDK] show").Concat(Calls("[UPSDK] remove")).Select(l => l.Substring(8)));
    }

    [Fact]
    public void AppsFlyerXchanceAndCrashlytics_FromLua()
    {
        Run(@"
            CS.SDK.AppsFlyerSDK.Instance:Purchase('0.99', 'iap', 'gems', 'USD')
            CS.SDK.Xchance.Instance:Payment('0.99', 'USD', 'gems', 'iap')
            CS.SDK.FabricCrashLytics.Instance:Log('message')
            CS.SDK.FabricCrashLytics.Instance:RecordCustomException('n', 'r', 'trace')");
        // After filtering out handle creation, the two Crashlytics calls record no line, so only
        // these two remain.
        Assert.Equal(new[]
        {
            "[AppsFlyer] trackRichEvent af_purchase {af_revenue=0.99, af_type=iap, af_id=gems, af_currency=USD}",
            "[Android] com.xhance.sdk.XhanceSdk.thirdPayWithProductPrice 0.99 USD gems iap"
        }, StubCalls.Lines.Where(l => !l.Contains("new AndroidJavaClass")));
    }

    [Fact]
    public void Wrappers_ChooseOverloadsByCountAndLuaType()
    {
        // A string where ChargeRequest needs a number and a number passed to the constructor both
        // fail with the wrapper's message, while Log with two strings and CustomEvent with none
        // resolve to overloads.
        object[] r = Run(@"
            local plain = CS.SDK.TalkingDataHandler()
            local ok1, err1 = pcall(function() plain:ChargeRequest('a', 'b', 'not a number') end)
            local ok2 = pcall(function() plain:Log('a', 'b') end)
            local ev = CS.SDK.DataAnalysisHandler.CustomEvent()
            local ok3, err3 = pcall(function() CS.SDK.TalkingDataHandler(1) end)
            return ok1, err1, ok2, ev.eventName, ok3, err3");
        Assert.Equal(new object[]
        {
            false, "invalid arguments to SDK.TalkingDataHandler.ChargeRequest!", true, "", false,
            "invalid arguments to SDK.TalkingDataHandler constructor!"
        }, r);
        Assert.Contains("eventName:a,eventData:b", Log);
    }

    [Fact]
    public void Wrappers_TurnCSharpExceptionsIntoLuaErrors()
    {
        // A TalkingDataSDK built directly from Lua throws NullReferenceException in SetLevel;
        // pcall sees it as a Lua error with the "c# exception:" prefix, and the same chunk
        // unprotected raises LuaException in C#.
        object[] r = Run(@"
            local fresh = CS.SDK.TalkingDataSDK()
            return pcall(function() fresh:SetLevel(1) end)");
        Assert.Equal(false, r[0]);
        Assert.StartsWith("c# exception:System.NullReferenceException", (string)r[1]);
        var e = Assert.Throws<LuaException>(() => Run("CS.SDK.TalkingDataSDK():SetLevel(1)"));
        Assert.StartsWith("c# exception:System.NullReferenceException", e.Message);
    }

    [Fact]
    public void Wrappers_NilWhereStringIsRead()
    {
        Run(@"
            local a = CS.SDK.DataAnalysisHandler.Instance
            a:Log(nil)
            a:GuestLogin()
            CS.SDK.TalkingDataHandler.Instance:SetGameServer(nil)");
        // A nil or missing string argument is recorded as the text "null".
        Assert.Equal(new[]
        {
            "[UPTrace] traceKey null", "[UPTrace] guestLogin null", "[TalkingData] SetGameServer " + SystemInfo.deviceUniqueIdentifier + " null"
        }, StubCalls.Lines);
    }

    [Fact]
    public void Print_WritesNonAsciiTextUnchanged()
    {
        // print joins its arguments with a tab and prefixes "LUA: ", keeping non-ASCII characters
        // as they are.
        Run("print('文本 héllo', 1)");
        Assert.Contains("LUA: 文本 héllo\t1", Log);
    }
}
