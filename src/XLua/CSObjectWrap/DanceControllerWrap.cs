/*
 * Binds the DanceController class to an xLua state so Lua scripts can construct it, call its
 * instance methods, and read or write five of its fields. __Register builds the per-object and
 * per-class tables, mapping each Lua-visible name to a static callback in this class. After that,
 * every Lua call lands in one of these callbacks. The callback finds the ObjectTranslator for the
 * calling state, takes the C# object from stack slot 1 and converts the remaining slots into C#
 * values. It then invokes the real member and pushes any result back. Any C# exception thrown
 * inside a try block is turned into a Lua error carrying the exception text, rather than escaping
 * into native code.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no fields of its own. All data lives on the DanceController instances and in the
    /// translator that maps Lua userdata back to them, so the callbacks can be entered from any
    /// number of instances.
    /// </summary>
    public class DanceControllerWrap 
    {
        
        
        /// <summary>
        /// Runs when Lua calls the class table as a constructor. Only the parameterless constructor
        /// is bound, so the stack must hold exactly one value: the class table itself, which Lua
        /// passes first when a table is called. A call with no arguments succeeds. A call with one
        /// argument gives a stack top of 2, skips the branch and reaches the argument error at the
        /// end.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    // Looked up from the state pointer on every call. Nothing is cached in this class
		    // between calls, so each callback serves whichever state invoked it.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					// The new object exists only on the C# side until Push hands it to the
					// translator.
					DanceController __cl_gen_ret = new DanceController();
					// Push gives Lua a userdata that refers to the new object. The 1 returned on
					// the next line tells Lua there is exactly one result on the stack.
					translator.Push(L, __cl_gen_ret);
					
					return 1;
				}
			    
			}
			catch(System.Exception __gen_e) {
				// A throwing constructor becomes a Lua error. Concatenating the exception calls
				// its ToString, so the message carries the exception type, its text and the C#
				// stack trace after the prefix.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            
            
			// Reached only when the argument count check fails. It turns the call into a Lua error
			// with this fixed message instead of returning an object.
			return LuaAPI.luaL_error(L, "invalid arguments to DanceController constructor!");
        }
        
		/// <summary>
		/// Fills in the Lua-side tables for DanceController. The steps run in a fixed order: the
		/// object tables are opened, filled and closed, and only then is the class table opened,
		/// filled and closed. Every name Lua can use on an instance or on the class comes from one
		/// of the RegisterFunc or RegisterObject calls in between.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DanceController);
			// The four counts match the registrations that follow: 0 metamethods, 39 instance
			// methods, 5 getters and 5 setters. Keep them in step when a registration is added or
			// removed. For example, binding a fortieth method means raising 39 to 40.
			Utils.BeginObjectRegister(type, L, translator, 0, 39, 5, 5);
			
			// Each METHOD_IDX entry maps a Lua name to its callback. Lua keys are case-sensitive,
			// so getCouplePart and getCoupleDance must be called with their lowercase first
			// letter, while the other thirty-seven start with a capital.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAuto", _m_OnAuto);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PreUpdateMusic", _m_PreUpdateMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateMusic", _m_UpdateMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckInput", _m_CheckInput);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLateUpdate", _m_OnLateUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FinishMusic", _m_FinishMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartMusic", _m_StartMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStartMusic", _m_OnStartMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBpm", _m_GetBpm);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PrepareDatas", _m_PrepareDatas);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPrepareDatas", _m_OnPrepareDatas);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateNotes", _m_CreateNotes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateShortNote", _m_CreateShortNote);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateLongNotes", _m_CreateLongNotes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateLongNote", _m_CreateLongNote);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateShortNotes", _m_UpdateShortNotes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateLongNotes", _m_UpdateLongNotes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetKeyPressed", _m_GetKeyPressed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AutoKey", _m_AutoKey);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetScore", _m_GetScore);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckMissKey", _m_CheckMissKey);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckLongKeyPressed", _m_CheckLongKeyPressed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LongNotesMissed", _m_LongNotesMissed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowHitEffect", _m_ShowHitEffect);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowBoomEffect", _m_ShowBoomEffect);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPressEffect", _m_StartPressEffect);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndPressEffect", _m_EndPressEffect);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateScore", _m_UpdateScore);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateCombo", _m_UpdateCombo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateScoreComboUI", _m_UpdateScoreComboUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetReplay", _m_SetReplay);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Replay", _m_Replay);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateReplayScores", _m_UpdateReplayScores);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsLastRound", _m_IsLastRound);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckAllCombo", _m_CheckAllCombo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFirstNoteTime", _m_GetFirstNoteTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getCouplePart", _m_getCouplePart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getCoupleDance", _m_getCoupleDance);
            
			
			// Getter entries let Lua read obj.speed and the four m_ fields as plain properties.
			// Each of these names appears again under SETTER_IDX, so all five are both readable
			// and writable from Lua, and no other field is.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "speed", _g_get_speed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_JudgeLine", _g_get_m_JudgeLine);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ComboNum", _g_get_m_ComboNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_isGuide", _g_get_m_isGuide);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_isNewBee", _g_get_m_isNewBee);
            
			// Setter entries share their names with the getters above. Lua assignment obj.speed =
			// x routes here, and reading obj.speed routes to the getter.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "speed", _s_set_speed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_JudgeLine", _s_set_m_JudgeLine);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ComboNum", _s_set_m_ComboNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_isGuide", _s_set_m_isGuide);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_isNewBee", _s_set_m_isNewBee);
            
			// Passes null for the indexer, new-indexer, base-type and array hooks, so no custom
			// lookup beyond the registered names is attached to instances.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class-side table with __CreateInstance as its constructor. The counts 1,
		    // 0, 0 match the single class-level entry registered below, with no static getters or
		    // setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			// The one class-level entry counted above: Lua reads
			// DanceController.UnderlyingSystemType to get the System.Type object for this class.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceController));
			
		    // Closes the class table, after which the constructor and UnderlyingSystemType are
		    // reachable from Lua.
		    Utils.EndClassRegister(type, L, translator);
		}
        
        
        
        
        
        /// <summary>
        /// Pattern shared by every method callback below. Slot 1 is the instance, fetched with
        /// FastGetCSObj and cast before the try block. Arguments start at slot 2. The return value
        /// is the number of Lua results: 0 for void methods, 1 when a value is pushed. OnAwake
        /// takes no arguments, so any extra values Lua passes are left unread.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj maps the userdata in slot 1 to its C# object. The cast assumes the
            // caller passed a DanceController there.
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.OnAwake(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Because the instance is read from slot 1, Lua must call this with colon syntax,
        /// obj:OnAuto(), or pass the object explicitly as the first argument. A dot call with no
        /// arguments leaves slot 1 empty.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnAuto(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.OnAuto(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Reads the frame delta from slot 2. lua_tonumber yields 0 for a value that is neither a
        /// number nor a numeric string, so a missing argument calls PreUpdateMusic(0) rather than
        /// failing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PreUpdateMusic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    float dt = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.PreUpdateMusic( dt );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Song time comes from slot 2 and delta from slot 3. Both arrive as Lua doubles and are
        /// narrowed to float, so a song time of 123.456789 reaches C# as about 123.45679. Swapping
        /// the two arguments in Lua swaps their meaning without any error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateMusic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // Narrowing from double to float keeps roughly seven significant digits, which
                    // bounds how finely song time can be passed in.
                    float currentSongTime = (float)LuaAPI.lua_tonumber(L, 2);
                    float dt = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.UpdateMusic( currentSongTime, dt );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// No arguments and no results. Any input state CheckInput consults is read inside
        /// DanceController, not from the Lua stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckInput(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.CheckInput(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Same shape as OnAwake: instance in slot 1 only, nothing pushed, return 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnLateUpdate(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.OnLateUpdate(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Void, no arguments. A failure inside FinishMusic reaches Lua as an error with the C#
        /// exception text.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FinishMusic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.FinishMusic(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// delayTime comes from slot 2. As with every float argument here, nil or a non-numeric
        /// value becomes 0, so obj:StartMusic() behaves like obj:StartMusic(0).
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartMusic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    float delayTime = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.StartMusic( delayTime );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Void, no arguments. Only the instance in slot 1 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStartMusic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.OnStartMusic(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// GetBpm returns a uint, pushed with xlua_pushuint so large values such as 3000000000
        /// still reach Lua as positive numbers. Returning 1 marks the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetBpm(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                        uint __gen_ret = gen_to_be_invoked.GetBpm(  );
                        LuaAPI.xlua_pushuint(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// The widest signature here: five arguments in slots 2 to 6. The game mode and
        /// BpmCoefficient are read with the typed translator.Get overload into locals.
        /// DanceSongData and DanceGame go through GetObject with their Type, followed by a cast.
        /// dance_offset is a plain number. Passing them in another order shifts every slot and
        /// misreads each value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PrepareDatas(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // BELROREN.GAMEMODE is filled through an out parameter rather than returned
                    // from GetObject, the same route used for BpmCoefficient two lines down.
                    BELROREN.GAMEMODE type;translator.Get(L, 2, out type);
                    DanceSongData songData = (DanceSongData)translator.GetObject(L, 3, typeof(DanceSongData));
                    BpmCoefficient coef;translator.Get(L, 4, out coef);
                    DanceGame game = (DanceGame)translator.GetObject(L, 5, typeof(DanceGame));
                    // Like the other float reads, a nil sixth argument yields an offset of 0.
                    float dance_offset = (float)LuaAPI.lua_tonumber(L, 6);
                    
                    gen_to_be_invoked.PrepareDatas( type, songData, coef, game, dance_offset );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Void, no arguments beyond the instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnPrepareDatas(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.OnPrepareDatas(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Void, no arguments. It reads nothing from the stack except the instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateNotes(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.CreateNotes(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Expects a ShortNote in slot 2, fetched by GetObject against typeof(ShortNote) and then
        /// cast. The value is handed to CreateShortNote as is.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateShortNote(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    ShortNote note = (ShortNote)translator.GetObject(L, 2, typeof(ShortNote));
                    
                    gen_to_be_invoked.CreateShortNote( note );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Slot 2 must hold a List&lt;LongNote&gt; that the translator can produce for that exact
        /// generic type. Slot 3 is an integer count passed through unchanged. The wrapper does not
        /// compare that count with notes.Count.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateLongNotes(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    System.Collections.Generic.List<LongNote> notes = (System.Collections.Generic.List<LongNote>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<LongNote>));
                    // xlua_tointeger reads the count as a C# int.
                    int longNotesTempCount = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.CreateLongNotes( notes, longNotesTempCount );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Single-note counterpart of CreateLongNotes: one LongNote from slot 2, no count.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateLongNote(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    LongNote note = (LongNote)translator.GetObject(L, 2, typeof(LongNote));
                    
                    gen_to_be_invoked.CreateLongNote( note );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes one List&lt;ShortNote&gt; from slot 2. Unlike the long-note variants, there is no
        /// count argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateShortNotes(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    System.Collections.Generic.List<ShortNote> notes = (System.Collections.Generic.List<ShortNote>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<ShortNote>));
                    
                    gen_to_be_invoked.UpdateShortNotes( notes );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Same argument shape as CreateLongNotes: a List&lt;LongNote&gt; in slot 2 and an int in
        /// slot 3, both passed through unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateLongNotes(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    System.Collections.Generic.List<LongNote> notes = (System.Collections.Generic.List<LongNote>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<LongNote>));
                    int longNotesTempCount = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UpdateLongNotes( notes, longNotesTempCount );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// DanceKeyIndex is read with translator.Get into a local before the call. The bool result
        /// is pushed with lua_pushboolean, so Lua receives true or false rather than a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetKeyPressed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    DanceKeyIndex index;translator.Get(L, 2, out index);
                    
                        bool __gen_ret = gen_to_be_invoked.GetKeyPressed( index );
                        LuaAPI.lua_pushboolean(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Void, no arguments. Only slot 1 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AutoKey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.AutoKey(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes a hit time from slot 2 and returns a DanceScore. The result goes back through
        /// translator.PushDanceScore, a push dedicated to this type, rather than the general Push
        /// used by the constructor.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetScore(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    float hitTime = (float)LuaAPI.lua_tonumber(L, 2);
                    
                        DanceScore __gen_ret = gen_to_be_invoked.GetScore( hitTime );
                        // A value pushed here can later be passed to UpdateScore, UpdateCombo or
                        // UpdateScoreComboUI, which read DanceScore back with translator.Get.
                        translator.PushDanceScore(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Void, no arguments. Whatever miss detection happens is done entirely inside
        /// CheckMissKey.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckMissKey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.CheckMissKey(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Void, no arguments. Only the instance in slot 1 is used.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckLongKeyPressed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.CheckLongKeyPressed(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes two arguments of different kinds: the LongNote in slot 2 through GetObject and the
        /// DanceKeyIndex in slot 3 through translator.Get. Swapping them in Lua makes each lookup
        /// target the wrong slot.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LongNotesMissed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    LongNote note = (LongNote)translator.GetObject(L, 2, typeof(LongNote));
                    DanceKeyIndex index;translator.Get(L, 3, out index);
                    
                    gen_to_be_invoked.LongNotesMissed( note, index );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// DanceKeyIndex from slot 2, read the same way as in GetKeyPressed. Nothing is pushed
        /// back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowHitEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    DanceKeyIndex index;translator.Get(L, 2, out index);
                    
                    gen_to_be_invoked.ShowHitEffect( index );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Same shape as ShowHitEffect: one DanceKeyIndex in slot 2 and no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowBoomEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    DanceKeyIndex index;translator.Get(L, 2, out index);
                    
                    gen_to_be_invoked.ShowBoomEffect( index );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// One DanceKeyIndex in slot 2. Lua gets no return value to confirm the effect started.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartPressEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    DanceKeyIndex index;translator.Get(L, 2, out index);
                    
                    gen_to_be_invoked.StartPressEffect( index );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Mirror of StartPressEffect with the same single DanceKeyIndex argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EndPressEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    DanceKeyIndex index;translator.Get(L, 2, out index);
                    
                    gen_to_be_invoked.EndPressEffect( index );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Reads a DanceScore from slot 2 with translator.Get, so a value returned by GetScore can
        /// be passed straight back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateScore(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    DanceScore danceScore;translator.Get(L, 2, out danceScore);
                    
                    gen_to_be_invoked.UpdateScore( danceScore );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Same argument handling as UpdateScore: one DanceScore in slot 2, no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateCombo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    DanceScore danceScore;translator.Get(L, 2, out danceScore);
                    
                    gen_to_be_invoked.UpdateCombo( danceScore );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Same DanceScore argument as UpdateScore and UpdateCombo, read from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateScoreComboUI(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    DanceScore danceScore;translator.Get(L, 2, out danceScore);
                    
                    gen_to_be_invoked.UpdateScoreComboUI( danceScore );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Void, no arguments. Only the instance in slot 1 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetReplay(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.SetReplay(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes a DanceRecorder from slot 2 through GetObject and a cast, then hands it to Replay
        /// unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Replay(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    DanceRecorder danceRecorder = (DanceRecorder)translator.GetObject(L, 2, typeof(DanceRecorder));
                    
                    gen_to_be_invoked.Replay( danceRecorder );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes BELROREN.DanceIntRecords from slot 2, resolved by its full Type through GetObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateReplayScores(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    BELROREN.DanceIntRecords records = (BELROREN.DanceIntRecords)translator.GetObject(L, 2, typeof(BELROREN.DanceIntRecords));
                    
                    gen_to_be_invoked.UpdateReplayScores( records );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// currentRound comes from slot 2 through xlua_tointeger as an int. The bool answer is the
        /// only result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsLastRound(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    int currentRound = LuaAPI.xlua_tointeger(L, 2);
                    
                        bool __gen_ret = gen_to_be_invoked.IsLastRound( currentRound );
                        LuaAPI.lua_pushboolean(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// No arguments. The bool result is pushed with lua_pushboolean, and returning 1 marks it
        /// as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckAllCombo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                        bool __gen_ret = gen_to_be_invoked.CheckAllCombo(  );
                        LuaAPI.lua_pushboolean(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// The float result is widened to a Lua number by lua_pushnumber. So 1.5f reaches Lua as
        /// exactly 1.5, while 0.1f shows up as 0.100000001490116.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFirstNoteTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                        float __gen_ret = gen_to_be_invoked.GetFirstNoteTime(  );
                        LuaAPI.lua_pushnumber(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// One int in slot 2 and one int pushed back with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getCouplePart(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    int part = LuaAPI.xlua_tointeger(L, 2);
                    
                        int __gen_ret = gen_to_be_invoked.getCouplePart( part );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Same int-in, int-out shape as getCouplePart, registered under the lowercase Lua name
        /// getCoupleDance.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getCoupleDance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    int part = LuaAPI.xlua_tointeger(L, 2);
                    
                        int __gen_ret = gen_to_be_invoked.getCoupleDance( part );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Getter callbacks differ from the method callbacks in one respect: the instance fetch and
        /// cast sit inside the try, so a failing cast is also reported as a Lua error. speed is a
        /// float pushed as a Lua number. The 1 returned after the try marks one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_speed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.speed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same float getter shape as speed, for m_JudgeLine.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_JudgeLine(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.m_JudgeLine);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// m_ComboNum is a uint, so it is pushed with xlua_pushuint to match the GetBpm result
        /// handling.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_ComboNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.m_ComboNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the bool field as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_isGuide(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_isGuide);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same boolean getter shape as m_isGuide.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_isNewBee(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_isNewBee);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters read the new value from slot 2 because slot 1 is the instance, so obj.speed = 2
        /// assigns 2f. A value lua_tonumber cannot convert, such as a non-numeric string, is stored
        /// as 0. Returning 0 pushes no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_speed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.speed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same conversion as the speed setter: a Lua number narrowed to float, or 0 for a
        /// non-numeric value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_JudgeLine(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_JudgeLine = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Uses xlua_touint to match the uint field, pairing with the xlua_pushuint call in the
        /// getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_ComboNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_ComboNum = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_toboolean follows Lua truth: only nil and false give false. So obj.m_isGuide = 0
        /// sets the field to true, and assigning nil sets it to false.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_isGuide(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_isGuide = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same Lua truth rule as m_isGuide: an empty string or 0 stores true, and nil or false
        /// store false.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_isNewBee(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceController gen_to_be_invoked = (DanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_isNewBee = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
