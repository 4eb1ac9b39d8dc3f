/*
 * Makes RollBorad usable from Lua scripts. __Register, given the Lua state L, fills the per-object
 * method table with Init, Release, SetStrList and Update, then fills the class table with a
 * constructor and the UnderlyingSystemType field. Each _m_ callback takes the receiver from stack
 * index 1, converts the remaining Lua values, calls the C# method and returns how many results it
 * left on the Lua stack. Exceptions thrown inside each try become Lua errors carrying the
 * exception text.
 */
using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    public class RollBoradWrap 
    {
        
        
        public RollBoradWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 4 is the number of RegisterFunc calls that follow. The zero counts around it
            // cover metamethods, getters and setters, none of which are exposed. The object side
            // is closed before the class side is opened.
            Utils.BeginObjectRegister(typeof(RollBorad), L, translator, 0, 4, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Release", _m_Release);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetStrList", _m_SetStrList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
            Utils.EndObjectRegister(typeof(RollBorad), L, translator, null, null, null, null, null);
            // The 1 counts the single class field added next, and __CreateInstance is what runs
            // when a script calls the class table.
            Utils.BeginClassRegister(typeof(RollBorad), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RollBorad));
            Utils.EndClassRegister(typeof(RollBorad), L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                // Calling the class table passes the table itself at index 1, so a top of 1 means
                // the script gave no arguments. RollBorad() builds an instance, while RollBorad(x)
                // has a top of 2 and falls through to the error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    RollBorad gen_ret = new RollBorad();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
            
            }
            catch (System.Exception gen_e)
            {
                // Concatenating the exception uses its ToString, so the Lua error includes its
                // type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RollBorad constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 holds the receiver of a colon call such as board:Init(go, cb).
            RollBorad gen_to_be_invoked = (RollBorad)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                UnityEngine.GameObject _have_Child;
                // Neither argument is checked before conversion; Init has one signature, so there
                // is nothing to choose between.
                _have_Child = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                MethodCallback2 _cb;
                _cb = translator.GetDelegate<MethodCallback2>(L, 3);
                
                gen_to_be_invoked.Init( _have_Child, _cb);
                
                
                
                return 0;
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Release(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RollBorad gen_to_be_invoked = (RollBorad)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                
                
                // Release reads nothing past the receiver, so extra Lua arguments are ignored, and
                // returning 0 gives the script no results.
                gen_to_be_invoked.Release(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetStrList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RollBorad gen_to_be_invoked = (RollBorad)translator.FastGetCSObj(L, 1)
;
            // The argument count, receiver included, picks the overload: 3 means a list plus a
            // head, and 2 means a list alone.
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            try
            {
                // Index 3 must be nil or a string. A number there fails this test, so
                // SetStrList(list, 5) matches neither branch and reaches the error at the end.
                if (gen_param_count == 3 && translator.Assignable<System.Collections.Generic.List<System.String>>(L, 2) && (LuaDLL.Lua.lua_isnil(L, 3) || LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    System.Collections.Generic.List<System.String> _strList;
                    _strList = (System.Collections.Generic.List<System.String>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
                    string _head;
                    _head = LuaDLL.Lua.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.SetStrList( _strList, _head);
                    
                    
                    
                    return 0;
                }
                if (gen_param_count == 2 && translator.Assignable<System.Collections.Generic.List<System.String>>(L, 2))
                {
                    System.Collections.Generic.List<System.String> _strList;
                    _strList = (System.Collections.Generic.List<System.String>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
                    
                    // With no head supplied, string.Empty is passed, so SetStrList(list) behaves
                    // like SetStrList(list, "").
                    gen_to_be_invoked.SetStrList( _strList, string.Empty);
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RollBorad.SetStrList!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Update(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RollBorad gen_to_be_invoked = (RollBorad)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                float deltaTime;
                // lua_tonumber yields 0 for a value that is neither a number nor a numeric string,
                // so board:Update() runs with deltaTime 0. The double is narrowed to float.
                deltaTime = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                
                bool gen_ret = gen_to_be_invoked.Update( deltaTime);
                // The boolean result is pushed and 1 is returned, so the script receives it as a
                // single return value.
                LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
    }
}
