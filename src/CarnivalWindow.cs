/*
 * The window runs the touch-driven social room scene. OnOpen looks up HUD widgets and scene
 * objects by hierarchy path. OnUpdate polls touches every frame, turning them into camera rotate
 * or scale messages or into a picked scene object that UseCarnivalObj walks the local role to.
 * Handlers registered in OnInit and removed in OnDestroy feed server results back into the HUD:
 * room refreshes rebuild buttons and the player list, ROOM_BUDAOWENG results advance the tumbler
 * progress, and ROOM_FIRE results play the yanhuo sequence. Both event flows park the animated
 * role and its hidden mount, baozuo and part in fields that delayed coroutines restore.
 */
using UnityEngine;
using BELROREN;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Common;
using System;

public class CarnivalWindow : DanceWaitingWindow
{
    /// <summary>
    /// Per-finger classification kept in touchStates. TOUCH_UI marks a finger that landed on an
    /// NGUI collider without a TouchCheck component, TOUCH_EMPTY a finger that landed anywhere
    /// else, and TOUCH_NONE a finger that has ended.
    /// </summary>
    private enum LocalTouchState
    {
        TOUCH_NONE,
        TOUCH_UI,
        TOUCH_EMPTY,
    };

    /// <summary>
    /// Gesture mode shared by all fingers. ROTATING is entered with one TOUCH_EMPTY finger and
    /// SCALING with two; CheckInput resets it to NONE when no finger is TOUCH_EMPTY.
    /// </summary>
    private enum TOUCHSTATE
    {
        TOUCHSTATE_NONE,
        TOUCHSTATE_ROTATING,
        TOUCHSTATE_SCALING
    }

    #region components
    /// <summary>
    /// Shown only to the room master, placed just right of the room name. OnOpen assigns it twice
    /// with differently cased paths, and the second lookup is the one kept.
    /// </summary>
    UISprite _qianBi = null;
    UIButton flyBtn;
    GameObject notFlySpr;

    GameObject _taskRedDot;

    GameObject leaveBtn;
    GameObject waterBtn;
    GameObject swingBtn;
    GameObject actionBtn;
    UILabel _roomName;
    UILabel _bottomUserNum;
    GameObject _playerList;
    /// <summary>
    /// Joystick bound to the local role in UpdateUI; hidden while the player is seated, except at
    /// POS_SWIM.
    /// </summary>
    Stick _controller;
    UIScrollView _scrollView;
    UIGrid _grid;
    GameObject _memberItemPfb;
    /// <summary>
    /// HUD panel for tumbler progress; it is only ever activated when BUDAOWENG_CNT is nonzero.
    /// </summary>
    GameObject _tumblerGo;
    /// <summary>
    /// Set as a side effect of HitTest when the ray hits a spawned tumbler, then read by SelectObj,
    /// UnSelectObj, UseCarnivalObj, RequestGetTumblers and the tumbler result handler. It can still
    /// hold an earlier tumbler after later hits on other objects.
    /// </summary>
    GameObject _selectTumblerGo;

    GameObject _fireworkSmall;
    GameObject _fireworkBig;

    TumblerTimeCount _tumblerTime;
    GameObject _tumblerFlyEffect;

    #endregion

    /// <summary>
    /// Pooled rows reused by slot index: the list grows to the largest player count seen and
    /// surplus rows are closed rather than removed.
    /// </summary>
    List<RoomPlayerItem> _MemberList = new List<RoomPlayerItem>();
    /// <summary>
    /// When true, the next UpdateMemberList resets the scroll view once and clears the flag.
    /// </summary>
    bool _needRepos=false;

