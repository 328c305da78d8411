/*
 * Lets Lua create WelneNex.EZWWWTask objects and drive them. A task is built with no arguments,
 * given a url and post bytes through SetTask, then started with StartTask and stopped with
 * StopTask. url, postData, progress and isDone are read-only fields that Lua can poll. Lua wires
 * progress and stop notifications by calling onProgressEvent or onStopEvent with "+" or "-" and a
 * function, which the translator turns into the C# delegate type.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Generated xLua wrapper for WelneNex.EZWWWTask. Instance members are called with a colon
    /// in Lua, so every method reads the task from stack slot 1.
    /// </summary>
    public class WelneNexEZWWWTaskWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(WelneNex.EZWWWTask);
            // The counts declare five methods and four getters, matching the registrations below.
            // The setter count is zero, so no field can be assigned through this wrapper.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 4, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTask", _m_SetTask);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartTask", _m_StartTask);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopTask", _m_StopTask);
            // The two events are registered as methods rather than fields. Lua subscribes with
            // task:onProgressEvent("+", fn) and unsubscribes with "-".
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onProgressEvent", _e_onProgressEvent);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onStopEvent", _e_onStopEvent);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "url", _g_get_url);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "postData", _g_get_postData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "progress", _g_get_progress);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isDone", _g_get_isDone);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Only the constructor is attached to the class table; there are no static members.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // WelneNex.EZWWWTask() reaches here through the class's call metamethod, which
                // places the class table in slot 1. A stack of exactly one value therefore means
                // no user arguments. Any argument, for example EZWWWTask(5), falls through to the
                // invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    WelneNex.EZWWWTask task = new WelneNex.EZWWWTask();
                    translator.Push(L, task);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the count check fails; an exception inside the try has already
            // returned.
            return LuaAPI.luaL_error(L, "invalid arguments to WelneNex.EZWWWTask constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetTask(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZWWWTask task = (WelneNex.EZWWWTask)translator.FastGetCSObj(L, 1);
                // Slots 2 and 3 are read without type checks, so SetTask receives whatever
                // lua_tostring and lua_tobytes make of them. A Lua number in slot 2, for example,
                // becomes its string form.
                string url = LuaAPI.lua_tostring(L, 2);
                byte[] postData = LuaAPI.lua_tobytes(L, 3);
                task.SetTask(url, postData);
                // SetTask gives nothing back to Lua, so the result count is 0.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartTask(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZWWWTask task = (WelneNex.EZWWWTask)translator.FastGetCSObj(L, 1);
                // paramCount includes the task itself, so 1 means task:StartTask() and 2 means one
                // argument.
                int paramCount = LuaAPI.lua_gettop(L);
                // Only a real Lua number is accepted. task:StartTask(30) passes 30.0 narrowed to
                // 30f, while task:StartTask("30") has type string and falls through to the
                // invalid-arguments error.
                if (paramCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    float timeout = (float)LuaAPI.lua_tonumber(L, 2);
                    task.StartTask(timeout);
                    return 0;
                }
                if (paramCount == 1)
                {
                    // With no argument the wrapper supplies 600f, so task:StartTask() behaves as
                    // task:StartTask(600).
                    task.StartTask(600f);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached for any other shape, such as two arguments or a timeout that is not a
            // number.
            return LuaAPI.luaL_error(L, "invalid arguments to WelneNex.EZWWWTask.StartTask!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopTask(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZWWWTask task = (WelneNex.EZWWWTask)translator.FastGetCSObj(L, 1);
                int paramCount = LuaAPI.lua_gettop(L);
                // raiseEvent must be a real boolean. task:StopTask(nil) or task:StopTask(0) hits the
                // invalid-arguments error instead of meaning false.
                if (paramCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool raiseEvent = LuaAPI.lua_toboolean(L, 2);
                    task.StopTask(raiseEvent);
                    return 0;
                }
                if (paramCount == 1)
                {
                    // An omitted raiseEvent behaves as task:StopTask(false).
                    task.StopTask(false);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WelneNex.EZWWWTask.StopTask!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_url(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZWWWTask task = (WelneNex.EZWWWTask)translator.FastGetCSObj(L, 1);
                // Getters also take the task from slot 1. Lua reads task.url as a field and gets
                // the current value on each access.
                LuaAPI.lua_pushstring(L, task.url);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_postData(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZWWWTask task = (WelneNex.EZWWWTask)translator.FastGetCSObj(L, 1);
                // Lua receives postData as a Lua string, the same form SetTask takes it in through
                // lua_tobytes.
                LuaAPI.lua_pushstring(L, task.postData);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_progress(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZWWWTask task = (WelneNex.EZWWWTask)translator.FastGetCSObj(L, 1);
                // progress reaches Lua as a Lua number.
                LuaAPI.lua_pushnumber(L, task.progress);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isDone(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZWWWTask task = (WelneNex.EZWWWTask)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, task.isDone);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onProgressEvent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                WelneNex.EZWWWTask task = (WelneNex.EZWWWTask)translator.FastGetCSObj(L, 1);
                // The handler is fetched from slot 3 and null-checked before the argument count is
                // examined. A null delegate therefore reports the #3 message first.
                WelneNex.EZWWWTask.OnProgressAction handler = translator.GetDelegate<WelneNex.EZWWWTask.OnProgressAction>(L, 3);
                if (handler == null)
                {
                    return LuaAPI.luaL_error(L, "#3 need WelneNex.EZWWWTask.OnProgressAction!");
                }

                if (paramCount == 3)
                {
                    // Slot 2 selects the operation: "+" adds the handler to the C# event and "-"
                    // removes it. Any other value falls through to the invalid-arguments error.
                    if (LuaAPI.xlua_is_eq_str(L, 2, "+"))
                    {
                        task.onProgressEvent += handler;
                        return 0;
                    }
                    if (LuaAPI.xlua_is_eq_str(L, 2, "-"))
                    {
                        // C# event removal detaches only a delegate equal to one previously added.
                        // When none matches, the event is left as it was and nothing is thrown.
                        task.onProgressEvent -= handler;
                        return 0;
                    }
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // This error is raised outside the try block, after both the "+" and "-" branches have
            // been ruled out. The return 0 after it only satisfies the signature.
            LuaAPI.luaL_error(L, "invalid arguments to WelneNex.EZWWWTask.onProgressEvent!");
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onStopEvent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                WelneNex.EZWWWTask task = (WelneNex.EZWWWTask)translator.FastGetCSObj(L, 1);
                // onStopEvent follows the same "+"/"-" protocol as onProgressEvent, with an
                // OnStopAction delegate in slot 3.
                WelneNex.EZWWWTask.OnStopAction handler = translator.GetDelegate<WelneNex.EZWWWTask.OnStopAction>(L, 3);
                if (handler == null)
                {
                    return LuaAPI.luaL_error(L, "#3 need WelneNex.EZWWWTask.OnStopAction!");
                }

                if (paramCount == 3)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 2, "+"))
                    {
                        task.onStopEvent += handler;
                        return 0;
                    }
                    if (LuaAPI.xlua_is_eq_str(L, 2, "-"))
                    {
                        task.onStopEvent -= handler;
                        return 0;
                    }
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            LuaAPI.luaL_error(L, "invalid arguments to WelneNex.EZWWWTask.onStopEvent!");
            return 0;
        }
    }
}
