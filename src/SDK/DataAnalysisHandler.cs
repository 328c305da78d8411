/*
 * Defines the game's analytics calls as virtual methods whose bodies here only write a tagged line
 * to the Unity log. It also defines CustomEvent, a named set of event parameters that is passed to
 * Submit. None of these methods keep state, so they can be called in any order. A subclass that
 * overrides them decides what reaches a real service.
 */
#region Using

using System.Collections.Generic;
using UnityEngine;

#endregion

namespace SDK
{
    /// <summary>
    /// Base handler whose methods only write to the Unity log. Instance returns a subclass
    /// component such as NormetiaAnalysis if one is in the scene, so its overrides run instead.
    /// </summary>
    public class DataAnalysisHandler : SDKSingleton<DataAnalysisHandler>
    {
        #region Field

        /// <summary>
        /// Prefixed to every log line so these messages can be filtered from other output.
        /// </summary>
        private const string Tag = "DataAnalysisHandler-->";
        /// <summary>
        /// Keeps two separate maps: object values set by SetData and string values set by
        /// SetNormetiaAnalysisData.
        /// </summary>
        public class CustomEvent
        {
            /// <summary>
            /// With no argument the event name is an empty string, and it cannot be changed
            /// afterwards because its setter is private.
            /// </summary>
            public CustomEvent(string eventname = "")
            {
                eventName = eventname;
                EventData = new Dictionary<string, object>();
                str_EventData = new Dictionary<string, string>();
            }

            public string eventName { get; private set; }
            public Dictionary<string, object> EventData { get; private set; }
            public Dictionary<string, string> str_EventData { get; private set; }

            /// <summary>
            /// Assigning through the indexer overwrites an existing key instead of throwing, so
            /// SetData("lv", 1) followed by SetData("lv", 2) leaves 2; a null key throws
            /// ArgumentNullException.
            /// </summary>
            public void SetData(string key, object value)
            {
                EventData[key] = value;
            }

            /// <summary>
            /// Follows the same overwrite rule as SetData, but writes into the string map, which is
            /// the map NormetiaAnalysis.Submit forwards.
            /// </summary>
            public void SetNormetiaAnalysisData(string key, string value)
            {
                str_EventData[key] = value;
            }

            /// <summary>
            /// Empties both maps, so the event can be reused for another one.
            /// </summary>
            public void Clear()
            {
                EventData.Clear();
                str_EventData.Clear();
            }
        }

        #endregion

        #region Method

        public virtual void Init()
        {
            Debug.Log(Tag + "DataAnalysis SDK Init");
        }

        public virtual string GetOpenId()
        {
            Debug.Log(Tag + "GetOpenId");
            // Returns the same constant on every call; NormetiaAnalysis overrides this with the id
            // from the trace service, which AppsFlyerSDK then passes on as the customer user id.
            return "Test OpenId";
        }

        public virtual void SetLevel(int level)
        {
            Debug.Log(Tag + "Player Level:" + level);
        }

        public virtual void SetGameServer(string serverid)
        {
            Debug.Log(Tag + "Game Server-->" + serverid);
        }

        /// <summary>
        /// All parameters are optional, so a call with none logs empty strings and zeros.
        /// </summary>
        public virtual void ChargeRequest(string orderId = "", string iapId = "", double currencyAmount = 0, string currencyType = "", double virtualCurrencyAmount = 0, string paymentType = "")
        {
            Debug.LogFormat(Tag + "ChargeRequest:orderid:{0} iapid:{1} currencyAmount:{2} currencyType{3}: virtualCurrencyAmount:{4} PaymentType:{5}"
                , orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType);
        }

        public virtual void ChargeSuccess(string orderid)
        {
            Debug.Log(Tag + "Purchase Successed-->" + orderid);
        }

        public virtual void Purchase(string item, int itemNumber, double priceInVirtualCurrency)
        {
            Debug.LogFormat(Tag + "Purchase Item-->Id:{0} Num:{1} Currency:{2}", item, itemNumber, priceInVirtualCurrency);
        }

        public virtual void UseItem(string item, int itemNumber)
        {
            Debug.LogFormat(Tag + "Use Item-->Id:{0} Num:{1}", item, itemNumber);
        }

        public virtual void Submit(CustomEvent customevent)
        {
            // Only the name is logged, not the maps; a null event throws NullReferenceException
            // here.
            Debug.Log(Tag + "CustomEvent-->" + customevent.eventName);
        }

        public virtual void FaceBookLogin(string playerid, string openid, string opentoken)
        {
            // The token is accepted but left out of the log line.
            Debug.LogFormat(Tag + "FaceBook Login--> PlayerID:{0} OpenID:{1}", playerid, openid);
        }

        public virtual void GuestLogin(string playerid)
        {
            Debug.LogFormat(Tag + "Guest Login:{0}", playerid);
        }

        public virtual void LogPayment(string gameaccountId, string receipt)
        {
            Debug.LogFormat(Tag + "Pay Successed: accountid:{0},receipt:{1}", gameaccountId, receipt);
        }

        /// <summary>
        /// The two-argument Log sends a string value with the event, while the one-argument
        /// overload and Count send only the name.
        /// </summary>
        public virtual void Log(string eventName, string eventData)
        {
            Debug.LogFormat(Tag + "单参事件: eventName:{0},eventData:{1}", eventName, eventData);
        }

        public virtual void Log(string eventName)
        {
            Debug.LogFormat(Tag + "无参事件: eventName:{0}", eventName);
        }

        public virtual void Count(string eventName)
        {
            Debug.LogFormat(Tag + "计数事件:eventName:{0}", eventName);
        }
        #endregion
    }
}
