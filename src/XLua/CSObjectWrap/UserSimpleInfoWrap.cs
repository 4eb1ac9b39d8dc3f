/*
 * Lets Lua create and use UserSimpleInfo objects through xLua. The instance side gets FillData
 * plus a getter and a setter for each of eight fields. The class side gets the CreateByMsg
 * factory, UnderlyingSystemType and the no-argument constructor. Instance callbacks find the C#
 * object in stack slot 1 and then read or write one field. CreateByMsg builds an instance from a
 * BELROREN.ClientChatLog.UserSimpleInfo message. FillData produces such a message from an
 * instance, so the two cover both directions between the wrapped type and the message type of the
 * same short name.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UserSimpleInfoWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UserSimpleInfo);
			// The counts size the tables: zero metamethods, one method (FillData), eight getters
			// and eight setters, matching the registrations below. They need updating if a field
			// is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 8, 8, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FillData", _m_FillData);
			// Getters and setters are registered under the same Lua field names. Reading obj.level
			// from Lua therefore goes to _g_get_level, and assigning obj.level goes to
			// _s_set_level.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "usersn", _g_get_usersn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "name", _g_get_name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gender", _g_get_gender);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "level", _g_get_level);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "icon", _g_get_icon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "iconurl", _g_get_iconurl);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "iconurlmd5", _g_get_iconurlmd5);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "viplevel", _g_get_viplevel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "usersn", _s_set_usersn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "name", _s_set_name);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gender", _s_set_gender);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "level", _s_set_level);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "icon", _s_set_icon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "iconurl", _s_set_iconurl);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "iconurlmd5", _s_set_iconurlmd5);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "viplevel", _s_set_viplevel);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 2 covers the class-level entries CreateByMsg and UnderlyingSystemType.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateByMsg", _m_CreateByMsg_xlua_st_);
            
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UserSimpleInfo));
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Only a call leaving exactly one value on the stack constructs an object. Any
                // other argument count ends in the constructor error after the try block.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    UserSimpleInfo __cl_gen_ret = new UserSimpleInfo();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UserSimpleInfo constructor!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateByMsg_xlua_st_(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
			    
                // CreateByMsg is registered on the class table, so slot 1 is the message itself
                // and no instance precedes it. GetObject converts that slot to the message type
                // before the call.
                BELROREN.ClientChatLog.UserSimpleInfo msg = (BELROREN.ClientChatLog.UserSimpleInfo)translator.GetObject(L, 1, typeof(BELROREN.ClientChatLog.UserSimpleInfo));
                
                    var gen_ret = UserSimpleInfo.CreateByMsg( msg );
                    // The new UserSimpleInfo is pushed back as a C# object reference, so Lua
                    // receives an object that uses the getters and setters registered above.
                    translator.Push(L, gen_ret);
                
                
                
                return 1;
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FillData(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // FastGetCSObj reads the instance from slot 1, which holds obj when Lua calls
                // obj:FillData().
                UserSimpleInfo __cl_gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
            
			    
                
				BELROREN.ClientChatLog.UserSimpleInfo _msg;
                // FillData has only an out parameter, so the Lua call passes no arguments besides
                // the instance. FillData fills the message, and it comes back to Lua as the return
                // value.
                __cl_gen_to_be_invoked.FillData( out _msg );
                    translator.Push(L, _msg);
                    
                
                
                // One value is returned: the message produced by FillData.
                return 1;
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_usersn(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // In every getter, slot 1 is the instance whose field is read. The push happens
                // inside the try, and the return 1 after it reports that single value.
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                // usersn goes through the integer push, and level, icon and viplevel below use the
                // same path.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.usersn);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_name(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                // String fields (name, iconurl, iconurlmd5) are pushed with lua_pushstring.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.name);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_gender(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                // gender is a BELROREN.GENDER value. It goes through the translator's own pusher
                // for that type rather than a plain integer push, and its setter reads it back
                // with translator.Get.
                translator.PushCWGENDER(L, gen_to_be_invoked.gender);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_level(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.level);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_icon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.icon);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_iconurl(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.iconurl);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_iconurlmd5(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.iconurlmd5);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_viplevel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                // The last getter. Like the others, it returns 1 only when no exception was
                // caught.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.viplevel);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_usersn(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // In every setter, slot 1 is the instance and slot 2 the new value. A setter
                // returns 0 because an assignment yields nothing to Lua.
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                // xlua_tointeger converts slot 2 with no type check, so the Lua conversion decides
                // what a non-number becomes. level, icon and viplevel are set the same way.
                gen_to_be_invoked.usersn = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_name(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                // name, iconurl and iconurlmd5 take slot 2 through lua_tostring with no type
                // check.
                gen_to_be_invoked.name = LuaAPI.lua_tostring(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_gender(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                
                    BELROREN.GENDER gen_value;
                    // translator.Get converts slot 2 into a BELROREN.GENDER through the out
                    // parameter before it is assigned. A conversion failure that throws is
                    // reported by the catch below.
                    translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.gender = gen_value;
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_level(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.level = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_icon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.icon = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_iconurl(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.iconurl = LuaAPI.lua_tostring(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_iconurlmd5(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.iconurlmd5 = LuaAPI.lua_tostring(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_viplevel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UserSimpleInfo gen_to_be_invoked = (UserSimpleInfo)translator.FastGetCSObj(L, 1);
                // The last setter. It follows the same slot 1 and slot 2 layout and returns no
                // values.
                gen_to_be_invoked.viplevel = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
