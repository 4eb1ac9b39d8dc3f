/*
 * Finds local files and loads assets: from AssetBundles when the resource tables name them, else
 * from downloaded text files or Resources. Init reads the bundle list and the name-to-bundle
 * table; Load maps a lowercased path through the table to a bundle and loads it after its
 * dependencies. CheckVersion downloads the server's version file, then its resource list, and
 * gathers into mUpdateFiles each non-optional bundle whose crc differs or whose file is absent.
 * StartUpdate must follow it to download them; it then adopts the server list and reruns Init.
 * Bundles added as temporary are counted per holder and unloaded when the last one lets go.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
using CWUtils;

namespace Common
{
	/// <summary>
	/// 资源管理：资源路径、AssetBundle、版本检查和资源更新
	/// 资源表格式（ConfigLoader 的格式）：int 版本号 | protobuf 列表
	/// </summary>
	public class ResourceManager : Singleton<ResourceManager>
	{
		/// <summary>
		/// 资源列表：bundle 的 key、crc、大小、类型和依赖
		/// </summary>
		const string RESOURCE_LIST = "resourcelist.bytes";
		/// <summary>
		/// 资源名到 bundle key 的对照表
		/// </summary>
		const string RESOURCE_CONFIG = "resourceconfig.bytes";
		/// <summary>
		/// 服务器上的最新客户端版本号
		/// </summary>
		const string VERSION_FILE = "version.txt";

		/// <summary>
		/// Ends with '/', so keys and relative paths are appended directly.
		/// </summary>
		public string mDataPath;
		public string mStreamingAssetsPath;
		/// <summary>
		/// Starts as the same folder as mDataPath; optional bundles are loaded from it and
		/// NeedDownloadFiles saves into it.
		/// </summary>
		public string mOptionalPath;
		public bool mUseAssetBundle;

		public DataHash<ResourceData> mResourceList = new DataHash<ResourceData>("key");
		public DataHash<ResourceKey> mResourceConfig = new DataHash<ResourceKey>("name");
		/// <summary>
		/// A key is only added once its bundle has loaded; its presence stops
		/// LoadAssetBundleDepends from loading it again.
		/// </summary>
		public Dictionary<string, AssetBundle> mLoadAssetBundles = new Dictionary<string, AssetBundle>();

		// Bundles held for a while (a scene being loaded), with the number of holders.
		Dictionary<string, int> mTempAssetBundles = new Dictionary<string, int>();
		// Files found by CheckVersion that StartUpdate downloads.
		List<DownloadFile> mUpdateFiles = new List<DownloadFile>();
		/// <summary>
		/// Set by CheckResource; SaveServerList uses it only while it is set and the file exists.
		/// </summary>
		string mServerListFile;

		/// <summary>
		/// 代码版本（主版本.次版本），登录时发给服务器
		/// </summary>
		public static float CodeVersion = 1.0f;

		public ResourceManager()
		{
			mDataPath = Application.persistentDataPath + "/";
			mOptionalPath = mDataPath;
			mStreamingAssetsPath = Application.dataPath + "/StreamingAssets/";
		}

		/// <summary>
		/// 读取资源表。没有资源表时资源都从 Resources 加载；资源表损坏时返回 false
		/// </summary>
		public bool Init()
		{
			// If the list cannot be read the config is not tried. A missing file counts as an
			// empty table, so a fresh install with neither file is ready but uses Resources.
			bool ready = LoadTable(mResourceList, GetFilePath(RESOURCE_LIST)) && LoadTable(mResourceConfig, GetFilePath(RESOURCE_CONFIG));
			mUseAssetBundle = ready && mResourceList.GetUnits().Count > 0;
			if (!ready)
			{
				Debugger.LogError("ResourceManager init fail: the resource tables can't be read!");
			}
			return ready;
		}

		/// <summary>
		/// A missing file gives an empty table and true; only a file that LoadInCS cannot read
		/// gives false.
		/// </summary>
		static bool LoadTable<T>(ConfigLoader<T> table, string file) where T : new()
		{
			if (!File.Exists(file))
			{
				table.LoadList(new List<T>());
				return true;
			}
			return table.LoadInCS(file);
		}

		public static T Load<T>(string path) where T : UnityEngine.Object
		{
			ResourceManager mgr = Instance;
			// Config names are lowercase paths with extension: "UI/LD/TopUI.prefab" is looked up
			// as "ui/ld/topui.prefab", and the asset asked of the bundle is "TopUI".
			string lower = path.ToLower();
			if (mgr.mUseAssetBundle && mgr.mResourceConfig.ContainsKey(lower))
			{
				ResourceKey key = mgr.mResourceConfig.GetUnit(lower, true);
				LoadAssetBundleDepends(key.key, string.Empty);
				AssetBundle bundle;
				// Once the bundle is loaded, its result is returned even if it holds no such
				// asset; a bundle that failed to load is absent, so the fallbacks below run.
				if (mgr.mLoadAssetBundles.TryGetValue(key.key, out bundle) && bundle != null)
				{
					return bundle.LoadAsset<T>(Path.GetFileNameWithoutExtension(path));
				}
			}

			// Downloaded text (song scores, lyrics) is read from its file.
			if (typeof(T) == typeof(TextAsset))
			{
				string file = GetFilePath(path);
				if (File.Exists(file))
				{
					return new TextAsset(File.ReadAllBytes(file)) as T;
				}
			}

			string extension = Path.GetExtension(path);
			// Resources paths have no extension: "UI/LD/TopUI.prefab" becomes "UI/LD/TopUI"; a
			// path with no extension is used whole.
			return Resources.Load<T>(path.Substring(0, path.Length - extension.Length));
		}

		public static void UnloadUnusedAssets()
		{
			Resources.UnloadUnusedAssets();
			GC.Collect();
		}

		/// <summary>
		/// 文件的本地路径：先找下载目录（小写路径），再找 StreamingAssets；都没有时返回下载目录里的路径
		/// </summary>
		public static string GetFilePath(string path)
		{
			ResourceManager mgr = Instance;
			// The download folder holds lowercased names, while StreamingAssets is tried with the
			// given case first and lowercased second.
			string file = mgr.mDataPath + path.ToLower();
			if (File.Exists(file))
			{
				return file;
			}

			string streaming = GetStreamingFile(path);
			// The download path is returned even when absent, so callers check it and can write
			// there.
			return File.Exists(streaming) ? streaming : file;
		}

		/// <summary>
		/// 安装包里的文件（桌面平台即 StreamingAssets 目录）；也接受下载目录里的路径
		/// </summary>
		public static string GetStreamingOrObbFile(string path)
		{
			ResourceManager mgr = Instance;
			// A full download-folder path is cut to its relative part, so it maps to the same file
			// under StreamingAssets.
			if (path.StartsWith(mgr.mDataPath))
			{
				path = path.Substring(mgr.mDataPath.Length);
			}
			return GetStreamingFile(path);
		}

		static string GetStreamingFile(string path)
		{
			string file = Instance.mStreamingAssetsPath + path;
			if (!File.Exists(file) && File.Exists(Instance.mStreamingAssetsPath + path.ToLower()))
			{
				file = Instance.mStreamingAssetsPath + path.ToLower();
			}
			return file;
		}

		/// <summary>
		/// 版本号 "a.b.c" 转成可比较的数值
		/// </summary>
		public static int GetVersionValue(string version)
		{
			if (string.IsNullOrEmpty(version))
			{
				return 0;
			}

			string[] parts = version.Split('.');
			int value = 0;
			// Three parts, each scaled by 1000: "1.2.3" gives (1*1000+2)*1000+3 = 1002003, "1.2"
			// gives 1002000, and a part that is not a number counts as 0; parts past the third are
			// ignored.
			for (int i = 0; i < 3; i++)
			{
				int part = 0;
				if (i < parts.Length)
				{
					int.TryParse(parts[i], out part);
				}
				value = value * 1000 + part;
			}
			return value;
		}

		public static string GetFileMd5(string path)
		{
			return Helper.GetFileMd5(path);
		}

		public static uint GetFileCrc(string path)
		{
			return FileHelper.GetFileCrc(path);
		}

		/// <summary>
		/// 保存为 ConfigLoader 能读的格式；withCrc 时 4 字节头是数据的 CRC32，否则为 0
		/// </summary>
		public static void SaveProtoBin<T>(string path, T obj, bool withCrc)
		{
			MemoryStream body = new MemoryStream();
			Serializer.Serialize(body, obj);
			byte[] bytes = body.ToArray();
			// The CRC covers the protobuf body only, not the four-byte header.
			uint header = withCrc ? SevenZip.CRC.CalculateDigest(bytes, 0, (uint)bytes.Length) : 0;

			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (FileStream fs = new FileStream(path, FileMode.Create))
			{
				// The header is four bytes in the machine's byte order, followed by the body.
				fs.Write(BitConverter.GetBytes(header), 0, 4);
				fs.Write(bytes, 0, bytes.Length);
			}
		}

		/// <summary>
		/// 本地没有或 crc 不符、需要下载的文件（下载到 mOptionalPath，主地址 resourceUrl，备用地址 resourceUrl2）
		/// </summary>
		public static List<BELROREN.DownloadFile> NeedDownloadFiles(List<string> paths)
		{
			ResourceManager mgr = Instance;
			ClientConfigs configs = Singleton<ClientConfigs>.Instance;
			List<BELROREN.DownloadFile> files = new List<BELROREN.DownloadFile>();
			for (int i = 0; i < paths.Count; i++)
			{
				string name = paths[i].ToLower();
				ResourceData data = mgr.mResourceList.GetUnit(name, true);
				string file = GetFilePath(paths[i]);
				// A local file is kept when the list gives no crc for it, because there is no
				// entry or the crc is 0, or when its crc matches; else it is queued.
				if (File.Exists(file) && (data == null || data.crc == 0 || GetFileCrc(file) == data.crc))
				{
					continue;
				}

				// The backup url is passed only when one is configured, null otherwise.
				string url2 = string.IsNullOrEmpty(configs.resourceUrl2) ? null : configs.resourceUrl2 + name;
				// Saved under mOptionalPath with the lowercased name; that folder starts as
				// mDataPath, where GetFilePath looks first.
				files.Add(new BELROREN.DownloadFile(configs.resourceUrl + name, url2, mgr.mOptionalPath + name,
					data != null ? data.size : 0, data != null ? data.crc : 0));
			}
			return files;
		}

		#region AssetBundle
		public static AssetBundle LoadAssetBundleFileSingle(string path)
		{
			return AssetBundle.LoadFromFile(path);
		}

		/// <summary>
		/// 加载一个 bundle 和它依赖的 bundle（已加载的不再加载）
		/// </summary>
		public static void LoadAssetBundleDepends(string key, string parentKey)
		{
			ResourceManager mgr = Instance;
			// A loaded key returns at once, so a dependency shared by several bundles loads only
			// once.
			if (mgr.mLoadAssetBundles.ContainsKey(key))
			{
				return;
			}

			ResourceData data = mgr.mResourceList.GetUnit(key, true);
			if (data == null)
			{
				Debugger.LogError(parentKey + " depends on an unknown bundle: " + key);
				return;
			}

			// Dependencies load before the bundle that needs them.
			for (int i = 0; i < data.depends.Count; i++)
			{
				LoadAssetBundleDepends(data.depends[i], key);
			}

			string path;
			// Optional bundles are read only from mOptionalPath; others prefer the download folder
			// and fall back to StreamingAssets.
			if (data.type == (int)UpdateType.UT_OPTIONAL)
			{
				path = mgr.mOptionalPath + key;
			}
			else
			{
				path = mgr.mDataPath + key;
				if (!File.Exists(path))
				{
					path = mgr.mStreamingAssetsPath + key;
				}
			}

			AssetBundle bundle = LoadAssetBundleFileSingle(path);
			if (bundle == null)
			{
				// A failed bundle is not stored, so the next Load tries it again.
				Debugger.LogError(data.path + " key:" + key + " load fail!");
				return;
			}
			mgr.mLoadAssetBundles[key] = bundle;
		}

		public void AddTempAssetBundle(string key, AssetBundle bundle)
		{
			mLoadAssetBundles[key] = bundle;
			int count;
			// TryGetValue leaves count at 0 for a new key, so the first add stores 1.
			mTempAssetBundles.TryGetValue(key, out count);
			mTempAssetBundles[key] = count + 1;
		}

		public void RemoveTempAssetBundle(string key)
		{
			int count;
			if (!mTempAssetBundles.TryGetValue(key, out count))
			{
				return;
			}

			// Only the last holder's remove unloads: two adds and one remove leave a count of 1
			// and the bundle loaded.
			if (count > 1)
			{
				mTempAssetBundles[key] = count - 1;
				return;
			}

			mTempAssetBundles.Remove(key);
			AssetBundle bundle;
			if (mLoadAssetBundles.TryGetValue(key, out bundle))
			{
				mLoadAssetBundles.Remove(key);
				if (bundle != null)
				{
					// Unload(false) frees the bundle but leaves assets already loaded from it in
					// use.
					bundle.Unload(false);
				}
			}
		}

		public void ClearLoadedAssetBundles()
		{
			foreach (AssetBundle bundle in mLoadAssetBundles.Values)
			{
				if (bundle != null)
				{
					bundle.Unload(false);
				}
			}
			mLoadAssetBundles.Clear();
			// The holder counts go too, since their bundles are gone.
			mTempAssetBundles.Clear();
		}
		#endregion

		#region 版本检查和更新
		/// <summary>
		/// 检查版本。回调参数：0 最新；1 需要更新客户端；3 网络错误；
		/// object[]{ 2, 大小 } 需要更新资源（再调用 StartUpdate）
		/// </summary>
		public void CheckVersion(MethodCallback2 callback)
		{
			ClientConfigs configs = Singleton<ClientConfigs>.Instance;
			string tempPath = mDataPath + "temp/";
			DownloadFile[] files = { new DownloadFile(configs.versionUrl, VERSION_FILE, 0, tempPath) };
			string versionFile = files[0]._savePath;
			// The old copy is deleted first, so a file present afterwards comes from this
			// download.
			File.Delete(versionFile);

			tResourceDownloader.DowloadFiles(files, delegate (object[] pars)
			{
				if (!File.Exists(versionFile))
				{
					callback(3);
					return;
				}

				string serverVersion = File.ReadAllText(versionFile).Trim();
				Debugger.Log("server version : " + serverVersion + " client version : " + ClientConfigs.clientVersion);
				// A server "1.3.0" (1003000) above a client "1.2.9" (1002009) asks for a new
				// client, and resources are not checked.
				if (GetVersionValue(serverVersion) > GetVersionValue(ClientConfigs.clientVersion))
				{
					callback(1);
					return;
				}
				CheckResource(configs.resourceUrl, tempPath, callback);
			});
		}

		void CheckResource(string resourceUrl, string tempPath, MethodCallback2 callback)
		{
			DownloadFile[] files = { new DownloadFile(resourceUrl, RESOURCE_LIST, 0, tempPath) };
			mServerListFile = files[0]._savePath;
			// Deleted first for the same reason, so a stale list is never read as the server's.
			File.Delete(mServerListFile);

			tResourceDownloader.DowloadFiles(files, delegate (object[] pars)
			{
				DataHash<ResourceData> serverList = new DataHash<ResourceData>("key");
				if (!serverList.LoadInCS(mServerListFile))
				{
					callback(3);
					return;
				}

				// Cleared on each check, so calling CheckVersion again does not queue files twice.
				mUpdateFiles.Clear();
				int size = 0;
				foreach (ResourceData data in serverList.GetUnits().Values)
				{
					// Optional resources are fetched when they are used (NeedDownloadFiles).
					if (data.type == (int)UpdateType.UT_OPTIONAL)
					{
						continue;
					}

					ResourceData local = mResourceList.GetUnit(data.key, true);
					// A file only in StreamingAssets still counts as absent here, since only the
					// download folder is checked.
					if (local != null && local.crc == data.crc && File.Exists(mDataPath + data.key))
					{
						continue;
					}

					mUpdateFiles.Add(new DownloadFile(resourceUrl, data.key, data.size, mDataPath, data.crc));
					// The sizes add up to the total passed with code 2.
					size += data.size;
				}

				if (mUpdateFiles.Count == 0)
				{
					// With nothing to fetch, the server list is adopted at once so its crcs become
					// the local ones.
					SaveServerList();
					callback(0);
				}
				else
				{
					callback(new object[] { 2, size });
				}
			});
		}

		/// <summary>
		/// 下载 CheckVersion 找到的资源。完成回调参数：0 成功，1 有文件没有下载好
		/// 进度回调参数：object[]{ 进度(0~1), 总大小 }
		/// </summary>
		public WedDownloads StartUpdate(MethodCallback2 onFinish, MethodCallback2 onProgress)
		{
			// A copy, so the check after the download covers exactly the files requested.
			DownloadFile[] files = mUpdateFiles.ToArray();
			return tResourceDownloader.DowloadFiles(files, delegate (object[] pars)
			{
				for (int i = 0; i < files.Length; i++)
				{
					// Each file must exist and, when a crc was given, match it; the first failure
					// reports 1 and leaves mUpdateFiles and the local list as they were, so
					// StartUpdate can be run again.
					if (!File.Exists(files[i]._savePath) || (files[i]._crc != 0 && GetFileCrc(files[i]._savePath) != files[i]._crc))
					{
						onFinish(1);
						return;
					}
				}

				mUpdateFiles.Clear();
				SaveServerList();
				// Init rereads both tables and sets mUseAssetBundle again; a table it cannot read
				// reports 1.
				onFinish(Init() ? 0 : 1);
			}, delegate (object[] pars)
			{
				onProgress(pars);
			});
		}

		// The server's list becomes the local one once every file it names is here.
		void SaveServerList()
		{
			if (!string.IsNullOrEmpty(mServerListFile) && File.Exists(mServerListFile))
			{
				File.Copy(mServerListFile, mDataPath + RESOURCE_LIST, true);
				mResourceList.LoadInCS(mDataPath + RESOURCE_LIST);
			}
		}

		/// <summary>
		/// 下载客户端补丁到 mDataPath/update.patch；md5 不符时删除
		/// </summary>
		public WedDownloads UpdatePatch(MethodCallback2 onProgress, MethodCallback2 onFinish, string url, string md5, int size)
		{
			return DownloadTo(url, mDataPath, "update.patch", size, md5, onProgress, onFinish);
		}

		/// <summary>
		/// 下载整包（ClientConfigs.patchUrl）到 persistentDataPath/new.apk
		/// </summary>
		public WedDownloads DownloadMiniApk(MethodCallback2 onProgress, MethodCallback2 onFinish)
		{
			return DownloadTo(Singleton<ClientConfigs>.Instance.patchUrl, Application.persistentDataPath + "/", "new.apk", 0, string.Empty, onProgress, onFinish);
		}

		WedDownloads DownloadTo(string url, string savePath, string saveName, int size, string md5, MethodCallback2 onProgress, MethodCallback2 onFinish)
		{
			// For "a/b/c.zip" the base is "a/b/" and the name "c.zip"; with no '/' split is 0, the
			// base is empty and the whole url is the name.
			int split = url.LastIndexOf('/') + 1;
			DownloadFile file = new DownloadFile(url.Substring(0, split), url.Substring(split), size, savePath, 0, false, saveName);
			// A file left from an earlier download is removed before this one starts.
			File.Delete(file._savePath);

			DownloadFile[] files = { file };
			return tResourceDownloader.DowloadFiles(files, delegate (object[] pars)
			{
				// Checked only when an md5 is given, so DownloadMiniApk, which passes an empty
				// one, is never checked; onFinish gets the downloader's own arguments either way.
				if (!string.IsNullOrEmpty(md5) && File.Exists(file._savePath) && !md5.Equals(GetFileMd5(file._savePath)))
				{
					Debugger.LogError(file._url + " md5 don't match!");
					File.Delete(file._savePath);
				}
				onFinish(pars);
			}, delegate (object[] pars)
			{
				onProgress(pars);
			});
		}
		#endregion
	}
}
