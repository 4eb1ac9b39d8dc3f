using System.IO;
using UnityEngine;

namespace Common
{
	/// <summary>
	/// 资源加载入口：路径带扩展名，相对资源根目录，如 "UI/LD/TopUI.prefab"
	/// </summary>
	public class ResourceLoader
	{
		public static T Load<T>(string path) where T : Object
		{
			return ResourceManager.Load<T>(path);
		}

		/// <summary>
		/// The callback gets the asset on the next frame, as Unity's own async loads do.
		/// </summary>
		public static void LoadAsync<T>(string path, MethodCallback2 callback) where T : Object
		{
			Singleton<TimerManager>.Instance.AddFarmeTimer(1, delegate (object[] pars)
			{
				T asset = Load<T>(path);
				if (callback != null)
				{
					callback(asset);
				}
			});
		}

		/// <summary>
		/// 读取不打包的原始文件（如 Install/Unpackage/Lua.bin）：先找下载目录，再找 StreamingAssets；找不到返回 null
		/// </summary>
		public static byte[] LoadUnpackageResBuffer(string path)
		{
			string file = ResourceManager.GetFilePath(path);
			if (!File.Exists(file))
			{
				Debugger.LogError("file: " + path + " not find!");
				return null;
			}
			return File.ReadAllBytes(file);
		}
	}
}
