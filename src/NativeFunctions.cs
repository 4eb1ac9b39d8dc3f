using System.Collections.Generic;
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class NativeFunctions
{
    static int sCode = 0;
    static Dictionary<int, System.Action<bool>> sCallbackDic = new Dictionary<int, System.Action<bool>>();

    public static bool isShowingDialog = false;

    public static void Restart()
    {
#if UNITY_ANDROID && !UNITY_EDITOR
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaClass restartClass = new AndroidJavaClass("com.cwtext.tool.RestartGame");
        restartClass.CallStatic("Restart", jo);
#endif
    }

    /// <summary>
    /// 显示系统弹框
    /// </summary>
    public static void ShowNativeDialog(string title, string message, string ok, string cancel, System.Action<bool> callback)
    {
        isShowingDialog = true;
        int id = ++sCode;
        sCallbackDic[id] = callback;
        Debugger.Log("ShowNativeDialog : " + id + "    " + message, true);
        ExcuNativeInterface.ExcuNative(OSOperateCmd.ShowDialogCmd(id, title, message, ok, cancel), OnNativeDialogCallback);
    }
    public static void ShowNativeDialog(string title, string message, string ok, System.Action<bool> callback)
    {
        isShowingDialog = true;
        int id = ++sCode;
        sCallbackDic[id] = callback;
        Debugger.Log("ShowNativeDialog : " + id + "    " + message, true);
        ExcuNativeInterface.ExcuNative(OSOperateCmd.ShowDialogCmd(id, title, message, ok, ""), OnNativeDialogCallback);
    }
    public static void OnNativeDialogCallback(Dictionary<string, string> cmd)
    {
        isShowingDialog = false;
        if (!cmd.ContainsKey("id"))
        {
            Debugger.Log("OnNativeDialogCallback : id is null", true);
            return;
        }
        int id = System.Convert.ToInt32(cmd["id"]);
        if (sCallbackDic.ContainsKey(id))
        {
            bool ok = false;
            if (cmd.ContainsKey("res"))
            {
                ok = cmd["res"] == "0";
            }
            Debugger.Log("OnNativeDialogCallback : " + id + "    " + ok, true);
            sCallbackDic[id](ok);
            sCallbackDic.Remove(id);
        }
        else
        {
            Debugger.Log("OnNativeDialogCallback : can't find the " + id + " in sCallbackDic", true);
        }
    }
    public static void QuiteGame()
    {
        Debugger.Log("QuiteGame!", true);
        ExcuNativeInterface.ExcuNative(OSOperateCmd.CloseAppCmd(), null);
        Application.Quit();
    }
}
