/*
 * Binds ApplicationMessage for XLua so Lua can read and replace its onApplicationFocus and
 * onApplicationPause fields, both typed ApplicationMessage.ApplicationEvent, and construct new
 * instances. __Register fills the getter table at stack index -2 and the setter table at -1 under
 * the same names, then installs __CreateInstance on the class table. Callbacks fetch the
 * translator for the calling state, take the target from slot 1 and, in setters, the value from
 * slot 2, and report any C# exception as a Lua error.
 */
using System;
using XLua;
using WelneNex.XLuaExtension;


namespace XLua.CSObjectWrap
{
    public class WelneNexXLuaExtensionApplicationMessageWrap
    {
        public WelneNexXLuaExtensionApplicationMessageWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(WelneNex.XLuaExtension.ApplicationMessage);
            // The counts of 2 match the two getters and two setters registered below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            Utils.RegisterFunc(L, -2, "onApplicationFocus", _g_get_onApplicationFocus);
            Utils.RegisterFunc(L, -2, "onApplicationPause", _g_get_onApplicationPause);
            Utils.RegisterFunc(L, -1, "onApplicationFocus", _s_set_onApplicationFocus);
            Utils.RegisterFunc(L, -1, "onApplicationPause", _s_set_onApplicationPause);
            Utils.EndObjectRegister(type, L, translator, null, null, null,null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A call with nothing beyond the one value on the stack passes this check and
                // returns a new ApplicationMessage; a call that adds an argument makes the count 2
                // and ends in the error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    WelneNex.XLuaExtension.ApplicationMessage gen_ret = new WelneNex.XLuaExtension.ApplicationMessage();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the count check fails; the message names the type being
            // constructed.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.XLuaExtension.ApplicationMessage constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onApplicationFocus(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When slot 1 holds some other C# type, the cast throws and the catch below
                // reports it.
                WelneNex.XLuaExtension.ApplicationMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ApplicationMessage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onApplicationFocus);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onApplicationPause(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.ApplicationMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ApplicationMessage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onApplicationPause);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onApplicationFocus(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.ApplicationMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ApplicationMessage)translator.FastGetCSObj(L, 1);
                // Slot 2 must convert to ApplicationEvent, which Lua can build through that type's
                // own wrapper constructor; the field's old value is overwritten.
                gen_to_be_invoked.onApplicationFocus = (WelneNex.XLuaExtension.ApplicationMessage.ApplicationEvent)translator.GetObject(L, 2, typeof(WelneNex.XLuaExtension.ApplicationMessage.ApplicationEvent));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onApplicationPause(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.ApplicationMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ApplicationMessage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.onApplicationPause = (WelneNex.XLuaExtension.ApplicationMessage.ApplicationEvent)translator.GetObject(L, 2, typeof(WelneNex.XLuaExtension.ApplicationMessage.ApplicationEvent));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no values for Lua.
            return 0;
        }
    }
}
