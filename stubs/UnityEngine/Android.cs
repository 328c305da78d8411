// Stand-in for the Unity engine's Android bridge: Android is a device, so calls are recorded, not made.
using Stubs;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        private readonly string m_ClassName;

        public AndroidJavaClass(string className)
        {
            m_ClassName = className;
            StubCalls.Record("Android", "new AndroidJavaClass", className);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            StubCalls.Record("Android", m_ClassName + "." + methodName, args);
        }
    }
}
