using UnityEngine;
using XLua;
[Hotfix]
public class AudioCenterHelper
{
#if UNITY_ANDROID && !UNITY_EDITOR
    public static AndroidJavaClass unityActivityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    public static AndroidJavaObject activityObj = unityActivityClass.GetStatic<AndroidJavaObject>("currentActivity");

    static AndroidJavaObject soundObj = new AndroidJavaObject("com.zxd.androidu3dsoundfix.AudioCenter", 5, activityObj);
#else
    public static AndroidJavaClass unityActivityClass = null;
    public static AndroidJavaObject activityObj = null;
#endif
    public static void playSound(int soundId, float volume)
    {
#if UNITY_ANDROID && !UNITY_EDITOR
         soundObj.Call("playSound", soundId, volume);
#endif
    }

    public static int loadSound(string soundName)
    {
#if UNITY_ANDROID && !UNITY_EDITOR
	    return soundObj.Call<int>("loadSound", soundName);
#else
        return 0;
#endif
    }

    public static int loadAssetSound(string soundName)
    {
#if UNITY_ANDROID && !UNITY_EDITOR
	    return soundObj.Call<int>("loadAssetSound", soundName);
#else
        return 0;
#endif
    }

    public static void unloadSound(int soundId)
    {
#if UNITY_ANDROID && !UNITY_EDITOR
	    soundObj.Call("unloadSound", soundId);


#endif
    }
}
