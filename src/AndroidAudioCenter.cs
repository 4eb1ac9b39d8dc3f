/*
 * Forwards sound loading, playback and unloading to a Java object, using the integer id that a
 * load call returns to play or unload that sound.
 */
using UnityEngine;
using XLua;

public class AndroidAudioCenter
{
    /// <summary>
    /// One instance, created on first use of the class, is shared by every call.
    /// </summary>
    static AndroidJavaObject soundObj = new AndroidJavaObject("com.game.natives.AudioCenter", 10);

    public static int LoadSound(string soundName)
    {
        return soundObj.Call<int>("LoadSound", soundName);
    }
    public static int LoadAssetSound(string soundName)
    {
        return soundObj.Call<int>("LoadAssetSound", soundName);
    }
    public static void PlaySound(int soundId, float volume)
    {
        soundObj.Call("PlaySound", soundId, volume);
    }
    public static void UnloadSound(int soundId)
    {
        soundObj.Call("UnloadSound", soundId);
    }
}
