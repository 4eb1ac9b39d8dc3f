/*
 * Exposes HourlyTimeOnline objects to Lua through xLua. __Register fills the per-instance tables
 * with one method, six getters and two setters, and gives the class table a constructor. Each
 * static callback below runs when a script calls, reads or writes the matching name. Every
 * callback finds the ObjectTranslator bound to the calling Lua state, takes the target object from
 * stack slot 1, and reports how many values it left on the Lua stack. Any C# exception is turned
 * into a Lua error carrying the exception text, so it does not cross into native code.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class HourlyTimeOnlineWrap
    {
        /// <summary>
        /// Marks the static method as callable from native Lua code through a function pointer,
        /// which ahead-of-time compiled platforms need for each callback in this class.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // The translator belongs to this Lua state and converts between stack values and C#
            // objects. Each callback looks it up on entry instead of keeping a copy.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                // When Lua calls a class table, the table itself becomes the first stack value.
                // One value therefore means no constructor arguments: HourlyTimeOnline() builds an
                // object, while HourlyTimeOnline(5) falls through to the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    HourlyTimeOnline gen_ret = new HourlyTimeOnline();
                    // Pushing hands the new object to Lua, and returning 1 tells Lua that one
                    // result is waiting on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises the exception text as a Lua error, so a constructor failure
                // shows up in the calling script.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to HourlyTimeOnline constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Update(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the receiver of a colon call such as obj:Update().
                HourlyTimeOnline gen_to_be_invoked = (HourlyTimeOnline)translator.FastGetCSObj(L, 1);
			try {
                
                
                    gen_to_be_invoked.Update(  );
                    
                    
                    
                    // Update returns nothing, so nothing is pushed and the wrapper reports 0
                    // results.
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HourlyTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Getters run on a read like obj.HourlyTime. Slot 1 is the object, one value is
                // pushed, and the method returns 1.
                HourlyTimeOnline gen_to_be_invoked = (HourlyTimeOnline)translator.FastGetCSObj(L, 1);
                // lua_pushstring puts the C# string on the stack as a Lua string.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.HourlyTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Index(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                HourlyTimeOnline gen_to_be_invoked = (HourlyTimeOnline)translator.FastGetCSObj(L, 1);
                // Index is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Index);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HasGotReward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                HourlyTimeOnline gen_to_be_invoked = (HourlyTimeOnline)translator.FastGetCSObj(L, 1);
                // The C# bool maps straight to Lua true or false.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.HasGotReward);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CanGet(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                HourlyTimeOnline gen_to_be_invoked = (HourlyTimeOnline)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.CanGet);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HourlyTimeOnlineRewardLst(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                HourlyTimeOnline gen_to_be_invoked = (HourlyTimeOnline)translator.FastGetCSObj(L, 1);
                // Unlike the primitive getters, the reward list goes through translator.Push,
                // which chooses the Lua form of the C# object.
                translator.Push(L, gen_to_be_invoked.HourlyTimeOnlineRewardLst);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsOverTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                HourlyTimeOnline gen_to_be_invoked = (HourlyTimeOnline)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsOverTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CanGet(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                HourlyTimeOnline gen_to_be_invoked = (HourlyTimeOnline)translator.FastGetCSObj(L, 1);
                // Setters run on an assignment like obj.CanGet = v, with slot 1 the object and
                // slot 2 the new value. lua_toboolean treats only nil and false as false, so
                // obj.CanGet = 0 stores true.
                gen_to_be_invoked.CanGet = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment yields no Lua values, hence 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsOverTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                HourlyTimeOnline gen_to_be_invoked = (HourlyTimeOnline)translator.FastGetCSObj(L, 1);
                // Same truthiness rule as CanGet: assigning nil clears IsOverTime, and assigning
                // any number or string sets it.
                gen_to_be_invoked.IsOverTime = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	System.Type type = typeof(HourlyTimeOnline);
			
			// The trailing counts 0, 1, 6, 2 size the metamethod, method, getter and setter
			// tables. They match the registrations below, so change them together when members are
			// added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 6, 2);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
			
            // CanGet and IsOverTime also appear under SETTER_IDX, so scripts can write them. The
            // other four getters are read-only from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HourlyTime", _g_get_HourlyTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Index", _g_get_Index);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasGotReward", _g_get_HasGotReward);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CanGet", _g_get_CanGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HourlyTimeOnlineRewardLst", _g_get_HourlyTimeOnlineRewardLst);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsOverTime", _g_get_IsOverTime);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CanGet", _s_set_CanGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsOverTime", _s_set_IsOverTime);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The class table gets __CreateInstance as its constructor and room for one class
		    // field, the UnderlyingSystemType entry. It has no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            // Puts the wrapped System.Type itself on the class table as a field scripts can read.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(HourlyTimeOnline));
			
			
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
