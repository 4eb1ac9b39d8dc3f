/*
 * Makes the static helpers of UserNameLabelClick callable from Lua through xLua. __Register fills
 * the type's Lua tables: the instance side stays empty, and the class table gets AddListener,
 * FixUserName, UnderlyingSystemType and __CreateInstance as its constructor. Each callback reads
 * its arguments from the Lua stack L and converts them through the ObjectTranslator found for that
 * state. It then calls the C# member and returns how many values it pushed back. Any C# exception
 * becomes a Lua error that carries the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UserNameLabelClickWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UserNameLabelClick);
			// The zero counts size the instance metamethod, method, getter and setter tables as
			// empty, because only static members are bound.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 3 sizes the class table for the three class-level entries registered next: two
            // functions and UnderlyingSystemType.
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AddListener", _m_AddListener_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "FixUserName", _m_FixUserName_xlua_st_);
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UserNameLabelClick));
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Only a call leaving exactly one value on the stack builds an instance. Any other
                // count falls through to the luaL_error after the try block.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    UserNameLabelClick __cl_gen_ret = new UserNameLabelClick();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                // Catching here stops C# exceptions from crossing into the native Lua runtime.
                // luaL_error raises a Lua error instead, so the return exists only to satisfy the
                // signature.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UserNameLabelClick constructor!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddListener_xlua_st_(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
            		int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Overloads are tried in order. A first argument assignable to GameObject takes
                // this branch, and one that fails that check but is assignable to MonoBehaviour
                // takes the generic overload below. Both branches need exactly three arguments,
                // with slot 3 passing the Action<int> check.
                if(__gen_param_count == 3&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<UILabel>(L, 2)&& translator.Assignable<System.Action<int>>(L, 3)) 
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    UILabel _l = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
                    // GetDelegate turns the Lua value in slot 3 into an Action<int> that
                    // AddListener can store and invoke later.
                    System.Action<int> _openFucntion = translator.GetDelegate<System.Action<int>>(L, 3);
                    
					UserNameLabelClick.AddListener( _go, _l, _openFucntion );
                    
                    
                    
                    // Returns 0 because AddListener is void, so the Lua call yields no values.
                    return 0;
                }
                if(__gen_param_count == 3&& translator.Assignable<UnityEngine.MonoBehaviour>(L, 1)&& translator.Assignable<UILabel>(L, 2)&& translator.Assignable<System.Action<int>>(L, 3)) 
                {
                    UnityEngine.MonoBehaviour _mono = (UnityEngine.MonoBehaviour)translator.GetObject(L, 1, typeof(UnityEngine.MonoBehaviour));
                    UILabel _l = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
                    System.Action<int> _openFucntion = translator.GetDelegate<System.Action<int>>(L, 3);
                    
					UserNameLabelClick.AddListener<UnityEngine.MonoBehaviour>( _mono, _l, _openFucntion );
                    
                    
                    
                    return 0;
                }
                // Reached when there are not exactly three arguments, or when neither overload's
                // type checks pass.
                return LuaAPI.luaL_error(L, "invalid arguments to UserNameLabelClick.AddListener!");
            }
            catch(Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FixUserName_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    
                // Unlike AddListener, FixUserName checks neither the count nor the types of its
                // arguments. Slot 1 is read as the integer id and slot 2 as the name.
                int _uid = LuaAPI.xlua_tointeger(L, 1);
                string _name = LuaAPI.lua_tostring(L, 2);
                
                    var gen_ret = UserNameLabelClick.FixUserName( _uid, _name );
                    // The returned string is pushed as the single Lua result, which matches the
                    // return 1 below.
                    LuaAPI.lua_pushstring(L, gen_ret);
                
                
                
                return 1;
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
		
		
		
		
    }
}
