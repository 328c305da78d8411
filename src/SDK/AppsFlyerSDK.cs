using System.Collections.Generic;

using UnityEngine;

namespace SDK
{
    public class AppsFlyerSDK : SDKSingleton<AppsFlyerSDK>
    {
        /// <summary>
        /// Start runs after Awake of the objects loaded with the scene. A NormetiaAnalysis placed
        /// in the scene has therefore already started the trace service when the open id is read
        /// here.
        /// </summary>
        void Start()
        {
            AppsFlyer.setAppsFlyerKey("YOUR_APPSFLYER_DEV_KEY");
            // The second argument names the GameObject that receives the attribution SDK's
            // callback messages.
            AppsFlyer.init("YOUR_APPSFLYER_DEV_KEY", "AppsFlyerTrackerCallbacks");
            AppsFlyer.setAppID("YOUR_APP_ID");
            Debug.Log("NormetiaAnaLysis OpenId Is..." + DataAnalysisHandler.Instance.GetOpenId());
            // The customer user id comes from whichever DataAnalysisHandler Instance resolves to.
            // With only the base class present, it is the fixed "Test OpenId".
            AppsFlyer.setCustomerUserID(DataAnalysisHandler.Instance.GetOpenId());
            // Device identifiers are not collected.
            AppsFlyer.setCollectIMEI(false);
            AppsFlyer.setCollectAndroidID(false);
        }

        /// <summary>
        /// All values are passed as strings, so revenue must already be formatted, e.g. "0.99".
        /// </summary>
        public void Purchase(string revenue,string type,string productid,string currency)
        {
            Debug.LogFormat("AF 事件上报：revenue:{0},type:{1},productid:{2},currency:{3}", revenue, type, productid, currency);
            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_revenue", revenue);
            eventValue.Add("af_type", type);
            eventValue.Add("af_id", productid);
            eventValue.Add("af_currency", currency);
            AppsFlyer.trackRichEvent("af_purchase", eventValue);       
        }
    }
}
