/*
 * Keeps a paged, optionally sorted list of media records that grows as pages arrive, and handles
 * the player's uploads, deletions and replays of recorded media. AdditiveMediaBag asks for the
 * next page through the callback given to its constructor. It merges each arriving page at an
 * offset taken from the stored page counts, and keeps a second copy of the items sorted for
 * display. MuseumMgr, a singleton, tracks uploads by md5 until their completion callback and
 * passes upload and delete results to its two events. Before a replay it leaves any current room,
 * sends a play evaluation for other users' media, and then plays a cached replay file or opens a
 * download window. Its reset handler, registered in the constructor, rebuilds the upload map and
 * drops event subscribers.
 */
using UnityEngine;
using Common;
using System;
using System.IO;
using System.Collections.Generic;
using BELROREN;


/// <summary>
/// Page-aware collection; T is compared only through the supplied Comparison and predicates.
/// </summary>
public class AdditiveMediaBag<T>
{
    /// <summary>
    /// Receives the 1-based page number to request; called only from SendMsg.
    /// </summary>
    System.Action<int> _sendmsg;
    Comparison<T> _cmpfun;
    /// <summary>
    /// Items in page order: page 1's items first, then page 2's, and so on.
    /// </summary>
    List<T> _datas = new List<T>();
    /// <summary>
    /// Item count per page, index 0 for page 1. A trailing 0 marks a page that has been requested
    /// but not yet received, or that came back empty.
    /// </summary>
    List<int> _pages = new List<int>();
    /// <summary>
    /// Same items as _datas, re-sorted with _cmpfun when one is given; this is what the data
    /// property exposes.
    /// </summary>
    List<T> _dataIndexs = new List<T>();
    public AdditiveMediaBag(System.Action<int> f,Comparison<T> cmp=null)
    {
        _sendmsg = f;
        _cmpfun = cmp;
    }
    public void reset()
    {
        _datas.Clear();
        _pages.Clear();
        _dataIndexs.Clear();
        _isrecvfinish = false;
    }
    public List<T> data
    {
        get{ return _dataIndexs; }
    }
    /// <summary>
    /// Returns 0 while the last page is still outstanding; otherwise reserves a new 0 slot and
    /// returns its page number. Example: _pages [20] becomes [20,0] and 2 is returned.
    /// </summary>
    int nextpage
    {
        get
        {
            if (_pages.Count > 0 && _pages[_pages.Count - 1] == 0) return 0;
            _pages.Add(0);
            return _pages.Count;
        }
    }
    public bool SendMsg()
    {
        // 如果已经在申请,那么直接返回
        int v = nextpage;
        if (v != 0)
        {
            _sendmsg(v);
            return true;
        }
        return false;
    }
    bool _isrecvfinish = false;
    /// <summary>
    /// Merges page `page` into the lists. Pages that arrive out of order pad _pages with zeros, and
    /// a page whose slot already has a nonzero count is ignored as a duplicate.
    /// </summary>
    public void NewPageReach(List<T> a, int page)
    {
        if (page < 1) return;
        while (page > _pages.Count) _pages.Add(0);
        // An empty page marks the end; its slot stays 0, so nextpage keeps returning 0 and SendMsg
        // stops asking.
        if (a.Count == 0) _isrecvfinish = true;
        if (_pages[page - 1] > 0) return;

        int index = 0;
        // Offset is the sum of the earlier page counts. Example: _pages [20,0] and page 2 with 15
        // items give index 20, and _pages becomes [20,15].
        for (int i = 0; i < page - 1; i++) index += _pages[i];
        _pages[page - 1] = a.Count;

        _datas.InsertRange(index, a);
        _dataIndexs.InsertRange(index, a);
        // Sorting runs after every insert, so the data order follows _cmpfun, not arrival order.
        if (_cmpfun != null) _dataIndexs.Sort(_cmpfun);
    }
    public bool isrecvfinish
    {
        get
        {
            return _isrecvfinish;
        }
    }
    /// <summary>
    /// 一定要在排序完之后使用
    /// </summary>
    public void AddDataToEnd(T t)
    {
        // 如果就没有用分页开始浏览,那么应该缓存
        if (_datas.Count == 0)
        {
            _datas.Add(t);
            _dataIndexs.Add(t);
            // On a fully reset bag _pages is empty, so the first entry is created here; otherwise
            // the existing first entry is set.
            if (_pages.Count == 0) _pages.Add(1); else _pages[0] = 1;
            // The trailing 0 makes nextpage treat a request as pending, so SendMsg returns false
            // until a page fills it.
            _pages.Add(0);
        }
        else
        {
            _datas.Add(t);
            _dataIndexs.Add(t);
            // New items join the last filled page, the last entry with a non-zero count, so the
            // page counts keep summing to _datas.Count.
            int last = _pages.Count - 1;
            while (_pages[last] == 0) last--;
            // Example: _pages [20,15,0] becomes [20,16,0].
            _pages[last] = _pages[last] + 1;
        }

        if (_cmpfun != null) _dataIndexs.Sort(_cmpfun);
    }

