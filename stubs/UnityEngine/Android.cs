// Stand-in for the Unity engine's Android bridge: Android is a device, so each call is recorded as an
// "[Android] ..." line, and answers come from what the host has set: static fields with SetStatic, and
// the answers of methods with SetAnswer (the stand-in's own call).
using System;
using System.Collections.Generic;
using Stubs;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        private static readonly Dictionary<string, object> s_Statics = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> s_Answers = new Dictionary<string, object>();

        protected readonly string m_ClassName;

        public AndroidJavaObject(string className, params object[] args)
        {
            m_ClassName = className;
            StubCalls.Record("Android", "new " + GetType().Name + " " + className, args);
        }

        /// <summary>The host's part: what a method of the class answers, static or not.</summary>
        public static void SetAnswer(string className, string methodName, object answer)
        {
            s_Answers[className + "." + methodName] = answer;
        }

        public T GetStatic<T>(string fieldName)
        {
            StubCalls.Record("Android", "GetStatic " + m_ClassName + "." + fieldName);
            return s_Statics.TryGetValue(m_ClassName + "." + fieldName, out object value) ? (T)value : default(T);
        }

        public void SetStatic<T>(string fieldName, T value)
        {
            s_Statics[m_ClassName + "." + fieldName] = value;
        }

        public T Call<T>(string methodName, params object[] args) { return CallStatic<T>(methodName, args); }

        public void CallStatic(string methodName, params object[] args)
        {
            StubCalls.Record("Android", m_ClassName + "." + methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            CallStatic(methodName, args);
            return s_Answers.TryGetValue(m_ClassName + "." + methodName, out object answer) ? (T)answer : default(T);
        }

        public void Dispose()
        {
        }

        public override string ToString() { return m_ClassName; }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
