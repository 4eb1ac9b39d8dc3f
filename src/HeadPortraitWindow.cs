/*
 * Lets the player replace their head icon by taking a photo or picking a local image through a
 * native call, then uploads that file and announces the change. OnOpen wires the three buttons.
 * Both photo buttons hand their result to the same callback, which limits the image size and
 * passes its path to getPhoto. getPhoto starts the upload with MineFileUpFinish as its completion
 * handler. On success that handler copies the file under a new name, stores the icon data on the
 * player's data, dispatches a message, sends a packet and closes the window; on failure it shows a
 * tip with the server response.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;
using System.IO;

public class HeadPortraitWindow : UIWindow
{
    UIButton photoButton;
    UIButton localButton;
    UIButton closeButton;

    protected override void OnInit()   //一开始就执行一次
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)  //每次打开窗口都会执行一次
    {
        base.OnOpen(pars);

        // The buttons are looked up and their handlers added on every open, not once in OnInit.
        photoButton = Helper.GetGo(_root, "Mask/ButtonPhoto").GetComponent<UIButton>();
        EventDelegate.Add(photoButton.onClick, OnPhotoClick);
        localButton = Helper.GetGo(_root, "Mask/ButtonLocal").GetComponent<UIButton>();
        EventDelegate.Add(localButton.onClick, OnLocalClick);
        closeButton = Helper.GetGo(_root, "Mask/ButtonClose").GetComponent<UIButton>();
        EventDelegate.Add(closeButton.onClick, OnCloseClick); 
    }

    protected override void OnClose() //每次关闭窗口也会执行
    {
        // Passes this window to the native interface's DonotListern before the base close runs.
        ExcuNativeInterface.DonotListern(this);
        base.OnClose();
    }

    void OnCloseClick()
    {
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }

    void OnPhotoClick()
    {
        // Both photo handlers ask for a 128 by 128 result and route it to NativeCallBack; they
        // differ only in the command built.
        ExcuNativeInterface.ExcuNative(PhotoOperateCmd.getTakePhotoInitSizeCmd(128, 128), new ExcuNativeInterface.NativeCallBack(this.NativeCallBack));
    }

    void OnLocalClick()
    {
        ExcuNativeInterface.ExcuNative(PhotoOperateCmd.getPickPhotoInitSizeCmd(128, 128), new ExcuNativeInterface.NativeCallBack(this.NativeCallBack));
    }

    public void NativeCallBack(Dictionary<string, string> cmd)
    {
        // The path is the folder value and the file name joined with no separator added, so the
        // folder value has to end with one. The image is limited to 128 before it is uploaded.
        Helper.AdjustImageMaxSize(128, cmd["filefloder"] + cmd["filename"]);
        getPhoto(cmd["filefloder"] + cmd["filename"]);
    }


    public void getPhoto(string param)
    {
        string path = param;
        // A missing file ends the call silently, with no tip and no upload.
        if (!File.Exists(path))
        {
            return;
        }
        UpMediaFileInfo pInfo = new UpMediaFileInfo(path, BELROREN.MEDIA_TYPE.MEDIA_HEADICON, "headicon", GAMEMODE.GAMEMODE_ALL);
        pInfo.md5 = string.Empty;
        // The upload handle is kept on the info object, and that object comes back as the first
        // argument of MineFileUpFinish.
        pInfo.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(pInfo.url, pInfo.form, MineFileUpFinish, pInfo);
        pInfo.upMediaFileToWWW.ShowProgress();
    }

    void MineFileUpFinish(object _o, bool _ok, string _serverres, Dictionary<string, string> _ext)
    {
        UpMediaFileInfo info = _o as UpMediaFileInfo;
        if (_ok)
        {
            // The copy's name is the player ID followed by the file's MD5, in the same folder: for
            // ID 42 and hash abc, /dir/p.jpg is copied to /dir/42abc.jpg.
            string md5 = Helper.GetFileMd5(info.filepath);
            string newname = RoleManager.Instance.SelfData.ID.ToString() + md5 + ".jpg";
            string name = info.filepath.Substring(0, info.filepath.LastIndexOf("/") + 1) + newname;
            // Any existing file with that name is deleted first, because File.Copy without the
            // overwrite flag throws when the target exists.
            File.Delete(name);
            File.Copy(info.filepath, name);

            string url = string.Empty;
            // The player data update, the dispatch, the tip and the header packet happen only when
            // the reply extras carry a url. The window closes after any successful upload.
            if (_ext != null && _ext.TryGetValue("url", out url))
            {
                RoleManager.Instance.SelfData.HeadIconMd5 = md5;
                RoleManager.Instance.SelfData.HeadIconUrl = url;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonIcon);
                TopUI.Instance.ShowTip(Helper.GetLanguage(2387), 0.5f, null);

                BELROREN.CS_PacketUpdateHeader pkt = new BELROREN.CS_PacketUpdateHeader();
                pkt.id1 = PacketID.GAME_PROTOCOL;
                pkt.id2 = PacketID2.GAME_UPDATE_HEADER;
                Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketUpdateHeader>(pkt);
            }

            OnCloseClick();
        }
        else
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2388), _serverres), 0.5f, null);
        }
    }
}
