/*
 * Binds WonderfulActivitiesMgr to Lua through XLua. __Register fills the instance metatable with
 * eight methods, six property getters and three setters. It then builds the class table with a
 * constructor, the UnderlyingSystemType entry and a static Ins getter, and it must run for a Lua
 * state before scripts touch these members. Every callback looks up the ObjectTranslator tied to
 * the Lua state L, takes the target instance from stack slot 1 and arguments from slot 2 on, calls
 * the C# member and returns how many values it pushed. A C# exception caught inside a try block
 * becomes a Lua error whose message starts with "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and __Register; the public constructor has an empty body and the
    /// class keeps no state of its own.
    /// </summary>
    public class WonderfulActivitiesMgrWrap
    {
        public WonderfulActivitiesMgrWrap(){}

        public static void __Register(System.IntPtr L)
        {
  ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
  // The 8, 6 and 3 equal the numbers of methods, getters and setters registered below, and the
  // leading 0 adds no metamethods; when a member is added or removed here, these counts should
  // change with it.
  Utils.BeginObjectRegister(typeof(WonderfulActivitiesMgr), L, translator, 0, 8, 6, 3, -1);
  
      // METHOD_IDX entries are called on an instance with colon syntax, for example
      // mgr:CheckShowRedDot(), so the instance lands in slot 1 where each _m_ callback reads it.
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckShowRedDot", (XLua.LuaDLL.lua_CSFunction)_m_CheckShowRedDot);
  
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActivityTitleByType", (XLua.LuaDLL.lua_CSFunction)_m_GetActivityTitleByType);
  
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWonderfulActivityItemById", (XLua.LuaDLL.lua_CSFunction)_m_GetWonderfulActivityItemById);
  
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRewardGotStatus", (XLua.LuaDLL.lua_CSFunction)_m_SetRewardGotStatus);
  
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearStatus", (XLua.LuaDLL.lua_CSFunction)_m_ClearStatus);
  
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestWonderfulActivitiesStatus", (XLua.LuaDLL.lua_CSFunction)_m_RequestWonderfulActivitiesStatus);
  
      // The Lua name is the table key, so scripts must use this exact spelling to reach the call.
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestWonderfulActiviiesReward", (XLua.LuaDLL.lua_CSFunction)_m_RequestWonderfulActiviiesReward);
  
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "ActiveWonderfulActivitiesTimer", (XLua.LuaDLL.lua_CSFunction)_m_ActiveWonderfulActivitiesTimer);
  
      // GETTER_IDX entries run on field reads such as mgr.TimeOnLine, which call the matching
      // _g_get_ callback with the instance in slot 1.
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "TimeOnLine", (XLua.LuaDLL.lua_CSFunction)_g_get_TimeOnLine);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnShowRedDot", (XLua.LuaDLL.lua_CSFunction)_g_get_OnShowRedDot);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "WonderfulActivitiesLst", (XLua.LuaDLL.lua_CSFunction)_g_get_WonderfulActivitiesLst);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "RewardGotStatus", (XLua.LuaDLL.lua_CSFunction)_g_get_RewardGotStatus);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActivityTileLst", (XLua.LuaDLL.lua_CSFunction)_g_get_ActivityTileLst);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "DrawCount", (XLua.LuaDLL.lua_CSFunction)_g_get_DrawCount);
      
      // Only TimeOnLine, OnShowRedDot and DrawCount get setters; WonderfulActivitiesLst,
      // RewardGotStatus and ActivityTileLst are registered above as getters alone.
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "TimeOnLine", (XLua.LuaDLL.lua_CSFunction)_s_set_TimeOnLine);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnShowRedDot", (XLua.LuaDLL.lua_CSFunction)_s_set_OnShowRedDot);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "DrawCount", (XLua.LuaDLL.lua_CSFunction)_s_set_DrawCount);
      
	      Utils.EndObjectRegister(typeof(WonderfulActivitiesMgr), L, translator, null, null, null,
          null, null);

      // The constructor callback is __CreateInstance, and the 1, 1, 0 match the one class field
      // (UnderlyingSystemType), the one class getter (Ins) and no class setters registered before
      // EndClassRegister.
      Utils.BeginClassRegister(typeof(WonderfulActivitiesMgr), L, __CreateInstance, 1, 1, 0);
	  Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WonderfulActivitiesMgr));
      // Ins is a read-only static getter on the class table, with no matching class setter.
      Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Ins", _g_get_Ins);
      
			
			Utils.EndClassRegister(typeof(WonderfulActivitiesMgr), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				// When the class table is called it sits in slot 1 itself, so a top of exactly 1
				// means no constructor arguments: CS.WonderfulActivitiesMgr() gives top 1 and
				// pushes a new instance, while passing one argument gives top 2, skips this branch
				// and falls through to the invalid arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					WonderfulActivitiesMgr gen_ret = new WonderfulActivitiesMgr();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// luaL_error raises the message as a Lua error; the return only satisfies the C#
				// signature.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to WonderfulActivitiesMgr constructor!");
            
        }
        
		
        
        
        
        
        

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CheckShowRedDot(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Slot 1 is the instance from the colon call; the method takes no arguments, so
                // nothing past slot 1 is read.
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
		    try {
            
                
                {
                    
                        bool gen_ret = gen_to_be_invoked.CheckShowRedDot(  );
                        // The bool result is pushed as a Lua boolean, and returning 1 tells Lua
                        // one value is on the stack for the caller.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(System.Exception gen_e) {
                // An exception thrown by CheckShowRedDot reaches Lua as an error instead of a
                // boolean result.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetActivityTitleByType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // The type code is read as an integer from slot 2; the argument count is never
                    // checked, so extra arguments are ignored.
                    int type = LuaAPI.xlua_tointeger(L, 2);
                    
                        ActivityTitle gen_ret = gen_to_be_invoked.GetActivityTitleByType( type );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetWonderfulActivityItemById(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // Same pattern as GetActivityTitleByType: an integer id from slot 2 and one
                    // pushed result of type WonderfulActivitiesItem.
                    int id = LuaAPI.xlua_tointeger(L, 2);
                    
                        WonderfulActivitiesItem gen_ret = gen_to_be_invoked.GetWonderfulActivityItemById( id );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetRewardGotStatus(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    int identify = LuaAPI.xlua_tointeger(L, 2);
                    
                    // SetRewardGotStatus returns nothing, so the callback returns 0 and the Lua
                    // call yields no values.
                    gen_to_be_invoked.SetRewardGotStatus( identify );
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ClearStatus(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
		    try {
            
                
                {
                    
                    gen_to_be_invoked.ClearStatus(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RequestWonderfulActivitiesStatus(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
		    try {
            
                
                {
                    
                    // Takes nothing past the instance and returns nothing to Lua; an exception it
                    // throws reaches Lua as an error.
                    gen_to_be_invoked.RequestWonderfulActivitiesStatus(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RequestWonderfulActiviiesReward(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // The enum comes from slot 2 through translator.Get and the id from slot 3 as
                    // an integer, so mgr:RequestWonderfulActiviiesReward(t, 7) passes type t and
                    // id 7; the slot order follows the C# parameter order.
                    WonderfurActivityType type;translator.Get(L, 2, out type);
                    int id = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.RequestWonderfulActiviiesReward( type, id );
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ActiveWonderfulActivitiesTimer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
		    try {
            
                
                {
                    
                    gen_to_be_invoked.ActiveWonderfulActivitiesTimer(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Ins(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			
                // Ins is static, so no instance is read from the stack; whatever
                // WonderfulActivitiesMgr.Ins returns is pushed as the single result.
                translator.Push(L, WonderfulActivitiesMgr.Ins);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TimeOnLine(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                // Getters fetch and cast the instance inside the try, so a failure there is
                // reported to Lua as an error.
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
                // TimeOnLine is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TimeOnLine);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_OnShowRedDot(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
                // The OnShowRedDot delegate value is pushed through the translator as the one
                // result.
                translator.Push(L, gen_to_be_invoked.OnShowRedDot);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_WonderfulActivitiesLst(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.WonderfulActivitiesLst);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_RewardGotStatus(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RewardGotStatus);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ActivityTileLst(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ActivityTileLst);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_DrawCount(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
                // DrawCount, like TimeOnLine, is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DrawCount);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_TimeOnLine(System.IntPtr L)
        {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
                // Setters take the instance in slot 1 and the new value in slot 2, push nothing
                // and return 0; here the value is read as an integer before assignment.
                gen_to_be_invoked.TimeOnLine = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_OnShowRedDot(System.IntPtr L)
        {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
                // GetDelegate<OnBoolChange> turns the slot 2 value into an OnBoolChange delegate;
                // plain assignment replaces any previously stored delegate rather than adding to
                // it.
                gen_to_be_invoked.OnShowRedDot = translator.GetDelegate<OnBoolChange>(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DrawCount(System.IntPtr L)
        {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			
                WonderfulActivitiesMgr gen_to_be_invoked = (WonderfulActivitiesMgr)translator.FastGetCSObj(L, 1);
                // DrawCount is written the same way as TimeOnLine, from an integer in slot 2.
                gen_to_be_invoked.DrawCount = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
