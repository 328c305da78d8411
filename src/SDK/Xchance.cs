/*
 * Reports a payment to an Android Java SDK through Unity's Java bridge: Payment loads the Java
 * class named by JAVA_CLASS_XhanceSDK once, caches it in a static field, and calls its static
 * thirdPayWithProductPrice with the four strings.
 */
using UnityEngine;

namespace SDK
{
    public class Xchance : SDKSingleton<Xchance>
    {
        private static string JAVA_CLASS_XhanceSDK = "com.xhance.sdk.XhanceSdk";

        private static string your_dev_key = "YOUR_XHANCE_DEV_KEY";

        private static string your_public_key = "YOUR_XHANCE_PUBLIC_KEY";

        private static string your_track_host = "https://adv-track.xhance.io";

        private static string your_channel_id = "32400";

        private static string UNITY_CLASS = "com.unity3d.player.UnityPlayer";

        private static AndroidJavaClass XhanceSdk;

        private static AndroidJavaClass unityclass;

        public Xchance()
        {
        }

        public void Payment(string price, string currency, string productId, string productType)
        {
            // The lookup happens only on the first call; later calls reuse the cached class.
            if (Xchance.XhanceSdk == null)
            {
                Xchance.XhanceSdk = new AndroidJavaClass(Xchance.JAVA_CLASS_XhanceSDK);
            }
            Xchance.XhanceSdk.CallStatic("thirdPayWithProductPrice", new object[] { price, currency, productId, productType });
        }

        public void Start()
        {
        }
    }
}
