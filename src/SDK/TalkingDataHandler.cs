/*
 * A logging-only analytics handler: each virtual method writes its arguments to the Unity console
 * under one shared tag and sends nothing anywhere else, so a subclass can override single methods
 * to forward them to a real analytics library. The instance is reached through SDKSingleton's
 * GetInstance, which creates and keeps one component on a GameObject that survives scene loads.
 * Callers fill a CustomEvent with key/value data and then hand it to Submit.
 */
using System.Collections.Generic;
using UnityEngine;
namespace SDK
{
	public class TalkingDataHandler : SDKSingleton<TalkingDataHandler>
	{
		/// <summary>
		/// Holds one named event's payload in two separate maps: object values set through SetData
		/// and string values set through SetNormetiaAnalysisData. Each Submit implementation
		/// chooses which map it reads.
		/// </summary>
		public class CustomEvent
		{
			public Dictionary<string, object> EventData
			{
				get;
				private set;
			}

			public string eventName
			{
				get;
				private set;
			}

			public Dictionary<string, string> str_EventData
			{
				get;
				private set;
			}

			/// <summary>
			/// The name defaults to empty, and no shown member changes it after construction, so
			/// Clear lets one instance be refilled only for the same event.
			/// </summary>
			public CustomEvent(string eventname = "")
			{
				this.eventName = eventname;
				this.EventData = new Dictionary<string, object>();
				this.str_EventData = new Dictionary<string, string>();
			}

			/// <summary>
			/// Uses the indexer, so setting the same key twice keeps only the last value instead of
			/// throwing as Dictionary.Add would.
			/// </summary>
			public void SetData(string key, object value)
			{
				this.EventData[key] = value;
			}

			public void SetNormetiaAnalysisData(string key, string value)
			{
				this.str_EventData[key] = value;
			}

			/// <summary>
			/// Empties EventData and str_EventData. The name stays as it was.
			/// </summary>
			public void Clear()
			{
				this.EventData.Clear();
				this.str_EventData.Clear();
			}
		}

		/// <summary>
		/// Prefixed to every console line this class writes, so its output can be filtered as one
		/// group.
		/// </summary>
		private const string Tag = "DataAnalysisHandler-->";

		public virtual void Init()
		{
			UnityEngine.Debug.Log(Tag + "TalkingData SDK Init");
		}

		/// <summary>
		/// Returns the same fixed string on every call and does not look anything up.
		/// </summary>
		public virtual string GetOpenId()
		{
			UnityEngine.Debug.Log(Tag + "GetOpenId");
			return "Test OpenId";
		}

		public virtual void SetLevel(int level)
		{
			UnityEngine.Debug.Log(Tag + "Player Level:" + level);
		}

		public virtual void SetGameServer(string serverid)
		{
			UnityEngine.Debug.Log(Tag + "Game Server-->" + serverid);
		}

		public virtual void ChargeRequest(string orderId = "", string iapId = "", double currencyAmount = 0.0, string currencyType = "", double virtualCurrencyAmount = 0.0, string paymentType = "")
		{
			UnityEngine.Debug.LogFormat(Tag + "ChargeRequest:orderid:{0} iapid:{1} currencyAmount:{2} currencyType{3}: virtualCurrencyAmount:{4} PaymentType:{5}", new object[]
			{
				orderId,
				iapId,
				currencyAmount,
				currencyType,
				virtualCurrencyAmount,
				paymentType
			});
		}

		public virtual void ChargeSuccess(string orderid)
		{
			UnityEngine.Debug.Log(Tag + "Purchase Successed-->" + orderid);
		}

		public virtual void Purchase(string item, int itemNumber, double priceInVirtualCurrency)
		{
			UnityEngine.Debug.LogFormat(Tag + "Purchase Item-->Id:{0} Num:{1} Currency:{2}", new object[]
			{
				item,
				itemNumber,
				priceInVirtualCurrency
			});
		}

		public virtual void UseItem(string item, int itemNumber)
		{
			UnityEngine.Debug.LogFormat(Tag + "Use Item-->Id:{0} Num:{1}", new object[]
			{
				item,
				itemNumber
			});
		}

		/// <summary>
		/// Logs only the event name; neither data map is printed.
		/// </summary>
		public virtual void Submit(TalkingDataHandler.CustomEvent customevent)
		{
			UnityEngine.Debug.Log(Tag + "CustomEvent-->" + customevent.eventName);
		}

		public virtual void FaceBookLogin(string playerid, string openid, string opentoken)
		{
			// The token is masked: a non-empty token prints as three asterisks and a null or empty
			// one prints as nothing, so the token itself never reaches the log.
			UnityEngine.Debug.LogFormat(Tag + "FaceBook Login--> PlayerID:{0} OpenID:{1} OpenToken:{2}", new object[]
			{
				playerid,
				openid,
				string.IsNullOrEmpty(opentoken) ? "" : "***"
			});
		}

		public virtual void GuestLogin(string playerid)
		{
			UnityEngine.Debug.LogFormat(Tag + "Guest Login:{0}", new object[]
			{
				playerid
			});
		}

		public virtual void LogPayment(string gameaccountId, string receipt)
		{
			UnityEngine.Debug.LogFormat(Tag + "Pay Successed: accountid:{0},receipt:{1}", new object[]
			{
				gameaccountId,
				receipt
			});
		}

		public virtual void Log(string eventName, string eventData)
		{
			UnityEngine.Debug.LogFormat(Tag + "���¼�: eventName:{0},eventData:{1}", new object[]
			{
				eventName,
				eventData
			});
		}

		public virtual void Log(string eventName)
		{
			UnityEngine.Debug.LogFormat(Tag + "�¼�: eventName:{0}", new object[]
			{
				eventName
			});
		}

		public virtual void Count(string eventName)
		{
			UnityEngine.Debug.LogFormat(Tag + "�¼�:eventName:{0}", new object[]
			{
				eventName
			});
		}
	}
}
