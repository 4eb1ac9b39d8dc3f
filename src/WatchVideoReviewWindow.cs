/*
 * Runs scrolling on-screen comments over a played media record and the window that hosts them,
 * with flower, egg and comment actions. CommentBoard splits its widget into horizontal slots and
 * keeps a time-sorted queue of comments. On each frame it moves the active labels left and fills
 * every slot whose reopening time has passed with the next comment that is due. The window creates
 * the board when it opens, seeds it from the local recorder, and requests server comment pages one
 * after another. Server replies update the counters, and a comment the viewer posts is added at
 * the board's current time, which also starts a cooldown on the comment button.
 */
using UnityEngine;
using System;
using System.IO;
using Common;
using ProtoBuf;
using System.Collections.Generic;
using BELROREN;


internal class CommentBoard
{
    /// <summary>
    /// One reusable scrolling label, cloned from the prefab and driven by CommentBoard's per-frame
    /// update.
    /// </summary>
    private class CommentCell
    {
        private GameObject _root;
        private UILabel _lab;
        private GameObject _bound;
        private BELROREN.MediaComment _info;
        private Vector3 _beginpos;
        private Vector3 _endpos;
        private int _speed;
        private bool _anim;

        public CommentCell(GameObject lab)
        {
            _root = lab;
            _root.SetActive(true);
            _lab = _root.GetComponent<UILabel>();
            _bound = Helper.GetGo(_root, "bound");
            _anim = false;
        }

        /// <summary>
        /// setUI runs before the end point is computed, so w is read after the new text is set. The
        /// label must travel the board width plus its own width plus 30 units. With a start x of
        /// 400, a width of 800 and w = 200, the end x is 400 - 1030 = -630.
        /// </summary>
        public void setData(BELROREN.MediaComment info, Vector3 bpos, int movelen, int speed)
        {
            _info = info;
            setUI();
            _beginpos = bpos;
            _endpos = bpos + Vector3.left * (movelen + w + 30);
            _speed = speed;
            _root.transform.localPosition = _beginpos;
            _anim = true;
        }

        /// <summary>
        /// Content may carry a prefix "id#text". The part before the first '#' is parsed as an
        /// integer chat setting id and stripped. Without a '#' or an integer before it, id 0 is
        /// looked up, and an unknown id falls back to DEFAULT_PENCIL.
        /// </summary>
        void setUI()
        {
            string usecontent = _info.content;
            int idx = 0;
            int ids = usecontent.IndexOf("#");
            if (ids != -1 && int.TryParse(usecontent.Substring(0, ids), out idx))
            {
                usecontent = usecontent.Substring(ids + 1);
            }
            BELROREN.ChatSettingInfo chatinfo = ChatManager.Instance.GetChatSettingInfoByID(idx);
            if (chatinfo == null)
            {
                chatinfo = ChatManager.Instance.GetChatSettingInfoByID(ChatManager.Instance.DEFAULT_PENCIL);
            }
            // The colour string has its spaces removed, loses its first character and keeps the
            // next six, so "#FF 88 00" becomes "FF8800". That value is wrapped in [..]text[-]
            // colour markup.
            _lab.text = string.Format("[{1}]{0}[-]", usecontent, chatinfo.color.Replace(" ", string.Empty).Substring(1, 6));
            // The "bound" child is shown only for comments with usersn 0 and non-empty text after
            // the prefix is stripped.
            _bound.SetActive((_info.usersn == 0 && usecontent.Length > 0));
        }

        public void update(float time)
        {
            if (_anim)
            {
                Vector3 pv = _root.transform.localPosition;
                // The cell moves by time × speed units. At speed 120 and a 0.05 s frame, that is 6
                // units to the left.
                pv = pv + Vector3.left * (time * _speed);
                _root.transform.localPosition = pv;
                // The cell counts as free once it passes the end point, and GetCommentCell may
                // then reuse it. Cells are destroyed only when the window closes.
                if (pv.x < _endpos.x)
                {
                    _anim = false;
                }
            }
        }

        public void Release()
        {
            UnityEngine.Object.Destroy(_root);
        }

        public bool isfree
        {
            get
            {
                return !_anim;
            }
        }

        public int w
        {
            get
            {
                return _lab.width;
            }
        }
    }


