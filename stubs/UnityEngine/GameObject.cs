// Stand-in for the Unity engine (GameObject, Component, Behaviour, MonoBehaviour): not the engine.
// AddComponent calls Awake then OnEnable; Destroy calls OnDisable and OnDestroy; SetActive calls
// OnDisable/OnEnable. Engine messages are private methods called by name, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal static readonly List<GameObject> s_All = new List<GameObject>();
        internal readonly List<Component> m_Components = new List<Component>();

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            AddComponent(typeof(Transform));
            s_All.Add(this);
        }

        public bool activeSelf { get; private set; }

        public GameObject gameObject { get { return this; } }

        public Transform transform { get { return (Transform)m_Components[0]; } }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.gameObject = this;
            // Unity's component name is always its GameObject's name; here it is copied once, so a
            // later rename of the object does not reach the component.
            c.name = name;
            m_Components.Add(c);
            if (activeSelf) c.Wake();
            return c;
        }

        public T GetComponent<T>() where T : class { return GetComponent(typeof(T)) as T; }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public void SetActive(bool value)
        {
            // On a destroyed object this returns quietly, where Unity throws
            // MissingReferenceException.
            if (value == activeSelf || m_Destroyed) return;
            activeSelf = value;
            foreach (Component c in m_Components.ToArray())
            {
                if (value) c.Wake();
                else c.Sleep();
            }
        }

        /// <summary>Calls the method of that name on every MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A method name that no behaviour has is skipped silently, where Unity's default
            // SendMessage logs a no-receiver error.
            object[] args = value == null ? new object[0] : new[] { value };
            foreach (Component c in m_Components.ToArray())
                if (c is MonoBehaviour mb && mb.alive) mb.Message(methodName, args);
        }

        internal void DestroyComponent(Component c)
        {
            c.Sleep();
            if (c is MonoBehaviour mb) mb.StopAllCoroutines();
            if (c.m_Awoken) c.Message("OnDestroy");
            c.m_Destroyed = true;
            m_Components.Remove(c);
        }

        internal void DestroyAll()
        {
            foreach (Component c in m_Components.ToArray()) DestroyComponent(c);
            m_Destroyed = true;
            s_All.Remove(this);
        }
    }

    public class Component : Object
    {
        internal bool m_Awoken;

        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }

        internal virtual void Wake() { }

        internal virtual void Sleep() { }

        private static readonly Dictionary<(Type, string, int), MethodInfo> s_Methods = new Dictionary<(Type, string, int), MethodInfo>();

        /// <summary>Calls an engine message: the most derived method of that name, whatever its access.</summary>
        internal object Message(string methodName, params object[] args)
        {
            var key = (GetType(), methodName, args.Length);
            if (!s_Methods.TryGetValue(key, out MethodInfo method))
            {
                for (Type t = GetType(); t != null && method == null; t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == methodName && m.GetParameters().Length == args.Length) { method = m; break; }
                s_Methods[key] = method;
            }
            if (method == null) return null;
            try
            {
                return method.Invoke(this, args);
            }
            catch (TargetInvocationException e)
            {
                // As in Unity, an exception in a message is logged and the frame goes on.
                Debug.LogException(e.InnerException);
                return null;
            }
        }
    }

    public class Transform : Component
    {
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
    }

    public class Behaviour : Component
    {
        private bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (value == m_Enabled) return;
                if (!value) Sleep();
                m_Enabled = value;
                if (value && gameObject != null && gameObject.activeSelf && m_Awoken) Message("OnEnable");
            }
        }

        public bool isActiveAndEnabled { get { return m_Enabled && gameObject != null && gameObject.activeSelf && alive; } }

        internal override void Wake()
        {
            if (!m_Awoken)
            {
                m_Awoken = true;
                Message("Awake");
            }
            if (m_Enabled && alive && gameObject.activeSelf) Message("OnEnable");
        }

        internal override void Sleep()
        {
            if (m_Awoken && m_Enabled) Message("OnDisable");
        }
    }

    public class Coroutine
    {
        internal readonly IEnumerator m_Routine;
        internal bool m_Done;

        internal Coroutine(IEnumerator routine) { m_Routine = routine; }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_Started;
        internal readonly List<Coroutine> m_Coroutines = new List<Coroutine>();

        /// <summary>Runs the routine to its first yield now, then one step a frame.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(routine);
            m_Coroutines.Add(co);
            Step(co);
            return co;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine == null) return;
            routine.m_Done = true;
            m_Coroutines.Remove(routine);
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine co in m_Coroutines) co.m_Done = true;
            m_Coroutines.Clear();
        }

        internal void Step(Coroutine co)
        {
            if (co.m_Done) return;
            bool more;
            try
            {
                // Only MoveNext is called and the yielded value is never read, so every yield
                // waits exactly one frame; Unity honours yield instructions such as timed waits or
                // a nested coroutine.
                more = co.m_Routine.MoveNext();
            }
            catch (Exception e)
            {
                // As in Unity, an exception ends the coroutine and is logged.
                Debug.LogException(e);
                more = false;
            }
            if (!more)
            {
                co.m_Done = true;
                m_Coroutines.Remove(co);
            }
        }

        internal override void Sleep()
        {
            base.Sleep();
            // Unity stops the coroutines of an object that is switched off.
            if (!gameObject.activeSelf) StopAllCoroutines();
        }
    }
}
