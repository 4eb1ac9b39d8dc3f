/*
 * Exposes MotionData to Lua as a read-only record: a five-argument constructor plus getters for
 * ClipName, NormalizedTime, BeginTime, Duration and Speed, with no setters or methods registered.
 * The constructor wrapper checks every argument's Lua type before reading it. Each getter pushes
 * one value from the object at slot 1 as a Lua string or number.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MotionDataWrap 
    {
	    public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are five getters and zero setters, so Lua can read these members but no
			// write handler is registered for them.
			Utils.BeginObjectRegister(typeof(MotionData), L, translator, 0, 0, 5, 0);
			
			
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ClipName", _g_get_ClipName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "NormalizedTime", _g_get_NormalizedTime);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BeginTime", _g_get_BeginTime);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Duration", _g_get_Duration);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Speed", _g_get_Speed);
			
			
			Utils.EndObjectRegister(typeof(MotionData), L, translator, null, null, 
			    null, null, null);

			Utils.BeginClassRegister(typeof(MotionData), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MotionData));
			
			
			
			Utils.EndClassRegister(typeof(MotionData), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Six slots are the class table plus five arguments. Slot 2 must be a string or
				// nil, and slots 3 to 6 must have Lua type number. Because lua_type is strict,
				// MotionData("Run", 0, 1.5, 2, 1) matches. MotionData("Run", "0", 1.5, 2, 1), or a
				// number given as the clip name, fails the test and reaches the invalid-arguments
				// error.
				if(LuaAPI.lua_gettop(L) == 6 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6))
				{
					string _clipName = LuaAPI.lua_tostring(L, 2);
					// Each number arrives as a double and is narrowed to float, so a speed of 1.1,
					// for example, becomes the nearest float value.
					float _normalizedTime = (float)LuaAPI.lua_tonumber(L, 3);
					float _beginTime = (float)LuaAPI.lua_tonumber(L, 4);
					float _duration = (float)LuaAPI.lua_tonumber(L, 5);
					float _speed = (float)LuaAPI.lua_tonumber(L, 6);
					
					// The arguments go to the constructor in stack order, from slot 2 through slot
					// 6.
					MotionData gen_ret = new MotionData(_clipName, _normalizedTime, _beginTime, _duration, _speed);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MotionData constructor!");
        }
		
		
        
		
        
		
        
		
        
		
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ClipName(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MotionData gen_to_be_invoked = (MotionData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ClipName);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Every getter here returns one, the single value it pushed. An exception, such as one
            // from a slot 1 value that is not a MotionData, is caught and becomes a Lua error
            // instead.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NormalizedTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MotionData gen_to_be_invoked = (MotionData)translator.FastGetCSObj(L, 1);
                // The float fields are widened to double for Lua, so values read back show float
                // rounding. A speed of 1.1 passed at construction reads as about 1.10000002 rather
                // than 1.1.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.NormalizedTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BeginTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MotionData gen_to_be_invoked = (MotionData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.BeginTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Duration(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MotionData gen_to_be_invoked = (MotionData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Duration);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Speed(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MotionData gen_to_be_invoked = (MotionData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Speed);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
		
		
		
		
		
    }
}
