/*
 * Sends analytics to the UPTrace service through NormetiaAnalysisGA in place of the base class's
 * log-only methods, and measures session length. Awake starts the service and marks the launch
 * with event T01. Pausing or quitting sends T02 with the seconds elapsed since the last launch or
 * resume.
 */
using System;
using UnityEngine;
using SDK;

namespace SDK
{
    /// <summary>
    /// NormetiaAnalysis插件版数据分析
    /// </summary>
    public class NormetiaAnalysis : DataAnalysisHandler
    {
        #region 属性
        protected string appId = "YOUR_UPTRACE_APP_ID";
        protected string chanelId = "YOUR_UPTRACE_CHANNEL_ID";
        /// <summary>
        /// Start of the current foreground span; it is reset at launch and on every resume.
        /// </summary>
        DateTime time_start;
        #endregion
        #region 事件
        private void Awake()
        {
            // Init starts the service only if it is not already running, so a second instance does
            // not initialize it again.
            NormetiaAnalysisGA.Init(appId, chanelId);
            Log("T01");
            time_start = System.DateTime.Now;
        }
        void OnDestroy()
        {
        }
        void OnApplicationPause(bool pauseStatus)
        {
            if (pauseStatus)
            {
                // For example, resuming at 10:00:00 and pausing at 10:00:42.5 sends the T02 value
                // "42.5".
                TimeSpan duringTime = System.DateTime.Now - time_start;
                Log("T02", duringTime.TotalSeconds.ToString());
            }
            else
            {
                time_start = System.DateTime.Now;
            }
        }
        /// <summary>
        /// Quitting also sends T02, using the span since the last launch or resume.
        /// </summary>
        void OnApplicationQuit()
        {
            TimeSpan duringTime = System.DateTime.Now - time_start;
            Log("T02", duringTime.TotalSeconds.ToString());
        }
        #endregion

        #region 方法

        /// <summary>
        /// Fetches the id twice, once for the log line and once for the return value.
        /// </summary>
        public override string GetOpenId()
        {
            Debug.Log(string.Format("NormetiaAnaLysis GetOpenId() is {0}", NormetiaAnalysisGA.GetOpenId()));
            return NormetiaAnalysisGA.GetOpenId();
        }

        public override void FaceBookLogin(string playerid, string openid, string opentoken)
        {
            NormetiaAnalysisGA.FaceBookLogin(playerid, openid, opentoken);
        }

        public override void GuestLogin(string playerid)
        {
            NormetiaAnalysisGA.GuestLogin(playerid);
        }

        public override void LogPayment(string gameaccountId, string receipt)
        {
            NormetiaAnalysisGA.LogPayment(gameaccountId, receipt);
        }

        /// <summary>
        /// 自定义字符事件
        /// </summary>
        public override void Log(string eventName, string eventData)
        {
            NormetiaAnalysisGA.Log(eventName, eventData);
        }

        /// <summary>
        /// 自定义无参事件
        /// </summary>
        public override void Log(string eventName)
        {
            NormetiaAnalysisGA.Log(eventName);
        }

        /// <summary>
        /// 计数事件
        /// </summary>
        public override void Count(string eventName)
        {
            NormetiaAnalysisGA.Count(eventName);
        }

        /// <summary>
        /// 自定义带参事件
        /// </summary>
        public override void Submit(CustomEvent eventData)
        {
            // Only the string map is sent, so values stored through SetData are not passed on.
            NormetiaAnalysisGA.Log(eventData.eventName, eventData.str_EventData);
        }
        #endregion
    }
}
