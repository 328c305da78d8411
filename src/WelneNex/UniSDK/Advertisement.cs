/*
 * Defines the contract a platform ad component fills in: the game calls the abstract methods to
 * initialise, check readiness, and show or remove reward videos, interstitials and banners, and it
 * listens on the events. A subclass forwards each ad callback by calling the matching protected
 * Raise method. That method invokes the event with the place id, or with a success flag and a
 * message for initialisation. No state is kept here beyond the event subscribers, and raising an
 * event with no listener does nothing. As a MonoBehaviour, a subclass is added to a GameObject as
 * a component.
 */
using System;
using UnityEngine;

namespace WelneNex.UniSDK
{
    /// <summary>
    /// 广告接口. A platform's ad component overrides the calls and raises one event per ad callback,
    /// for the game to listen to.
    /// </summary>
    public abstract class Advertisement : MonoBehaviour
    {
        #region 事件
        /// <summary>
        /// The only event with two arguments, so RaiseInitFinished invokes it directly instead of
        /// going through Raise.
        /// </summary>
        public event Action<bool, string> onInitFinishedEvent;
        public event Action<string> onRewardVideoLoadSucceedEvent;
        public event Action<string> onRewardVideoLoadFailedEvent;
        public event Action<string> onRewardVideoShowEvent;
        public event Action<string> onRewardVideoClickEvent;
        public event Action<string> onRewardVideoRewardEvent;
        public event Action<string> onRewardVideoAbandonEvent;
        public event Action<string> onRewardVideoCloseEvent;
        public event Action<string> onInterstitialShowEvent;
        public event Action<string> onInterstitialClickEvent;
        public event Action<string> onInterstitialCloseEvent;
        public event Action<string> onBannerShowEvent;
        public event Action<string> onBannerClickEvent;
        public event Action<string> onBannerRemoveEvent;
        #endregion

        #region 接口
        public abstract void Init();

        /// <summary>
        /// Unlike IsInterstitialReady, this takes no place id, so readiness is asked for reward
        /// videos as a whole.
        /// </summary>
        public abstract bool IsRewardVideoReady();

        public abstract bool IsInterstitialReady(string placeId);

        public abstract void ShowRewardVideo(string placeId);

        public abstract void ShowInterstitial(string placeId);

        public abstract void ShowBannerAtTop(string placeId);

        public abstract void ShowBannerAtBottom(string placeId);

        public abstract void RemoveBanner(string placeId);

        /// <summary>
        /// Callers may leave out the last three arguments; a subclass then receives empty strings
        /// for channel and gender and -1 for age.
        /// </summary>
        public abstract void InitConfig(string accountId, bool completeTask, int isPaid, string channel = "", string gender = "", int age = -1);

        public abstract string GetConfig(string placeId);
        #endregion

        #region 事件触发
        protected void RaiseInitFinished(bool succeed, string message) { if (onInitFinishedEvent != null) onInitFinishedEvent(succeed, message); }
        protected void RaiseRewardVideoLoadSucceed(string placeId) { Raise(onRewardVideoLoadSucceedEvent, placeId); }
        protected void RaiseRewardVideoLoadFailed(string placeId) { Raise(onRewardVideoLoadFailedEvent, placeId); }
        protected void RaiseRewardVideoShow(string placeId) { Raise(onRewardVideoShowEvent, placeId); }
        protected void RaiseRewardVideoClick(string placeId) { Raise(onRewardVideoClickEvent, placeId); }
        protected void RaiseRewardVideoReward(string placeId) { Raise(onRewardVideoRewardEvent, placeId); }
        protected void RaiseRewardVideoAbandon(string placeId) { Raise(onRewardVideoAbandonEvent, placeId); }
        protected void RaiseRewardVideoClose(string placeId) { Raise(onRewardVideoCloseEvent, placeId); }
        protected void RaiseInterstitialShow(string placeId) { Raise(onInterstitialShowEvent, placeId); }
        protected void RaiseInterstitialClick(string placeId) { Raise(onInterstitialClickEvent, placeId); }
        protected void RaiseInterstitialClose(string placeId) { Raise(onInterstitialCloseEvent, placeId); }
        protected void RaiseBannerShow(string placeId) { Raise(onBannerShowEvent, placeId); }
        protected void RaiseBannerClick(string placeId) { Raise(onBannerClickEvent, placeId); }
        protected void RaiseBannerRemove(string placeId) { Raise(onBannerRemoveEvent, placeId); }

        /// <summary>
        /// Takes the event's delegate as a parameter, so the null check and the call work on the
        /// same value even if a listener unsubscribes between them. The handlers run synchronously,
        /// in subscription order, on the caller's thread.
        /// </summary>
        private static void Raise(Action<string> handler, string placeId)
        {
            if (handler != null) handler(placeId);
        }
        #endregion
    }
}
