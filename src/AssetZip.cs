using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// 读取安装包（zip 格式）里的文件
/// </summary>
public class AssetZip
{
	ZipFile mZipFile;

	/// <summary>
	/// Opens the package; a missing or unreadable package leaves it empty.
	/// </summary>
	public void Init(string zipPath, string password)
	{
		Release();
		if (!File.Exists(zipPath))
		{
			Debugger.LogError("AssetZip: " + zipPath + " is not a package file!");
			return;
		}

		try
		{
			mZipFile = new ZipFile(zipPath);
			if (!string.IsNullOrEmpty(password))
			{
				mZipFile.Password = password;
			}
		}
		catch (Exception ex)
		{
			Debugger.LogError("AssetZip: open " + zipPath + " fail! " + ex.Message);
			mZipFile = null;
		}
	}

	public void Release()
	{
		if (mZipFile != null)
		{
			mZipFile.Close();
			mZipFile = null;
		}
	}

	/// <summary>
	/// The entry's stream, or null when the package has no such file.
	/// </summary>
	public Stream FindFileStream(string file)
	{
		if (mZipFile == null)
		{
			return null;
		}

		ZipEntry entry = mZipFile.GetEntry(file);
		if (entry == null || !entry.IsFile)
		{
			return null;
		}
		return mZipFile.GetInputStream(entry);
	}

	public bool ExistsFile(string file)
	{
		if (mZipFile == null)
		{
			return false;
		}

		ZipEntry entry = mZipFile.GetEntry(file);
		return entry != null && entry.IsFile;
	}

	public void EachAllFile(Action<string> fun)
	{
		if (mZipFile == null)
		{
			return;
		}

		foreach (ZipEntry entry in mZipFile)
		{
			if (entry.IsFile)
			{
				fun(entry.Name);
			}
		}
	}
}
