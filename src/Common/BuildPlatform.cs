/*
 * Three build platforms: Android is 0, IOS 1 and Windows 2.
 */
namespace Common
{
	public enum BuildPlatform
	{
		Android,
		IOS,
		Windows,
	}
}
