/*
 * Exposes RecordPermission to Lua with a no-argument constructor, two methods that take an
 * optional MethodCallback1, and read and write access to SamplingRate and maxtime. The two methods
 * choose an overload by argument count: Lua can call them with a callback, or with none, in which
 * case null is passed. SamplingRate crosses as a Lua integer, and maxtime as a Lua number
 * converted to and from float.
 */
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class RecordPermissionWrap 
    {
        
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 2, 2, 2 mean two methods, two getters and two setters, matching the
            // registrations that follow.
            Utils.BeginObjectRegister(typeof(RecordPermission), L, translator, 0, 2, 2, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Auth", _m_Auth);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "reTestAuth", _m_reTestAuth);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SamplingRate", _g_get_SamplingRate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "maxtime", _g_get_maxtime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SamplingRate", _s_set_SamplingRate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "maxtime", _s_set_maxtime);
            Utils.EndObjectRegister(typeof(RecordPermission), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(RecordPermission), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RecordPermission));
            
			
			Utils.EndClassRegister(typeof(RecordPermission), L, translator);
		}
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    RecordPermission gen_ret = new RecordPermission();
					translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RecordPermission constructor!");
            
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Auth(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RecordPermission gen_to_be_invoked = (RecordPermission)translator.FastGetCSObj(L, 1);
			
				// The count is taken once, so both overload tests use the same value. It includes
				// self in slot 1.
				int gen_param_count = LuaDLL.Lua.lua_gettop(L);
				
            try {
				
				// Two values means self plus one argument, and that argument must be assignable to
				// MethodCallback1. A second value of another type skips both branches and reaches
				// the error.
				if(gen_param_count == 2 && translator.Assignable<MethodCallback1>(L, 2)) 
				{
					MethodCallback1 callback = translator.GetDelegate<MethodCallback1>(L, 2);
					
					gen_to_be_invoked.Auth( callback );
					
					
					
					return 0;
				}
				// Only self was passed, so Auth runs with a null callback. For example, obj:Auth()
				// lands here.
				if(gen_param_count == 1) 
				{
					
					gen_to_be_invoked.Auth( null );
					
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other shape of call ends here, such as one with three values.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RecordPermission.Auth!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_reTestAuth(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RecordPermission gen_to_be_invoked = (RecordPermission)translator.FastGetCSObj(L, 1);
			
				int gen_param_count = LuaDLL.Lua.lua_gettop(L);
				
            try {
				
				// Same dispatch as Auth: the callback is used when two values are present and the
				// second fits MethodCallback1, and null is used when only self is present.
				if(gen_param_count == 2 && translator.Assignable<MethodCallback1>(L, 2)) 
				{
					MethodCallback1 callback = translator.GetDelegate<MethodCallback1>(L, 2);
					
					gen_to_be_invoked.reTestAuth( callback );
					
					
					
					return 0;
				}
				if(gen_param_count == 1) 
				{
					
					gen_to_be_invoked.reTestAuth( null );
					
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RecordPermission.reTestAuth!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SamplingRate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RecordPermission gen_to_be_invoked = (RecordPermission)translator.FastGetCSObj(L, 1);
                // SamplingRate is pushed as a Lua integer.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.SamplingRate);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_maxtime(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RecordPermission gen_to_be_invoked = (RecordPermission)translator.FastGetCSObj(L, 1);
                // maxtime is a float widened to a Lua number, so 0.1f shows in Lua as
                // 0.100000001490116..., not as 0.1.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.maxtime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SamplingRate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RecordPermission gen_to_be_invoked = (RecordPermission)translator.FastGetCSObj(L, 1);
                // Slot 1 is the object being changed and slot 2 holds the new value.
                gen_to_be_invoked.SamplingRate = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_maxtime(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RecordPermission gen_to_be_invoked = (RecordPermission)translator.FastGetCSObj(L, 1);
                // lua_tonumber gives a double that is narrowed to float, so precision beyond float
                // is lost. A value in slot 2 that cannot be read as a number gives 0.
                gen_to_be_invoked.maxtime = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
    }
}