    /// <summary>
    /// Random.Next takes these as (g_maxmovespeed, g_minmovespeed), an exclusive upper bound, so
    /// speeds fall between 100 and 149 units per second.
    /// </summary>
    public static int g_minmovespeed = 150;
    public static int g_maxmovespeed = 100;
    public static int g_cellheight = 32;
    /// <summary>
    /// g_gaptime is the extra delay before a slot takes its next comment. g_ignoretime is how many
    /// seconds late a comment may be and still be shown.
    /// </summary>
    public static float g_gaptime = 0.2f;
    public static float g_ignoretime = 2.0f;
    private UIWidget _board;
    private GameObject _prab;
    /// <summary>
    /// The fixed seed gives the same speed and slot order sequence on every board.
    /// </summary>
    private System.Random _random;
    private List<CommentCell> _commentCells;
    /// <summary>
    /// Pending comments, kept sorted by commentsSortFun. Comments leave this list from the front
    /// and move to _mediaCommentsGarbage whether or not they were shown.
    /// </summary>
    private List<BELROREN.MediaComment> _mediaComments;
    private List<BELROREN.MediaComment> _mediaCommentsGarbage;
    private List<Vector3> _beginposs;
    /// <summary>
    /// Per slot, this holds the board time after which the slot can take a new comment.
    /// _timeTableIdxs is scratch space reused by checkTimeTable.
    /// </summary>
    private List<float> _timeTables;
    private List<int> _timeTableIdxs;
    private double _starttime;

    public CommentBoard(UIWidget b, GameObject lab)
    {
        _board = b;
        _prab = lab;
        _random = new System.Random(234);
        _commentCells = new List<CommentCell>();
        _mediaComments = new List<BELROREN.MediaComment>();
        _mediaCommentsGarbage = new List<BELROREN.MediaComment>();
        // Board time is measured from construction on the audio DSP clock; see the time property.
        _starttime = AudioSettings.dspTime;
        _beginposs = new List<Vector3>();
        _timeTables = new List<float>();
        _timeTableIdxs = new List<int>();
        // The slot count uses integer division, so the remainder is unused. A height of 330 gives
        // 10 slots. Their y values run from -165 upward in steps of 32, and every slot starts at x
        // = width / 2.
        for (int i = 0; i < _board.height / g_cellheight; i++)
        {
            _beginposs.Add(new Vector3(_board.width / 2,i * g_cellheight - _board.height / 2,0));
            _timeTableIdxs.Add(i);
            _timeTables.Add(0);
        }
    }

    public void update(float time)
    {
        // Cells move before slots are checked, so a cell that just passed its end point is already
        // free for reuse in the same frame.
        foreach (CommentCell c in _commentCells)
        {
            c.update(time);
        }
        checkTimeTable();
    }

    /// <summary>
    /// A free cell is reused first. A new one is instantiated under the board only when every cell
    /// is still moving, so the pool grows to the peak number of labels on screen at once.
    /// </summary>
    CommentCell GetCommentCell()
    {
        foreach (CommentCell c in _commentCells)
        {
            if (c.isfree)
            {
                return c;
            }
        }
        CommentCell nc = new CommentCell(PrefabManager.Instantiate(_prab, _board.transform));
        _commentCells.Add(nc);
        return nc;
    }

    /// <summary>
    /// Walks the front of the queue. A comment that is not yet due stops the walk, so later
    /// comments wait behind it. A due comment more than g_ignoretime late is discarded and the walk
    /// goes on; for example, at time 10 a comment from 7.5 is dropped but one from 9 is shown. At
    /// most one cell is started per call.
    /// </summary>
    CommentCell TryCreateACommentBlock(int slot)
    {
        while (_mediaComments.Count > 0)
        {
            BELROREN.MediaComment c = _mediaComments[0];
            if (c.time <= time)
            {
                _mediaComments.RemoveAt(0);
                _mediaCommentsGarbage.Add(c);
                if (c.time + g_ignoretime > time)
                {
                    CommentCell cell = GetCommentCell();
                    int speed = _random.Next(g_maxmovespeed, g_minmovespeed);
                    cell.setData(c, _beginposs[slot],_board.width,speed);
                    // The slot reopens once the label's tail has cleared its start point, plus the
                    // gap. With w = 200 and speed 100, that is time + 2 + 0.2.
                    _timeTables[slot] = time + ((float)cell.w) / ((float)speed) + g_gaptime;
                    return cell;
                }
            }
            else
            {
                return null;
            }
        }
        return null;

    }

