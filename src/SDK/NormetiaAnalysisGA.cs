using System;
using System.Collections.Generic;
#if UNITY_IOS || UNITY_ANDROID
using WelneNex.UniSDK.Base;
#endif
using UnityEngine;
using UPTrace;

namespace SDK
{
    public class NormetiaAnalysisGA
    {
        #region 方法
        public static void Init(string productid, string channelid)
        {
            if (!UPTraceApi.isTraceSDKInited())
            {
                UPTraceApi.initTraceSDK(productid, channelid, UPTraceConstant.UPTraceSDKZoneEnum.UPTraceSDKZoneForeign);
            }
        }

        public static string GetOpenId()
        {
            return UPTraceApi.getUserId();
        }

        public static void GuestLogin(string playerid)
        {
            UPTraceApi.guestLogin(playerid);
        }

        public static void FaceBookLogin(string playerid, string openid, string opentoken)
        {
            UPTraceApi.facebookLogin(playerid, openid, opentoken);
        }

        public static void TwitterLogin(string playerId, string twitterId, string twitterUserName, string twitterAuthToken)
        {
            UPTraceApi.twitterLogin(playerId, twitterId, twitterUserName, twitterAuthToken);
        }

        public static void LogPayment(string gameAccountId, string receipt)
        {

#if UNITY_ANDROID
            UnityPurchasing.ReceiptContent rc = UnityPurchasing.DecodeReceipt(receipt);
            var pc = UnityPurchasing.DecodePayload(rc.Payload);
            var json = pc.json;
            var signature = pc.signature;
            UPTraceApi.tracePaymentForAndroid(gameAccountId, json, signature);
            Debug.Log("Unity Android LogPayment: playerid " + gameAccountId);
#endif
        }

        public static void Log(string eventId)
        {
            UPTraceApi.traceKey(eventId);
        }

        public static void Log(string eventId, string value)
        {
            UPTraceApi.traceString(eventId, value);
        }

        public static void Log(string eventId, Dictionary<string, string> parmeters)
        {
            UPTraceApi.traceDictionary(eventId, parmeters);
        }

        public static void Count(string eventId)
        {
            UPTraceApi.countKey(eventId);
        }
        #endregion

        [Serializable]
        public class Serialization
        {
            [SerializeField]
            private List<string> m_values = new List<string>();
            [SerializeField]
            private List<string> m_keys = new List<string>();

            public Serialization(List<string> _keys, List<string> _values)
            {
                m_keys = _keys;
                m_values = _values;
            }

            public List<string> Values
            {
                get { return m_values; }
                set { m_values = value; }
            }

            public List<string> Keys
            {
                get { return m_keys; }
                set { m_keys = value; }
            }
        }
    }
}
