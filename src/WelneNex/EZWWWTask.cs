using System.Collections;
using UnityEngine;

namespace WelneNex
{
    /// <summary>
    /// One HTTP request over the engine's WWW, followed frame by frame: a GET without post data, a POST
    /// with it. Lua hears its progress and its end through the two events.
    /// </summary>
    public class EZWWWTask
    {
        #region Field
        /// <summary>
        /// The progress of the download, from 0 to 1, each time it changes.
        /// </summary>
        public delegate void OnProgressAction(EZWWWTask task, float progress);

        /// <summary>
        /// Raised once when the task ends: error is null on success, the HTTP or network error,
        /// "timeout" or "stopped"; www holds the answer (text, bytes).
        /// </summary>
        public delegate void OnStopAction(EZWWWTask task, string error, WWW www);

        public event OnProgressAction onProgressEvent;
        public event OnStopAction onStopEvent;

        private WWW m_WWW;
        private GameObject m_Owner;

        /// <summary>
        /// Runs the task's coroutine on a hidden GameObject.
        /// </summary>
        private class Runner : MonoBehaviour
        {
        }

        public string url { get; private set; }

        public byte[] postData { get; private set; }

        public float progress { get; private set; }

        /// <summary>
        /// True once the request has been answered, or has failed; not when it was stopped or timed out.
        /// </summary>
        public bool isDone { get; private set; }
        #endregion

        #region Method
        public void SetTask(string url, byte[] postData)
        {
            this.url = url;
            this.postData = postData;
        }

        /// <summary>
        /// Sends the request; one still running after timeout seconds of game time is stopped.
        /// A task already running is stopped first, without its event.
        /// </summary>
        public void StartTask(float timeout)
        {
            StopTask(false);
            isDone = false;
            progress = 0f;
            m_WWW = postData == null ? new WWW(url) : new WWW(url, postData);
            m_Owner = new GameObject("EZWWWTask");
            m_Owner.AddComponent<Runner>().StartCoroutine(Follow(m_WWW, timeout));
        }

        /// <summary>
        /// Aborts a running task. raiseEvent says whether onStopEvent is raised (with the error "stopped").
        /// </summary>
        public void StopTask(bool raiseEvent)
        {
            if (m_WWW == null) return;
            m_WWW.Dispose();
            End("stopped", raiseEvent);
        }

        private IEnumerator Follow(WWW www, float timeout)
        {
            for (float time = 0f; !www.isDone; time += Time.deltaTime)
            {
                if (time >= timeout)
                {
                    www.Dispose();
                    End("timeout", true);
                    yield break;
                }
                Report(www.progress);
                yield return null;
            }
            isDone = true;
            Report(1f);
            End(www.error, true);
        }

        private void Report(float value)
        {
            if (value == progress) return;
            progress = value;
            if (onProgressEvent != null) onProgressEvent(this, value);
        }

        private void End(string error, bool raise)
        {
            WWW www = m_WWW;
            m_WWW = null;
            Object.Destroy(m_Owner);
            if (raise && onStopEvent != null) onStopEvent(this, error, www);
        }
        #endregion
    }
}