    /// <summary>
    /// 1 如果有分页数据,那么放在第一页的头部  2 如果没有分页数据,放在缓存的头部
    /// </summary>
    public void AddDataToBegin(T t)
    {
        // 如果就没有用分页开始浏览,那么应该缓存
        if (_datas.Count == 0)
        {
            _datas.Add(t);
            _dataIndexs.Add(t);
            if (_pages.Count == 0) _pages.Add(1); else _pages[0] = 1;
            _pages.Add(0);
        }
        else
        {
            _datas.Insert(0, t);
            _dataIndexs.Insert(0, t);
            // The item lands at offset 0, which always belongs to page 1. Example: _pages [20,0]
            // becomes [21,0].
            _pages[0] = _pages[0] + 1;
        }

        if (_cmpfun != null) _dataIndexs.Sort(_cmpfun);
    }
    /// <summary>
    /// Removes the first item for which cf(t, item) is true. Returns true only when it was found in
    /// _datas; otherwise it removes the first match from _dataIndexs alone and returns false.
    /// </summary>
    public bool DelDataByCondition(T t, System.Func<T, T, bool> cf)
    {
        // 如果是上传列表发生了删除,那么应该从上传列表中找
        int index = -1;
        for (int i = 0; i < _datas.Count; i++)
        {
            if (cf(t, _datas[i]))
            {
                index = i;
                break;
            }
        }
        if (index != -1)
        {
            // List.Remove drops the first element equal to this item, so the sorted copy loses the
            // same object.
            _dataIndexs.Remove(_datas[index]);
            _datas.RemoveAt(index);
            // Walks the page counts to find the page holding the removed offset. Example: _pages
            // [20,15,0] with index 25 skips page 1 (25-20=5) and turns page 2 into 14.
            for (int i = 0; i < _pages.Count; i++)
            {
                if (index < _pages[i])
                {
                    _pages[i] = _pages[i] - 1;
                    break;
                }
                index -= _pages[i];
            }
            // When deleting leaves a second-to-last count of 0, the trailing slot is dropped.
            // Example: [1,0] after removing the only item becomes [0,0] and then [0].
            if (_pages.Count > 1 && _pages[_pages.Count - 2] == 0)
                _pages.RemoveAt(_pages.Count - 1);
            return true;
        }

        // 下载列表发生了删除,那么应该从下载列表中删除
        for (int i = 0; i < _dataIndexs.Count; i++)
        {
            if (cf(t, _dataIndexs[i]))
            {
                _dataIndexs.RemoveAt(i);
                break;
            }
        }
        return false;
    }

    /// <summary>
    /// Replaces everything with one page holding all items. _pages ends as [n,0], or [0] when
    /// empty; either way the last entry is 0, so SendMsg sends nothing afterwards.
    /// </summary>
    public void SetData(IEnumerable<T> e)
    {
        reset();
        _datas.AddRange(e);
        _dataIndexs.AddRange(e);
        _pages.Add(_datas.Count);
        if (_datas.Count > 0) _pages.Add(0);
    }
}


//# 博物馆

/// <summary>
/// 对web上传的管理器。
/// </summary>
internal class MuseumMgr : Singleton<MuseumMgr>
{
    /// <summary>
    /// Raised when an upload request completes, with upok and serverres filled in.
    /// </summary>
    public Action<UpMediaFileInfo> FileUpFinish;
    public Action<DelMediaFileInfo> FileDelFinish;

    /// <summary>
    /// Uploads started by UpMineFile, keyed by md5; entries are removed when their completion
    /// callback runs or by ClearMineWebData.
    /// </summary>
    private Dictionary<string, UpMediaFileInfo> upFileList;
    public Dictionary<string, UpMediaFileInfo> upfile
    {
        get
        {
            return upFileList;
        }
    }

