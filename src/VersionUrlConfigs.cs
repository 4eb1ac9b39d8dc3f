using System.Collections;

/// <summary>
/// 各渠道的新版本下载地址 versionurl.txt（JSON）：{"渠道名":"地址", ...}
/// </summary>
public class VersionUrlConfigs
{
	Hashtable mUrls;

	/// <summary>
	/// Null when the text is not a JSON object.
	/// </summary>
	public static VersionUrlConfigs Parse(string json)
	{
		Hashtable table = MiniJSON.jsonDecode(json) as Hashtable;
		if (table == null)
		{
			return null;
		}

		VersionUrlConfigs configs = new VersionUrlConfigs();
		configs.mUrls = table;
		return configs;
	}

	/// <summary>
	/// Empty when the channel has no address of its own.
	/// </summary>
	public string GetChannelUpdateUrl(string channelName)
	{
		string url = channelName != null ? mUrls[channelName] as string : null;
		return url ?? string.Empty;
	}
}
