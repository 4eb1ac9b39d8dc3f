/*
 * Shows and hides a native Android loading indicator by calling static ShowLoading and HideLoading
 * methods of a Java helper class with the current Unity activity. ShowSystemLoading also passes
 * the text to display, while hiding needs only the activity.
 */
using UnityEngine;

public class SystemLoading
{
	public static void ShowSystemLoading(string str)
	{
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass progressTools = new AndroidJavaClass("com.pelralor.tool.ProgressTools");
		progressTools.CallStatic("ShowLoading", new object[]
		{
			currentActivity,
			str
		});
	}

	public static void HideSystemLoading()
	{
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass progressTools = new AndroidJavaClass("com.pelralor.tool.ProgressTools");
		progressTools.CallStatic("HideLoading", new object[]
		{
			currentActivity
		});
	}
}
