/*
 * Registers WelneNex.EZExtensions with xLua using empty instance and class tables, so Lua can
 * refer to the type by name but finds no members on it; calling it as a constructor raises an
 * error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes WelneNex.EZExtensions to Lua by name only. No instance members or static
    /// functions are registered here.
    /// </summary>
    public class WelneNexEZExtensionsWrap 
    {
		public static void __Register(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(WelneNex.EZExtensions);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            
            // The 1 sizes the class table, one above the number of static functions registered,
            // which here is none.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
		}
		
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
			return LuaAPI.luaL_error(L, "WelneNex.EZExtensions does not have a constructor!");
        }
        
		
		
		
		
    }
}
