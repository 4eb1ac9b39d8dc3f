/*
 * Shows one photo full screen with its praise and comment counts. OnOpen picks the "mine" or
 * "other" button panel by whether the photo's usersn equals the player's role ID. The owner can
 * delete the photo, crop it into a head icon that is uploaded and pushed to the server, and turn
 * comments off. Others can praise or comment unless comments are limited. mediaInfo, isSelf and
 * closeCommentTog are set in OnOpen and read by the click and server-reply handlers, including the
 * comment-close reply registered for the window's whole lifetime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using Common;
using UnityEngine;

public class PhotoViewWindow : UIWindow
{
    /// <summary>
    /// 显示照片组件
    /// </summary>
    private UITexture mPhoto;

    /// <summary>
    /// 显示点赞数量
    /// </summary>
    private UILabel mPraiseNumLabel;

    private MEDIA_INFO mediaInfo;
    UnityEngine.Texture mTexture;
    /// <summary>
    /// Set in OnOpen; decides what OnClickCommentPhoto and OnClickLike do.
    /// </summary>
    bool isSelf;

    #region self
    private GameObject mine;
    private UIButton DelButton;
    private UIButton HeadIconButton;
    private UIButton CommentBtn;
    private UIToggle closeCommentTog;
    #endregion

    #region other
    private GameObject other;
    private UIButton PraiseButton;
    private UILabel PraiseNumLabel;
    private UILabel CommentNumLab;
    #endregion
    protected override void OnInit()
    {
        // Registered in OnInit and removed in OnDestroy, so the reply handler lives as long as the
        // window rather than one open.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_CLOSE, OnCloseCommentRes);
        base.OnInit();
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_CLOSE, OnCloseCommentRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be the MEDIA_INFO and pars[1] the texture to show; other types make these
        // casts throw.
        mediaInfo = (MEDIA_INFO)pars[0];
        mTexture = (UnityEngine.Texture)pars[1];

        mPhoto = GetChildComponent<UITexture>("Mask/PhotoView/Center/Texture");
        mPhoto.mainTexture = mTexture;
        mPhoto.MakePixelPerfect();

        mine = GetChild("Mask/PhotoView/BottomRight/mine");
        DelButton = GetChildComponent<UIButton>("Mask/PhotoView/BottomRight/mine/ButtonDel");
        EventDelegate.Add(DelButton.onClick, OnDelClick);
        HeadIconButton = GetChildComponent<UIButton>("Mask/PhotoView/BottomRight/mine/ButtonHeadIcon");
        EventDelegate.Add(HeadIconButton.onClick, HeadIconClick);
        other = GetChild("Mask/PhotoView/BottomRight/other");


        if (mediaInfo.usersn == RoleManager.Instance.SelfData.ID)
        {
            isSelf = true;
            mine.SetActive(true);
            other.SetActive(false);
            mPraiseNumLabel = GetChildComponent<UILabel>("Mask/PhotoView/BottomRight/mine/LabelPraiseNum");
            CommentNumLab = GetChildComponent<UILabel>("Mask/PhotoView/BottomRight/mine/BtnComment/Label_dengji");
            CommentBtn = GetChildComponent<UIButton>("Mask/PhotoView/BottomRight/mine/BtnComment");
            // The toggle is bound only for the owner; OnCloseComment and OnCloseCommentRes read
            // it.
            closeCommentTog = GetChildComponent<UIToggle>("Mask/PhotoView/BottomRight/mine/Toggle");
            PraiseButton = GetChildComponent<UIButton>("Mask/PhotoView/BottomRight/mine/ButtonPraise");
            EventDelegate.Add(PraiseButton.onClick, OnClickLike);
            mPraiseNumLabel.text = mediaInfo.praise.ToString();

            EventDelegate.Add(closeCommentTog.onChange, OnCloseComment);
            // Setting the value after adding the handler is harmless, because OnCloseComment
            // returns when the toggle already equals commentlimit.
            closeCommentTog.value = mediaInfo.commentlimit;
            
        }
        else
        {
            isSelf = false;
            mine.SetActive(false);
            other.SetActive(true);
            mPraiseNumLabel = GetChildComponent<UILabel>("Mask/PhotoView/BottomRight/other/LabelPraiseNum");
            CommentNumLab = GetChildComponent<UILabel>("Mask/PhotoView/BottomRight/other/BtnComment/Label_dengji");
            CommentBtn = GetChildComponent<UIButton>("Mask/PhotoView/BottomRight/other/BtnComment");
            PraiseButton = GetChildComponent<UIButton>("Mask/PhotoView/BottomRight/other/ButtonPraise");
            EventDelegate.Add(PraiseButton.onClick, OnClickLike);
            mPraiseNumLabel.text = mediaInfo.praise.ToString();
        }
        // Both branches bind CommentNumLab and CommentBtn, so these shared lines work for either
        // panel.
        CommentNumLab.text = mediaInfo.comments.ToString();
        UIEventListener.Get(GetChild("Mask/PhotoView/TopRight/ButtonClose")).onClick = OnClickClose;
        EventDelegate.Add(CommentBtn.onClick, OnClickCommentPhoto);

        mPhoto.MakePixelPerfect();
        int textureWidth = mPhoto.width;
        int textureHeight = mPhoto.height;

        float PixelSizeAdjustment = UIRoot.GetPixelSizeAdjustment(mPhoto.gameObject);
        int photoWidth = (int)(Screen.width * PixelSizeAdjustment) - 70;
        int photoHeight = (int)(Screen.height * PixelSizeAdjustment) - 70;
        // Shrinks only, never enlarges. Example: a 1280x720 screen with adjustment 1 gives
        // 1210x650; a 2000x1000 texture gives scales 0.605 and 0.65, and the smaller, 0.605, keeps
        // both sides inside.
        if (textureWidth > photoWidth || textureHeight > photoHeight)
        {
            float textureScalewidth = (float)photoWidth / (float)textureWidth;
            float textureScaleheight = (float)photoHeight / (float)textureHeight;
            float realtextureScale = textureScalewidth > textureScaleheight ? textureScaleheight : textureScalewidth;
            mPhoto.transform.localScale = new UnityEngine.Vector3(realtextureScale, realtextureScale, 1);
        }


        // Tapping the photo itself also closes the window.
        UIEventListener.Get(mPhoto.gameObject).onClick = OnClickClose;
    }

    protected override void OnClose()
    {
        // Stops native callbacks from reaching this window after it closes.
        ExcuNativeInterface.DonotListern(this);
        base.OnClose();
    }


    private void OnClickClose(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    #region self
    private void OnCloseComment()
    {
        // Sends only a real change; commentlimit itself is updated in OnCloseCommentRes once the
        // server accepts it.
        if (closeCommentTog.value == mediaInfo.commentlimit)
            return;
        CS_PacketMediaCommentCloseReq req = new CS_PacketMediaCommentCloseReq();
        req.id1 = PacketID.MEDIA_PROTOCOL;
        req.id2 = PacketID2.MEDIA_MEDIACOMMENT_CLOSE;
        req.id = (long)mediaInfo.mediaid;
        req.closed = closeCommentTog.value;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void OnClickCommentPhoto()
    {
        // This window is closed first; the owner then sees the comment and praise log, others the
        // comment window, or a tip when comments are limited.
        BELROREN.UIManager.CloseWindow(_configData.winName);
        if (isSelf)
            BELROREN.UIManager.OpenWindow(UINames.CommentAndPraiseLogWindow.ToString(), mediaInfo);
        else
        {
            if (!mediaInfo.commentlimit)
                BELROREN.UIManager.OpenWindow(UINames.CommentPhotoWindow.ToString(), mediaInfo.mediaid);
            else
                TopUI.Instance.ShowTip(Helper.GetLanguage(9126), 0.5f);
        }
    }

    private void OnClickLike()
    {
        // Owners get a tip instead of praising their own photo; others send a praise request for
        // this media id.
        if (isSelf)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9127), 0.5f);
        }
        else
        {
            CS_PacketEvaluateMediaReq req = new CS_PacketEvaluateMediaReq();
            req.id1 = PacketID.MEDIA_PROTOCOL;
            req.id2 = PacketID2.MEDIA_MEDIA_EVALUATE;
            req.type = EVALUATE_TYPE.EVALUATE_PRAISE;
            req.media_type = MEDIA_TYPE.MEDIA_PHOTO;
            req.mediaid = mediaInfo.mediaid;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
    }

    private void OnDelClick()
    {
        delPic();
    }

    private void HeadIconClick()
    {
        setPicToPhoto();
    }

    /// <summary>
    /// Writes to whichever praise label OnOpen bound, mine or other.
    /// </summary>
    public void setData(MEDIA_INFO _info)
    {
        mPraiseNumLabel.text = _info.praise.ToString();
    }
    #endregion



    #region
    private void delPic()
    {
        // Asks for confirmation; DelPhotoCallback receives the answer.
        BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(262), new OnBoolChange(DelPhotoCallback));
    }

    private void DelPhotoCallback(bool b)
    {
        if (b)
        {
            // The delete request goes out with mediaInfo and the window closes without waiting for
            // a reply.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, PersonalPhoto.PhotoOpType.ReqDel, mediaInfo);
            BELROREN.UIManager.CloseWindow(_configData.winName);
        }
    }

    private void setPicToPhoto()
    {
        String filename = Singleton<WebFileOperate>.Instance.GetCacheName(mediaInfo);
        // Asks the native side to crop the cached copy of this photo at 128 by 128; the result
        // arrives in NativeCallBack.
        ExcuNativeInterface.ExcuNative(PhotoOperateCmd.getCutPhotoInitSizeCmd(filename, 128, 128), NativeCallBack);
    }


    public void NativeCallBack(Dictionary<string, string> cmd)
    {
        // The full path is the folder and file name joined directly; the image is capped at 128
        // before upload.
        Helper.AdjustImageMaxSize(128, cmd["filefloder"] + cmd["filename"]);
        getPhoto(cmd["filefloder"] + cmd["filename"]);
    }

    public void getPhoto(string param)
    {
        string param1 = param;
        // A missing file ends the flow silently.
        if (!System.IO.File.Exists(param1))
        {
            return;
        }
        UpMediaFileInfo Info = new UpMediaFileInfo(param1, BELROREN.MEDIA_TYPE.MEDIA_HEADICON, "headicon", BELROREN.GAMEMODE.GAMEMODE_ALL);
        Info.md5 = string.Empty;
        Info.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(Info.url, Info.form, MineFileUpFinish, Info);
        Info.upMediaFileToWWW.ShowProgress();
    }

    private void MineFileUpFinish(object _o, bool _ok, string _serverres, Dictionary<string, string> _ext)
    {
        UpMediaFileInfo pi = _o as UpMediaFileInfo;
        if (_ok)
        {
            // The uploaded file is copied beside itself as role ID plus MD5 plus ".jpg"; the
            // Delete beforehand is needed because File.Copy without overwrite throws when the
            // target exists.
            string md5 = Helper.GetFileMd5(pi.filepath);
            string uploadfilename = string.Concat(RoleManager.Instance.SelfData.ID.ToString(), md5, ".jpg");
            string newfilename = pi.filepath.Substring(0, pi.filepath.LastIndexOf("/") + 1) + uploadfilename;
            System.IO.File.Delete(newfilename);
            System.IO.File.Copy(pi.filepath, newfilename);

            string url;
            // Head icon data and the header update are sent only when the server returned a url,
            // but the success tip shows either way.
            if (_ext != null && _ext.TryGetValue("url", out url))
            {
                RoleManager.Instance.SelfData.HeadIconMd5 = md5;
                RoleManager.Instance.SelfData.HeadIconUrl = url;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonIcon);

                CS_PacketUpdateHeader req = new CS_PacketUpdateHeader();
                req.id1 = PacketID.GAME_PROTOCOL;
                req.id2 = PacketID2.GAME_UPDATE_HEADER;
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            }

            TopUI.Instance.ShowTip(Helper.GetLanguage(9128), 0.5f);
        }
        else
        {
            // Failure shows the server response inside the localized format string.
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9009), _serverres), 0.5f);
        }
    }
    #endregion

    #region
    private void OnCloseCommentRes(System.IO.MemoryStream ms)
    {
        CS_PacketMediaCommentCloseRes data = ProtoBuf.Serializer.Deserialize<CS_PacketMediaCommentCloseRes>(ms);
        if (Helper.CheckServerErrorCode(data.res))
        {
            // Stores the toggle's current value, not a value from the reply, and only when the
            // result code passes the check.
            mediaInfo.commentlimit = closeCommentTog.value;
            TopUI.Instance.ShowTip(Helper.GetLanguage(9129), 0.5f);
        }
    }
    #endregion
}
