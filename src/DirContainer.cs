/*
 * Keeps, as a singleton, the paths of five app data folders under Unity's persistentDataPath,
 * creating any missing folder when the instance is built; clear deletes the files in the cache
 * folder.
 */
using System.IO;
using System.Collections.Generic;
public class DirContainer : Singleton<DirContainer>
{
	public string cache
	{
		get;
		private set;
	}

	public string photo
	{
		get;
		private set;
	}

	public string museum
	{
		get;
		private set;
	}

	public string chat
	{
		get;
		private set;
	}

	public string cfg
	{
		get;
		private set;
	}

	public DirContainer()
	{
		init ();
	}
	private void init()
	{
		// Each path goes through RoleData.StandFilePath before the existence check, so callers
		// always read it in the form that function returns.
		cache = RoleData.StandFilePath(Path.Combine (UnityEngine.Application.persistentDataPath, "cachefile"));
		if (!Directory.Exists (cache))
		{
			Directory.CreateDirectory (cache);
		}

		photo = RoleData.StandFilePath(Path.Combine (UnityEngine.Application.persistentDataPath, "photos"));
		if (!Directory.Exists (photo))
		{
			Directory.CreateDirectory (photo);
		}
	

		museum = RoleData.StandFilePath(Path.Combine (UnityEngine.Application.persistentDataPath, "museum"));
		if (!Directory.Exists (museum))
		{
			Directory.CreateDirectory (museum);
		}

		chat = RoleData.StandFilePath(Path.Combine (UnityEngine.Application.persistentDataPath, "ChatLog"));
		if (!Directory.Exists (chat))
		{
			Directory.CreateDirectory (chat);
		}

		cfg = RoleData.StandFilePath(Path.Combine (UnityEngine.Application.persistentDataPath, "cfg"));
		if (!Directory.Exists (cfg))
		{
			Directory.CreateDirectory (cfg);
		}
	
	}

	public void clear()
	{
		// If the cache folder was removed after construction, it is recreated and there is nothing
		// left to delete.
		if (!Directory.Exists (cache)) 
		{
			Directory.CreateDirectory (cache);
			return;
		}
		DirectoryInfo theFolder = new DirectoryInfo (cache);
		{
			List<FileInfo> fileinfos = new List<FileInfo>();
			// Only files directly inside the cache folder are deleted; subfolders and their
			// contents stay.
			foreach(var item in theFolder.GetFiles())
			{
				File.Delete(item.FullName);
			}
		}
	}
}
