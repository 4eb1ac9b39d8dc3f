/*
 * Client-side manager for the local player's couple relationship: confessions, couple info,
 * partner status, marriage, wedding rooms, blessings and wedding-staff rewards. Its constructor
 * registers one handler per server packet. The Send methods push requests through the shared TCP
 * channel, and the handlers cache the replies in fields that the public properties expose. After
 * most updates it broadcasts MH_LoversTree/MA_CoupleChange with a UITag, so open windows know
 * which part to redraw. When Room.IsGaming() reports the player busy, several incoming notices go
 * to NoticeMsgMgr instead of opening a window at once. The saved love-letter text lives in a
 * per-role file, and AppReset clears most cached state when the app resets.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using XLua;
using UnityEngine;
using ProtoBuf;
using BELROREN;

/// <summary>
/// The XLua Hotfix attribute lets the methods of this class be replaced from Lua at run time.
/// </summary>
[Hotfix]
public class LoversTreeMgr : Singleton<LoversTreeMgr>
{
    /// <summary>
    /// Window names that ToSingleDog closes when the couple ends; each entry is closed only if
    /// UIManager currently has it open.
    /// </summary>
    private string[] _couplewinList;

    /// <summary>
    /// Runs once, when Singleton first creates the instance, so the packet handlers are bound to
    /// this one object. AppReset later clears the caches but does not register the handlers again.
    /// </summary>
    public LoversTreeMgr()
    {
        // The names here are literal window keys for UIManager; ToSingleDog goes through them in
        // order.
        _couplewinList = new string[]{"SeparateWindow","MyRecvLoveLetter","LoversTreeRank","SeparateLetter","CreateWeddinRoomWindow","RecvConfessionWindow","MyRecvLoveLetter","CoupleChangeRingWindow","ProposedTipWindow","LoversTreeCloseLimitWindow","WeddingRoomList","CoupleModiyNameWindow","ConfessOKJumpWindow"};
        _letterContent = string.Empty;

        _confessInfo = new List<ConfessInfo>();
        _confessInfoTime = System.DateTime.Now;

        _coupleRanking = new List<PacketRankInfo>();
        // The epoch start keeps the first unforced SendCoupleRankListReq from being throttled: Now
        // minus this date is far above the 60-second window.
        _coupleRankingTime = new DateTime(1970,1,1);

        _weddingRoomInfoList = new List<PacketWeddingRoomInfo>();
        // Stays true until the first wedding room list arrives in onWeddingListRes;
        // onWeddingUpdateBroadcast sets it again.
        _weddingRoomInfoListdirty = true;

        _redPacketGains = new List<RedPacketGain>();

        // Each Register maps a protocol id and sub-id pair to a handler that receives the raw
        // packet stream; each handler deserializes its own message type.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, new HandleMsgCallback(OnCoupleInfoRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_CONFESS_LIST, new HandleMsgCallback(OnConfessListRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_CONFESSION, new HandleMsgCallback(onConfessionRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_REPLY, new HandleMsgCallback(onReplyRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BREAK, new HandleMsgCallback(onBreakRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_SEPRATE, new HandleMsgCallback(onSeprateRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_SEPRATE_REPLY, new HandleMsgCallback(onSeprateReplyRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, new HandleMsgCallback(onUserStatusRes));
        // The rank reply comes on the shared QUEST_RANK_INFO id, so onRankingRes filters by rank
        // type instead of taking every ranking.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, new HandleMsgCallback(onRankingRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_MARRIAGE, new HandleMsgCallback(onCoupleMarriageRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BUY_RING, new HandleMsgCallback(OnBuyRingRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_CREATE_ROOM, new HandleMsgCallback(OnCoupleCreateRoomRes));
        // Every GAME_USERINFO_SELF reply also reaches GetSelfUserInfoRes, which uses it to notice
        // a changed CoupleID.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, new HandleMsgCallback(GetSelfUserInfoRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_MODIFY, new HandleMsgCallback(onCoupleModifyRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY, new HandleMsgCallback(onCoupleMarriageReplyRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_WEDDING_LIST, new HandleMsgCallback(onWeddingListRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_WEDDING_UPDATE, new HandleMsgCallback(onWeddingUpdateBroadcast));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WEDDING_STAFF_REWARD, new HandleMsgCallback(onWeddingStaffRewardRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS, new HandleMsgCallback(onCoupleBlessRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BLESS_CNT, new HandleMsgCallback(onBlessCostRes));
        // Client-side messages: the reset message runs AppReset, and the top-rose effect message
        // runs onTopRoseClicked while a confession animation is pending.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, new ClinetMessage(AppReset));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Effect, MsgAction.MA_EffectTopRose, new ClinetMessage(onTopRoseClicked));
    }

    /// <summary>
    /// Tags travel as the payload of MA_CoupleChange and tell listeners which part of the couple UI
    /// to refresh; ALL asks for a full redraw.
    /// </summary>
    public enum UITag
    {
        ALL = 0,
        Confess = 1,
        Ring = 2,
        Room = 3,
        Modify = 4,
        Shou = 5,
        RankOpen = 6,
        RankClose = 7,
        WeddingRoom = 8,
        NameBoardChange = 9,
        CreateRoomOpen = 10,
        CreateRoomClose = 11,
        RedPacket = 12,
        // Not a change tag: CourtingWindow sends it as a panel number, and panel 1 is the couple info
        // with the couple's levels (LoversTreeWindow: 0 rank, 1 couple info, 2 courtship).
        Level = 1
    }
    /// <summary>
    /// The role ID prefix gives each role on the device its own file; for ID 12345 the name is
    /// "12345LoversTree.bytes".
    /// </summary>
    private string cfgName
    {
        get
        {
            return RoleManager.Instance.SelfData.ID.ToString() + "LoversTree.bytes";
        }
    }

    /// <summary>
    /// EnterWindow sets this flag, and LeaveWindow and AppReset clear it. It gates wedding-update
    /// broadcasts and the extra couple-info refresh after a room is created.
    /// </summary>
    private bool _windowisOpen;
    public bool windowisOpen
    {
        get
        {
            return _windowisOpen;
        }
    }

    private string _letterContent;
    /// <summary>
    /// The getter loads the file the first time after start or reset. It returns the language-table
    /// default whenever the stored text is empty, so callers never get an empty letter, while the
    /// field itself stays empty. Every set writes the file at once through Savecfg.
    /// </summary>
    public string letterContent
    {
        get
        {
            if (!_hasLoad)
            {
                Loadcfg();
            }
            if (string.IsNullOrEmpty(_letterContent))
            {
                return Helper.GetLanguage(2486);
            }
            return _letterContent;
        }
        set
        {
            _letterContent = value;
            Savecfg();
        }
    }

    private string[] couplewinList
    {
        get
        {
            return _couplewinList;
        }
    }

    private CoupleInfo _coupleInfo;
    public CoupleInfo coupleInfo
    {
        get
        {
            return _coupleInfo;
        }
    }

    /// <summary>
    /// Returns the other partner's nickname: if self is the male side it returns the female nick,
    /// otherwise the male nick. This works because OnCoupleInfoRes only stores info that contains
    /// self. Returns an empty string when there is no couple.
    /// </summary>
    public string couplename
    {
        get
        {
            if (_coupleInfo == null)
            {
                return string.Empty;
            }
            if (_coupleInfo.malesn == RoleManager.Instance.SelfData.ID)
            {
                return _coupleInfo.femalenick;
            }
            return _coupleInfo.malenick;
        }
    }

    /// <summary>
    /// Same partner choice as couplename, but it returns the partner's serial number, or 0 when no
    /// couple info is cached.
    /// </summary>
    public int couplesn
    {
        get
        {
            if (_coupleInfo == null)
            {
                return 0;
            }
            if (_coupleInfo.malesn == RoleManager.Instance.SelfData.ID)
            {
                return _coupleInfo.femalesn;
            }
            return _coupleInfo.malesn;
        }
    }

    /// <summary>
    /// The time at which the sec counters of the cached confessions were last brought up to date;
    /// both the confess-list reply and AppReset reset it.
    /// </summary>
    private List<ConfessInfo> _confessInfo;
    private System.DateTime _confessInfoTime;
    /// <summary>
    /// Every read ages the shared entries in place: it adds the whole seconds elapsed to each
    /// entry's sec, then moves the baseline forward by exactly that many seconds so the fractions
    /// carry over. Example: baseline 10:00:00.0, read at 10:00:03.7 gives spand 3, and the baseline
    /// becomes 10:00:03.0; a read at 10:00:05.2 then adds 2.
    /// </summary>
    public List<ConfessInfo> coufessInfo
    {
        get
        {
            int spand = (int)System.DateTime.Now.Subtract(_confessInfoTime).TotalSeconds;
            foreach (var it in _confessInfo)
            {
                it.sec += spand;
            }
            _confessInfoTime = _confessInfoTime.AddSeconds(spand);
            return _confessInfo;
        }
    }

    /// <summary>
    /// Partner status from the last matching onUserStatusRes, together with the time it arrived;
    /// the getter counts remainsec down from that time.
    /// </summary>
    private UserStatusInfo _coupleState;
    private DateTime _recvcoupleStateTime;
    /// <summary>
    /// Counts remainsec down only while the partner is in game or in a room of wedding or VIP
    /// wedding kind. It subtracts the whole seconds since the last read, restarts the clock at Now
    /// and clamps at 0. Example: remainsec 100, read 30.6 s later, gives 70. Any other status is
    /// returned unchanged, and null stays null.
    /// </summary>
    public UserStatusInfo coupleState
    {
        get
        {
            if (_coupleState != null)
            {
                if (_coupleState.status == USER_STATUS.USER_STATUS_GAME || _coupleState.status == USER_STATUS.USER_STATUS_INROOM)
                {
                    if (_coupleState.roomkind == ROOMKIND.ROOMKIND_WEDDING || _coupleState.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING)
                    {
                        _coupleState.remainsec -= (int)System.DateTime.Now.Subtract(_recvcoupleStateTime).TotalSeconds;
                        _recvcoupleStateTime = System.DateTime.Now;
                        if (_coupleState.remainsec < 0)
                        {
                            _coupleState.remainsec = 0;
                        }
                    }
                }
            }
            return _coupleState;
        }
    }

    private List<Item> _ringShopList;
    /// <summary>
    /// Built once from ItemDataManager.GetItems(0, 907) and then reused; AppReset sets it to null,
    /// so the next read builds it again.
    /// </summary>
    public List<Item> ringShopList
    {
        get
        {
            if(_ringShopList == null)
            {
                _ringShopList = new List<Item>();

                var shop = ItemDataManager.Instance.GetItems(0, 907);
                _ringShopList.AddRange(shop);
            }
            
            return _ringShopList;
        }
    }

    private List<PacketRankInfo> _coupleRanking;
    private DateTime _coupleRankingTime;
    public List<PacketRankInfo> coupleRanking
    {
        get
        {
            return _coupleRanking;
        }
    }

    private List<PacketWeddingRoomInfo> _weddingRoomInfoList;
    private bool _weddingRoomInfoListdirty;
    /// <summary>
    /// Can be null after AppReset until the next list reply, because the reset sets it to null
    /// rather than to an empty list; hasWeddingRoom checks for this.
    /// </summary>
    public List<PacketWeddingRoomInfo> weddingRoomInfoList
    {
        get
        {
            return _weddingRoomInfoList;
        }
    }

    public string refusedMailTitle
    {
        get
        {
            return string.Empty;
        }
    }

    public string refusedMailContent
    {
        get
        {
            return string.Empty;
        }
    }

    public int weddingMarchTime
    {
        get
        {
            return 95;
        }
    }

    public int weddingRoomFreshTime
    {
        get { return 5; }
    }

    
    /// <summary>
    /// Loads the saved letter, then asks for couple info (sent only when the role has a CoupleID
    /// above 0) and for the confession list. The replies arrive later, in OnCoupleInfoRes and
    /// OnConfessListRes.
    /// </summary>
    public void Init()
    {
        Loadcfg();
        SendCoupleInfoReq();
        SendCoupleConfessListReq();
    }

    public void GameEnterForward()
    {
        Init();
    }

    /// <summary>
    /// The player counts as busy while Room.IsGaming() is true. Handlers use this to choose between
    /// showing a popup now and queueing the packet in NoticeMsgMgr.
    /// </summary>
    public bool UserIsFree()
    {
        if (Room.IsGaming())
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Only opens the confirmation window with the target; the request itself goes out later
    /// through SendConfessionReq.
    /// </summary>
    public void SendConfession(int usersn)
    {
        UIManager.OpenWindow("ConfessReCheckWindow", usersn);
    }

    /// <summary>
    /// Non-empty content goes through the letterContent setter, which saves it to disk first.
    /// req.content then reads the getter, so a null or empty content argument sends the last saved
    /// letter, or the language default if none is stored.
    /// </summary>
    public void SendConfessionReq(int usersn, int type, string content = null)
    {
        if(!string.IsNullOrEmpty(content))
        {
            letterContent = content;
        }

        CS_PacketCoupleConfessionReq req = new CS_PacketCoupleConfessionReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_CONFESSION;
        req.targetsn = usersn;
        req.content = letterContent;
        req.type = type;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Asks for the status of the partner, picking the sn that is not self. It does nothing without
    /// cached couple info. The reply is handled by onUserStatusRes.
    /// </summary>
    public void CheckCoupleState()
    {
        if (_coupleInfo == null)
        {
            return;
        }
        CS_PacketGetUserStatusReq req = new CS_PacketGetUserStatusReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
        if(_coupleInfo.malesn ==  RoleManager.Instance.SelfData.ID)
        {
            req.usersn.Add(_coupleInfo.femalesn);
        }
        else
        {
            req.usersn.Add(_coupleInfo.malesn);
        }
        
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Drops the cached couple so no stale partner is shown, forces a rank refresh and asks for
    /// self user info. That reply lets GetSelfUserInfoRes fetch couple info again if CoupleID
    /// changed. The window then opens, leaving any room first.
    /// </summary>
    public void OpenLoveTreeWithCoupleChange()
    {
        _coupleInfo = null;

        Singleton<LoversTreeMgr>.Instance.SendCoupleRankListReq(true);
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        FreeOpenLoversTree();
    }

    /// <summary>
    /// Local teardown after a break-up: clears couple info and CoupleID, refreshes self info,
    /// closes every open couple window from _couplewinList, and removes the couple board only while
    /// LoversTreeWindow exists. It ends with an ALL broadcast so the remaining UI redraws.
    /// </summary>
    public void ToSingleDog()
    {
        _coupleInfo = null;

        RoleManager.Instance.SelfData.CoupleID = 0;

        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();

        var arrs = couplewinList;
        for(int i = 0; i < arrs.Length; ++i)
        {
            UIWindow w = UIManager.GetWindow(arrs[i]);
            if(w != null)
            {
                UIManager.CloseWindow(arrs[i]);
            }
        }
        

        if (UIManager.GetWindow("LoversTreeWindow") != null)
        {
            closeAvatar();
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, UITag.ALL);
    }

    /// <summary>
    /// Unforced calls are skipped when the last couple ranking arrived less than 60 s ago. The
    /// timestamp moves only in onRankingRes, so several calls made before a reply each send a
    /// request.
    /// </summary>
    public void SendCoupleRankListReq(bool force = false)
    {
        if(!force)
        {
            if (System.DateTime.Now.Subtract(_coupleRankingTime).TotalSeconds < 60)
            {
                return;
            }
        }
        
        CS_PacketRankInfoReq req = new CS_PacketRankInfoReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_RANK_INFO;
        req.type = RANK_TYPE.RANK_TYPE_COUPLE;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Opens CoupleBoardWindow with info the first time. If the board is already open, it sends the
    /// new info on MH_RoleCamera instead of opening a second board. Null info is ignored.
    /// </summary>
    public void setAvatar(CoupleInfo info)
    {
        if (info == null) return;

        if (UIManager.GetWindow("CoupleBoardWindow") == null)
        {
            UIManager.OpenWindow("CoupleBoardWindow", info, false);
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleCamera, MsgAction.MA_CoupleChange, info);
        }
    }

    /// <summary>
    /// Shows the board for the player's own couple, or closes it when no couple info is cached.
    /// </summary>
    public void setSelfAvatar()
    {
        if (_coupleInfo == null)
        {
            closeAvatar();
            return;
        }
        setAvatar(_coupleInfo);
    }

    public void closeAvatar()
    {
        UIManager.CloseWindow("CoupleBoardWindow");
    }

    /// <summary>
    /// Goes to the room of the given user through GameNetHandler.GoToPlayerRoom, using a
    /// one-element sn array.
    /// </summary>
    public void EnterRoom(int usersn)
    {
        Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new int[] { usersn });
    }

    /// <summary>
    /// Sends nothing for a role without a couple (CoupleID 0). The unsigned CoupleID is cast to int
    /// for the request field.
    /// </summary>
    public void SendCoupleInfoReq()
    {
        if(RoleManager.Instance.SelfData.CoupleID > 0)
        {
            CS_PacketCoupleInfoReq req = new CS_PacketCoupleInfoReq();
            req.id1 = PacketID.SOCIAL_PROTOCOL;
            req.id2 = PacketID2.SOCIAL_COUPLE_INFO;
            req.coupleid = (int)RoleManager.Instance.SelfData.CoupleID;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
    }

    public void SendCoupleConfessListReq()
    {
        CS_PacketCoupleConfessListReq req = new CS_PacketCoupleConfessListReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_CONFESS_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Stores the target couple and first asks for the blessing cost. onBlessCostRes then opens
    /// SendCoupleBlessWindow with this stored id, so if it is called twice before the reply, the
    /// later id wins.
    /// </summary>
    public void SendCoupleBless(int coupleid)
    {
        _blesscoupleid = coupleid;
        CS_PacketBlesscostReq req = new CS_PacketBlesscostReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_BLESS_CNT;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// The couple id last acted on; GetSelfUserInfoRes compares it with the role's CoupleID to
    /// decide whether to fetch couple info again.
    /// </summary>
    private uint _precoupleid = 0;
    /// <summary>
    /// Ignores a null payload and any couple that does not include self. Otherwise it caches the
    /// info, records its id, broadcasts ALL and asks for the partner's status. It also copies the
    /// current close level and experience into the matching ranking entry, so the rank list agrees
    /// with the fresh info.
    /// </summary>
    public void OnCoupleInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleInfoRes p = Serializer.Deserialize<CS_PacketCoupleInfoRes>(ms);
        CoupleInfo info = p.coupleinfo;
        if (info == null)
            return;

        if (info.malesn == RoleManager.Instance.SelfData.ID || info.femalesn == RoleManager.Instance.SelfData.ID)
        {
            _coupleInfo = info;
            _precoupleid = (uint)_coupleInfo.coupleid;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, UITag.ALL);
            CheckCoupleState();

            foreach (var item in _coupleRanking)
            {
                if (item.coupleid == _coupleInfo.coupleid)
                {
                    item.closelevel = _coupleInfo.closelevel;
                    item.closelexp = _coupleInfo.closeexp;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Replaces the whole list and restarts the aging clock, so coufessInfo only adds time from
    /// this moment on.
    /// </summary>
    private void OnConfessListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleConfessListRes p = Serializer.Deserialize<CS_PacketCoupleConfessListRes>(ms);
        _confessInfo = p.confessinfo;
        _confessInfoTime = System.DateTime.Now;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, UITag.Confess);
    }

    /// <summary>
    /// An incoming confession that is waiting for its rose animation to finish; cbEffOver opens the
    /// window for it and clears it.
    /// </summary>
    private CS_PacketCoupleConfessionRes currentConfess;
    /// <summary>
    /// Packets from blacklisted senders are dropped. A NOTICE (incoming confession) or NONE result
    /// is queued if the player is busy. A NOTICE refreshes the confession list, stores the packet,
    /// plays the first rose effect for 2.5 s, schedules cbEff2 and turns on the rose collider so a
    /// click can skip ahead. NONE plays only the first effect and records the coin cost. Any other
    /// code goes to CheckServerErrorCode.
    /// </summary>
    void onConfessionRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleConfessionRes p = Serializer.Deserialize<CS_PacketCoupleConfessionRes>(ms);
        if(SocialSystemMgr.Ins.IsBlack(p.sourcesn))
        {
            return;
        }
        if (p.res == ret_error_code.ERROR_COUPLE_CONFESSION_NOTICE || p.res == ret_error_code.ERROR_NONE)
        {
            if(!UserIsFree())
            {
                NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketCoupleConfessionRes, p);
                return;
            }
        }
        if (p.res == ret_error_code.ERROR_COUPLE_CONFESSION_NOTICE)
        {
            CS_PacketCoupleConfessListReq req = new CS_PacketCoupleConfessListReq();
            req.id1 = PacketID.SOCIAL_PROTOCOL;
            req.id2 = PacketID2.SOCIAL_COUPLE_CONFESS_LIST;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);


            if (UserIsFree())
            {
                currentConfess = p;

                // Looks up the TopUI object at the scene root; its Rose child carries the
                // EffectTarget that plays the confession effects.
                var topuiobj = GameObject.Find("/TopUI");
                EffectTarget it = topuiobj.transform.Find("Rose").GetComponent<EffectTarget>();
                if (it != null)
                {
                    // Type 0 uses effect 170, and any other type uses 172; cbEff2 later plays 171
                    // or 173 with the same split.
                    if (p.type == 0)
                    {
                        it.setEffectId(170);
                    }
                    else
                    {
                        it.setEffectId(172);
                    }
                    it.ShowEffect(2.5f);

                    // Passes type and target as pars[0] and pars[1], the order in which cbEff2
                    // reads them.
                    Singleton<TimerManager>.Instance.AddTimer(2.5f, cbEff2, p.type, it);

                    var toptariggle = topuiobj.GetComponent<TopUI>();
                    toptariggle.setRoseCollider(true);
                }
            }
        }
        else if(p.res == ret_error_code.ERROR_NONE)
        {
            var topuiobj = GameObject.Find("/TopUI");
            EffectTarget it = topuiobj.transform.Find("Rose").GetComponent<EffectTarget>();
            if (it != null)
            {
                if (p.type == 0)
                {
                    it.setEffectId(170);
                }
                else
                {
                    it.setEffectId(172);
                }
                it.ShowEffect(2.5f);
            }
            // Records the spend for analytics, taking the amount from the EXPRESSING_COST global
            // config entry.
            AliCollection.consumeCoins("告白", "金币", Helper.GetGlobalConfig("EXPRESSING_COST"));
        }
        else
        {
            Helper.CheckServerErrorCode(p.res);
        }
    }

    /// <summary>
    /// A click on the rose while a confession is pending schedules cbEff2 for the next frame, which
    /// cuts the first effect short. Without a pending confession the click does nothing.
    /// </summary>
    void onTopRoseClicked(object[] pars)
    {
        if (currentConfess == null) return;

        var topuiobj = GameObject.Find("/TopUI");
        EffectTarget rose = topuiobj.transform.Find("Rose").GetComponent<EffectTarget>();
        if (rose != null)
        {
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, cbEff2, currentConfess.type, rose);
        }
    }

    /// <summary>
    /// DelTimer removes any other pending cbEff2 timer, so the second stage runs once whether a
    /// click or the 2.5 s timer reached it first. It then turns off the rose collider, destroys the
    /// current effect object and plays the second effect, 171 for type 0 or 173 otherwise.
    /// cbEffOver follows 2.5 s later.
    /// </summary>
    void cbEff2(object[] pars)
    {
        Singleton<TimerManager>.Instance.DelTimer(cbEff2);

        var topuiobj = GameObject.Find("/TopUI");
        var toptariggle = topuiobj.GetComponent<TopUI>();
        toptariggle.setRoseCollider(false);
        
        EffectTarget rose = pars[1] as EffectTarget;
        int type = (int)pars[0];
        if (rose != null)
        {
            GameObject.DestroyImmediate(rose.effect);
            if (type == 0)
            {
                rose.setEffectId(171);
            }
            else
            {
                rose.setEffectId(173);
            }
            rose.ShowEffect(2.5f);
            Singleton<TimerManager>.Instance.AddTimer(2.5f, cbEffOver);
        }
    }

    /// <summary>
    /// Opens the receive window with the sender sn, nickname, content and type of the pending
    /// confession, then clears it. If nothing is pending, no window opens.
    /// </summary>
    void cbEffOver(object[] pars)
    {
        if (currentConfess == null) return;

        UIManager.OpenWindow("RecvConfessionWindow", currentConfess.sourcesn, currentConfess.sourcenick, currentConfess.content, currentConfess.type);
        currentConfess = null;
    }

    /// <summary>
    /// Coroutine that waits 2.5 seconds and then destroys the given object; it runs only when a
    /// MonoBehaviour starts it.
    /// </summary>
    IEnumerator DestroyRose(GameObject rose)
    {
        yield return new WaitForSeconds(2.5f);
        GameObject.Destroy(rose);
    }

    /// <summary>
    /// For NONE and REPLY_NOTICE, an accepted reply is queued while the player is busy; a rejected
    /// one is handled at once. NONE refreshes the confession list and, for an accepted reply,
    /// resets couple data and opens ConfessOKJumpWindow with formatted text. REPLY_NOTICE does the
    /// same reset for an accepted reply but builds a two-colour label, and it shows nothing for a
    /// rejection.
    /// </summary>
    void onReplyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleReplynRes p = Serializer.Deserialize<CS_PacketCoupleReplynRes>(ms);
        if (p.res == ret_error_code.ERROR_NONE || p.res == ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_NOTICE)
        {
            if (!UserIsFree() && p.accept)
            {
                NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketCoupleReplynRes, p);
                return;
            }
        }
        if (p.res == ret_error_code.ERROR_NONE)
        {
            CS_PacketCoupleConfessListReq req = new CS_PacketCoupleConfessListReq();
            req.id1 = PacketID.SOCIAL_PROTOCOL;
            req.id2 = PacketID2.SOCIAL_COUPLE_CONFESS_LIST;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);

            if(UserIsFree() && p.accept)
            {
                // Clearing the cache and forcing these refreshes makes the new couple load from
                // the server: the self-info reply drives GetSelfUserInfoRes to request couple info
                // for the new CoupleID.
                _coupleInfo = null;

                Singleton<LoversTreeMgr>.Instance.SendCoupleRankListReq(true);
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();

                UIManager.OpenWindow("ConfessOKJumpWindow", string.Format(Helper.GetLanguage(2417), p.targetnick));
            }
        }
        else if (p.res == ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_NOTICE)
        {

            if (UserIsFree())
            {
                if(p.accept)
                {
                    _coupleInfo = null;

                    Singleton<LoversTreeMgr>.Instance.SendCoupleRankListReq(true);
                    Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();

                    // The nickname in NICKCOLOR followed by white language text becomes one markup
                    // string for the jump window.
                    MultiColorLabelTool tool = new MultiColorLabelTool(null, false);
                    tool.Begin();
                    tool.addStr(p.targetnick, ChatManager.NICKCOLOR);
                    tool.addStr(Helper.GetLanguage(2418), "ffffff");
                    tool.End();
                    
                    UIManager.OpenWindow("ConfessOKJumpWindow", tool.getshortcmd());
                }
            }
        }
        else
        {
            Helper.CheckServerErrorCode(p.res);
        }
    }

    /// <summary>
    /// A successful break and a break NOTICE both reset the couple through ToSingleDog and show a
    /// tip. Only the successful path pops the analytics event.
    /// </summary>
    void onBreakRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleBreakRes p = Serializer.Deserialize<CS_PacketCoupleBreakRes>(ms);
        if (p.res == ret_error_code.ERROR_NONE)
        {
            ToSingleDog();
            TopUI.Instance.ShowTip(Helper.GetLanguage(2419), 0.5f);
            Singleton<AliCollection>.Instance.Pop("qlfenshou");
        }
        else if (p.res == BELROREN.ret_error_code.ERROR_COUPLE_BREAK_NOTICE)
        {
            ToSingleDog();
            TopUI.Instance.ShowTip(Helper.GetLanguage(2420), 0.5f);
        }
        else
        {
            Helper.CheckServerErrorCode(p.res);
        }
    }

    /// <summary>
    /// NONE only shows a tip. A NOTICE asks the player through MessageBoxWindow, or is queued while
    /// the player is busy. Whatever the answer, the callback sends a separation reply carrying ok
    /// as accept, so declining also answers the server.
    /// </summary>
    void onSeprateRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleSeprateRes p = Serializer.Deserialize<CS_PacketCoupleSeprateRes>(ms);
        if (p.res == ret_error_code.ERROR_NONE)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2421), 0.5f);
        }
        else if (p.res == BELROREN.ret_error_code.ERROR_COUPLE_SEPRATE_NOTICE)
        {
            if (!UserIsFree())
            {
                NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketCoupleSeprateRes, p);
                return;
            }
            MultiColorLabelTool tool = new MultiColorLabelTool(null, false);
            tool.Begin();
            // couplename is read while the couple info is still cached, so the prompt names the
            // partner asking for the separation.
            tool.addStr(couplename, ChatManager.NICKCOLOR);
            tool.addStr(Helper.GetLanguage(2422), "ffffff");
            tool.End();
            UIManager.OpenWindow("MessageBoxWindow", tool.getshortcmd(), new OnBoolChange((ok) =>
            {
                CS_PacketCoupleSeprateReplyReq req = new CS_PacketCoupleSeprateReplyReq();
                req.id1 = PacketID.SOCIAL_PROTOCOL;
                req.id2 = PacketID2.SOCIAL_COUPLE_SEPRATE_REPLY;
                req.accept = ok;
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            }));
        }
        else
        {
            Helper.CheckServerErrorCode(p.res);
        }
    }

    /// <summary>
    /// An accepted reply ends the couple locally for both result codes. Only the NOTICE code shows
    /// a tip when the reply was a refusal.
    /// </summary>
    void onSeprateReplyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleSeprateReplyRes p = Serializer.Deserialize<CS_PacketCoupleSeprateReplyRes>(ms);
        if (p.res == ret_error_code.ERROR_NONE)
        {
            if (p.accept)
            {
                ToSingleDog();
            }
        }
        else if (p.res == BELROREN.ret_error_code.ERROR_COUPLE_SEPRATE_REPLY_NOTICE)
        {
            if (p.accept)
            {
                ToSingleDog();
            }
            else
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2423), 0.5f);
            }
        }
        else
        {
            Helper.CheckServerErrorCode(p.res);
        }
    }

    /// <summary>
    /// Takes only successful replies holding exactly one status entry. It stores the entry only
    /// when the role has a couple, the entry is not self and the sn matches one side of the cached
    /// couple. The stored time starts the remainsec countdown that coupleState applies. Every
    /// stored status ends with a Room broadcast.
    /// </summary>
    void onUserStatusRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketGetUserStatusRes p = Serializer.Deserialize<CS_PacketGetUserStatusRes>(ms);
        if (p.res == ret_error_code.ERROR_NONE && p.info != null && p.info.Count == 1)
        {
            if (RoleManager.Instance.SelfData.CoupleID > 0 && p.info[0].usersn != RoleManager.Instance.SelfData.ID)
            {
                if (p.info[0].usersn == _coupleInfo.malesn || p.info[0].usersn == _coupleInfo.femalesn)
                {
                    _coupleState = p.info[0];
                    _recvcoupleStateTime = System.DateTime.Now;
                    if (_coupleState.status == USER_STATUS.USER_STATUS_GAME || _coupleState.status == USER_STATUS.USER_STATUS_INROOM)
                    {
                        if (_coupleState.roomkind == ROOMKIND.ROOMKIND_WEDDING || _coupleState.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING)
                        {
                            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, UITag.Room);
                        }
                        else
                        {
                            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, UITag.Room);
                        }
                    }
                    else
                    {
                        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, UITag.Room);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only couple rankings replace the cache and its timestamp; replies for other rank types pass
    /// through unchanged.
    /// </summary>
    void onRankingRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketRankInfoRes p = Serializer.Deserialize<CS_PacketRankInfoRes>(ms);
        if (p.type == RANK_TYPE.RANK_TYPE_COUPLE)
        {
            _coupleRanking = p.rankinfo;
            _coupleRankingTime = System.DateTime.Now;
        }
    }

    /// <summary>
    /// NONE means the player's own proposal went through: show a tip, mark self as the applicant
    /// and record the ring. A NOTICE marks the partner as the applicant, or asks for couple info
    /// when none is cached. It then shows the proposal box if the player is free and no scene is
    /// loading, and queues it otherwise.
    /// </summary>
    void onCoupleMarriageRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleMarriageRes res = Serializer.Deserialize<CS_PacketCoupleMarriageRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2424), 0.5f);
            _coupleInfo.appmarriagesn = RoleManager.Instance.SelfData.ID;
            _coupleInfo.ringcode = res.itemcode;
        }
        else if (res.res == BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGE_NOTICE)
        {
            if(_coupleInfo != null)
            {
                _coupleInfo.ringcode = res.itemcode;
                if (_coupleInfo.malesn == RoleManager.Instance.SelfData.ID)
                {
                    _coupleInfo.appmarriagesn = _coupleInfo.femalesn;
                }
                else
                {
                    _coupleInfo.appmarriagesn = _coupleInfo.malesn;
                }
            }
            else
            {
                SendCoupleInfoReq();
            }

            if(UserIsFree() && !SceneManager.Instance.startLoad)
            {
                string bodystr = string.Format(Helper.GetLanguage(3066), couplename);
                // On confirm, type 0 opens the tree window on the Shou panel through
                // FreeLookLoversReq. Any other type opens the proposal selection window with the
                // offered ring code.
                UIManager.OpenWindow("MessageBoxWindow2", bodystr, res.content, new MethodCallback1(() =>
                {
                    UIManager.CloseWindow("MessageBoxWindow2");

                    if (res.type == 0)
                    {
                        Singleton<LoversTreeMgr>.Instance.FreeLookLoversReq();
                    }
                    else
                    {
                        UIManager.OpenWindow("CoupleProposeSelectWindow", res.itemcode);
                    }
                }));
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange);
            }
            else
            {
                NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketCoupleMarriageRes, res);
            }

            // Dispatched again while LoversTreeWindow is open, so after the direct prompt the tree
            // window can get two refresh messages.
            if (UIManager.GetWindow("LoversTreeWindow") != null)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange);
            }
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    /// <summary>
    /// Appends the bought ring's item code to the couple's ring list on success; failures change
    /// nothing.
    /// </summary>
    void OnBuyRingRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleBuyRingRes p = Serializer.Deserialize<CS_PacketCoupleBuyRingRes>(ms);
        if(p.res == ret_error_code.ERROR_NONE)
        {
            _coupleInfo.ringid.Add(p.itemcode);
        }
    }

    /// <summary>
    /// Every reply refreshes the partner's status, and also fetches couple info when the tree
    /// window flag is set. When the room is open, a free player is asked whether to join the
    /// partner's room, and a busy player gets the packet queued.
    /// </summary>
    void OnCoupleCreateRoomRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleCreateRoomRes p = Serializer.Deserialize<CS_PacketCoupleCreateRoomRes>(ms);
        CheckCoupleState();
        if (_windowisOpen)
        {
            SendCoupleInfoReq();
        }

        if (p.isopen)
        {
            if (UserIsFree())
            {
                UIManager.CloseWindow("CreateWeddinRoomWindow");

                MultiColorLabelTool tool = new MultiColorLabelTool(null, false);
                tool.Begin();
                tool.addStr(coupleInfo.malesn == RoleManager.Instance.SelfData.ID ? coupleInfo.femalenick : coupleInfo.malenick, ChatManager.NICKCOLOR);
                tool.addStr(Helper.GetLanguage(2425), "ffffff");
                tool.End();
                UIManager.OpenWindow("MessageBoxWindow", tool.getshortcmd(), new OnBoolChange((ok) =>
                {
                    if (ok)
                    {
                        // The partner sn is worked out again when the player answers, from the
                        // couple info cached at that moment.
                        int usersn = coupleInfo.malesn == RoleManager.Instance.SelfData.ID ? coupleInfo.femalesn : coupleInfo.malesn;
                        EnterRoom(usersn);
                    }
                }));
            }
            else
            {
                NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketCoupleCreateRoomRes, p);
            }
        }
    }

    /// <summary>
    /// Applies a marriage reply to the cached couple only while LoversTreeWindow exists. Acceptance
    /// sets the wedding status. A plain success with refusal also clears the ring code, while the
    /// ACCEPT result code with refusal only shows a tip and clears the applicant.
    /// </summary>
    void OnMerriageRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleMarriageReplyRes p = Serializer.Deserialize<CS_PacketCoupleMarriageReplyRes>(ms);
        if (p.res == ret_error_code.ERROR_NONE)
        {
            if (UIManager.GetWindow("LoversTreeWindow") == null)
            {
                return;
            }
            if (p.accept)
            {
                _coupleInfo.couplestatus = COUPLE_STATUS.COUPLE_STATUS_WEDDING;
                _coupleInfo.appmarriagesn = 0;
            }
            else
            {
                _coupleInfo.appmarriagesn = 0;
                _coupleInfo.ringcode = 0;
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange);
        }
        else if (p.res == BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGEREPLY_ACCEPT)
        {
            if (p.accept)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2426), 0.5f);
            }
            else
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2427), 0.5f);
            }

            if (UIManager.GetWindow("LoversTreeWindow") == null)
            {
                return;
            }
            if (p.accept)
            {
                _coupleInfo.couplestatus = COUPLE_STATUS.COUPLE_STATUS_WEDDING;
                _coupleInfo.appmarriagesn = 0;
            }
            else
            {
                _coupleInfo.appmarriagesn = 0;
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange);
        }
        else
        {
            Helper.CheckServerErrorCode(p.res);
        }
    }

    /// <summary>
    /// Reads nothing from the stream and relies on the role data already holding the new CoupleID.
    /// Example: after a reset _precoupleid is 0, so CoupleID 77 stores 77 and requests couple info.
    /// CoupleID 0 is skipped, so a break-up does not trigger a fetch.
    /// </summary>
    private void GetSelfUserInfoRes(MemoryStream ms)
    {
        if (_precoupleid != RoleManager.Instance.SelfData.CoupleID && RoleManager.Instance.SelfData.CoupleID != 0)
        {
            _precoupleid = RoleManager.Instance.SelfData.CoupleID;
            SendCoupleInfoReq();
        }
    }

    /// <summary>
    /// Proceeds only when CheckServerErrorCode accepts the result. The ring is compared before the
    /// cached ringcode is overwritten; when it changed and the new ring is a dress item, the item
    /// goes straight into the self avatar slot item.Site. Notice, ring and name are then copied and
    /// a Modify broadcast sent.
    /// </summary>
    void onCoupleModifyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleModifyRes p = Serializer.Deserialize<CS_PacketCoupleModifyRes>(ms);
        if (Helper.CheckServerErrorCode(p.res))
        {
            if (p.ring != _coupleInfo.ringcode)
            {
                var item = ItemDataManager.Instance.GetItem(p.ring);
                if (item != null && item.Type == ITEM_TYPE.IT_DRESS)
                {
                    RoleManager.Instance.SelfData.Avatar[item.Site] = item.ID;
                }
            }
            _coupleInfo.notice = p.notice;
            _coupleInfo.ringcode = p.ring;
            _coupleInfo.name = p.name;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, UITag.Modify);
        }
    }

    /// <summary>
    /// Both result codes clear the pending applicant. Acceptance refreshes self info and sets the
    /// wedding status; refusal clears the ring code. The ACCEPT code also shows a tip for either
    /// answer.
    /// </summary>
    void onCoupleMarriageReplyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleMarriageReplyRes p = Serializer.Deserialize<CS_PacketCoupleMarriageReplyRes>(ms);
        if (p.res == ret_error_code.ERROR_NONE)
        {
            _coupleInfo.appmarriagesn = 0;
            if (p.accept)
            {
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                _coupleInfo.couplestatus = COUPLE_STATUS.COUPLE_STATUS_WEDDING;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange);
            }
            else
            {
                _coupleInfo.ringcode = 0;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange);
            }
        }
        else if (p.res == BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGEREPLY_ACCEPT)
        {
            _coupleInfo.appmarriagesn = 0;
            if (p.accept)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2428), 0.5f);
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                _coupleInfo.couplestatus = COUPLE_STATUS.COUPLE_STATUS_WEDDING;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange);
            }
            else
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2429), 0.5f);
                _coupleInfo.ringcode = 0;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange);
            }
        }
        else
        {
            Helper.CheckServerErrorCode(p.res);
        }
    }

    /// <summary>
    /// Returns a new RoleData made by RoleData.CreateFormData from info.
    /// </summary>
    public RoleData GetWeddingVeil(RoleData info)
    {
        int[] _hair = new int[] { 296, 297, 298, 299 };
        int[] _coat = new int[] { 300, 301, 302 };
        RoleData data = RoleData.CreateFormData(info);

        return data;
    }

    private RoleData _maleWeddingVeil;
    private RoleData _femaleWeddingVeil;
    /// <summary>
    /// Slot 0 holds the male entry and slot 1 the female one. Null info and other slot numbers are
    /// ignored, so a previously cached entry is kept.
    /// </summary>
    public void CacheWeddingVeil(int slot, RoleData info)
    {
        if (info == null)
            return;

        if (slot == 0)
        {
            _maleWeddingVeil = info;
        }
        if(slot == 1)
        {
            _femaleWeddingVeil = info;
        }
    }

    /// <summary>
    /// Returns the entry cached for slot 0 or 1, and null for any other slot or before anything is
    /// cached.
    /// </summary>
    public RoleData GetCacheWeddingVeil(int slot)
    {
        if (slot == 0)
        {
            return _maleWeddingVeil;
        }
        if(slot == 1)
        {
            return _femaleWeddingVeil;
        }

        return null;
    }

    /// <summary>
    /// Builds staff appearance from row slot of the wedding NPC table; returns null when the table
    /// has slot rows or fewer. Each non-zero part id that is a dress item goes into its Site index
    /// of a 61-element array, and DefaultAvatar and Avatar share that same array.
    /// </summary>
    private RoleData GetWeddingNpcCfg(int slot)
    {
        var data = Singleton<DataManager>.Instance._WeddingnpcDatas.GetUnits();
        if (slot < data.Count)
        {
            var it = data[slot];
            int[] avatarparts = new int[6] { it.face, it.hair, it.coat, it.pant, it.one, it.shoes };
            int[] defaultavatar = new int[61];
            for (int i = 0; i < avatarparts.Length; ++i)
            {
                if (avatarparts[i] == 0)
                    continue;

                var item = ItemDataManager.Instance.GetItem(avatarparts[i]);
                if (item.Type == ITEM_TYPE.IT_DRESS)
                {
                    defaultavatar[item.Site] = item.ID;
                }
            }

            return new RoleData()
            {
                DefaultAvatar = defaultavatar,
                Avatar = defaultavatar
            };
        }

        return null;
    }

    private RoleData _pastorData;
    public void CachePastorData(RoleData info)
    {
        _pastorData = info;
    }

    /// <summary>
    /// Cached data wins. Otherwise it builds a new RoleData from NPC row 0 on every call, with
    /// fixed ID 1000, boy gender and a localized name. The best men use rows 1 and 2 (IDs 1001,
    /// 1002) and the bridesmaids rows 3 and 4 (IDs 1003, 1004).
    /// </summary>
    public RoleData GetPastorData()
    {
        if (_pastorData != null)
        {
            return _pastorData;
        }

        var pastor = GetWeddingNpcCfg(0);
        pastor.ID = 1000;
        pastor.Gender = Gender.Boy;
        pastor.Name = Helper.GetLanguage(2412);
        return pastor;
    }

    private RoleData _BestMan1Data;
    public void CacheBestMan1Data(RoleData info)
    {
        _BestMan1Data = info;
    }

    public RoleData GetBestMan1Data()
    {
        if (_BestMan1Data != null)
        {
            return _BestMan1Data;
        }
        var pastor = GetWeddingNpcCfg(1);
        pastor.ID = 1001;
        pastor.Gender = Gender.Boy;
        pastor.Name = Helper.GetLanguage(2413);
        return pastor;
    }

    private RoleData _BestMan2Data;
    public void CacheBestMan2Data(RoleData info)
    {
        _BestMan2Data = info;
    }

    public RoleData GetBestMan2Data()
    {
        if (_BestMan2Data != null)
        {
            return _BestMan2Data;
        }
        var pastor = GetWeddingNpcCfg(2);
        pastor.ID = 1002;
        pastor.Gender = Gender.Boy;
        pastor.Name = Helper.GetLanguage(2414);
        return pastor;
    }

    private RoleData _BestGirl1Data;
    public void CacheBestGirl1Data(RoleData info)
    {
        _BestGirl1Data = info;
    }

    public RoleData GetBestGirl1Data()
    {
        if (_BestGirl1Data != null)
        {
            return _BestGirl1Data;
        }
        var pastor = GetWeddingNpcCfg(3);
        pastor.ID = 1003;
        pastor.Gender = Gender.Girl;
        pastor.Name = Helper.GetLanguage(2415);
        return pastor;
    }

    private RoleData _BestGirl2Data;
    public void CacheBestGirl2Data(RoleData info)
    {
        _BestGirl2Data = info;
    }

    public RoleData GetBestGirl2Data()
    {
        if (_BestGirl2Data != null)
        {
            return _BestGirl2Data;
        }
        var pastor = GetWeddingNpcCfg(4);
        pastor.ID = 1004;
        pastor.Gender = Gender.Girl;
        pastor.Name = Helper.GetLanguage(2416);
        return pastor;
    }

    void onWeddingListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketWeddingRoomlistRes p = Serializer.Deserialize<CS_PacketWeddingRoomlistRes>(ms);
        _weddingRoomInfoList = p.roominfo;
        _weddingRoomInfoListdirty = false;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, UITag.WeddingRoom);
    }

    /// <summary>
    /// Ignores broadcasts unless the window flag is set. It marks the list stale, and fetches it
    /// again right away only when LoversTreeWindow actually exists.
    /// </summary>
    void onWeddingUpdateBroadcast(MemoryStream ms)
    {
        if (!_windowisOpen) return;

        _weddingRoomInfoListdirty = true;
        if (UIManager.GetWindow("LoversTreeWindow") != null)
        {
            SendWeddingRoomListReq();
        }
    }

    /// <summary>
    /// Deserializes from the stream's current position. Every reward id counts once, and the
    /// sub-items of all rewards are merged by item id. Example: reward A gives x×2 and y×1, and B
    /// gives x×3; the result is itemids [x, y] with counts [5, 1].
    /// </summary>
    void onWeddingStaffRewardRes(MemoryStream ms)
    {
        CS_PacketRoomWeddingStaffRewardRes p = Serializer.Deserialize<CS_PacketRoomWeddingStaffRewardRes>(ms);
        if (p.rewardid.Count > 0)
        {
            List<int> rewardcnt = new List<int>(p.rewardid.Count);
            for(int i = 0; i < p.rewardid.Count; ++i)
            {
                rewardcnt.Add(1);
            }

            List<int> itemids = new List<int>();
            List<int> itemcount = new List<int>();

            for (int i = 0; i < p.rewardid.Count; i++)
            {
                Item 查看红包 = ItemDataManager.Instance.GetItem(p.rewardid[i]);
                for (int j = 0; j < 查看红包.SubItems.Length; j++)
                {
                    int index = itemids.IndexOf(查看红包.SubItems[j]);
                    if (index == -1)
                    {
                        itemids.Add(查看红包.SubItems[j]);
                        itemcount.Add(查看红包.SubItemNums[j] * rewardcnt[i]);
                    }
                    else
                    {
                        itemcount[index] += 查看红包.SubItemNums[j] * rewardcnt[i];
                    }
                }
            }

            // The default title is replaced when self ID matches a staff role, checking pastor,
            // then best men, then bridesmaids; each check builds fallback staff data if none is
            // cached.
            string title = Helper.GetLanguage(30);
            if (GetPastorData().ID == RoleManager.Instance.SelfData.ID)
            {
                title = Helper.GetLanguage(2431);
            }
            else if(GetBestMan1Data().ID == RoleManager.Instance.SelfData.ID || GetBestMan2Data().ID == RoleManager.Instance.SelfData.ID)
            {
                title = Helper.GetLanguage(2432);
            }
            else if (GetBestGirl1Data().ID == RoleManager.Instance.SelfData.ID || GetBestGirl2Data().ID == RoleManager.Instance.SelfData.ID)
            {
                title = Helper.GetLanguage(2433);
            }

            UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), itemids, itemcount, title);

            AliCollection.gainItems(title, itemids, itemcount);
        }
    }

    /// <summary>
    /// Shows a tip only when CheckServerErrorCode accepts the blessing result.
    /// </summary>
    void onCoupleBlessRes(MemoryStream ms)
    {
        CS_PacketBlessRes p = Serializer.Deserialize<CS_PacketBlessRes>(ms);
        if (Helper.CheckServerErrorCode(p.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2434), 0.5f);
        }
    }
    private int _blesscoupleid;
    /// <summary>
    /// Opens the blessing window with the couple stored by SendCoupleBless and the cost from this
    /// reply.
    /// </summary>
    void onBlessCostRes(MemoryStream ms)
    {
        CS_PacketBlesscostRes p = Serializer.Deserialize<CS_PacketBlesscostRes>(ms);
        UIManager.OpenWindow("SendCoupleBlessWindow", _blesscoupleid, p.blesscost);
    }

    /// <summary>
    /// Puts the ranking timestamp back to the epoch so the next unforced request is sent, and
    /// clears _hasLoad so the letter is read again for whichever role comes next. currentConfess,
    /// the staff caches, red packet gains, the camera pose and the bless target are left as they
    /// were.
    /// </summary>
    void AppReset(params object[] a)
    {
        _windowisOpen = false;
        _letterContent = string.Empty;

        _hasLoad = false;

        _coupleInfo = null;
        _confessInfo = new List<ConfessInfo>();
        _confessInfoTime = System.DateTime.Now;

        _coupleState = null;

        _ringShopList = null;

        _coupleRanking = new List<PacketRankInfo>();
        _coupleRankingTime = new DateTime(1970, 1, 1);

        _weddingRoomInfoList = null;
        _weddingRoomInfoListdirty = true;

        _precoupleid = 0;

        _maleWeddingVeil = null;
        _femaleWeddingVeil = null;

        AliCollection.createRoleTag = false;
    }

    /// <summary>
    /// Builds persistentDataPath/cfg/&lt;role id&gt;LoversTree.bytes and passes it through
    /// RoleData.StandFilePath.
    /// </summary>
    string GetFilePath()
    {
        return RoleData.StandFilePath(Application.persistentDataPath + "/cfg/" + cfgName);
    }

    private bool _hasLoad = false;
    /// <summary>
    /// Marks the file loaded before trying, so a failed read is not repeated on every letterContent
    /// access. A missing file, or a path that is a directory, leaves the current text in place.
    /// Exceptions are only logged.
    /// </summary>
    void Loadcfg()
    {
        _hasLoad = true;
        try
        {
            string filepath = GetFilePath();
            if (!File.Exists(filepath))
                return;
            if (Directory.Exists(filepath))
                return;
            MemoryStream mss = new MemoryStream(File.ReadAllBytes(filepath)) { Position = 0 };
            ClientCoupleConfig cfg = Serializer.Deserialize<ClientCoupleConfig>(mss);
            _letterContent = cfg.lettercontent;
        }
        catch (System.Exception e)
        {
            Debugger.LogError(e.Message);
        }
    }

    /// <summary>
    /// Serializes into memory first, then writes with FileMode.Create, which replaces any existing
    /// file. Exceptions, including a failure to create the directory, are only logged.
    /// </summary>
    void Savecfg()
    {
        try
        {
            ClientCoupleConfig cfg = new ClientCoupleConfig();
            cfg.lettercontent = _letterContent;

            string filepath = GetFilePath();
            RoleData.CreateDirectory(filepath);
            MemoryStream mss = new MemoryStream();
            mss.SetLength(0);
            mss.Position = 0;
            Serializer.Serialize(mss, cfg);
            FileStream fs = File.Open(filepath, FileMode.Create);
            mss.WriteTo(fs);
            fs.Flush();
            fs.Close();
        }
        catch (System.Exception e)
        {
            Debugger.LogError(e.Message);
        }
    }

    /// <summary>
    /// Camera pose kept for other code to store and read back.
    /// </summary>
    Vector3 _campos;
    public Vector3 campos
    {
        get
        {
            return _campos;
        }
        set
        {
            _campos = value;
        }
    }

    Quaternion _camrotation;
    public Quaternion camrotation
    {
        get
        {
            return _camrotation;
        }
        set
        {
            _camrotation = value;
        }
    }

    /// <summary>
    /// Outside a room it opens LoversTreeWindow on the Shou panel, or sends the Shou tag to a
    /// window that is already open. Inside a room it registers a lead: leave the room, and once the
    /// Enter_World step arrives, open the window.
    /// </summary>
    public void FreeLookLoversReq()
    {
        if(Room.CurrentRoom == null)
        {
            if (UIManager.GetWindow("LoversTreeWindow") == null)
            {
                UIManager.CloseAllHoverWindow();
                UIManager.OpenWindow("LoversTreeWindow", UITag.Shou);
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, UITag.Shou);
            }
        }
        else
        {
            WorkLead.WorkLeadPack.AddWorkLead(new MethodCallback1(() =>
            {
                Room.LeaveRoomReq(null);
            }), WorkLead.Step.Enter_World, new MethodCallback1(() =>
            {
                if (UIManager.GetWindow("LoversTreeWindow") == null)
                {
                    UIManager.CloseAllHoverWindow();
                    UIManager.OpenWindow("LoversTreeWindow", UITag.Shou);
                }
            }));
        }
    }

    /// <summary>
    /// When the tree window is already open, EmptyWindowForReOpen opens first and then the tree
    /// window again, making it reopen with no panel argument. Inside a room it uses the same
    /// leave-then-open lead as FreeLookLoversReq.
    /// </summary>
    public void FreeOpenLoversTree()
    {
        if (Room.CurrentRoom == null)
        {
            if (UIManager.GetWindow("LoversTreeWindow") == null)
            {
                UIManager.CloseAllHoverWindow();
                UIManager.OpenWindow("LoversTreeWindow");
            }
            else
            {
                UIManager.OpenWindow("EmptyWindowForReOpen");
                UIManager.OpenWindow("LoversTreeWindow");
            }
        }
        else
        {
            WorkLead.WorkLeadPack.AddWorkLead(new MethodCallback1(() =>
            {
                Room.LeaveRoomReq(null);
            }), WorkLead.Step.Enter_World, new MethodCallback1(() =>
            {
                if (UIManager.GetWindow("LoversTreeWindow") == null)
                {
                    UIManager.CloseAllHoverWindow();
                    UIManager.OpenWindow("LoversTreeWindow");
                }
            }));
        }
    }

    /// <summary>
    /// False both when the list is null (after a reset) and when it is empty.
    /// </summary>
    public bool hasWeddingRoom()
    {
        if(_weddingRoomInfoList == null)
        {
            return false;
        }
        return _weddingRoomInfoList.Count > 0;
    }

    /// <summary>
    /// The reply goes to onWeddingListRes, which replaces the list, clears the dirty flag and
    /// broadcasts WeddingRoom.
    /// </summary>
    public void SendWeddingRoomListReq()
    {
        CS_PacketWeddingRoomlistReq req = new CS_PacketWeddingRoomlistReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_WEDDING_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void EnterWindow()
    {
        _windowisOpen = true;
    }

    public void LeaveWindow()
    {
        _windowisOpen = false;
    }

    /// <summary>
    /// Uses the role's CoupleID and the cached couple name, or an empty name when no couple info is
    /// loaded.
    /// </summary>
    public void OpenCoupleNameBoard()
    {
        OpenCoupleNameBoard((int)RoleManager.Instance.SelfData.CoupleID, Singleton<LoversTreeMgr>.Instance.coupleInfo == null ? string.Empty : Singleton<LoversTreeMgr>.Instance.coupleInfo.name);
    }

    /// <summary>
    /// Closes an existing CoupleNameWindow before opening it, so it is always rebuilt with the new
    /// id and name.
    /// </summary>
    public void OpenCoupleNameBoard(int coupleid, string name)
    {
        UIWindow cacheWindow = UIManager.GetWindow("CoupleNameWindow");
        if (cacheWindow != null)
        {
            UIManager.CloseWindow("CoupleNameWindow");
        }
        UIManager.OpenWindow("CoupleNameWindow", coupleid, name);
    }

    public void CloseCoupleNameBoard()
    {
        UIWindow cacheWindow = UIManager.GetWindow("CoupleNameWindow");
        if (cacheWindow != null)
        {
            UIManager.CloseWindow("CoupleNameWindow");
        }
    }

    /// <summary>
    /// Same close-then-open pattern, so the left menu is always rebuilt with the new couple id and
    /// user sn.
    /// </summary>
    public void OpenCoupleLeftMenu(int coupleid, int usersn = 0)
    {
        UIWindow cacheWindow = UIManager.GetWindow("LoversTreeLeftMenu");
        if (cacheWindow != null)
        {
            UIManager.CloseWindow("LoversTreeLeftMenu");
        }
        UIManager.OpenWindow("LoversTreeLeftMenu", coupleid, usersn);
    }

    public void CloseCoupleLeftMenu()
    {
        UIWindow cacheWindow = UIManager.GetWindow("LoversTreeLeftMenu");
        if (cacheWindow != null)
        {
            UIManager.CloseWindow("LoversTreeLeftMenu");
        }
    }

    public string GetRandCoupleName()
    {
        return string.Empty;
    }

    private List<RedPacketGain> _redPacketGains;
    public List<RedPacketGain> redPacketGains
    {
        get { return _redPacketGains; }
    }

    /// <summary>
    /// One red-packet entry: the sender's name and the amount received.
    /// </summary>
    public class RedPacketGain
    {
        public string _name;
        public int _mcash;
    }

    /// <summary>
    /// Appends one entry per call, so the same sender can appear more than once, and broadcasts the
    /// RedPacket tag. AppReset does not clear this list.
    /// </summary>
    public void RecvRedPacket(string sourcename, int mcash)
    {
        var a = new RedPacketGain();
        a._name = sourcename;
        a._mcash = mcash;

        _redPacketGains.Add(a);

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, UITag.RedPacket);
    }
}
