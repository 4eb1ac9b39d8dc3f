/*
 * Receives string messages from native Android and iOS code on a GameObject kept across scene
 * loads, and routes them. Photo results go to the matching open window through reflection; general
 * interface messages go to ExcuNativeInterface.Excu.
 */
using BELROREN;
using System;
using UnityEngine;

public class MobileMessageAcceptor : MonoBehaviour
{
    void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }

    /// <summary>
    /// 手机消息通知（通用）
    /// 供Unity调用，不要修改这里
    /// </summary>
    /// <param name="message"></param>
    private void log(string message)
    {
        Debugger.LogError(message);
    }

    /// <summary>
    /// android 相册选择返回
    /// 供Unity调用，不要修改这里
    /// </summary>
    /// <param name="param"></param>
    private void getPhoto(string param)
    {
        // These private handlers have no C# callers here; they are reached by method name, so
        // their names and single string parameter must stay as they are.
        Debugger.LogError(param);

        /// 找到上传头像显示界面
        HeadPortraitWindow userInfo  = BELROREN.UIManager.GetWindow("HeadPortraitWindow") as HeadPortraitWindow;
        // If the window is not open, the photo result is dropped.
        if (userInfo != null)
        {
            //通过反射调用方法
            Type t = userInfo.GetType();
            // GetMethod finds the window's public getPhoto by name and throws if several overloads
            // share that name; the value returned by Invoke is not used.
            System.Reflection.MethodInfo mi = t.GetMethod("getPhoto");
            System.Reflection.BindingFlags eFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public;
            object[] os = new object[1];      
            os[0] = param;
            object o = mi.Invoke(userInfo, eFlags, System.Type.DefaultBinder, os, null);
        }
    }

    /// <summary>
    /// 上传相片返回结果
    /// </summary>
    /// <param name="param"></param>
    private void GetPhotoPath(string param)
    {
        //评价界面的上传相片
        UploadPhotoWindow uploadPhotoWindow = BELROREN.UIManager.GetWindow("UploadPhotoWindow") as UploadPhotoWindow;
        if (uploadPhotoWindow != null)
        {
            //通过反射调用方法
            Type t = uploadPhotoWindow.GetType();
            // Same reflective dispatch as getPhoto, aimed at UploadPhotoWindow.GetPhotoPath.
            System.Reflection.MethodInfo mi = t.GetMethod("GetPhotoPath");
            System.Reflection.BindingFlags eFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public;
            object[] os = new object[1];
            os[0] = param;
            object o = mi.Invoke(uploadPhotoWindow, eFlags, System.Type.DefaultBinder, os, null);
        }
        
    }

    /// <summary>
    /// android 消息接收
    /// </summary>
    /// <param name="param"></param>
    private void JavaInterface(string param)
    {
        // Both platform entry points log the message and pass it unchanged to the same executor.
        Debugger.Log(param);

        ExcuNativeInterface.Excu(param);
    }

    /// <summary>
    /// ios 消息接收
    /// </summary>
    /// <param name="param"></param>
    private void IOSInterface(string param)
    {
        Debugger.Log(param);

        ExcuNativeInterface.Excu(param);
    }
}
