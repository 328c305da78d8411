// Stand-in for the UP ad SDK (namespace Polymer): an ad service, so it shows nothing. Each call is
// printed and recorded, and the callbacks are raised as the SDK would raise them.
using System;
using System.Collections.Generic;
using Stubs;

namespace Polymer
{
    public class UPSDK
    {
        public static Action<bool, string> UPSDKInitFinishedCallback;
        public static Action<string, string> UPRewardDidOpenCallback;
        public static Action<string, string> UPRewardDidClickCallback;
        public static Action<string, string> UPRewardDidGivenCallback;
        public static Action<string, string> UPRewardDidAbandonCallback;
        public static Action<string, string> UPRewardDidCloseCallback;
        public static Action<string, string> UPInterstitialDidShowCallback;
        public static Action<string, string> UPInterstitialDidClickCallback;
        public static Action<string, string> UPInterstitialDidCloseCallback;
        public static Action<string, string> UPBannerDidShowCallback;
        public static Action<string, string> UPBannerDidClickCallback;
        public static Action<string, string> UPBannerDidRemoveCallback;

        internal static void Raise(Action<string, string> callback, string placeId, string message)
        {
            if (callback != null) callback(placeId, message);
        }
    }

    public class PolyBaseApi
    {
        private static bool s_Inited;
        private static bool s_RewardLoaded;
        private static Dictionary<string, string> s_Config;

        public static void setManifestPackageName(string packageName) { StubCalls.Record("UPSDK", "setManifestPackageName", packageName); }

        public static void initPolyAdSDK(int zone)
        {
            StubCalls.Record("UPSDK", "initPolyAdSDK", zone);
            s_Inited = true;
            if (UPSDK.UPSDKInitFinishedCallback != null) UPSDK.UPSDKInitFinishedCallback(true, "init finished");
        }

        public static void setRewardVideoLoadCallback(Action<string, string> loadSucceed, Action<string, string> loadFailed)
        {
            StubCalls.Record("UPSDK", "setRewardVideoLoadCallback");
            s_RewardLoaded = s_Inited;
            if (s_RewardLoaded) loadSucceed?.Invoke("reward", "load succeed");
            else loadFailed?.Invoke("reward", "sdk not inited");
        }

        public static bool isRewardReady() { return s_RewardLoaded; }

        public static bool isInterstitialReady(string placeId) { return s_Inited; }

        /// <summary>
        /// Shows no ad: when a reward is loaded it raises open, given and close at once, never
        /// click or abandon, whereas the real SDK plays a video and raises these as the user
        /// watches and closes it.
        /// </summary>
        public static void showRewardAd(string placeId)
        {
            StubCalls.Record("UPSDK", "showRewardAd", placeId);
            if (!s_RewardLoaded) return;
            UPSDK.Raise(UPSDK.UPRewardDidOpenCallback, placeId, "open");
            UPSDK.Raise(UPSDK.UPRewardDidGivenCallback, placeId, "given");
            UPSDK.Raise(UPSDK.UPRewardDidCloseCallback, placeId, "close");
        }

        /// <summary>
        /// Shows no interstitial either; show and close are raised at once, never click.
        /// </summary>
        public static void showIntersitialAd(string placeId)
        {
            StubCalls.Record("UPSDK", "showIntersitialAd", placeId);
            if (!s_Inited) return;
            UPSDK.Raise(UPSDK.UPInterstitialDidShowCallback, placeId, "show");
            UPSDK.Raise(UPSDK.UPInterstitialDidCloseCallback, placeId, "close");
        }

        /// <summary>
        /// Draws no banner, unlike the real SDK; only the show callback is raised, with the
        /// position as its message.
        /// </summary>
        public static void showBannerAdAtTop(string placeId)
        {
            StubCalls.Record("UPSDK", "showBannerAdAtTop", placeId);
            if (s_Inited) UPSDK.Raise(UPSDK.UPBannerDidShowCallback, placeId, "top");
        }

        public static void showBannerAdAtBottom(string placeId)
        {
            StubCalls.Record("UPSDK", "showBannerAdAtBottom", placeId);
            if (s_Inited) UPSDK.Raise(UPSDK.UPBannerDidShowCallback, placeId, "bottom");
        }

        public static void removeBannerAdAt(string placeId)
        {
            StubCalls.Record("UPSDK", "removeBannerAdAt", placeId);
            if (s_Inited) UPSDK.Raise(UPSDK.UPBannerDidRemoveCallback, placeId, "remove");
        }

        public static void initAbtConfigJson(string accountId, bool completeTask, int isPaid, string channel, string gender, int age, List<string> tags)
        {
            StubCalls.Record("UPSDK", "initAbtConfigJson", accountId, completeTask, isPaid, channel, gender, age);
            s_Config = new Dictionary<string, string>
            {
                { "accountId", accountId }, { "completeTask", completeTask ? "true" : "false" }, { "isPaid", isPaid.ToString() },
                { "channel", channel }, { "gender", gender }, { "age", age.ToString() }
            };
        }

        /// <summary>The A/B test config of a place, made from what initAbtConfigJson was given; null before it.</summary>
        public static string getAbtConfig(string placeId)
        {
            if (s_Config == null) return null;
            var config = new Dictionary<string, string>(s_Config) { { "placeId", placeId } };
            return Newtonsoft.Json.JsonConvert.SerializeObject(config);
        }
    }
}
