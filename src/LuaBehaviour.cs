/*
 * Binds a Unity component to a Lua table. On Awake, when a Lua environment exists and a class name
 * is set, it builds a Lua object for this component and reads its lifecycle functions by name.
 * Each Unity callback then forwards to the matching Lua function, passing the Lua object as its
 * argument, and does nothing when the environment or that function is missing. YieldAndCallback
 * lets Lua wait on a Unity yield value or an enumerator and then run a callback.
 */
using UnityEngine;
using System.Collections;
using XLua;

[System.Serializable]
[LuaCallCSharp(GenFlag.No)]
public partial class LuaValue{
	/// <summary>
	/// Serializable name/value string pair, so it can be set per instance in the Unity inspector.
	/// </summary>
	public string name;
	public string value;
}

[System.Serializable]
[LuaCallCSharp(GenFlag.No)]
public partial class LuaInjection{
	public string name;
	public GameObject value;
}

[LuaCallCSharp(GenFlag.No)]
public partial class LuaBehaviour : MonoBehaviour
{
	public string luaClassName;
	public LuaValue[] luaValues;
	public LuaInjection[] injections;
	public LuaTable luaObj;
	LuaBehaviourFunc luaAwake;
	LuaBehaviourFunc luaStart;
	LuaBehaviourFunc luaUpdate;
	LuaBehaviourFunc luaFixedUpdate;
	LuaBehaviourFunc luaLateUpdate;
	LuaBehaviourFunc luaOnGUI;
	LuaBehaviourFunc luaReset;
	LuaBehaviourFunc luaOnEnable;
	LuaBehaviourFunc luaOnDisable;
	LuaBehaviourFunc luaOnDestroy;

	void Awake()
	{
		if (XLuaManager.Instance.luaenv != null && luaClassName != null && luaClassName != "")
		{
			// The table is built from the named Lua class with this component passed in. The
			// lookups below read functions from it, so a function the class does not define leaves
			// its delegate null, which every callback checks.
			luaObj = BELROREN.Lua.CSharpCallLuaFunctions.NewLuaObject(luaClassName, this);
			luaObj.Get ("Awake", out luaAwake);
			luaObj.Get ("Start", out luaStart);
			luaObj.Get ("Update", out luaUpdate);
			luaObj.Get ("FixedUpdate", out luaFixedUpdate);
			luaObj.Get ("LateUpdate", out luaLateUpdate);
			luaObj.Get ("OnGUI", out luaOnGUI);
			luaObj.Get ("Reset", out luaReset);
			luaObj.Get ("OnEnable", out luaOnEnable);
			luaObj.Get ("OnDisable", out luaOnDisable);
			luaObj.Get ("OnDestroy", out luaOnDestroy);

			if (XLuaManager.Instance.luaenv != null && luaAwake != null)
				luaAwake (luaObj);
		}
	}

	void Start()
	{
		if (XLuaManager.Instance.luaenv != null && luaStart != null)
			luaStart (luaObj);
	}

	void Update()
	{
		if (XLuaManager.Instance.luaenv != null && luaUpdate != null)
			luaUpdate (luaObj);
	}

	void FixedUpdate()
	{
		if (XLuaManager.Instance.luaenv != null && luaFixedUpdate != null)
			luaFixedUpdate (luaObj);
	}

	void LateUpdate()
	{
		if (XLuaManager.Instance.luaenv != null && luaLateUpdate != null)
			luaLateUpdate (luaObj);
	}

	void Reset()
	{
		if (XLuaManager.Instance.luaenv != null && luaReset != null)
			luaReset (luaObj);
	}

	void OnEnable() {
		if (XLuaManager.Instance.luaenv != null && luaOnEnable != null)
			luaOnEnable (luaObj);
	}

	void OnDisable() {
		if (XLuaManager.Instance.luaenv != null && luaOnDisable != null)
			luaOnDisable (luaObj);
	}

	void OnDestroy()
	{
		if (XLuaManager.Instance.luaenv != null && luaOnDestroy != null)
			luaOnDestroy (luaObj);

		// Drops the references to the Lua functions once the final call has run.
		luaAwake = null;
		luaStart = null;
		luaUpdate = null;
		luaFixedUpdate = null;
		luaLateUpdate = null;
		luaOnGUI = null;
		luaReset = null;
		luaOnDisable = null;
		luaOnDestroy = null;
	}

	public void YieldAndCallback(object to_yield, System.Action callback) {
		StartCoroutine (LuaCoBody (to_yield, callback));
	}

	/// <summary>
	/// An IEnumerator runs as a nested coroutine and is awaited to its end. Any other value, such
	/// as a Unity yield instruction or null, is yielded once. The callback runs only after that.
	/// </summary>
	public IEnumerator LuaCoBody(object to_yield, System.Action callback) {
		if (to_yield is IEnumerator) yield return StartCoroutine((IEnumerator)to_yield);
		else yield return to_yield;
		callback();
	} 
}
