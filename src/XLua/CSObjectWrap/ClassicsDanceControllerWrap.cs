/*
 * Binds ClassicsDanceController to Lua through xLua. __Register fills the instance-side tables
 * with method, getter and setter callbacks and builds a class table whose call creates a new
 * controller. Each instance callback finds the controller at stack slot 1 and reads any further
 * arguments from slot 2 onward. It calls the same-named C# member, pushes a result when there is
 * one, and returns how many values it left for Lua. Every callback first looks up the
 * ObjectTranslator tied to the calling Lua state, and converts thrown C# exceptions into Lua
 * errors that carry the exception text.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members and keeps no state of its own. Every callback relies on the
    /// translator found for the Lua state pointer it is handed, so the same class serves any number
    /// of Lua states.
    /// </summary>
    public class ClassicsDanceControllerWrap
    {
        /// <summary>
        /// Lua indexing on a controller resolves these method and field names only after this has
        /// run for that state. The object section and the class section are each opened and closed
        /// by a Begin/End pair, and each pair has to stay intact and in this order.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is kept per Lua state, not in a field here. That is why this lookup
			// is repeated at the top of every callback: each one receives only the raw state
			// pointer.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ClassicsDanceController);
			// The 0 means no operator metamethods are added. The three 17s equal the number of
			// methods, getters and setters registered below (17 of each), so they should change
			// together with those lists whenever a member is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 17, 17, 17, -1);
			
			// Method names are exposed exactly as spelled in C#, including the lower-case
			// getCouplePart and getCoupleDance at the end of this list. Lua callers must match
			// that casing, because a differently cased key simply won't be found.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PrepareDatas", _m_PrepareDatas);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStartMusic", _m_OnStartMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLateUpdate", _m_OnLateUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckInput", _m_CheckInput);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetScore", _m_GetScore);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateCombo", _m_UpdateCombo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateScoreComboUI", _m_UpdateScoreComboUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckMissKey", _m_CheckMissKey);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTargetNotes", _m_SetTargetNotes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTargetKeys", _m_SetTargetKeys);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckInputKeys", _m_CheckInputKeys);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsLastRound", _m_IsLastRound);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Replay", _m_Replay);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAuto", _m_OnAuto);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getCouplePart", _m_getCouplePart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getCoupleDance", _m_getCoupleDance);
			
			// Getters and setters use the same names as the public fields they touch. Each of the
			// 17 fields listed here also appears in the setter list below, so from Lua every one
			// of them is both readable and assignable.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_BeatBar", _g_get_m_BeatBar);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ButtonBeat", _g_get_m_ButtonBeat);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ControlButtons", _g_get_m_ControlButtons);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_BeatEffect", _g_get_m_BeatEffect);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ControlEffect", _g_get_m_ControlEffect);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RoundLabel", _g_get_m_RoundLabel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RoundFinishSprite", _g_get_m_RoundFinishSprite);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RoundFinishScore150", _g_get_m_RoundFinishScore150);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RoundFinishScore120", _g_get_m_RoundFinishScore120);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NotesBackground", _g_get_m_NotesBackground);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NotesBackCover", _g_get_m_NotesBackCover);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NotesSpriteLight", _g_get_m_NotesSpriteLight);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NotePfb", _g_get_m_NotePfb);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NotesGrid", _g_get_m_NotesGrid);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NoteSpriteName", _g_get_m_NoteSpriteName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Finger", _g_get_m_Finger);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ScoreEffects", _g_get_m_ScoreEffects);
			
			// The setter list mirrors the getter list name for name. A field added to one list
			// without the other would become read-only or write-only from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_BeatBar", _s_set_m_BeatBar);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ButtonBeat", _s_set_m_ButtonBeat);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ControlButtons", _s_set_m_ControlButtons);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_BeatEffect", _s_set_m_BeatEffect);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ControlEffect", _s_set_m_ControlEffect);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RoundLabel", _s_set_m_RoundLabel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RoundFinishSprite", _s_set_m_RoundFinishSprite);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RoundFinishScore150", _s_set_m_RoundFinishScore150);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RoundFinishScore120", _s_set_m_RoundFinishScore120);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NotesBackground", _s_set_m_NotesBackground);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NotesBackCover", _s_set_m_NotesBackCover);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NotesSpriteLight", _s_set_m_NotesSpriteLight);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NotePfb", _s_set_m_NotePfb);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NotesGrid", _s_set_m_NotesGrid);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NoteSpriteName", _s_set_m_NoteSpriteName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Finger", _s_set_m_Finger);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ScoreEffects", _s_set_m_ScoreEffects);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
			// Registers __CreateInstance as what Lua reaches by calling the class table. The 1
			// counts the single class field registered next, and the two zeros state that no
			// static getters or setters are exposed.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			// Exposes the System.Type of ClassicsDanceController on the class table, so Lua code
			// can obtain the C# type object without a separate lookup.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			// Closes the class section. Apart from UnderlyingSystemType and the constructor,
			// nothing static is made visible to Lua.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Constructor callback. The MonoPInvokeCallback attribute marks the static method as a
        /// callback that native Lua code may call through a function pointer, which ahead-of-time
        /// compiled platforms need for such entry points.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			    // Only the form with nothing but the class itself on the stack is accepted. One
			    // extra argument makes the top 2, skips this branch and ends at the
			    // invalid-arguments error below, since no overload with parameters is offered.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    // Plain construction with new and no arguments. Any setup the controller needs
                    // afterwards comes from later calls such as OnAwake and PrepareDatas, made by
                    // Lua through the registered methods.
                    ClassicsDanceController __cl_gen_ret = new ClassicsDanceController();
                    // The new controller is pushed as a Lua object. Returning 1 tells Lua that
                    // exactly one result, this object, is on the stack.
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // An exception from the constructor becomes a Lua error. Concatenating the
                // exception uses its ToString text, so the message carries the type, message and
                // stack trace after the "c# exception:" prefix.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count did not match. It reports through luaL_error
            // instead of pushing a value, so Lua receives an error rather than nil.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ClassicsDanceController constructor!");
            
        }
        
        /// <summary>
        /// Lua calls this as obj:OnAwake(). The colon syntax places the controller in slot 1, where
        /// FastGetCSObj reads it. No arguments are read and no value is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Unlike the field accessors further down, the self lookup and cast sit before the try
            // block. Only exceptions from the call itself are turned into Lua errors here; an
            // object of another type in slot 1 fails the cast outside the catch.
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.OnAwake(  );
                    
                
                // Zero results: to Lua the call returns nothing, so local x = obj:OnAwake() leaves
                // x as nil.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Expects five arguments after self, in this order: mode, song data, BPM coefficient, game
        /// and analyze time. The positions are fixed, so changing the order of the C# parameters
        /// means changing both this wrapper and every Lua caller.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PrepareDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    // GAMEMODE, and BpmCoefficient two lines below, are read with the translator's
                    // typed Get overload, which fills the out variable. Song data and game instead
                    // go through GetObject with a type argument and an explicit cast.
                    BELROREN.GAMEMODE _mod;translator.Get(L, 2, out _mod);
                    // GetObject converts slot 3 to DanceSongData. The cast then applies to
                    // whatever object it returned, so a mismatched value surfaces as an exception
                    // inside the try.
                    DanceSongData _songData = (DanceSongData)translator.GetObject(L, 3, typeof(DanceSongData));
                    BpmCoefficient _addTime;translator.Get(L, 4, out _addTime);
                    DanceGame _game = (DanceGame)translator.GetObject(L, 5, typeof(DanceGame));
                    // lua_tonumber yields a double that is narrowed to float. For example, 0.1
                    // passed from Lua arrives as the nearest float, about 0.100000001. A value Lua
                    // cannot convert to a number gives 0 instead of raising an error.
                    float _analyzeTime = (float)LuaAPI.lua_tonumber(L, 6);
                    
                    // All five values are gathered before the call. If any conversion throws,
                    // PrepareDatas never runs and the catch below reports the failure.
                    gen_to_be_invoked.PrepareDatas( _mod, _songData, _addTime, _game, _analyzeTime );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes nothing beyond self and returns nothing. The stack is never checked, so any extra
        /// Lua arguments are silently ignored rather than rejected.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStartMusic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.OnStartMusic(  );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards OnLateUpdate to the controller. This wrapper only lets Lua invoke it directly;
        /// it does not tie the call to any update loop.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnLateUpdate(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.OnLateUpdate(  );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps CheckInput with no arguments. As with OnLateUpdate, anything on the stack past
        /// slot 1 is ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckInput(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.CheckInput(  );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes one number and returns a DanceScore. The float diff goes through the same
        /// double-to-float narrowing as analyzeTime in PrepareDatas, and a non-numeric argument
        /// becomes 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetScore(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    float _diff = (float)LuaAPI.lua_tonumber(L, 2);
                    
                        DanceScore __cl_gen_ret = gen_to_be_invoked.GetScore( _diff );
                        // DanceScore leaves through PushDanceScore, a translator method dedicated
                        // to this type, instead of the generic Push used by the field getters.
                        // UpdateCombo and UpdateScoreComboUI read the same type back with the
                        // typed Get overload.
                        translator.PushDanceScore(L, __cl_gen_ret);
                    
                
                // One result is on the stack: the converted score.
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads a DanceScore from slot 2 and returns nothing to Lua. A value obtained from
        /// GetScore in Lua can be passed here as it is.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateCombo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    // The out variable is filled by the translator before UpdateCombo runs. An
                    // exception from that conversion is caught below like one from the call
                    // itself.
                    DanceScore _score;translator.Get(L, 2, out _score);
                    
                    gen_to_be_invoked.UpdateCombo( _score );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same argument shape as UpdateCombo, one DanceScore in slot 2. The two are separate
        /// calls, so Lua decides whether, and in what order, combo state and its display are
        /// updated.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateScoreComboUI(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    DanceScore _score;translator.Get(L, 2, out _score);
                    
                    gen_to_be_invoked.UpdateScoreComboUI( _score );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// An argumentless call whose C# method returns no value, so Lua gets zero results back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckMissKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.CheckMissKey(  );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// SetTargetNotes takes nothing from Lua. Compare SetTargetKeys just below, which needs a
        /// key list in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetTargetNotes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.SetTargetNotes(  );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 is converted by GetObject to List&lt;ClassicDanceKey&gt;. The element type is
        /// spelled ClassicDanceKey, without the s that ClassicsDanceController has, and must be
        /// referenced that way.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetTargetKeys(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    List<ClassicDanceKey> _keys = (List<ClassicDanceKey>)translator.GetObject(L, 2, typeof(List<ClassicDanceKey>));
                    
                    // The list object returned by the conversion is handed straight to
                    // SetTargetKeys. What the controller does with it afterwards is up to that
                    // method.
                    gen_to_be_invoked.SetTargetKeys( _keys );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns the C# bool as a Lua boolean, so Lua can test the result directly with if.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckInputKeys(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    bool gen_ret = gen_to_be_invoked.CheckInputKeys(  );
                    // lua_pushboolean maps true and false to Lua's own booleans. The 1 returned
                    // below counts this single value.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                        
                
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes an integer index in slot 2 and returns a boolean. xlua_tointeger reads the slot as
        /// an int; whether indexes start at 0 or 1 is decided by IsLastRound, not by this wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsLastRound(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    int _idx = LuaAPI.xlua_tointeger(L, 2);
                    
                        bool gen_ret = gen_to_be_invoked.IsLastRound( _idx );
                        // The result is pushed as a Lua boolean, so if obj:IsLastRound(i) then ...
                        // works without comparing against a number.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                        
                
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Replay receives a DanceRecorder object from slot 2 and returns nothing. The recorder is
        /// converted with GetObject and a cast, like the song data in PrepareDatas.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Replay(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    DanceRecorder _recorder = (DanceRecorder)translator.GetObject(L, 2, typeof(DanceRecorder));
                    
                    gen_to_be_invoked.Replay( _recorder );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// OnAuto is called with self only. Like the other wrappers for void methods, it returns 0
        /// results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnAuto(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.OnAuto(  );
                    
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Integer in, integer out. Slot 2 is the part argument, and the int result is pushed with
        /// xlua_pushinteger, so a result of 2 arrives in Lua as the integer 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getCouplePart(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    int _part = LuaAPI.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.getCouplePart( _part );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                        
                
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same pattern as getCouplePart, but the argument is named ring. Both convert through
        /// xlua_tointeger and xlua_pushinteger with no range check in this wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getCoupleDance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                    int _ring = LuaAPI.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.getCoupleDance( _ring );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                        
                
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getter for m_BeatBar. It reads the field off the controller in slot 1 and pushes it. The
        /// value is a ClassicsDanceBeatBar, the type its setter converts to.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_BeatBar(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // In the field accessors, the self lookup and cast sit inside the try block. A
                // wrong object in slot 1 is therefore reported as a Lua error here, instead of
                // escaping the way it can in the method wrappers.
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_BeatBar);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only after a successful push, because the error path returns through
            // luaL_error instead.
            return 1;
        }
        
        /// <summary>
        /// Getter for m_ButtonBeat, a single UIButton, pushed through the same generic Push as
        /// every other field here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_ButtonBeat(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_ButtonBeat);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_ControlButtons, a UIButton array. The array is pushed as one object, so Lua
        /// indexes it as a C# array rather than as a plain table.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_ControlButtons(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_ControlButtons);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_BeatEffect, a single EffectTarget. The plural fields m_ControlEffect and
        /// m_ScoreEffects hold arrays of that type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_BeatEffect(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_BeatEffect);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_ControlEffect, an EffectTarget array that Lua receives as one pushed
        /// object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_ControlEffect(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_ControlEffect);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_RoundLabel, a UILabel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_RoundLabel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_RoundLabel);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_RoundFinishSprite, a UISprite. Several fields below share that type, so Lua
        /// code cannot tell them apart by type and has to use the names.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_RoundFinishSprite(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_RoundFinishSprite);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_RoundFinishScore150, a UISprite, separate from the m_RoundFinishScore120
        /// field that follows.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_RoundFinishScore150(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_RoundFinishScore150);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_RoundFinishScore120, also a UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_RoundFinishScore120(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_RoundFinishScore120);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_NotesBackground, a UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_NotesBackground(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NotesBackground);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_NotesBackCover, a UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_NotesBackCover(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NotesBackCover);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_NotesSpriteLight, a UISprite array rather than a single sprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_NotesSpriteLight(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NotesSpriteLight);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_NotePfb, a UnityEngine.GameObject, pushed as-is.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_NotePfb(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NotePfb);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_NotesGrid, a UIGrid.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_NotesGrid(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NotesGrid);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_NoteSpriteName, a string array pushed as one C# array object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_NoteSpriteName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NoteSpriteName);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_Finger, a UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_Finger(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Finger);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_ScoreEffects, an EffectTarget array and the last of the 17 registered
        /// getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_ScoreEffects(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_ScoreEffects);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for m_BeatBar. Lua's new value sits in slot 2 and is converted to
        /// ClassicsDanceBeatBar before assignment. It returns 0 because an assignment produces no
        /// Lua value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_BeatBar(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                // The cast applies to whatever GetObject returns. A value of another type throws
                // inside the try and reaches Lua as an error, leaving the field unchanged.
                gen_to_be_invoked.m_BeatBar = (ClassicsDanceBeatBar)translator.GetObject(L, 2, typeof(ClassicsDanceBeatBar));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_ButtonBeat. Slot 2 is converted to UIButton.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_ButtonBeat(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_ButtonBeat = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_ControlButtons. The field is set to the UIButton array that GetObject
        /// returns for slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_ControlButtons(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_ControlButtons = (UIButton[])translator.GetObject(L, 2, typeof(UIButton[]));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_BeatEffect. Slot 2 is converted to a single EffectTarget.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_BeatEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_BeatEffect = (EffectTarget)translator.GetObject(L, 2, typeof(EffectTarget));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_ControlEffect. The field is set to the EffectTarget array converted from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_ControlEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_ControlEffect = (EffectTarget[])translator.GetObject(L, 2, typeof(EffectTarget[]));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_RoundLabel. Slot 2 is converted to UILabel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_RoundLabel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_RoundLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_RoundFinishSprite. Slot 2 is converted to UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_RoundFinishSprite(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_RoundFinishSprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_RoundFinishScore150. It converts to UISprite, the same type as its 120
        /// counterpart below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_RoundFinishScore150(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_RoundFinishScore150 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_RoundFinishScore120. Slot 2 is converted to UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_RoundFinishScore120(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_RoundFinishScore120 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_NotesBackground. Slot 2 is converted to UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_NotesBackground(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NotesBackground = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_NotesBackCover. Slot 2 is converted to UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_NotesBackCover(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NotesBackCover = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_NotesSpriteLight. The field is set to the UISprite array converted from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_NotesSpriteLight(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NotesSpriteLight = (UISprite[])translator.GetObject(L, 2, typeof(UISprite[]));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_NotePfb. The type is written fully qualified as UnityEngine.GameObject,
        /// since this file has no using for UnityEngine.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_NotePfb(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NotePfb = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_NotesGrid. Slot 2 is converted to UIGrid.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_NotesGrid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NotesGrid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_NoteSpriteName. The field is set to the string array converted from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_NoteSpriteName(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NoteSpriteName = (string[])translator.GetObject(L, 2, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_Finger. Slot 2 is converted to UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_Finger(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Finger = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_ScoreEffects, the last registered setter. The field is set to the
        /// EffectTarget array converted from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_ScoreEffects(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_ScoreEffects = (EffectTarget[])translator.GetObject(L, 2, typeof(EffectTarget[]));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
