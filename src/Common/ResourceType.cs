/*
 * Resource kinds; the dance game loads its music from the Optional_2 folder.
 */
namespace Common
{
	public enum ResourceType
	{
		Normal,
		Install,
		Unpackage,
		Optional,
		Optional_1,
		Optional_2,
		Optional_3,
		Optional_4,
		Optional_5,
		Optional_6,
		Optional_7,
		Optional_8,
		Optional_9,
		Optional_10,
	}
}
