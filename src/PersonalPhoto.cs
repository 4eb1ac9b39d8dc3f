/*
 * Shows a role's photos in a scrolling grid and lets the owner toggle delete buttons on them.
 * OnOpen registers handlers for the media-info and evaluate packets and for the local person-photo
 * message, then calls RefreshUI; OnClose removes the same three handlers. SetData must run before
 * RefreshUI, which does nothing while no role is set. The first refresh requests the role's photo
 * list; the reply is sorted by date and rebuilt into grid items. Later refreshes rebuild from the
 * cached list, evaluate replies bump counters in place, and a delete message removes one entry and
 * rebuilds.
 */
using BELROREN;
using Common;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class PersonalPhoto : ChildWindow
{
    /// <summary>
    /// Only ResDel is handled here; its message carries the op type at index 0 and the MEDIA_INFO
    /// at index 2.
    /// </summary>
    public enum PhotoOpType
    {
        ReqDel,
        ReqAdd,
        ResDel,
        ResAdd,
    }

    /// <summary>
    /// Set by SetData when the role's ID equals the local UID; adds an extra empty slot to the grid
    /// and keeps the grid visible even with no photos.
    /// </summary>
    bool isMine;
    GameObject mHasPhoto;
    GameObject mNoPhoto;
    GameObject mPotoItem;
    UIScrollView mScrollView;
    UIGrid mGrid;
    GameObject mBtnMgr;
    UILabel mLabMgr;
    bool mIsMgrPhoto = false;         //是否在编辑照片

    /// <summary>
    /// Must be set through SetData before RefreshUI, because SendMediaInfoReq reads its ID.
    /// </summary>
    RoleData mData;
    int mDownloadIndex;
    PersonnalWindowDownPhoto personnalWindowDownPhoto;
    /// <summary>
    /// Replaced wholesale by each media-info reply and kept in ascending date order.
    /// </summary>
    private List<MEDIA_INFO> mediainfoList = new List<MEDIA_INFO>();
    List<PhotoItem> photoItemList = new List<PhotoItem>();  // 存reg对象
    List<GameObject> elementList = new List<GameObject>();     // 存实例化对象
    List<GameObject> photoDelBtnList = new List<GameObject>();   // 图片删除按钮

    int maxphotonum;
    /// <summary>
    /// Makes the server request happen once per instance; afterwards RefreshUI only rebuilds from
    /// mediainfoList.
    /// </summary>
    bool sendmsgOnce = false;

    public PersonalPhoto(UnityEngine.GameObject go, PersonnalWindowDownPhoto _personnalWindowDownPhoto):base(go)
    {
        personnalWindowDownPhoto = _personnalWindowDownPhoto;

        // 初始化：
        mHasPhoto = GetChild("HasPhoto");
        mNoPhoto = GetChild("OtherNoPhoto");
        mBtnMgr = GetChild("HasPhoto/BtnMgr");
        mLabMgr = GetChildComponent<UILabel>("HasPhoto/BtnMgr/Label");
        mPotoItem = GetChild("HasPhoto/Board/Scroll View/Grid/UserDetailOtherPhotoItem");

        UIEventListener.Get(mBtnMgr).onClick = OnClickMgrPhoto;
        // The template stays hidden so only the active clones made in UpdateList appear as photos.
        mPotoItem.SetActive(false);

        mScrollView = GetChildComponent<UIScrollView>("HasPhoto/Board/Scroll View");
        mGrid = GetChildComponent<UIGrid>("HasPhoto/Board/Scroll View/Grid");
    }

    public override void Destroy()
    {
    }

    public override void OnOpen()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIAINFO_GET, OnMediaInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIA_EVALUATE, OnMediaEvaluateRes);
        // Handlers are registered before RefreshUI sends its request, so the reply finds
        // OnMediaInfoRes in place.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, customPersonMsg);
        RefreshUI();
    }

    public override void OnClose()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIAINFO_GET, OnMediaInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIA_EVALUATE, OnMediaEvaluateRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, customPersonMsg);
        base.OnClose();
    }

    public void SetData(RoleData data)
    {
        mData = data;
        isMine = mData.ID == RoleManager.Instance.UID;
    }

    public void RefreshUI()
    {
        if (mData == null) return;
        UpdataUI();
        SendMediaInfoReqOnce();
    }

    void UpdataUI()
    {
        // The refresh step here only unloads unused assets; the grid is built in UpdateList.
        ResourceManager.UnloadUnusedAssets();
    }
    void UpdateList()
    {
        // For another player an empty list shows the no-photo panel instead of the grid; the owner
        // continues so the add slot still appears.
        if (!isMine)
        {
            if (mediainfoList == null || mediainfoList.Count == 0)
            {
                mHasPhoto.SetActive(false);
                mNoPhoto.SetActive(true);
                return;
            }
        }
        if (mediainfoList == null || mediainfoList.Count == 0)
        {
             // If the last photo was removed while managing, this leaves manage mode so the label
             // and buttons reset.
             if (mIsMgrPhoto)
            {
                OnClickMgrPhoto(mBtnMgr);
            }
        }
        //重新刷新界面

        mHasPhoto.SetActive(true);
        mNoPhoto.SetActive(false);

        // Old clones are detached before Destroy, which Unity defers to frame end, so the grid
        // reposition below doesn't count them.
        foreach (GameObject go in elementList)
        {
            go.transform.parent = null;
            go.SetActive(false);
            GameObject.Destroy(go);
        }
        elementList.Clear();
        photoItemList.Clear();
        photoDelBtnList.Clear();

        // Example: the owner with 3 photos gets 4 items, the fourth having null media as the add
        // slot; another player with 3 photos gets 3.
        int count = mediainfoList.Count;
        if (isMine)
            count = count + 1;
        for (int i = 0; i < count; i++)
        {
            GameObject go = PrefabManager.Instantiate(mPotoItem, mGrid.transform);
            go.SetActive(true);
            elementList.Add(go);

            MEDIA_INFO _mediaInfo = null;
            if (i < mediainfoList.Count)
            {
                _mediaInfo = mediainfoList[i];
            }
            GameObject goItem = Helper.GetGo(go, "photo1");
            PhotoItem _p = new PhotoItem(goItem, _mediaInfo, isMine);
            photoItemList.Add(_p);

            // Only items with media get a tracked delete button and a download; the empty slot
            // gets neither.
            if (_mediaInfo != null)
            {
                if (mIsMgrPhoto)
                    _p.delButton.gameObject.SetActive(true);

                photoDelBtnList.Add(_p.delButton.gameObject);

                //从服务器下载图片
                personnalWindowDownPhoto.DownUrl(_mediaInfo, (Texture _texture) => { _p.setPhoto(_texture); });
            }
        }

        // Asks the grid to lay out the new children and scrolls back to the start.
        mGrid.repositionNow = true;
        mScrollView.ResetPosition();
    }

    /// <summary>
    /// Refreshes every existing item from its MEDIA_INFO without rebuilding, and re-collects delete
    /// buttons for items that hold media.
    /// </summary>
    void UpdateAllPhoto()
    {
        photoDelBtnList.Clear();

        foreach (PhotoItem _p in photoItemList)
        {
            _p.setUI();
            if (_p.mediaInfo != null)
            {
                photoDelBtnList.Add(_p.delButton.gameObject);
            }
        }
    }

    /// <summary>
    /// Toggles manage mode, showing or hiding the tracked delete buttons and switching the button
    /// label between two language entries; leaving it also refreshes all items.
    /// </summary>
    void OnClickMgrPhoto(GameObject go)
    {
        mIsMgrPhoto = !mIsMgrPhoto;
        if (mIsMgrPhoto)
        {
            foreach (GameObject btn in photoDelBtnList)
            {
                btn.SetActive(true);
            }
            mLabMgr.text = Helper.GetLanguage(9116);
        }
        else
        {
            foreach (GameObject btn in photoDelBtnList)
            {
                btn.SetActive(false);
            }
            mLabMgr.text = Helper.GetLanguage(9115);

            UpdateAllPhoto();
        }
    }

    void OnClickPhoto(GameObject go)
    {
        // Takes the text after the first underscore, e.g. "photo_3" gives 3; with no underscore
        // IndexOf returns -1 and the whole name is parsed, and int.Parse throws on non-digits.
        string index1 = go.name.Substring(go.name.IndexOf("_") + 1);
        int index2 = int.Parse(index1);
    }

    public override void OnRefresh()
    {
        UpdataUI();
    }
    void SendMediaInfoReqOnce()
    {
        if (sendmsgOnce)
        {
            UpdateList();
            return;
        }

        sendmsgOnce = true;
        SendMediaInfoReq();
    }

    void SendMediaInfoReq()
    {
        // Requests photo-type media for the role being shown.
        CS_PacketGetMediaInfoReq send = new CS_PacketGetMediaInfoReq();
        send.id1 = PacketID.MEDIA_PROTOCOL;
        send.id2 = PacketID2.MEDIA_MEDIAINFO_GET;
        send.usersn = mData.ID;
        send.type = MEDIA_TYPE.MEDIA_PHOTO;
        send.mode= MEDIA_INFO_MODE.MEDIA_NONE;
        Singleton<Client>.Instance._tcpClient.Channel.Send(send);
    }

    void OnMediaInfoRes(MemoryStream _ms)
    {
        // The stream is rewound so deserialization reads from its start.
        _ms.Position = 0;
        
        CS_PacketGetMediaInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGetMediaInfoRes>(_ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            mediainfoList = res.info;
            // Dates are compared as unsigned numbers, so "3" sorts before "20", unlike a string
            // compare; uint.Parse throws on a date that isn't a non-negative integer.
            mediainfoList.Sort((_a, _b) =>
            {
                uint _na = uint.Parse(_a.date);
                uint _nb = uint.Parse(_b.date);
                if (_na < _nb)
                    return -1;
                else if (_na == _nb)
                    return 0;
                else return 1;
            }
            );
            UpdateList();
        }
    }

    /// <summary>
    /// Finds the first entry with the reply's mediaid, bumps its praise or comment count, refreshes
    /// the items, and pushes the updated entry to the photo viewer if it is open.
    /// </summary>
    void OnMediaEvaluateRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        
        CS_PacketEvaluateMediaRes res = ProtoBuf.Serializer.Deserialize<CS_PacketEvaluateMediaRes>(_ms);
        if (Helper.CheckServerErrorCode(res.res) && mediainfoList != null)
        {
            foreach (MEDIA_INFO info in mediainfoList)
            {
                if (info.mediaid == res.mediaid)
                {
                    if (res.type == EVALUATE_TYPE.EVALUATE_PRAISE)   // 赞
                    {
                        info.praise++;
                    }
                    else if (res.type == EVALUATE_TYPE.EVALUATE_COMMENT)   // 评论
                    {
                        info.comments++;
                    }
                    UpdateAllPhoto();

                    PhotoViewWindow photoViewWindow = UIManager.GetWindow("PhotoViewWindow") as PhotoViewWindow;
                    if (photoViewWindow != null && photoViewWindow.IsOpen())
                    {
                        photoViewWindow.setData(info);
                    }

                    break;
                }
            }
        }
    }

    /// <summary>
    /// Removes the first entry whose mediaid matches the message's MEDIA_INFO and rebuilds the
    /// grid; index 1 is not read.
    /// </summary>
    void customPersonMsg(object[] _t)
    {
        PersonalPhoto.PhotoOpType _optype = (PersonalPhoto.PhotoOpType)_t[0];
        switch (_optype)
        {
            case PersonalPhoto.PhotoOpType.ResDel:
                {
                    if (mediainfoList == null) break;
                    MEDIA_INFO mediaInfo = _t[2] as MEDIA_INFO;
                    for (int i = 0; i < mediainfoList.Count; ++i)
                    {
                        if (mediainfoList[i].mediaid == mediaInfo.mediaid)
                        {
                            mediainfoList.RemoveAt(i);
                            break;
                        }
                    }
                    UpdateList();
                }
                break;
        }
    }

    /// <summary>
    /// Increments the comment count on the first item with the reply's mediaid and refreshes only
    /// that item.
    /// </summary>
    void OnSendCommentRes(MemoryStream res)
    {
        CS_PacketEvaluateMediaRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketEvaluateMediaRes>(res);
        if (_res.res == ret_error_code.ERROR_NONE)
        {
            foreach (PhotoItem item in photoItemList)
            {
                if (item.mediaInfo != null && item.mediaInfo.mediaid == _res.mediaid)
                {
                    item.mediaInfo.comments++;
                    item.setUI();
                    break;
                }

            }
        }
    }

    /// <summary>
    /// On success shows a tip and dispatches ResDel with the deleted MEDIA_INFO, which
    /// customPersonMsg handles while the window is open; on failure the tip is formatted with the
    /// returned message.
    /// </summary>
    void MineFileDelFinish(object _o, bool _b, string _s, Dictionary<string, string> _ext)
    {
        MEDIA_INFO _amediainfo = _o as MEDIA_INFO;
        if (_b)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9117), 0.5f, null);
            if (mediainfoList != null)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, PhotoOpType.ResDel, true, _amediainfo);
            }
        }
        else
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9118), _s), 0.5f, null);
        }
    }
}
