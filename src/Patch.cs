/*
 * Plain data record keyed by oldVersion, with paired all/mini fields.
 */
using ProtoBuf;

public class Patch
{
	public string oldVersion;
	public string patch_all;
	public string patch_mini;
	public int size_all;
	public int size_mini;
	public string oldmd5_all;
	public string oldmd5_mini;
}
