// Stand-in for Unity's engine (UnityEngine.dll): Resources, AssetBundle, TextAsset and ScriptableObject; no asset is in the repository, so art loads as blank placeholders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public class ResourceRequest : AsyncOperation
	{
		internal Object m_Asset;

		public Object asset
		{
			get { return m_Asset; }
		}
	}

	public static class Resources
	{
		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		public static T Load<T>(string path) where T : Object
		{
			return (T)Load(path, typeof(T));
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			return Assets.Placeholder(path, systemTypeInstance);
		}

		public static ResourceRequest LoadAsync(string path)
		{
			return LoadAsync(path, typeof(Object));
		}

		public static ResourceRequest LoadAsync<T>(string path) where T : Object
		{
			return LoadAsync(path, typeof(T));
		}

		public static ResourceRequest LoadAsync(string path, Type type)
		{
			ResourceRequest request = new ResourceRequest { m_Asset = Load(path, type) };
			request.Complete();
			return request;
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

		public TextAsset() : this("")
		{
		}

		public TextAsset(string text)
		{
			m_Bytes = Encoding.UTF8.GetBytes(text ?? "");
		}

		public string text
		{
			get { return Encoding.UTF8.GetString(m_Bytes); }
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
		public ScriptableObject()
		{
		}

		public static ScriptableObject CreateInstance(Type type)
		{
			ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
			Messages.SendTo(so, "Awake");
			Messages.SendTo(so, "OnEnable");
			return so;
		}

		public static T CreateInstance<T>() where T : ScriptableObject
		{
			return (T)CreateInstance(typeof(T));
		}
	}

	public class AssetBundleRequest : AsyncOperation
	{
		internal Object m_Asset;

		public Object asset
		{
			get { return m_Asset; }
		}

		public Object[] allAssets
		{
			get { return m_Asset != null ? new Object[] { m_Asset } : new Object[0]; }
		}
	}

	public class AssetBundleCreateRequest : AsyncOperation
	{
		internal AssetBundle m_Bundle;

		public AssetBundle assetBundle
		{
			get { return m_Bundle; }
		}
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
			return LoadFromFile(path, 0u, 0ul);
		}

		public static AssetBundle LoadFromFile(string path, uint crc)
		{
			return LoadFromFile(path, crc, 0ul);
		}

		public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
		{
			if (!File.Exists(path))
			{
				Debug.LogError("Unable to open archive file: " + path);
				return null;
			}
			return new AssetBundle { name = Path.GetFileName(path) };
		}

		public static AssetBundleCreateRequest LoadFromFileAsync(string path)
		{
			return LoadFromFileAsync(path, 0u, 0ul);
		}

		public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc)
		{
			return LoadFromFileAsync(path, crc, 0ul);
		}

		public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc, ulong offset)
		{
			AssetBundleCreateRequest request = new AssetBundleCreateRequest { m_Bundle = LoadFromFile(path, crc, offset) };
			request.Complete();
			return request;
		}

		public static AssetBundle LoadFromMemory(byte[] binary)
		{
			return binary == null ? null : new AssetBundle();
		}

		public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary)
		{
			AssetBundleCreateRequest request = new AssetBundleCreateRequest { m_Bundle = LoadFromMemory(binary) };
			request.Complete();
			return request;
		}

		public Object LoadAsset(string name)
		{
			return LoadAsset(name, typeof(Object));
		}

		public T LoadAsset<T>(string name) where T : Object
		{
			return (T)LoadAsset(name, typeof(T));
		}

		public Object LoadAsset(string name, Type type)
		{
			string key = type.FullName + ":" + name;
			if (m_Assets.TryGetValue(key, out Object found) && found)
				return found;
			Object asset = Assets.Placeholder(name, type);
			m_Assets[key] = asset;
			return asset;
		}

		public AssetBundleRequest LoadAssetAsync(string name)
		{
			return LoadAssetAsync(name, typeof(Object));
		}

		public AssetBundleRequest LoadAssetAsync<T>(string name)
		{
			return LoadAssetAsync(name, typeof(T));
		}

		public AssetBundleRequest LoadAssetAsync(string name, Type type)
		{
			AssetBundleRequest request = new AssetBundleRequest { m_Asset = LoadAsset(name, type) };
			request.Complete();
			return request;
		}

		public Object[] LoadAllAssets()
		{
			return new List<Object>(m_Assets.Values).ToArray();
		}

		public bool Contains(string name)
		{
			return true;
		}

		public string[] GetAllAssetNames()
		{
			return new string[0];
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
