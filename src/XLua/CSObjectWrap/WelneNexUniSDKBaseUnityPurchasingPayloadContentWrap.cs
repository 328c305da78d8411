/*
 * Exposes a two-field object, holding a json string and a signature string, to Lua through xLua.
 * __Register fills getter and setter tables keyed by field name and builds a class table whose
 * call runs __CreateInstance. Each callback takes the object from Lua stack slot 1 and moves one
 * string field between Lua and C#. Any C# exception becomes a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class WelneNexUniSDKBaseUnityPurchasingPayloadContentWrap 
    {
        public WelneNexUniSDKBaseUnityPurchasingPayloadContentWrap(){
            return;
        }
        public static void __Register(System.IntPtr L) {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent);
            // The two 2s presize the getter and setter tables for the json and signature fields.
            // The getter table sits at stack index -2 and the setter table at -1 for the calls
            // below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            
            Utils.RegisterFunc(L, -2, "json", _g_get_json);
            Utils.RegisterFunc(L, -2, "signature", _g_get_signature);
            
            Utils.RegisterFunc(L, -1, "json", _s_set_json);
            Utils.RegisterFunc(L, -1, "signature", _s_set_signature);
            
         
            Utils.EndObjectRegister(type, L, translator, null, null, null,
                null, null);

            // The class table takes __CreateInstance as its constructor; no static members are
            // registered before it is closed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Only a call with no arguments is accepted, because the class table alone fills
                // slot 1. For example, PayloadContent() builds an object, while
                // PayloadContent("x") has top 2 and reaches the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent obj = new WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent();
                    translator.Push(L, obj);
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                // luaL_error raises the exception text as a Lua error instead of letting the C#
                // exception cross into native code.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent constructor!");
        }
        
        
        /// <summary>
        /// Returns 1 because exactly one value, the field string, is left on the Lua stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_json(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.json);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_signature(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.signature);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// Slot 2 holds the assigned value. Returning 0 pushes nothing back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_json(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.json = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_signature(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.PayloadContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.signature = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
		
    }
}
