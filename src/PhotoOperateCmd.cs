/*
 * Builds JSON command strings that describe photo requests (crop an existing file, pick one, or
 * take one) for a receiver elsewhere in the program. Each static builder fills a string dictionary
 * with the same key set. The output folder comes from GetPublicFolder and the file name from the
 * current ticks, and the dictionary is then serialized with toJson. Every method, and the
 * constructor, first checks a static xLua hotfix delegate. When one is assigned, the call is
 * forwarded to it and the C# body is skipped. Apart from those delegate fields, calls share no
 * state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class PhotoOperateCmd
{
    public PhotoOperateCmd()
    {
        if (_c__Hotfix0_ctor != null)
        {
            this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }

    /// <summary>
    /// Ends with a slash so a file name can be appended directly; a persistent data path of
    /// /data/app/files yields /data/app/files/photos/.
    /// </summary>
    public static string GetPublicFolder()
    {
        if (__Hotfix0_GetPublicFolder != null)
        {
            return __Hotfix0_GetPublicFolder();
        }
        return (Application.persistentDataPath + "/photos/");
    }

    public static string getCutPhotoInitSizeCmd(string srcfile, int width, int height)
    {
        if (__Hotfix0_getCutPhotoInitSizeCmd != null)
        {
            return __Hotfix0_getCutPhotoInitSizeCmd(srcfile, width, height);
        }
        // Fixed-size crop: the aspect ratio and the output size both come from width and height,
        // so getCutPhotoInitSizeCmd("a.png", 200, 100) sends aspectX 200, aspectY 100, width 200
        // and height 100.
        Dictionary<string, string> values = new Dictionary<string, string>();
        values["type"] = "CutPhoto";
        values["cut"] = "1";
        values["aspectX"] = width.ToString();
        values["aspectY"] = height.ToString();
        values["width"] = width.ToString();
        values["height"] = height.ToString();
        values["srcfilepath"] = srcfile;
        values["filefloder"] = GetPublicFolder();
        // The name is the current DateTime ticks plus .jpg, so a command built at a different tick
        // names a different file in the photos folder.
        values["filename"] = DateTime.Now.Ticks.ToString() + ".jpg";
        return values.toJson();
    }

    public static string getCutPhotoRandomSizeCmd(string srcfile, int aspectX, int aspectY)
    {
        if (__Hotfix0_getCutPhotoRandomSizeCmd != null)
        {
            return __Hotfix0_getCutPhotoRandomSizeCmd(srcfile, aspectX, aspectY);
        }
        Dictionary<string, string> values = new Dictionary<string, string>();
        values["type"] = "CutPhoto";
        values["cut"] = "1";
        values["aspectX"] = aspectX.ToString();
        values["aspectY"] = aspectY.ToString();
        // Zero width and height fix only the aspect ratio of the crop, unlike the init-size
        // variant above.
        values["width"] = "0";
        values["height"] = "0";
        values["srcfilepath"] = srcfile;
        values["filefloder"] = GetPublicFolder();
        values["filename"] = DateTime.Now.Ticks.ToString() + ".jpg";
        return values.toJson();
    }

    public static string getPickPhotoInitSizeCmd(int width, int height)
    {
        if (__Hotfix0_getPickPhotoInitSizeCmd != null)
        {
            return __Hotfix0_getPickPhotoInitSizeCmd(width, height);
        }
        // Pick commands carry no srcfilepath key; this variant always sets cut to 1.
        Dictionary<string, string> values = new Dictionary<string, string>();
        values["type"] = "PickPhoto";
        values["cut"] = "1";
        values["aspectX"] = width.ToString();
        values["aspectY"] = height.ToString();
        values["width"] = width.ToString();
        values["height"] = height.ToString();
        values["filefloder"] = GetPublicFolder();
        values["filename"] = DateTime.Now.Ticks.ToString() + ".jpg";
        return values.toJson();
    }

    public static string getPickPhotoRandomSizeCmd(int cut = 0, int aspectX = 1, int aspectY = 1)
    {
        if (__Hotfix0_getPickPhotoRandomSizeCmd != null)
        {
            return __Hotfix0_getPickPhotoRandomSizeCmd(cut, aspectX, aspectY);
        }
        Dictionary<string, string> values = new Dictionary<string, string>();
        values["type"] = "PickPhoto";
        // With the defaults, cut is "0", aspectX and aspectY are "1", and width and height are
        // "0".
        values["cut"] = cut.ToString();
        values["aspectX"] = aspectX.ToString();
        values["aspectY"] = aspectY.ToString();
        values["width"] = "0";
        values["height"] = "0";
        values["filefloder"] = GetPublicFolder();
        values["filename"] = DateTime.Now.Ticks.ToString() + ".jpg";
        return values.toJson();
    }

    public static string getTakePhotoInitSizeCmd(int width, int height)
    {
        if (__Hotfix0_getTakePhotoInitSizeCmd != null)
        {
            return __Hotfix0_getTakePhotoInitSizeCmd(width, height);
        }
        Dictionary<string, string> values = new Dictionary<string, string>();
        // Same keys and values as getPickPhotoInitSizeCmd; only the type differs.
        values["type"] = "TakePhoto";
        values["cut"] = "1";
        values["aspectX"] = width.ToString();
        values["aspectY"] = height.ToString();
        values["width"] = width.ToString();
        values["height"] = height.ToString();
        values["filefloder"] = GetPublicFolder();
        values["filename"] = DateTime.Now.Ticks.ToString() + ".jpg";
        return values.toJson();
    }

    public static string getTakePhotoRandomSizeCmd(int cut = 0, int aspectX = 1, int aspectY = 1)
    {
        if (__Hotfix0_getTakePhotoRandomSizeCmd != null)
        {
            return __Hotfix0_getTakePhotoRandomSizeCmd(cut, aspectX, aspectY);
        }
        Dictionary<string, string> values = new Dictionary<string, string>();
        values["type"] = "TakePhoto";
        // Mirrors getPickPhotoRandomSizeCmd with type TakePhoto; the cut flag is passed through as
        // given.
        values["cut"] = cut.ToString();
        values["aspectX"] = aspectX.ToString();
        values["aspectY"] = aspectY.ToString();
        values["width"] = "0";
        values["height"] = "0";
        values["filefloder"] = GetPublicFolder();
        values["filename"] = DateTime.Now.Ticks.ToString() + ".jpg";
        return values.toJson();
    }
    /// <summary>
    /// Per-instance Lua table returned by the hotfix constructor delegate; it stays null when no
    /// delegate is set.
    /// </summary>
    private LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Static hotfix hooks, one per method. The two crop builders share a delegate type, and the
    /// pick and take builders of the same size kind share one.
    /// </summary>
    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static __Gen_Hotfix_Delegate361 __Hotfix0_GetPublicFolder;
    private static __Gen_Hotfix_Delegate1476 __Hotfix0_getPickPhotoRandomSizeCmd;
    private static __Gen_Hotfix_Delegate1477 __Hotfix0_getPickPhotoInitSizeCmd;
    private static __Gen_Hotfix_Delegate108 __Hotfix0_getCutPhotoRandomSizeCmd;
    private static __Gen_Hotfix_Delegate108 __Hotfix0_getCutPhotoInitSizeCmd;
    private static __Gen_Hotfix_Delegate1476 __Hotfix0_getTakePhotoRandomSizeCmd;
    private static __Gen_Hotfix_Delegate1477 __Hotfix0_getTakePhotoInitSizeCmd;
}
