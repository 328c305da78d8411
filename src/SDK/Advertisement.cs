/*
 * Adapts the UPSDK/PolyBaseApi ad plugin to the WelneNex.UniSDK.Advertisement base type. Init
 * attaches a private handler to each plugin event, starts the plugin and registers the
 * reward-video load callbacks. The query and show methods forward straight to PolyBaseApi and
 * return its results unchanged. Each event handler only enqueues a closure that calls the matching
 * Raise method. Update later drains callbackQueue and runs those closures in arrival order, so the
 * Raise events fire wherever Update is called rather than inside the plugin's callback.
 */
using System;
using System.Collections.Generic;
using WelneNex.UniSDK;
using Polymer;
using UnityEngine;

namespace SDK
{
    public class Advertisement : WelneNex.UniSDK.Advertisement
    {    
        /** 回调列表. */
        Queue<Action> callbackQueue = new Queue<Action>();


        #region 初始化        
        public Advertisement()
        {}

        
        /// <summary>
        /// Event handlers are attached before initPolyAdSDK, so an init-finished event raised by
        /// that call already has a subscriber.
        /// </summary>
        public override void Init()
        {
            // 初始化回调.
            UPSDK.UPSDKInitFinishedCallback += _OnInitFinished;
            
            // Reward-video load results are not among these events; they arrive through
            // setRewardVideoLoadCallback below.
            UPSDK.UPRewardDidOpenCallback += _OnRewardVideoShow;
            UPSDK.UPRewardDidClickCallback += _OnRewardVideoClick;
            UPSDK.UPRewardDidGivenCallback += _OnRewardVideoReward;
            UPSDK.UPRewardDidAbandonCallback += _OnRewardVideoAbandon;
            UPSDK.UPRewardDidCloseCallback += _OnRewardVideoClose;

            UPSDK.UPInterstitialDidShowCallback += _OnInterstitialShow;
            UPSDK.UPInterstitialDidClickCallback += _OnInterstitialClick;
            UPSDK.UPInterstitialDidCloseCallback += _OnInterstitialClose;
            
            UPSDK.UPBannerDidShowCallback += _OnBannerShow;
            UPSDK.UPBannerDidClickCallback += _OnBannerClick;
            UPSDK.UPBannerDidRemoveCallback += _OnBannerRemove;
            
            // 设置包名.
            PolyBaseApi.setManifestPackageName(Application.identifier);
            // 初始化广告接口.
            PolyBaseApi.initPolyAdSDK(0);
            // 设置预加载回调.
            PolyBaseApi.setRewardVideoLoadCallback(_OnRewardVideoLoadSucceed, _OnRewardVideoLoadFailed);
        }


        /// <summary>
        /// The loop re-checks Count on every pass, so a closure that enqueues another has that one
        /// run in the same call. With nothing queued, it does nothing.
        /// </summary>
        void Update()
        {
            while (callbackQueue.Count > 0)
            {
                callbackQueue.Dequeue().Invoke();
            }
        }
        #endregion 初始化
        
        
        #region 基础接口        
        /// <summary>
        /// PolyBaseApi.isRewardReady takes no place id, unlike the interstitial check below.
        /// </summary>
        public override bool IsRewardVideoReady()
        {
            return PolyBaseApi.isRewardReady();
        }
        
        
        public override bool IsInterstitialReady(string placeId)
        {
            return PolyBaseApi.isInterstitialReady(placeId);
        }
        
        
        public override void ShowRewardVideo(string placeId)
        {
            PolyBaseApi.showRewardAd(placeId);
        }
        
        
        public override void ShowInterstitial(string placeId)
        {
            PolyBaseApi.showIntersitialAd(placeId);
        }
        
        
        public override void ShowBannerAtTop(string placeId)
        {
            PolyBaseApi.showBannerAdAtTop(placeId);
        }


        public override void ShowBannerAtBottom(string placeId)
        {
            PolyBaseApi.showBannerAdAtBottom(placeId);
        }
        
        
        public override void RemoveBanner(string placeId)
        {
            PolyBaseApi.removeBannerAdAt(placeId);
        }               
        #endregion 基础接口        
        
        
        #region 扩展接口
        /// <summary>
        /// Forwards every argument unchanged and passes null as the final one. The empty-string and
        /// -1 defaults go through as they are.
        /// </summary>
        public override void InitConfig(string accountId, bool completeTask, int isPaid, string channel = "", string gender = "",
                                        int age = -1)
        {
            PolyBaseApi.initAbtConfigJson(accountId, completeTask, isPaid, channel, gender, age, null);    
        }


        /// <summary>
        /// Returns whatever string the plugin yields for placeId, without checking or caching it.
        /// </summary>
        public override string GetConfig(string placeId)
        {
            return PolyBaseApi.getAbtConfig(placeId);
        }
        #endregion 扩展接口


        #region 回调
        // 广告SDK的回调可能来自其他线程, 先入队, 由Update在主线程派发.
        void _OnInitFinished(bool succeed, string message) { callbackQueue.Enqueue(() => RaiseInitFinished(succeed, message)); }

        /// <summary>
        /// Here and in the handlers below, the plugin's message text is dropped. Only placeId,
        /// captured when the closure is enqueued, reaches the Raise call.
        /// </summary>
        void _OnRewardVideoLoadSucceed(string placeId, string message) { callbackQueue.Enqueue(() => RaiseRewardVideoLoadSucceed(placeId)); }

        void _OnRewardVideoLoadFailed(string placeId, string message) { callbackQueue.Enqueue(() => RaiseRewardVideoLoadFailed(placeId)); }

        void _OnRewardVideoShow(string placeId, string message) { callbackQueue.Enqueue(() => RaiseRewardVideoShow(placeId)); }

        void _OnRewardVideoClick(string placeId, string message) { callbackQueue.Enqueue(() => RaiseRewardVideoClick(placeId)); }

        void _OnRewardVideoReward(string placeId, string message) { callbackQueue.Enqueue(() => RaiseRewardVideoReward(placeId)); }

        void _OnRewardVideoAbandon(string placeId, string message) { callbackQueue.Enqueue(() => RaiseRewardVideoAbandon(placeId)); }

        void _OnRewardVideoClose(string placeId, string message) { callbackQueue.Enqueue(() => RaiseRewardVideoClose(placeId)); }

        void _OnInterstitialShow(string placeId, string message) { callbackQueue.Enqueue(() => RaiseInterstitialShow(placeId)); }

        void _OnInterstitialClick(string placeId, string message) { callbackQueue.Enqueue(() => RaiseInterstitialClick(placeId)); }

        void _OnInterstitialClose(string placeId, string message) { callbackQueue.Enqueue(() => RaiseInterstitialClose(placeId)); }

        void _OnBannerShow(string placeId, string message) { callbackQueue.Enqueue(() => RaiseBannerShow(placeId)); }

        void _OnBannerClick(string placeId, string message) { callbackQueue.Enqueue(() => RaiseBannerClick(placeId)); }

        void _OnBannerRemove(string placeId, string message) { callbackQueue.Enqueue(() => RaiseBannerRemove(placeId)); }
        #endregion 回调
    }
}
