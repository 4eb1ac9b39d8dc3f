/*
 * Lets the player take a new photo or pick one from the device through native commands, both using
 * the same size arguments and one callback. The callback caps the image at 512, then uploads it as
 * a photo with a progress display. On success the file is copied under an MD5-based name, the new
 * photo's MD5 is dispatched to the personal photo handler, and the window closes; on failure a tip
 * shows the server response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using Common;
using UnityEngine;

public class UploadPhotoWindow : UIWindow
{
    #region events
    protected override void OnOpen(params object[] pars)
    {

        UIEventListener.Get(GetChild("Mask/ButtonPhoto")).onClick = OnClickTakePhoto;
        UIEventListener.Get(GetChild("Mask/ButtonLocal")).onClick = OnClickTakeLocal;
        UIEventListener.Get(GetChild("Mask/ButtonClose")).onClick = OnClickReturn;
    }

    protected override void OnClose()
    {
        // Stops native callbacks from reaching this window after it closes.
        ExcuNativeInterface.DonotListern(this);
        base.OnClose();
    }


    private void OnClickReturn(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    private void OnClickTakePhoto(GameObject go)
    {
        // Taking and picking differ only in the command; both results go to NativeCallBack.
        ExcuNativeInterface.ExcuNative(PhotoOperateCmd.getTakePhotoRandomSizeCmd(1, 221, 172), NativeCallBack);
    }

    private void OnClickTakeLocal(GameObject go)
    {
        ExcuNativeInterface.ExcuNative(PhotoOperateCmd.getPickPhotoRandomSizeCmd(1, 221, 172), NativeCallBack);
    }
    #endregion

    public void NativeCallBack(Dictionary<string, string> cmd)
    {
        // The full path is the folder and file name joined directly; the image is capped at 512
        // before upload.
        Helper.AdjustImageMaxSize(512, cmd["filefloder"] + cmd["filename"]);
        GetPhotoPath(cmd["filefloder"] + cmd["filename"]);
    }

    public void GetPhotoPath(string param)
    {
        string param1 = param;

        // A missing file ends the flow silently.
        if (!System.IO.File.Exists(param1))
        {
            return;
        }
        UpMediaFileInfo Info = new UpMediaFileInfo(param1, BELROREN.MEDIA_TYPE.MEDIA_PHOTO, "photo", BELROREN.GAMEMODE.GAMEMODE_ALL);
        Info.md5 = string.Empty;
        Info.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(Info.url, Info.form, MineFileUpFinish, Info);
        Info.upMediaFileToWWW.ShowProgress();
    }

    private void MineFileUpFinish(object _o, bool _ok, string _serverres, Dictionary<string, string> _ext)
    {
        UpMediaFileInfo pi = _o as UpMediaFileInfo;
        if (_ok)
        {
            string md5 = Helper.GetFileMd5(pi.filepath);
            string uploadfilename = string.Concat(RoleManager.Instance.SelfData.ID.ToString(),md5,".jpg");
            // Example: filepath "/a/b/x.jpg", role ID 7 and md5 "abc" give "/a/b/7abc.jpg"; Delete
            // precedes Copy because File.Copy without overwrite throws when the target exists.
            string newfilename = pi.filepath.Substring(0, pi.filepath.LastIndexOf("/") + 1) + uploadfilename;
            System.IO.File.Delete(newfilename);
            System.IO.File.Copy(pi.filepath, newfilename);

            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, PersonalPhoto.PhotoOpType.ResAdd, true, md5);
            // Reuses the close handler, which ignores its GameObject argument.
            OnClickReturn(null);
        }
        else
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9009), _serverres), 0.5f);
        }
    }
}
