/*
 * Runs the UnityPurchasing wrapper from Lua against the Store, whose answer each test picks with
 * Store.Answer. The constructor subscribes to all five events with loggers, and the products list
 * mixes a CustomProduct with a plain Lua table, where 'gems' gets Consumable by default. Events()
 * plays a frame first, because results are reported on a later frame, then returns and clears the
 * log.
 */
using System;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.Purchasing;
using XLua;
using Xunit;

public class PurchasingTests : SceneTest
{
    private readonly LuaEnv m_Lua = new LuaEnv();

    public PurchasingTests()
    {
        m_Lua.DoString(@"
            iap = CS.WelneNex.UniSDK.Base.UnityPurchasing()
            events = {}
            local function log(name) return function(id, msg) events[#events + 1] = name .. ' ' .. tostring(id) .. ' ' .. tostring(msg) end end
            iap:onInitFinishedEvent('+', log('init'))
            iap:onPurchaseFlowStartedEvent('+', log('started'))
            iap:onPurchaseSucceededEvent('+', function(id, receipt) receiptText = receipt events[#events + 1] = 'succeeded ' .. id end)
            iap:onPurchaseFailedEvent('+', log('failed'))
            iap:onDeferredEvent('+', log('deferred'))
            local gem = CS.WelneNex.UniSDK.Base.UnityPurchasing.CustomProduct()
            gem.id = 'gems'
            products = { gem, { id = 'noads', type = CS.UnityEngine.Purchasing.ProductType.NonConsumable } }");
    }

    public override void Dispose()
    {
        // The Store answer outlives the test, so it is reset to Unpaid before the next one.
        Store.Answer(StoreAnswer.Unpaid);
        base.Dispose();
        m_Lua.Dispose();
    }

    private object[] Run(string chunk) { return m_Lua.DoString(chunk); }

    private string Events()
    {
        Engine.PlayFrame();
        return (string)Run("local e = table.concat(events, ', ') events = {} return e")[0];
    }

    private void Init()
    {
        Run("iap:Init(products)");
        Assert.Equal("init true initialized", Events());
    }

    [Fact]
    public void Init_RegistersProductsAndReports()
    {
        Init();
        Assert.Equal(new[] { "[Store] AddProduct gems Consumable", "[Store] AddProduct noads NonConsumable" }, Calls("[Store] AddProduct"));
    }

    [Fact]
    public void Purchase_Unpaid_Fails()
    {
        Init();
        // inProgress turns true as soon as Purchase starts and false once the failure is reported.
        Assert.Equal(new object[] { false, true }, Run("local before = iap.inProgress iap:Purchase('gems', 'p1') return before, iap.inProgress"));
        Assert.Equal("started gems p1, failed gems PaymentDeclined", Events());
        Assert.Equal(false, Run("return iap.inProgress")[0]);
    }

    [Fact]
    public void Purchase_Paid_ReceiptDecodesAndReachesUPTrace()
    {
        scene.AddComponent<SDK.NormetiaAnalysis>();
        Init();
        Store.Answer(StoreAnswer.Paid);
        Run("iap:Purchase('gems', 'p1')");
        Assert.Equal("started gems p1, succeeded gems", Events());
        object[] r = Run(@"
            local U = CS.WelneNex.UniSDK.Base.UnityPurchasing
            local receipt = U.DecodeReceipt(receiptText)
            local json = U.DecodeJson(U.DecodePayload(receipt.Payload).json)
            CS.SDK.DataAnalysisHandler.Instance:LogPayment('acc1', receiptText)
            return receipt.Store, json.productId, json.developerPayload, json.purchaseTime.Year, json.orderId == receipt.TransactionID");
        // purchaseTime's year equals the current UTC year, so the receipt is stamped at purchase
        // time, and its order id matches TransactionID.
        Assert.Equal(new object[] { "GooglePlay", "gems", "p1", (long)DateTime.UtcNow.Year, true }, r);
        Assert.StartsWith("[UPTrace] tracePaymentForAndroid acc1 {\"orderId\":\"GPA.", Calls("[UPTrace] tracePayment")[0]);
    }

    [Fact]
    public void PublicKey_AcceptsOnlyMatchingSignature()
    {
        using (RSA key = RSA.Create(2048))
        using (RSA other = RSA.Create(2048))
        {
            Init();
            Run("iap.googlePlayPublicKey = '" + Convert.ToBase64String(key.ExportSubjectPublicKeyInfo()) + "'");
            // The store signs with key; the later answer signs with other, which does not match
            // googlePlayPublicKey and gives SignatureInvalid.
            Store.Answer(StoreAnswer.Paid, key);
            Run("iap:Purchase('gems')");
            // With no payload passed, the message prints as an empty string, hence the trailing
            // space.
            Assert.Equal("started gems , succeeded gems", Events());
            Store.Answer(StoreAnswer.Paid, other);
            Run("iap:Purchase('gems')");
            Assert.Equal("started gems , failed gems SignatureInvalid", Events());
        }
    }

    [Fact]
    public void Purchase_RefusedWhenBusyUninitialisedOrMisused()
    {
        Run("iap:Purchase('gems')");
        // Before Init the purchase fails at once, without a started event.
        Assert.Equal("failed gems NotInitialized", Events());
        Init();
        Store.Answer(StoreAnswer.Deferred);
        Run("iap:Purchase('gems') iap:Purchase('noads')");
        // Traced: 'gems' is left waiting by the deferred answer, so 'noads' fails with
        // PurchaseInProgress, and that failure is logged before the deferred event that frame.
        Assert.Equal("started gems , failed noads PurchaseInProgress, deferred gems Deferred", Events());
        Run("iap:Purchase('unknown')");
        Assert.Equal("started unknown , failed unknown ProductUnavailable", Events());
        // A number where Purchase needs a string matches no overload and surfaces in C# as
        // LuaException.
        var e = Assert.Throws<LuaException>(() => Run("iap:Purchase(1)"));
        Assert.Equal("invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing.Purchase!", e.Message);
    }
}
