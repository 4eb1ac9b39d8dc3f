#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using XLua;
using XLua.LuaDLL;


namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {															
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_lookFrom_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _delay;translator.Get(L, 2, out _delay);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    
                    iTween.lookFrom( _target, _delay, _time, _position );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.AxisType>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _delay;translator.Get(L, 2, out _delay);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    iTween.AxisType _axis;translator.Get(L, 5, out _axis);
                    
                    iTween.lookFrom( _target, _delay, _time, _position, _axis );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _delay;translator.Get(L, 2, out _delay);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    iTween.EasingType?  _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.lookFrom( _target, _delay, _time, _position, _easeType );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.AxisType?>(L, 5) && translator.Assignable<iTween.EasingType?>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _delay;translator.Get(L, 2, out _delay);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    iTween.AxisType?  _axis;translator.Get(L, 5, out _axis);
                    iTween.EasingType?  _easeType;translator.Get(L, 6, out _easeType);
                    
                    iTween.lookFrom( _target, _delay, _time, _position, _axis, _easeType );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _delay;translator.Get(L, 2, out _delay);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    iTween.EasingType?  _easeType;translator.Get(L, 5, out _easeType);
                    string _method = LuaAPI.lua_tostring(L, 6);
                    System.Object _tweenArguments = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _relativeTo = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.lookFrom( _target, _delay, _time, _position, _easeType, _method, _tweenArguments, _relativeTo );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.AxisType?>(L, 5) && translator.Assignable<iTween.EasingType?>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _delay;translator.Get(L, 2, out _delay);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    iTween.AxisType?  _axis;translator.Get(L, 5, out _axis);
                    iTween.EasingType?  _easeType;translator.Get(L, 6, out _easeType);
                    string _method = LuaAPI.lua_tostring(L, 7);
                    System.Object _tweenArguments = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _relativeTo = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                    iTween.lookFrom( _target, _delay, _time, _position, _axis, _easeType, _method, _tweenArguments, _relativeTo );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _delay;translator.Get(L, 2, out _delay);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    iTween.EasingType?  _easeType;translator.Get(L, 5, out _easeType);
                    string _method = LuaAPI.lua_tostring(L, 6);
                    System.Object _tweenArguments = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _relativeTo = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _endMethod = LuaAPI.lua_tostring(L, 9);
                    System.Object _endParam = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject _endRelativeTo = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.lookFrom( _target, _delay, _time, _position, _easeType, _method, _tweenArguments, _relativeTo, _endMethod, _endParam, _endRelativeTo );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 12 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.AxisType?>(L, 5) && translator.Assignable<iTween.EasingType?>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9) && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _delay;translator.Get(L, 2, out _delay);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    iTween.AxisType?  _axis;translator.Get(L, 5, out _axis);
                    iTween.EasingType?  _easeType;translator.Get(L, 6, out _easeType);
                    string _method = LuaAPI.lua_tostring(L, 7);
                    System.Object _tweenArguments = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _relativeTo = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _endMethod = LuaAPI.lua_tostring(L, 10);
                    System.Object _endParam = (System.Object)translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _endRelativeTo = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.lookFrom( _target, _delay, _time, _position, _axis, _easeType, _method, _tweenArguments, _relativeTo, _endMethod, _endParam, _endRelativeTo );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 14 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11) && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _delay;translator.Get(L, 2, out _delay);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    iTween.EasingType?  _easeType;translator.Get(L, 5, out _easeType);
                    string _method = LuaAPI.lua_tostring(L, 6);
                    System.Object _tweenArguments = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _relativeTo = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _endMethod = LuaAPI.lua_tostring(L, 9);
                    System.Object _endParam = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject _endRelativeTo = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _intermediaryMethod = LuaAPI.lua_tostring(L, 12);
                    System.Object _intermediaryParam = (System.Object)translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject _intermediaryRelativeTo = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.lookFrom( _target, _delay, _time, _position, _easeType, _method, _tweenArguments, _relativeTo, _endMethod, _endParam, _endRelativeTo, _intermediaryMethod, _intermediaryParam, _intermediaryRelativeTo );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 15 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.AxisType?>(L, 5) && translator.Assignable<iTween.EasingType?>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9) && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12) && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _delay;translator.Get(L, 2, out _delay);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    iTween.AxisType?  _axis;translator.Get(L, 5, out _axis);
                    iTween.EasingType?  _easeType;translator.Get(L, 6, out _easeType);
                    string _method = LuaAPI.lua_tostring(L, 7);
                    System.Object _tweenArguments = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _relativeTo = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _endMethod = LuaAPI.lua_tostring(L, 10);
                    System.Object _endParam = (System.Object)translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _endRelativeTo = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string _intermediaryMethod = LuaAPI.lua_tostring(L, 13);
                    System.Object _intermediaryParam = (System.Object)translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject _intermediaryRelativeTo = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.lookFrom( _target, _delay, _time, _position, _axis, _easeType, _method, _tweenArguments, _relativeTo, _endMethod, _endParam, _endRelativeTo, _intermediaryMethod, _intermediaryParam, _intermediaryRelativeTo );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.lookFrom!");
        }
        
		
	}
}
