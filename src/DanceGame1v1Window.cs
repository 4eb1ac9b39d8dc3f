/*
 * Drives the one-on-one ladder lobby: it shows the player's ladder points, a countdown whose label
 * depends on whether the ladder is open, and buttons to start or stop matchmaking. OnInit
 * registers network and client message handlers, and OnDestroy removes them. OnOpen binds the UI,
 * asks LadderMgr for ladder info and opens companion windows, which OnClose closes again. Each
 * ladder info response resets a one-second Tick that OnUpdate uses to refresh the countdown and to
 * re-request info once the deadline passes. Matchmaking replies in onLadderPPRes switch the begin
 * and stop buttons, open or close the LadderOKMask window and hand match data to LadderMgr.
 */
using UnityEngine;
using System;
using BELROREN;
using ProtoBuf;
using System.IO;

public class DanceGame1v1Window : UIWindow
{
    /// <summary>
    /// Fires at fixed multiples of totaltime, measured from construction or reset on real time,
    /// which is unaffected by Unity's time scale.
    /// </summary>
    public class Tick
    {
        private float _time;
        private float _totaltime;
        private bool _break;
        private MethodCallback1 _callback;

        /// <summary>
        /// _num is the index of the next firing; the n-th firing is due once n * totaltime seconds
        /// have passed.
        /// </summary>
        private int _num = 1;
        private int _maxnum = 1;

        public Tick(float totaltime, MethodCallback1 fun = null, int maxnum = int.MaxValue)
        {
            _time = Time.realtimeSinceStartup;
            _totaltime = totaltime;
            _callback = fun;
            _maxnum = maxnum;
        }
        public int num
        {
            get { return _num; }
        }
        public MethodCallback1 fun
        {
            get { return _callback; }
            set { _callback = value; }
        }

        public bool update()
        {
            if (_break)
            {
                return false;
            }
            // Due times count from the start, not from the last firing, so delays do not build up.
            // With totaltime 1 and a start at 10.0, a call at 10.5 returns false, and a call at
            // 11.2 fires and moves the next due time to 12.0. If several periods were missed, it
            // fires once per call until it has caught up.
            if (Time.realtimeSinceStartup - _time >= _num * _totaltime)
            {
                _num++;
                // After maxnum firings the tick stops; with the default int.MaxValue this
                // comparison never holds.
                if (_num > _maxnum)
                {
                    _break = true;
                }
                if (_callback != null)
                {
                    _callback();
                }
                return true;
            }
            return false;
        }

        public void reset()
        {
            _time = Time.realtimeSinceStartup;
            _num = 1;
            _break = false;
        }
    }

    private UILabel     _myScoreLabel;
    private UILabel     _lastTimeLabel;
    private GameObject  _contentleaf;

    private UIButton    _begingameBtn;
    private GameObject  _begintext;
    private UIButton    _stopgameBtn;
    private EffectTarget    _huizhangIcon;
    private GameObject  _ring;
    private UILabel     _openTipLab;

    /// <summary>
    /// True while the server reports the player queued for a match; the side buttons refuse to open
    /// their windows while it is set.
    /// </summary>
    private bool        _ispvp;
    private CS_PacketLadderInfoRes _CS_PacketLadderInfoRes;

    /// <summary>
    /// Real time when the current ladder info arrived; updateLadderResTime uses it to age the
    /// record timestamps.
    /// </summary>
    private float _recvtime;

    private bool _open;
    private Tick _tick = new Tick(1);
    /// <summary>
    /// Absolute real-time deadline derived from the info response; the starting value -1 keeps
    /// OnUpdate idle until the first response arrives.
    /// </summary>
    private float _gapStartsec = -1;

