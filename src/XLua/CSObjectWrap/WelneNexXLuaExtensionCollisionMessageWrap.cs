/*
 * Exposes CollisionMessage to Lua with getters and setters for onCollisionEnter, onCollisionStay
 * and onCollisionExit, each of type CollisionMessage.CollisionEvent, plus a constructor that takes
 * no arguments. __Register builds the object tables first, with getters at stack index -2 and
 * setters at -1, then the class table. Every callback resolves the translator from the calling Lua
 * state, reads the CollisionMessage from slot 1 and turns any C# exception into a Lua error;
 * getters return one value and setters none.
 */
using System;
using XLua;
using WelneNex.XLuaExtension;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static-only wrapper; its empty constructor is not used by the code shown here.
    /// </summary>
    public class WelneNexXLuaExtensionCollisionMessageWrap
    {
        public WelneNexXLuaExtensionCollisionMessageWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(WelneNex.XLuaExtension.CollisionMessage);
            // The 3, 3 here match the three getter and three setter registrations below; keep
            // these numbers in step with those lists when editing.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
            Utils.RegisterFunc(L, -2, "onCollisionEnter", _g_get_onCollisionEnter);
            Utils.RegisterFunc(L, -2, "onCollisionStay", _g_get_onCollisionStay);
            Utils.RegisterFunc(L, -2, "onCollisionExit", _g_get_onCollisionExit);
            Utils.RegisterFunc(L, -1, "onCollisionEnter", _s_set_onCollisionEnter);
            Utils.RegisterFunc(L, -1, "onCollisionStay", _s_set_onCollisionStay);
            Utils.RegisterFunc(L, -1, "onCollisionExit", _s_set_onCollisionExit);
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
                // Nothing beyond the single stack value is accepted: a Lua call passing one extra
                // argument sees a count of 2 and falls through to the error after the try block.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    WelneNex.XLuaExtension.CollisionMessage gen_ret = new WelneNex.XLuaExtension.CollisionMessage();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.XLuaExtension.CollisionMessage constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onCollisionEnter(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A null or wrongly typed value in slot 1 throws here or on the field read, and
                // the catch turns it into a Lua error instead of a result.
                WelneNex.XLuaExtension.CollisionMessage gen_to_be_invoked = (WelneNex.XLuaExtension.CollisionMessage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onCollisionEnter);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result, the field's current CollisionEvent, is left on the stack.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onCollisionStay(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.CollisionMessage gen_to_be_invoked = (WelneNex.XLuaExtension.CollisionMessage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onCollisionStay);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onCollisionExit(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.CollisionMessage gen_to_be_invoked = (WelneNex.XLuaExtension.CollisionMessage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onCollisionExit);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onCollisionEnter(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.CollisionMessage gen_to_be_invoked = (WelneNex.XLuaExtension.CollisionMessage)translator.FastGetCSObj(L, 1);
                // Converts slot 2 through the translator to CollisionEvent before assigning; if
                // the conversion or the target cast throws, the field keeps its old value.
                gen_to_be_invoked.onCollisionEnter = (WelneNex.XLuaExtension.CollisionMessage.CollisionEvent)translator.GetObject(L, 2, typeof(WelneNex.XLuaExtension.CollisionMessage.CollisionEvent));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results: the assignment is the only effect.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onCollisionStay(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.CollisionMessage gen_to_be_invoked = (WelneNex.XLuaExtension.CollisionMessage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.onCollisionStay = (WelneNex.XLuaExtension.CollisionMessage.CollisionEvent)translator.GetObject(L, 2, typeof(WelneNex.XLuaExtension.CollisionMessage.CollisionEvent));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onCollisionExit(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.XLuaExtension.CollisionMessage gen_to_be_invoked = (WelneNex.XLuaExtension.CollisionMessage)translator.FastGetCSObj(L, 1);
                // The assignment replaces the whole field value and does not combine it with what
                // was there.
                gen_to_be_invoked.onCollisionExit = (WelneNex.XLuaExtension.CollisionMessage.CollisionEvent)translator.GetObject(L, 2, typeof(WelneNex.XLuaExtension.CollisionMessage.CollisionEvent));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
