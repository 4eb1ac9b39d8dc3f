/*
 * Declares delegate types for callbacks taking nothing, an object, a params array, a float, or
 * Unity WWW loaders with a state object. LuaBehaviourFunc carries CSharpCallLua, so xLua can bind
 * Lua functions to it.
 */
using UnityEngine;
using XLua;

public delegate float ActionCallBack();


public delegate void ClinetMessage(params object[] pars);

public delegate void FloatCallBack(float val);

public delegate void LoadCallback1(WWW loaders, object state);

public delegate void LoadCallback2(WWW[] loaders, object state);

[CSharpCallLua]
public delegate void LuaBehaviourFunc(LuaTable luaObj);

public delegate void MethodCallback1();

public delegate void MethodCallback2(object parameter);

public delegate void MethodCallback3(params object[] parameters);
