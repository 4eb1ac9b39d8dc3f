/*
 * Lets Lua build a VIPActivity from a GameObject, a number and two int lists, and call its
 * UpdateUI, SetHasBuyVipStatus and Dispose methods. __Register puts the three method wrappers in
 * the instance metatable and __CreateInstance in the class table. Each method wrapper finds the
 * translator for the Lua state, takes the VIPActivity from slot 1 (the receiver of a colon call),
 * converts the remaining slots and forwards the call. C# exceptions thrown inside the try blocks
 * become Lua errors carrying the exception text, so they surface in the calling Lua code.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class VIPActivityWrap 
    {
        public VIPActivityWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator obj_Translator = ObjectTranslatorPool.Instance.Find(L);
            // The method count of 3 matches the three RegisterFunc calls that follow. No getters
            // or setters are registered.
            Utils.BeginObjectRegister(typeof(VIPActivity), L, obj_Translator, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", _m_UpdateUI);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetHasBuyVipStatus", _m_SetHasBuyVipStatus);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
            Utils.EndObjectRegister(typeof(VIPActivity), L, obj_Translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(VIPActivity), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, obj_Translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(VIPActivity));
            Utils.EndClassRegister(typeof(VIPActivity), L, obj_Translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        try {
                // Five slots means the class table plus four arguments. Each is checked before
                // conversion: slot 2 assignable to GameObject, slot 3 a Lua number, slots 4 and 5
                // assignable to List<int>. A mismatch in any one skips to the invalid-arguments
                // error instead of converting.
                if(LuaAPI.lua_gettop(L) == 5 && translator.Assignable<UnityEngine.GameObject>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && translator.Assignable<System.Collections.Generic.List<int>>(L, 4) && translator.Assignable<System.Collections.Generic.List<int>>(L, 5))
                {
                    UnityEngine.GameObject _sView = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    int _status = LuaAPI.xlua_tointeger(L, 3);
                    System.Collections.Generic.List<int> _freeRewards = (System.Collections.Generic.List<int>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<int>));
                    System.Collections.Generic.List<int> _vipRewards = (System.Collections.Generic.List<int>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<int>));
                    
                    VIPActivity gen_ret = new VIPActivity(_sView, _status, _freeRewards, _vipRewards);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to VIPActivity constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateUI(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            VIPActivity gen_to_be_invoked = (VIPActivity)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try
            {
                
                // The overload is chosen by stack size. v:UpdateUI(false) has two slots with a
                // boolean in slot 2 and passes it through. v:UpdateUI(1) has two slots but a
                // number, so neither branch matches and it ends in the invalid-arguments error.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool _canScroll = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.UpdateUI( _canScroll );
                    
                    
                    
                    return 0;
                }
                // A bare v:UpdateUI() leaves only the receiver on the stack and is treated as
                // UpdateUI(true).
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.UpdateUI( true );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to VIPActivity.UpdateUI!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetHasBuyVipStatus(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            VIPActivity gen_to_be_invoked = (VIPActivity)translator.FastGetCSObj(L, 1);
            try {
                // Unlike UpdateUI, no count or type check is made here. Slot 2 is converted to an
                // integer whatever Lua passed.
                int _level = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.SetHasBuyVipStatus( _level );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Dispose(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Dispose takes no arguments. Extra Lua arguments are never read, so they are ignored
            // rather than rejected.
            VIPActivity gen_to_be_invoked = (VIPActivity)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.Dispose(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
    }
}
