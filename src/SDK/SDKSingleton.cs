#region Using

using UnityEngine;
#endregion

namespace SDK
{
    /// <summary>
    /// Each closed type, such as SDKSingleton&lt;LoginHandler&gt;, has its own m_instance.
    /// </summary>
    public class SDKSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        #region Field
        private static T m_instance;

        public static T Instance
        {
            get
            {
                // Unity's null check also treats a destroyed component as null, so the instance is
                // looked up again after destruction.
                if (m_instance == null)
                {
                    //去当前场景下查找脚本对象的实例
                    m_instance = FindObjectOfType<T>();
                    if (m_instance == null)   //如果未挂载脚本，那么就自动创建一个挂载的物体名为该对象类名的空物体，并赋值给单例
                    {
                        var singletonObject = new GameObject(typeof(T).Name);
                        // The created object is named after T, e.g. "LoginHandler", and becomes
                        // persistent through Awake.
                        m_instance = singletonObject.AddComponent<T>();
                    }
                }
                return m_instance;
            }
        }

        #endregion

        #region Method

        void Awake()
        {
            // The first component to wake keeps the instance. Later ones do not replace it.
            if (m_instance == null)
            {
                m_instance = this as T;
            }
            DontDestroyOnLoad(gameObject);
        }
        #endregion
    }
}
