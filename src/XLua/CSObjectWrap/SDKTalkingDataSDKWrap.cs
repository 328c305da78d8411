/*
 * Exposes SDK.TalkingDataSDK to Lua with the same xLua pattern as SDKTalkingDataHandlerWrap.
 * __Register installs seven instance methods and a constructor. Each callback takes the receiver
 * from slot 1, converts fixed argument slots and calls the SDK method. None of these callbacks
 * checks the argument count or Lua types before converting, so ChargeRequest here has no shortened
 * forms and always forwards six values. Exceptions raised by conversion or by the call reach Lua
 * as errors carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class SDKTalkingDataSDKWrap
    {
        public static void __Register(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SDK.TalkingDataSDK);
            // Seven methods are registered, with no metamethods, getters or setters, matching the
            // seven RegisterFunc calls below.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLevel", _m_SetLevel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetGameServer", _m_SetGameServer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChargeRequest", _m_ChargeRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChargeSuccess", _m_ChargeSuccess);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Purchase", _m_Purchase);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseItem", _m_UseItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Submit", _m_Submit);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the Lua constructor; no static members are registered
		    // besides it.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		/// <summary>
		/// The class sits in slot 1 when Lua calls it, so only a stack top of 1, meaning no
		/// arguments, builds an instance. Any argument ends in the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					SDK.TalkingDataSDK gen_ret = new SDK.TalkingDataSDK();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to SDK.TalkingDataSDK constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Slot 2 is converted to an int with xlua_tointeger and forwarded; nothing is returned to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLevel(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataSDK gen_to_be_invoked = (SDK.TalkingDataSDK)translator.FastGetCSObj(L, 1);
            
            
                int _level = LuaAPI.xlua_tointeger(L, 2);
                
                    gen_to_be_invoked.SetLevel( _level );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 is read as a string with no type test and passed on as the server.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetGameServer(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataSDK gen_to_be_invoked = (SDK.TalkingDataSDK)translator.FastGetCSObj(L, 1);
            
            
                string _server = LuaAPI.lua_tostring(L, 2);
                
                    gen_to_be_invoked.SetGameServer( _server );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads all six argument slots with no count or type checks, so a shorter call is not
        /// rejected. Because lua_tonumber converts numeric strings and gives 0 for other
        /// non-numbers, "9.99" in slot 4 arrives as 9.99, whereas the handler wrapper would reject
        /// that call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChargeRequest(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataSDK gen_to_be_invoked = (SDK.TalkingDataSDK)translator.FastGetCSObj(L, 1);
            
            
                string _orderId = LuaAPI.lua_tostring(L, 2);
                string _iapId = LuaAPI.lua_tostring(L, 3);
                double _currencyAmount = LuaAPI.lua_tonumber(L, 4);
                string _currencyType = LuaAPI.lua_tostring(L, 5);
                double _virtualCurrencyAmount = LuaAPI.lua_tonumber(L, 6);
                string _paymentType = LuaAPI.lua_tostring(L, 7);
                
                    gen_to_be_invoked.ChargeRequest( _orderId, _iapId, _currencyAmount, _currencyType, _virtualCurrencyAmount, _paymentType );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the order id in slot 2; as with the other callbacks here, returning 0 leaves no
        /// Lua results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChargeSuccess(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataSDK gen_to_be_invoked = (SDK.TalkingDataSDK)translator.FastGetCSObj(L, 1);
            
            
                string _orderId = LuaAPI.lua_tostring(L, 2);
                
                    gen_to_be_invoked.ChargeSuccess( _orderId );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads slot 2 with lua_tostring, slot 3 with xlua_tointeger and slot 4 with lua_tonumber.
        /// h:Purchase("sword", 2, 50) becomes Purchase("sword", 2, 50.0).
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Purchase(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataSDK gen_to_be_invoked = (SDK.TalkingDataSDK)translator.FastGetCSObj(L, 1);
            
            
                string _item = LuaAPI.lua_tostring(L, 2);
                int _itemNumber = LuaAPI.xlua_tointeger(L, 3);
                double _priceInVirtualCurrency = LuaAPI.lua_tonumber(L, 4);
                
                    gen_to_be_invoked.Purchase( _item, _itemNumber, _priceInVirtualCurrency );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 is the item string and slot 3 the int count; both are converted without checking
        /// their Lua type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UseItem(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataSDK gen_to_be_invoked = (SDK.TalkingDataSDK)translator.FastGetCSObj(L, 1);
            
            
                string _item = LuaAPI.lua_tostring(L, 2);
                int _itemNumber = LuaAPI.xlua_tointeger(L, 3);
                
                    gen_to_be_invoked.UseItem( _item, _itemNumber );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The event type is the CustomEvent nested in TalkingDataHandler, so both wrappers submit
        /// the same class. A slot 2 value that does not yield one makes the cast throw, and the
        /// catch reports it to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Submit(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataSDK gen_to_be_invoked = (SDK.TalkingDataSDK)translator.FastGetCSObj(L, 1);
            
            
                SDK.TalkingDataHandler.CustomEvent _ce = (SDK.TalkingDataHandler.CustomEvent)translator.GetObject(L, 2, typeof(SDK.TalkingDataHandler.CustomEvent));
                
                    gen_to_be_invoked.Submit( _ce );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
