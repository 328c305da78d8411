using System;
using Newtonsoft.Json.Linq;

namespace WelneNex.UniSDK.Base
{
    /// <summary>
    /// In-app purchases over the engine's store, and the decoders of a Unity IAP receipt.
    /// </summary>
    public partial class UnityPurchasing
    {
        #region 收据
        /// <summary>
        /// The Unity IAP receipt: {"Store":"GooglePlay","TransactionID":"…","Payload":"…"}.
        /// </summary>
        public class ReceiptContent
        {
            public string Store;
            public string TransactionID;
            public string Payload;
        }

        /// <summary>
        /// The Google Play payload of a receipt: the purchase json and its signature.
        /// </summary>
        public class PayloadContent
        {
            public string json;
            public string signature;
        }

        /// <summary>
        /// Google Play's purchase json.
        /// </summary>
        public class JsonContent
        {
            public string orderId;
            public string packageName;
            public string productId;
            public DateTime purchaseTime;
            public int purchaseState;
            public string developerPayload;
            public string purchaseToken;
        }

        public static ReceiptContent DecodeReceipt(string receipt)
        {
            JObject o = JObject.Parse(receipt);
            return new ReceiptContent
            {
                Store = (string)o["Store"],
                TransactionID = (string)o["TransactionID"],
                Payload = (string)o["Payload"]
            };
        }

        public static PayloadContent DecodePayload(string payload)
        {
            JObject o = JObject.Parse(payload);
            return new PayloadContent { json = (string)o["json"], signature = (string)o["signature"] };
        }

        /// <summary>
        /// purchaseTime comes in milliseconds since 1970 UTC.
        /// </summary>
        public static JsonContent DecodeJson(string json)
        {
            JObject o = JObject.Parse(json);
            return new JsonContent
            {
                orderId = (string)o["orderId"],
                packageName = (string)o["packageName"],
                productId = (string)o["productId"],
                purchaseTime = DateTimeOffset.FromUnixTimeMilliseconds((long?)o["purchaseTime"] ?? 0).UtcDateTime,
                purchaseState = (int?)o["purchaseState"] ?? 0,
                developerPayload = (string)o["developerPayload"],
                purchaseToken = (string)o["purchaseToken"]
            };
        }
        #endregion
    }
}
