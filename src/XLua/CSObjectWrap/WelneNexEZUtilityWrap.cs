/*
 * Exposes the static members of WelneNex.EZUtility to a Lua state. __Register fills the class
 * table with three functions and six read-only fields. Each callback reads nothing from the Lua
 * stack, calls the matching C# member and pushes one result. The instance side stays empty because
 * Lua never holds an EZUtility object, and the constructor slot only raises an error. The getters
 * that return objects push through the ObjectTranslator of the same L that registration used.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Generated xLua wrapper exposing WelneNex.EZUtility to Lua as static members only. Every
    /// C# exception is turned into a Lua error before control returns to Lua.
    /// </summary>
    public class WelneNexEZUtilityWrap
    {
        public static void __Register(IntPtr L)
        {
            // The translator tied to this Lua state marshals C# objects. Registration and the
            // object getters both look it up by L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(WelneNex.EZUtility);
            // Every count here is zero because EZUtility exposes no instance members to Lua. The
            // Begin/End pair is still called as a matched set.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // __CreateInstance is installed as the constructor so that calling
            // WelneNex.EZUtility(...) from Lua fails with a clear message. The counts passed here
            // should change together with the RegisterFunc calls below whenever a member is added
            // or removed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 6, 0);
            // CLS_IDX entries are plain functions that take no arguments, for example
            // WelneNex.EZUtility.GetDeviceId().
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetDeviceId", _m_GetDeviceId_xlua_st_);
            // The Lua name is the C# method name exactly as written, so Lua callers must spell it
            // GetAndoidId.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAndoidId", _m_GetAndoidId_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetMacAddress", _m_GetMacAddress_xlua_st_);

            // CLS_GETTER_IDX entries are read as fields without parentheses, for example
            // WelneNex.EZUtility.IsNetAvailable. Each read calls the C# property again, so Lua
            // caches nothing. No setter is registered for any of the six.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "IsNetAvailable", _g_get_IsNetAvailable);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "IsNetLocal", _g_get_IsNetLocal);
            // These four getters return C# objects rather than primitives, so they go through the
            // translator instead of a direct push.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "UnityPlayerClass", _g_get_UnityPlayerClass);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "ContextClass", _g_get_ContextClass);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "CurrentActivity", _g_get_CurrentActivity);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "ContentResolver", _g_get_ContentResolver);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            // luaL_error raises a Lua error, so this value never reaches a Lua caller. The return
            // only satisfies the int signature the native callback needs.
            return LuaAPI.luaL_error(L, "WelneNex.EZUtility does not have a constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDeviceId_xlua_st_(IntPtr L)
        {
            // Each function wrapper follows the same shape: call C#, push one value, and return 1
            // as the result count. Any exception becomes a Lua error whose text is the exception's
            // ToString, which includes the message and stack trace.
            try
            {
                string result = WelneNex.EZUtility.GetDeviceId();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAndoidId_xlua_st_(IntPtr L)
        {
            try
            {
                string result = WelneNex.EZUtility.GetAndoidId();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMacAddress_xlua_st_(IntPtr L)
        {
            try
            {
                string result = WelneNex.EZUtility.GetMacAddress();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsNetAvailable(IntPtr L)
        {
            try
            {
                // Boolean properties are pushed directly as Lua booleans, with no translator
                // lookup.
                LuaAPI.lua_pushboolean(L, WelneNex.EZUtility.IsNetAvailable);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsNetLocal(IntPtr L)
        {
            try
            {
                LuaAPI.lua_pushboolean(L, WelneNex.EZUtility.IsNetLocal);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnityPlayerClass(IntPtr L)
        {
            try
            {
                // The translator is found from L on every call, so these getters work in whichever
                // Lua state they were registered into.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, WelneNex.EZUtility.UnityPlayerClass);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ContextClass(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, WelneNex.EZUtility.ContextClass);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentActivity(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, WelneNex.EZUtility.CurrentActivity);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ContentResolver(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, WelneNex.EZUtility.ContentResolver);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
    }
}
