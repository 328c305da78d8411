/*
 * Gives each derived component type one shared instance, reached through Instance. Instance first
 * looks for a matching component in the scene and otherwise creates one. Awake records the first
 * instance to wake and keeps its object across scene loads.
 */
#region Using

using UnityEngine;
#endregion

namespace SDK
{
    /// <summary>
    /// Each closed type, such as SDKSingleton&lt;LoginHandler&gt;, has its own _instance.
    /// </summary>
    public partial class SDKSingleton<T> : MonoBehaviour where T : SDKSingleton<T>
    {
        #region Field
        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    //去当前场景下查找脚本对象的实例
                    _instance = FindObjectOfType<T>();
                    if (_instance == null)   //如果未挂载脚本，那么就自动创建一个挂载的物体名为该对象类名的空物体，并赋值给单例
                    {
                        var singletonObject = new GameObject(typeof(T).Name);
                        // AddComponent runs the base Awake at once; it finds _instance still null
                        // and sets it, and this assignment then stores the same component again.
                        _instance = singletonObject.AddComponent<T>();
                    }
                }
                return _instance;
            }
        }

        #endregion

        #region Method

        protected virtual void Awake()
        {
            if (_instance == null)
            {
                _instance = this as T;
            }
            DontDestroyOnLoad(gameObject);
        }
        #endregion
    }
}
