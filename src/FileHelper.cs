using System.IO;

/// <summary>
/// 文件工具
/// </summary>
public class FileHelper
{
	/// <summary>
	/// CRC32 of the whole file; 0 when it can't be read.
	/// </summary>
	public static uint GetFileCrc(string path)
	{
		if (!File.Exists(path))
		{
			return 0;
		}

		try
		{
			byte[] bytes = File.ReadAllBytes(path);
			return SevenZip.CRC.CalculateDigest(bytes, 0, (uint)bytes.Length);
		}
		catch (IOException ex)
		{
			Debugger.LogError(ex.Message);
			return 0;
		}
	}
}
