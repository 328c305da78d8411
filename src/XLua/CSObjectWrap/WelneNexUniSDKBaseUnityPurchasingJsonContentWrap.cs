/*
 * Exposes a purchase-record object to Lua scripts through xLua. __Register builds per-instance
 * getter and setter tables for seven fields, plus a class table whose call creates new instances.
 * Each accessor is a native callback that finds the ObjectTranslator for the Lua state and reads
 * the target object from stack slot 1. It then either pushes one field value or stores the value
 * found in slot 2. String and integer fields cross directly through the Lua API, while the date
 * field goes through the translator's own Push and Get. Any C# exception inside a callback becomes
 * a Lua error carrying its text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class WelneNexUniSDKBaseUnityPurchasingJsonContentWrap 
    {
        public WelneNexUniSDKBaseUnityPurchasingJsonContentWrap(){
            return;
        }
        /// <summary>
        /// Must run once per Lua state before scripts use the type. It looks up the translator
        /// bound to L in the pool, so that state must already have a translator registered.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(WelneNex.UniSDK.Base.UnityPurchasing.JsonContent);
            // The two 7s presize the getter and setter tables and match the seven fields
            // registered below. After this call the getter table sits at stack index -2 and the
            // setter table at -1, which is why the RegisterFunc calls use those indexes.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 7, 7, -1);
            
            // These names are the keys Lua code indexes with, so reading obj.orderId in a script
            // lands in _g_get_orderId. Lua keys are case-sensitive, so the spelling must match
            // exactly.
            Utils.RegisterFunc(L, -2, "orderId", _g_get_orderId);
            Utils.RegisterFunc(L, -2, "packageName", _g_get_packageName);
            Utils.RegisterFunc(L, -2, "productId", _g_get_productId);
            Utils.RegisterFunc(L, -2, "purchaseTime", _g_get_purchaseTime);
            Utils.RegisterFunc(L, -2, "purchaseState", _g_get_purchaseState);
            Utils.RegisterFunc(L, -2, "developerPayload", _g_get_developerPayload);
            Utils.RegisterFunc(L, -2, "purchaseToken", _g_get_purchaseToken);
            
            // The same keys go into the setter table, so an assignment such as obj.orderId = v in
            // Lua calls _s_set_orderId.
            Utils.RegisterFunc(L, -1, "orderId", _s_set_orderId);
            Utils.RegisterFunc(L, -1, "packageName", _s_set_packageName);
            Utils.RegisterFunc(L, -1, "productId", _s_set_productId);
            Utils.RegisterFunc(L, -1, "purchaseTime", _s_set_purchaseTime);
            Utils.RegisterFunc(L, -1, "purchaseState", _s_set_purchaseState);
            Utils.RegisterFunc(L, -1, "developerPayload", _s_set_developerPayload);
            Utils.RegisterFunc(L, -1, "purchaseToken", _s_set_purchaseToken);
            
         
            // Closes instance registration. The null arguments add no extra metamethods or method
            // tables, so instances expose field access through the two tables filled above.
            Utils.EndObjectRegister(type, L, translator, null, null, null,
                null, null);

            // Opens the class table with __CreateInstance as its constructor. No static members
            // are added before EndClassRegister closes it.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Runs when Lua code calls the class table. The attribute lets this static method be
        /// handed to native Lua as a callback under ahead-of-time compilation. The int result is
        /// the number of values left on the Lua stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // A single stack slot holds only the class table passed by the call, meaning no
                // constructor arguments. For example, JsonContent() gives top 1 and builds an
                // object, while JsonContent(5) gives top 2 and falls through to the error at the
                // end.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    WelneNex.UniSDK.Base.UnityPurchasing.JsonContent obj = new WelneNex.UniSDK.Base.UnityPurchasing.JsonContent();
                    // Push hands the new object to Lua as the one result counted by the return 1
                    // below.
                    translator.Push(L, obj);
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                // luaL_error raises a Lua error and does not return normally; the return only
                // satisfies the callback signature. This keeps the C# exception from unwinding
                // through native Lua frames and puts its text in the Lua error message.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached for any argument count other than one.
            return LuaAPI.luaL_error(L, "invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing.JsonContent constructor!");
        }
        
        
        /// <summary>
        /// Getter callback: slot 1 is the object being indexed, and returning 1 tells Lua that one
        /// value was pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_orderId(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj returns the C# object behind the value in slot 1. If that object is
                // not a JsonContent, the cast throws and the catch turns the exception into a Lua
                // error.
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.orderId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_packageName(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.packageName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_productId(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.productId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_purchaseTime(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                // DateTime has no Lua primitive form, so it goes through translator.Push instead
                // of a lua_push call.
                translator.Push(L, gen_to_be_invoked.purchaseTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_purchaseState(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                // purchaseState crosses as a Lua integer via xlua_pushinteger;
                // _s_set_purchaseState reads it back with xlua_tointeger.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.purchaseState);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_developerPayload(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.developerPayload);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_purchaseToken(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.purchaseToken);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// Setter callback: slot 1 is the object and slot 2 is the value being assigned. Returning
        /// 0 means nothing is pushed back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_orderId(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 as the new string for the field.
                gen_to_be_invoked.orderId = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_packageName(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.packageName = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_productId(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.productId = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_purchaseTime(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                // The translator converts slot 2 back into a DateTime, the reverse of what
                // _g_get_purchaseTime pushes. A value read from one instance can therefore be
                // assigned to another.
                System.DateTime gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.purchaseTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_purchaseState(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.purchaseState = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_developerPayload(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.developerPayload = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_purchaseToken(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing.JsonContent gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing.JsonContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.purchaseToken = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
		
    }
}
