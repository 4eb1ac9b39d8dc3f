/*
 * Holds one public static, non-readonly string that other code reads as a resource key.
 */
using UnityEngine;

public static class Bundles
{
    ///< 背景音乐资源
    public static string MUSIC_BACKGROUND = "music_bg";
}
