/*
 * Exposes an SDK.TalkingDataHandler to Lua through xLua. __Register installs fourteen instance
 * methods and a constructor for the type. Each Lua call then lands in one static callback: it
 * takes the receiver from stack slot 1, converts the remaining Lua arguments to C# values, calls
 * the matching handler method and returns how many values it left on the Lua stack. Every callback
 * catches any C# exception and reports it as a Lua error carrying the exception text, so failures
 * surface in the calling script. Only ChargeRequest and Log look at the argument count and types
 * to pick an overload; the other callbacks read fixed slots without checking them.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and registration code, so it keeps no state of its own; the
    /// per-state ObjectTranslator is looked up again on every call.
    /// </summary>
    public class SDKTalkingDataHandlerWrap
    {
        /// <summary>
        /// This registers the instance methods in the method table. The count of 14 passed to
        /// BeginObjectRegister must equal the number of RegisterFunc calls that follow. If you add
        /// or remove a method, update that count too.
        /// </summary>
        public static void __Register(IntPtr L)
        {
        	// The translator bound to this Lua state maps Lua userdata back to C# objects; every
        	// callback below fetches it the same way before touching slot 1.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SDK.TalkingDataHandler);
            // The zeros around the 14 register no metamethods, property getters or setters, so Lua
            // sees instances as carrying methods only.
            Utils.BeginObjectRegister(type, L, translator, 0, 14, 0, 0, -1);
			
			
			// Each string is the key Lua looks up on an instance, so h:Init() reaches _m_Init. The
			// calls must stay between BeginObjectRegister and EndObjectRegister, because they fill
			// the tables that the Begin call prepares.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetOpenId", _m_GetOpenId);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLevel", _m_SetLevel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetGameServer", _m_SetGameServer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChargeRequest", _m_ChargeRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChargeSuccess", _m_ChargeSuccess);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Purchase", _m_Purchase);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseItem", _m_UseItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Submit", _m_Submit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FaceBookLogin", _m_FaceBookLogin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GuestLogin", _m_GuestLogin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LogPayment", _m_LogPayment);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Log", _m_Log);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Count", _m_Count);
			
			
			// The null arguments attach no extra indexing hooks, so the method table filled above
			// is the whole instance interface.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The static side has __CreateInstance as the constructor Lua calls on the class; the
		    // trailing zeros register no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		/// <summary>
		/// Lua calls the class itself to run this, and the class occupies slot 1, so a stack top of
		/// exactly 1 means no constructor arguments were given. CS.SDK.TalkingDataHandler() builds
		/// an instance, while CS.SDK.TalkingDataHandler(5) has top 2, skips the branch and ends in
		/// the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					SDK.TalkingDataHandler gen_ret = new SDK.TalkingDataHandler();
					// Push wraps the new object as Lua userdata on the stack, and returning 1
					// tells Lua that this one value is the result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// The exception, stack trace included, is turned into a Lua error so the script
				// sees why construction failed.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to SDK.TalkingDataHandler constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Takes no arguments beyond the receiver and returns 0 values. If slot 1 maps to an object
        /// of another type, the cast throws InvalidCastException and the catch reports it as a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            

            
            
                
                    gen_to_be_invoked.Init(  );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// This is the only method callback here that hands a value back: the string from GetOpenId
        /// is pushed, and the count 1 makes it the Lua result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetOpenId(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    string gen_ret = gen_to_be_invoked.GetOpenId(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 is converted with xlua_tointeger to an int, so h:SetLevel(12) forwards 12; the
        /// Lua type is not checked first.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLevel(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
                int _level = LuaAPI.xlua_tointeger(L, 2);
                
                    gen_to_be_invoked.SetLevel( _level );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads slot 2 with lua_tostring without the nil-or-string test that the ChargeRequest
        /// branches apply.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetGameServer(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
                string _server = LuaAPI.lua_tostring(L, 2);
                
                    gen_to_be_invoked.SetGameServer( _server );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Picks an overload by stack size and fills any trailing arguments that were left off with
        /// string.Empty or 0. Only seven values pass every argument through.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChargeRequest(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
            
                // The count includes the receiver in slot 1, so a call with three Lua arguments
                // gives 4.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Branches are tried from seven values down to one. The string slots accept nil or
                // a string, while slots 4 and 6 must have Lua type number, so a numeric string
                // such as "9.99" fails here. A call matching no branch, for example eight values
                // or a number in slot 2, falls out of the try to the invalid-arguments error.
                if(gen_param_count == 7&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)) 
                {
                    string _orderId = LuaAPI.lua_tostring(L, 2);
                    string _iapId = LuaAPI.lua_tostring(L, 3);
                    double _currencyAmount = LuaAPI.lua_tonumber(L, 4);
                    string _currencyType = LuaAPI.lua_tostring(L, 5);
                    double _virtualCurrencyAmount = LuaAPI.lua_tonumber(L, 6);
                    string _paymentType = LuaAPI.lua_tostring(L, 7);
                    
                    gen_to_be_invoked.ChargeRequest( _orderId, _iapId, _currencyAmount, _currencyType, _virtualCurrencyAmount, _paymentType );
                    
                    
                    
                    return 0;
                }
                // With six arguments, the missing paymentType is filled with string.Empty.
                if(gen_param_count == 6&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER) 
                {
                    string _orderId = LuaAPI.lua_tostring(L, 2);
                    string _iapId = LuaAPI.lua_tostring(L, 3);
                    double _currencyAmount = LuaAPI.lua_tonumber(L, 4);
                    string _currencyType = LuaAPI.lua_tostring(L, 5);
                    double _virtualCurrencyAmount = LuaAPI.lua_tonumber(L, 6);
                    
                    gen_to_be_invoked.ChargeRequest( _orderId, _iapId, _currencyAmount, _currencyType, _virtualCurrencyAmount, string.Empty );
                    
                    
                    
                    return 0;
                }
                // With five values, virtualCurrencyAmount becomes 0 and paymentType becomes
                // string.Empty.
                if(gen_param_count == 5&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)) 
                {
                    string _orderId = LuaAPI.lua_tostring(L, 2);
                    string _iapId = LuaAPI.lua_tostring(L, 3);
                    double _currencyAmount = LuaAPI.lua_tonumber(L, 4);
                    string _currencyType = LuaAPI.lua_tostring(L, 5);
                    
                    gen_to_be_invoked.ChargeRequest( _orderId, _iapId, _currencyAmount, _currencyType, 0, string.Empty );
                    
                    
                    
                    return 0;
                }
                // Example: h:ChargeRequest("o1", "gem_pack", 9.99) has top 4 and passes the checks
                // on slots 2–4. It calls ChargeRequest("o1", "gem_pack", 9.99, "", 0, "").
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    string _orderId = LuaAPI.lua_tostring(L, 2);
                    string _iapId = LuaAPI.lua_tostring(L, 3);
                    double _currencyAmount = LuaAPI.lua_tonumber(L, 4);
                    
                    gen_to_be_invoked.ChargeRequest( _orderId, _iapId, _currencyAmount, string.Empty, 0, string.Empty );
                    
                    
                    
                    return 0;
                }
                // With three values, only orderId and iapId come from Lua; both amounts are 0 and
                // both remaining strings are empty.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    string _orderId = LuaAPI.lua_tostring(L, 2);
                    string _iapId = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.ChargeRequest( _orderId, _iapId, 0, string.Empty, 0, string.Empty );
                    
                    
                    
                    return 0;
                }
                // With two values, only orderId is read, and every later argument takes its
                // default.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _orderId = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.ChargeRequest( _orderId, string.Empty, 0, string.Empty, 0, string.Empty );
                    
                    
                    
                    return 0;
                }
                // A bare h:ChargeRequest() reaches here with only the receiver, so no type test is
                // needed and all six arguments are defaults.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.ChargeRequest( string.Empty, string.Empty, 0, string.Empty, 0, string.Empty );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch above matched and nothing threw.
            return LuaAPI.luaL_error(L, "invalid arguments to SDK.TalkingDataHandler.ChargeRequest!");
        }
        
        /// <summary>
        /// Forwards the string in slot 2 as the order id and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChargeSuccess(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
                string _orderId = LuaAPI.lua_tostring(L, 2);
                
                    gen_to_be_invoked.ChargeSuccess( _orderId );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads three slots in order: slot 2 through lua_tostring, slot 3 through xlua_tointeger
        /// and slot 4 through lua_tonumber. h:Purchase("sword", 2, 50) calls Purchase("sword", 2,
        /// 50.0).
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Purchase(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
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
        /// Slot 2 is the item string and slot 3 is converted to an int count. No overload or type
        /// check happens before the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UseItem(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
                string _item = LuaAPI.lua_tostring(L, 2);
                int _itemNumber = LuaAPI.xlua_tointeger(L, 3);
                
                    gen_to_be_invoked.UseItem( _item, _itemNumber );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Unlike the other callbacks, slot 2 is converted by translator.GetObject with CustomEvent
        /// as the target type. The result is then cast, so a value that does not yield a
        /// CustomEvent makes the cast throw, and the catch reports it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Submit(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
                SDK.TalkingDataHandler.CustomEvent _ce = (SDK.TalkingDataHandler.CustomEvent)translator.GetObject(L, 2, typeof(SDK.TalkingDataHandler.CustomEvent));
                
                    gen_to_be_invoked.Submit( _ce );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes slots 2, 3 and 4 as playerid, openid and opentoken in that order; swapping them
        /// in Lua is not detected.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FaceBookLogin(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
                string _playerid = LuaAPI.lua_tostring(L, 2);
                string _openid = LuaAPI.lua_tostring(L, 3);
                string _opentoken = LuaAPI.lua_tostring(L, 4);
                
                    gen_to_be_invoked.FaceBookLogin( _playerid, _openid, _opentoken );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the string in slot 2 as the player id.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GuestLogin(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
                string _playerid = LuaAPI.lua_tostring(L, 2);
                
                    gen_to_be_invoked.GuestLogin( _playerid );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 is the game account id and slot 3 the receipt, both read as strings without type
        /// checks.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LogPayment(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
                string _gameaccountId = LuaAPI.lua_tostring(L, 2);
                string _receipt = LuaAPI.lua_tostring(L, 3);
                
                    gen_to_be_invoked.LogPayment( _gameaccountId, _receipt );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two overloads are chosen by stack size: 2 values call Log(eventName) and 3 call
        /// Log(eventName, eventData), with each slot required to be nil or a string. h:Log("boss",
        /// 3) fails the string test on slot 3, and any other count ends in the invalid-arguments
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Log(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Log( _eventName );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    string _eventData = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.Log( _eventName, _eventData );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SDK.TalkingDataHandler.Log!");
        }
        
        /// <summary>
        /// Passes the string in slot 2 to Count and leaves nothing on the stack for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Count(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                SDK.TalkingDataHandler gen_to_be_invoked = (SDK.TalkingDataHandler)translator.FastGetCSObj(L, 1);
            
            
                string _eventName = LuaAPI.lua_tostring(L, 2);
                
                    gen_to_be_invoked.Count( _eventName );
                    
                    
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
