using UnityEngine;

/// <summary>
/// Shows and hides the Android system loading indicator through a Java helper, passing the current
/// Unity activity each time.
/// </summary>
public class SystemLoading
{
	/// <summary>
	/// str is passed to ShowLoading unchanged.
	/// </summary>
	public static void ShowSystemLoading(string str)
	{
		AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject @static = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass androidJavaClass2 = new AndroidJavaClass("com.pelralor.tool.ProgressTools");
		androidJavaClass2.CallStatic("ShowLoading", new object[]
		{
			@static,
			str
		});
	}

	public static void HideSystemLoading()
	{
		AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject @static = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass androidJavaClass2 = new AndroidJavaClass("com.pelralor.tool.ProgressTools");
		androidJavaClass2.CallStatic("HideLoading", new object[]
		{
			@static
		});
	}
}
