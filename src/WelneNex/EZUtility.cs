using System.Linq;
using System.Net.NetworkInformation;
using UnityEngine;

namespace WelneNex
{
    /// <summary>
    /// The device's ids and network state, and the Android handles they are read through.
    /// </summary>
    public static class EZUtility
    {
        #region Android
        public static AndroidJavaClass UnityPlayerClass
        {
            get { return new AndroidJavaClass("com.unity3d.player.UnityPlayer"); }
        }

        public static AndroidJavaClass ContextClass
        {
            get { return new AndroidJavaClass("android.content.Context"); }
        }

        public static AndroidJavaObject CurrentActivity
        {
            get { return UnityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity"); }
        }

        public static AndroidJavaObject ContentResolver
        {
            get { return CurrentActivity.Call<AndroidJavaObject>("getContentResolver"); }
        }
        #endregion

        #region 设备
        public static string GetDeviceId()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetAndoidId()
        {
            using (var secure = new AndroidJavaClass("android.provider.Settings$Secure"))
            {
                return secure.CallStatic<string>("getString", ContentResolver, "android_id");
            }
        }

        /// <summary>
        /// The MAC address of the first network interface that has one, as XX:XX:XX:XX:XX:XX; null without one.
        /// </summary>
        public static string GetMacAddress()
        {
            byte[] address = NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().GetAddressBytes())
                .FirstOrDefault(bytes => bytes.Any(b => b != 0));
            return address == null ? null : string.Join(":", address.Select(b => b.ToString("X2")));
        }
        #endregion

        #region 网络
        public static bool IsNetAvailable
        {
            get { return Application.internetReachability != NetworkReachability.NotReachable; }
        }

        /// <summary>
        /// Reachable through the local network (Wi-Fi) rather than the carrier.
        /// </summary>
        public static bool IsNetLocal
        {
            get { return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork; }
        }
        #endregion
    }
}
