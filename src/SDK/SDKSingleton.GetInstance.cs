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
		private static T _instance;

		private static GameObject _owner;

		public static T GetInstance()
		{
			if (_instance == null)
			{
				_owner = new GameObject("[" + typeof(T) + " Singleton] ");
				UnityEngine.Object.DontDestroyOnLoad(_owner);
				_instance = (T)_owner.AddComponent(typeof(T));
			}
			return _instance;
		}

		public static void DestroyInstance()
		{
			// Destroys the component and the GameObject that GetInstance made for it. The next
			// GetInstance builds a fresh one.
			UnityEngine.Object.Destroy(_instance);
			UnityEngine.Object.Destroy(_owner);
			_instance = null;
			_owner = null;
		}

		protected virtual void OnDestroy()
		{
			// Clears the slot only for the registered instance, so destroying a duplicate keeps
			// the live one reachable.
			if (_instance == this)
			{
				_instance = null;
			}
		}
	}
}
