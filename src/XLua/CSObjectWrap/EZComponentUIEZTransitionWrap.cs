/*
 * Exposes EZComponent.UI.EZTransition to Lua through xLua. __Register fills the instance metatable
 * with six event-handler methods plus getters and setters for transitionType and four Vector3
 * scale fields, then registers a class table whose constructor is __CreateInstance. Each callback
 * finds the ObjectTranslator for the Lua state, reads the target object from stack slot 1 and any
 * argument from slot 2, calls into C#, and returns how many results it left on the Lua stack. A C#
 * exception inside a callback is caught and passed to luaL_error with the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class EZComponentUIEZTransitionWrap
    {
        private static XLua.LuaDLL.lua_CSFunction New_ = null; 
		private static XLua.LuaDLL.lua_CSFunction m_OnPointerEnter_ = null; 
		private static XLua.LuaDLL.lua_CSFunction m_OnPointerExit_ = null; 
		private static XLua.LuaDLL.lua_CSFunction m_OnPointerDown_ = null; 
		private static XLua.LuaDLL.lua_CSFunction m_OnPointerUp_ = null; 
		private static XLua.LuaDLL.lua_CSFunction m_OnSelect_ = null; 
		private static XLua.LuaDLL.lua_CSFunction m_OnDeselect_ = null; 
		
		private static XLua.LuaDLL.lua_CSFunction get_transitionType_ = null;
		private static XLua.LuaDLL.lua_CSFunction get_normalScale_ = null;
		private static XLua.LuaDLL.lua_CSFunction get_highlightedScale_ = null;
		private static XLua.LuaDLL.lua_CSFunction get_pressedScale_ = null;
		private static XLua.LuaDLL.lua_CSFunction get_disabledScale_ = null;
		
		private static XLua.LuaDLL.lua_CSFunction set_transitionType_ = null;
		private static XLua.LuaDLL.lua_CSFunction set_normalScale_ = null;
		private static XLua.LuaDLL.lua_CSFunction set_highlightedScale_ = null;
		private static XLua.LuaDLL.lua_CSFunction set_pressedScale_ = null;
		private static XLua.LuaDLL.lua_CSFunction set_disabledScale_ = null;
		

        
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EZComponent.UI.EZTransition);
			// The counts are 0 metamethods, 6 methods, 5 getters and 5 setters, matching the
			// RegisterFunc calls below, so keep them in step when adding or removing a member.
			Utils.BeginObjectRegister(type, L, translator, 0, 6, 5, 5, -1);
			
			
			
			// Method entries are what Lua reaches with a colon call such as t:OnPointerEnter(ev),
			// which places t in slot 1 and ev in slot 2 for the callback.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPointerEnter", m_OnPointerEnter);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPointerExit", m_OnPointerExit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPointerDown", m_OnPointerDown);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPointerUp", m_OnPointerUp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnSelect", m_OnSelect);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDeselect", m_OnDeselect);
			
			// Getter entries run when Lua reads a field, so t.normalScale calls get_normalScale
			// with t in slot 1.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "transitionType", get_transitionType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "normalScale", get_normalScale);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "highlightedScale", get_highlightedScale);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "pressedScale", get_pressedScale);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "disabledScale", get_disabledScale);
            
			// Setter entries run on field assignment, so t.normalScale = v calls set_normalScale
			// with t in slot 1 and v in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "transitionType", set_transitionType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "normalScale", set_normalScale);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "highlightedScale", set_highlightedScale);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "pressedScale", set_pressedScale);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "disabledScale", set_disabledScale);
            
			// Closes the instance metatable, and the remaining optional arguments are all left
			// null.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The trailing counts give the class table one field and no static getters or setters,
		    // and none are registered before EndClassRegister.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// When Lua calls the class table as EZTransition(), the table itself is the only
				// stack entry, so a top of 1 means no constructor arguments. EZTransition(x) gives
				// a top of 2, skips this branch and ends at the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					EZComponent.UI.EZTransition gen_ret = new EZComponent.UI.EZTransition();
					// The new object is pushed so Lua receives it, and returning 1 reports that
					// single result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// The message is "c# exception:" followed by the exception's ToString text, so Lua
				// sees the C# type and message.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count was not 1, since any exception in the try block
            // returns earlier through the catch.
            return LuaAPI.luaL_error(L, "invalid arguments to EZComponent.UI.EZTransition constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int m_OnPointerEnter(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 holds the object the method is called on. If it resolves to an object of
			    // another type, the cast throws; if it resolves to null, the call below throws.
			    // Either way the catch turns the exception into a Lua error.
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to the parameter type the target method expects.
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                gen_to_be_invoked.OnPointerEnter( eventData );
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The C# method returns nothing, so 0 tells Lua no results were pushed.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int m_OnPointerExit(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                // Same slot layout and error handling as m_OnPointerEnter, only the invoked
                // handler differs.
                gen_to_be_invoked.OnPointerExit( eventData );
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int m_OnPointerDown(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                // Follows the pattern of m_OnPointerEnter, with the object in slot 1 and
                // PointerEventData in slot 2.
                gen_to_be_invoked.OnPointerDown( eventData );
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int m_OnPointerUp(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                // Follows the pattern of m_OnPointerEnter, with the object in slot 1 and
                // PointerEventData in slot 2.
                gen_to_be_invoked.OnPointerUp( eventData );
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int m_OnSelect(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                // The argument is read as BaseEventData rather than PointerEventData, matching the
                // parameter type OnSelect takes.
                UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.BaseEventData));
                gen_to_be_invoked.OnSelect( arg0 );
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int m_OnDeselect(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                // As in m_OnSelect, slot 2 is read as BaseEventData before the handler is invoked.
                UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.BaseEventData));
                gen_to_be_invoked.OnDeselect( arg0 );
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_transitionType(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                // transitionType is of the nested TransitionType type and goes through the generic
                // Push, unlike the scale fields, which use the Vector3-specific push.
                translator.Push(L, gen_to_be_invoked.transitionType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the field's current content, is returned to Lua.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_normalScale(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                // Vector3 is a struct, so Lua receives the value as it is at this moment. Changing
                // a component of it in Lua, such as v.x = 2, leaves the field unchanged until the
                // whole vector is assigned back through set_normalScale.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.normalScale);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_highlightedScale(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                // Same as get_normalScale, pushing highlightedScale with the Vector3-specific push
                // and returning one result.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.highlightedScale);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_pressedScale(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                // Same as get_normalScale, for pressedScale.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.pressedScale);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_disabledScale(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                // Same as get_normalScale, for disabledScale.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.disabledScale);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_transitionType(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                // The new value comes from slot 2 and is converted to TransitionType by the
                // translator's Get. If the conversion throws, the catch reports it and the field
                // keeps its old value, because the assignment never runs.
                EZComponent.UI.EZTransition.TransitionType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.transitionType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because a Lua assignment expects no results.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_normalScale(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                // The Vector3 is read from slot 2 into a local struct, and the assignment copies
                // it into the field, so later changes to the Lua-side value do not reach the
                // component.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.normalScale = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_highlightedScale(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				// Same as set_normalScale, writing highlightedScale.
				gen_to_be_invoked.highlightedScale = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_pressedScale(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				// Same as set_normalScale, writing pressedScale.
				gen_to_be_invoked.pressedScale = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_disabledScale(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EZComponent.UI.EZTransition gen_to_be_invoked = (EZComponent.UI.EZTransition)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				// Same as set_normalScale, writing disabledScale. An exception raised before this
				// line leaves the field unchanged.
				gen_to_be_invoked.disabledScale = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
