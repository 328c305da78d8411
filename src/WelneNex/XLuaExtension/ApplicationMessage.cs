/*
 * A MonoBehaviour whose two application messages each invoke one serializable UnityEvent with the
 * flag the engine passes: true when the application gains focus or is paused, false when it loses
 * focus or resumes.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

namespace WelneNex.XLuaExtension
{
    /// <summary>
    /// Hands the engine's OnApplicationFocus and OnApplicationPause to Lua, with their flag.
    /// </summary>
    public class ApplicationMessage : MonoBehaviour
    {
        [Serializable]
        public class ApplicationEvent : UnityEvent<bool>
        {
        }

        public ApplicationEvent onApplicationFocus = new ApplicationEvent();
        public ApplicationEvent onApplicationPause = new ApplicationEvent();

        private void OnApplicationFocus(bool hasFocus)
        {
            if (onApplicationFocus != null) onApplicationFocus.Invoke(hasFocus);
        }

        private void OnApplicationPause(bool pauseStatus)
        {
            if (onApplicationPause != null) onApplicationPause.Invoke(pauseStatus);
        }
    }
}
