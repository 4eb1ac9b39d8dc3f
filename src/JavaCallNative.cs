/*
 * Android counterpart of IOSCallNative. Commands go out as JSON through a Function method on the
 * current Unity activity, each tagged with a fresh opid, and replies come back as JSON strings to
 * Excu, which matches the opid to a registered callback. The callback table and the id counter
 * live on the singleton instance, so every caller shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

internal class JavaCallNative : Singleton<JavaCallNative>
{
	public JavaCallNative()
	{
		this._opid = 1;
		this.HandleList = new Dictionary<int, ExcuNativeInterface.NativeCallBack>();
	}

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
		// Matching ids are gathered first and removed afterwards, because removing during
		// enumeration of Keys throws; Target is null for static methods, so passing null removes
		// every static-method handler.
		List<int> list = new List<int>();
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
		Debugger.Log(str);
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
		// cmd must parse to a JSON object, because opid is written straight into the parsed table.
		Hashtable hashtable = MiniJsonExtensions.hashtableFromJson(cmd);
		int id = this.opid;
		hashtable["opid"] = id.ToString();
		cmd = MiniJsonExtensions.toJson(hashtable);
		// The callback is registered before the command is sent, so a reply arriving during the
		// call can already find it; a null callback means replies are ignored.
		if (fun != null)
		{
			this.HandleList.Add(id, fun);
		}
		AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		activity.Call("Function", new object[]
		{
			cmd
		});
	}

	private int _opid;

	private Dictionary<int, ExcuNativeInterface.NativeCallBack> HandleList;
}
