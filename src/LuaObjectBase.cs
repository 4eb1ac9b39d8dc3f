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

	protected Coroutine StartCoroutine(IEnumerator routine)
	{
		return GameUpdater.Instance.StartCoroutine(routine);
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
