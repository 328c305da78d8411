using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using UnityEngine.Purchasing;

namespace WelneNex.UniSDK.Base
{
    /// <summary>
    /// In-app purchases over the engine's store, and the decoders of a Unity IAP receipt.
    /// </summary>
    public partial class UnityPurchasing
    {
        #region 购买
        /// <summary>
        /// A product as the store needs it: its id and its type.
        /// </summary>
        public class CustomProduct
        {
            public string id;
            public ProductType type;
        }

        public delegate void OnInitCallback(bool succeed, string message);

        /// <summary>
        /// itemId, then: the payload when the flow starts, the receipt on success, the reason on failure.
        /// </summary>
        public delegate void OnEventCallback(string itemId, string message);

        public event OnInitCallback onInitFinishedEvent;
        public event OnEventCallback onPurchaseFlowStartedEvent;
        public event OnEventCallback onPurchaseSucceededEvent;
        public event OnEventCallback onPurchaseFailedEvent;
        public event OnEventCallback onDeferredEvent;

        private bool m_Initialized;

        /// <summary>
        /// True from the start of a purchase to its end.
        /// </summary>
        public bool inProgress { get; private set; }

        /// <summary>
        /// When set (Base64, as the Play Console gives it), a Google Play purchase succeeds only if its
        /// signature checks against it.
        /// </summary>
        public string googlePlayPublicKey { get; set; }

        /// <summary>
        /// Whether the positive event, onPurchaseSucceededEvent, is raised for a successful purchase.
        /// </summary>
        public bool positiveEvent { get; set; } = true;

        public void Init(List<CustomProduct> list)
        {
            Store.Initialize(list.Select(p => new KeyValuePair<string, ProductType>(p.id, p.type)), (succeed, message) =>
            {
                m_Initialized = succeed;
                if (onInitFinishedEvent != null) onInitFinishedEvent(succeed, message);
            });
        }

        public void Purchase(string itemId, string payload)
        {
            if (!m_Initialized || inProgress)
            {
                Raise(onPurchaseFailedEvent, itemId, m_Initialized ? "PurchaseInProgress" : "NotInitialized");
                return;
            }
            inProgress = true;
            Raise(onPurchaseFlowStartedEvent, itemId, payload);
            Store.Purchase(itemId, payload, receipt =>
            {
                inProgress = false;
                if (!IsSigned(receipt)) Raise(onPurchaseFailedEvent, itemId, "SignatureInvalid");
                else if (positiveEvent) Raise(onPurchaseSucceededEvent, itemId, receipt);
            }, reason =>
            {
                inProgress = false;
                Raise(onPurchaseFailedEvent, itemId, reason);
            }, () =>
            {
                inProgress = false;
                Raise(onDeferredEvent, itemId, "Deferred");
            });
        }

        /// <summary>
        /// RSA with SHA-1 over the purchase json, against googlePlayPublicKey; true without a key.
        /// </summary>
        private bool IsSigned(string receipt)
        {
            if (string.IsNullOrEmpty(googlePlayPublicKey)) return true;
            PayloadContent payload = DecodePayload(DecodeReceipt(receipt).Payload);
            try
            {
                using (RSA rsa = RSA.Create())
                {
                    rsa.ImportSubjectPublicKeyInfo(Convert.FromBase64String(googlePlayPublicKey), out _);
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(payload.json), Convert.FromBase64String(payload.signature),
                        HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
                }
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                return false;
            }
        }

        private static void Raise(OnEventCallback handler, string itemId, string message)
        {
            if (handler != null) handler(itemId, message);
        }
        #endregion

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
