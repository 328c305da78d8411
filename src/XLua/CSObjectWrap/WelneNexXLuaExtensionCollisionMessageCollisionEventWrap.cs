/*
 * Registers CollisionMessage.CollisionEvent with XLua as a constructible type with no exposed
 * members; __CreateInstance builds a new instance when exactly one value is on the Lua stack and
 * raises a Lua error otherwise.
 */
using System;
using XLua;
using WelneNex.XLuaExtension;


namespace XLua.CSObjectWrap
{
    public class WelneNexXLuaExtensionCollisionMessageCollisionEventWrap
    {
        public WelneNexXLuaExtensionCollisionMessageCollisionEventWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(WelneNex.XLuaExtension.CollisionMessage.CollisionEvent);
            // Zero counts, since no getters or setters are registered for this type.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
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
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    WelneNex.XLuaExtension.CollisionMessage.CollisionEvent gen_ret = new WelneNex.XLuaExtension.CollisionMessage.CollisionEvent();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e)
            {
                // A failure inside the constructor itself is reported with the "c# exception:"
                // prefix rather than the invalid-arguments message.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.XLuaExtension.CollisionMessage.CollisionEvent constructor!");
            
        }
        
    }
}
