/*
 * Groups a channel's identifying strings, all/mini hashes and sizes with its Patch list, which
 * GetTargetPatch searches by exact oldVersion.
 */
using System.Collections.Generic;
using ProtoBuf;

public class PatchChannel
{
    public string sdk;
	public string platform;
	public string source;
	public string name;
    public string md5_all;
    public string md5_mini;
    public int size_all;
    public int size_mini;

	public List<Patch> patchs;

	/// <summary>
	/// 从指定旧版本升级用的补丁，没有时为 null
	/// </summary>
	public Patch GetTargetPatch(string oldVersion)
	{
		// List.Find returns the first match in list order, so with duplicate oldVersion entries
		// the earlier one wins; string == is an ordinal, case-sensitive comparison.
		return patchs != null ? patchs.Find(p => p.oldVersion == oldVersion) : null;
	}
}
