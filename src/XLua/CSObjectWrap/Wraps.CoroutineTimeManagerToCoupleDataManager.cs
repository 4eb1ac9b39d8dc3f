/*
 * Exposes six game types to Lua through xLua: each wrap class's __Register fills the type's
 * instance metatable with methods, getters and an optional number indexer, and fills its class
 * table with static functions, a constructor hook and a static Instance getter. Each callback
 * finds the ObjectTranslator for the Lua state it was given, reads its arguments from the Lua
 * stack, calls into the C# type, pushes any result back and returns how many values it pushed. A
 * thrown C# exception is turned into a Lua error that carries the exception text. Lua code reaches
 * these callbacks only through the tables that __Register builds.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds CoroutineTimeManager. Lua can read its Instance, call AddDuring and GetDuring, read
    /// Tip and EndOfFrame, and index it with a number, but cannot construct it.
    /// </summary>
    public class CoroutineTimeManagerWrap 
    {
        public CoroutineTimeManagerWrap()
        {
        }
        
        /// <summary>
        /// Fills the instance metatable before the class table, calling each Begin and End pair in
        /// order. Every registration between a pair goes into the table that pair is building.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // The counts (0 meta, 2 methods, 2 getters, 0 setters) mirror the registrations that
            // follow and size the tables. Update them if members are added or removed.
            Utils.BeginObjectRegister(typeof(CoroutineTimeManager), L, translator, 0, 2, 2, 0, -1);

            // Functions under METHOD_IDX are instance methods, so Lua calls them with a colon and
            // the object arrives as stack slot 1.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddDuring", (XLua.LuaDLL.lua_CSFunction)_m_AddDuring);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDuring", (XLua.LuaDLL.lua_CSFunction)_m_GetDuring);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Tip", (XLua.LuaDLL.lua_CSFunction)_g_get_Tip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EndOfFrame", (XLua.LuaDLL.lua_CSFunction)_g_get_EndOfFrame);
			
			
			// Passing __CSIndexer lets Lua index expressions such as obj[3] reach the C# indexer.
			// The setter and other hooks are left null, so nothing can be assigned through an
			// index.
			Utils.EndObjectRegister(typeof(CoroutineTimeManager), L, translator, __CSIndexer, null, null, null, null);
            // One class field (UnderlyingSystemType) and one static getter (Instance), matching
            // the two registrations below.
            Utils.BeginClassRegister(typeof(CoroutineTimeManager), L, __CreateInstance, 1, 1, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CoroutineTimeManager));
			// A class-level getter, so Lua reads CoroutineTimeManager.Instance as a field, with no
			// call.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            
			Utils.EndClassRegister(typeof(CoroutineTimeManager), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            // luaL_error raises a Lua error and does not return normally, so any attempt to call
            // the class from Lua fails. Lua code has to go through Instance to get an object.
            return LuaAPI.luaL_error(L, "CoroutineTimeManager does not have a constructor!");
        }
        
        /// <summary>
        /// Lua falls back to this indexer for keys that are not registered members. It returns true
        /// plus the value when it handled the key, or false alone so the caller can keep looking.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static public int __CSIndexer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Handles only a CoroutineTimeManager receiver with a numeric key. A string key or
                // a foreign object skips to the false result below rather than raising an error.
                if(translator.Assignable<CoroutineTimeManager>(L, 1) && XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    CoroutineTimeManager gen_to_be_invoked = (CoroutineTimeManager)translator.FastGetCSObj(L, 1);
                    // The Lua number is narrowed to float before the lookup. For example, 16777217
                    // becomes 16777216f, so large integer keys can land on a neighbouring value.
                    float gen_key =(float)LuaAPI.lua_tonumber(L, 2);
                    
                    // The leading true tells the caller a value follows, which separates a found
                    // nil value from no indexer at all.
                    LuaAPI.lua_pushboolean(L, true);
                    translator.Push(L, gen_to_be_invoked[gen_key]);
                    return 2;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // One value, false, means the key was not handled here.
            LuaAPI.lua_pushboolean(L, false);
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddDuring(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver passed by the colon call. It is read without a type check.
            CoroutineTimeManager gen_to_be_invoked = (CoroutineTimeManager)translator.FastGetCSObj(L, 1);
            try {
                {
                    // lua_tostring yields null for nil or for values that are neither strings nor
                    // numbers, and that null is passed straight to AddDuring.
                    string _key = LuaAPI.lua_tostring(L, 2);
                    // A non-numeric argument reads as 0, so a missing duration reaches AddDuring
                    // as 0f.
                    float _during = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.AddDuring( _key, _during );
                    
                    
                    
                    // AddDuring returns nothing, so no values are pushed for Lua.
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDuring(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CoroutineTimeManager gen_to_be_invoked = (CoroutineTimeManager)translator.FastGetCSObj(L, 1);
            try {
                {
                    string _key = LuaAPI.lua_tostring(L, 2);
                    
                        // The float result goes back to Lua as an ordinary number.
                        float gen_ret = gen_to_be_invoked.GetDuring( _key );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    // Exactly one value, the duration, is returned to the Lua caller.
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // No arguments are read. The static Instance is pushed as it stands, and Push
                // chooses how to represent it from the object itself.
                translator.Push(L, CoroutineTimeManager.Instance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Tip(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The receiver is read inside the try here, unlike in the method wrappers, so a
                // failed cast becomes a Lua error carrying the exception text.
                CoroutineTimeManager gen_to_be_invoked = (CoroutineTimeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.Tip);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EndOfFrame(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoroutineTimeManager gen_to_be_invoked = (CoroutineTimeManager)translator.FastGetCSObj(L, 1);
                    // The value is pushed as a single result, with no conversion beyond what Push
                    // applies.
                    translator.Push(L, gen_to_be_invoked.EndOfFrame);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
    
    /// <summary>
    /// Binds CountDownClock. It exposes no instance members, only a parameterless constructor and
    /// the static Get(GameObject).
    /// </summary>
    public class CountDownClockWrap 
    {
        public CountDownClockWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // All-zero counts: nothing is registered on instances, so Lua can hold a
            // CountDownClock but cannot reach any of its members.
            Utils.BeginObjectRegister(typeof(CountDownClock), L, translator, 0, 0, 0, 0, -1);

            
            Utils.EndObjectRegister(typeof(CountDownClock), L, translator, null, null, null, null, null);
            // Two class fields, Get and UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(CountDownClock), L, __CreateInstance, 2, 0, 0);
            // Registered under CLS_IDX, so Lua calls it with a dot as CountDownClock.Get(go), and
            // the GameObject sits in slot 1.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Get", _m_Get_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CountDownClock));
            Utils.EndClassRegister(typeof(CountDownClock), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // Calling the class table from Lua passes that table as argument 1. A stack of
                // exactly one value therefore means a call with no arguments.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    CountDownClock gen_ret = new CountDownClock();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any call that passes arguments ends here, because only the parameterless constructor
            // is bound.
            return LuaAPI.luaL_error(L, "invalid arguments to CountDownClock constructor!");
            
        }
        
		
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Get_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                {
                    // GetObject converts slot 1 to a GameObject. Its result is passed to Get
                    // without a null check.
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    
                        CountDownClock gen_ret = CountDownClock.Get( _obj );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
    }
    
    /// <summary>
    /// Binds CountDownLabel, with instance methods AllStop and SetData and static functions Get and
    /// Add that take a GameObject.
    /// </summary>
    public class CountDownLabelWrap 
    {
        public CountDownLabelWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // Two instance methods and no getters or setters, matching AllStop and SetData below.
            Utils.BeginObjectRegister(typeof(CountDownLabel), L, translator, 0, 2, 0, 0, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AllStop", _m_AllStop);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            
			
			Utils.EndObjectRegister(typeof(CountDownLabel), L, translator, null, null, null, null, null);
            // Three class fields: Get, Add and UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(CountDownLabel), L, __CreateInstance, 3, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Get", _m_Get_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Add", _m_Add_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CountDownLabel));
            
			Utils.EndClassRegister(typeof(CountDownLabel), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // As with the other constructors, one stack value is the class table alone,
                // meaning no arguments were given.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    CountDownLabel gen_ret = new CountDownLabel();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CountDownLabel constructor!");
            
        }
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Get_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    
                        CountDownLabel gen_ret = CountDownLabel.Get( _obj );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Add_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // The seconds argument is read as an integer, whereas CountDown.Begin reads
                    // its seconds as a float.
                    int _second = LuaAPI.xlua_tointeger(L, 2);
                    // GetDelegate turns the Lua function in slot 3 into a VoidCallBack that C# can
                    // call when the label runs it.
                    VoidCallBack _callfun = translator.GetDelegate<VoidCallBack>(L, 3);
                    
                    // Add is static and needs no existing label, since it receives the GameObject
                    // directly.
                    CountDownLabel.Add( _obj, _second, _callfun );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AllStop(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The label comes from slot 1 of a colon call, and AllStop takes nothing more.
            CountDownLabel gen_to_be_invoked = (CountDownLabel)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    
                    gen_to_be_invoked.AllStop(  );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CountDownLabel gen_to_be_invoked = (CountDownLabel)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    int _second = LuaAPI.xlua_tointeger(L, 2);
                    // The callback comes from slot 3, because slot 2 holds the seconds and slot 1
                    // the receiver.
                    VoidCallBack _call = translator.GetDelegate<VoidCallBack>(L, 3);
                    
                    gen_to_be_invoked.SetData( _second, _call );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
    }
    
    /// <summary>
    /// Binds CountDown. It exposes a parameterless constructor and the static Begin, which accepts
    /// either three or four arguments.
    /// </summary>
    public class CountDownWrap 
    {
        public CountDownWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // No instance members are registered. Begin is the only behaviour Lua can reach.
            Utils.BeginObjectRegister(typeof(CountDown), L, translator, 0, 0, 0, 0, -1);

            
            Utils.EndObjectRegister(typeof(CountDown), L, translator, null, null, null, null, null);
            // Two class fields, Begin and UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(CountDown), L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Begin", _m_Begin_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CountDown));
            Utils.EndClassRegister(typeof(CountDown), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    CountDown gen_ret = new CountDown();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CountDown constructor!");
            
        }
        
		
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Begin_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The argument count is read once and used to choose between the two call shapes
            // below.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The four-argument form needs a GameObject, a number and two callbacks. Each slot
                // is type-checked before anything is converted, so a mismatch falls through
                // instead of failing partway.
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& translator.Assignable<VoidCallBack>(L, 3)&& translator.Assignable<VoidCallBack>(L, 4)) 
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // The seconds stay fractional. For example, 1.5 reaches Begin as 1.5f.
                    float _second = (float)LuaAPI.lua_tonumber(L, 2);
                    VoidCallBack _updatefun = translator.GetDelegate<VoidCallBack>(L, 3);
                    VoidCallBack _callfun = translator.GetDelegate<VoidCallBack>(L, 4);
                    
                    CountDown.Begin( _obj, _second, _updatefun, _callfun );
                    
                    
                    
                    return 0;
                }
                // The three-argument form carries only the update callback. The final callback is
                // filled with null below.
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& translator.Assignable<VoidCallBack>(L, 3)) 
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float _second = (float)LuaAPI.lua_tonumber(L, 2);
                    VoidCallBack _updatefun = translator.GetDelegate<VoidCallBack>(L, 3);
                    
                    // Passing null for the final callback lets a three-argument call and a
                    // four-argument call share one C# overload.
                    CountDown.Begin( _obj, _second, _updatefun, null );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither shape matches, for example two arguments or a string given as
            // seconds.
            return LuaAPI.luaL_error(L, "invalid arguments to CountDown.Begin!");
        }
        
        
    }
    
    /// <summary>
    /// Binds CoupleChangeRingWindow, with only a parameterless constructor and UnderlyingSystemType
    /// visible to Lua.
    /// </summary>
    public class CoupleChangeRingWindowWrap 
    {
        public CoupleChangeRingWindowWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // Zero counts, so instances reach Lua with none of their members exposed.
            Utils.BeginObjectRegister(typeof(CoupleChangeRingWindow), L, translator, 0, 0, 0, 0, -1);

            
            Utils.EndObjectRegister(typeof(CoupleChangeRingWindow), L, translator, null, null, null, null, null);
            // A single class field, UnderlyingSystemType. There are no static functions or
            // getters.
            Utils.BeginClassRegister(typeof(CoupleChangeRingWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CoupleChangeRingWindow));
            Utils.EndClassRegister(typeof(CoupleChangeRingWindow), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    CoupleChangeRingWindow gen_ret = new CoupleChangeRingWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CoupleChangeRingWindow constructor!");
            
        }
        
		
        
        
        
        
        
        
        
    }
    
    /// <summary>
    /// Binds CoupleDataManager: AddData and GetData keyed by an unsigned id, a static Instance
    /// getter, and a public parameterless constructor.
    /// </summary>
    public class CoupleDataManagerWrap 
    {
        public CoupleDataManagerWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // Two instance methods, matching AddData and GetData.
            Utils.BeginObjectRegister(typeof(CoupleDataManager), L, translator, 0, 2, 0, 0, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddData", _m_AddData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetData", _m_GetData);
            
			
			Utils.EndObjectRegister(typeof(CoupleDataManager), L, translator, null, null, null, null, null);
            // One class field and one static getter, matching UnderlyingSystemType and Instance.
            Utils.BeginClassRegister(typeof(CoupleDataManager), L, __CreateInstance, 1, 1, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CoupleDataManager));
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            
			Utils.EndClassRegister(typeof(CoupleDataManager), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    // Unlike CoroutineTimeManager, this type can be built from Lua. An object made
                    // here is a separate object from whatever Instance returns.
                    CoupleDataManager gen_ret = new CoupleDataManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CoupleDataManager constructor!");
            
        }
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CoupleDataManager gen_to_be_invoked = (CoupleDataManager)translator.FastGetCSObj(L, 1);
            try {
                {
                    // The id is read as an unsigned integer from slot 2.
                    uint _cpldId = LuaAPI.xlua_touint(L, 2);
                    // Slot 3 is converted to CoupleData. The value is stored through AddData under
                    // the id read above.
                    CoupleData _data = (CoupleData)translator.GetObject(L, 3, typeof(CoupleData));
                    
                    gen_to_be_invoked.AddData( _cpldId, _data );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CoupleDataManager gen_to_be_invoked = (CoupleDataManager)translator.FastGetCSObj(L, 1);
            try {
                {
                    uint _cpldId = LuaAPI.xlua_touint(L, 2);
                    
                        // The id lookup is done by GetData. Whatever it returns, including null,
                        // is pushed back as the single result.
                        CoupleData gen_ret = gen_to_be_invoked.GetData( _cpldId );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // Pushes the static Instance. Nothing is read from the stack because it is a
                // class-level getter.
                translator.Push(L, CoupleDataManager.Instance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
    
}
