// Stand-in for the AppsFlyer attribution SDK: a service, so each call is printed and recorded.
using System.Collections.Generic;
using Stubs;

public class AppsFlyer
{
    public static void setAppsFlyerKey(string key) { StubCalls.Record("AppsFlyer", "setAppsFlyerKey", key); }

    public static void init(string devKey, string callbackObject) { StubCalls.Record("AppsFlyer", "init", devKey, callbackObject); }

    public static void setAppID(string appId) { StubCalls.Record("AppsFlyer", "setAppID", appId); }

    public static void setCustomerUserID(string id) { StubCalls.Record("AppsFlyer", "setCustomerUserID", id); }

    public static void setCollectIMEI(bool collect) { StubCalls.Record("AppsFlyer", "setCollectIMEI", collect); }

    public static void setCollectAndroidID(bool collect) { StubCalls.Record("AppsFlyer", "setCollectAndroidID", collect); }

    /// <summary>
    /// Only records the event; the real AppsFlyer SDK sends it to AppsFlyer.
    /// </summary>
    public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
    {
        StubCalls.Record("AppsFlyer", "trackRichEvent", eventName, eventValues);
    }
}