    //===============================================       
  	protected override void OnInit()
    {
        var self = Singleton<LadderMgr>.Instance;
        base.OnInit();

        // Each registration here has a matching Unregister in OnDestroy with the same arguments,
        // so the two lists must be kept in step.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL,  PacketID2.GAME_LADDER_INFO,  onLadderInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL,  PacketID2.GAME_LADDER_PP,  onLadderPPRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL,  PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL,  PacketID2.ROOM_GAME_START, StartGameRes);
        
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, OnRoleLeaveRoom);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Activity, MsgAction.MA_Refresh, onGameBackGround);

    }

    //===============================================
    protected override void   OnDestroy()
    {
        base.OnDestroy();   

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL,  PacketID2.GAME_LADDER_INFO,  onLadderInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL,  PacketID2.GAME_LADDER_PP,  onLadderPPRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL,  PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL,  PacketID2.ROOM_GAME_START, StartGameRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, OnRoleLeaveRoom);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Activity, MsgAction.MA_Refresh, onGameBackGround);
    }

    //===============================================
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        TopUI.Instance.HideAll();
        
        UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick    = onBackClick;
        _myScoreLabel           = this.GetChildComponent<UILabel>("mask/TopLeft/score");
        _lastTimeLabel          = this.GetChildComponent<UILabel>("mask/br/time");
        _contentleaf            = GetChild("mask/content");
        _begingameBtn           = this.GetChildComponent<UIButton>("mask/content/ButtonBegin");
        EventDelegate.Add(_begingameBtn.onClick, onBeginClick);
        _begintext              = GetChild("mask/content/ButtonEnd/text");
        _stopgameBtn            = this.GetChildComponent<UIButton>("mask/content/ButtonEnd");
        EventDelegate.Add(_stopgameBtn.onClick, onEndClick);
        _huizhangIcon           = this.GetChildComponent<EffectTarget>("mask/content/huizhang");
        _ring                   = GetChild("mask/content/ring");
        _ring.SetActive(false);
        _openTipLab             = this.GetChildComponent<UILabel>("mask/content/tip");
        

        UIEventListener.Get(GetChild("mask/topright/zhanji/Button")).onClick   = onZhanJiClick;
        UIEventListener.Get(GetChild("mask/topright/saijipaimin/Button")).onClick  = onPaimingClick;
        UIEventListener.Get(GetChild("mask/topright/saijijiangli/Button")).onClick = onJiangliClick;

        setIconScale();

        // The reply reaches onLadderInfoRes, which fills in the score, buttons and countdown.
        // Before the first reply, _CS_PacketLadderInfoRes is null and the record and rank buttons
        // do nothing.
        Singleton<LadderMgr>.Instance.SendLadderInfoReq();

        UIManager.OpenWindow("RoleBoardWindow");
        RoleBoardWindow roleBoardWindow = UIManager.GetWindow("RoleBoardWindow") as RoleBoardWindow;
		roleBoardWindow.SetLadderIdleAnim();
        
        UIManager.OpenWindow("LadderHelperEnter");
    }

    //===============================================
    protected override void OnClose()
    {
        UIManager.CloseWindow("RoleBoardWindow");
        UIManager.CloseWindow("LadderHelperEnter");
        UIManager.CloseWindow("LadderOKMask");

        // Closing the lobby always tells the server to leave matchmaking, whether or not a search
        // was running.
        NeedBreakPP();

		base.OnClose();	
    }

    //===============================================
    protected override bool OnUpdate(float time)
    {
        if (_gapStartsec < 0)
        {
            return true;
        }

        // The tick limits the countdown work to about once per second.
        if (_tick.update())
        {  
            float now = Time.realtimeSinceStartup;
            if (_open)
            {
                _openTipLab.text = string.Empty;

                // Once the deadline has passed, info is requested on every firing until a new
                // response moves _gapStartsec forward.
                if (now > _gapStartsec)
                {
                    Singleton<LadderMgr>.Instance.SendLadderInfoReq();
                }
                else
                {
                    // The remaining seconds are truncated and split into hours, minutes and
                    // seconds; 3725 seconds gives 01:02:05.
                    int sec = (int)(_gapStartsec - now);
                    _lastTimeLabel.text = string.Format(Helper.GetLanguage(4179), 
                        string.Format("{0:D2}:{1:D2}:{2:D2}", sec/3600, sec%3600/60, sec%60));
                }
                
            }
            else
            {
                // When the ladder is closed, the countdown moves from the time label to the tip
                // label, and the time label is cleared.
                _lastTimeLabel.text = string.Empty;

                if (now > _gapStartsec)
                {
                    Singleton<LadderMgr>.Instance.SendLadderInfoReq();
                }
                else
                {
                    int sec = (int)(_gapStartsec - now);
                    _openTipLab.text = string.Format(Helper.GetLanguage(4196), 
                        string.Format("{0:D2}:{1:D2}:{2:D2}", sec/3600, sec%3600/60, sec%60));
                }
            }
        }

        return false;
	}
    
    //===============================================
    void onBackClick(GameObject go)
    {
        UIManager.OpenWindow(UINames.CommunityWindow.ToString());
    }

    //===============================================
    void updateLadderResTime()
    {
        // Counts whole seconds since the info arrived and never goes below zero. If the info was
        // received at 100.0 and this runs at 165.7, each record's sec grows by 65; resetting the
        // receipt time afterwards keeps the next call from adding them again.
        int sec = (int)Math.Max(Time.realtimeSinceStartup - _recvtime, 0);
        foreach (var e in _CS_PacketLadderInfoRes.ladderes)
        {
            e.sec += sec;
        }
        _recvtime = Time.realtimeSinceStartup;
    }

    //===============================================
    void onZhanJiClick(GameObject go)
    {
        // While queued, the record, rank and reward windows are refused with a tip.
        if (_ispvp)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4184), 0.5f);
            return;
        }

        if (_CS_PacketLadderInfoRes == null)
        {
            return;
        }
        // Record ages are brought up to date just before the list is handed to the record window.
        updateLadderResTime();
        UIManager.OpenWindow("DanceGame1v1Record", _CS_PacketLadderInfoRes.ladderes);
    }

    //===============================================
    void onPaimingClick(GameObject go)
    {
        if (_ispvp)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4184), 0.5f);
            return;
        }

        if (_CS_PacketLadderInfoRes == null)
        {
            return;
        }

        UIManager.OpenWindow("DanceGame1v1MineRank", _CS_PacketLadderInfoRes.curladderinfo,_CS_PacketLadderInfoRes.lastladderinfo);

    }

    //===============================================
    void onJiangliClick(GameObject go)
    {
        if (_ispvp)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4184), 0.5f);
            return;
        }

        UIManager.OpenWindow("DanceGame1v1FightRankReward");
    }

    //===============================================
    void onShuomingClick(GameObject go)
    {
        if (_ispvp)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4184), 0.5f);
            return;
        }

        // Opens the level change window with 1 and 2 as the start and end ladder levels, which
        // DanceGame1v1Upgrade reads from its first two parameters.
        UIManager.OpenWindow("DanceGame1v1Upgrade" , 1 , 2);
    }

    //===============================================
    void setIconScale()
    {
    }

    //===============================================
    void onBeginClick()
    {
        // The buttons switch at once, before the server replies; onLadderPPRes sets them again
        // from the reply.
        Singleton<LadderMgr>.Instance.SendLadderPPReq(true);
        _begingameBtn.gameObject.SetActive(false);
        _stopgameBtn.gameObject.SetActive(true);
    }

    //===============================================
    void onEndClick()
    {
        // Leaves any joined room before cancelling the search.
        Room.LeaveRoomReq(null);
        Singleton<LadderMgr>.Instance.SendLadderPPReq(false);
        _begingameBtn.gameObject.SetActive(true);
        _stopgameBtn.gameObject.SetActive(false);
    }

    //===============================================
    void onLadderInfoRes(MemoryStream ms)
    {
        // The stream is not read; the parsed response is taken from LadderMgr instead.
        _CS_PacketLadderInfoRes = Singleton<LadderMgr>.Instance._lastladderinfo;
        _recvtime = Time.realtimeSinceStartup;

        _myScoreLabel.text = _CS_PacketLadderInfoRes.mypoint.ToString();

        _open = _CS_PacketLadderInfoRes.isopen;
        // The server's relative seconds become an absolute real-time deadline: sec 90 received at
        // 200.0 gives 290.0.
        _gapStartsec = _CS_PacketLadderInfoRes.sec + Time.realtimeSinceStartup;
        // A fresh Tick makes the first countdown refresh come one second after the response.
        _tick = new Tick(1);
        if (_open)
        {
            _begingameBtn.gameObject.SetActive(true);
            _stopgameBtn.gameObject.SetActive(false);
        }
        else
        {
            // While the ladder is closed, neither button is shown, so matchmaking cannot be
            // started from this window.
            _begingameBtn.gameObject.SetActive(false);
            _stopgameBtn.gameObject.SetActive(false);
            _lastTimeLabel.text = string.Empty;
        }
        
        // The badge effect comes from the ladder level that matches the player's points.
        _huizhangIcon.setEffectId(Singleton<LadderMgr>.Instance.GetLadderLevelInfoByExp(_CS_PacketLadderInfoRes.mypoint).battebagefx);

        StartUpdate();
    }

    //===============================================
    void onLadderPPRes(MemoryStream ms)
    {
        var data = Serializer.Deserialize<CS_PacketLadderPPRes>(ms);
        Debugger.Log("CS_PacketLadderPPRes" + data.res);
        // A notice result opens the confirm mask. On the non-master side, the client also changes
        // channel and enters the room using the number and password from the reply.
        if (data.res == ret_error_code.ERROR_LADDER_PP_NOTICE)
        {
            UIManager.OpenWindow("LadderOKMask");
            Debugger.Log("pvp ready:" + data.ismaster);
            if (!data.ismaster)
            {
                Singleton<GameNetHandler>.Instance.ChangeChannelReq(data.channelno, true);
                GameNetHandler.EnterRoomReq(data.roomno, data.roompasswd);
            }

            // The match data and the current ladder info go to LadderMgr whether or not this
            // client is the master.
            Singleton<LadderMgr>.Instance.SetBattleData(data , _CS_PacketLadderInfoRes);
        }
        else if (data.res == ret_error_code.ERROR_NONE)
        {
            // A plain success carries the queue state: ready true shows the ring and the stop
            // button, and false leaves any room and restores the begin button.
            _ispvp = data.ready;
            _begintext.SetActive(data.ready);
            _ring.SetActive(data.ready);
            if (data.ready)
            {
                _begingameBtn.gameObject.SetActive(false);
                _stopgameBtn.gameObject.SetActive(true);
            }
            else
            {
                Room.LeaveRoomReq(null);
                _begingameBtn.gameObject.SetActive(true);
                _stopgameBtn.gameObject.SetActive(false);
            }

            // If the ready state is lost while the confirm mask is open, the same tip as for a
            // failed match is shown and the mask closes.
            if (!data.ready && UIManager.GetWindow("LadderOKMask") != null)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(4221), 0.5f);
                UIManager.CloseWindow("LadderOKMask");
            }
        }
        else if (data.res == ret_error_code.ERROR_LADDER_PP_FAILED)
        {
            // A failed match and any other error code both clear the queued state, leave the room
            // and restore the begin button; only the message shown differs.
            TopUI.Instance.ShowTip(Helper.GetLanguage(4221), 0.5f);
            if (UIManager.GetWindow("LadderOKMask") != null)
            {
                UIManager.CloseWindow("LadderOKMask");
            }

            _ispvp = false;
            Room.LeaveRoomReq(null);

            _begingameBtn.gameObject.SetActive(true);
            _stopgameBtn.gameObject.SetActive(false);
        }
        else
        {
            Helper.CheckServerErrorCode(data.res);
            
            _ispvp = false;
            Room.LeaveRoomReq(null);

            _begingameBtn.gameObject.SetActive(true);
            _stopgameBtn.gameObject.SetActive(false);

            if (UIManager.GetWindow("LadderOKMask") != null)
            {
                UIManager.CloseWindow("LadderOKMask");
            }
        }
    }

    //===============================================
    void GetRoomSlotlistRes(MemoryStream ms)
    {
        // Receiving a room slot list marks the player ready straight away, with no user step.
        Room.ReadyGameReq(true);
    }

    //===============================================
    void StartGameRes(MemoryStream ms)
    {
        CS_PacketGameStartRes data = Serializer.Deserialize<CS_PacketGameStartRes>(ms);
        // Only the error code of the start reply is checked here.
        Helper.CheckServerErrorCode(data.res);
    }

    //===============================================
    void onGameBackGround(object[] pars)
    {
       // Empty parameters are ignored; only a true first parameter cancels matchmaking.
       if (pars.Length > 0 && (bool)pars[0])
       {
           NeedBreakPP();
       }
    }

    //===============================================
    void OnRoleLeaveRoom(object[] pars)
    {
        Room.LeaveRoomReq(null);
        NeedBreakPP();
    }

    //===============================================
    void NeedBreakPP()
    {
        Singleton<LadderMgr>.Instance.SendLadderPPReq(false);
    }

}
