/*
 * Sends JSON commands to iOS native code and routes the replies back to C# callbacks. ExcuNative
 * stamps each command with a new opid and, when given a callback, records it under that id before
 * the call. Native code answers by passing JSON with the same opid to Excu, which finds and
 * invokes the callback. DonotListern drops the callbacks bound to a given object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class IOSCallNative : Singleton<IOSCallNative>
{
	[DllImport("__Internal", EntryPoint = "Function")]
	private static extern void Function(string str);

	/// <summary>
	/// Increments before returning, so with _opid starting at 1 the first command gets 2 and the
	/// next gets 3; every read uses up an id.
	/// </summary>
	private int opid
	{
		get
		{
			this._opid++;
			return this._opid;
		}
	}

	public IOSCallNative()
	{
		this._opid = 1;
		this.HandleList = new Dictionary<int, ExcuNativeInterface.NativeCallBack>();
	}

	public void DonotListern(object o)
	{
		List<int> list = new List<int>();
		// Ids are collected first and removed in a second pass because removing from the
		// dictionary while enumerating its keys would throw.
		foreach (int id in this.HandleList.Keys)
		{
			ExcuNativeInterface.NativeCallBack nativeCallBack = this.HandleList[id];
			object target = nativeCallBack.Target;
			if (o == target)
			{
				list.Add(id);
			}
		}
		foreach (int key in list)
		{
			this.HandleList.Remove(key);
		}
	}

	public void Excu(string str)
	{
		Hashtable jsonHashTable = MiniJsonExtensions.hashtableFromJson(str);
		if (jsonHashTable != null)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			foreach (object obj in jsonHashTable)
			{
				DictionaryEntry dictionaryEntry = (DictionaryEntry)obj;
				dictionary.Add(dictionaryEntry.Key.ToString(), dictionaryEntry.Value.ToString());
			}
			string value;
			if (dictionary.TryGetValue("opid", out value))
			{
				int key = Convert.ToInt32(value);
				if (this.HandleList.ContainsKey(key))
				{
					this.HandleList[key](dictionary);
					// A handler is dropped after it runs when the reply has no lifetime key or
					// says once; any other lifetime value keeps it for later replies with the same
					// opid.
					if (!dictionary.TryGetValue("lifetime", out value) || value == "once")
					{
						this.HandleList.Remove(key);
					}
				}
			}
		}
	}

	public void ExcuNative(string cmd, ExcuNativeInterface.NativeCallBack fun)
	{
		Hashtable hashtable = MiniJsonExtensions.hashtableFromJson(cmd);
		int id = this.opid;
		hashtable["opid"] = id.ToString();
		cmd = MiniJsonExtensions.toJson(hashtable);
		if (fun != null)
		{
			this.HandleList.Add(id, fun);
		}
		IOSCallNative.Function(cmd);
	}

	private int _opid;

	private Dictionary<int, ExcuNativeInterface.NativeCallBack> HandleList;
}
