/*
 * Exposes RechargeWindowItemInfo to Lua. It registers one instance method, read access to Data,
 * read and write access to gameObject and btn, a constructor that takes a GameObject, and the
 * static RechargeHis list through a class getter and setter. Instance callbacks read self from
 * slot 1 and their value or arguments from slot 2 onward. Static callbacks have no self, so the
 * static setter reads its value from slot 1. Every callback turns a C# exception into a Lua error
 * that carries the exception text.
 */
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class RechargeWindowItemInfoWrap 
    {
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 3, 2 mean no metamethods, one method, three getters (Data,
            // gameObject, btn) and two setters. Data gets no setter entry.
            Utils.BeginObjectRegister(typeof(RechargeWindowItemInfo), L, translator, 0, 1, 3, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Data", _g_get_Data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", _g_get_gameObject);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn", _g_get_btn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", _s_set_gameObject);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn", _s_set_btn);
            Utils.EndObjectRegister(typeof(RechargeWindowItemInfo), L, translator, null, null, null, null, null);

            // One class field, one static getter and one static setter, matching the three
            // registrations that follow.
            Utils.BeginClassRegister(typeof(RechargeWindowItemInfo), L, __CreateInstance, 1, 1, 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RechargeWindowItemInfo));
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "RechargeHis", _g_get_RechargeHis);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "RechargeHis", _s_set_RechargeHis);
            
			Utils.EndClassRegister(typeof(RechargeWindowItemInfo), L, translator);
		}
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Slot 1 is the class table, so this requires exactly one constructor argument,
                // and it must be assignable to GameObject. A call with no arguments or with a
                // different type reaches the error below.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
                {
                    // GetObject converts slot 2 only after Assignable has accepted it.
                    UnityEngine.GameObject _parent = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                    RechargeWindowItemInfo gen_ret = new RechargeWindowItemInfo(_parent);
					translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RechargeWindowItemInfo constructor!");
            
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The value in slot 2 is converted to BELROREN.RechargeInfo by GetObject, with
                    // no Assignable check first.
                    BELROREN.RechargeInfo _info = (BELROREN.RechargeInfo)translator.GetObject(L, 2, typeof(BELROREN.RechargeInfo));
                    // lua_toboolean follows Lua truth: nil and false give false, and anything else
                    // gives true. That includes 0, so passing 0 here sets _isSelected to true.
                    bool _isSelected = LuaDLL.Lua.lua_toboolean(L, 3);
                    bool _isAwakePaySwitch = LuaDLL.Lua.lua_toboolean(L, 4);
                    
                    // SetData returns nothing to Lua; the callback reports zero results.
                    gen_to_be_invoked.SetData( _info, _isSelected, _isAwakePaySwitch );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Data(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
                // Pushes the current Data value. Lua receives whatever the translator maps that
                // object to.
                translator.Push(L, gen_to_be_invoked.Data);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
            
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RechargeHis(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
					// RechargeHis is static, so no object is read from the stack before the push.
					translator.Push(L, RechargeWindowItemInfo.RechargeHis);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameObject(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gameObject);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_RechargeHis(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
					// Replaces the one static list shared by all instances with the value in slot
					// 1, converted by GetObject to List<string>.
					RechargeWindowItemInfo.RechargeHis = (System.Collections.Generic.List<string>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<string>));
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gameObject(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
                // The assignment writes through to the C# object, so later C# reads see the new
                // GameObject.
                gen_to_be_invoked.gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted to UIButton with no Assignable check before it
                // is assigned.
                gen_to_be_invoked.btn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}
