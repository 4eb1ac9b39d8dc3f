/*
 * Exposes GameRecorder to Lua through XLua. __Register builds the instance metatable with ten
 * methods, five property getters and five property setters. It then builds a class table whose
 * only field is UnderlyingSystemType and whose constructor is __CreateInstance. Every callback
 * follows the same path: it finds the ObjectTranslator for the Lua state, reads the recorder from
 * stack slot 1 (the receiver of a colon call or property access), reads any further arguments from
 * slot 2 onward, calls the C# member, and returns how many values it pushed back. A C# exception
 * inside a callback is caught and raised as a Lua error whose text starts with "c# exception:", so
 * Lua code can trap it with pcall.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System.Collections.Generic;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// One static callback per exposed member, named by role: _m_ for methods, _g_get_ for property
    /// reads and _s_set_ for property writes.
    /// </summary>
    public class GameRecorderWrap
	{
		public static void __Register(RealStatePtr L)
        {
			// The translator is looked up per Lua state and converts values between Lua and C# for
			// that state; each callback below repeats this lookup instead of keeping it in a
			// field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The last four numbers size the metatable, method, getter and setter tables: 0
			// metamethods, 10 methods, 5 getters and 5 setters, matching the registrations below,
			// so they should be kept in step when members are added or removed.
			Utils.BeginObjectRegister(typeof(GameRecorder), L, translator, 0, 10, 5, 5);
			
			// Names registered under METHOD_IDX are what Lua uses in recorder:Name(...), and they
			// keep the C# spelling exactly, including the lower-case setHotGoals and getHotGoals.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRecordNotesText", _m_SetRecordNotesText);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRecordNotesText", _m_GetRecordNotesText);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRecordLrcText", _m_SetRecordLrcText);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRecordLrcText", _m_GetRecordLrcText);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddMediaComment", _m_AddMediaComment);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMediaComment", _m_GetMediaComment);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setHotGoals", _m_setHotGoals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getHotGoals", _m_getHotGoals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
			
			
			// Getters and setters are registered in separate tables by property name, so
			// recorder.gameVer reads through the GETTER_IDX entry and recorder.gameVer = x writes
			// through the SETTER_IDX entry; a name left out of one table would be read-only or
			// write-only from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "roomInfo", _g_get_roomInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameVer", _g_get_gameVer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "recordVer", _g_get_recordVer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "recordNotesText", _g_get_recordNotesText);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "recordLrcText", _g_get_recordLrcText);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "roomInfo", _s_set_roomInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameVer", _s_set_gameVer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "recordVer", _s_set_recordVer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "recordNotesText", _s_set_recordNotesText);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "recordLrcText", _s_set_recordLrcText);
            
			// Closes the instance registration; the null arguments supply no custom indexers, no
			// base type and no array indexers.
			Utils.EndObjectRegister(typeof(GameRecorder), L, translator, null, null,
			    null, null, null);

            // Opens the class table: __CreateInstance answers GameRecorder() calls from Lua, and
            // the counts reserve one class field with no static getters or setters.
            Utils.BeginClassRegister(typeof(GameRecorder), L, __CreateInstance, 1, 0, 0);
			// The one class field hands Lua the System.Type for GameRecorder, usable wherever a C#
			// Type argument is expected.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameRecorder));
			
			
			Utils.EndClassRegister(typeof(GameRecorder), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			    // When Lua calls GameRecorder() the class table itself arrives as the only stack
			    // value, so a top of 1 means no constructor arguments; GameRecorder(5) gives a top
			    // of 2 and falls through to the invalid-arguments error below.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					// The new recorder is pushed through the translator so Lua gets a handle to
					// this C# object, and returning 1 tells Lua one result is on the stack.
					GameRecorder __cl_gen_ret = new GameRecorder();
					translator.Push(L, __cl_gen_ret);
					
					return 1;
				}
				
			}
			catch(Exception e)
			{
				// Exceptions from the constructor are raised as a Lua error carrying the full
				// exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			
			// Reached for any argument count other than 1.
			return LuaAPI.luaL_error(L, "invalid arguments to GameRecorder constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetRecordNotesText(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    // Slot 1 holds the receiver of recorder:SetRecordNotesText(text); a receiver that
			    // is not a GameRecorder surfaces as an exception, which the catch below turns into
			    // a Lua error.
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The text comes from slot 2 and no argument count is checked, so values past
                    // slot 2 are ignored.
                    string recordNotesText = LuaAPI.lua_tostring(L, 2);
                    
                    __cl_gen_to_be_invoked.SetRecordNotesText( recordNotesText );
                    
                    
                    
                    // Returns 0 because the C# method has no result to hand back to Lua.
                    return 0;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRecordNotesText(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    
                    	// The returned string is pushed as a Lua string, and returning 1 makes it
                    	// the call's single result.
                    	string __cl_gen_ret = __cl_gen_to_be_invoked.GetRecordNotesText(  );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetRecordLrcText(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Same shape as SetRecordNotesText: the receiver is in slot 1 and the new text
                    // in slot 2.
                    string recordLrcText = LuaAPI.lua_tostring(L, 2);
                    
                    __cl_gen_to_be_invoked.SetRecordLrcText( recordLrcText );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRecordLrcText(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    
                    	// Pushes the current text as one Lua string result.
                    	string __cl_gen_ret = __cl_gen_to_be_invoked.GetRecordLrcText(  );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddMediaComment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Slot 2 is converted to BELROREN.MediaComment through the translator's
                    // type-aware GetObject, so the Lua value passed must be one the translator can
                    // map to that type.
                    BELROREN.MediaComment comment = (BELROREN.MediaComment)translator.GetObject(L, 2, typeof(BELROREN.MediaComment));
                    
                    __cl_gen_to_be_invoked.AddMediaComment( comment );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetMediaComment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    
                    	// The returned List is pushed through translator.Push, which handles
                    	// arbitrary C# objects, rather than through a string or number push.
                    	System.Collections.Generic.List<BELROREN.MediaComment> __cl_gen_ret = __cl_gen_to_be_invoked.GetMediaComment(  );
                        translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Save(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // The argument count is read before dispatch because Save accepts two Lua call shapes,
		    // with a comment and without.
		    int __gen_param_count = LuaAPI.lua_gettop(L);
            try {
            
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                // Two arguments match only when the comment is nil or a string:
                // recorder:Save("done") gives top 2 with a string and takes this branch, while
                // recorder:Save(5) gives top 2 with a number, matches neither branch and ends in
                // the invalid-arguments error.
                if(__gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)))
                {
                    // A nil comment becomes C# null, so recorder:Save(nil) and recorder:Save()
                    // both end up calling Save(null).
                    string comment = (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))?LuaAPI.lua_tostring(L, 2):null;
                    
                    	bool __cl_gen_ret = __cl_gen_to_be_invoked.Save( comment );
                        // Save's bool result is returned to Lua as a boolean.
                        LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // Only the receiver was passed, so the comment defaults to null.
                if(__gen_param_count == 1) 
                {
                    
                    	bool __cl_gen_ret = __cl_gen_to_be_invoked.Save( null );
                        LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached when neither call shape matched; a thrown exception leaves through the catch
            // above instead.
            return LuaAPI.luaL_error(L, "invalid arguments to GameRecorder.Save!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setHotGoals(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Slot 2 is read as an integer and passed as val; the method returns nothing,
                    // so 0 results are reported.
                    int val = LuaAPI.xlua_tointeger(L, 2);
                    
                    __cl_gen_to_be_invoked.setHotGoals( val );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_getHotGoals(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    
                    	int __cl_gen_ret = __cl_gen_to_be_invoked.getHotGoals(  );
                        // The integer result is pushed with xlua_pushinteger as the call's one
                        // return value.
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Load(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The Lua value in slot 2 is converted to System.IO.Stream through GetObject
                    // before Load reads from it; Load returns nothing to Lua.
                    System.IO.Stream stream = (System.IO.Stream)translator.GetObject(L, 2, typeof(System.IO.Stream));
                    
                    __cl_gen_to_be_invoked.Load( stream );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_roomInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    // Getters take the object from slot 1 and push exactly one value; roomInfo is an
			    // object, so it goes through translator.Push.
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.roomInfo);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameVer(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // gameVer is handed to Lua as a string.
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.gameVer);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_recordVer(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // recordVer is handed to Lua as an integer.
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.recordVer);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_recordNotesText(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // The recordNotesText property is read directly, bypassing GetRecordNotesText.
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.recordNotesText);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_recordLrcText(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // The recordLrcText property is read directly, bypassing GetRecordLrcText.
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.recordLrcText);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_roomInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // In a setter, slot 1 is the object and slot 2 the new value from
                // recorder.roomInfo = v; the value is converted to BELROREN.RoomInfoRecord before
                // it is assigned.
                __cl_gen_to_be_invoked.roomInfo = (BELROREN.RoomInfoRecord)translator.GetObject(L, 2, typeof(BELROREN.RoomInfoRecord));
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gameVer(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // The new gameVer is read from slot 2 as a string.
                __cl_gen_to_be_invoked.gameVer = LuaAPI.lua_tostring(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_recordVer(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // The new recordVer is read from slot 2 as an integer.
                __cl_gen_to_be_invoked.recordVer = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_recordNotesText(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // Assigns the property directly, bypassing SetRecordNotesText.
                __cl_gen_to_be_invoked.recordNotesText = LuaAPI.lua_tostring(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_recordLrcText(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    GameRecorder __cl_gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // Assigns the property directly, bypassing SetRecordLrcText.
                __cl_gen_to_be_invoked.recordLrcText = LuaAPI.lua_tostring(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
