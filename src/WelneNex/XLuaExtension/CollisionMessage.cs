/*
 * A MonoBehaviour whose three collision messages each invoke one serializable UnityEvent with the
 * Collision the engine passes. The engine sends these only where a collider touches another and at
 * least one side has a non-kinematic Rigidbody. Stay repeats every physics step while contact
 * lasts.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

namespace WelneNex.XLuaExtension
{
    /// <summary>
    /// Hands the engine's OnCollisionEnter, OnCollisionStay and OnCollisionExit to Lua, with the collision.
    /// </summary>
    public class CollisionMessage : MonoBehaviour
    {
        [Serializable]
        public class CollisionEvent : UnityEvent<Collision>
        {
        }

        public CollisionEvent onCollisionEnter = new CollisionEvent();
        public CollisionEvent onCollisionStay = new CollisionEvent();
        public CollisionEvent onCollisionExit = new CollisionEvent();

        private void OnCollisionEnter(Collision collision)
        {
            if (onCollisionEnter != null) onCollisionEnter.Invoke(collision);
        }

        private void OnCollisionStay(Collision collision)
        {
            if (onCollisionStay != null) onCollisionStay.Invoke(collision);
        }

        private void OnCollisionExit(Collision collision)
        {
            if (onCollisionExit != null) onCollisionExit.Invoke(collision);
        }
    }
}