    /// <summary>
    /// Gathers every slot whose reopening time has passed, then tries to fill them in random order.
    /// This spreads simultaneous comments across rows instead of always filling the top one first.
    /// </summary>
    void checkTimeTable()
    {
        int num = 0;
        _timeTableIdxs.Clear();
        for (int i = 0; i < _timeTables.Count; i++)
        {
            float st = _timeTables[i];
            if (time > st)
            {
                num++;
                _timeTableIdxs.Add(i);
            }
        }
        while (_timeTableIdxs.Count > 0)
        {
            int use = _random.Next(0, _timeTableIdxs.Count);
            int oi = _timeTableIdxs[use];
            _timeTableIdxs.RemoveAt(use);
            TryCreateACommentBlock(oi);
        }
    }

    public float time {
        get {
            return (float)(AudioSettings.dspTime - _starttime);
        }
    }

    /// <summary>
    /// Puts the comment with usersn 0 first whenever exactly one of the pair has usersn 0, whatever
    /// their times. Otherwise comments are ordered by ascending time. Because of this, a comment
    /// the viewer just posted jumps the queue.
    /// </summary>
    int commentsSortFun(BELROREN.MediaComment a, BELROREN.MediaComment b)
    {
        if (a.usersn + b.usersn != 0 && a.usersn * b.usersn == 0)
        {
            //如果一个是用户评论
            //用户评论排在前面
            if (a.usersn == 0)
            {
                return -1;
            }
            return 1;
        }
        else
        {
            //如果都不是用户评论
            //or 都是评论
            if (a.time < b.time)
            { return -1; }
            else if (a.time > b.time)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
    }

    public void AddComment(List<BELROREN.MediaComment> info)
    {
        _mediaComments.AddRange(info);
        // The whole list is re-sorted on every add, so the queue front is always the next
        // candidate for TryCreateACommentBlock.
        _mediaComments.Sort(commentsSortFun);
    }

    public void AddComment(BELROREN.MediaComment info)
    {
        _mediaComments.Add(info);
        _mediaComments.Sort(commentsSortFun);
    }

    /// <summary>
    /// Destroys the cells' GameObjects only; both comment lists are left as they are.
    /// </summary>
    public void Clear()
    {
        foreach (CommentCell c in _commentCells)
        {
            c.Release();
        }
        _commentCells.Clear();
    }

    /// <summary>
    /// Counts shown or skipped comments as well as pending ones.
    /// </summary>
    public int GetCommentNum()
    {
        return _mediaComments.Count + _mediaCommentsGarbage.Count;
    }

    public List<BELROREN.MediaComment> GetAllComment()
    {
        List<BELROREN.MediaComment> res = new List<BELROREN.MediaComment>(); ;
        res.AddRange(_mediaCommentsGarbage);
        res.AddRange(_mediaComments);
        res.Sort(commentsSortFun);
        return res;
    }
}


/// <summary>
/// 评论界面
/// </summary>
public class WatchVideoReviewWindow : UIWindow, ChatInfo.ChatWindowUpdate
{
    private SliderButton _tmSliderButton;
    //点赞
    private UIButton _flowerButton;
    private UILabel _flowerLabel;
    //鄙视
    private UIButton _eggButton;
    private UILabel _eggLabel;
    //评论
    private UIButton _reviewButton;
    private UILabel _reviewLabel;
    private UISprite _reviewgray;
    //设置
    private UIButton _setButton;
    private UIWidget _reviewboard;
    private GameObject _reviewprab;
    private CommentBoard _commentBoard;
    private EffectTarget _praiseef;
    private EffectTarget _dislikeef;
    private int _curpageno;
    private skill _reviewskill;

    ChatInfo.UpdateHelp updateHelp;

    /// <summary>
    /// 冷却
    /// </summary>
    public class skill
    {
        /// <summary>
        /// Time.time of the last use. It stays 0 until use is called, so IsCool compares the raw
        /// game time against cd.
        /// </summary>
        private float _usetime;
        private UISprite _gray;
        private ChatInfo.ChatWindowUpdate _update;

        public float cd = 1.0f;

        public skill(ChatInfo.ChatWindowUpdate up, UISprite p)
        {
            _update = up;
            _gray = p;
            _gray.fillAmount = 0;
        }

        /// <summary>
        /// Called each update while attached. The grey overlay shrinks from 1 to 0 over cd; with cd
        /// 10 and 4 s elapsed, fillAmount is 0.6. Once cd has passed, the tick detaches itself.
        /// </summary>
        void tick(object o)
        {
            float lt = Time.time - _usetime;
            _gray.fillAmount = 1 - Mathf.Clamp01(lt / cd);
            //update cd ui
            if (lt > cd)
            {
                //disable
                _gray.fillAmount = 0;
                _update.DettachUpdate(tick);
            }
        }

