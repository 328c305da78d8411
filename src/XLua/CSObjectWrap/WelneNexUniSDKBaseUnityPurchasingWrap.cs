/*
 * Exposes a UnityPurchasing object to Lua scripts. __Register fills the instance method, getter
 * and setter tables and the class table, and each static callback below reads its arguments from
 * the Lua stack, calls into the C# object and pushes any result back. Instance callbacks fetch the
 * target from stack slot 1 through the translator bound to the Lua state, so Lua must call them
 * with colon syntax. The three decode functions are static and take their string at slot 1. Events
 * are exposed as functions that take "+" or "-" and a Lua function to add or remove a handler.
 * Every callback turns a C# exception into a Lua error that carries the exception text.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections.Generic;
    using XLua;

    /// <summary>
    /// Holds only static callbacks; the public constructor is empty and the class keeps no state of
    /// its own.
    /// </summary>
    public class WelneNexUniSDKBaseUnityPurchasingWrap
    {
        public WelneNexUniSDKBaseUnityPurchasingWrap()
        {
        }

        /// <summary>
        /// Must run for a Lua state before scripts in that state use the type; it resolves the
        /// translator bound to L so objects pushed later go through that same translator.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(WelneNex.UniSDK.Base.UnityPurchasing);
            // The last four numbers size the tables: no metamethods, 7 methods (Init, Purchase and
            // the five event functions), 3 getters and 2 setters. They must stay in step with the
            // registrations that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 2);
            // Index -3 is the method table, -2 the getter table and -1 the setter table left on
            // the stack by BeginObjectRegister; events go into the method table, so Lua calls them
            // like methods.
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "Purchase", _m_Purchase);
            Utils.RegisterFunc(L, -3, "onInitFinishedEvent", _e_onInitFinishedEvent);
            Utils.RegisterFunc(L, -3, "onPurchaseFlowStartedEvent", _e_onPurchaseFlowStartedEvent);
            Utils.RegisterFunc(L, -3, "onPurchaseSucceededEvent", _e_onPurchaseSucceededEvent);
            Utils.RegisterFunc(L, -3, "onPurchaseFailedEvent", _e_onPurchaseFailedEvent);
            Utils.RegisterFunc(L, -3, "onDeferredEvent", _e_onDeferredEvent);
            // inProgress gets a getter but no setter, so Lua can read it and has no registered way
            // to write it.
            Utils.RegisterFunc(L, -2, "inProgress", _g_get_inProgress);
            Utils.RegisterFunc(L, -2, "googlePlayPublicKey", _g_get_googlePlayPublicKey);
            Utils.RegisterFunc(L, -2, "positiveEvent", _g_get_positiveEvent);
            Utils.RegisterFunc(L, -1, "googlePlayPublicKey", _s_set_googlePlayPublicKey);
            Utils.RegisterFunc(L, -1, "positiveEvent", _s_set_positiveEvent);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class table gets __CreateInstance as its constructor and the three static decode
            // functions at index -4; both static getter and setter counts are zero.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
            Utils.RegisterFunc(L, -4, "DecodeReceipt", _m_DecodeReceipt_xlua_st_);
            Utils.RegisterFunc(L, -4, "DecodePayload", _m_DecodePayload_xlua_st_);
            Utils.RegisterFunc(L, -4, "DecodeJson", _m_DecodeJson_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Runs when Lua calls the class table. Slot 1 holds that table, so a count of exactly 1
        /// means no constructor arguments were passed; any extra argument skips the branch and
        /// reaches the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {

            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var obj = new WelneNex.UniSDK.Base.UnityPurchasing();
                    translator.Push(L, obj);

                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // The exception is concatenated through ToString, so the Lua error message
                // includes the exception type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver; if it holds a C# object of another type the cast throws
                // InvalidCastException, and the catch reports that as a Lua error.
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to the requested list type, and the result goes to
                // Init unchanged.
                System.Collections.Generic.List<WelneNex.UniSDK.Base.UnityPurchasing.CustomProduct> _list = (System.Collections.Generic.List<WelneNex.UniSDK.Base.UnityPurchasing.CustomProduct>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<WelneNex.UniSDK.Base.UnityPurchasing.CustomProduct>));

                gen_to_be_invoked.Init(_list);
                // Init has no return value, so zero results go back to Lua.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Purchase has two Lua call shapes, told apart by stack count: 3 slots mean receiver, item
        /// id and payload; 2 slots mean receiver and item id only.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Purchase(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);

                // Each string slot also accepts nil, which lua_tostring turns into a null string.
                // A number or table fails this type check and drops through to the
                // invalid-arguments error.
                if (gen_param_count == 3 && (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 3) || LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    string _itemId = LuaDLL.Lua.lua_tostring(L, 2);
                    string _payload = LuaDLL.Lua.lua_tostring(L, 3);

                    gen_to_be_invoked.Purchase(_itemId, _payload);

                    return 0;
                }
                // Example: obj:Purchase("gem") gives a count of 2, so this branch calls
                // Purchase("gem", string.Empty); obj:Purchase("gem", "x") matches the branch above
                // instead.
                if (gen_param_count == 2 && (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _itemId = LuaDLL.Lua.lua_tostring(L, 2);

                    gen_to_be_invoked.Purchase(_itemId, string.Empty);

                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached for any other shape, such as obj:Purchase() with one slot, four slots, or a
            // non-string argument.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing.Purchase!");
        }

        /// <summary>
        /// Registered on the class table, so Lua calls it with dot syntax and the receipt string
        /// sits at slot 1. The decoded value is pushed through the translator as one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DecodeReceipt_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string _receipt = LuaDLL.Lua.lua_tostring(L, 1);

                var gen_ret = WelneNex.UniSDK.Base.UnityPurchasing.DecodeReceipt(_receipt);
                translator.Push(L, gen_ret);

                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same static pattern as DecodeReceipt: the payload string is read from slot 1 and one
        /// converted result is pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DecodePayload_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string _payload = LuaDLL.Lua.lua_tostring(L, 1);

                var gen_ret = WelneNex.UniSDK.Base.UnityPurchasing.DecodePayload(_payload);
                translator.Push(L, gen_ret);

                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same static pattern again, for a JSON string at slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DecodeJson_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string _json = LuaDLL.Lua.lua_tostring(L, 1);

                var gen_ret = WelneNex.UniSDK.Base.UnityPurchasing.DecodeJson(_json);
                translator.Push(L, gen_ret);

                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Getters receive the instance at slot 1 and push one value; the return 1 after the try
        /// tells Lua one result is on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_inProgress(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);
                // The bool field is pushed as a Lua boolean.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.inProgress);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_googlePlayPublicKey(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);
                // The key is pushed as a Lua string.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.googlePlayPublicKey);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_positiveEvent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.positiveEvent);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


        /// <summary>
        /// Setters read the new value from slot 2, with the instance at slot 1, and return no
        /// results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_googlePlayPublicKey(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);
                // A nil in slot 2 comes back from lua_tostring as null, so the field can be
                // cleared from Lua this way.
                gen_to_be_invoked.googlePlayPublicKey = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_positiveEvent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false, so 0 or an
                // empty string sets positiveEvent to true.
                gen_to_be_invoked.positiveEvent = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Lua calls obj:onInitFinishedEvent("+", fn) to subscribe and obj:onInitFinishedEvent("-",
        /// fn) to unsubscribe; the operator sits at slot 2 and the handler at slot 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _e_onInitFinishedEvent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);

                // The delegate is built before the operator is checked, so when slot 3 gives no
                // delegate the "#3 need" error is raised even if slot 2 is also wrong.
                WelneNex.UniSDK.Base.UnityPurchasing.OnInitCallback gen_delegate = translator.GetDelegate<WelneNex.UniSDK.Base.UnityPurchasing.OnInitCallback>(L, 3);
                if (gen_delegate == null) return LuaDLL.Lua.luaL_error(L, "#3 need WelneNex.UniSDK.Base.UnityPurchasing.OnInitCallback!");

                // Only a count of exactly 3 with an operator string of "+" or "-" is accepted;
                // anything else falls to the invalid-arguments error below.
                if (gen_param_count == 3 && LuaDLL.Lua.xlua_is_eq_str(L, 2, "+"))
                {
                    gen_to_be_invoked.onInitFinishedEvent += gen_delegate;
                    return 0;
                }
                else if (gen_param_count == 3 && LuaDLL.Lua.xlua_is_eq_str(L, 2, "-"))
                {
                    gen_to_be_invoked.onInitFinishedEvent -= gen_delegate;
                    return 0;
                }
            }
            catch (System.Exception gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e); }
            LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing.onInitFinishedEvent!");
            return 0;
        }

        /// <summary>
        /// Same "+"/"-" protocol as onInitFinishedEvent, but the handler is wrapped as
        /// OnEventCallback; the three event functions after this one follow the same shape.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _e_onPurchaseFlowStartedEvent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);

                // OnEventCallback is a different delegate type from OnInitCallback, so the same
                // Lua function is converted to this type for the events that use it.
                WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback gen_delegate = translator.GetDelegate<WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback>(L, 3);
                if (gen_delegate == null) return LuaDLL.Lua.luaL_error(L, "#3 need WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback!");

                if (gen_param_count == 3 && LuaDLL.Lua.xlua_is_eq_str(L, 2, "+"))
                {
                    gen_to_be_invoked.onPurchaseFlowStartedEvent += gen_delegate;
                    return 0;
                }
                else if (gen_param_count == 3 && LuaDLL.Lua.xlua_is_eq_str(L, 2, "-"))
                {
                    gen_to_be_invoked.onPurchaseFlowStartedEvent -= gen_delegate;
                    return 0;
                }
            }
            catch (System.Exception gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e); }
            LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing.onPurchaseFlowStartedEvent!");
            return 0;
        }

        /// <summary>
        /// Subscribes or unsubscribes a handler on onPurchaseSucceededEvent with the same slot
        /// layout and checks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _e_onPurchaseSucceededEvent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);

                WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback gen_delegate = translator.GetDelegate<WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback>(L, 3);
                if (gen_delegate == null) return LuaDLL.Lua.luaL_error(L, "#3 need WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback!");

                if (gen_param_count == 3 && LuaDLL.Lua.xlua_is_eq_str(L, 2, "+"))
                {
                    gen_to_be_invoked.onPurchaseSucceededEvent += gen_delegate;
                    return 0;
                }
                else if (gen_param_count == 3 && LuaDLL.Lua.xlua_is_eq_str(L, 2, "-"))
                {
                    gen_to_be_invoked.onPurchaseSucceededEvent -= gen_delegate;
                    return 0;
                }
            }
            catch (System.Exception gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e); }
            LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing.onPurchaseSucceededEvent!");
            return 0;
        }

        /// <summary>
        /// Subscribes or unsubscribes a handler on onPurchaseFailedEvent with the same slot layout
        /// and checks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _e_onPurchaseFailedEvent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);

                WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback gen_delegate = translator.GetDelegate<WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback>(L, 3);
                if (gen_delegate == null) return LuaDLL.Lua.luaL_error(L, "#3 need WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback!");

                if (gen_param_count == 3 && LuaDLL.Lua.xlua_is_eq_str(L, 2, "+"))
                {
                    gen_to_be_invoked.onPurchaseFailedEvent += gen_delegate;
                    return 0;
                }
                else if (gen_param_count == 3 && LuaDLL.Lua.xlua_is_eq_str(L, 2, "-"))
                {
                    gen_to_be_invoked.onPurchaseFailedEvent -= gen_delegate;
                    return 0;
                }
            }
            catch (System.Exception gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e); }
            LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing.onPurchaseFailedEvent!");
            return 0;
        }

        /// <summary>
        /// Subscribes or unsubscribes a handler on onDeferredEvent with the same slot layout and
        /// checks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _e_onDeferredEvent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                WelneNex.UniSDK.Base.UnityPurchasing gen_to_be_invoked = (WelneNex.UniSDK.Base.UnityPurchasing)translator.FastGetCSObj(L, 1);

                WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback gen_delegate = translator.GetDelegate<WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback>(L, 3);
                if (gen_delegate == null) return LuaDLL.Lua.luaL_error(L, "#3 need WelneNex.UniSDK.Base.UnityPurchasing.OnEventCallback!");

                if (gen_param_count == 3 && LuaDLL.Lua.xlua_is_eq_str(L, 2, "+"))
                {
                    gen_to_be_invoked.onDeferredEvent += gen_delegate;
                    return 0;
                }
                else if (gen_param_count == 3 && LuaDLL.Lua.xlua_is_eq_str(L, 2, "-"))
                {
                    gen_to_be_invoked.onDeferredEvent -= gen_delegate;
                    return 0;
                }
            }
            catch (System.Exception gen_e) { return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e); }
            LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.UniSDK.Base.UnityPurchasing.onDeferredEvent!");
            return 0;
        }
    }
}