    /// <summary>
    /// These three fields describe the media being replayed and are set by PlayRecord and
    /// PlayDanceMovie.
    /// </summary>
    public ulong playRecordMediaID = 0;                 // 当前所观看媒体ID
    public MEDIA_TYPE playRecordMediaType;              // 当前所观看媒体类型
    public BELROREN.MEDIA_INFO playRecordMediaInfo = null;    // 当前所观看媒体信息
    /// <summary>
    /// Always returns false; the outcome is reported only through FileDelFinish.
    /// </summary>
    public bool DelMineFile(MyMedia_Info _myinfo)
    {
        if (_myinfo.media_info == null)
        {
            // With no server record there is nothing to delete remotely, so success is reported at
            // once. media_info is null here, so the id passed is 0.
            if (FileDelFinish != null)
            {
                DelMediaFileInfo delme = new DelMediaFileInfo(_myinfo.type, (ulong)(_myinfo.media_info == null ? 0 : _myinfo.media_info.mediaid), _myinfo.md5);
                delme.delfinish = true;
                delme.delok = true;
                delme.upname = _myinfo.upname;
                FileDelFinish(delme);
            }
            return false;
        }

        DelMediaFileInfo delfile = new DelMediaFileInfo(_myinfo.type, _myinfo.media_info.mediaid, _myinfo.md5);
        delfile.upname = _myinfo.upname;
        // Request result arrives later in MineFileDelFinish, with delfile as the state object.
        delfile.delMediaFileToWWW = DelMediaFileFromWWW.DelMediaFile(delfile.url, delfile.form, MineFileDelFinish, delfile);
        return false;
    }
    private void MineFileDelFinish(object _o, bool _ok, string _serverres, Dictionary<string, string> _ext)
    {
        DelMediaFileInfo newdelme = _o as DelMediaFileInfo;
        if (newdelme != null)
        {
            newdelme.delfinish = true;
            newdelme.delok = _ok;
            newdelme.serverres = _serverres;

            if (FileDelFinish != null) FileDelFinish(newdelme);
        }
    }


    /// <summary>
    /// Uploads only a local recording that has no server record yet. Returns true only when an
    /// upload with the same md5 is already pending; starting a new upload also returns false.
    /// </summary>
    public bool UpMineFile(MyMedia_Info _myinfo)
    {
        // 上传
        if (_myinfo.localRecord != null && _myinfo.media_info == null)
        {
            if (upFileList.ContainsKey(_myinfo.md5))
            {
                return true;
            }
            else
            {
                UpMediaFileInfo upfile = new UpMediaFileInfo(_myinfo.localRecord.filepath, _myinfo.localRecord.type, _myinfo.localRecord.upname, _myinfo.gamemode);
                upfile.md5 = _myinfo.md5;
                upfile.hotdegree = _myinfo.goals;
                upfile.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(upfile.url, upfile.form, MineFileUpFinish, upfile);
                // Adding the key after starting the request keeps one pending entry per md5; a
                // second call for the same md5 returns true above.
                upFileList.Add(upfile.md5, upfile);
                upfile.upMediaFileToWWW.ShowProgress();
            }
        }
        return false;
    }
    private void MineFileUpFinish(object _o, bool _ok, string _serverres, Dictionary<string, string> _ext)
    {
        UpMediaFileInfo newupfile = _o as UpMediaFileInfo;
        if (newupfile != null)
        {
            newupfile.upfinish = true;
            newupfile.upok = _ok;
            newupfile.serverres = _serverres;
            // Date is the server time at completion, not the time the upload started.
            newupfile.date = Client.Instance.ServerTime.ToString();
            if (FileUpFinish != null) FileUpFinish(newupfile);
            // The entry is still in upFileList while FileUpFinish runs, so GetUpMediaFileInfo can
            // find it during the callback.
            if (upFileList.ContainsKey(newupfile.md5)) upFileList.Remove(newupfile.md5);
        }
    }