        public void use()
        {
            _usetime = Time.time;
            _update.AttachUpdate(tick);
            _gray.fillAmount = 1;
        }

        public bool IsCool()
        {
            return Time.time - _usetime > cd;
        }
    }

    /// <summary>
    /// Comments from the local recorder with usersn 0 are changed to 1. They then get no bound and
    /// are not sorted ahead like the viewer's own posts. Any exception here is logged rather than
    /// passed on, so opening the window goes ahead.
    /// </summary>
    void LoadRec()
    {
        try
        {
            List<BELROREN.MediaComment> comments = Singleton<GameRecordManager>.Instance.CurRecorder.GetMediaComment();
            foreach (BELROREN.MediaComment c in comments)
            {
                if (c.usersn == 0)
                {
                    c.usersn = 1;
                }
            }
            _commentBoard.AddComment(comments);
        }
        catch (Exception ex)
        {
            Debugger.LogError(ex);
        }
    }

    void setUIShow()
    {
        // Hides the settings corner when media info is present. For KTV media without media info
        // it keeps only the settings corner, and with neither it hides the whole background.
        if (Singleton<MuseumMgr>.Instance.playRecordMediaInfo != null)
        {
            //观赏文件的评论
            GetChild("bg/br").SetActive(false);
        }
        else if (Singleton<MuseumMgr>.Instance.playRecordMediaType == BELROREN.MEDIA_TYPE.MEDIA_KTV)
        {
            //ktv
            GetChild("bg/bl").SetActive(false);
            GetChild("bg/b").SetActive(false);
            GetChild("bg/reviewboard").SetActive(false);
        }
        else
        {
            //没有权限
            GetChild("bg").SetActive(false);
        }
    }

    #region 初始化
    public WatchVideoReviewWindow()
    {
        _curpageno = 1;
    }

    protected override void OnInit()
    {
        base.OnInit();
        // These three registrations are paired with the unregistrations in OnDestroy, so the
        // handlers live as long as the window object, not just while it is open.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET, onMediaCommentGetRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE, OnSendCommentRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_PersonVideo, MsgAction.MA_GetInfo, getGameTime);
    }


    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET, onMediaCommentGetRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE, OnSendCommentRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_PersonVideo, MsgAction.MA_GetInfo, getGameTime);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        //timecode的sel
        _tmSliderButton = GetChildComponent<SliderButton>("bg/bl/sliderBtntm");
        _tmSliderButton.issel = true;
        _tmSliderButton.clickBack = ontmButtonClick;

        _flowerButton = GetChildComponent<UIButton>("bg/b/ButtonFlower");
        EventDelegate.Add(_flowerButton.onClick, onflowerClick);
        _flowerLabel = GetChildComponent<UILabel>("bg/b/LabelFlower");

        _eggButton = GetChildComponent<UIButton>("bg/b/ButtonEgg");
        EventDelegate.Add(_eggButton.onClick, oneggClick);
        _eggLabel = GetChildComponent<UILabel>("bg/b/LabelEgg");

        _reviewButton = GetChildComponent<UIButton>("bg/b/ButtonReview");
        EventDelegate.Add(_reviewButton.onClick, onreviewClick);
        _reviewLabel = GetChildComponent<UILabel>("bg/b/LabelReview");

        _setButton = GetChildComponent<UIButton>("bg/br/ButtonSet");
        EventDelegate.Add(_setButton.onClick, onsetClick);


        _reviewboard = GetChildComponent<UIWidget>("bg/reviewboard");
        _reviewprab = GetChild("bg/reviewboard/Labelprab");
        _reviewgray = GetChildComponent<UISprite>("bg/b/ButtonReview/gray");
        _reviewprab.SetActive(false);

        //love
        _praiseef = GetChildComponent<EffectTarget>("bg/ef/1");
        _dislikeef = GetChildComponent<EffectTarget>("bg/ef/2");


        // The board must exist before sendmsg, LoadRec and setreviewnum, which all read it or add
        // to it. The skill needs _reviewgray, which is fetched above.
        _commentBoard = new CommentBoard(_reviewboard, _reviewprab);
        _curpageno = 1;
        _reviewskill = new skill(this, _reviewgray);
        // The comment button's cooldown is 10 seconds, overriding the class default of 1.
        _reviewskill.cd = 10;


