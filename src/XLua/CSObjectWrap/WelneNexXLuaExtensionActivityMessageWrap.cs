/*
 * Exposes ActivityMessage to Lua through XLua, so Lua code can read and replace its start,
 * onEnable, onDisable and onDestroy fields, all of type ActivityMessage.ActivityEvent, and create
 * new instances. __Register first fills a getter table and a setter table under the same four
 * names, then sets up a class table whose constructor is __CreateInstance. Each callback fetches
 * the ObjectTranslator for the calling Lua state and takes the target object from stack slot 1;
 * setters also take the new value from slot 2. Getters return one value and setters none, and any
 * C# exception becomes a Lua error.
 */
using System;
using XLua;
using WelneNex.XLuaExtension;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static registration and callback code; the empty public constructor is not called
    /// by any code in this document.
    /// </summary>
    public class WelneNexXLuaExtensionActivityMessageWrap
    {
        public WelneNexXLuaExtensionActivityMessageWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            // The translator is taken from the pool by the Lua state L, and every callback below
            // repeats this lookup for the state that invoked it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(WelneNex.XLuaExtension.ActivityMessage);
            // The two 4s match the four getter and four setter registrations that follow; keep
            // them in step with those lists when a field is added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);
            // Getters go into the table at stack index -2 and setters into the one at -1, both
            // left by BeginObjectRegister; each name is registered in both tables so Lua can read
            // and assign it.
            Utils.RegisterFunc(L, -2, "start", _g_get_start);
            Utils.RegisterFunc(L, -2, "onEnable", _g_get_onEnable);
            Utils.RegisterFunc(L, -2, "onDisable", _g_get_onDisable);
            Utils.RegisterFunc(L, -2, "onDestroy", _g_get_onDestroy);
            Utils.RegisterFunc(L, -1, "start", _s_set_start);
            Utils.RegisterFunc(L, -1, "onEnable", _s_set_onEnable);
            Utils.RegisterFunc(L, -1, "onDisable", _s_set_onDisable);
            Utils.RegisterFunc(L, -1, "onDestroy", _s_set_onDestroy);
            Utils.EndObjectRegister(type, L, translator, null, null, null,null, null);
            // The class table gets __CreateInstance as its constructor, and no static members are
            // registered before EndClassRegister closes it.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute marks the method as a native callback of the lua_CSFunction delegate type,
        /// which ahead-of-time compiled platforms need in order to call a static method from native
        /// code.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a call that leaves exactly one value on the stack builds an instance; with
                // any other count, such as 2 when an argument is passed, control skips to the
                // invalid-arguments error after the try.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    WelneNex.XLuaExtension.ActivityMessage gen_ret = new WelneNex.XLuaExtension.ActivityMessage();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e)
            {
                // The Lua error message is the "c# exception:" prefix followed by the exception's
                // full text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.XLuaExtension.ActivityMessage constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_start(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 is not an ActivityMessage the cast throws, and if it is null the field
                // read throws; either way the catch turns it into a Lua error.
                WelneNex.XLuaExtension.ActivityMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ActivityMessage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.start);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onEnable(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.ActivityMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ActivityMessage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onEnable);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onDisable(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.ActivityMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ActivityMessage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onDisable);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onDestroy(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.ActivityMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ActivityMessage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onDestroy);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_start(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.ActivityMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ActivityMessage)translator.FastGetCSObj(L, 1);
                // The translator converts slot 2 to ActivityEvent, and the result replaces the
                // field wholesale; returning 0 leaves no results for Lua.
                gen_to_be_invoked.start = (WelneNex.XLuaExtension.ActivityMessage.ActivityEvent)translator.GetObject(L, 2, typeof(WelneNex.XLuaExtension.ActivityMessage.ActivityEvent));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onEnable(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.ActivityMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ActivityMessage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.onEnable = (WelneNex.XLuaExtension.ActivityMessage.ActivityEvent)translator.GetObject(L, 2, typeof(WelneNex.XLuaExtension.ActivityMessage.ActivityEvent));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onDisable(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.ActivityMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ActivityMessage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.onDisable = (WelneNex.XLuaExtension.ActivityMessage.ActivityEvent)translator.GetObject(L, 2, typeof(WelneNex.XLuaExtension.ActivityMessage.ActivityEvent));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onDestroy(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.ActivityMessage gen_to_be_invoked = (WelneNex.XLuaExtension.ActivityMessage)translator.FastGetCSObj(L, 1);
                // If the target cast or the conversion throws, the assignment never runs and the
                // field keeps its old value.
                gen_to_be_invoked.onDestroy = (WelneNex.XLuaExtension.ActivityMessage.ActivityEvent)translator.GetObject(L, 2, typeof(WelneNex.XLuaExtension.ActivityMessage.ActivityEvent));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
