/*
 * Caps the total size of one folder by deleting its least recently accessed files after a save.
 * LimitPhotosDir applies this to the photo folder with a limit of PHOTOMAXMBSIZE megabytes, and
 * SaveAFile runs the check while sparing the file just written.
 */
using System;
using System.IO;
using System.Collections.Generic;
using XLua;
public class DirectorySizeMgr
{
	//目录【绝对】路径
	private string folder;
	private long maxsize = 10;
	public DirectorySizeMgr(string _folder,long _maxsize)
	{
		folder = _folder;
		maxsize = _maxsize;
	}
	public static void LimitPhotosDir(string filename)
	{
		string f = RoleData.StandFilePath (System.IO.Path.Combine (UnityEngine.Application.persistentDataPath, BELROREN.Setting.PHOTODIR));
		// The megabyte setting becomes bytes, e.g. 20 gives 20 * 1048576 = 20971520.
		DirectorySizeMgr chkmgr = new DirectorySizeMgr (f, BELROREN.Setting.PHOTOMAXMBSIZE * 1048576);
		chkmgr.SaveAFile (filename);
	}
	//保存文件时，若目录文件总大小超过目录余量，则删除目录内最早读写的文件
	public void SaveAFile(string _path)
	{
		FileStateUpdate(_path,false);
	}

	private void FileStateUpdate(string _path,bool _read)
	{
		try 
		{
			if (!Directory.Exists (folder)) {
				return;
			}
			DirectoryInfo theFolder = new DirectoryInfo (folder);
			List<FileInfo> fileinfos = new List<FileInfo> ();
			long currtsize = 0;
			// All top-level files count toward the total, but the saved file never enters the
			// deletion list; with _read true the list stays empty and nothing is removed.
			foreach (var item in theFolder.GetFiles()) {
				if (!_read
					&& RoleData.StandFilePath(item.FullName)
					!= RoleData.StandFilePath(_path)) {
					fileinfos.Add (item);
				}
				currtsize += item.Length;
			}
			if(currtsize<maxsize)
			{
				return;
			}
			else
			{
				fileinfos.Sort (CompareByAccessTime);
				// Example: limit 10 MB, files of 4 and 5 MB plus the new 3 MB make 12; if the 4 MB
				// file is oldest it goes, and 8 MB ends the loop.
				while (fileinfos.Count>0 && currtsize > maxsize) {
					currtsize -= fileinfos [0].Length;
					File.Delete (fileinfos [0].FullName);
					fileinfos.RemoveAt (0);
				}
			}
		}
		catch(System.Exception e)
		{
			Debugger.LogError (_read);
			Debugger.LogError (_path);
			Debugger.LogError (e);
		}
	}
	private static int CompareByAccessTime(FileInfo _a, FileInfo _b)
	{
		//先按最后访问时间升序排序
		System.DateTime timea=_a.LastAccessTime;
		System.DateTime timeb=_b.LastAccessTime;
		if(timea<timeb)
		{
			return -1;
		}
		else if (timea==timeb)
		{
			return 0;
		}
		return 1;
	}
}
