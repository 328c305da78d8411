/*
 * Exposes a receipt object with three string fields (Store, TransactionID and Payload) to Lua
 * through xLua. __Register builds instance getter and setter tables keyed by those field names,
 * plus a class table whose call creates a new instance via __CreateInstance. Each callback looks
 * up the ObjectTranslator for the Lua state and takes the target object from stack slot 1. It then
 * either pushes a field as a Lua string or stores the string found in slot 2. Any C# exception
 * becomes a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class WelneNexUniSDKBaseUnityPurchasingReceiptContentWrap 
    {
        public WelneNexUniSDKBaseUnityPurchasingReceiptContentWrap(){
            return;
        }
        public static void __Register(System.IntPtr L) {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent);
            // The 3s presize the getter and setter tables for the three fields. Getters go into
            // the table at stack index -2 and setters into the one at -1.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
            
            // Keys are case-sensitive in Lua, so scripts must write receipt.Store, not
            // receipt.store, to reach these callbacks.
            Utils.RegisterFunc(L, -2, "Store", _g_get_Store);
            Utils.RegisterFunc(L, -2, "TransactionID", _g_get_TransactionID);
            Utils.RegisterFunc(L, -2, "Payload", _g_get_Payload);
            
            Utils.RegisterFunc(L, -1, "Store", _s_set_Store);
            Utils.RegisterFunc(L, -1, "TransactionID", _s_set_TransactionID);
            Utils.RegisterFunc(L, -1, "Payload", _s_set_Payload);
            
         
            // The null arguments add no extra metamethods or methods, so instances expose the
            // field accessors registered above.
            Utils.EndObjectRegister(type, L, translator, null, null, null,
                null, null);

            // The constructor is __CreateInstance; nothing static is added before
            // EndClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // This checks the argument count. A bare ReceiptContent() call leaves just the
                // class table on the stack, so top is 1; any added argument raises the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent obj = new WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent();
                    translator.Push(L, obj);
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                // luaL_error raises the exception text as a Lua error, so a failing constructor
                // surfaces in Lua rather than in native code.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Store(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 does not hold a ReceiptContent, the cast throws and the catch below
                // reports it as a Lua error.
                WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Store);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TransactionID(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.TransactionID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Payload(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent)translator.FastGetCSObj(L, 1);
                // Payload is pushed as a plain Lua string, so scripts receive the text as stored,
                // not a parsed table.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Payload);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// Setter: slot 1 is the receipt and slot 2 is the new value. It returns 0 since nothing is
        /// pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Store(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Store = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TransactionID(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TransactionID = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Payload(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.ReceiptContent)translator.FastGetCSObj(L, 1);
                // Payload is stored straight from lua_tostring on slot 2, with no parsing or
                // checking in this method.
                gen_to_be_invoked.Payload = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
		
    }
}
