// Stand-in for the engine's in-app store (Google Play billing): a billing service, so nobody pays. It
// answers a purchase as unpaid (declined) unless a test's own call to Answer says otherwise; a paid
// purchase gets a Google Play receipt made from the request. Answers come on a later frame, as a
// store's answers do. Each call is recorded as a "[Store] ..." line.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Stubs;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable,
        NonConsumable,
        Subscription
    }

    public enum StoreAnswer
    {
        Unpaid,
        Paid,
        Deferred
    }

    public static class Store
    {
        private static readonly Queue<Action> s_Answers = new Queue<Action>();
        private static readonly HashSet<string> s_Products = new HashSet<string>();
        private static StoreAnswer s_Answer = StoreAnswer.Unpaid;
        private static RSA s_Signer;
        private static int s_Orders;
        private static GameObject s_Driver;

        /// <summary>Delivers the store's answers on the frames.</summary>
        private class Driver : MonoBehaviour
        {
            private void Update()
            {
                while (s_Answers.Count > 0) s_Answers.Dequeue()();
            }
        }

        /// <summary>For tests only: how the store answers purchases from now on; a paid receipt is signed with the signer, when one is given.</summary>
        public static void Answer(StoreAnswer answer, RSA signer = null)
        {
            s_Answer = answer;
            s_Signer = signer;
        }

        public static void Initialize(IEnumerable<KeyValuePair<string, ProductType>> products, Action<bool, string> onInitialized)
        {
            s_Products.Clear();
            foreach (KeyValuePair<string, ProductType> product in products)
            {
                StubCalls.Record("Store", "AddProduct", product.Key, product.Value);
                s_Products.Add(product.Key);
            }
            Later(() => onInitialized(s_Products.Count > 0, s_Products.Count > 0 ? "initialized" : "NoProductsAvailable"));
        }

        public static void Purchase(string productId, string payload, Action<string> onPurchased, Action<string> onFailed, Action onDeferred)
        {
            StubCalls.Record("Store", "Purchase", productId, payload, s_Answer);
            StoreAnswer answer = s_Answer;
            if (!s_Products.Contains(productId)) Later(() => onFailed("ProductUnavailable"));
            else if (answer == StoreAnswer.Deferred) Later(onDeferred);
            else if (answer == StoreAnswer.Unpaid) Later(() => onFailed("PaymentDeclined"));
            else
            {
                string order = "GPA.0000-" + (++s_Orders);
                string json = JsonConvert.SerializeObject(new Dictionary<string, object>
                {
                    { "orderId", order }, { "packageName", Application.identifier }, { "productId", productId },
                    { "purchaseTime", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() }, { "purchaseState", 0 },
                    { "developerPayload", payload }, { "purchaseToken", Guid.NewGuid().ToString("N") }
                });
                string signature = s_Signer == null ? "" : Convert.ToBase64String(
                    s_Signer.SignData(Encoding.UTF8.GetBytes(json), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
                string receipt = JsonConvert.SerializeObject(new Dictionary<string, string>
                {
                    { "Store", "GooglePlay" }, { "TransactionID", order },
                    { "Payload", JsonConvert.SerializeObject(new Dictionary<string, string> { { "json", json }, { "signature", signature } }) }
                });
                Later(() => onPurchased(receipt));
            }
        }

        private static void Later(Action answer)
        {
            if (s_Driver == null)
            {
                s_Driver = new GameObject("Store");
                s_Driver.AddComponent<Driver>();
            }
            s_Answers.Enqueue(answer);
        }
    }
}
