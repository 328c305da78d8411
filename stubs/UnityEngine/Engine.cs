// Stand-in for the Unity engine's player loop: the host calls these to play frames and to send the
// application messages that the engine sends to every live behaviour.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Plays one frame: Start once for new behaviours, then Update, then one step of each coroutine.</summary>
        public static void PlayFrame(float deltaTime = 1f / 30f)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Time.frameCount++;
            List<MonoBehaviour> live = LiveBehaviours();
            foreach (MonoBehaviour mb in live)
            {
                if (!mb.m_Started && mb.isActiveAndEnabled)
                {
                    mb.m_Started = true;
                    if (mb.Message("Start") is System.Collections.IEnumerator routine) mb.StartCoroutine(routine);
                }
            }
            foreach (MonoBehaviour mb in live)
                if (mb.m_Started && mb.isActiveAndEnabled) mb.Message("Update");
            foreach (MonoBehaviour mb in live)
                foreach (Coroutine co in mb.m_Coroutines.ToArray())
                    if (mb.alive && mb.gameObject.activeSelf) mb.Step(co);
        }

        /// <summary>Sends OnApplicationPause, OnApplicationFocus or OnApplicationQuit to every live behaviour.</summary>
        public static void SendApplicationMessage(string message, params object[] args)
        {
            foreach (MonoBehaviour mb in LiveBehaviours())
                if (mb.alive) mb.Message(message, args);
        }

        /// <summary>Destroys every GameObject, as the end of the scene does.</summary>
        public static void DestroyScene()
        {
            foreach (GameObject go in GameObject.s_All.ToArray()) Object.Destroy(go);
        }

        private static List<MonoBehaviour> LiveBehaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (GameObject go in GameObject.s_All.ToArray())
                if (go.activeSelf)
                    foreach (Component c in go.m_Components)
                        if (c is MonoBehaviour mb) list.Add(mb);
            return list;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
    }
}
