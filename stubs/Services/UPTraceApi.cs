// Stand-in for the UPTrace analytics SDK (UPTrace.UPTraceApi): a service, so each call is printed and
// recorded; the user id is made from the device id the service was started on.
using System.Collections.Generic;
using Stubs;
using UnityEngine;

namespace UPTrace
{
    public class UPTraceApi
    {
        private static string s_UserId;

        public static bool isTraceSDKInited() { return s_UserId != null; }

        public static void initTraceSDK(string productId, string channelId, UPTraceConstant.UPTraceSDKZoneEnum zone)
        {
            StubCalls.Record("UPTrace", "initTraceSDK", productId, channelId, zone);
            s_UserId = "up_" + SystemInfo.deviceUniqueIdentifier;
        }

        public static string getUserId() { return s_UserId; }

        public static void guestLogin(string playerId) { StubCalls.Record("UPTrace", "guestLogin", playerId); }

        public static void facebookLogin(string playerId, string openId, string openToken)
        {
            StubCalls.Record("UPTrace", "facebookLogin", playerId, openId, openToken);
        }

        public static void twitterLogin(string playerId, string twitterId, string twitterUserName, string twitterAuthToken)
        {
            StubCalls.Record("UPTrace", "twitterLogin", playerId, twitterId, twitterUserName, twitterAuthToken);
        }

        /// <summary>
        /// Only records the purchase; the real SDK reports it to the UPTrace service.
        /// </summary>
        public static void tracePaymentForAndroid(string gameAccountId, string json, string signature)
        {
            StubCalls.Record("UPTrace", "tracePaymentForAndroid", gameAccountId, json, signature);
        }

        public static void traceKey(string eventId) { StubCalls.Record("UPTrace", "traceKey", eventId); }

        public static void traceString(string eventId, string value) { StubCalls.Record("UPTrace", "traceString", eventId, value); }

        public static void traceDictionary(string eventId, Dictionary<string, string> parameters)
        {
            StubCalls.Record("UPTrace", "traceDictionary", eventId, parameters);
        }

        public static void countKey(string eventId) { StubCalls.Record("UPTrace", "countKey", eventId); }
    }
}