    /// <summary>
    /// 清除系统上传记录。（列表中已经清理，此处仅仅只是清理映射地图）。
    /// </summary>
    public void ClearMineWebData()
    {
        // Keys are collected first because a Dictionary cannot be changed while its Values are
        // enumerated.
        List<string> newupfileke = new List<string>();
        foreach (UpMediaFileInfo i in upFileList.Values)
        {
            if (i.upfinish) newupfileke.Add(i.md5);
        }
        foreach (string newupfileelementke in newupfileke)
        {
            upFileList.Remove(newupfileelementke);
        }
    }
    public UpMediaFileInfo GetUpMediaFileInfo(string _md5)
    {
        if (upFileList.ContainsKey(_md5))
            return upFileList[_md5];
        return null;
    }
    // 获得保存好的下载的文件信息
    public BELROREN.DownloadFile getMuseumDownFile(MEDIA_INFO _info)
    {
        // Builds the local path for a server record so the same record always maps to the same
        // file, which PlayRecord checks before downloading.
        string museum = DirContainer.Instance.museum;
        if (!Directory.Exists(museum))
            RoleData.CreateDirectory(museum + "/");
        // date holds Unix seconds as text, and ulong.Parse throws on anything else. Example:
        // "86400" with usersn 42 gives 1970010200000042.replay.
        System.DateTime dt = new System.DateTime(1970, 1, 1).AddSeconds(ulong.Parse(_info.date));
        string str = string.Format("{0:yyyyMMddHHmmss}", dt);
        string filename = str + _info.usersn.ToString() + ".replay";

        BELROREN.DownloadFile file = new BELROREN.DownloadFile(_info.url, string.Empty, RoleData.StandFilePath(museum + "/") + filename, 1, 0);

        return file;
    }
    /// <summary>
    /// Builds a download of urls[id] with a random timestamp name, so id must index within the
    /// array.
    /// </summary>
    private BELROREN.DownloadFile test1(int id)
    {
        string[] urls = { 
        "http://www.kfzimg.com/G00/M00/C6/A3/oYYBAFNoo-2AHLg5AAH3EaguS18043_b.jpg" ,
        "http://wenwen.soso.com/p/20111128/20111128154311-647088681.jpg" ,
        "http://h.hiphotos.baidu.com/zhidao/pic/item/50da81cb39dbb6fd5d241b290824ab18972b3745.jpg" ,
        "http://wenwen.soso.com/p/20090711/20090711190639-1199390308.jpg" ,
        "http://image16-c.poco.cn/mypoco/myphoto/20141128/00/4222722320141128000800023.jpg?1024x683_120" ,
        "http://e.hiphotos.baidu.com/zhidao/pic/item/0dd7912397dda14439a5816fb2b7d0a20df486bb.jpg" ,
        "http://img1.tplm123.com/2014/11/07/38502/-10420322296298.jpg" ,
        "http://imgs.inkfrog.com/pix/surplus.pcps/DSC_1648.jpg" ,
        "http://pic7.nipic.com/20100518/3409334_031036048098_2.jpg" ,
        "http://pic7.nipic.com/20100523/1263764_002206890336_2.jpg" ,
        "http://pic13.nipic.com/20110324/2531170_074750679242_2.jpg" ,
        "http://img01.tooopen.com/Downs/images/2011/2/8/sy_20110208111109922011.jpg" ,
        "http://pic15.nipic.com/20110703/4632412_150418425156_2.jpg"        };

        string museum = DirContainer.Instance.museum;
        if (!Directory.Exists(museum))
            RoleData.CreateDirectory(museum + "/");

        // Random.Range with ints excludes the upper bound, giving 0 to 99999 seconds.
        System.DateTime dt = new System.DateTime(1970, 1, 1).AddSeconds(UnityEngine.Random.Range(0, 100000));
        string str = string.Format("{0:yyyyMMddHHmmss}", dt);
        string filename = str + ".replay";

        BELROREN.DownloadFile file = new BELROREN.DownloadFile(urls[id], string.Empty, RoleData.StandFilePath(museum + "/") + filename, 1, 0);

        return file;
    }

    /// <summary>
    /// Runs after a download window finishes; it skips the replay if one is already playing.
    /// </summary>
    private void DelayPlayRecord(string _path)
    {
        if (GameRecordManager.Instance.IsReplay)
        {
            return;
        }
        GameRecordManager.Instance.ReplayGame(_path);
    }
    /// <summary>
    /// Drops the waiting-room windows from UI history so they are not reopened after the scene
    /// change.
    /// </summary>
    private void ClearWaitRoomStack()
    {
        UIManager.RemoveOpenHistroy("WeddingWaitingWindow");
        UIManager.RemoveOpenHistroy("DanceWaitingWindow");
        UIManager.RemoveOpenHistroy("SingWattingWindow");
    }

