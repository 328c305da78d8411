/*
 * Forwards the handler's analytics calls to the TalkingData library instead of the console. Start
 * opens the session with appid and channelid and registers an account keyed by the device's unique
 * identifier, and OnDestroy ends the session. Methods not overridden here keep the base class's
 * logging.
 */
using UnityEngine;
namespace SDK
{
	public class TalkingDataSDK : TalkingDataHandler
	{
		private TDGAAccount account;

		protected string appid = "YOUR_TALKINGDATA_APP_ID";

		protected string channelid = "google Play";

		/// <summary>
		/// account is only assigned in Start, so this and SetGameServer depend on Start having run
		/// first.
		/// </summary>
		public override void SetLevel(int level)
		{
			this.account.SetLevel(level);
		}

		public override void SetGameServer(string severid)
		{
			this.account.SetGameServer(severid);
		}

		public override void ChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
		{
			TDGAVirtualCurrency.OnChargeRequest(orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType);
		}

		public override void ChargeSuccess(string orderId)
		{
			TDGAVirtualCurrency.OnChargeSuccess(orderId);
		}

		public override void Purchase(string item, int itemNumber, double priceInVirtualCurrency)
		{
			TDGAItem.OnPurchase(item, itemNumber, priceInVirtualCurrency);
		}

		public override void UseItem(string item, int itemNumber)
		{
			TDGAItem.OnUse(item, itemNumber);
		}

		/// <summary>
		/// Only EventData is passed on; values stored through SetNormetiaAnalysisData are not sent.
		/// </summary>
		public override void Submit(TalkingDataHandler.CustomEvent customevent)
		{
			TalkingDataGA.OnEvent(customevent.eventName, customevent.EventData);
		}

		private void Start()
		{
			TalkingDataGA.OnStart(this.appid, this.channelid);
			this.account = TDGAAccount.SetAccount(SystemInfo.deviceUniqueIdentifier);
		}

		private void OnDestroy()
		{
			TalkingDataGA.OnEnd();
		}
	}
}
