/*
 * Lets Lua build VipWindowItemInfo objects from a GameObject, call SetData with a BagData, read
 * Data, and read or replace gameObject and btn. __Register installs these callbacks in the
 * instance metatable, and registers a class table whose call goes to __CreateInstance. It has to
 * run for a Lua state before that state can use the type. Every callback finds the
 * ObjectTranslator for the state and takes the receiver from stack slot 1. It reports a C#
 * exception as a Lua error carrying its text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using UnityEngine;
    public class VipWindowItemInfoWrap 
    {
	    public VipWindowItemInfoWrap()
	    {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // One method, three getters and two setters are counted here, matching the
            // registrations below. Data has a getter but no setter, so Lua code cannot assign Data
            // directly.
            Utils.BeginObjectRegister(typeof(VipWindowItemInfo), L, translator, 0, 1, 3, 2, -1);
            
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Data", _g_get_Data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", _g_get_gameObject);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn", _g_get_btn);
            
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", _s_set_gameObject);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn", _s_set_btn);
            
			Utils.EndObjectRegister(typeof(VipWindowItemInfo), L, translator, null, null, null, null, null);

            // One class field, UnderlyingSystemType, and no static getters or setters.
            Utils.BeginClassRegister(typeof(VipWindowItemInfo), L, __CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(VipWindowItemInfo));
			
			Utils.EndClassRegister(typeof(VipWindowItemInfo), L, translator);
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                // Lua's VipWindowItemInfo(go) places the class table in slot 1 and go in slot 2.
                // Any other argument count or type falls through to the invalid-arguments error
                // below.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<GameObject>(L, 2))
                {
					GameObject _go = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
					VipWindowItemInfo gen_ret = new VipWindowItemInfo(_go);
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises the Lua error itself, and the returned value only satisfies
                // the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to VipWindowItemInfo constructor!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            VipWindowItemInfo gen_to_be_invoked = (VipWindowItemInfo)translator.FastGetCSObj(L, 1);
            try {
            
            {
                // obj:SetData(data) from Lua leaves data in slot 2, and translator.Get converts it
                // into a BagData.
                BagData data;translator.Get(L, 2, out data);
                
                gen_to_be_invoked.SetData( data );
                
                
                
                return 0;
            }
            
        }
        catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Data(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                VipWindowItemInfo gen_to_be_invoked = (VipWindowItemInfo)translator.FastGetCSObj(L, 1);
                // Data goes through the object overload of Push, so the translator chooses how to
                // represent it from its runtime type.
                translator.Push(L, (object)gen_to_be_invoked.Data);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A getter always hands back exactly one value to Lua.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                VipWindowItemInfo gen_to_be_invoked = (VipWindowItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gameObject);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btn(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                VipWindowItemInfo gen_to_be_invoked = (VipWindowItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn);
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
                VipWindowItemInfo gen_to_be_invoked = (VipWindowItemInfo)translator.FastGetCSObj(L, 1);
                // The value from obj.gameObject = value is in slot 2 and is cast to GameObject.
                gen_to_be_invoked.gameObject = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btn(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                VipWindowItemInfo gen_to_be_invoked = (VipWindowItemInfo)translator.FastGetCSObj(L, 1);
                // The value from obj.btn = value is in slot 2 and is cast to UIButton.
                gen_to_be_invoked.btn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing back, hence zero results.
            return 0;
        }
        
	}
}
