/*
 * Lets Lua scripts create, read, change and call SoundController objects through xLua. __Register
 * fills the instance metatable with method, event, getter and setter entries, then fills the class
 * table with a constructor, a type field and a static Instance getter. Every callback looks up the
 * ObjectTranslator for the Lua state, takes the target object from stack slot 1, reads any further
 * arguments from slot 2 onward, calls the C# member and returns how many values it pushed.
 * Overloads are chosen by argument count and Lua type, and left-out trailing arguments get fixed
 * defaults. C# exceptions become Lua errors.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members: the registration entry point and one Lua-callable function per
    /// exposed constructor, method, event, getter and setter, each with the lua_CSFunction
    /// signature so the native Lua side can call it.
    /// </summary>
    public class SoundControllerWrap
    {
        /// <summary>
        /// Registration runs in two bracketed blocks: object members between BeginObjectRegister
        /// and EndObjectRegister, then class members between BeginClassRegister and
        /// EndClassRegister. Each entry has to be registered inside its own block.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Each Lua state has its own translator, so it is looked up from the pool by L rather
            // than kept in a field; every callback below opens with the same lookup.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SoundController);
			// The counts 0, 14, 15 and 4 match the entries registered below: no meta-methods, 14
			// method entries (13 methods plus the onMusicPlaying event function), 15 getters and 4
			// setters. Adding or removing an entry means changing the matching count.
			Utils.BeginObjectRegister(type, L, translator, 0, 14, 15, 4, -1);
			
			
					// These names are the keys Lua code uses with colon syntax, for example
					// obj:SetBgList(), which places obj in slot 1 where each callback expects it.
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBgList", _m_SetBgList);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayRandomBackground", _m_PlayRandomBackground);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayBackground", _m_PlayBackground);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBackgroundProgress", _m_SetBackgroundProgress);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "PauseBackground", _m_PauseBackground);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopBackground", _m_StopBackground);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopSong", _m_StopSong);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMusicVolume", _m_SetMusicVolume);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBackVolume", _m_SetBackVolume);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetVolume", _m_ResetVolume);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddSoundEffect", _m_AddSoundEffect);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlaySoundEffect", _m_PlaySoundEffect);
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "Silent", _m_Silent);
					// The event is registered as a method, so Lua subscribes by calling
					// obj:onMusicPlaying("+", fn) and unsubscribes with "-"; _e_onMusicPlaying
					// handles both.
					Utils.RegisterFunc(L, Utils.METHOD_IDX, "onMusicPlaying", _e_onMusicPlaying);
			
			
			// Getters run when Lua reads a field, as in obj.BgAudio. A member registered here but
			// not among the four setters below, such as Clip or CurrBgMusicID, cannot be assigned
			// from Lua through this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPlayeringShortClip", _g_get_IsPlayeringShortClip);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPlayingAccompany", _g_get_IsPlayingAccompany);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Clip", _g_get_Clip);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MusicClip", _g_get_MusicClip);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BgAudio", _g_get_BgAudio);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MusicAudioOrigin", _g_get_MusicAudioOrigin);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MusicAudioAccompany", _g_get_MusicAudioAccompany);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EffectAudio", _g_get_EffectAudio);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentAudio", _g_get_CurrentAudio);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentMusicAudio", _g_get_CurrentMusicAudio);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UserSound", _g_get_UserSound);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrBgMusicID", _g_get_CurrBgMusicID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mSoundEffectVolume", _g_get_mSoundEffectVolume);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mBgMusics", _g_get_mBgMusics);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mBgNames", _g_get_mBgNames);
			
			// Only these four members accept assignment from Lua, as in obj.mSoundEffectVolume =
			// 0.5; each setter reads the new value from slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsPlayeringShortClip", _s_set_IsPlayeringShortClip);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mSoundEffectVolume", _s_set_mSoundEffectVolume);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mBgMusics", _s_set_mBgMusics);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mBgNames", _s_set_mBgNames);
            
			// Passes null for all five optional arguments, so nothing is supplied beyond the
			// entries registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// The counts 1, 1 and 0 match the class-side entries: one field
			// (UnderlyingSystemType), one static getter (Instance) and no static setters.
			// __CreateInstance becomes the constructor that Lua reaches through the class table.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 0);
			// Lets Lua scripts reach the System.Type of SoundController from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SoundController));
			
			
			// Instance is read on the class table, not on an object, so its getter takes no object
			// from slot 1.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        /// <summary>
        /// Constructor callback: only the form with no user arguments is accepted. It creates a new
        /// SoundController and pushes it as the single result; any other argument count falls
        /// through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				// The stack holds one value for a call without arguments, because the call passes
				// the class table itself first. A call such as SoundController(5) gives a count of
				// 2 and is rejected.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					var gen_ret = new SoundController();
					translator.Push(L, gen_ret);
					
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Exceptions are reported to Lua as an error whose message starts with "c#
				// exception:" followed by the exception text. luaL_error raises the Lua error, and
				// its result is returned by convention; every catch block below works the same
				// way.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when no constructor form matched the arguments.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SoundController constructor!");
            
        }
		
        /// <summary>
        /// Calls SetBgList on the object in slot 1. Any extra arguments are ignored, and nothing is
        /// returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetBgList(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds the object the method was called on. It is read before the try block,
			// so only exceptions thrown by the call itself are turned into Lua errors below.
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    
                    gen_to_be_invoked.SetBgList(  );
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results, so obj:SetBgList()
                    // evaluates to nothing.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Two forms are accepted from Lua. obj:PlayRandomBackground() uses a delay of 0, and
        /// obj:PlayRandomBackground(d) passes d when d is a number. Any other shape raises the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayRandomBackground(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
            
            
                // The count includes the object in slot 1, so a call with one explicit argument
                // gives 2.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try {
            
                // The longer form is tested first. A number such as 1.5 is read with lua_tonumber
                // and narrowed to float before the call.
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    float _delay = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.PlayRandomBackground( _delay );
                    
                    
                    
                    return 0;
                }
                // With no explicit argument, the fixed default delay 0f is supplied.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.PlayRandomBackground( 0f );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // obj:PlayRandomBackground("2") ends here, for example, because the type test accepts
            // only Lua numbers and rejects numeric strings.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SoundController.PlayRandomBackground!");
        }
        
        /// <summary>
        /// Two forms, told apart by count and Lua type: (id, autoPlayNext, delay) and (id,
        /// autoPlayNext) with a delay of 0. The second argument must be a real boolean, so passing
        /// nil or 1 there ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayBackground(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try {
            
                // Four stack values means the object plus all three arguments. Each slot's Lua
                // type must match exactly before anything is converted.
                if(gen_param_count == 4&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN&& LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    // The number in slot 2 is converted with xlua_tointeger to the int id.
                    int backMusicID = LuaDLL.Lua.xlua_tointeger(L, 2);
                    bool autoPlayNext = LuaDLL.Lua.lua_toboolean(L, 3);
                    float _delay = (float)LuaDLL.Lua.lua_tonumber(L, 4);
                    
                    gen_to_be_invoked.PlayBackground( backMusicID, autoPlayNext, _delay );
                    
                    
                    
                    return 0;
                }
                // Trace of obj:PlayBackground(3, true): the count is 3, slot 2 is a number and
                // slot 3 is a boolean, so this branch calls PlayBackground(3, true, 0f).
                if(gen_param_count == 3&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    int backMusicID = LuaDLL.Lua.xlua_tointeger(L, 2);
                    bool autoPlayNext = LuaDLL.Lua.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.PlayBackground( backMusicID, autoPlayNext, 0f );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SoundController.PlayBackground!");
        }
        
        /// <summary>
        /// There is one form and no count or type check. Slot 2 is read with lua_tonumber, which
        /// gives 0 for an absent or non-numeric value, so obj:SetBackgroundProgress() passes 0f,
        /// while the numeric string "0.5" is converted to 0.5.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetBackgroundProgress(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                {
                    float _delay = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.SetBackgroundProgress( _delay );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls PauseBackground on the object in slot 1 with no arguments and returns no values;
        /// extra arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PauseBackground(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    
                    gen_to_be_invoked.PauseBackground(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Same shape as PauseBackground: no arguments are read and no values are returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopBackground(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    
                    gen_to_be_invoked.StopBackground(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Same shape as PauseBackground, calling StopSong.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopSong(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    
                    gen_to_be_invoked.StopSong(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Reads the ratio from slot 2 with lua_tonumber and passes it as a float. Count and type
        /// are not checked, so an absent argument gives 0 and obj:SetMusicVolume() calls
        /// SetMusicVolume(0f).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetMusicVolume(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
            
            
                    float volumeRatio = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.SetMusicVolume( volumeRatio );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Same conversion as SetMusicVolume, applied to SetBackVolume.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetBackVolume(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
            
            
                    float volumeRatio = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.SetBackVolume( volumeRatio );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls ResetVolume with no arguments and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetVolume(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    
                    gen_to_be_invoked.ResetVolume(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Stores a clip under an id: slot 2 becomes a uint through xlua_touint, and slot 3 becomes
        /// an AudioClip through the translator. Neither the count nor the types are checked first.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddSoundEffect(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
            
            
                    uint id = LuaDLL.Lua.xlua_touint(L, 2);
                    // The explicit cast means that a non-null result of another type would throw
                    // InvalidCastException, which the catch block reports as a Lua error.
                    UnityEngine.AudioClip clip = (UnityEngine.AudioClip)translator.GetObject(L, 3, typeof(UnityEngine.AudioClip));
                    
                    gen_to_be_invoked.AddSoundEffect( id, clip );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Plays the effect whose id is read from slot 2 as a uint; like AddSoundEffect, it checks
        /// no arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlaySoundEffect(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
            
            
                    uint sndid = LuaDLL.Lua.xlua_touint(L, 2);
                    
                    gen_to_be_invoked.PlaySoundEffect( sndid );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Two forms: obj:Silent(flag, volume) and obj:Silent(flag), the second passing the fixed
        /// volume 100f. In both, the flag must be a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Silent(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try {
            
                // Tested before the two-value form; the number in slot 3 is narrowed to float.
                if(gen_param_count == 3&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    bool sound = LuaDLL.Lua.lua_toboolean(L, 2);
                    float volume = (float)LuaDLL.Lua.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.Silent( sound, volume );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool sound = LuaDLL.Lua.lua_toboolean(L, 2);
                    
                    // For example, obj:Silent(true) has a count of 2 and a boolean in slot 2, so
                    // this branch calls Silent(true, 100f).
                    gen_to_be_invoked.Silent( sound, 100f );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for shapes such as obj:Silent() or obj:Silent(1, 50), where slot 2 is not a
            // boolean or the count is neither 2 nor 3.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SoundController.Silent!");
        }
        
        
        /// <summary>
        /// Adds or removes a Lua function as an onMusicPlaying handler, called as
        /// obj:onMusicPlaying("+", fn) or obj:onMusicPlaying("-", fn). Slot 2 must hold a
        /// one-character string, and slot 3 must hold something the translator can turn into an
        /// OnFloatChange delegate.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onMusicPlaying(System.IntPtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            try {
                    // The delegate is taken from slot 3 before the count is checked. A call
                    // without a usable handler therefore fails with the "#3 need OnFloatChange!"
                    // message, even when the count is also wrong.
                    OnFloatChange gen_delegate = translator.GetDelegate<OnFloatChange>(L, 3);
                    if(gen_delegate == null) {
                        return LuaDLL.Lua.luaL_error(L, "#3 need OnFloatChange!");
                    }
                // Three values are required: the object, the operator string and the handler.
                if(gen_param_count == 3)
                {
                    
                    IntPtr gen_str;
                    IntPtr gen_str_len;
                    // lua_tolstring gives a pointer to the string's bytes and its length. A length
                    // other than 1, such as "+=", makes the call fall through to the
                    // invalid-arguments error.
                    gen_str = LuaDLL.Lua.lua_tolstring(L, 2, out gen_str_len);
                    if(gen_str != System.IntPtr.Zero && gen_str_len.ToInt32() == 1)
                    {
                        // The single byte is read straight from the native string memory, without
                        // building a C# string.
                        byte gen_op = System.Runtime.InteropServices.Marshal.ReadByte(gen_str);
                        if(gen_op == 43)//'+'
                        {
                            gen_to_be_invoked.onMusicPlaying += gen_delegate;
                            return 0;
                        }
                        
                        if(gen_op == 45)//'-'
                        {
                            gen_to_be_invoked.onMusicPlaying -= gen_delegate;
                            return 0;
                        }
                        
                    }
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SoundController.onMusicPlaying!");
        }
        
        /// <summary>
        /// Static getter for SoundController.Instance: it reads nothing from the stack, pushes the
        /// current value and returns 1 result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    translator.Push(L, SoundController.Instance);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Instance getters take the object from slot 1 and push the member value, here as a Lua
        /// boolean. Returning 1 tells Lua one value was produced. Unlike the methods, getters fetch
        /// the object inside the try block.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsPlayeringShortClip(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsPlayeringShortClip);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsPlayingAccompany(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsPlayingAccompany);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Object-valued getters pass the value to translator.Push, which chooses how the C# object
        /// appears in Lua; the other object getters below have the same shape.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Clip(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.Clip);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MusicClip(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.MusicClip);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BgAudio(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.BgAudio);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MusicAudioOrigin(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.MusicAudioOrigin);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MusicAudioAccompany(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.MusicAudioAccompany);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EffectAudio(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.EffectAudio);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentAudio(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CurrentAudio);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentMusicAudio(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CurrentMusicAudio);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UserSound(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.UserSound);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// CurrBgMusicID is pushed with lua_pushstring, so Lua receives it as a string rather than
        /// a number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrBgMusicID(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.CurrBgMusicID);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// mSoundEffectVolume is pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mSoundEffectVolume(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.mSoundEffectVolume);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// mBgMusics and mBgNames are pushed through the translator like the other object members.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mBgMusics(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.mBgMusics);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mBgNames(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.mBgNames);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setters take the object from slot 1 and the assigned value from slot 2, and return 0
        /// because nothing is pushed back. lua_toboolean follows Lua truthiness, so assigning nil
        /// or false stores false, and any other value, including 0, stores true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsPlayeringShortClip(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsPlayeringShortClip = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The assigned value goes through lua_tonumber, so a non-numeric value stores 0f and 0.75
        /// stores 0.75f.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mSoundEffectVolume(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mSoundEffectVolume = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The value in slot 2 is fetched through the translator as a List&lt;int&gt; and assigned
        /// to mBgMusics; a non-null result of another type makes the cast throw, and the catch
        /// block reports that as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mBgMusics(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mBgMusics = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same as the mBgMusics setter, with List&lt;string&gt; as the target type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mBgNames(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mBgNames = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
