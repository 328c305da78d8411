/*
 * Registers ApplicationMessage.ApplicationEvent with XLua as a type with no readable or writable
 * members, only a constructor, so Lua can create instances, for example to assign to
 * ApplicationMessage's event fields.
 */
using System;
using XLua;
using WelneNex.XLuaExtension;


namespace XLua.CSObjectWrap
{
    public class WelneNexXLuaExtensionApplicationMessageApplicationEventWrap
    {
        public WelneNexXLuaExtensionApplicationMessageApplicationEventWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(WelneNex.XLuaExtension.ApplicationMessage.ApplicationEvent);
            // All member counts are zero because nothing is registered between BeginObjectRegister
            // and EndObjectRegister.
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
                // A stack of exactly one value yields a new instance; any other count ends in the
                // invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    WelneNex.XLuaExtension.ApplicationMessage.ApplicationEvent gen_ret = new WelneNex.XLuaExtension.ApplicationMessage.ApplicationEvent();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.XLuaExtension.ApplicationMessage.ApplicationEvent constructor!");
            
        }
        
    }
}
