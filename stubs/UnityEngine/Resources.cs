// Stand-in for Unity's engine (UnityEngine.dll): Resources, AssetBundle, TextAsset and ScriptableObject; no asset is in the repository, so art loads as blank placeholders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class Resources
	{
		public static T Load<T>(string path) where T : Object
		{
			return (T)Assets.Placeholder(path, typeof(T));
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation op = new AsyncOperation();
			op.Complete();
			return op;
		}
	}

	// The blank placeholders that stand for missing assets, one per path and type.
	internal static class Assets
	{
		static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

		internal static GameObject Prefab(string name)
		{
			GameObject go = new GameObject(name, true);
			go.m_Placeholder = true;
			return go;
		}

		// GameObjects and components come from a placeholder prefab; other assets are blank when they can be made; text and abstract types are null.
		internal static Object Placeholder(string path, Type type)
		{
			string key = type.FullName + ":" + path;
			if (s_Loaded.TryGetValue(key, out Object found) && found)
				return found;
			string name = Path.GetFileNameWithoutExtension(path ?? "");
			Object asset = null;
			if (type == typeof(Object) || type == typeof(GameObject))
				asset = Prefab(name);
			else if (typeof(Component).IsAssignableFrom(type))
				asset = Prefab(name).GetComponent(type);
			else if (!type.IsAbstract && type != typeof(TextAsset) && typeof(Object).IsAssignableFrom(type)
				&& type.GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
			{
				asset = (Object)Activator.CreateInstance(type, true);
				asset.name = name;
			}
			if (asset != null)
				s_Loaded[key] = asset;
			return asset;
		}
	}

	public class TextAsset : Object
	{
		byte[] m_Bytes;

		public TextAsset(string text)
		{
			m_Bytes = Encoding.UTF8.GetBytes(text ?? "");
		}

		// A file's bytes as they are (a binary .bytes asset keeps every byte).
		public TextAsset(ReadOnlySpan<byte> bytes)
		{
			m_Bytes = bytes.ToArray();
		}

		// The bytes read as text, as a text file is read (a byte order mark names the encoding and is left out).
		public string text
		{
			get { return new StreamReader(new MemoryStream(m_Bytes), Encoding.UTF8, true).ReadToEnd(); }
		}

		public byte[] bytes
		{
			get { return m_Bytes; }
		}

		public override string ToString()
		{
			return text;
		}
	}

	public class ScriptableObject : Object
	{
	}

	public class AssetBundleCreateRequest : AsyncOperation
	{
	}

	// A bundle file's contents are Unity's own format and are not read: its assets load as blank placeholders.
	public class AssetBundle : Object
	{
		readonly Dictionary<string, Object> m_Assets = new Dictionary<string, Object>();

		AssetBundle()
		{
		}

		public static AssetBundle LoadFromFile(string path)
		{
			if (!File.Exists(path))
			{
				Debug.LogError("Unable to open archive file: " + path);
				return null;
			}
			return new AssetBundle { name = Path.GetFileName(path) };
		}

		public T LoadAsset<T>(string name) where T : Object
		{
			return (T)LoadAsset(name, typeof(T));
		}

		Object LoadAsset(string name, Type type)
		{
			string key = type.FullName + ":" + name;
			if (m_Assets.TryGetValue(key, out Object found) && found)
				return found;
			Object asset = Assets.Placeholder(name, type);
			m_Assets[key] = asset;
			return asset;
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects)
			{
				foreach (Object o in m_Assets.Values)
					Engine.DestroyNow(o);
			}
			m_Assets.Clear();
			Engine.DestroyNow(this);
		}
	}
}