        // updateHelp must be created before anything calls AttachUpdate, which the skill does when
        // a comment result arrives.
        updateHelp = new ChatInfo.UpdateHelp();
        // sendmsg only sends a request for the first page. Its comments arrive later through
        // onMediaCommentGetRes.
        sendmsg();
        LoadRec();
        StartUpdate();
        setreviewnum();
        seteggnum();
        setflowernum();
        setUIShow();
    }

    protected override void OnClose()
    {
        // The input window is closed along with this one; the board's cells are destroyed here.
        updateHelp.Destroy();
        _commentBoard.Clear();
        BELROREN.UIManager.CloseWindow("InputVideoReviewWindow", true);
        base.OnClose();
    }
    #endregion


    #region 回调请求
    void ontmButtonClick(bool sel)
    {
        if (!sel)
        {
            // Only the alpha changes, so comments keep scrolling and being consumed while hidden.
            _reviewboard.alpha = 0;
        }
        else
        {
            _reviewboard.alpha = 1;
        }
    }
    //flower
    void setflowernum()
    {
        if (Singleton<MuseumMgr>.Instance.playRecordMediaInfo != null)
        {
            _flowerLabel.text = Singleton<MuseumMgr>.Instance.playRecordMediaInfo.flowers.ToString();
        }
        else
        {
            _flowerLabel.text = "0";
        }
    }

    /// <summary>
    /// Sends a flower evaluation stamped with the current board time. The count is increased only
    /// when OnSendCommentRes confirms it, and nothing is sent when no media info is loaded.
    /// </summary>
    void onflowerClick()
    {
        if (Singleton<MuseumMgr>.Instance.playRecordMediaInfo == null)
        {
            return;
        }
        BELROREN.CS_PacketEvaluateMediaReq mrq = new BELROREN.CS_PacketEvaluateMediaReq();
        mrq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        mrq.id2 = BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE;
		mrq.type = BELROREN.EVALUATE_TYPE.EVALUATE_FLOWER;
        mrq.mediaid = Singleton<MuseumMgr>.Instance.playRecordMediaID;
        mrq.media_type = Singleton<MuseumMgr>.Instance.playRecordMediaType;
        mrq.time = _commentBoard.time;
        Singleton<Client>.Instance._tcpClient.Channel.Send(mrq);
    }
    //egg
    void seteggnum()
    {
        if (Singleton<MuseumMgr>.Instance.playRecordMediaInfo != null)
        {
            _eggLabel.text = Singleton<MuseumMgr>.Instance.playRecordMediaInfo.eggs.ToString();
        }
        else
        {
            _eggLabel.text = "0";
        }
    }

    void oneggClick()
    {
		if (Singleton<MuseumMgr>.Instance.playRecordMediaInfo == null)
        {
            return;
        }
        BELROREN.CS_PacketEvaluateMediaReq mrq = new BELROREN.CS_PacketEvaluateMediaReq();
        mrq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        mrq.id2 = BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE;
        mrq.type = BELROREN.EVALUATE_TYPE.EVALUATE_EGG;
        mrq.mediaid = Singleton<MuseumMgr>.Instance.playRecordMediaID;
        mrq.media_type = Singleton<MuseumMgr>.Instance.playRecordMediaType;
        mrq.time = _commentBoard.time;
        Singleton<Client>.Instance._tcpClient.Channel.Send(mrq);
    }
    //review
    void setreviewnum()
    {
        _reviewLabel.text = _commentBoard.GetCommentNum().ToString();
    }

    void onreviewClick()
    {
        // Clicks during the cooldown are ignored without any feedback.
        if (!_reviewskill.IsCool())
        {
            return;
        }
        //输入界面
        BELROREN.UIManager.OpenWindow("InputVideoReviewWindow");
    }

    /// <summary>
    /// set click
    /// </summary>
    void onsetClick()
    {
        BELROREN.UIManager.OpenWindow("SetVideoSoundQualityWindow");
    }

    #region 服务器请求回调
    /// <summary>
    /// Asks for the comment page _curpageno of the current media. A media ID of 0 means there is
    /// nothing to fetch.
    /// </summary>
    void sendmsg()
    {
        //请求录音信息
        if (Singleton<MuseumMgr>.Instance.playRecordMediaID == 0)
        {
            return;
        }
        BELROREN.CS_PacketMediaRecordReq rq = new BELROREN.CS_PacketMediaRecordReq();
        rq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        rq.id2 = BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET;
        rq.type = BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT;
        rq.media_id = (long)Singleton<MuseumMgr>.Instance.playRecordMediaID;
        rq.pageno = _curpageno;
        Singleton<Client>.Instance._tcpClient.Channel.Send(rq);
    }


    /// <summary>
    /// Responses for another media ID, or of another type, are ignored. Each non-empty page
    /// advances _curpageno and requests the next, so the pages are fetched in sequence until one
    /// comes back empty.
    /// </summary>
    void onMediaCommentGetRes(MemoryStream ms)
    {
        BELROREN.CS_PacketMediaRecordRes rs = Serializer.Deserialize<BELROREN.CS_PacketMediaRecordRes>(ms);
        if (rs.res == BELROREN.ret_error_code.ERROR_NONE && rs.type == BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT && rs.media_id == (long)Singleton<MuseumMgr>.Instance.playRecordMediaID)
        {
            _commentBoard.AddComment(rs.info);
            if (rs.info.Count > 0)
            {
                _curpageno++;
                sendmsg();
            }
            setreviewnum();
        }
    }

    /// <summary>
    /// 发送评论回调
    /// </summary>
    /// <param name="ms"></param>
    void OnSendCommentRes(MemoryStream ms)
    {
        BELROREN.CS_PacketEvaluateMediaRes rs = Serializer.Deserialize<BELROREN.CS_PacketEvaluateMediaRes>(ms);
        if (Helper.CheckServerErrorCode(rs.res))
        {
            // The viewer's accepted comment is added with usersn 0 at the current board time. It
            // therefore sorts ahead of the other comments and is shown as soon as a slot frees.
            // The cooldown starts only here, on success.
            if (rs.type == BELROREN.EVALUATE_TYPE.EVALUATE_COMMENT && rs.mediaid == Singleton<MuseumMgr>.Instance.playRecordMediaID && rs.media_type == Singleton<MuseumMgr>.Instance.playRecordMediaType)
            {
                //设置评论结果
                BELROREN.MediaComment rt = new BELROREN.MediaComment();
                rt.content = rs.content;
                rt.usersn= 0;
                rt.time = _commentBoard.time;
                _commentBoard.AddComment(rt);
                setreviewnum();
                _reviewskill.use();
            }
            else if (rs.type == BELROREN.EVALUATE_TYPE.EVALUATE_FLOWER && Singleton<MuseumMgr>.Instance.playRecordMediaInfo != null && rs.mediaid == Singleton<MuseumMgr>.Instance.playRecordMediaID && rs.media_type == Singleton<MuseumMgr>.Instance.playRecordMediaType)
            {
                // The local count is increased by one per confirmed response rather than reloaded
                // from the server.
                Singleton<MuseumMgr>.Instance.playRecordMediaInfo.flowers++;
                setflowernum();
                _praiseef.ShowEffect(3);
            }
            else if (rs.type == BELROREN.EVALUATE_TYPE.EVALUATE_EGG &&Singleton<MuseumMgr>.Instance.playRecordMediaInfo != null && rs.mediaid == Singleton<MuseumMgr>.Instance.playRecordMediaID && rs.media_type == Singleton<MuseumMgr>.Instance.playRecordMediaType)
            {
                Singleton<MuseumMgr>.Instance.playRecordMediaInfo.eggs++;
                seteggnum();
                _dislikeef.ShowEffect(3);
            }
        }
    }
    #endregion
    /// <summary>
    /// 获得当前播放时间
    /// </summary>
    /// <param name="o"></param>
    void getGameTime(params object[] o)
    {
        // Answers a query by writing the board time into the first element of a caller-supplied
        // float array. Any other argument shape is ignored.
        if (o.Length == 1 && o[0] is float[])
        {
            float[] v = o[0] as float[];
            v[0] = _commentBoard.time;
        }
    }
    #endregion

    /// <summary>
    /// Each attach also calls StartUpdate, so callbacks run even if updates had stopped.
    /// </summary>
    public void AttachUpdate(MethodCallback2 _m)
    {
        updateHelp.AttachUpdate(_m);
        StartUpdate();
    }

    public void DettachUpdate(MethodCallback2 _m)
    {
        updateHelp.DettachUpdate(_m);
    }

    protected override bool OnUpdate(float time)
    {
        // The board advances before the attached callbacks, such as the cooldown tick, run with
        // the same frame time.
        _commentBoard.update(time);
        updateHelp.OnUpdate(time);
        return false;
    }
}
