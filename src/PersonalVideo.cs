/*
 * Shows a role's video list and lets the owner manage it. On open, the window registers handlers
 * for server list and take-out replies and for local delete and upload messages. RefreshUI then
 * asks the server for the list the first time it runs. The reply replaces mediainfoList; for the
 * local user, replay files on disk are merged in by MD5 and sorted, and UpdateList binds each
 * entry to a VideoItem row. Row buttons send take-out requests, delete files, or upload replays,
 * and their results come back as MH_PersonVideo messages or a list re-request that redraw the
 * rows. SetData must run before RefreshUI, which returns early while mData is null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;

using UnityEngine;

/// <summary>
/// A child window that owns the rows and the cached list; VideoItem instances only report changes
/// back through dispatched messages.
/// </summary>
public class PersonalVideo : ChildWindow
{
    /// <summary>
    /// Set by SetData; true only when the shown role is the logged-in user.
    /// </summary>
    bool isMine = false;

    /// <summary>
    /// HasVideo and OtherNoVieo are shown one at a time by UpdateList, depending on whether the
    /// list is empty.
    /// </summary>
    GameObject mHasVideo;
    GameObject mNoVideo;
    /// <summary>
    /// Template row kept hidden; UpdateList clones it under the grid for each new row.
    /// </summary>
    GameObject mVideoItem;
    UIScrollView mScrollView;
    UIGrid mGrid;
    GameObject mBtnMgr;
    UILabel mLabMgr;
    /// <summary>
    /// Manage mode, flipped by the manage button and passed to every row on redraw.
    /// </summary>
    bool mIsMgrVideo = false;

    RoleData mData;
    /// <summary>
    /// Set after the first list request, so later RefreshUI calls redraw from the cached list
    /// instead of asking the server again.
    /// </summary>
    bool sendmsgOnce = false;

    /// <summary>
    /// vedioItemGoLst and videoItemLst are parallel: index i in both is the same row. They only
    /// grow; surplus rows are hidden rather than removed.
    /// </summary>
    List<GameObject> vedioItemGoLst = new List<GameObject>();
    /// <summary>
    /// Merged list of server entries and, for the owner, local-only replays; rebuilt on every list
    /// reply.
    /// </summary>
    List<MyMedia_Info> mediainfoList = new List<MyMedia_Info>();
    List<VideoItem> videoItemLst = new List<VideoItem>();
    int maxphotonum;

    public PersonalVideo(GameObject go) : base(go)
    {
        mHasVideo = GetChild("HasVideo");
        mNoVideo = GetChild("OtherNoVieo");

        mBtnMgr = GetChild("HasVideo/BtnMgr");
        mLabMgr = GetChildComponent<UILabel>("HasVideo/BtnMgr/Label");
        mVideoItem = GetChild("HasVideo/Board/Scroll View/Grid/UserDetailOtherVidioItem");

        // Toggles manage mode for all rows.
        UIEventListener.Get(mBtnMgr).onClick = OnClickMgrVideo;

        // Hiding the template keeps it out of the grid layout; only clones are activated.
        mVideoItem.SetActive(false);

        mScrollView = GetChildComponent<UIScrollView>("HasVideo/Board/Scroll View");
        mGrid = GetChildComponent<UIGrid>("HasVideo/Board/Scroll View/Grid");

    }





    public override void Destroy()
    {

    }

    public override void OnOpen()
    {
        // Each registration here has a matching Unregister in OnClose, so a closed window stops
        // reacting to replies.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIALIST_GET, OnMediaInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideo, OnDelVideoRes); //注册本地删除视频监听
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_TAKEOUT, OnMediaTakeOutRes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideoUp, OnUpVideoRes); //注册本地上传视频监听

        // Does nothing until SetData has supplied a role.
        RefreshUI();

    }

    public override void OnClose()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIALIST_GET, OnMediaInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideo, OnDelVideoRes); //反注册本地删除视频监听
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_TAKEOUT, OnMediaTakeOutRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideoUp, OnUpVideoRes); //反注册本地上传视频监听

        // Handlers are removed before the base close logic runs.
        base.OnClose();

    }

    public void SetData(RoleData data)
    {
        mData = data;
        // Ownership decides whether the local replays are merged in and the manage button works.
        isMine = mData.ID == RoleManager.Instance.UID;
    }

    //更新界面
    public void RefreshUI()
    {
        if (mData == null)
            return;


        // UpdataUI only unloads unused assets; the list itself is drawn later by UpdateList.
        UpdataUI();

        // Sends the first request, or redraws from the cache if one was already sent.
        SendMediaInfoReqOnce();

    }

    //数据显示
    private void UpdataUI()
    {
        ResourceManager.UnloadUnusedAssets();
    }

    //更新列表
    void UpdateList()
    {
        // An empty list shows the no-video panel and leaves existing rows untouched.
        if (mediainfoList == null || mediainfoList.Count == 0)
        {
            mHasVideo.SetActive(false);
            mNoVideo.SetActive(true);
            return;
        }

        mHasVideo.SetActive(true);
        mNoVideo.SetActive(false);

        int count = mediainfoList.Count;

        GameObject go = null;
        VideoItem item = null;

        // Rows are reused by index. For example, with 5 entries and 3 existing rows, rows 0 to 2
        // are rebound and 2 clones are appended.
        for (var i = 0; i < mediainfoList.Count; i++)
        {
            if (i >= vedioItemGoLst.Count)
            {
                go = PrefabManager.Instantiate(mVideoItem, mGrid.transform);
                item = new VideoItem();
                go.SetActive(true);
                videoItemLst.Add(item);
                vedioItemGoLst.Add(go);

                item.setObject(go, mediainfoList[i], mIsMgrVideo, isMine);
            }
            else
            {
                go = vedioItemGoLst[i];
                item = videoItemLst[i];
                item.setObject(go, mediainfoList[i], mIsMgrVideo, isMine);
            }
        }


        // If the list shrank from 5 entries to 3, rows 3 and 4 are hidden here.
        for (var i = count; i < vedioItemGoLst.Count; i++)
        {
            vedioItemGoLst[i].SetActive(false);
        }

        // The grid must be repositioned after rows change, and the scroll view then returns to its
        // start.
        mGrid.Reposition();
        mScrollView.ResetPosition();
    }



    private void OnClickMgrVideo(GameObject go)
    {
        // The list is redrawn first so every row shows or hides its manage buttons; then the label
        // switches between the two language texts.
        mIsMgrVideo = !mIsMgrVideo;
        UpdateList();

        if (mIsMgrVideo)
        {
            mLabMgr.text = Helper.GetLanguage(9116);
        }
        else
        {
            mLabMgr.text = Helper.GetLanguage(9115);
        }
    }

    private void OnClickPhoto(GameObject go)
    {
        // Takes the text after the first underscore of the clicked object's name, so "Item_3"
        // gives 3. A name with no numeric suffix makes int.Parse throw.
        string str = go.name.Substring(go.name.IndexOf("_") + 1);
        int tempIndex = int.Parse(str);
    }

    public override void OnRefresh()
    {

        UpdataUI();
    }

    void SendMediaInfoReqOnce()
    {
        // Later calls only redraw, because the server reply and local merge already filled
        // mediainfoList.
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
        BELROREN.CS_PacketMediaListReq req = new BELROREN.CS_PacketMediaListReq();
        req.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        req.id2 = BELROREN.PacketID2.MEDIA_MEDIALIST_GET;
        // The request asks for the videos of the viewed role, not necessarily the local user.
        req.usersn = mData.ID;

        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketMediaListReq>(req);
    }

    void OnMediaInfoRes(MemoryStream _ms)
    {
        // Rewinds the stream so deserialization starts at the first byte.
        _ms.Position = 0;
        BELROREN.CS_PacketMediaListRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketMediaListRes>(_ms);

        // On a server error, the cached list and rows stay as they were.
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Clearing here means local replays are merged again on each reply, so no duplicates
            // pile up.
            mediainfoList.Clear();
            foreach (var tempinfo in res.info)
            {
                MyMedia_Info myinfo = new MyMedia_Info();
                myinfo.media_info = tempinfo;
                mediainfoList.Add(myinfo);
            }
           

            // Local replay files are merged in only for the user's own page.
            if (isMine)
            {
                LoadLocalRecord();
            }

            UpdateList();
        }
    }

    void OnMediaTakeOutRes(MemoryStream ms)
    {
        BELROREN.CS_PacketMediaTakeOutRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketMediaTakeOutRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // After a successful take-out, the whole list is fetched again; the reply rebuilds it.
            SendMediaInfoReq();
        }
    }

    //加载本地数据
    void LoadLocalRecord()
    {
        // Local replays are read from a "museum" folder under persistentDataPath; if the folder is
        // missing, nothing is merged and nothing is sorted.
        string path = System.IO.Path.Combine(Application.persistentDataPath, "museum");
        if (!System.IO.Directory.Exists(path))
            return;

        DirectoryInfo folder = new DirectoryInfo(path);
        foreach (FileInfo file in folder.GetFiles())
        {
            string filename = file.Name;
            // Keeps files whose name ends with the user's ID plus ".replay". With ID 1001 the
            // suffix is "1001.replay" (11 characters); for "abc_1001.replay", IndexOf gives 4, and
            // 4 + 11 = 15, the name length, so the file matches.
            string ownSuffix = RoleManager.Instance.SelfData.ID.ToString() + ".replay";
            if (filename.IndexOf(ownSuffix) + ownSuffix.Length == filename.Length)
            {
                // A file whose room info cannot be read is skipped.
                BELROREN.RoomInfoRecord roominfo = Singleton<GameRecordManager>.Instance.GetRoomInfo(file.FullName);
                if (roominfo != null)
                {
                    int musicid = roominfo.roominfo.musicid;
                    string upname = string.Empty; //点歌曲名
                    BELROREN.MEDIA_TYPE mtype = BELROREN.MEDIA_TYPE.MEDIA_DANCE;
                    // Karaoke mode takes the title from the sing-song table and is typed KTV;
                    // every other mode uses the dance table. The title stays empty if the music ID
                    // is not in the table.
                    if (roominfo.roominfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG)
                    {
                        if (Singleton<DataManager>.Instance._singSongDatas.ContainsKey(musicid))
                        {
                            upname = Singleton<DataManager>.Instance._singSongDatas.GetUnit(musicid).name;
                        }
                        mtype = BELROREN.MEDIA_TYPE.MEDIA_KTV;
                    }
                    else
                    {
                        if (Singleton<DataManager>.Instance._danceSongDatas.ContainsKey(musicid))
                        {
                            upname = Singleton<DataManager>.Instance._danceSongDatas.GetUnit(musicid).name;
                        }
                        mtype = BELROREN.MEDIA_TYPE.MEDIA_DANCE;
                    }


                    //md5获取
                    string filemd5 = Helper.GetFileMd5(file.FullName);

                    LocalRecord localrecord = new LocalRecord();
                    // Keeps only the remainder modulo 100 of the stored mode, so a stored 105
                    // becomes 5.
                    localrecord.gamemode = (BELROREN.GAMEMODE)((int)roominfo.roominfo.gamemode % 100);
                    localrecord.date = roominfo.date.ToString();
                    localrecord.filename = file.Name;
                    localrecord.filepath = file.FullName;
                    localrecord.md5 = filemd5;
                    localrecord.goals = roominfo.hotdegree;
                    localrecord.type = mtype;
                    localrecord.upname = upname;

                    // Compares MD5s case-insensitively. Every server entry with the same hash gets
                    // this local record attached, and the file is then not added as a separate
                    // entry.
                    bool isExist = false;
                    foreach (var mediainfo in mediainfoList)
                    {
                        if (mediainfo.md5.ToLower() == filemd5.ToLower())
                        {
                            mediainfo.localRecord = localrecord;
                            isExist = true;
                        }
                    }

                    // An unmatched file becomes a local-only entry with null media_info, which
                    // VideoItem treats as local.
                    if (!isExist)
                    {
                        MyMedia_Info info = new MyMedia_Info();
                        info.localRecord = localrecord;
                        mediainfoList.Add(info);
                    }

                }


            }

        }
        // Sorting happens only on this owner path, after the merge.
        SortLocalDataRank();
    }
    //排序
    void SortLocalDataRank()
    {
        // Server entries come first, in ascending server date; local-only entries follow, in
        // ascending record date.
        mediainfoList.Sort((MyMedia_Info _a, MyMedia_Info _b) =>
        {
            if (_a.media_info != null && _b.media_info != null)
            {
                // Dates are stored as strings and parsed as uint, so a non-numeric date throws
                // FormatException.
                if (uint.Parse(_a.media_info.date) < uint.Parse(_b.media_info.date))
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            else if (_a.media_info != null)
            {
                return -1;
            }
            else if (_b.media_info != null)
            {
                return 1;
            }
            else
            {
                if (uint.Parse(_a.localRecord.date) < uint.Parse(_b.localRecord.date))
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
        });
    }


    //本地删除成功后通知刷新
    void OnDelVideoRes(object[] pars)
    {
        // pars[0] is a DelMediaFileInfo after a server delete (MineFileDelFinish) or a
        // MyMedia_Info after a local-only delete (OnDelClick), so exactly one of these casts
        // succeeds.
        DelMediaFileInfo delinfo = pars[0] as DelMediaFileInfo;
        MyMedia_Info myInfo = pars[0] as MyMedia_Info;
        if (delinfo != null)
        {
            for (int i = 0; i < mediainfoList.Count; i++)
            {
                MyMedia_Info temp = mediainfoList[i];
                // Only the first entry with a matching MD5 is removed.
                if (temp.md5.ToLower() == delinfo.md5.ToLower())
                {
                    if (temp.localRecord != null)
                    {
                        // A server entry that also has a local copy loses the file on disk as
                        // well.
                        System.IO.File.Delete(temp.localRecord.filepath);
                    }

                    mediainfoList.RemoveAt(i);
                    break;
                }

            }

        }
        else
        if (myInfo != null)
        {
            for (int i = 0; i < mediainfoList.Count; i++)
            {
                MyMedia_Info temp = mediainfoList[i];
                if (temp.md5.ToLower() == myInfo.md5.ToLower())
                {
                    // The file was already deleted in OnDelClick, so only the list entry is
                    // removed here.
                    mediainfoList.RemoveAt(i);
                    break;
                }

            }
        }

        UpdateList();
    }

    void OnUpVideoRes(object[] pars)
    {
        // pars[0] is the upload result sent by MineFileUpFinish; any further arguments are
        // ignored.
        bool b = (bool)pars[0];
        if (b)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9119), 0.5f);
            // On success, the list is fetched again so the uploaded replay can show as a server
            // entry.
            SendMediaInfoReq();
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9120), 0.5f);
        }
    }
}



/// <summary>
/// Binds one cloned row to one MyMedia_Info. setObject looks the components up again on each call,
/// because the row object can be rebound.
/// </summary>
public class VideoItem
{
    private UILabel labName;
    private UILabel labComment;
    private UILabel labHot;
    private UIButton btnPlay;
    private UIButton btnPraise;
    private UIButton btnUp;
    private UIButton btnDown;
    private UIButton btnDel;
    private UITexture icon;
    private GameObject rootGo;
    private UISprite modebg;
    private UILabel modename;
    private GameObject uptype;
    private MyMedia_Info myMediaInfo;
    /// <summary>
    /// True when the entry has no server media_info, meaning it exists only as a local file.
    /// </summary>
    private bool isLocal;
    /// <summary>
    /// Set when an upload starts and cleared in MineFileUpFinish; it blocks repeated uploads from
    /// this row.
    /// </summary>
    private bool isUping;
    private bool isMySelf;

    public VideoItem()
    {

    }

    void setModeBg(BELROREN.GAMEMODE mode, bool islocal)
    {

        // Picks a tag colour per single-player mode; any other mode keeps whatever sprite the row
        // already had.
        if (mode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG)
        {
            modebg.spriteName = "pic_biaoqian_red";
        }
        else if (mode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
        {
            modebg.spriteName = "pic_biaoqian_blue";
        }
        else if (mode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_TAIKO)
        {
            modebg.spriteName = "pic_biaoqian_huang";
        }
        else if (mode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS)
        {
            modebg.spriteName = "pic_biaoqian_zi";
        }
        else if (mode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
        {
            modebg.spriteName = "pic_biaoqian_lv";
        }

        // The mode name comes from language ID 8000 plus the mode value, so mode 3 reads text
        // 8003.
        modename.text = Helper.GetLanguage(8000 + (int)mode);
        // The upload marker shows only for server entries.
        uptype.SetActive(!islocal);
    }

    public void setObject(GameObject go, MyMedia_Info info, bool isMgr, bool isSelf)
    {
        isMySelf = isSelf;
        rootGo = go;

        myMediaInfo = info;
        isLocal = info.media_info == null ? true : false;

        labName = Helper.GetElement<UILabel>(rootGo, "video1/Clip/Name");
        labComment = Helper.GetElement<UILabel>(rootGo, "video1/ButtonPraise/LabComment");
        labHot = Helper.GetElement<UILabel>(rootGo, "video1/ButtonPraise/LabHot");
        btnPlay = Helper.GetElement<UIButton>(rootGo, "video1/ButtonVideo");
        btnPraise = Helper.GetElement<UIButton>(rootGo, "video1/ButtonPraise");
        btnUp = Helper.GetElement<UIButton>(rootGo, "video1/ButtonUp");
        btnDown = Helper.GetElement<UIButton>(rootGo, "video1/ButtonDown");
        btnDel = Helper.GetElement<UIButton>(rootGo, "video1/ButtonDel");
        icon = Helper.GetElement<UITexture>(rootGo, "video1/TexturePic");



        modebg = Helper.GetGo(rootGo, "video1/UpFlag").GetComponent<UISprite>();
        modename = Helper.GetGo(rootGo, "video1/UpFlag/Label").GetComponent<UILabel>();
        uptype = Helper.GetGo(rootGo, "video1/UpType");

        //icon 
        int musicID = MusicManager.Instance.GetMusicIdByTypeAndSongName(info.type, info.upname);

        Texture iconTex = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/" + musicID.ToString()) + ".png");

        if (iconTex == null)
        {
            iconTex = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/cd_pic1") + ".png");
        }

        icon.mainTexture = iconTex;

        if (iconTex != null)
        {
            //头像小图添加裁切
            var vitex = (float)icon.width / (float)icon.height;
            var a = (float)iconTex.width / (float)iconTex.height;

            float w = 1;
            float h = 1;

            if (vitex > a)
            {
                w = 1;
                h = a / vitex;
            }
            else
            {
                h = 1; w = vitex / a;
            }
            var rw = w;
            var rh = h;
            icon.uvRect = new Rect((1f - rw) / 2, (1f - rh) / 2, rw, rh);
        }


        // Local entries take the title from the local record and the counts from MyMedia_Info;
        // server entries read name, comments and hot degree from media_info.
        if (isLocal)
        {
            labName.text = myMediaInfo.localRecord.upname;
            labComment.text = myMediaInfo.comments.ToString();
            labHot.text = myMediaInfo.goals.ToString();

            setModeBg(myMediaInfo.gamemode, true);
        }
        else
        {
            labName.text = myMediaInfo.media_info.name;
            labComment.text = myMediaInfo.media_info.comments.ToString();
            labHot.text = myMediaInfo.media_info.goals.ToString();
            setModeBg(myMediaInfo.gamemode, false);
        }

        // Manage mode shows delete and hides praise. Local entries also get upload and server
        // entries get take-out.
        if (isMgr)
        {
            btnDel.gameObject.SetActive(true);
            btnPraise.gameObject.SetActive(false);
            if (isLocal)
            {
                btnUp.gameObject.SetActive(true);
                btnDown.gameObject.SetActive(false);
            }
            else
            {
                btnUp.gameObject.SetActive(false);
                btnDown.gameObject.SetActive(true);
            }
        }
        else
        {
            btnDel.gameObject.SetActive(false);
            btnDown.gameObject.SetActive(false);
            btnUp.gameObject.SetActive(false);
            btnPraise.gameObject.SetActive(true);
        }

        // Each lambda reads myMediaInfo when clicked, so it acts on the entry most recently bound
        // to this row.
        EventDelegate.Add(btnPlay.onClick, () => { OnPlayClick(); });
        EventDelegate.Add(btnDel.onClick, () => { OnDelClick(); });
        EventDelegate.Add(btnDown.onClick, () => { OnTakeOutClick(); });
        EventDelegate.Add(btnUp.onClick, () => { OnUpClick(); });
        EventDelegate.Add(btnPraise.onClick, () => { OnPraiseClick(); });

    }

    void OnPlayClick()
    {
        //播放
        if (Room.CurrentRoom == null)
        {
            Singleton<MuseumMgr>.Instance.PlayRecord(myMediaInfo);
        }
        else
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(453), new OnBoolChange(_b =>
                {
                    if (_b)
                    {
                        // Playback starts only in the leave-room callback, after returning to
                        // CommunityWindow and showing the loading screen.
                        Room.LeaveRoomReq(delegate()
                            {
                                Helper.isTraceing = true;
                                BELROREN.UIManager.PopToOpenWindowStack("CommunityWindow");

                                Singleton<ClientMsgDispatcher>.Instance.Dispatch(
                                    MsgHandle.MH_Loading,
                                    MsgAction.MA_Show,
                                    1);
                                Helper.isTraceing = false;
                                Singleton<MuseumMgr>.Instance.PlayRecord(myMediaInfo);
                            });
                    }
                }) });

        }
    }

    void OnTakeOutClick()
    {
        //下架
        BELROREN.CS_PacketMediaTakeOutReq req = new BELROREN.CS_PacketMediaTakeOutReq();
        req.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        req.id2 = BELROREN.PacketID2.MEDIA_MEDIA_TAKEOUT;
        // Take-out applies only to server entries, since media_info is read directly.
        req.mediaid = (long)myMediaInfo.media_info.mediaid;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketMediaTakeOutReq>(req);
    }

    void OnDelClick()
    {

        //删除

        if (myMediaInfo.media_info == null)
        {
            if (myMediaInfo.localRecord != null)
            {
                System.IO.File.Delete(myMediaInfo.localRecord.filepath);

                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideo, myMediaInfo); //派发消息通知
            }
        }
        else
        {
            DelMediaFileInfo deleteinfo = new DelMediaFileInfo(myMediaInfo.type, myMediaInfo.media_info.mediaid, myMediaInfo.md5);
            deleteinfo.upname = myMediaInfo.upname;
            // The request uses the url and form held by deleteinfo, and passes deleteinfo back as
            // the callback state.
            deleteinfo.delMediaFileToWWW = DelMediaFileFromWWW.DelMediaFile(deleteinfo.url, deleteinfo.form, MineFileDelFinish, deleteinfo);
        }
    }

    void MineFileDelFinish(object _o, bool _ok, string _serverres, Dictionary<string, string> _ext)
    {
        DelMediaFileInfo info = _o as DelMediaFileInfo;
        if (info != null)
        {
            info.delfinish = true;
            info.delok = _ok;
            info.serverres = _serverres;
            // The outcome is always stored on the info, but only a successful delete is dispatched
            // to PersonalVideo.
            if (info.delok) //删除成功
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideo, info); //派发消息通知
            }
        }
    }

    void OnPraiseClick()
    {
        if (myMediaInfo.media_info != null)
        {
            BELROREN.UIManager.OpenWindow(UINames.CommentAndPraiseLogWindow.ToString(), new object[] { myMediaInfo.media_info });
        }
    }

    void OnUpClick()
    {
        //上架
        if (isUping)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2495), 0.5f);
            return;
        }

        isUping = true;
        bool b = UpMineFile();
    }

    bool UpMineFile()
    {
        // Only local-only entries can be uploaded; for any other entry this sends nothing.
        if (myMediaInfo.localRecord != null && myMediaInfo.media_info == null)
        {
            UpMediaFileInfo upmediafileinfo = new UpMediaFileInfo(myMediaInfo.localRecord.filepath, myMediaInfo.localRecord.type,
                                                                  myMediaInfo.localRecord.upname, myMediaInfo.gamemode);
            upmediafileinfo.md5 = myMediaInfo.md5;
            upmediafileinfo.hotdegree = myMediaInfo.goals;
            upmediafileinfo.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(upmediafileinfo.url, upmediafileinfo.form, MineFileUpFinish, upmediafileinfo);
            // Shows upload progress for the request just created.
            upmediafileinfo.upMediaFileToWWW.ShowProgress();
        }

        return false;
    }

    void MineFileUpFinish(object _o, bool _ok, string _serverres, Dictionary<string, string> _ext)
    {
        UpMediaFileInfo info = _o as UpMediaFileInfo;
        if (info != null)
        {
            info.upfinish = true;
            info.upok = _ok;
            info.serverres = _serverres;
            // The finish time is taken from the server clock, not the device clock.
            info.date = Singleton<Client>.Instance.ServerTime.ToString();
            isUping = false;
            // Sent whether the upload succeeded or failed, so PersonalVideo can show the matching
            // tip and, on success, fetch the list again.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideoUp, _ok, myMediaInfo); //增加一个消息用于上传完成后检查重发
        }
    }
}
