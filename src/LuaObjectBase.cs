using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 可绑定lua对象的C#对象基类(UIWindow, ChildWindow)
/// 不是MonoBehaviour, 协程挂在GameUpdater上运行
/// </summary>
[LuaCallCSharp]
public class LuaObjectBase
{
	// The Lua side of this object; null when no Lua class is bound to it.
	public LuaTable luaObj;

	// Runs the coroutines while there is no GameUpdater (GameStart has not run).
	private class CoroutineHost : MonoBehaviour
	{
	}

	private static MonoBehaviour _host;

	protected Coroutine StartCoroutine(IEnumerator routine)
	{
		if (GameUpdater.Instance != null)
		{
			return GameUpdater.Instance.StartCoroutine(routine);
		}
		if (_host == null)
		{
			GameObject go = new GameObject("LuaObjectBase");
			Object.DontDestroyOnLoad(go);
			_host = go.AddComponent<CoroutineHost>();
		}
		return _host.StartCoroutine(routine);
	}

	protected static void Destroy(Object obj)
	{
		Object.Destroy(obj);
	}

	protected static T FindObjectOfType<T>() where T : Object
	{
		return Object.FindObjectOfType<T>();
	}
}
