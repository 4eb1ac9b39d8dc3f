/*
 * Runs the lovers tree screen. On open, the window picks one of three panels (ranking 0, couple
 * info 1, courting 2) and dispatches MA_Show. Its own onSwitchPanel handler receives that dispatch
 * and builds the panel as a copy of a hidden template. Later switches slide the old panel out and
 * the new one in. MoveInterface and MoveHelper drive each slide from a callback attached to the
 * ChatUpdateHelper component on the window root. CoupleAvatar runs beside the panels: it caches
 * couple info by couple id, requests unknown couples from the server, and shows the selected
 * couple through LoversTreeMgr, which also holds the player's own couple data.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using BELROREN;

public class LoversTreeWindow : UIWindow
{
    /// <summary>
    /// Child windows torn down together in OnClose. Only the CoupleAvatar added in OnOpen goes in
    /// here.
    /// </summary>
    private List<ChildWindow> _childs;
    /// <summary>
    /// Panel templates found in OnOpen and kept hidden. Every panel shown is an instantiated copy
    /// placed under the template's parent.
    /// </summary>
    private GameObject _rankwindow;
    private GameObject _infowindow;
    private GameObject _courtingwindow;
    /// <summary>
    /// Panel now on screen, or null before the first MA_Show. onSwitchPanel replaces it, and
    /// OnClose destroys it.
    /// </summary>
    private MoveInterface _curwindow;
    private ChatInfo.ChatWindowUpdate _updateHelp;

    /// <summary>
    /// Set in OnClose from the type of the panel on screen: 0 ranking, 1 couple info, 2 courting, 0
    /// for anything else.
    /// </summary>
    private static int lastdir = 1;

    public LoversTreeWindow()
    {
        _childs = new List<ChildWindow>();
    }
    protected override void OnInit()
    {
        base.OnInit();
        // MA_Show goes to onSwitchPanel, which is how OnOpen and onCoupleChange build or switch
        // panels. OnDestroy removes both handlers.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_Show, onSwitchPanel);
        Singleton<LoversTreeMgr>.Instance.EnterWindow();


    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_Show, onSwitchPanel);
        Singleton<LoversTreeMgr>.Instance.LeaveWindow();
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        TopUI.Instance.Show(new TopName[]{TopName.Riches});
        // Returns the ChatUpdateHelper already on the root, or adds one, so every panel's slide
        // ticker shares one per-frame source.
        _updateHelp = ChatUpdateHelper.GetInstance (_root);
        EventDelegate.Add (GetChildComponent<UIButton>("Container/TopLeft/TitleArea/ButtonClose").onClick, OnCloseClick);


        _childs.Add(new CoupleAvatar(_root));
        _rankwindow = GetChild("Container/BottomRight/Panel/rank");
        _infowindow = GetChild("Container/BottomRight/Panel/couple");
        _courtingwindow = GetChild("Container/BottomRight/Panel/love");
        // Templates stay inactive; only their instantiated copies are shown.
        _rankwindow.gameObject.SetActive(false);
        _infowindow.gameObject.SetActive(false);
        _courtingwindow.gameObject.SetActive(false);
        BELROREN.UIManager.OpenWindow ("WeddingRoomListEnter");
        // Hides the main camera while the screen is open. OnClose dispatches false to show it
        // again.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
        SendCoupleReq();
        // Panel choice: 0 ranking, 1 couple info, 2 courting. It is sent through MA_Show at the
        // end of this method.
        int type = 0;
        if(pars.Length>0)
        {
            // A Shou tag opens courting. Any other first argument leaves type 0 (ranking).
            if(pars[0] is LoversTreeMgr.UITag && (LoversTreeMgr.UITag)pars[0] == LoversTreeMgr.UITag.Shou)
            {
                type = 2;
            }
        }
        else
        {
            // With no arguments the choice comes from the player's couple data. If there is none,
            // or the ranking asked to hold its position, the ranking is shown.
            if(Singleton<LoversTreeMgr>.Instance.coupleInfo == null)
            {
                type = 0;
            }
            else if(CoupleRankWindow.holdpos)
            {
                type = 0;
            }
            else
            {
                type = 1;
                // Example: status not marriage and ringcode 3 gives type 2 (courting); a married
                // couple, or ringcode 0, stays at type 1.
                if(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE && Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode != 0)
                {
                    type = 2;
                }

                if(type == 2)
                {
                    if(Singleton<LoversTreeMgr>.Instance.coupleInfo != null && (Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode == 0 || Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE))
                    {
                        type = 1;
                    }
                }
            }
        }
        // Sent with one argument, so onSwitchPanel does not follow it with MA_SetCurrent.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show,type);
    }

    protected override void OnClose()
    {
        base.OnClose();
        Singleton<LoversTreeMgr>.Instance.closeAvatar();
        // CoupleAvatar.Destroy clears its static instance and unregisters its couple-info packet
        // handler.
        foreach (ChildWindow w in _childs)
        {
            w.Destroy();
        }
        if(_curwindow!=null)
        {
            if(_curwindow is CoupleRankWindow)
            {
                lastdir = 0;
            }
            else if(_curwindow is CoupleInfoWindow)
            {
                lastdir = 1;
            }
            else if(_curwindow is CourtingWindow)
            {
                lastdir = 2;
            }
            else
            {
                lastdir = 0;
            }

            // An entered panel, or the first panel, which was opened without a slide, has its
            // GameObject removed immediately by MoveInterface.Destroy.
            _curwindow.Destroy();
            _curwindow = null;
        }
        BELROREN.UIManager.CloseWindow ("WeddingRoomListEnter", true);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
    }

    private void OnCloseClick()
    {
        // Clears the static selection state on the ranking and the cells. The next open with no
        // arguments then picks its panel from couple data instead of holding the ranking.
        BELROREN.UIManager.OpenWindow("CommunityWindow");
        CoupleRankWindow.holdpos = false;
        CoupleRankWindow.curcouplePos = null;
        CoupleRankWindow.curweddingPos = null;
        CoupleRankWindow.curfriendPos = null;
        BlessCell._selectslot = 0;
        FriendCell._friendselectslot = 0;
        WeddingRoomCell._selectslot = 0;
    }
    private void SendCoupleReq ()
    {
        // Requests couple info, the confession list and the wedding room list; the replies are
        // handled by LoversTreeMgr.
        Singleton<LoversTreeMgr>.Instance.SendCoupleInfoReq();
        Singleton<LoversTreeMgr>.Instance.SendCoupleConfessListReq();
        Singleton<LoversTreeMgr>.Instance.SendWeddingRoomListReq();
    }

    private void onCoupleChange(object[] b)
    {
        // An empty argument is treated as ALL. If the player no longer has a couple, any panel
        // other than rank switches back to the ranking.
        if(b.Length == 0 || (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.ALL)
        {
            if(RoleManager.Instance.SelfData.CoupleID == 0 && _curwindow != null && !(_curwindow is CoupleRankWindow))
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show,0);
            }
        }
        else if((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Shou)
        {
            // A Shou change moves the screen to the courting panel.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show,2);
        }
    }

    private void onSwitchPanel(object[] b)
    {
        // A missing argument means the ranking. The argument must be a boxed int, or the cast
        // throws.
        int p = 0;
        if(b.Length > 0)
        {
            p = (int)b[0];
        }

        // The previous panel is kept so it can be slid out after the new one is chosen.
        MoveInterface olddata = _curwindow;

        // The first panel is opened in place with no slide. A value of p outside 0..2 leaves
        // _curwindow null.
        if(_curwindow == null)
        {
            if (p == 0)
            {
                _curwindow = new CoupleRankWindow(PrefabManager.Instantiate(_rankwindow, _rankwindow.transform.parent.transform), _updateHelp);
                _curwindow.Open();
            }
            else if (p == 1)
            {
                _curwindow = new CoupleInfoWindow(PrefabManager.Instantiate(_infowindow, _infowindow.transform.parent.transform), _updateHelp);
                _curwindow.Open();
            }
            else if (p == 2)
            {
                _curwindow = new CourtingWindow(PrefabManager.Instantiate(_courtingwindow, _courtingwindow.transform.parent.transform), _updateHelp);
                _curwindow.Open();
            }

            // A second argument on a ranking request additionally dispatches MA_SetCurrent with 1,
            // both here and after a switch.
            if (p == 0 && b.Length>1)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, 1);
            }
            return;
        }

        // Requests arriving during a slide are dropped, not queued.
        if(_curwindow.isbusy)
        {
            return;
        }

        // Asking for the panel type already showing creates nothing, so olddata equals _curwindow
        // and no slide runs.
        if (p == 0 && !(_curwindow is CoupleRankWindow))
        {
            _curwindow = new CoupleRankWindow(PrefabManager.Instantiate(_rankwindow, _rankwindow.transform.parent.transform), _updateHelp);

        }
        else if (p == 1 && !(_curwindow is CoupleInfoWindow))
        {
            _curwindow = new CoupleInfoWindow(PrefabManager.Instantiate(_infowindow, _infowindow.transform.parent.transform), _updateHelp);
        }
        else if (p == 2 && !(_curwindow is CourtingWindow))
        {
            _curwindow = new CourtingWindow(PrefabManager.Instantiate(_courtingwindow, _courtingwindow.transform.parent.transform), _updateHelp);
        }

        // Panels are ordered ranking, info, courting. Moving to a later one uses Normal: the new
        // panel enters from +600 and the old leaves to -600. Moving to an earlier one uses
        // Reverse, which mirrors both. Example: info to ranking reverses, so ranking slides in
        // from -600.
        if (olddata != _curwindow)
        {
            if(olddata is CoupleRankWindow)
            {
                if(_curwindow is CoupleInfoWindow)
                {
                    olddata.Normal();
                    _curwindow.Normal();
                }
                else if(_curwindow is CourtingWindow)
                {
                    olddata.Normal();
                    _curwindow.Normal();
                }
            }
            else if(olddata is CoupleInfoWindow)
            {
                if(_curwindow is CoupleRankWindow)
                {
                    olddata.Reverse();
                    _curwindow.Reverse();
                }
                else if(_curwindow is CourtingWindow)
                {
                    olddata.Normal();
                    _curwindow.Normal();
                }
            }
            else if(olddata is CourtingWindow)
            {
                if(_curwindow is CoupleRankWindow)
                {
                    olddata.Reverse();
                    _curwindow.Reverse();
                }
                else if(_curwindow is CoupleInfoWindow)
                {
                    olddata.Reverse();
                    _curwindow.Reverse();
                }
            }

            // Directions are set first because enter and leave read the left and right positions
            // when called. Leave marks the old panel as leaving, so its begin callback runs
            // Destroy, and its GameObject is removed when the slide ends.
            olddata.Leave();
            _curwindow.Enter();
            _curwindow.Open();
        }

        if(p == 0 && b.Length>1)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, 1);
        }
    }
}

/// <summary>
/// MonoBehaviour on the window root that advances a ChatInfo.UpdateHelp each LateUpdate. It lets
/// plain objects such as MoveHelper receive per-frame callbacks.
/// </summary>
class ChatUpdateHelper: LuaBehaviour, ChatInfo.ChatWindowUpdate
{
    private ChatInfo.UpdateHelp updateHelp;

    public static ChatInfo.ChatWindowUpdate GetInstance(GameObject go)
    {
        ChatUpdateHelper obj = go.GetComponent<ChatUpdateHelper>();
        if (obj == null) { obj = go.AddComponent<ChatUpdateHelper>(); }

        return obj;
    }

    private void Awake()
    {
        updateHelp = new ChatInfo.UpdateHelp();
    }
    private void Destroy()
    {
        updateHelp.Destroy();
    }
    private void LateUpdate()
    {
        // Unscaled delta time keeps the slides moving even when Time.timeScale is 0.
        updateHelp.OnUpdate(Time.unscaledDeltaTime);
    }

    /// <summary>
    /// MoveHelper.update casts its argument to float, so the callbacks attached here expect the
    /// frame delta.
    /// </summary>
    public void AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);
    }
    public void DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }


}

class CoupleAvatar : ChildWindow
{
    /// <summary>
    /// Most recently constructed avatar. The static selectCoupleId and getSelectCoupleId reach it,
    /// and Destroy clears it.
    /// </summary>
    private static CoupleAvatar ins;
    /// <summary>
    /// Couple info by couple id. The constructor seeds the player's own info under the player's
    /// role ID; later entries use couple ids.
    /// </summary>
    private Dictionary<Int32, BELROREN.CoupleInfo> _coupleInfos;
    /// <summary>
    /// Couple currently displayed; 0 when none.
    /// </summary>
    private Int32 _curcoupleid;

    public CoupleAvatar(GameObject go) : base(go)
    {
        _coupleInfos = new Dictionary<int, BELROREN.CoupleInfo>();
        // Server replies to sendMsg arrive in onCoupleInfoRes until Destroy unregisters it.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_COUPLE_INFO, onCoupleInfoRes);

        ins = this;
        _coupleInfos.Add(RoleManager.Instance.SelfData.ID, Singleton<LoversTreeMgr>.Instance.coupleInfo);
    }

    /// <summary>
    /// Does nothing when no avatar is alive.
    /// </summary>
    public static void selectCoupleId(Int32 id)
    {
        if(ins != null)
        {
            ins.setCoupleId(id);
        }
    }

    /// <summary>
    /// Returns 0 when no avatar is alive, the same value as "none selected".
    /// </summary>
    public static Int32 getSelectCoupleId()
    {
        if(ins != null)
        {
           return ins._curcoupleid;
        }

        return 0;
    }

    public override void Destroy()
    {
        base.Destroy();

        ins = null;
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_COUPLE_INFO, onCoupleInfoRes);
        Singleton<LoversTreeMgr>.Instance.closeAvatar();
        Singleton<LoversTreeMgr>.Instance.CloseCoupleNameBoard();
        Singleton<LoversTreeMgr>.Instance.CloseCoupleLeftMenu();
    }

    private void setCoupleId(Int32 id)
    {
        // Reselecting the same couple is ignored, except the player's own couple. That one is
        // always redrawn from LoversTreeMgr's current info.
        if(id == _curcoupleid && id!=RoleManager.Instance.SelfData.CoupleID)
        {
            return;
        }

        // Id 0 clears the selection and closes the avatar, name board and left menu.
        if(id==0)
        {
            _curcoupleid = id;
            Singleton<LoversTreeMgr>.Instance.closeAvatar();
            Singleton<LoversTreeMgr>.Instance.CloseCoupleNameBoard();
            Singleton<LoversTreeMgr>.Instance.CloseCoupleLeftMenu();
            return;
        }

        // Refreshes the player's own entry on every selection, so changes in LoversTreeMgr show
        // the next time it is picked.
        _coupleInfos[(int)RoleManager.Instance.SelfData.CoupleID] = Singleton<LoversTreeMgr>.Instance.coupleInfo;

        _curcoupleid = id;
        // A cached null closes the displays without asking the server again. An id not in the
        // cache closes them and requests that couple.
        if(_coupleInfos.ContainsKey(_curcoupleid))
        {
            var info = _coupleInfos[_curcoupleid];
            if(info!=null)
            {
                Singleton<LoversTreeMgr>.Instance.setAvatar(_coupleInfos[_curcoupleid]);
                Singleton<LoversTreeMgr>.Instance.OpenCoupleNameBoard(_coupleInfos[_curcoupleid].coupleid, _coupleInfos[_curcoupleid].name);
                Singleton<LoversTreeMgr>.Instance.OpenCoupleLeftMenu(_coupleInfos[_curcoupleid].coupleid, _coupleInfos[_curcoupleid].malesn);
            }
            else
            {
                Singleton<LoversTreeMgr>.Instance.closeAvatar();
                Singleton<LoversTreeMgr>.Instance.CloseCoupleNameBoard();
                Singleton<LoversTreeMgr>.Instance.CloseCoupleLeftMenu();
            }

        }
        else
        {
            Singleton<LoversTreeMgr>.Instance.closeAvatar();
            Singleton<LoversTreeMgr>.Instance.CloseCoupleNameBoard();
            Singleton<LoversTreeMgr>.Instance.CloseCoupleLeftMenu();
            sendMsg(_curcoupleid);
        }
    }
 
    /// <summary>
    /// Builds the couple-info request with the social protocol ids and sends it over the TCP
    /// channel. The reply comes back to onCoupleInfoRes.
    /// </summary>
    private void sendMsg(Int32 coupleid)
    {
        BELROREN.CS_PacketCoupleInfoReq req = new BELROREN.CS_PacketCoupleInfoReq();
        req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        req.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_INFO;
        req.coupleid = coupleid;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketCoupleInfoReq>(req);
    }
    private void onCoupleInfoRes(System.IO.MemoryStream ms)
    {
        // Reply body is protobuf-encoded; a reply without coupleinfo is ignored.
        BELROREN.CS_PacketCoupleInfoRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketCoupleInfoRes>(ms);
        if (res.coupleinfo != null)
        {
            // Replies for a couple no longer selected are neither cached nor shown. Example: pick
            // 7, then 9 before 7's reply; 7's reply is dropped and only 9's is drawn.
            if(res.coupleinfo.coupleid == _curcoupleid)
            {
                if(_coupleInfos.ContainsKey(res.coupleinfo.coupleid))
                {
                    _coupleInfos[res.coupleinfo.coupleid] = res.coupleinfo;
                }
                else
                {
                    _coupleInfos.Add(res.coupleinfo.coupleid, res.coupleinfo);
                }
                
                Singleton<LoversTreeMgr>.Instance.setAvatar(res.coupleinfo);
                Singleton<LoversTreeMgr>.Instance.OpenCoupleNameBoard(res.coupleinfo.coupleid, res.coupleinfo.name);
                Singleton<LoversTreeMgr>.Instance.OpenCoupleLeftMenu(res.coupleinfo.coupleid, res.coupleinfo.malesn);
            }
        }
    }
}

/// <summary>
/// Base for panels that slide. It ties a MoveHelper to the panel root and decides when the root is
/// removed: at once, or when an outgoing slide finishes.
/// </summary>
class MoveInterface:ChildWindow
{
    protected ChatInfo.ChatWindowUpdate _update;
    protected MoveHelper _moveHelper;
    /// <summary>
    /// True after Enter, false after Leave. It tells the slide callbacks whether this panel is
    /// arriving or departing.
    /// </summary>
    protected bool _isenter;
    public MoveInterface(GameObject go, ChatInfo.ChatWindowUpdate update):base(go)
    {
        _update = update;
        // The helper ticks from the shared update source until endMoveWork or Destroy detaches it.
        _moveHelper = new MoveHelper(m_Root, beginMoveWork, endMoveWork);
        _update.AttachUpdate(_moveHelper.update);
    }
    public override void Destroy()
    {
        base.Destroy();
        // A panel leaving by slide keeps its GameObject until endMoveWork; any other teardown
        // removes it now.
        if(_isenter || !_moveHelper.ismove)
        {
            _update.DettachUpdate(_moveHelper.update);
            MonoBehaviour.Destroy(m_Root);
        }
    }
    /// <summary>
    /// Runs when a slide starts. A departing panel does its window teardown here, while ismove
    /// keeps its GameObject alive for the slide.
    /// </summary>
    protected virtual void beginMoveWork()
    {
        if(!_isenter)
        {
            Destroy();
        }
    }
    /// <summary>
    /// Runs when a slide ends. A departing panel stops ticking and its GameObject is destroyed; an
    /// arriving panel keeps both.
    /// </summary>
    protected virtual void endMoveWork()
    {
        if(!_isenter)
        {
            _update.DettachUpdate(_moveHelper.update);
            MonoBehaviour.Destroy(m_Root);
        }
    }

    public void Enter()
    {
        _isenter = true;
        _moveHelper.enter();
    }
    public void Leave()
    {
        _isenter = false;
        _moveHelper.leave();
    }

    /// <summary>
    /// True from Enter or Leave until the slide finishes.
    /// </summary>
    public bool isbusy
    { 
        get
        {
            return _moveHelper.ismove;
        }
    }

    /// <summary>
    /// Negative is left, zero is centre, positive is right, using the current, possibly mirrored,
    /// positions.
    /// </summary>
    public void setPos(int pos)
    {
        _moveHelper.setPos(pos);
    }

    public void Reverse()
    {
        _moveHelper.Reverse();
    }
    public void Normal()
    {
        _moveHelper.Normal();
    }
}

/// <summary>
/// Slides a root object horizontally over 0.3 seconds between a side position and the centre.
/// Reverse and Normal choose which side is which.
/// </summary>
class MoveHelper
{
    /// <summary>
    /// Left and right sides are 600 units from centre in local space. Reverse swaps them.
    /// </summary>
    private Vector3 _leftpos;
    private Vector3 _dftpos;
    private Vector3 _rightpos;
    private Vector3 _beginpos;
    private Vector3 _endpos;
    private bool _isreverse;

    private float _totaltime;
    private float _elapsetime;
    private bool _beginmove;
    private Vector3 _curpos;

    private GameObject _root;
    private VoidCallBack _beginfun;
    private VoidCallBack _endfun;
    /// <summary>
    /// Calls since the last enter or leave. The first two are skipped, and that time is not counted
    /// toward the slide.
    /// </summary>
    private uint _tick;
    private bool _ignorefirst;
    public MoveHelper(GameObject root, VoidCallBack begin, VoidCallBack end)
    {
        _leftpos = new Vector3(-600, 0, 0);
        _dftpos = new Vector3(0,0,0);
        _rightpos = new Vector3(600,0,0);
        _totaltime = 0.3f;

        _ignorefirst = true;

        _root = root;
        _beginfun = begin;
        _endfun = end;
    }

    public void update(object t)
    {
        // Example: after enter, calls with _tick 0 and 1 do nothing, and movement starts on the
        // third call.
        if(_tick<2 && _ignorefirst)
        {

        }
        else
        {
            if(_beginmove)
            {
                // The end check runs before the time is added, so finish fires on the first call
                // after elapsed passes 0.3. Example: with 0.125-second frames, elapsed reaches
                // 0.375 and the root sits at the end position; the next call finishes.
                if(_elapsetime > _totaltime)
                {
                    _beginmove = false;
                    finish();
                }

                float delttime = (float)t;
                _elapsetime += delttime;
                // Vector3.Lerp clamps its factor to 1, so overshooting elapsed time leaves the
                // root exactly at _endpos.
                _curpos = Vector3.Lerp(_beginpos, _endpos, _elapsetime/_totaltime);
                _root.transform.localPosition = _curpos;
            }
        }
        _tick++;

    }

    /// <summary>
    /// Entering goes from the right side (after Reverse, the left) to the centre.
    /// </summary>
    public void enter()
    {
        _tick = 0;
        _beginpos = _rightpos;
        _endpos = _dftpos;
        _curpos = _beginpos;
        _elapsetime = 0;
        _beginmove = true;
        begin();
    }
    /// <summary>
    /// Leaving goes from the centre to the left side (after Reverse, the right).
    /// </summary>
    public void leave()
    {
        _tick = 0;
        _beginpos = _dftpos;
        _endpos = _leftpos;
        _curpos = _beginpos;
        _elapsetime = 0;
        _beginmove = true;
        begin();
    }

    /// <summary>
    /// The callback runs before the root is placed at the start. _beginmove is already true, so
    /// MoveInterface.Destroy keeps the root.
    /// </summary>
    private void begin()
    {
        _beginfun.Invoke();
        _root.transform.localPosition = _curpos;
    }

    /// <summary>
    /// _curpos already holds the clamped end position, so the root is pinned there before the end
    /// callback runs.
    /// </summary>
    private void finish()
    {
        _root.transform.localPosition = _curpos;
        _endfun.Invoke();
    }

    public Vector3 curpos
    {
        get
        {
            return _curpos;
        }
    }

    public bool ismove
    {
        get
        {
            return _beginmove;
        }
    }

    public void setPos(int pos)
    {
        if(pos<0)
        {
            _root.transform.localPosition = _leftpos;
        }
        else if(pos==0)
        {
            _root.transform.localPosition = _dftpos;
        }
        else
        {
            _root.transform.localPosition = _rightpos;
        }
    }

    /// <summary>
    /// Swaps only once; repeated calls have no further effect.
    /// </summary>
    public void Reverse()
    {
        if(!_isreverse)
        {
            Vector3 temp = _rightpos;
            _rightpos = _leftpos;
            _leftpos = temp;
            _isreverse = true;
        }
    }
    /// <summary>
    /// Clears the flag so Reverse will swap the sides back. Reverse sets the flag, so it is cleared
    /// again afterwards.
    /// </summary>
    public void Normal()
    {
        if(_isreverse)
        {
            _isreverse = false;
            Reverse();
            _isreverse = false;
        }
    }

}
