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
    public class SDKTalkingDataHandlerCustomEventWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SDK.TalkingDataHandler.CustomEvent);
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 3, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetNormetiaAnalysisData", _m_SetNormetiaAnalysisData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "eventName", _g_get_eventName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EventData", _g_get_EventData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "str_EventData", _g_get_str_EventData);
            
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
                
                int __cl_gen_param_count = LuaAPI.lua_gettop(L);
                if(__cl_gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _talkingDataEventName = LuaAPI.lua_tostring(L, 2);
                    
                    SDK.TalkingDataHandler.CustomEvent __cl_gen_ret = new SDK.TalkingDataHandler.CustomEvent(_talkingDataEventName);
                    translator.Push(L, __cl_gen_ret);
                        
                    return 1;
                }
                if(__cl_gen_param_count == 1)
                {
                    
                    SDK.TalkingDataHandler.CustomEvent __cl_gen_ret = new SDK.TalkingDataHandler.CustomEvent(string.Empty);
                    translator.Push(L, __cl_gen_ret);
                        
                    return 1;
                }
                
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SDK.TalkingDataHandler.CustomEvent constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetData(RealStatePtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.TalkingDataHandler.CustomEvent _obj = (SDK.TalkingDataHandler.CustomEvent)translator.FastGetCSObj(L, 1);
                    string _paramName = LuaAPI.lua_tostring(L, 2);
                    object _value = translator.GetObject(L, 3, typeof(object));
                    
                    _obj.SetData( _paramName, _value );
                    
                    
                    
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetNormetiaAnalysisData(RealStatePtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.TalkingDataHandler.CustomEvent _obj = (SDK.TalkingDataHandler.CustomEvent)translator.FastGetCSObj(L, 1);
                    string _paramName = LuaAPI.lua_tostring(L, 2);
                    string _value = LuaAPI.lua_tostring(L, 3);
                    
                    _obj.SetNormetiaAnalysisData( _paramName, _value );
                    
                    
                    
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Clear(RealStatePtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.TalkingDataHandler.CustomEvent _obj = (SDK.TalkingDataHandler.CustomEvent)translator.FastGetCSObj(L, 1);
                _obj.Clear(  );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_eventName(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.TalkingDataHandler.CustomEvent _obj = (SDK.TalkingDataHandler.CustomEvent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, _obj.eventName);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_EventData(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.TalkingDataHandler.CustomEvent _obj = (SDK.TalkingDataHandler.CustomEvent)translator.FastGetCSObj(L, 1);
                translator.Push(L, _obj.EventData);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_str_EventData(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SDK.TalkingDataHandler.CustomEvent _obj = (SDK.TalkingDataHandler.CustomEvent)translator.FastGetCSObj(L, 1);
                translator.Push(L, _obj.str_EventData);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
    }
}
