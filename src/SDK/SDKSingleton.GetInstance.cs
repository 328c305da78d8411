using System;
using UnityEngine;
namespace SDK
{
	/// <summary>
	/// Per-type singleton. GetInstance creates it on first use on its own GameObject, which is kept
	/// across scene loads.
	/// </summary>
	public partial class SDKSingleton<T> : MonoBehaviour where T : SDKSingleton<T>
	{
		private static T _instance = default(T);

		private static GameObject _owner = null;

		public static T GetInstance()
		{
			if (SDKSingleton<T>._instance == null)
			{
				SDKSingleton<T>._owner = new GameObject("[" + typeof(T) + " Singleton] ");
				UnityEngine.Object.DontDestroyOnLoad(SDKSingleton<T>._owner);
				SDKSingleton<T>._instance = (T)((object)SDKSingleton<T>._owner.AddComponent(typeof(T)));
			}
			return SDKSingleton<T>._instance;
		}

		public static void DestroyInstance()
		{
			// Destroys the component and the GameObject that GetInstance made for it. The next
			// GetInstance builds a fresh one.
			UnityEngine.Object.Destroy(SDKSingleton<T>._instance);
			UnityEngine.Object.Destroy(SDKSingleton<T>._owner);
			SDKSingleton<T>._instance = (T)((object)null);
			SDKSingleton<T>._owner = null;
		}

		protected virtual void OnDestroy()
		{
			// Clears the slot only for the registered instance, so destroying a duplicate keeps
			// the live one reachable.
			if (SDKSingleton<T>._instance == this)
			{
				SDKSingleton<T>._instance = (T)((object)null);
			}
		}
	}
}
