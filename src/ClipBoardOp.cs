/*
 * Copies text to the Android clipboard and reads text back from it by calling static methods of a
 * Java helper class. Each call looks up the current Unity activity and passes it as the first
 * argument, so both methods work only where the Android Java bridge is available.
 */
using UnityEngine;

public class ClipBoardOp
{
	public static void CopyTo(string str)
	{
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass clipboardTools = new AndroidJavaClass("com.pelralor.tool.ClipboardTools");
		clipboardTools.CallStatic("copyTextToClipboard", new object[]
		{
			activity,
			str
		});
	}

	public static string GetTextFromClipboard()
	{
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass clipboardTools = new AndroidJavaClass("com.pelralor.tool.ClipboardTools");
		return clipboardTools.CallStatic<string>("getTextFromClipboard", new object[]
		{
			activity
		});
	}
}
