/*
 * Turns the patch list text into PatchConfigs through MiniJSON, copying each channel and its
 * patches into plain fields. Parse is all or nothing: text that is not an object, an empty or
 * absent newVersion, no channels array, or any channel or patch entry that is not an object gives
 * null. Absent string fields stay null and absent numbers read 0. GetChannel then picks a channel
 * by name.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 补丁配置 patchs.txt（JSON）：
/// {"newVersion":"1.0.1","channels":[{"name":..,"md5_mini":..,"size_mini":..,"patchs":[{"oldVersion":..,"patch_mini":..,..}]}]}
/// </summary>
public class PatchConfigs
{
	public string newVersion;
	public List<PatchChannel> channels = new List<PatchChannel>();

	/// <summary>
	/// Null when the text is not such an object.
	/// </summary>
	public static PatchConfigs Parse(string json)
	{
		Hashtable table = MiniJSON.jsonDecode(json) as Hashtable;
		if (table == null)
		{
			return null;
		}

		PatchConfigs configs = new PatchConfigs();
		// newVersion must be a JSON string; a number there reads as null and fails the check
		// below.
		configs.newVersion = table["newVersion"] as string;
		ArrayList channels = table["channels"] as ArrayList;
		if (string.IsNullOrEmpty(configs.newVersion) || channels == null)
		{
			return null;
		}

		foreach (object item in channels)
		{
			Hashtable channelTable = item as Hashtable;
			if (channelTable == null)
			{
				return null;
			}

			PatchChannel channel = new PatchChannel();
			channel.sdk = channelTable["sdk"] as string;
			channel.platform = channelTable["platform"] as string;
			channel.source = channelTable["source"] as string;
			channel.name = channelTable["name"] as string;
			channel.md5_all = channelTable["md5_all"] as string;
			channel.md5_mini = channelTable["md5_mini"] as string;
			channel.size_all = GetInt(channelTable, "size_all");
			channel.size_mini = GetInt(channelTable, "size_mini");
			channel.patchs = new List<Patch>();

			ArrayList patchs = channelTable["patchs"] as ArrayList;
			// A channel with no patchs array keeps an empty list, not null.
			if (patchs != null)
			{
				foreach (object p in patchs)
				{
					Hashtable patchTable = p as Hashtable;
					if (patchTable == null)
					{
						return null;
					}

					Patch patch = new Patch();
					patch.oldVersion = patchTable["oldVersion"] as string;
					patch.patch_all = patchTable["patch_all"] as string;
					patch.patch_mini = patchTable["patch_mini"] as string;
					patch.size_all = GetInt(patchTable, "size_all");
					patch.size_mini = GetInt(patchTable, "size_mini");
					patch.oldmd5_all = patchTable["oldmd5_all"] as string;
					patch.oldmd5_mini = patchTable["oldmd5_mini"] as string;
					channel.patchs.Add(patch);
				}
			}
			configs.channels.Add(channel);
		}
		return configs;
	}

	/// <summary>
	/// Fractions are cut toward zero, so 1048576.9 gives 1048576. A string, or a key that is not
	/// there, gives 0.
	/// </summary>
	static int GetInt(Hashtable table, string key)
	{
		// MiniJSON gives numbers as double.
		return table[key] is double ? (int)(double)table[key] : 0;
	}

	public PatchChannel GetChannel(string name)
	{
		// The first channel with that exact name, or null when none matches.
		return channels.Find(c => c.name == name);
	}
}
