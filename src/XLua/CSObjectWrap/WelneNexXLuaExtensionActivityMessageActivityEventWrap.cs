/*
 * Registers ActivityEvent with Lua so scripts can construct it; the object table gets no methods,
 * getters or setters, and the class table holds only the constructor.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class WelneNexXLuaExtensionActivityMessageActivityEventWrap
    {
        public WelneNexXLuaExtensionActivityMessageActivityEventWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(WelneNex.XLuaExtension.ActivityMessage.ActivityEvent);
            // All four counts are zero because nothing beyond the type itself is exposed;
            // instances pushed to Lua carry no registered members.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {

            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Slot 1 is the class table Lua called, so exactly one slot means a call with no
                // arguments; any argument leads to the constructor error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var obj = new WelneNex.XLuaExtension.ActivityMessage.ActivityEvent();
                    translator.Push(L, obj);

                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.XLuaExtension.ActivityMessage.ActivityEvent constructor!");
        }
    }
}
