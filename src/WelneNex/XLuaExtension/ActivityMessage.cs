/*
 * A MonoBehaviour whose four engine messages each invoke one serializable UnityEvent of the same
 * name, passing this component's GameObject to every listener added in the Inspector or from
 * script. The engine calls OnEnable before Start, so for an object active at load onEnable fires
 * first, then start.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

namespace WelneNex.XLuaExtension
{
    /// <summary>
    /// Hands the engine's Start, OnEnable, OnDisable and OnDestroy to Lua, with the GameObject.
    /// </summary>
    public class ActivityMessage : MonoBehaviour
    {
        /// <summary>
        /// Serializable so the engine can save the listeners with the scene or prefab and show them
        /// in the Inspector.
        /// </summary>
        [Serializable]
        public class ActivityEvent : UnityEvent<GameObject>
        {
        }

        public ActivityEvent start = new ActivityEvent();
        public ActivityEvent onEnable = new ActivityEvent();
        public ActivityEvent onDisable = new ActivityEvent();
        public ActivityEvent onDestroy = new ActivityEvent();

        private void Start()
        {
            // Start runs only once per component, on its first enabled frame, so start fires at
            // most once while onEnable fires at every enable.
            if (start != null) start.Invoke(gameObject);
        }

        private void OnEnable()
        {
            if (onEnable != null) onEnable.Invoke(gameObject);
        }

        private void OnDisable()
        {
            if (onDisable != null) onDisable.Invoke(gameObject);
        }

        private void OnDestroy()
        {
            if (onDestroy != null) onDestroy.Invoke(gameObject);
        }
    }
}
