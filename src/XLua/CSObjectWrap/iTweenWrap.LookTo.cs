#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_lookTo_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    UnityEngine.Vector3 _axis;translator.Get(L, 4, out _axis);
                    
                    iTween.lookTo( _target, _time, _speed, _axis );
                    
                    return 0;
                }
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<iTween.AxisType>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    UnityEngine.Vector3 _axis;translator.Get(L, 4, out _axis);
                    iTween.AxisType _restriction;translator.Get(L, 5, out _restriction);
                    
                    iTween.lookTo( _target, _time, _speed, _axis, _restriction );
                    
                    return 0;
                }
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    UnityEngine.Vector3 _axis;translator.Get(L, 4, out _axis);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.lookTo( _target, _time, _speed, _axis, _easeType );
                    
                    return 0;
                }
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    UnityEngine.Vector3 _axis;translator.Get(L, 4, out _axis);
                    System.Nullable<iTween.AxisType> _restriction;translator.Get(L, 5, out _restriction);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    
                    iTween.lookTo( _target, _time, _speed, _axis, _restriction, _easeType );
                    
                    return 0;
                }
                if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    UnityEngine.Vector3 _axis;translator.Get(L, 4, out _axis);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompletetarget = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _look = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _time, _speed, _axis, _easeType, _oncomplete, _oncompletetarget, _look );
                    
                    return 0;
                }
                if(gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    UnityEngine.Vector3 _axis;translator.Get(L, 4, out _axis);
                    System.Nullable<iTween.AxisType> _restriction;translator.Get(L, 5, out _restriction);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    string _oncomplete = LuaAPI.lua_tostring(L, 7);
                    object _oncompletetarget = (object)translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _look = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _time, _speed, _axis, _restriction, _easeType, _oncomplete, _oncompletetarget, _look );
                    
                    return 0;
                }
                if(gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    UnityEngine.Vector3 _axis;translator.Get(L, 4, out _axis);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompletetarget = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _look = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 9);
                    object _onstarttarget = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _look1 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _time, _speed, _axis, _easeType, _oncomplete, _oncompletetarget, _look, _onstart, _onstarttarget, _look1 );
                    
                    return 0;
                }
                if(gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    UnityEngine.Vector3 _axis;translator.Get(L, 4, out _axis);
                    System.Nullable<iTween.AxisType> _restriction;translator.Get(L, 5, out _restriction);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    string _oncomplete = LuaAPI.lua_tostring(L, 7);
                    object _oncompletetarget = (object)translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _look = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 10);
                    object _onstarttarget = (object)translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _look1 = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _time, _speed, _axis, _restriction, _easeType, _oncomplete, _oncompletetarget, _look, _onstart, _onstarttarget, _look1 );
                    
                    return 0;
                }
                if(gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    UnityEngine.Vector3 _axis;translator.Get(L, 4, out _axis);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompletetarget = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _look = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 9);
                    object _onstarttarget = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _look1 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 12);
                    object _onupdatetarget = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _look2 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _time, _speed, _axis, _easeType, _oncomplete, _oncompletetarget, _look, _onstart, _onstarttarget, _look1, _onupdate, _onupdatetarget, _look2 );
                    
                    return 0;
                }
                if(gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    UnityEngine.Vector3 _axis;translator.Get(L, 4, out _axis);
                    System.Nullable<iTween.AxisType> _restriction;translator.Get(L, 5, out _restriction);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    string _oncomplete = LuaAPI.lua_tostring(L, 7);
                    object _oncompletetarget = (object)translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _look = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 10);
                    object _onstarttarget = (object)translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _look1 = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 13);
                    object _onupdatetarget = (object)translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _look2 = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _time, _speed, _axis, _restriction, _easeType, _oncomplete, _oncompletetarget, _look, _onstart, _onstarttarget, _look1, _onupdate, _onupdatetarget, _look2 );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.lookTo!");
            
        }
        
		
        
        
    }
}
