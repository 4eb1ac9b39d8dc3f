using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Android bridge. It tags each command with a fresh opid, keeps the callback under that id, and
/// routes host replies back by opid.
/// </summary>
internal class JavaCallNative : Singleton<JavaCallNative>
{
	public JavaCallNative()
	{
		this._opid = 1;
		this.HandleList = new Dictionary<int, ExcuNativeInterface.NativeCallBack>();
	}

	/// <summary>
	/// Pre-increments from 1, so the first id handed out is 2. Each read consumes an id.
	/// </summary>
	private int opid
	{
		get
		{
			this._opid++;
			return this._opid;
		}
	}

	public void DonotListern(object o)
	{
		// Keys are collected first, because removing while enumerating Keys would throw.
		List<int> list = new List<int>();
		foreach (int num in this.HandleList.Keys)
		{
			ExcuNativeInterface.NativeCallBack nativeCallBack = this.HandleList[num];
			object target = nativeCallBack.Target;
			// Reference match on the delegate target. Static-method callbacks have a null target
			// and match only when o is null.
			bool flag = o == target;
			if (flag)
			{
				list.Add(num);
			}
		}
		foreach (int key in list)
		{
			this.HandleList.Remove(key);
		}
	}

	public void Excu(string str)
	{
		Debugger.Log(str);
		Hashtable jsonHashTable = MiniJsonExtensions.hashtableFromJson(str);
		bool flag = jsonHashTable == null;
		if (!flag)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			foreach (object obj in jsonHashTable)
			{
				DictionaryEntry dictionaryEntry = (DictionaryEntry)obj;
				dictionary.Add(dictionaryEntry.Key.ToString(), dictionaryEntry.Value.ToString());
			}
			string text;
			bool flag2 = dictionary.TryGetValue("opid", out text);
			if (flag2)
			{
				// A non-numeric opid throws FormatException.
				int key = Convert.ToInt32(text);
				bool flag3 = this.HandleList.ContainsKey(key);
				if (flag3)
				{
					this.HandleList[key](dictionary);
					// The handler is removed after one reply unless the reply sets lifetime to
					// something other than "once".
					bool flag4 = !dictionary.TryGetValue("lifetime", out text) || text == "once";
					if (flag4)
					{
						this.HandleList.Remove(key);
					}
				}
			}
		}
	}

	public void ExcuNative(string cmd, ExcuNativeInterface.NativeCallBack fun)
	{
		// cmd must parse as a JSON object, or setting opid throws. Any opid already in cmd is
		// overwritten.
		Hashtable hashtable = MiniJsonExtensions.hashtableFromJson(cmd);
		int num = this.opid;
		hashtable["opid"] = num.ToString();
		cmd = MiniJsonExtensions.toJson(hashtable);
		bool flag = fun != null;
		if (flag)
		{
			// Without a callback the command is still sent, but no reply is routed.
			this.HandleList.Add(num, fun);
		}
		AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject @static = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		@static.Call("Function", new object[]
		{
			cmd
		});
	}

	private int _opid;

	private Dictionary<int, ExcuNativeInterface.NativeCallBack> HandleList;
}
