/*
 * Exposes WelneNex.EZSound to Lua through XLua. __Register builds the instance-side table of
 * methods, getters and setters, plus a class table whose constructor is __CreateInstance. Each
 * static callback resolves the ObjectTranslator for the Lua state, takes the EZSound receiver from
 * stack slot 1, converts the remaining slots to C# values, calls the matching EZSound member and
 * returns how many values it pushed back. Overloaded members pick a branch by stack size and slot
 * types, while single-signature members convert slots without checking them. Any C# exception is
 * caught and raised again as a Lua error carrying the exception text.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Lua binding for WelneNex.EZSound: every entry point takes the Lua state, reads its
    /// arguments from the Lua stack and reports how many results it pushed.
    /// </summary>
    public class WelneNexEZSoundWrap 
    {
		public WelneNexEZSoundWrap()
		{
		}
		
        /// <summary>
        /// Runs once per Lua state to install the binding. The object table must be opened, filled
        /// and closed before the class table is opened, because the Begin/End pairs below work on
        /// the Lua stack in that order.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up per Lua state, so each state gets its own object
			// mapping. The same lookup opens every callback below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(WelneNex.EZSound);
			// The 10, 6 and 5 equal the counts of method, getter and setter registrations that
			// follow. Keep them in step when members are added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 6, 5, -1);
			
			// Method entries are called from Lua with colon syntax, e.g. sound:PlayBgm(clip),
			// which places the EZSound instance in slot 1 ahead of the arguments.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAudioListener", _m_SetAudioListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayBgm", _m_PlayBgm);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PauseBgm", _m_PauseBgm);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnPauseBgm", _m_UnPauseBgm);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopBgm", _m_StopBgm);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayEfx", _m_PlayEfx);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddAudioSource", _m_AddAudioSource);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAudioSource", _m_GetAudioSource);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveAudioSource", _m_RemoveAudioSource);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Play", _m_Play);
			
			
			// audioSource gets a getter but no setter below, so Lua code can read it but has no
			// entry point here for assigning it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "audioSource", _g_get_audioSource);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SpatialBlend", _g_get_SpatialBlend);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BgmActive", _g_get_BgmActive);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BgmVolume", _g_get_BgmVolume);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EfxActive", _g_get_EfxActive);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EfxVolume", _g_get_EfxVolume);
            
			// Each setter name matches a getter above, so these five properties can be both read
			// and written from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SpatialBlend", _s_set_SpatialBlend);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BgmActive", _s_set_BgmActive);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BgmVolume", _s_set_BgmVolume);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EfxActive", _s_set_EfxActive);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EfxVolume", _s_set_EfxVolume);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Handing __CreateInstance to the class registration is what lets Lua construct a new
		    // EZSound by calling the class.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    WelneNex.EZSound gen_ret = new WelneNex.EZSound();
                    // The new object is pushed through the translator so Lua receives a handle to
                    // the C# instance. Returning 1 tells Lua there is one result.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error, so the Lua caller sees the full exception text
                // rather than a C# crash crossing the native boundary.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.EZSound constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetAudioListener(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // A failing cast, or a later call on a missing receiver, throws here. The catch
                // converts that into a Lua error instead of letting it escape.
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                
                {
                    UnityEngine.GameObject _listener = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                    gen_to_be_invoked.SetAudioListener( _listener );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayBgm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
            
            
            
            
            
            
            
            
                
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // The loop flag must be a real Lua boolean. Passing nil or 1 in slot 3 makes every
                // branch fail and ends in the invalid-arguments error rather than a coerced value.
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.AudioClip>(L, 2)&& LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 3)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4)) 
                {
                    UnityEngine.AudioClip _clip = (UnityEngine.AudioClip)translator.GetObject(L, 2, typeof(UnityEngine.AudioClip));
                    bool _loop = LuaDLL.Lua.lua_toboolean(L, 3);
                    // Lua numbers are doubles, so the volume multiple is narrowed to float before
                    // the call.
                    float _volumeMultiple = (float)LuaDLL.Lua.lua_tonumber(L, 4);
                    
                    gen_to_be_invoked.PlayBgm( _clip, _loop, _volumeMultiple );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.AudioClip>(L, 2)&& LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 3)) 
                {
                    UnityEngine.AudioClip _clip = (UnityEngine.AudioClip)translator.GetObject(L, 2, typeof(UnityEngine.AudioClip));
                    bool _loop = LuaDLL.Lua.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.PlayBgm( _clip, _loop );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.AudioClip>(L, 2)) 
                {
                    UnityEngine.AudioClip _clip = (UnityEngine.AudioClip)translator.GetObject(L, 2, typeof(UnityEngine.AudioClip));
                    
                    gen_to_be_invoked.PlayBgm( _clip );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched, for example a clip in slot 2 that Assignable
            // rejects, or a stack of 1 or 5 values.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.EZSound.PlayBgm!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PauseBgm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
            
            
            
                
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 2&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2)) 
                {
                    // The delta time arrives as a Lua double and is narrowed to float.
                    float _deltaTime = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.PauseBgm( _deltaTime );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.PauseBgm(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.EZSound.PauseBgm!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnPauseBgm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
            
            
            
                
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 2&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2)) 
                {
                    float _deltaTime = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.UnPauseBgm( _deltaTime );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.UnPauseBgm(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.EZSound.UnPauseBgm!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StopBgm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
            
            
            
                
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 2&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2)) 
                {
                    float _deltaTime = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.StopBgm( _deltaTime );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.StopBgm(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.EZSound.StopBgm!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayEfx(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
            
            
            
            
            
            
            
            
            
                
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.AudioClip>(L, 2)) 
                {
                    UnityEngine.AudioClip _clip = (UnityEngine.AudioClip)translator.GetObject(L, 2, typeof(UnityEngine.AudioClip));
                    
                    gen_to_be_invoked.PlayEfx( _clip );
                    
                    
                    
                    return 0;
                }
                // Both slots are checked before conversion, so a table or value the translator
                // cannot treat as a Vector3 leads to the invalid-arguments error rather than an
                // exception.
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.AudioClip>(L, 2)&& translator.Assignable<UnityEngine.Vector3>(L, 3)) 
                {
                    UnityEngine.AudioClip _clip = (UnityEngine.AudioClip)translator.GetObject(L, 2, typeof(UnityEngine.AudioClip));
                    // Vector3 is a struct, so it is filled through an out parameter rather than
                    // fetched as an object and cast.
                    UnityEngine.Vector3 _position;translator.Get(L, 3, out _position);
                    
                    gen_to_be_invoked.PlayEfx( _clip, _position );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WelneNex.EZSound.PlayEfx!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddAudioSource(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                
                {
                    UnityEngine.GameObject _audioSourceParent = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                        UnityEngine.AudioSource gen_ret = gen_to_be_invoked.AddAudioSource( _audioSourceParent );
                        // The result goes back through the translator so Lua receives the C#
                        // AudioSource object itself.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetAudioSource(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                
                {
                    UnityEngine.GameObject _audioSourceParent = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                        UnityEngine.AudioSource gen_ret = gen_to_be_invoked.GetAudioSource( _audioSourceParent );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RemoveAudioSource(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                
                {
                    UnityEngine.GameObject _audioSourceParent = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                    gen_to_be_invoked.RemoveAudioSource( _audioSourceParent );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Play(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                
                {
                    UnityEngine.GameObject _audioSourceParent = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    UnityEngine.AudioClip _clip = (UnityEngine.AudioClip)translator.GetObject(L, 3, typeof(UnityEngine.AudioClip));
                    
                    gen_to_be_invoked.Play( _audioSourceParent, _clip );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_audioSource(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // The AudioSource is pushed as an object reference through the translator, not
                // converted to a Lua primitive.
                translator.Push(L, gen_to_be_invoked.audioSource);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SpatialBlend(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // The float is widened to a Lua double when pushed, so Lua sees the same value
                // with no loss.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.SpatialBlend);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BgmActive(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // Pushed as a genuine Lua boolean, so Lua tests such as if sound.BgmActive work
                // directly.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.BgmActive);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BgmVolume(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // Widened from float to a Lua double, as with SpatialBlend.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.BgmVolume);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EfxActive(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean, matching BgmActive.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.EfxActive);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EfxVolume(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // Widened from float to a Lua double, like the other volume getter.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.EfxVolume);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SpatialBlend(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // The type of slot 2 is not checked. Under Lua rules lua_tonumber turns a numeric
                // string such as "0.5" into 0.5 and any other non-number into 0, so
                // sound.SpatialBlend = "x" stores 0.
                gen_to_be_invoked.SpatialBlend = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_BgmActive(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // Under Lua truthiness only nil and false give false, so sound.BgmActive = 0
                // stores true.
                gen_to_be_invoked.BgmActive = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_BgmVolume(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // As with SpatialBlend, a non-numeric value stores 0 rather than raising an error,
                // and the double is narrowed to float.
                gen_to_be_invoked.BgmVolume = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_EfxActive(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // Same Lua truthiness rule as BgmActive: any value other than nil or false,
                // including 0 or an empty string, sets EfxActive to true.
                gen_to_be_invoked.EfxActive = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_EfxVolume(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZSound gen_to_be_invoked = (WelneNex.EZSound)translator.FastGetCSObj(L, 1);
                // Converted the same way as BgmVolume, so an unconvertible value becomes 0.
                gen_to_be_invoked.EfxVolume = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