    // 观看录像
    public void PlayRecord(BELROREN.MEDIA_INFO _info)
    {
        if (GameRecordManager.Instance.IsReplay)
        {
            return;
        }

        if (Room.CurrentRoom != null)
        {
            UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(2490), (OnBoolChange)delegate(bool _ok)
            {
                if (_ok)
                {
                    Room.LeaveRoomReq((MethodCallback1)delegate
                    {
                        SceneManager.Instance.ChangeScene("Community", (MethodCallback1)ClearWaitRoomStack, 1);
                        PlayRecord(_info);
                    });
                }
            } });
            return;
        }

        playRecordMediaID = _info.mediaid;
        playRecordMediaType = _info.type;
        playRecordMediaInfo = _info;

        // A play evaluation is sent only for media uploaded by another user.
        if (_info.usersn != RoleManager.Instance.SelfData.ID)
        {
            CS_PacketEvaluateMediaReq req = new CS_PacketEvaluateMediaReq();
            req.id1 = PacketID.MEDIA_PROTOCOL;
            req.id2 = PacketID2.MEDIA_MEDIA_EVALUATE;
            req.type = EVALUATE_TYPE.EVALUATE_PLAY;
            req.mediaid = _info.mediaid;
            req.media_type = _info.type;
            req.time = 0;

            Client.Instance._tcpClient.Channel.Send(req);
        }

        BELROREN.DownloadFile newfile = getMuseumDownFile(_info); ;

        // A file already at the cached path is replayed without downloading.
        if (File.Exists(newfile.savePath))
        {
            GameRecordManager.Instance.ReplayGame(newfile.savePath);
        }
        else
        {
            // KTV records also need their song, found by type and name; an id of 0 means it is
            // unknown, so a tip is shown and nothing is opened.
            if (_info.type == MEDIA_TYPE.MEDIA_KTV)
            {
                int songId = MusicManager.Instance.GetMusicIdByTypeAndSongName(_info.type, _info.name);

                if (songId == 0)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(9093));
                    return;
                }

                UIManager.OpenWindow("SongDownTip", songId, newfile, (VoidCallBack)delegate
                {
                    DelayPlayRecord(newfile.savePath);
                });
            }
            else
            {
                UIManager.OpenWindow("SongDownTip", newfile, (VoidCallBack)delegate
                {
                    DelayPlayRecord(newfile.savePath);
                });
            }
        }
    }
    /// <summary>
    /// Prefers the local recording file, then falls back to the server record through the other
    /// overload, which sets the play fields again.
    /// </summary>
    public void PlayRecord(MyMedia_Info _info)
    {
        if (GameRecordManager.Instance.IsReplay)
        {
            return;
        }

        if (Room.CurrentRoom != null)
        {
            UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(2490), (OnBoolChange)delegate(bool _ok)
            {
                if (_ok)
                {
                    Room.LeaveRoomReq((MethodCallback1)delegate
                    {
                        SceneManager.Instance.ChangeScene("Community", (MethodCallback1)ClearWaitRoomStack, 1);
                        PlayRecord(_info);
                    });
                }
            } });
            return;
        }
        playRecordMediaID = 0;
        playRecordMediaType = _info.type;
        playRecordMediaInfo = _info.media_info;

        if (_info.media_info != null)
        {
            playRecordMediaID = _info.media_info.mediaid;
        }

        if (_info.localRecord != null && File.Exists(_info.localRecord.filepath))
        {
            GameRecordManager.Instance.ReplayGame(_info.localRecord.filepath);
            return;
        }
        if (_info.media_info != null)
        {
            PlayRecord(_info.media_info);
        }
        else
        {
            Debugger.LogError(Helper.GetLanguage(4073));
        }
    }

    // 观看舞蹈指导
    public void PlayDanceMovie(DanceMovieConfigCell.GameType gametype)
    {
        playRecordMediaID = 0;
        playRecordMediaType = MEDIA_TYPE.MEDIA_HEADICON;
        playRecordMediaInfo = null;

        // IsPlaying is set before the file check and cleared again when the guide file is missing.
        DanceMovieMgr.Instance.IsPlaying = true;

        if (!File.Exists(DanceMovieMgr.Instance.getSavePath()))
        {
            DanceMovieMgr.Instance.IsPlaying = false;
            return;
        }

        GameRecordManager.Instance.ReplayGame(DanceMovieMgr.Instance.getSavePath());
    }

    /// <summary>
    /// AppReset runs once here so upFileList exists before any upload, and again on each reset
    /// message.
    /// </summary>
    public MuseumMgr()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, (ClinetMessage)AppReset);
        AppReset(null);
    }

    void AppReset(object[] a)
    {
        // A new map forgets pending uploads; their callbacks still fire but find no entry to
        // remove.
        upFileList = new Dictionary<string, UpMediaFileInfo>();
        FileUpFinish = null;
        FileDelFinish = null;
    }

    public void Clear()
    {
    }
}