    /// <summary>
    /// Static, so it is shared by every instance: false from OnOpen until OnClose sets it, and
    /// UpdateRoomUI ignores room refreshes while it is true.
    /// </summary>
    private static bool _isExit = false;
    public CarnivalWindow():base()
    {
    }
    EffectWindow effWindow;
    /// <summary>
    /// Each registration here has a matching Unregister in OnDestroy, so a new handler needs both.
    /// This line registers two client messages on one source line.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, UpdateRoomUI);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_YanHuaZuoJi, MsgAction.MA_YanHuaZuoJi, OnRefreshYanHuaZuoJi);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Tumblers, MsgAction.MA_Tumblers, RefreshTumblers);		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RefreshCoupleLv, MsgAction.MA_RefreshCoupleLv, OnRefreshCoupleLv); 
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, OnBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_HOLIDAY_REWARD_GET, onItemHolidayRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_HOLIDAY_REWARD_INFO, onItemHolidayRewardInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_FIRE, OnYanHuoRes);
    }

    /// <summary>
    /// Besides removing the handlers, it closes the effect, present, interact and mount windows
    /// this screen may have opened, so none outlive it.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Tumblers, MsgAction.MA_Tumblers, RefreshTumblers);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, UpdateRoomUI);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RefreshCoupleLv, MsgAction.MA_RefreshCoupleLv, OnRefreshCoupleLv);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_YanHuaZuoJi, MsgAction.MA_YanHuaZuoJi, OnRefreshYanHuaZuoJi);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, OnBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_HOLIDAY_REWARD_GET, onItemHolidayRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_HOLIDAY_REWARD_INFO, onItemHolidayRewardInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_FIRE, OnYanHuoRes);
        UIManager.CloseWindow("EffectWindow", true);
        UIWindow giftUI = UIManager.GetWindow("PresentWindow");
        if (giftUI != null)
        {
            UIManager.CloseWindow("PresentWindow", true);
        }
        InteractWindow interactUI=UIManager.GetWindow("InteractWindow") as InteractWindow;
        if (interactUI != null)
        {
            UIManager.CloseWindow("InteractWindow", true);
        }
        MountWindow mountUI=UIManager.GetWindow("MountWindow") as MountWindow;
        if (mountUI != null)
        {
            UIManager.CloseWindow("MountWindow", true);
        }
    }

    GameObject tumblerPfb;
    GameObject leftGO;
    GameObject topRightGO;
    GameObject bottomRightGO;
    GameObject btnMenu;
    int _tumbleCfgCnt;
    int _tumbleTimeCnt;
    int _tumbleGetCnt;
    int _tumblePlayLimitCnt;
    UIButton btnTumblerTips;
    EffectTarget _tumbleEffect;
    /// <summary>
    /// Position indices (0 to 19 into tumblerPos) in spawn order. A value's position in this list
    /// is the slot number sent to the server and matched against TumblersUsnLst, so the order must
    /// stay aligned with that list.
    /// </summary>
    List<int> tumblerRandomIdx = new List<int>();
    /// <summary>
    /// The "budaoweng" child of each spawned tumbler prefab, in the same order as tumblerRandomIdx;
    /// each child is also renamed to its position index.
    /// </summary>
    public List<GameObject> tumblerGoLst = new List<GameObject>();

    /// <summary>
    /// Fixed sizes must match the number of scene children named from 1 upward under each group, or
    /// Transform.Find returns null in OnOpen and reading .gameObject throws.
    /// </summary>
    GameObject[] tumblerPos = new GameObject[20];
    GameObject[] yizi = new GameObject[4];
    GameObject[] muma = new GameObject[16];
    GameObject[] tangyi = new GameObject[10];
    GameObject[] qiuqian = new GameObject[2];
    /// <summary>
    /// Sized from config in OnOpen: the first normalYanhuoCnt entries are normal pads and the rest
    /// super pads, so comparing an index with normalYanhuoCnt picks the match item and firework
    /// prefab.
    /// </summary>
    public GameObject[] yanhuo;
    /// <summary>
    /// True while a pad is busy, from an accepted fire result until ResetYanHuoStatus clears it 5 s
    /// later.
    /// </summary>
    bool[] yanhuoStatus;
    GameObject qie;
    GameObject[] swimmingpool = new GameObject[4];
    GameObject wishpool;
    GameObject[] wawaji = new GameObject[3];
    GameObject christmastree;

    int normalYanhuoCnt;
    int superYanhuoCnt;
    GameObject yanHuoGo;

    Role myRole;
    GameObject _buttonbg;
    UIGrid _bottomrightgrid;
    UISprite _hidebuttonsprite;
    Material _MaterialNormal;
    Material _MaterialHighLight;
    Material _MaterialNormalWWJ;
    Material _MaterialHighLightWWJ;
    Material _MaterialNormalCTree;
    Material _MaterialHighLightCTree;
    GameObject m_CurrentHitObj;
    /// <summary>
    /// HUD collapse state: 1 shown, -2 collapsing, -1 collapsed, 2 expanding. OnHide only flips the
    /// sign, and OnUpdate animates the two transient values.
    /// </summary>
    int hidestate = 1;
    UILabel _MountBtnLabel;
    TOUCHSTATE touchstate;
    /// <summary>
    /// Screen position of the rotating finger on the previous frame, used to compute per-frame
    /// deltas.
    /// </summary>
    Vector2 lasttouchpos = Vector2.zero;
    /// <summary>
    /// Finger spread on the previous scaling frame; -1 means no earlier sample.
    /// </summary>
    float lastdistance = -1f;
    /// <summary>
    /// Keyed by fingerId. Entries are never removed; an ended finger is set back to TOUCH_NONE, so
    /// ids the platform reuses simply overwrite their entry.
    /// </summary>
    Dictionary<int, LocalTouchState> touchStates = new Dictionary<int, LocalTouchState>();

    /// <summary>
    /// Order matters here. Config counts are read before the yanhuo arrays are sized, widgets are
    /// found before UpdateUI uses them, and tumblerPos is filled before RandomTumblers places
    /// prefabs at those positions.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {

        #region Get components
        _qianBi = this.GetChildComponent<UISprite>("Container/TopLeft/qianbi");

        _tumblerGo = GetChild("Container/Toptumbler");
        _tumblerGo.SetActive(false);
        _controller = this.GetChildComponent<Stick>("Container/Left/Controller");
        _controller.AlwaysShow = true;
        _playerList = GetChild("Container/TopRight/PlayersContainer");
        _memberItemPfb = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/Grid/PlayerItem");
        _memberItemPfb.SetActive(false);
        EventDelegate.Add(this.GetChildComponent<UIButton>("Container/TopRight/ButtonMount").onClick, onBtnMountClicked); 
        _MountBtnLabel= this.GetChildComponent<UILabel>("Container/TopRight/ButtonMount/Label_zi");

        _tumblerFlyEffect = ResourceManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_budaoweng_getline.prefab");
        flyBtn = this.GetChildComponent<UIButton>("Container/TopRight/ButtonFly");
        EventDelegate.Add(flyBtn.onClick, onBtnFlyClicked);
        notFlySpr = GetChild("Container/TopRight/ButtonFly/spr_not_fly");


        _taskRedDot = GetChild("Container/TopLeft/ButtonMenu/RedDot");
        _taskRedDot.SetActive(false);
        tumblerPfb = ResourceManager.Load<GameObject>("wawaji/budaoweng.prefab");
        _fireworkSmall = ResourceManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_firework_small.prefab");
        _fireworkBig = ResourceManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_firework_big.prefab");
        _qianBi = this.GetChildComponent<UISprite>("Container/TopLeft/QianBi");
        _roomName = this.GetChildComponent<UILabel>("Container/TopLeft/LabelRoomName");
        _scrollView = this.GetChildComponent<UIScrollView>("Container/TopRight/PlayersContainer/BG/Scroll View");
        _grid = this.GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/Grid");
        _bottomUserNum = GetChild("Container/TopRight/PlayersContainer/BG/bottom/LabelTip").GetComponent<UILabel>();
        leftGO = GetChild("Container/Left");
        topRightGO = GetChild("Container/TopRight");
        bottomRightGO = GetChild("Container/BottomRight");
        btnMenu = GetChild("Container/TopLeft/ButtonMenu");

        // If both counts are zero, the yanhua root is hidden and both yanhuo arrays are empty, so
        // every later loop over them does nothing.
        normalYanhuoCnt = Helper.GetGlobalConfig("NORMAL_FIRECNT");
        superYanhuoCnt = Helper.GetGlobalConfig("SENIOR_FIRECNT");
        yanHuoGo = SceneManager.Instance.CurrentController.transform.Find(string.Format("yanhua")).gameObject;
        yanHuoGo.SetActive((normalYanhuoCnt != 0 || superYanhuoCnt != 0));
        // For example, 3 normal and 2 super give pads yanhuo0 to yanhuo4, where 0 to 2 are normal
        // and 3 and 4 are super. These names start at 0, unlike the other groups.
        yanhuo = new GameObject[normalYanhuoCnt+ superYanhuoCnt];
        yanhuoStatus = new bool[normalYanhuoCnt + superYanhuoCnt]; 
        _buttonbg = GetChild("Container/BottomRight/Background");
        _bottomrightgrid = this.GetChildComponent<UIGrid>("Container/BottomRight/Grid");
        _hidebuttonsprite = this.GetChildComponent<UISprite>("Container/BottomRight/Hide/Sprite");
        
        _tumbleCfgCnt = Helper.GetGlobalConfig("BUDAOWENG_CNT");
        _tumbleTimeCnt = Helper.GetGlobalConfig("BUDAOWENG_CD");
        _tumblePlayLimitCnt = Helper.GetGlobalConfig("BUDAOWENG_TIMELIMIT");
        UIEventListener.Get(GetChild("Container/BottomRight/Hide")).onClick = OnHide;
        UIEventListener.Get(GetChild("Container/TopLeft/Return")).onClick = OnReturn;
        UIEventListener.Get(GetChild("Container/TopLeft/BG")).onClick = OnRoomSet;
        UIEventListener.Get(GetChild("Container/TopLeft/ButtonMenu")).onClick = OnMenu;

        UIEventListener.Get(GetChild("Container/TopRight/ButtonPlayers")).onClick = OnSwitchRoleList;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Invite")).onClick = OnInvite;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Item")).onClick = OnItem;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Gift")).onClick = OnGift;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Pos")).onClick = OnPos;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/TakePhoto")).onClick = OnTakePhoto;
        UIEventListener.Get(GetChild("Container/TopLeft/ButtonItems")).onClick = OnRoomItemClick;

        Singleton<GlobalSwitchManager>.Instance.SetGameObjActiveSelf("taiguo,vtc,english", 0, GetChild("Container/BottomRight/Grid/TakePhoto").gameObject);

        leaveBtn = GetChild("Container/BottomRight/Leave");
        waterBtn = GetChild("Container/BottomRight/Water");
        swingBtn = GetChild("Container/BottomRight/Swing");
        actionBtn = GetChild("Container/BottomRight/Action");


        btnTumblerTips = Helper.GetElement<UIButton>(Root, "Container/Toptumbler/tumblers");
        UIEventListener.Get(GetChild("Container/BottomRight/Leave")).onClick = OnLeave;
        UIEventListener.Get(GetChild("Container/BottomRight/Water")).onClick = OnAction;
        UIEventListener.Get(GetChild("Container/BottomRight/Swing")).onClick = OnSwing;
        UIEventListener.Get(GetChild("Container/BottomRight/Action")).onClick = OnAction;
        EventDelegate.Add(btnTumblerTips.onClick, OnClickShowTumblerRewardTips);
        #endregion

        SceneManager.Instance.SetCurrentScene(Scene.DanceWait);
        ChatManager.Instance.SetCurrentChannel(ChatChannel.Room);
        TopUI.Instance.Show(TopName.Chat2);
        TopUI.Instance.HideHorseLamp();

        // Cached at open only; the shown methods look the role up again from Room.CurrentRoom
        // rather than using this field.
        myRole = Room.CurrentRoom.GetMyRole();
        UpdateUI();

        effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, false);
        _isExit = false;

        for (int j = 0; j < yanhuoStatus.Length; j++)
        {
            yanhuoStatus[j] = false;
        }

        #region Load Scene Items
        // Scene objects are found by names numbered from 1 (yizi1, muma1 and so on). Only the
        // yanhuo loop below starts at 0.
        for (int i = 0; i < yizi.Length; i++)
        {
            yizi[i] = SceneManager.Instance.CurrentController.transform.Find(string.Format("yizi/yizi{0}", i + 1)).gameObject;
        }
        for (int i = 0; i < tangyi.Length; i++)
        {
            tangyi[i] = SceneManager.Instance.CurrentController.transform.Find(string.Format("tangyi/tangyi{0}", i + 1)).gameObject;
        }
        for (int i = 0; i < muma.Length; i++)
        {
            // Horses sit under the rotating node muma1/xuanzhuan; UseCarnivalObj targets that
            // node's position, not the individual horse.
            muma[i] = SceneManager.Instance.CurrentController.transform.Find(string.Format("muma1/xuanzhuan/muma{0}", i + 1)).gameObject;
        }
        for (int i = 0; i < qiuqian.Length; i++)
        {
            // The stored object is a mesh under a bone of each qiuqian rig, because the ray hits
            // that mesh. UseCarnivalObj walks to the rig root instead.
            qiuqian[i] = SceneManager.Instance.CurrentController.transform.Find(string.Format("qiuqian/qiuqian{0}/Bip01/Bone01/objqiuqian1", i + 1)).gameObject;
        }
        qie = SceneManager.Instance.CurrentController.transform.Find("qie").gameObject;
        for (int i = 0; i < swimmingpool.Length; i++)
        {
            swimmingpool[i] = SceneManager.Instance.CurrentController.transform.Find(string.Format("yongchi/pengzhuang{0}", i+1)).gameObject;
        }
        for (int i = 0; i < wawaji.Length; i++)
        {
            wawaji[i] = SceneManager.Instance.CurrentController.transform.Find(string.Format("wawaji/wawaji{0}", i + 1)).gameObject;
        }
        for (int i = 0; i < tumblerPos.Length; i++)
        {
            tumblerPos[i] = SceneManager.Instance.CurrentController.transform.Find(string.Format("budaoweng/pos{0}", i + 1)).gameObject;
        }
        
        for (int i = 0; i <yanhuo.Length; i++)
        {
            yanhuo[i] = SceneManager.Instance.CurrentController.transform.Find(string.Format("yanhua/yanhuo{0}", i)).gameObject;
        }
        wishpool = SceneManager.Instance.CurrentController.transform.Find("penquan").gameObject;
        christmastree = SceneManager.Instance.CurrentController.transform.Find("holiday reward").gameObject;
        #endregion

        // Normal and highlight materials that SelectObj and UnSelectObj swap on renderers. The WWJ
        // pair is for wawaji, the CTree pair for christmastree, and the plain pair for everything
        // else.
        _MaterialNormal=ResourceManager.Load<Material>("Texture/Materials/yizi.mat");
        _MaterialHighLight= ResourceManager.Load<Material>("Texture/Materials/yizi01.mat");
        _MaterialNormalWWJ = ResourceManager.Load<Material>("Texture/Materials/wawaji.mat");
        _MaterialHighLightWWJ = ResourceManager.Load<Material>("Texture/Materials/wawaji 1.mat");
        _MaterialNormalCTree = ResourceManager.Load<Material>("Texture/Materials/ctree.mat");
        _MaterialHighLightCTree = ResourceManager.Load<Material>("Texture/Materials/ctree 1.mat");

        // The menu red dot shows if either the quest or the grow-task red point is set.
        bool b = Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST) || Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK);
        _taskRedDot.SetActive(b);
        // The holiday object is active only when HOLIDAY_BUILDING_SHOW is exactly 1.
        christmastree.gameObject.SetActive(Helper.GetGlobalConfig("HOLIDAY_BUILDING_SHOW")==1);

        normalMatchid = Helper.GetGlobalConfig("MATCH_ITEMCODE1"); //普通盒子火柴
        superMatchid = Helper.GetGlobalConfig("MATCH_ITEMCODE2"); //盒子火柴
        normalMatch= ItemDataManager.Instance.GetItem(normalMatchid);
        superMatch= ItemDataManager.Instance.GetItem(superMatchid);
      
        StartUpdate();

        // With BUDAOWENG_CNT at 0 the panel stays hidden, no tumblers are spawned and _tumblerTime
        // stays unset.
        if (_tumbleCfgCnt != 0)
        {
            _tumblerGo.SetActive(true);
            _tumblerTime = Helper.GetElement<TumblerTimeCount>(_tumblerGo, "labCount");
            RandomTumblers();
        }
    }

    /// <summary>
    /// Destroys the stored "budaoweng" children, empties the list so DispearTubmer finds nothing,
    /// and sets _isExit so later room refreshes are ignored.
    /// </summary>
    protected override void OnClose()
    {
        for (int i = tumblerGoLst.Count - 1; i >= 0; i--)
        {
            GameObject.DestroyImmediate(tumblerGoLst[i]);
        }
        tumblerGoLst.Clear();
        _isExit = true;
    }

    /// <summary>
    /// Handles both HUD slide animations. Each frame the grid's cellWidth changes by 10 and the
    /// grid moves 10 units the other way. Expanding from 0 goes 10, 20 ... 90, clamped to 85 on the
    /// 9th frame with x set to -160; collapsing from 85 goes 75 ... 5, -5, clamped to 0 on the 9th
    /// frame with x set to -75.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        CheckInput();

        // Background and grid are re-enabled before the width grows, because collapsing disabled
        // them; top panels come back only once the width reaches 85.
        if (hidestate == 2)
        {
            _buttonbg.SetActive(true);
            _bottomrightgrid.gameObject.SetActive(true);
            if (_tumbleCfgCnt != 0)
            {
                _tumblerGo.SetActive(true);
            }
            if (_bottomrightgrid.cellWidth < 85)
            {
                _bottomrightgrid.cellWidth += 10;
                _bottomrightgrid.gameObject.transform.localPosition += new Vector3(-10, 0, 0);
                if (_bottomrightgrid.cellWidth >= 85)
                {
                    _bottomrightgrid.cellWidth = 85;
                    _bottomrightgrid.gameObject.transform.localPosition = new Vector3(-160, _bottomrightgrid.gameObject.transform.localPosition.y, _bottomrightgrid.gameObject.transform.localPosition.z);
                    hidestate = 1;
                    _hidebuttonsprite.flip = UIBasicSprite.Flip.Horizontally;
                    TopUI.Instance.Show(TopName.Chat2);
                    GetChild("Container/TopLeft").gameObject.SetActive(true);
                    GetChild("Container/TopRight").gameObject.SetActive(true);
                }
            }
            this._bottomrightgrid.Reposition();
        }
        else if (hidestate == -2)
        {
            if (_tumbleCfgCnt != 0)
            {
                _tumblerGo.SetActive(false);
            }
            // The grid stays active while shrinking and is disabled only at width 0, together with
            // the background and top panels.
            if (_bottomrightgrid.cellWidth > 0)
            {
                _bottomrightgrid.cellWidth -= 10;
                _bottomrightgrid.gameObject.transform.localPosition += new Vector3(10, 0, 0);
                if (_bottomrightgrid.cellWidth <= 0)
                {
                    _bottomrightgrid.cellWidth = 0;
                    _bottomrightgrid.gameObject.transform.localPosition = new Vector3(-75, _bottomrightgrid.gameObject.transform.localPosition.y, _bottomrightgrid.gameObject.transform.localPosition.z);
                    hidestate = -1;
                    _hidebuttonsprite.flip = UIBasicSprite.Flip.Nothing;
                    _bottomrightgrid.gameObject.SetActive(false);
                    _buttonbg.SetActive(false);
                    TopUI.Instance.Show();
                    GetChild("Container/TopLeft").gameObject.SetActive(false);
                    GetChild("Container/TopRight").gameObject.SetActive(false);
                }
                this._bottomrightgrid.Reposition();
            }
        }

        return false;
    }
   
    /// <summary>
    /// Two passes over Input.touches. The first classifies each finger by phase: Began raycasts
    /// NGUI, Moved classifies only fingers not yet classified, Ended resets to TOUCH_NONE, and
    /// Stationary or Canceled keep the old state. The second counts TOUCH_EMPTY fingers, takes the
    /// first two in dictionary order as index and scaleIndex, and then rotates, picks an object or
    /// scales.
    /// </summary>
    private void CheckInput()
    {
        // Without a current room, role lookups in the pick path would have nothing to use, so
        // input is ignored.
        if (Room.CurrentRoom == null) return;

        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touches.Length; i++)
            {
                Touch touch = Input.touches[i];
                if (touch.phase == TouchPhase.Began)
                {
                    if (touchStates.ContainsKey(touch.fingerId) == false) touchStates.Add(touch.fingerId, LocalTouchState.TOUCH_NONE);
                    // A hit on a collider that carries TouchCheck still counts as empty space, so
                    // such colliders let the gesture through to the scene.
                    if (UICamera.Raycast(touch.position) && UICamera.lastHit.collider.gameObject.GetComponent<TouchCheck>() == null)
                    {
                        touchStates[touch.fingerId] = LocalTouchState.TOUCH_UI;
                    }
                    else
                    {
                        touchStates[touch.fingerId] = LocalTouchState.TOUCH_EMPTY;
                    }
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    if (touchStates.ContainsKey(touch.fingerId) == false || touchStates[touch.fingerId] == LocalTouchState.TOUCH_NONE)
                    {
                        if (touchStates.ContainsKey(touch.fingerId) == false) touchStates.Add(touch.fingerId, LocalTouchState.TOUCH_NONE);
                        if (UICamera.Raycast(touch.position) && UICamera.lastHit.collider.gameObject.GetComponent<TouchCheck>() == null)
                        {
                            touchStates[touch.fingerId] = LocalTouchState.TOUCH_UI;
                        }
                        else
                        {
                            touchStates[touch.fingerId] = LocalTouchState.TOUCH_EMPTY;
                        }
                    }
                }
                else if (touch.phase == TouchPhase.Ended)
                {
                    if (touchStates.ContainsKey(touch.fingerId) == false) touchStates.Add(touch.fingerId, LocalTouchState.TOUCH_NONE);
                    else touchStates[touch.fingerId] = LocalTouchState.TOUCH_NONE;
                }
            }
            int count = 0;
            int index = -1;
            int scaleIndex = -1;
            foreach (int id in touchStates.Keys)
            {
                if (touchStates[id] == LocalTouchState.TOUCH_EMPTY)
                {
                    count++;
                    if (index < 0) index = id;
                    else if (index >= 0 && scaleIndex < 0) scaleIndex = id;
                }
            }
            // No finger in empty space, for example on the frame a finger ends: the gesture resets
            // and any highlight from SelectObj is cleared.
            if (count == 0)
            {
                touchstate = TOUCHSTATE.TOUCHSTATE_NONE;
                lasttouchpos = Vector2.zero;
                lastdistance = -1;
                UnSelectObj();
            }
            else if (count == 1 && index >= 0)
            {
                // Example: a finger begins at (100,200) and misses every object, so ROTATING
                // starts with lasttouchpos (100,200). Next frame at (110,195) dispatches delta
                // (10,-5). If the Began hit selects an object it is used at once, and rotation
                // starts on the following frame.
                for (int i = 0; i < Input.touches.Length; i++)
                {
                    Touch touch = Input.touches[i];
                    if (touch.fingerId == index)
                    {
                        lastdistance = -1;
                        if (touchstate == TOUCHSTATE.TOUCHSTATE_ROTATING)
                        {
                            Vector2 delta = touch.position - lasttouchpos;
                            lasttouchpos = touch.position;

                            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_RotateCamera, delta);
                        }
                        else if (touch.phase == TouchPhase.Began && SelectObj(HitTest(touch.position)))
                        {
                            UseCarnivalObj(m_CurrentHitObj);
                        }
                        else
                        {
                            // Also reached when dropping from two fingers to one: SCALING is not
                            // ROTATING and the phase is not Began, so rotation restarts from the
                            // current position without a jump.
                            touchstate = TOUCHSTATE.TOUCHSTATE_ROTATING;
                            lasttouchpos = touch.position;
                        }
                    }
                }
            }
            else if (count >= 2 && index >= 0 && scaleIndex >= 0) // Two finger touching
            {
                // Both start as the first touch; the check below confirms that both ids were
                // actually found among this frame's touches.
                Touch touch1 = Input.touches[0];
                Touch touch2 = Input.touches[0];
                for (int i = 0; i < Input.touches.Length; i++)
                {
                    Touch touch = Input.touches[i];
                    if (touch.fingerId == index) touch1 = touch;
                    if (touch.fingerId == scaleIndex) touch2 = touch;
                }
                if (touch1.fingerId == index && touch2.fingerId == scaleIndex)
                {
                    float distance = Vector2.Distance(touch1.position, touch2.position);
                    if (touchstate == TOUCHSTATE.TOUCHSTATE_SCALING)
                    {
                        // The first two-finger frame only records the spread. For example, spreads
                        // of 200 then 230 dispatch +30 on the second frame.
                        float deltaDistance = distance - lastdistance;
                        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_ScaleCamera, deltaDistance);
                    }
                    else
                    {
                        touchstate = TOUCHSTATE.TOUCHSTATE_SCALING;
                    }
                    lastdistance = distance;
                }
            }

        }
    }

    /// <summary>
    /// Casts one physics ray from the main camera and compares the collider's own GameObject with
    /// each group in a fixed order, returning the first match. A hit on anything else, or on a
    /// child of a listed object, returns null.
    /// </summary>
    private GameObject HitTest(Vector3 touchpos)
    {
        GameObject obj = null;
        Ray ray = CameraControl.Instance.MainCamera.ScreenPointToRay(touchpos);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit))
        {
            Debugger.Log(hit.transform.name);
            for (int i = 0; i < yizi.Length; i++)
            {
                if (hit.transform.gameObject == yizi[i])
                {
                    obj = yizi[i];
                    return obj;
                }
            }
            for (int i = 0; i < muma.Length; i++)
            {

                if (hit.transform.gameObject == muma[i])
                {
                    obj = muma[i];
                    return obj;
                }
            }
            for (int i = 0; i < tangyi.Length; i++)
            {

                if (hit.transform.gameObject == tangyi[i])
                {
                    obj = tangyi[i];
                    return obj;
                }
            }

            for (int i = 0; i < qiuqian.Length; i++)
            {

                if (hit.transform.gameObject == qiuqian[i])
                {
                    obj = qiuqian[i];
                    return obj;
                }
            }
            if (hit.transform.gameObject == qie)
            { 
                obj = qie;
                return obj;
            }


            for (int i = 0; i < swimmingpool.Length; i++)
            {
                if (hit.transform.gameObject == swimmingpool[i])
                {
                    obj = swimmingpool[i];
                    return obj;
                }
            }

            // Besides returning the tumbler, this records it in _selectTumblerGo, which the
            // select, use and request paths compare against.
            for (int i = 0; i < tumblerGoLst.Count; i++)
            {
                if (hit.transform.gameObject == tumblerGoLst[i])
                {
                    obj = tumblerGoLst[i];
                    _selectTumblerGo = tumblerGoLst[i];
                    return obj;
                }
            }

            if (hit.transform.gameObject == wishpool)
            {
                obj = wishpool;
                return obj;
            }
            if (hit.transform.gameObject == christmastree)
            {
                obj = christmastree;
                return christmastree;
            }

            for (int i = 0; i < wawaji.Length; i++)
            {
                if (hit.transform.gameObject == wawaji[i])
                {
                    obj = wawaji[i];
                    return obj;
                }
            }

            for (int i = 0; i < yanhuo.Length; i++)
            {
                if (hit.transform.gameObject == yanhuo[i])
                {
                    obj = yanhuo[i];
                    return obj;
                }
            }

        }

        return obj;
    }

    /// <summary>
    /// Clears the previous highlight, stores go, and returns true for any non-null go and false for
    /// null. wawaji highlight their Line008 child and swimming-pool colliders highlight
    /// daqu/yongchi1. yanhuo pads and the selected tumbler get no highlight; other objects change
    /// the material on their own MeshRenderer or SkinnedMeshRenderer.
    /// </summary>
    private bool SelectObj(GameObject go)
    {
        UnSelectObj();
        m_CurrentHitObj = go;
        if (m_CurrentHitObj)
        {
            for (int i = 0; i < wawaji.Length; i++)
            {
                if (m_CurrentHitObj == wawaji[i])
                {
                    GameObject rpgGO = SceneManager.Instance.CurrentController.transform.Find(string.Format("wawaji/wawaji{0}/Line008", i + 1)).gameObject;
                    MeshRenderer render = rpgGO.GetComponent<MeshRenderer>();
                    render.material = _MaterialHighLightWWJ;
                    return true;

                }
            }

            for (int i = 0; i < swimmingpool.Length; i++)
            {
                if (m_CurrentHitObj == swimmingpool[i])
                {
                    GameObject rpgGO1 = SceneManager.Instance.CurrentController.transform.Find("daqu/yongchi1").gameObject;
                    MeshRenderer render = rpgGO1.GetComponent<MeshRenderer>();
                    render.material = _MaterialHighLight;          
                    return true;
                }

            }

            for (int i = 0; i < yanhuo.Length; i++)
            {
                if (m_CurrentHitObj == yanhuo[i])
                {
                    return true;

                }
            }

            // The comparison only matches when go is that tumbler, since go is non-null here.
            if (m_CurrentHitObj == _selectTumblerGo)
            {
                return true;
            }
            var ren = m_CurrentHitObj.GetComponent<MeshRenderer>();
            if (ren)
            {
                if(m_CurrentHitObj == christmastree)
                    ren.material = _MaterialHighLightCTree;
                    else
                    ren.material = _MaterialHighLight;
            }
            else
            {
                var skr = m_CurrentHitObj.GetComponent<SkinnedMeshRenderer>();
                if (skr)
                {
                    skr.material = _MaterialHighLight;
                }
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// No object selected
    /// </summary>
    public void UnSelectObj()
    {
        // Restores the normal material for whatever SelectObj highlighted. It leaves
        // m_CurrentHitObj set, so calling it twice just reapplies the normal materials.
        if (m_CurrentHitObj)
        {

            for (int i = 0; i < wawaji.Length; i++)
            {
                if (m_CurrentHitObj == wawaji[i])
                {
                    GameObject rpgGO = SceneManager.Instance.CurrentController.transform.Find(string.Format("wawaji/wawaji{0}/Line008", i + 1)).gameObject;
                    MeshRenderer render = rpgGO.GetComponent<MeshRenderer>();
                    render.material = _MaterialNormalWWJ;
                    return;

                }
            }

            // Unlike the wawaji branch, this loop does not return, so for a pool collider the
            // checks below also run, and its own renderer, if it has one, gets _MaterialNormal.
            for (int i = 0; i < swimmingpool.Length; i++)
            {
                if (m_CurrentHitObj == swimmingpool[i])
                {
                    GameObject rpgGO1 = SceneManager.Instance.CurrentController.transform.Find("daqu/yongchi1").gameObject;
                    MeshRenderer render = rpgGO1.GetComponent<MeshRenderer>();
                    render.material = _MaterialNormal;
                  
                }
            }

            for (int i = 0; i < yanhuo.Length; i++)
            {
                if (m_CurrentHitObj == yanhuo[i])
                {
                    return;

                }
            }

            if (_selectTumblerGo == m_CurrentHitObj)
            {
                return;
            }
            MeshRenderer ren = m_CurrentHitObj.GetComponent<MeshRenderer>();
            if (ren)
            {
                if (m_CurrentHitObj == christmastree)
                    ren.material = _MaterialNormalCTree;
                else
                    ren.material = _MaterialNormal;
            }
            else
            {
                SkinnedMeshRenderer skr = m_CurrentHitObj.GetComponent<SkinnedMeshRenderer>();
                if (skr)
                {
                    skr.material = _MaterialNormal;
                }
            }

        }
    }


    /// <summary>
    /// Walks the local role to a picked object through MoveAndTryToUseObj with a SOCIAL_ROOM_POS
    /// kind and the object's index in its group. A null go means leave: if the player is seated,
    /// any move is stopped and POS_NONE is sent to the room.
    /// </summary>
    private void UseCarnivalObj(GameObject go)
    {
        int selfUsn = RoleManager.Instance.SelfData.ID;
        Role role = Room.CurrentRoom.GetRole(selfUsn);
        // A player who is driving or carrying passengers cannot use objects; tip 8414 is shown
        // instead.
        if (role.Data.mDriver != 0 || (role.Data.mPassengers != null && role.Data.mPassengers.Count > 0))
        {
            TopUI.Instance.ShowTip(8414, 0.5f);
            return;
        }
        if (go)
        {
            for (int i = 0; i < yizi.Length; i++)
            {
                if (go == yizi[i])
                { 
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_CHAIR, i, go.transform.position);
                    return;
                }
            }
            for (int i = 0; i < muma.Length; i++)
            {

                if (go == muma[i])
                {
                    // Horses share one target: the rotating node's position dropped to y 0, with
                    // the extra argument 3.5.
                    Vector3 position = SceneManager.Instance.CurrentController.transform.Find(string.Format("muma1/xuanzhuan")).position;
                    position.y = 0;
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_HORSE, i, position,3.5f);
                    return;
                }
            }
            for (int i = 0; i < tangyi.Length; i++)
            {

                if (go == tangyi[i])
                {
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_DECK, i, go.transform.position);
                    return;
                }
            }
            for (int i = 0; i < qiuqian.Length; i++)
            {

                if (go == qiuqian[i])
                {
                    Vector3 position = SceneManager.Instance.CurrentController.transform.Find(string.Format("qiuqian/qiuqian{0}", i + 1)).position;
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_SWING, i, position);
                    return;
                }
            }

            // The index picks the side. A role at x 5 with the qie at x 2 gets 0; a role at x 1
            // gets 1.
            if(go == qie)
            {
                if(role.transform.position.x > go.transform.position.x)
                {
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_DOLL, 0, go.transform.position);
                }
                else
                {
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_DOLL, 1, go.transform.position);
                }
                return;
            }
            

            for (int i = 0; i < swimmingpool.Length; i++)
            {
                if (go == swimmingpool[i])
                {
                    // Pool colliders all map to one POS_SWIM entry, so the index is -1.
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_SWIM, -1, go.transform.position);
                    return;
                }
            }

            if (go == wishpool)
            {
                role.MoveAndTryToUseObj(wishpool, SOCIAL_ROOM_POS.POS_NONE, 0, wishpool.transform.position, 2.0f);
                return;
            }
            if (go == christmastree)
            {
                role.MoveAndTryToUseObj(christmastree, SOCIAL_ROOM_POS.POS_NONE, 0, christmastree.transform.position, 2.0f);
                return;
            }

            // While the claw machine is closed, tapping a machine shows the closed tip instead of
            // using it. Other objects fall through to the checks below.
            for (int i = 0; i < wawaji.Length; i++)
            {
                if (Helper.GetGlobalConfig("DOLL_MACHINE_OPEN") > 0)
                {
                    if (go == wawaji[i])
                    {
                        role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_CLAWTOY, i, go.transform.position);
                        return;
                    }
                }
                else if (go == wawaji[i])
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(8066), 0.5f);
                    return;
                }
            }

            // Pads pass their array index, which is the same number sent as the fire position.
            for (int i = 0; i < yanhuo.Length; i++)
            {
                if (go == yanhuo[i])
                {
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_NONE, i, go.transform.position,0.3f);
                    return;
                }
            }

            // This compares m_CurrentHitObj, which equals go on the CheckInput path; the leave
            // path passes null and never gets here.
            if(_selectTumblerGo==m_CurrentHitObj)
            {
                role.MoveAndTryToUseObj(_selectTumblerGo, SOCIAL_ROOM_POS.POS_NONE, 0, _selectTumblerGo.transform.position, 0.3f);
                return;
            }
        }
        else if (role.player.pos != SOCIAL_ROOM_POS.POS_NONE)
        {
            // Ends any walk in progress so the role does not keep moving after the leave request
            // is sent.
            if (role.isMoving) role.EndMoving();
            Room.SendRoomEnterPos(SOCIAL_ROOM_POS.POS_NONE, 0, Vector3.zero, Vector3.forward);
        }
    }
    /// <summary>
    /// Wing part taken off the tumbler winner while the celebration plays; RefreshAvatar puts it
    /// back.
    /// </summary>
    private Item _tumblerWing;
    /// <summary>
    /// Pad index from the latest RequestFireYanHuo, read later by the buy and use confirmation
    /// callbacks.
    /// </summary>
    int _curYanhuoIdx = 0;
    private void UpdateRoomUI(object[] pars)
    {
        if (_isExit) return;
        UpdateUI();
    }

    private void OnSwitchRoleList(GameObject go)
    {
        bool b = !_playerList.activeSelf;
        _playerList.SetActive(b);
        if (b)
        {
            UpdateMemberList();
        }
    }

    /// <summary>
    /// Rebuilds the HUD from Room.CurrentRoom. It runs on open and on every MA_Refresh message, so
    /// it must cope with any seat state.
    /// </summary>
    public void UpdateUI()
    {
        // Room number is zero-padded to three digits, so room 7 named "Fun" shows "007 Fun".
        _roomName.text = Room.CurrentRoom.RoomInfo.roomno.ToString("000") + " " + Room.CurrentRoom.RoomInfo.roomname;
        if (Room.CurrentRoom.RoomInfo.mastersn == RoleManager.Instance.UID)
        {
            // The coin sprite sits right of the name: x = name x + name width + sprite width, y
            // fixed at -35.
            _qianBi.transform.localPosition = new Vector3(_roomName.transform.localPosition.x + _roomName.width + _qianBi.width, -35, 0);
            _qianBi.gameObject.SetActive(true);
        }
        else
        {
            _qianBi.gameObject.SetActive(false);
        }
        _controller.mRole = Room.CurrentRoom.GetRole(RoleManager.Instance.UID);
        if (_playerList.activeSelf)
        {
            UpdateMemberList();
        }
        bool hasWing = Room.CurrentRoom.RoleHasWing(RoleManager.Instance.UID);

        flyBtn.gameObject.SetActive(hasWing);

        if (Room.CurrentRoom.IsPlayerFly(RoleManager.Instance.UID))
        {
            notFlySpr.SetActive(false);
        }
        else
        {
            notFlySpr.SetActive(true);
        }


        // Standing players get the joystick and no seat buttons. Seated players get Leave plus the
        // button for their seat: Swing at POS_SWIM's counterpart POS_SWING, Water and the joystick
        // at POS_SWIM, and Action at chair, deck or horse.
        if (Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_NONE)
        {
            _controller.gameObject.SetActive(true);
            leaveBtn.SetActive(false);
            swingBtn.SetActive(false);
            waterBtn.SetActive(false);
            actionBtn.SetActive(false);
        }
        else
        {
            _controller.gameObject.SetActive(false);
            leaveBtn.SetActive(true);
            if (Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_SWING)
            {
                swingBtn.SetActive(true);
            }
            if (Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_SWIM)
            {
                waterBtn.SetActive(true);
                _controller.gameObject.SetActive(true);
            }
            if (Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_CHAIR || Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_DECK ||
                Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_HORSE
                )
            {
                actionBtn.SetActive(true);
            }
        }
        _bottomUserNum.text = Room.CurrentRoom.GetSNSPlayerNum().ToString();
        // The mount button label switches on driversn, matching the branch onBtnMountClicked
        // takes.
        if (Room.CurrentRoom.GetMyPlayer().driversn != 0)
        {
            _MountBtnLabel.text = Helper.GetLanguage(8401);
        }
        else
        {
            _MountBtnLabel.text = Helper.GetLanguage(8057);
        }


    }

    /// <summary>
    /// Fills one row per entry in Players, reusing rows by index and creating new ones from the
    /// hidden template as needed. Slots not in STATE_EXIST are closed, as are rows past the player
    /// count.
    /// </summary>
    private void UpdateMemberList()
    {
        int i = 0;
        for (i = 0; i < Room.CurrentRoom.Players.Count; i++)
        {
            if (_MemberList.Count <= i)
            {
                GameObject newItem = PrefabManager.Instantiate(_memberItemPfb, _grid.transform);
                RoomPlayerItem item = new RoomPlayerItem(newItem);
                _MemberList.Add(item);
            }
            PacketSlotUserInfo info = Room.CurrentRoom.Players[i];
            if (info.slotstate == SLOT_STATE.STATE_EXIST)
            {
                // Names give the master "player_0_00" and others "player_1_" plus a two-digit
                // slot, e.g. slot 3 becomes player_1_03, so the master's name sorts first.
                _MemberList[i].m_Root.name = info.ismaster ? "player_0_00" : string.Format("player_1_{0}", i.ToString("00"));
                _MemberList[i].SetInfo(info, i, true);
                _MemberList[i].Open();
            }
            else
            {
                _MemberList[i].Close();
            }
        }
        for (; i < _MemberList.Count; i++)
        {
            _MemberList[i].Close();
        }
        _grid.Reposition();
        if (_needRepos)
        {
            _needRepos = false;
            _scrollView.ResetPosition();
        }
    }

    /// <summary>
    /// Only starts a transition; tapping mid-animation reverses it from the current width, since -2
    /// becomes 2 and 2 becomes -2.
    /// </summary>
    private void OnHide(GameObject go)
    {
        if (hidestate > 0)
        {
            hidestate = -2;
        }
        else if (hidestate < 0)
        {
            hidestate = 2;
        }
    }

    private void OnReturn(GameObject go)
    {
        LeaveCallBack(true);
    }

    /// <summary>
    /// Sends the leave request only on true.
    /// </summary>
    private void LeaveCallBack(bool b)
    {
        if (b)
        {

            Room.LeaveRoomReq(null);
        }
    }

    /// <summary>
    /// Renaming is open to the room master only; other players' taps do nothing.
    /// </summary>
    private void OnRoomSet(GameObject go)
    {
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            return;
        }
        UIManager.OpenWindow("ModifyRoomName");
    }

    /// <summary>
    /// Reuses an open interact window by calling showWin instead of opening a second one.
    /// </summary>
    private void OnInteract(GameObject go)
    {
        InteractWindow interactUI = UIManager.GetWindow("InteractWindow") as InteractWindow;
        if (interactUI == null)
            UIManager.OpenWindow("InteractWindow");
        else
            interactUI.showWin();
    }

    /// <summary>
    /// Non-masters get tip 362 instead of the invite window.
    /// </summary>
    private void OnInvite(GameObject go)
    {
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(362), 0.5f);
            return;
        }
        UIManager.OpenWindow("RoomInviteWindow");
    }

    private void OnGift(GameObject go)
    {
        UIManager.OpenWindow("PresentWindow");
    }

    /// <summary>
    /// The bag is blocked while seated; a message box is shown instead.
    /// </summary>
    private void OnItem(GameObject go)
    {
        if (Room.CurrentRoom.GetMyPlayer().pos != SOCIAL_ROOM_POS.POS_NONE)
        {
            UIManager.OpenWindow("MessageBoxWindow",
            Helper.GetLanguage(8049));
            return;
        }
        UIManager.OpenWindow(UINames.BagWindow.ToString());
    }

    private void OnRoomItemClick(GameObject a)
    {
        UIManager.OpenWindow("UsePropWindow");
    }

    /// <summary>
    /// Cycles the local photo pose. It refuses when driving or carrying passengers, when seated,
    /// when mounted, or while moving or waiting for a seat reply, then advances action to the next
    /// key of _PhotoAnimations.
    /// </summary>
    private void OnPos(GameObject go)
    {
        Role role = Room.CurrentRoom.GetMyRole();
        if (role.Data.mDriver != 0 || (role.Data.mPassengers != null && role.Data.mPassengers.Count > 0))
        {
            TopUI.Instance.ShowTip(8413, 0.5f);
            return;
        }
        if (Room.CurrentRoom.GetMyPlayer().pos != SOCIAL_ROOM_POS.POS_NONE)
        {
            TopUI.Instance.ShowTip(8052, 0.5f);
            return;
        }

        if (role.MountID != 0)
        {
            TopUI.Instance.ShowTip(8058, 0.5f);
            return;
        }
        if (role.isMoving || Room.iswaitingenterposres) return;
        // Example with keys {1,2,3}: action 3 becomes 4, which is not a key and exceeds Count 3,
        // so it wraps to 0. A key larger than the dictionary's Count is never reached, because the
        // counter wraps first.
        Room.CurrentRoom.GetMyPlayer().action++;
        while (!DataManager.Instance._PhotoAnimations.ContainsKey(Room.CurrentRoom.GetMyPlayer().action))
        {
            if (Room.CurrentRoom.GetMyPlayer().action > DataManager.Instance._PhotoAnimations.Count)
            {
                Room.CurrentRoom.GetMyPlayer().action = 0;
                break;
            }
            Room.CurrentRoom.GetMyPlayer().action++;
        }


        // The pose is applied locally before the server is told.
        Room.CurrentRoom.GetMyRole().TakeAction(Room.CurrentRoom.GetMyPlayer().action);

        Room.SendRoomTakePos(Room.CurrentRoom.GetMyPlayer().action);

    }

    /// <summary>
    /// Hides this window's root, the top touch effect's parent and the chat bar so the snapshot
    /// shows the scene, then starts the coroutine by name on GameUpdater, which must define a
    /// coroutine called ScreenSnapshot.
    /// </summary>
    private void OnTakePhoto(GameObject go)
    {
        Root.SetActive(false);
        TopUI.Instance.Show();
        TopTouchEffect.Instance.transform.parent.gameObject.SetActive(false);

        string shotName = "test.jpg";

        GameUpdater.Instance.StartCoroutine("ScreenSnapshot", shotName);
    }

    void waite(object[] args)
    {
        string shotName = "test.jpg";
        GameUpdater.Instance.StartCoroutine("ScreenSnapshot", shotName);
    }


    /// <summary>
    /// Passing null takes UseCarnivalObj's leave branch.
    /// </summary>
    private void OnLeave(GameObject go)
    {
        UseCarnivalObj(null);
    }

    /// <summary>
    /// Pose 1 is sent only if the local role accepted it at its current seat, and never while
    /// moving or awaiting a seat reply.
    /// </summary>
    private void OnAction(GameObject go)
    {
        if (Room.CurrentRoom.GetMyRole().isMoving || Room.iswaitingenterposres) return;
        if (Room.CurrentRoom.GetMyRole().TakeActionOnPos(1))
        {
            Room.SendRoomAction(1);//SendAciton
        }
    }

    private void OnSwing(GameObject go)
    {
        if (Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_SWING)
        {
            // Sends half of the player's point value as the push, only while on the swing.
            Room.SendRoomPushSwing(Room.CurrentRoom.GetMyPlayer().point / 2);
        }
    }

    /// <summary>
    /// The menu is blocked while seated; a message box is shown instead.
    /// </summary>
    private void OnMenu(GameObject go)
    {
        if (Room.CurrentRoom.GetMyPlayer().pos != SOCIAL_ROOM_POS.POS_NONE)
        {
            UIManager.OpenWindow("MessageBoxWindow",
            Helper.GetLanguage(8051));
            return;
        }
        UIManager.OpenWindow("HallMenuWindow");
    }

    #region fireworks
    int normalMatchid;
    int superMatchid;
    Item normalMatch;
    Item superMatch;
    int presentTargetSn = 0;
    string presentTargetName = string.Empty;
    /// <summary>
    /// Only the ERROR_SEND_PRESENT_NOTICE result is handled, by playing the present effect in the
    /// cached EffectWindow; other results are ignored here.
    /// </summary>
    private void onItemSendRes(MemoryStream ms)
    {
        // The stream is rewound before deserializing. The holiday handlers below read from the
        // current position instead.
        ms.Position = 0;
        CS_PacketItemSendPresentRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        if (res.res == ret_error_code.ERROR_SEND_PRESENT_NOTICE)
        {
            ItemDataManager.Instance.showNormalPresentEff(res.itemcode, res.itemcnt, effWindow);
        }
    }

    /// <summary>
    /// A non-negative wait in seconds becomes a time string plus text 4347; negative values show
    /// nothing.
    /// </summary>
    private void onItemHolidayRewardInfoRes(MemoryStream ms)
    {
        CS_PacketHolidayRewardInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketHolidayRewardInfoRes>(ms);

        if (res.sec >= 0)
        {
            TopUI.Instance.ShowTip(GetTimeGapString(res.sec) + Helper.GetLanguage(4347), 0.5f);
        }
    }

    /// <summary>
    /// Picks one unit and truncates. 59 passes 1 to 4343 and 150 passes 2 to 4343; 7200 passes 2 to
    /// 4344; 200000 passes 2 to 4345, since 200000 / 86400 is 2.31; 40,000,000 passes 1 to 4346.
    /// </summary>
    public string GetTimeGapString(int sec)
    {
        if (sec < 60)
        {
            return string.Format(Helper.GetLanguage(4343), 1);
        }
        else
        {
            if (sec < 3600)
            {
                return string.Format(Helper.GetLanguage(4343), sec / 60);
            }
            else
            {
                if (sec < 3600 * 24)
                {
                    return string.Format(Helper.GetLanguage(4344), sec / 3600);
                }
                else
                {
                    if (sec < 3600 * 24 * 365)// non-leap year
                    {
                        return string.Format(Helper.GetLanguage(4345), sec / 3600 / 24);
                    }
                    else
                    {
                        return string.Format(Helper.GetLanguage(4346), sec / 3600 / 24 / 365);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Success opens the reward window with parallel lists of item codes and counts taken from
    /// unzippedinfo. ERROR_HOLIDAY_CD asks the server for the remaining wait, which
    /// onItemHolidayRewardInfoRes then shows; other codes go to CheckServerErrorCode.
    /// </summary>
    private void onItemHolidayRewardRes(MemoryStream ms)
    {
        CS_PacketHolidayRewardGetRes res = ProtoBuf.Serializer.Deserialize<CS_PacketHolidayRewardGetRes>(ms);

        if (res.res == ret_error_code.ERROR_NONE)
        {
            ShopUnzippedInfo unzippedinfo = res.unzippedinfo;
            if (unzippedinfo != null)
            {
                List<ItemDetail> rewardInfo = unzippedinfo.iteminfo;
                List<int> rward_Items = new List<int>();
                List<int> rwardCounts = unzippedinfo.itemcnt;
                for (int i = 0; i < rewardInfo.Count; i++)
                {
                    rward_Items.Add(rewardInfo[i].itemcode);
                }
                UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), rward_Items, rwardCounts, Helper.GetLanguage(4349));
            }
        }
        else if (res.res == ret_error_code.ERROR_HOLIDAY_CD)
        {
            CS_PacketHolidayRewardInfoReq xReq = new CS_PacketHolidayRewardInfoReq();
            xReq.id1 = PacketID.ITEM_PROTOCOL;
            xReq.id2 = PacketID2.ITEM_HOLIDAY_REWARD_INFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(xReq);
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    /// <summary>
    /// With driversn at 0, it opens or re-shows the mount window and stops any walk. Otherwise it
    /// asks for confirmation before GetOffMount calls PassengerOff.
    /// </summary>
    private void onBtnMountClicked()
    {
        if (Room.CurrentRoom.GetMyPlayer().driversn == 0)
        {
            MountWindow mountUI = UIManager.GetWindow("MountWindow") as MountWindow;
            if (mountUI == null)
            {

                UIManager.OpenWindow("MountWindow");

            }
            else
            {
                mountUI.showWin();
            }
            if (Room.CurrentRoom.GetMyRole().isMoving) Room.CurrentRoom.GetMyRole().EndMoving();
        }
        else
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8425), new OnBoolChange(GetOffMount));
        }
    }	
	 
    
    void GetOffMount(bool b)
    {
        if (b)
        {
            Room.CurrentRoom.PassengerOff();
        }
    }

     /// <summary>
     /// Clears any photo pose first, telling the server action 0, then toggles fly and walk
     /// locally, updates the icon, and sends the resulting flystate.
     /// </summary>
     private void onBtnFlyClicked()
    {
        if (Room.CurrentRoom.GetMyPlayer().action != 0)
        {
            Room.CurrentRoom.GetMyPlayer().action = 0;
            Room.SendRoomTakePos(Room.CurrentRoom.GetMyPlayer().action);
        }
        if (Room.CurrentRoom.IsPlayerFly(RoleManager.Instance.UID))
        {
            Room.CurrentRoom.SwitchFly(RoleManager.Instance.UID, FLY_STATE.STATE_WALK);
            notFlySpr.SetActive(true);
        }
        else
        {
            Room.CurrentRoom.SwitchFly(RoleManager.Instance.UID, FLY_STATE.STATE_FLY);
            notFlySpr.SetActive(false);
        }
        Room.SendRoomFlyState(Room.CurrentRoom.GetMyPlayer().flystate); 

    }


    /// <summary>
    /// On success it plays the interaction, then restores both roles' positions after the item's
    /// Value divided by 10000 seconds, e.g. 25000 gives 2.5 s. A role destroyed meanwhile fails
    /// Unity's null check and is skipped.
    /// </summary>
    private void onInteractSendRes(MemoryStream ms)
    {
        CS_PacketRoomActionRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomActionRes>(ms);

        if (res.res == ret_error_code.ERROR_NONE)
        {
            Room.CurrentRoom.playInteractAnim(res.itemcode, res.sourcesn, res.targetsn);
            Role sc = Room.CurrentRoom.GetRole(res.sourcesn);
            Role tg = Room.CurrentRoom.GetRole(res.targetsn);

            Item item = ItemDataManager.Instance.GetItem(res.itemcode);
            float time = item.Value / 10000f;
            Singleton<TimerManager>.Instance.AddTimer(time, (args) => {
                if (sc)
                    Room.CurrentRoom.RecoverRolePos(sc);
                if (tg)
                    Room.CurrentRoom.RecoverRolePos(tg);
            });
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    /// <summary>
    /// pars[0] must be a boxed int; a tip is shown only for levels above 0.
    /// </summary>
    private void OnRefreshCoupleLv(object[] pars)
    {
        int level = (int)pars[0];
        if (level > 0)
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2722), level), 0.5f);
        }
    }

    #endregion

    #region 狂欢夜bubbletea

    /// <summary>
    /// Rebuilds the tumbler layout from the room's TumblerRandSeed, so clients using the same seed
    /// and the same System.Random implementation draw the same positions. Existing tumblers are
    /// destroyed first, then _tumbleCfgCnt distinct positions are drawn and a prefab is placed at
    /// each.
    /// </summary>
    private void RandomTumblers()
    {
        int seed = Room.CurrentRoom.TumblerRandSeed;
        System.Random rd = new System.Random(seed);
        tumblerRandomIdx.Clear();
        for (int i = tumblerGoLst.Count - 1; i >= 0; i--)
        {
            GameObject.DestroyImmediate(tumblerGoLst[i]);
        }
        tumblerGoLst.Clear();
        int count = 0;
        for (int i = 0; i < _tumbleCfgCnt; i++)
        {
            GameObject tumbler;
            // Next() % 20 gives 0 to 19, and the shift maps 0 and 1 to 0 and 2 to 19 to 1 to 18.
            // Only 19 distinct positions can come out, so BUDAOWENG_CNT above 19 would leave the
            // retry loop unable to finish.
            int index = rd.Next() % 20;
            index = index > 0 ? index - 1 : 0;
            // A repeated position retries the same slot, since i-- cancels the loop's increment.
            if (tumblerRandomIdx.Contains(index))
            {
                i--;
                continue;
            }
            else
            {
                tumblerRandomIdx.Add(index);

                tumbler = PrefabManager.Instantiate(tumblerPfb, tumblerPos[index].transform.parent);           
               GameObject tumblerGo = Helper.GetGo(tumbler, "budaoweng");
                tumblerGoLst.Add(tumblerGo);                
                tumbler.SetActive(true);
                // Slot i that already has a winner stays hidden; TumblersUsnLst needs at least
                // _tumbleCfgCnt entries.
                if (Room.CurrentRoom.TumblersUsnLst[i] != 0)
                {
                    tumbler.SetActive(false);
                }
                 // The position index becomes the name, which RequestGetTumblers parses back to
                 // find the slot.
                 tumbler.name = index.ToString();
                 tumblerGo.name = index.ToString();
                 tumbler.transform.position = tumblerPos[index].transform.position; 
                count++;
            }
           
        }
        UpdateTumbler();
    }

    /// <summary>
    /// Counts claimed slots and fills the bar. For example, 6 configured with 3 claimed gives 3 / 5
    /// - 0.02 = 0.58.
    /// </summary>
    private void UpdateTumbler()
    {
        _tumbleGetCnt = 0;
        for (int i=0;i<Room.CurrentRoom.TumblersUsnLst.Count;i++)
        {
            if (Room.CurrentRoom.TumblersUsnLst[i] != 0)
            {
                _tumbleGetCnt++;
            }
        }
        UISlider sliderBar = Helper.GetElement<UISlider>(_tumblerGo,"ProgressBar");
        sliderBar.value = (float)_tumbleGetCnt / (float)( _tumbleCfgCnt-1)-0.02f;
        UpdateTumblerSliderBar();
    }

    /// <summary>
    /// Sprites "tumblers/1" to "tumblers/N". The first N-1 small icons light up to the claimed
    /// count, and the last, larger icon lights up with its effect only when all N are claimed. With
    /// N 6 and 3 claimed, icons 1 to 3 are lit and 4 to 6 are not.
    /// </summary>
    private void UpdateTumblerSliderBar()
    {
        UISprite[] tumblerSd = new UISprite[_tumbleCfgCnt];
        for (int i = 1; i <= _tumbleCfgCnt; i++)
        {
            tumblerSd[i - 1] = Helper.GetElement<UISprite>(_tumblerGo, "tumblers/" + i);
            if (i < _tumbleCfgCnt)
            {
                if (i <= _tumbleGetCnt)
                {
                    tumblerSd[i - 1].spriteName = "pic_sdamo_1";
                }
                else
                {
                    tumblerSd[i - 1].spriteName = "pic_sdamo_0";
                }
            }
            else
            {
                _tumbleEffect = tumblerSd[i - 1].GetComponent<EffectTarget>();
                if (_tumbleGetCnt == _tumbleCfgCnt)
                {
                    tumblerSd[i - 1].spriteName = "pic_damo_1";
                    _tumbleEffect.ShowEffect();
                }
                else
                {
                    _tumbleEffect.HideEffect();
                    tumblerSd[i - 1].spriteName = "pic_damo_0";
                }
            }
        }
    }

    /// <summary>
    /// Sends a claim for the selected tumbler unless the player has reached BUDAOWENG_TIMELIMIT
    /// plays or already holds a slot. _selectTumblerGo must be set, because its name is parsed.
    /// </summary>
    public void RequestGetTumblers()
    {
        if (RoleManager.Instance.SelfData.TumblerPlayCnt >= _tumblePlayLimitCnt)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9635), 0.5f);
            return;
        }

        if (Room.CurrentRoom.TumblersUsnLst.Contains(RoleManager.Instance.SelfData.ID))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9636), 0.5f);
            return;
        }
        // Maps the position name back to the slot. With tumblerRandomIdx [7,2,15] and a tumbler
        // named "2", the slot is 1.
        int index = tumblerRandomIdx.IndexOf(int.Parse(_selectTumblerGo.name));

        CS_PacketBudaowenReq req = new CS_PacketBudaowenReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_BUDAOWENG;
        req.idx = index;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// Role that won the last tumbler, plus its mount and baozuo ids hidden for the celebration.
    /// RefreshAvatar restores and clears all three.
    /// </summary>
    Role _tumblerGoter=null;
    int _tumblerQiChongId = 0;
    int _tumblerBaoZuoId = 0;
    /// <summary>
    /// Result for any room member's claim. Only codes that CheckServerErrorCode accepts are
    /// handled: the winner's mount and baozuo are hidden, a celebration is queued for when the
    /// winner stops moving, the slot is recorded, and for the local player a fly effect runs toward
    /// the HUD. When every slot is filled, the new seed is stored and claimers get the cooldown and
    /// rewards.
    /// </summary>
    private void OnGetTumblerRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBudaowenRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketBudaowenRes>(ms);

        if (Helper.CheckServerErrorCode(_res.res))
        {
            _tumblerGoter = Room.CurrentRoom.GetRole(_res.usersn);
            if (_res.usersn == RoleManager.Instance.SelfData.ID)
            {
                EffectTarget target = _selectTumblerGo.GetComponent<EffectTarget>();
                target.ShowEffect(0.6f);
                RoleManager.Instance.SelfData.TumblerPlayCnt++;
                TopUI.Instance.ShowTip(Helper.GetLanguage(9637), 0.5f);
            }
            if (_tumblerGoter.Data.MountID != 0)
            {
                _tumblerQiChongId = _tumblerGoter.Data.MountID;
                _tumblerGoter.Data.MountID = 0;
                _tumblerGoter.ShowMount();
            }
            if (_tumblerGoter.Data.BaozuoID != 0)
            {
                _tumblerBaoZuoId = _tumblerGoter.Data.BaozuoID;
                _tumblerGoter.Data.BaozuoID = 0;
                _tumblerGoter.ShowBaozuo();
            }

            // The action reads _tumblerGoter when it runs, not when it is queued, so a later
            // result before the first winner arrives makes both actions act on the newer winner.
            // The 3.5 returned matches RefreshAvatar's wait.
            ActionCallBack tumbleEnd = () =>
            {
                Role sc = _tumblerGoter;
                // _res.idx is the slot, and it indexes tumblerGoLst, which relies on the two lists
                // sharing spawn order.
                Game.Instance.StartCoroutine(DispearTubmer(_res.idx));
                
                Item itemWing = _tumblerWing = sc.GetIndepentPart(IndependentPart.Wing);
               if (itemWing != null) sc.ChangePart(itemWing.Site, 0);
                sc.PlayAnimation("qingzhu", true, 0f, 1f);
                Game.Instance.StartCoroutine(RefreshAvatar(_res.usersn));
                return 3.5f;
            };

            _tumblerGoter.Controller.AddMoveFinishAction(tumbleEnd);


            // The slot is assigned in place, so the list keeps its length and later slots stay
            // put. The Contains check means each user is recorded once.
            if (!Room.CurrentRoom.TumblersUsnLst.Contains(_res.usersn))
            {
                Room.CurrentRoom.TumblersUsnLst[_res.idx] = _res.usersn;
            }
            // Recount after recording the slot, so the completion check below sees this claim.
            _tumbleGetCnt = 0;
            for (int i = 0; i < Room.CurrentRoom.TumblersUsnLst.Count; i++)
            {
                if (Room.CurrentRoom.TumblersUsnLst[i] != 0)
                {
                    _tumbleGetCnt++;
                }
            }
            if (_res.usersn == RoleManager.Instance.SelfData.ID)
            {
                GameObject subSceneObject = SceneManager.Instance.CurrentController.transform.Find(string.Format("budaoweng")).gameObject;
                GameObject tumbler = Helper.GetGo(_tumblerGo,"tumblers/"+1);

                GameObject fly = PrefabManager.Instantiate(_tumblerFlyEffect, subSceneObject.transform);
                // The first HUD icon is converted to screen space through its own UI camera, then
                // to world space 1 unit in front of the main camera. The result is put into the
                // effect parent's local space for iTween's 3 s move, and the effect is destroyed
                // after 4 s.
                Vector3 tpos = tumbler.transform.GetComponentInParent<Camera>().WorldToScreenPoint(tumbler.transform.position);// 将世界坐标转为屏幕坐标
                tpos = CameraControl.Instance.MainCamera.ScreenToWorldPoint(new Vector3(tpos.x,tpos.y,1));

                fly.transform.position = _selectTumblerGo.transform.position;
                Vector3 fpos = fly.transform.parent.InverseTransformPoint(tpos);
                iTween.moveTo(fly,3f, 0f,fpos);
                
                GameObject.Destroy(fly,4f);
            }
            if (_tumbleGetCnt == _tumbleCfgCnt)
            {
                // Stored so the next RefreshTumblers layout uses the new seed; this handler does
                // not relayout itself.
                Room.CurrentRoom.TumblerRandSeed = _res.randseed;
                if (Room.CurrentRoom.TumblersUsnLst.Contains(RoleManager.Instance.SelfData.ID))
                {
                    //启动计时
                    _tumblerTime.RefeshTime(_tumbleTimeCnt);
                    ShopUnzippedInfo unzippedinfo = _res.unzippedinfo;
                    Helper.ShowReard(unzippedinfo);
                }
            }
            UpdateTumbler();
        }
    }

    /// <summary>
    /// After the celebration's 3.5 s, gives back the wing, resuming the fly animation if the role
    /// can fly and is flying, then restores mount and baozuo and clears all shared tumbler fields.
    /// The usn argument is used only for the fly check.
    /// </summary>
    private IEnumerator RefreshAvatar(int usn)
    {
        yield return new WaitForSeconds(3.5f);
        if (_tumblerWing != null && _tumblerGoter != null)
        {
            _tumblerGoter.ChangePart(_tumblerWing.Site, _tumblerWing.ID);
            if (_tumblerGoter.Data.CanFly() && Room.CurrentRoom.IsPlayerFly(usn))
            {
                _tumblerGoter.PlayAnimation("fly", true, 0f, 1f);
            }
        }
        if(_tumblerQiChongId !=0 )
        {
            _tumblerGoter.Data.MountID = _tumblerQiChongId;
             _tumblerGoter.ShowMount();
        }

        if (_tumblerBaoZuoId != 0)
        {
            _tumblerGoter.Data.BaozuoID = _tumblerBaoZuoId;
            _tumblerGoter.ShowBaozuo();
        }
        _tumblerQiChongId = 0;
        _tumblerBaoZuoId = 0;
        _tumblerGoter = null;
        _tumblerWing = null;
    }

    /// <summary>
    /// After 0.3 s, hides the prefab root of slot _idx and of the selected tumbler, then clears the
    /// selection. The Count check skips this when OnClose or a relayout has emptied the list.
    /// </summary>
    private IEnumerator DispearTubmer(int _idx)
    {
        yield return new WaitForSeconds(0.3f);
        if (tumblerGoLst.Count != 0)
        {
            tumblerGoLst[_idx].transform.parent.gameObject.SetActive(false);
            if (_selectTumblerGo != null)
            {
                _selectTumblerGo.transform.parent.gameObject.SetActive(false);
                _selectTumblerGo = null;
            }
        }
    }

    private void OnClickShowTumblerRewardTips()
    {
        //显示全部步道乌奖励参考
        TopUI.Instance.ShowTip(Helper.GetLanguage(9653), 0.5f);
    }

    /// <summary>
    /// MA_Tumblers rebuilds the whole layout, so any claimed slots are hidden again from
    /// TumblersUsnLst.
    /// </summary>
    private void RefreshTumblers(object[] ars)
    {
        RandomTumblers();
    }


    /// <summary>
    /// Appearance parked while a yanhuo firer is animated; ResetYanHuoStatus puts it back and
    /// clears the ids.
    /// </summary>
    int _preBaoZuoId = 0;
    int _preQiChongId = 0;
    Item _preHandTake=null;
    Item _match;

    /// <summary>
    /// Records the pad, then checks the bag for that pad kind's match item. With none, it offers a
    /// one-unit purchase priced in diamonds or in the other currency. Otherwise it asks to confirm
    /// using one, showing the count. Each dialog answers through a callback that reads
    /// _curYanhuoIdx.
    /// </summary>
    public void RequestFireYanHuo(int _idx)
    {
        _curYanhuoIdx = _idx;
        string str;
        int itemnum=0;
        if (_idx < normalYanhuoCnt)
        {
            itemnum = BagDataManager.Instance.GetItemNum(normalMatchid);
        }
        else
        {
            itemnum = BagDataManager.Instance.GetItemNum(superMatchid); 
        }
        if (itemnum == 0)
        {
            ShopItem item;
            if (_idx < normalYanhuoCnt)
            {
                item = ShopDataManager.Instance.GetItemByItemId(normalMatchid);
                if (item.CostType == CostType.Diamond)
                {
                    str = string.Format(Helper.GetLanguage(9640),item.Cost);
                }
                else
                {
                    str = string.Format(Helper.GetLanguage(9647), item.Cost);
                }
            }
            else
            {
                item = ShopDataManager.Instance.GetItemByItemId(superMatchid);
                if (item.CostType == CostType.Diamond)
                {
                    str = string.Format(Helper.GetLanguage(9641), item.Cost);
                }
                else
                {
                    str = string.Format(Helper.GetLanguage(9648), item.Cost);
                }
            }
            UIManager.OpenWindow("MessageBoxWindow", str, new OnBoolChange(OnIfBuyMatch));  
        }
        else
        {
            if (_idx < normalYanhuoCnt)
            {
                str = string.Format(Helper.GetLanguage(9638), itemnum);
            }
            else
            {
                str = string.Format(Helper.GetLanguage(9639), itemnum);
            } 
            UIManager.OpenWindow("MessageBoxWindow", str, new OnBoolChange(OnIfUseMatch));
        }
    }

    /// <summary>
    /// Balance is checked locally before sending the buy, so a short balance gets a tip and no
    /// request. A successful purchase only shows a tip in OnBuyRes; firing needs a new request.
    /// </summary>
    void OnIfBuyMatch(bool b)
       {
        if (b)
        {
            ShopItem shopItem;
            if (_curYanhuoIdx < normalYanhuoCnt)
            {
                shopItem = ShopDataManager.Instance.GetItemByItemId(normalMatchid);
            }
            else
            {
                shopItem = ShopDataManager.Instance.GetItemByItemId(superMatchid);
            }          
            if (shopItem.CostType == CostType.Diamond)
            {
                if (RoleManager.Instance.SelfData.Diamond < shopItem.Cost)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f);
                    return;
                }
            }
            else
            {
                if (RoleManager.Instance.SelfData.Gold < shopItem.Cost)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2397), 0.5f);
                    return;
                }
            }
            CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_SHOP_BUY;
            ShopBatch item = new ShopBatch();
            item.shopid.Add(shopItem.ShopID);
            item.buycnt.Add(1);
            req.shopbatch = item;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
          }
    }

    private void OnBuyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemShopBuyRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1146), 0.5f);
        }
    }

    /// <summary>
    /// The busy check here is local; the server result is checked against yanhuoStatus again in
    /// OnYanHuoRes.
    /// </summary>
    void OnIfUseMatch(bool b)
    {
        if (b)
        {
            if (yanhuoStatus[_curYanhuoIdx])
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9642), 0.5f);
                return;
            }
           RequestFire();
        }
    }

     /// <summary>
     /// Sends the pad index and the match item for that pad's kind; the pad is marked busy only
     /// when the result arrives.
     /// </summary>
     void RequestFire()
    {
        int matchid;
        if (_curYanhuoIdx < normalYanhuoCnt)
        {
            matchid = normalMatchid;
        }
        else
        {
            matchid = superMatchid;
        }
        CS_PacketFireReq req = new CS_PacketFireReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_FIRE;
        req.pos = _curYanhuoIdx;
        req.matchid = matchid; 
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Result for any room member's fire. A pad already busy shows tip 9642 and is ignored.
    /// Otherwise the pad is marked busy, the firer's mount, baozuo and HandTake are parked, item
    /// 1471 is put in its site, and the animation plays. The firework spawns at 1.8 s and
    /// everything is reset at 5 s.
    /// </summary>
    private void OnYanHuoRes(MemoryStream ms)
    {
        ms.Position = 0;
        
        CS_PacketFireRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketFireRes>(ms);

        if (Helper.CheckServerErrorCode(_res.res))
        {
            if (yanhuoStatus[_res.pos])
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9642), 0.5f);
                return;
            }
            yanhuoStatus[_res.pos] = true;
            _yanHuoPlayer= Room.CurrentRoom.GetRole(_res.usersn);
            // The mount id is zeroed before stashing, but the baozuo id is not; it stays from the
            // last reset, which clears it to 0.
            _preQiChongId = 0;
            if (_yanHuoPlayer.Data.MountID != 0)
            {
                _preQiChongId = _yanHuoPlayer.Data.MountID;
                _yanHuoPlayer.Data.MountID = 0;
                _yanHuoPlayer.ShowMount();
            }
            if (_yanHuoPlayer.Data.BaozuoID != 0)
            {
                _preBaoZuoId = _yanHuoPlayer.Data.BaozuoID;
                _yanHuoPlayer.Data.BaozuoID = 0;
                _yanHuoPlayer.ShowBaozuo();
            }
            // The current HandTake part is kept so the reset can put it back after item 1471
            // replaces it.
            _preHandTake = _yanHuoPlayer.GetIndepentPart(IndependentPart.HandTake);
           
            _match = ItemDataManager.Instance.GetItem(1471);//打火机
            _yanHuoPlayer.ChangePart(_match.Site, 1471); 
            _yanHuoPlayer.PlayAnimation("dianhuo_01", true, 0f, 1f);
           
            //放烟花的人
           Game.Instance.StartCoroutine(PlayOpenYanHua(_res.pos));
          
            Game.Instance.StartCoroutine(ResetYanHuoStatus(_res.pos,_res.unzippedinfo,_res.usersn));
        }         
    }

     /// <summary>
     /// After 1.8 s, spawns the small or big prefab under the pad, chosen by comparing the index
     /// with normalYanhuoCnt, turns it 90 degrees about x, and plays sound 2078.
     /// </summary>
     IEnumerator PlayOpenYanHua(int _pos)
    {
        yield return new WaitForSeconds(1.8f);
       
        GameObject subSceneObject = yanhuo[_pos];
        
        GameObject fireWorks;
        if (_pos < normalYanhuoCnt)
        {
            fireWorks = PrefabManager.Instantiate(_fireworkSmall, subSceneObject.transform);
        }
        else
        {
            fireWorks = PrefabManager.Instantiate(_fireworkBig, subSceneObject.transform);
        }
        fireWorks.transform.localRotation = Quaternion.Euler(new Vector3(90, 0, 0));
        fireWorks.SetActive(true);
        SoundController.Instance.PlaySoundEffect(2078u);
    }

    /// <summary>
    /// After 5 s, frees the pad. For the local firer only, it destroys the pad's first child, taken
    /// as the spawned firework, and shows the rewards. It then restores the shared firer's
    /// appearance.
    /// </summary>
    IEnumerator ResetYanHuoStatus(int idx,ShopUnzippedInfo rewards,int usn)
    {
        yield return new WaitForSeconds(5.0f);
        yanhuoStatus[idx] = false;
        if (usn == RoleManager.Instance.SelfData.ID)
        {
            Transform fwTs = yanhuo[idx].transform.GetChild(0);
          
            if (fwTs != null)
            {
                GameObject.Destroy(fwTs.gameObject);
            }
            Helper.ShowReard(rewards);
        }

        if (_yanHuoPlayer == null) yield break;
        if (_yanHuoPlayer.Data.CanFly() && Room.CurrentRoom.IsPlayerFly(usn))
        {
            _yanHuoPlayer.PlayAnimation("fly", true, 0f, 1f);
        }
        // _yanHuoPlayer is shared by all pads. Two fires within 5 s make the first reset act on
        // the second firer and then clear the field; the second reset then stops above.
        _yanHuoPlayer.ChangePart(_match.Site, 0);
        if (_preBaoZuoId != 0)
        {
            _yanHuoPlayer.Data.BaozuoID = _preBaoZuoId;
            _yanHuoPlayer.ShowBaozuo();
        }
        if (_preQiChongId != 0)
        {
            _yanHuoPlayer.Data.MountID = _preQiChongId;
            _yanHuoPlayer.ShowMount();
        }
        if (_preHandTake != null)
        {
            _yanHuoPlayer.ChangePart(_preHandTake.Site, _preHandTake.ID);
        }
        _yanHuoPlayer = null;
        _preQiChongId = 0;
        _preBaoZuoId = 0;
    }

    /// <summary>
    /// Firer currently being animated; null when no fire sequence is pending.
    /// </summary>
    Role _yanHuoPlayer;
    /// <summary>
    /// A mount change during a fire sequence updates the parked id and shows it at once, so the 5 s
    /// reset restores the new mount, or none when isMount is false. pars[1] must be a boxed int
    /// when isMount is true.
    /// </summary>
    private void OnRefreshYanHuaZuoJi(object[] pars)
    {
        if (_yanHuoPlayer == null) return;
        bool isMount = (bool)pars[0];
        //变回原样
        if (!isMount)
        {
            _preQiChongId = 0;
            _yanHuoPlayer.Data.MountID = 0;
            _yanHuoPlayer.ShowMount();
        }
        else
        {
            int zuojiId = (int)pars[1];
            _preQiChongId = zuojiId;
            _yanHuoPlayer.Data.MountID = zuojiId;
            _yanHuoPlayer.ShowMount();
        }
    }
    #endregion
}
