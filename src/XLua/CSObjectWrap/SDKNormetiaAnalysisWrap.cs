#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;
using System;


namespace XLua.CSObjectWrap
{
    public class SDKNormetiaAnalysisWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SDK.NormetiaAnalysis);
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetOpenId", _m_GetOpenId);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FaceBookLogin", _m_FaceBookLogin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GuestLogin", _m_GuestLogin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LogPayment", _m_LogPayment);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Log", _m_Log);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Count", _m_Count);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Submit", _m_Submit);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    SDK.NormetiaAnalysis __cl_gen_ret = new SDK.NormetiaAnalysis();
                    translator.Push(L, __cl_gen_ret);
                        
                    return 1;
                }
                
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SDK.NormetiaAnalysis constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetOpenId(RealStatePtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.NormetiaAnalysis _obj = (SDK.NormetiaAnalysis)translator.FastGetCSObj(L, 1);
                string __cl_gen_ret = _obj.GetOpenId(  );
                LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                return 1;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_FaceBookLogin(RealStatePtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.NormetiaAnalysis _obj = (SDK.NormetiaAnalysis)translator.FastGetCSObj(L, 1);
                    string _playerid = LuaAPI.lua_tostring(L, 2);
                    string _openid = LuaAPI.lua_tostring(L, 3);
                    string _opentoken = LuaAPI.lua_tostring(L, 4);
                    
                    _obj.FaceBookLogin( _playerid, _openid, _opentoken );
                    
                    
                    
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GuestLogin(RealStatePtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.NormetiaAnalysis _obj = (SDK.NormetiaAnalysis)translator.FastGetCSObj(L, 1);
                    string _playerid = LuaAPI.lua_tostring(L, 2);
                    
                    _obj.GuestLogin( _playerid );
                    
                    
                    
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_LogPayment(RealStatePtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.NormetiaAnalysis _obj = (SDK.NormetiaAnalysis)translator.FastGetCSObj(L, 1);
                    string _gameaccountId = LuaAPI.lua_tostring(L, 2);
                    string _receipt = LuaAPI.lua_tostring(L, 3);
                    
                    _obj.LogPayment( _gameaccountId, _receipt );
                    
                    
                    
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Log(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                int __cl_gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__cl_gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    SDK.NormetiaAnalysis _obj = (SDK.NormetiaAnalysis)translator.FastGetCSObj(L, 1);
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    
                    _obj.Log( _eventName );
                    
                    
                    
                    return 0;
                }
                if(__cl_gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    SDK.NormetiaAnalysis _obj = (SDK.NormetiaAnalysis)translator.FastGetCSObj(L, 1);
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    string _eventData = LuaAPI.lua_tostring(L, 3);
                    
                    _obj.Log( _eventName, _eventData );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to SDK.NormetiaAnalysis.Log!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Count(RealStatePtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.NormetiaAnalysis _obj = (SDK.NormetiaAnalysis)translator.FastGetCSObj(L, 1);
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    
                    _obj.Count( _eventName );
                    
                    
                    
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Submit(RealStatePtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.NormetiaAnalysis _obj = (SDK.NormetiaAnalysis)translator.FastGetCSObj(L, 1);
                    SDK.DataAnalysisHandler.CustomEvent customEvent = (SDK.DataAnalysisHandler.CustomEvent)translator.GetObject(L, 2, typeof(SDK.DataAnalysisHandler.CustomEvent));
                    
                    _obj.Submit( customEvent );
                    
                    
                    
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
