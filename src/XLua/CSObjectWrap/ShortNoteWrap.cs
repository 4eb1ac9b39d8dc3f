/*
 * Exposes ShortNote to Lua through xLua. __Register builds the Lua-side tables; Lua can then
 * construct notes in three argument forms, call SetObj, SetFinger and OnMiss, read nine members,
 * and write three of them (NoteNum, JudgedLine and notestate). Every callback finds the
 * ObjectTranslator for the Lua state, takes the ShortNote receiver from slot 1 and reads arguments
 * from slot 2 on. Overloads are chosen by exact stack count plus type checks, tried in a fixed
 * order. C# exceptions become Lua errors that carry the exception text.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ShortNoteWrap 
    {
		
		public ShortNoteWrap() {
            
		}
        
		
		/// <summary>
		/// Fills the instance tables between BeginObjectRegister and EndObjectRegister, then
		/// installs the constructor and UnderlyingSystemType between the class Begin and End calls.
		/// Each RegisterFunc must stay inside its pair.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ShortNote);
			// The counts 0, 3, 9, 3 match the entries below: no metamethods, three methods, nine
			// getters and three setters. They must change together with the registrations.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 9, 3,-1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetObj", _m_SetObj);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFinger", _m_SetFinger);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnMiss", _m_OnMiss);
			
			
			// Six of the nine getter names have no setter below, so from Lua KeyIndex, Line,
			// NoteObject, JudgeObject, FingerObject and NotePos can be read but not assigned
			// through this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "KeyIndex", _g_get_KeyIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NoteNum", _g_get_NoteNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Line", _g_get_Line);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NoteObject", _g_get_NoteObject);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "JudgeObject", _g_get_JudgeObject);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FingerObject", _g_get_FingerObject);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NotePos", _g_get_NotePos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "JudgedLine", _g_get_JudgedLine);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "notestate", _g_get_notestate);
            
			// Only these three names get setters, which makes them the members Lua can assign.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "NoteNum", _s_set_NoteNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "JudgedLine", _s_set_JudgedLine);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "notestate", _s_set_notestate);
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
        	Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShortNote));
            Utils.EndClassRegister(type, L, translator);
		}

		
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 6 && translator.Assignable<DanceKeyIndex>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER)
                {
                    DanceKeyIndex _InputKey;translator.Get(L, 2, out _InputKey);
                    int _noteNum = LuaAPI.xlua_tointeger(L, 3);
                    int _line = LuaAPI.xlua_tointeger(L, 4);
                    // lua_tonumber returns a double; the cast to float can lose precision for
                    // values that need more than float accuracy.
                    float _judgedline = (float)LuaAPI.lua_tonumber(L, 5);
                    float _longnotetime = (float)LuaAPI.lua_tonumber(L, 6);
                    
                    // The five-argument constructor is used only when the caller supplies all five
                    // values, including the long note time from slot 6.
                    ShortNote gen_ret = new ShortNote(_InputKey, _noteNum, _line, _judgedline, _longnotetime);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaAPI.lua_gettop(L) == 5 && translator.Assignable<DanceKeyIndex>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                {
                    DanceKeyIndex _InputKey;translator.Get(L, 2, out _InputKey);
                    int _noteNum = LuaAPI.xlua_tointeger(L, 3);
                    int _line = LuaAPI.xlua_tointeger(L, 4);
                    float _judgedline = (float)LuaAPI.lua_tonumber(L, 5);
                    
                    ShortNote gen_ret = new ShortNote(_InputKey, _noteNum, _line, _judgedline);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaAPI.lua_gettop(L) == 4 && translator.Assignable<DanceKeyIndex>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    DanceKeyIndex _InputKey;translator.Get(L, 2, out _InputKey);
                    int _noteNum = LuaAPI.xlua_tointeger(L, 3);
                    int _line = LuaAPI.xlua_tointeger(L, 4);
                    
                    // The shortest form passes only key, note number and line; the constructor
                    // decides the rest.
                    ShortNote gen_ret = new ShortNote(_InputKey, _noteNum, _line);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count is outside 4 to 6, or when a slot has the wrong type for the
            // branch its count selects, for example a table in slot 3.
            return LuaAPI.luaL_error(L, "invalid arguments to ShortNote constructor!");
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_SetObj(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
            
            
            // The count includes the receiver in slot 1, so 3 means two GameObject arguments and 2
            // means one.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The two-argument SetObj overload is checked before the one-argument form; each
                // branch needs an exact count, so the order only matters for readability, not for
                // which branch matches.
                if(gen_param_count == 3&&translator.Assignable<UnityEngine.GameObject>(L, 2)&&translator.Assignable<UnityEngine.GameObject>(L, 3)) 
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    UnityEngine.GameObject _judgeObj = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                    
                    gen_to_be_invoked.SetObj( _obj, _judgeObj );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&&translator.Assignable<UnityEngine.GameObject>(L, 2)) 
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                    gen_to_be_invoked.SetObj( _obj );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised when the count is neither 2 nor 3, or when an argument in the required slots
            // is not assignable to GameObject.
            return LuaAPI.luaL_error(L, "invalid arguments to ShortNote.SetObj!");
            
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_SetFinger(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                // No count or type check comes first here; a wrong argument type surfaces as a
                // cast exception, which is turned into a Lua error below.
                UnityEngine.GameObject _force = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                
                gen_to_be_invoked.SetFinger( _force );
            
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_OnMiss(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                // OnMiss takes no arguments, so only the receiver in slot 1 is used and any extra
                // Lua arguments are ignored.
                gen_to_be_invoked.OnMiss(  );
            
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_KeyIndex(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // DanceKeyIndex has a dedicated translator push method, matching the Get used for
                // it in the constructor.
                translator.PushDanceKeyIndex(L, gen_to_be_invoked.KeyIndex);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_NoteNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // NoteNum is pushed as a Lua integer, and the setter below reads it back with
                // xlua_tointeger.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.NoteNum);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Line(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Line);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_NoteObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NoteObject);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_JudgeObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.JudgeObject);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_FingerObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FingerObject);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_NotePos(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // NotePos uses the Vector2-specific push method of the translator instead of the
                // general Push.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.NotePos);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_JudgedLine(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // The float field is widened to a Lua number (double) on the way out; the setter
                // narrows it back to float.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.JudgedLine);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_notestate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // notestate uses a NOTESTATE-specific push, paired with the out-parameter Get in
                // its setter.
                translator.PushNOTESTATE(L, gen_to_be_invoked.notestate);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_NoteNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // The value comes from slot 2, after the receiver in slot 1; its Lua type is not
                // checked before conversion.
                gen_to_be_invoked.NoteNum = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_JudgedLine(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // Narrowed from double to float, so a value written from Lua and read back may
                // differ slightly from what Lua sent.
                gen_to_be_invoked.JudgedLine = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_notestate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // The enum value is read into a local through the translator first and stored in
                // the field only after that read returns.
                NOTESTATE gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.notestate = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
	}
}
