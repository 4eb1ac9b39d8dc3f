using UnityEngine;

/// <summary>
/// Android-only clipboard access through a Java helper class. Each call looks up the current Unity
/// activity and passes it to the helper.
/// </summary>
public class ClipBoardOp
{
	public static void CopyTo(string str)
	{
		AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject @static = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass androidJavaClass2 = new AndroidJavaClass("com.pelralor.tool.ClipboardTools");
		androidJavaClass2.CallStatic("copyTextToClipboard", new object[]
		{
			@static,
			str
		});
	}

	/// <summary>
	/// Returns the string the Java helper reports for the current clipboard text.
	/// </summary>
	public static string GetTextFromClipboard()
	{
		AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject @static = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass androidJavaClass2 = new AndroidJavaClass("com.pelralor.tool.ClipboardTools");
		return androidJavaClass2.CallStatic<string>("getTextFromClipboard", new object[]
		{
			@static
		});
	}
}
