/*
 * Exposes VipWindowDescInfo to Lua through xLua. __Register installs SetData and a gameObject
 * getter and setter for instances, and a class table whose call reaches __CreateInstance. It must
 * run for a Lua state before that state can use the type. Each callback finds the ObjectTranslator
 * for the state, reads the receiver from stack slot 1, and reports a C# exception as a Lua error
 * carrying its text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using UnityEngine;
    public class VipWindowDescInfoWrap 
    {
	    public VipWindowDescInfoWrap()
	    {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator are one method, one getter and one setter, matching
            // the registrations below, so adding or removing a member means changing them too.
            Utils.BeginObjectRegister(typeof(VipWindowDescInfo), L, translator, 0, 1, 1, 1, -1);
            
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", _g_get_gameObject);
            
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", _s_set_gameObject);
            
			Utils.EndObjectRegister(typeof(VipWindowDescInfo), L, translator, null, null, null, null, null);

            // The class table gets one field, UnderlyingSystemType, and no static getters or
            // setters, and calling it from Lua runs __CreateInstance.
            Utils.BeginClassRegister(typeof(VipWindowDescInfo), L, __CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(VipWindowDescInfo));
			
			Utils.EndClassRegister(typeof(VipWindowDescInfo), L, translator);
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                // VipWindowDescInfo(go) puts the class table in slot 1 and go in slot 2, so the
                // top is 2; no argument or a non-GameObject argument falls through to the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<GameObject>(L, 2))
                {
					GameObject _go = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
					VipWindowDescInfo gen_ret = new VipWindowDescInfo(_go);
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to VipWindowDescInfo constructor!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiver, so obj:SetData(type, content) from Lua puts type in slot 2
            // and content in slot 3.
            VipWindowDescInfo gen_to_be_invoked = (VipWindowDescInfo)translator.FastGetCSObj(L, 1);
            try {
            
            {
                int type = LuaAPI.xlua_tointeger(L, 2);
                string content = LuaAPI.lua_tostring(L, 3);
                
                gen_to_be_invoked.SetData( type, content );
                
                
                
                // SetData returns nothing, so no Lua results are pushed.
                return 0;
            }
            
        }
        catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                VipWindowDescInfo gen_to_be_invoked = (VipWindowDescInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gameObject);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gameObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                VipWindowDescInfo gen_to_be_invoked = (VipWindowDescInfo)translator.FastGetCSObj(L, 1);
                // The value from obj.gameObject = value sits in slot 2 and is cast to GameObject.
                gen_to_be_invoked.gameObject = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
