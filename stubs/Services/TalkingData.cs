// Stand-in for the TalkingData game analytics SDK: a service, so each call is printed and recorded.
using System.Collections.Generic;
using Stubs;

public class TalkingDataGA
{
    public static void OnStart(string appId, string channelId) { StubCalls.Record("TalkingData", "OnStart", appId, channelId); }

    /// <summary>
    /// Only records the event; the real TalkingData SDK sends it to its analytics service.
    /// </summary>
    public static void OnEvent(string eventId, Dictionary<string, object> eventData)
    {
        StubCalls.Record("TalkingData", "OnEvent", eventId, eventData);
    }

    public static void OnEnd() { StubCalls.Record("TalkingData", "OnEnd"); }
}

public class TDGAAccount
{
    private readonly string m_AccountId;

    private TDGAAccount(string accountId) { m_AccountId = accountId; }

    public static TDGAAccount SetAccount(string accountId)
    {
        StubCalls.Record("TalkingData", "SetAccount", accountId);
        return new TDGAAccount(accountId);
    }

    public void SetLevel(int level) { StubCalls.Record("TalkingData", "SetLevel", m_AccountId, level); }

    public void SetGameServer(string gameServer) { StubCalls.Record("TalkingData", "SetGameServer", m_AccountId, gameServer); }
}

public class TDGAVirtualCurrency
{
    /// <summary>
    /// Records only; no charge request reaches TalkingData, as with the real SDK.
    /// </summary>
    public static void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
    {
        StubCalls.Record("TalkingData", "OnChargeRequest", orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType);
    }

    public static void OnChargeSuccess(string orderId) { StubCalls.Record("TalkingData", "OnChargeSuccess", orderId); }
}

public class TDGAItem
{
    public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency)
    {
        StubCalls.Record("TalkingData", "OnPurchase", item, itemNumber, priceInVirtualCurrency);
    }

    public static void OnUse(string item, int itemNumber) { StubCalls.Record("TalkingData", "OnUse", item, itemNumber); }
}
