/*
 * Gives access to files under the assets/ folder of the archive at Application.dataPath through
 * one lazily created AssetZip shared by all static methods. Every accessor calls Init first, so no
 * explicit setup is needed. Paths are passed without the assets/ prefix, which is added or
 * stripped here. Release drops the archive, and the next call reopens it. Each method forwards to
 * an xLua hotfix delegate instead when one is set.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using UnityEngine;
using XLua;

public class StreamingAssetLoad
{
    /// <summary>
    /// Null until Init runs, and again after Release.
    /// </summary>
    private static AssetZip ApkFile = null;

    public StreamingAssetLoad()
    {
        if (_c__Hotfix0_ctor != null)
        {
            this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }

    public static void EachAllFile(Action<string> fun)
    {
        if (__Hotfix0_EachAllFile != null)
        {
            __Hotfix0_EachAllFile(fun);
        }
        else
        {
            Init();
            ApkFile.EachAllFile(delegate (string file) {
                // Entries outside assets/ are skipped; Substring(7) removes the prefix, so
                // assets/ui/a.png is reported as ui/a.png.
                if (file.StartsWith("assets/"))
                {
                    fun(file.Substring(7));
                }
            });
        }
    }

    public static bool ExistsFile(string file)
    {
        if (__Hotfix0_ExistsFile != null)
        {
            return __Hotfix0_ExistsFile(file);
        }
        Init();
        return ApkFile.ExistsFile("assets/" + file);
    }

    public static bool GetFile(string file, out string dstfile, out int offset)
    {
        if (__Hotfix0_GetFile != null)
        {
            return __Hotfix0_GetFile(file, out dstfile, out offset);
        }
        Init();
        // A missing entry returns false with an empty path and offset 0.
        Stream stream = ApkFile.FindFileStream("assets/" + file);
        if (stream == null)
        {
            dstfile = string.Empty;
            offset = 0;
            return false;
        }
        // On success the caller gets the archive path and the found stream's position as an int,
        // not the entry data itself.
        dstfile = Application.dataPath;
        offset = (int) stream.Position;
        return true;
    }

    public static Stream GetFile(string file)
    {
        if (__Hotfix1_GetFile != null)
        {
            return __Hotfix1_GetFile(file);
        }
        Init();
        return ApkFile.FindFileStream("assets/" + file);
    }

    public static void Init()
    {
        if (__Hotfix0_Init != null)
        {
            __Hotfix0_Init();
        }
        else if (ApkFile == null)
        {
            ApkFile = new AssetZip();
            ApkFile.Init(Application.dataPath, string.Empty);
        }
    }

    public static void Release()
    {
        if (__Hotfix0_Release != null)
        {
            __Hotfix0_Release();
        }
        else if (ApkFile != null)
        {
            ApkFile.Release();
            ApkFile = null;
            GC.Collect();
        }
    }
    private LuaTable __Hotfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static __Gen_Hotfix_Delegate121 __Hotfix0_Init;
    private static __Gen_Hotfix_Delegate121 __Hotfix0_Release;
    private static __Gen_Hotfix_Delegate903 __Hotfix0_GetFile;
    private static __Gen_Hotfix_Delegate904 __Hotfix1_GetFile;
    private static __Gen_Hotfix_Delegate15 __Hotfix0_EachAllFile;
    private static __Gen_Hotfix_Delegate18 __Hotfix0_ExistsFile;
}
