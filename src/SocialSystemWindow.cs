/*
 * Drives a tabbed social list (nearby players, friends, recent contacts, blocked users, search
 * results, fans, invitees) with a detail board and user menu for the selected entry. OnInit
 * registers network and message handlers and OnDestroy removes them; OnOpen builds the widgets,
 * restores the last tab and requests friend and recent-status data. Most list replies pull a fresh
 * list through GetShowingList into m_ShowPlayer and call UpdateUI. While the info overlay is up
 * (m_ShowInfo), those replies are skipped or only flag m_Changed for a rebuild later. UpdateUI
 * rebinds the recycled Element rows of tableScrollView and, when m_NeedRepos is set, selects the
 * first row; UpdateLeftUI then syncs the board and menu. Fans, invitees and nearby players come
 * from AdditiveMediaBag sources that send page requests when the list reaches its bottom.
 */
using UnityEngine;
using TableView;
using System.Collections.Generic;
using ProtoBuf;
using System.IO;
using System;
using BELROREN;

/// <summary>
/// 社交UI
/// </summary>
public class SocialSystemWindow : UIWindow, ChatInfo.ChatWindowUpdate
{
    //顶部控制栏
    private UIToggle m_ToggleNearby;       //附近排行榜
    private UIToggle m_ToggleFriend;       //好友排行榜
    private UIToggle m_ToggleRecent;       //最近联系人
    private UIToggle m_ToggleShield;       //黑名单
    private UIToggle m_ToggleSearch;       //搜索列表
    private UIToggle m_ToggleFan;		   //粉丝
    private UIToggle m_ToggleInvite;       //消息
    //顶部搜索框
    private UIInput m_searchname;
    private UIButton m_cancelsearch;
    //右侧筛选按钮
    private UIButton m_searchuser;
    private UIButton m_changecityuser;
    //左侧No city:
    private GameObject m_NoCity;
    private UIButton m_SelectCity;
    //粉丝数
    private UILabel m_FansNum;
    //界面内部属性
    private FriendInfo curSelectFriendInfo = null;            //当前选中的对象
    /// <summary>
    /// Rows currently bound to the scroll table; Element.update indexes into it by slot. For the
    /// nearby, fans and invite tabs this is the bag's own data list, or a five-entry batch cut from
    /// it, not a copy.
    /// </summary>
    private List<FriendInfo> m_ShowPlayer;    //显示的用户
    /// <summary>
    /// Detail data by user serial number, filled by onUserInfoRes. UpdateLeftUI only requests
    /// details for selected users missing here, and entries stay for the life of the window.
    /// </summary>
    private Dictionary<int, RoleData> m_roleData = new Dictionary<int, RoleData>();    //一个用户相关的用户数据,所有的用户显示都依赖这个东西
    //附近玩家相关
    private int m_ShowNearByBatch = 1;	//显示的附近玩家的次数
    /// <summary>
    /// Tab seen at the last switch; setting it to 0 forces OnSwicthToggle to reload the list even
    /// when the tab has not changed.
    /// </summary>
    private int m_LastType = 0;
    private int m_CurType = SocialSystemMenu.samecity;     //当前TAB
    /// <summary>
    /// When set, the next UpdateUI selects the first row and leaves the scroll position at its
    /// default. On the nearby tab it also trims the list to the first five entries in sort order.
    /// </summary>
    private bool m_NeedRepos = false;	//当前无位置是否需要默认选中

    private bool triggeredGuide = false;
    private bool triggeredGuide2 = false;
    private EffectWindow effWindow;

    /// <summary>
    /// Hidden together with m_BottomRight while the info overlay is shown (OnShowInfo).
    /// </summary>
    private GameObject m_TopLeft;
    private GameObject m_BottomRight;
    /// <summary>
    /// True while the info overlay is up; the list handlers skip their work then.
    /// </summary>
    private bool m_ShowInfo;
    /// <summary>
    /// Set by add and remove replies that arrive while m_ShowInfo is true, so the list is rebuilt
    /// once the overlay closes.
    /// </summary>
    private bool m_Changed;
    /// <summary>
    /// Holds callbacks attached through ChatWindowUpdate; ticked from OnUpdate and destroyed in
    /// OnClose.
    /// </summary>
    private ChatInfo.UpdateHelp updateHelp;
    private TableScrollView<Element> tableScrollView;
    /// <summary>
    /// Paged sources for the fans, nearby and invite tabs. Each is built in OnOpen with the method
    /// that sends one page request.
    /// </summary>
    private AdditiveMediaBag<FriendInfo> fansInfos;
    private AdditiveMediaBag<FriendInfo> nearbyInfos;
    private AdditiveMediaBag<FriendInfo> inviteInfos;
    private SocialItem lastSelect;

    public SocialSystemWindow()
    {
    }

    /// <summary>
    /// Every handler registered here has a matching Unregister in OnDestroy; keep the two lists in
    /// step when adding or removing one.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_LIST, onFriendListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_NEARBY_LIST, onNearByListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACK_LIST, onBlackFriendListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_ADD, onAddBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_DEL, onDelBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_SEARCH_USER, onSearchUserRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_POSITION, onPositionRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FAN_INFO, onFansRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_MODIFY_USER, onModifyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_LIST, onInvitesRes);
		Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_SOCIAL, MsgAction.MA_Fans, new ClinetMessage(setFansNum));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, new ClinetMessage(OnShowInfo));
        // PositionUpdate redraws status and distance on the rows already built whenever the
        // manager reports a position refresh.
        SocialSystemMgr.Ins.AddPositionRefrashHandle(PositionUpdate);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_LIST, onFriendListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_NEARBY_LIST, onNearByListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACK_LIST, onBlackFriendListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_ADD, onAddBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_DEL, onDelBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_SEARCH_USER, onSearchUserRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_POSITION, onPositionRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FAN_INFO, onFansRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_MODIFY_USER, onModifyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_LIST, onInvitesRes);
		// Unregister is given a fresh delegate over the same method and instance; C# delegates
		// with the same target and method compare equal.
		Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_SOCIAL, MsgAction.MA_Fans, new ClinetMessage(setFansNum));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, new ClinetMessage(OnShowInfo));
        SocialSystemMgr.Ins.DelPositionRefrashHandle(PositionUpdate);
        Singleton<LocalTextureCache>.Instance.CleanAllImage();
    }

    protected override void OnOpen(params object[] pars)
    {
        m_TopLeft = GetChild("Mask/TopLeft");
        m_BottomRight = GetChild("Mask/BottomRight");

        // Recreated on every open, so paging state from an earlier visit is discarded.
        fansInfos = new AdditiveMediaBag<FriendInfo>(SendFansMsg, null);
        nearbyInfos = new AdditiveMediaBag<FriendInfo>(SocialSystemMgr.Ins.SendNearByListReq, null);
        inviteInfos = new AdditiveMediaBag<FriendInfo>(SendInviteMsg, null);

        updateHelp = new ChatInfo.UpdateHelp();
        //控制顶部TAB标签按钮
        m_ToggleNearby = GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleNearby");
        m_ToggleFriend = GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleFriend");
        m_ToggleRecent = GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleRecent");
        m_ToggleShield = GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleShield");
        m_ToggleSearch = GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleSearch");
        m_ToggleFan = GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleFan");
        m_ToggleInvite = GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleInvite");

        // The table recycles instances of the SocialSystemfriendItem template as Element rows.
        tableScrollView = new TableScrollView<Element>(GetChildComponent<UIScrollView>("Mask/BottomRight/Board/DragablePanel"), 
            GetChildComponent<UIWidget> ("Mask/BottomRight/Board/DragablePanel/Container"), 
            GetChildComponent<UIWidget> ("Mask/BottomRight/Board/DragablePanel/Container/SocialSystemfriendItem"), this);
        tableScrollView.setProgressBar(GetChildComponent<UIScrollBar>("Mask/BottomRight/Scroll Bar"));
        // Reaching the bottom of the list calls BoardEnterBottom, which may request more data for
        // the paged tabs.
        tableScrollView.enterbottomdownEvent = BoardEnterBottom;
		// All seven toggles share one handler, which works out the active tab from their values.
		EventDelegate.Add(m_ToggleNearby.onChange, OnSwicthToggle);
		EventDelegate.Add(m_ToggleFriend.onChange, OnSwicthToggle);
		EventDelegate.Add(m_ToggleRecent.onChange, OnSwicthToggle);
		EventDelegate.Add(m_ToggleShield.onChange, OnSwicthToggle);
		EventDelegate.Add(m_ToggleSearch.onChange, OnSwicthToggle);
		EventDelegate.Add(m_ToggleFan.onChange, OnSwicthToggle);
        EventDelegate.Add(m_ToggleInvite.onChange, OnSwicthToggle);
        
        UIEventListener.Get(GetChild("Mask/TopLeft/ButtonBack")).onClick = OnButtonBack;

        //控制搜索框
        m_searchname = GetChildComponent<UIInput>("Mask/BottomRight/Bottom/InputUserId");
        EventDelegate.Add(m_searchname.onChange, OnSearchNameChange);
        m_cancelsearch = GetChildComponent<UIButton>("Mask/BottomRight/Bottom/Button");
        EventDelegate.Add(m_cancelsearch.onClick, OnCancelSearchClick);
        m_searchuser = GetChildComponent<UIButton>("Mask/BottomRight/Bottom/BtnSearch");
        EventDelegate.Add(m_searchuser.onClick, OnSearchUserClick);
        m_changecityuser = GetChildComponent<UIButton>("Mask/BottomRight/Bottom/BtnChangeCityUser");
        EventDelegate.Add(m_changecityuser.onClick, OnChangeCityUserClick);
        UILabel ml = GetChildComponent<UILabel>("Mask/BottomRight/Bottom/LabelMyId");
        // Shows the player's own numeric ID, the same kind of value the search box takes.
        ml.text = string.Empty + RoleManager.Instance.SelfData.ID;
        m_NoCity = GetChild("Mask/BottomRight/Board/NoCity");
        m_SelectCity = GetChildComponent<UIButton>("Mask/BottomRight/Board/NoCity/ButtonCity");
        EventDelegate.Add(m_SelectCity.onClick, OnSelectCityClick);
        m_FansNum = GetChildComponent<UILabel>("Mask/BottomRight/LabelFans");
        // The text stays empty until a fan-count message reaches setFansNum.
        m_FansNum.gameObject.SetActive(true);
        m_FansNum.text = string.Empty;

        // Zeroing m_LastType makes the first OnSwicthToggle treat the restored tab as a change and
        // load its list.
        m_LastType = 0;
        // Tab saved by OnClose on the previous visit.
        m_CurType = SocialSystemMgr.Ins.PreOpenType;
        m_NeedRepos = false;

        TopUI.Instance.Show(TopName.Riches);
        //定位按钮
        if (m_CurType == SocialSystemMenu.samecity)
        {
            m_ToggleNearby.value = true;
        }
        else if (m_CurType == SocialSystemMenu.friend)
        {
            m_ToggleFriend.value = true;
        }
        else if (m_CurType == SocialSystemMenu.record)
        {
            m_ToggleRecent.value = true;
        }
        else if (m_CurType == SocialSystemMenu.shield)
        {
            m_ToggleShield.value = true;
        }
        else if (m_CurType == SocialSystemMenu.fans)
        {
            m_ToggleFan.value = true;
        }
        else if (m_CurType == SocialSystemMenu.invitees)
        {
            m_ToggleInvite.value = true;
        }
        else
        {
            m_ToggleNearby.value = true;
            //默认到附近的人
        }

        #region 请求列表数据
        //发送请求最新的好友和随机推荐列表
        SocialSystemMgr.Ins.SendFriendListReq();
        SocialSystemMgr.Ins.SendRecentlyUserStatusReq();
		// Opens the companion menu window; OnClose closes it again.
		BELROREN.UIManager.OpenWindow ("SocialSystemMenu", SocialSystemMenu.socialType);

        #endregion
        effWindow = BELROREN.UIManager.GetWindow("EffectWindow") as EffectWindow;
        // Hides the main camera while this window is open; OnClose sends the matching show.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
    }

    protected override void OnClose()
    {
        // Saving m_CurType lets the next OnOpen return to the same tab.
        updateHelp.Destroy();
        SocialSystemMgr.Ins.PreOpenType = m_CurType;
        BELROREN.UIManager.CloseWindow("SocialSystemMenu", true);
        BELROREN.UIManager.CloseWindow("RoleBoardWindow", true);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
    }

    #region 界面刷新处理
    /// <summary>
    /// Rebinds all rows to m_ShowPlayer. Element.update reads the object array back as list, tab
    /// type and click callback, in that order, so both sides must change together. The scroll
    /// progress is restored unless a reposition is pending.
    /// </summary>
    private void UpdateBoard()
    {
        var cp = tableScrollView.GetProgress();
        tableScrollView.setData(m_ShowPlayer.Count, new object[] { m_ShowPlayer, m_CurType, new elementClick(onElementClick) });
        if (!m_NeedRepos)
        {
            tableScrollView.SetProgress(cp);
        }
    }

    /// <summary>
    /// Refreshes status and distance on the rows currently built without rebinding data; used when
    /// positions change.
    /// </summary>
    private void UpdateBoardContent()
    {
        List<Element> showElement = tableScrollView.GetAllElement();
        foreach (var v in showElement)
        {
            v.uireset();
        }
    }

    private void UpdateUI()
    {
        // A null list means the tab has no data source (the GetShowingList default), so nothing is
        // drawn.
        if (m_ShowPlayer == null)
        {
            return;
        }
        UpdateBoard();//刷新列表
        if (m_NeedRepos)
        {
            // Reposition: reset the shared selection to slot 0 and select the first entry, or
            // nothing when the list is empty.
            m_NeedRepos = false;
            Element.selslot = 0;
            if (m_ShowPlayer.Count > 0)
            {
                if (m_CurType == SocialSystemMenu.samecity)
                {
                    //附近玩家选中距离最近的那个
                    FriendInfoSort(nearbyInfos.data);
                    if (nearbyInfos.data.Count != 0)
                    {
                        m_ShowPlayer = new List<FriendInfo>();
                        // Caps the page at five entries, the same batch size OnChangeCityUserClick
                        // steps through.
                        int count = nearbyInfos.data.Count < 5 ? nearbyInfos.data.Count : 5;
                        for (int i = 0; i < count; ++i)
                        {
                            m_ShowPlayer.Add(nearbyInfos.data[i]);
                        }
                    }
                }
                curSelectFriendInfo = m_ShowPlayer[0];
                // A second rebind draws the trimmed list and the new selection.
                UpdateBoard();//选中后主动刷新一次
                Element selectblock = tableScrollView.GetCellBySlot(0);
            }
            else
            {
                curSelectFriendInfo = null;
            }
        }

        // Runs whenever the list is not null, so the detail side follows the current selection
        // even without a reposition.
        UpdateLeftUI();
    }
    /// <summary>
    /// Paging trigger from the bottom of the scroll view. Fans and invitees ask their bag to send a
    /// request each time. Nearby only fetches when the player has a city and nothing is loaded yet.
    /// </summary>
    private void BoardEnterBottom()
    {
        if (m_CurType == SocialSystemMenu.fans)
        {
            fansInfos.SendMsg();//拉粉丝列表
        }
        else if (m_CurType == SocialSystemMenu.invitees)
        {
            inviteInfos.SendMsg();
        }
        else if (m_CurType == SocialSystemMenu.samecity)
        {
            if (string.IsNullOrEmpty(RoleManager.Instance.SelfData.Address))
            {
                return;
            }
            if (nearbyInfos.data == null || nearbyInfos.data.Count == 0)
            {
                nearbyInfos.SendMsg();
            }
        }
    }

    /// <summary>
    /// Request method for fansInfos: the bag supplies the page number, and the reply arrives in
    /// onFansRes.
    /// </summary>
    private void SendFansMsg(int page)
    {
        CS_PacketFanInfoReq packet = new CS_PacketFanInfoReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_FAN_INFO;
        packet.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    /// <summary>
    /// Request method for inviteInfos; the reply arrives in onInvitesRes.
    /// </summary>
    private void SendInviteMsg(int page)
    {
        CS_PacketInviteMaskListReq packet = new CS_PacketInviteMaskListReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_INVITE_LIST;
        packet.page = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    private void setObVisible(GameObject _ob, bool _show)
    {
        if (_ob.activeSelf != _show)
        {
            _ob.SetActive(_show);
        }
    }

    /// <summary>
    /// Role last handed to RoleBoardWindow; used to skip reopening the board for the same user.
    /// </summary>
    RoleData preRoleData;
    /// <summary>
    /// Shows the detail board for a role. Null closes the board, and the same ID as last time does
    /// nothing. Any other role closes the open board and opens it again with the new role.
    /// </summary>
    private void setAvatar(RoleData _role)
    {
        if (_role == null)
        {
            if (BELROREN.UIManager.GetWindow("RoleBoardWindow")!=null)
            { 
                BELROREN.UIManager.CloseWindow("RoleBoardWindow",true);
            }
            preRoleData = null;
            return;
        }
        if (preRoleData != null && preRoleData.ID == _role.ID)
        {
            return;
        }
        if (BELROREN.UIManager.GetWindow("RoleBoardWindow") != null)
        {
            BELROREN.UIManager.CloseWindow("RoleBoardWindow", true);
        }

        BELROREN.UIManager.OpenWindow("RoleBoardWindow",_role);
        preRoleData = _role;
    }

    /// <summary>
    /// Syncs the detail side with curSelectFriendInfo. Cached detail data is shown at once.
    /// Otherwise the board is closed and SendUserInfoReq asks the server; onUserInfoRes then opens
    /// the board if that user is still selected. The user menu is told the tab group: nearby passes
    /// samecity, and every other tab passes socialType.
    /// </summary>
    private void UpdateLeftUI()
    {
        //角色选中时UI刷新
        if (curSelectFriendInfo != null)
        {
            RoleData unitdata = null;
            if (m_roleData.TryGetValue(curSelectFriendInfo.usersn, out unitdata))
            {
                //有就取
                setAvatar(unitdata);
            }
            else
            {
                //没取到，取不到正常，如果有的话已经被加进表中了
                setAvatar(null);

                SendUserInfoReq(curSelectFriendInfo.usersn);
            }
            if (m_CurType == SocialSystemMenu.samecity)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.samecity, curSelectFriendInfo.usersn, curSelectFriendInfo.name);
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.socialType, curSelectFriendInfo.usersn, curSelectFriendInfo.name);
            }
        }
        else
        {
            // With no selection, a dispatch without arguments goes to the user menu and the board
            // is closed.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu);

            setAvatar(null);
            //没有人就显示空的信息
        }
    }

    /// <summary>
    /// If more than one toggle reads true, the later check wins. The handler can fire more than
    /// once per switch, and the m_LastType comparison keeps the reload to one.
    /// </summary>
    private void OnSwicthToggle()//列表方式修改，输入用户名查询UI刷新
    {
        //列表方式修改，输入用户名查询UI刷新
        if (m_ToggleNearby.value) { m_CurType = SocialSystemMenu.samecity; }
        if (m_ToggleFriend.value) { m_CurType = SocialSystemMenu.friend; }
        if (m_ToggleRecent.value) { m_CurType = SocialSystemMenu.record; }
        if (m_ToggleShield.value) { m_CurType = SocialSystemMenu.shield; }
        if (m_ToggleSearch.value) { m_CurType = SocialSystemMenu.search; }
        if (m_ToggleFan.value) { m_CurType = SocialSystemMenu.fans; }
        if (m_ToggleInvite.value) { m_CurType = SocialSystemMenu.invitees; }
        if (m_CurType == SocialSystemMenu.samecity)
        {
            // Nearby shows the change-batch button; the other tabs show the search box and search
            // button instead.
            ShowChangeOrSearchBt(true);
            //更改同城或者随机刷新操作方式
        }
        else
        {
            ShowChangeOrSearchBt(false);
        }
        if (m_CurType != m_LastType)
        {
            m_NeedRepos = true;

            m_LastType = m_CurType;
            // All three bags are reset on any tab change, so paged data is not carried from one
            // tab to the next.
            fansInfos.reset();
            nearbyInfos.reset();
            inviteInfos.reset();
            m_ShowPlayer = GetShowingList(m_CurType);
            UpdateUI();
            // Without a city, the nearby tab shows the NoCity prompt over the list.
            if (m_CurType == SocialSystemMenu.samecity && string.IsNullOrEmpty(RoleManager.Instance.SelfData.Address))
            {
                m_NoCity.SetActive(true);
            }
            else
            {
                m_NoCity.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Returns the list for a tab. Paged tabs return the bag's own data list, unsorted here. The
    /// manager-backed tabs get a new list copied from SocialSystemMgr and sorted, so sorting does
    /// not reorder the manager's lists. Unknown types return null.
    /// </summary>
    private List<FriendInfo> GetShowingList(int type)
    {
        List<FriendInfo> result = new List<FriendInfo>();
        switch (type)
        {
            case SocialSystemMenu.samecity:
                return nearbyInfos.data;
            case SocialSystemMenu.friend:
                result.AddRange(SocialSystemMgr.Ins.FriendList);
                break;
            case SocialSystemMenu.record:
                result.AddRange(SocialSystemMgr.Ins.RecentlyList);
                break;
            case SocialSystemMenu.shield:
                result.AddRange(SocialSystemMgr.Ins.BlackList);
                break;
            case SocialSystemMenu.search:
                result.AddRange(SocialSystemMgr.Ins.SearchList);
                break;
            case SocialSystemMenu.fans:
                return fansInfos.data;
            case SocialSystemMenu.invitees:
                return inviteInfos.data;
            default:
                return null;
        }
        FriendInfoSort(result);
        return result;
    }
    /// <summary>
    /// Sorts in place and returns the same list, or null for a null or empty list. Online users
    /// (any status but offline) come first by distance. Offline users follow: the LoversTreeMgr
    /// partner first, then offline friends by distance, then the rest by distance.
    /// </summary>
    private List<FriendInfo> FriendInfoSort(List<FriendInfo> infos)
    {
        if (infos == null || infos.Count == 0)
        {
            return null;
        }
        // Distance from the player's position. An entry with xpos 0 counts as unlocated and gets
        // float.MaxValue, so it sorts after located entries; equal distances put the lower usersn
        // first. Example: a at 300 m and b unlocated gives -1, so a comes first.
        Func<FriendInfo, FriendInfo, int> cmpdistance = delegate(FriendInfo a, FriendInfo b)
        {
            UnityEngine.Vector2 loc = new UnityEngine.Vector2(SocialSystemMgr.Ins.Posx, SocialSystemMgr.Ins.Posy);
            float distancea = float.MaxValue;
            if (a.xpos != 0)
            {
                UnityEngine.Vector2 locint = new UnityEngine.Vector2(a.xpos, a.ypos);
                distancea = (float)SocialSystemMgr.Ins.CalcDistanceByPos(loc, locint);
            }
            float distanceb = float.MaxValue;
            if (b.xpos != 0)
            {
                UnityEngine.Vector2 locint = new UnityEngine.Vector2(b.xpos, b.ypos);
                distanceb = (float)SocialSystemMgr.Ins.CalcDistanceByPos(loc, locint);
            }
            if (distancea < distanceb)
            {
                return -1;
            }
            else if (distancea > distanceb)
            {
                return 1;
            }
            if (a.usersn < b.usersn)
            {
                return -1;
            }
            return 1;
        };
        infos.Sort((a, b) =>
        {
            if (a.status == USER_STATUS.USER_STATUS_OFFLINE && b.status == USER_STATUS.USER_STATUS_OFFLINE)
            {
                if (a.usersn == Singleton<LoversTreeMgr>.Instance.couplesn)
                {
                    return -1;
                }
                else if (b.usersn == Singleton<LoversTreeMgr>.Instance.couplesn)
                {
                    return 1;
                }
                else if (a.isfriend || b.isfriend)
                {
                    if (a.isfriend && b.isfriend)
                    {
                        return cmpdistance(a, b);
                    }
                    else if (a.isfriend)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
                return cmpdistance(a, b);
            }
            if (a.status == USER_STATUS.USER_STATUS_OFFLINE)
            {
                return 1;
            }
            if (b.status == USER_STATUS.USER_STATUS_OFFLINE)
            {
                return -1;
            }
            return cmpdistance(a, b);
        });
        return infos;
    }
    /// <summary>
    /// Row click callback, passed to each row through the setData parameters.
    /// </summary>
    public delegate void elementClick(int slot);

    /// <summary>
    /// slot indexes m_ShowPlayer, and a slot beyond the list is ignored. Rows are recycled, so
    /// every built row's highlight is recomputed against the new slot.
    /// </summary>
    private void onElementClick(int slot)
    {
        Element.selslot = slot;
        if (slot < m_ShowPlayer.Count)
        {
            curSelectFriendInfo = m_ShowPlayer[slot];
            UpdateLeftUI();
            //刷新选中对象
            //动态数组，为了复用，必须刷新
            List<Element> showElement = tableScrollView.GetAllElement();
            foreach (var v in showElement)
            {
                v.setSelect(v.slot == slot);
            }
        }
    }

    private void OnSearchCallback(object obj)
    {
        //老的function废弃
        string str = (string)obj;
    }
    private void OnButtonBack(GameObject go)
    {
        // Closes the detail board before returning to the previous window.
        BELROREN.UIManager.CloseWindow("RoleBoardWindow", true);
        BELROREN.UIManager.ReturnOpenWindow();
    }
    private void OnGridReposFinish()
    {

    }

    private void OnDragFinish()
    {

    }

    void setFansNum(object[] _args)
    {
        // Fills format text 4134 with the manager's myGod and myFans counts.
        m_FansNum.text = string.Format(Helper.GetLanguage(4134), SocialSystemMgr.Ins.myGod, SocialSystemMgr.Ins.myFans);
    }

    /// <summary>
    /// Asks for the full details of one user; onUserInfoRes caches the reply in m_roleData.
    /// </summary>
    public void SendUserInfoReq(int _id)
    {
        CS_PacketUserinfoDetailReq packet = new CS_PacketUserinfoDetailReq();
        packet.id1 = PacketID.GAME_PROTOCOL;
        packet.id2 = PacketID2.GAME_USERINFO_DETAIL;
        packet.targetsn = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    /// <summary>
    /// The packet body is not read here; the list comes from SocialSystemMgr through
    /// GetShowingList, and only the friend tab rebuilds.
    /// </summary>
    private void onFriendListRes(MemoryStream ms)
    {
        if (m_ShowInfo)
        {
            return;
        }
        ms.Position = 0;

        if (m_CurType == SocialSystemMenu.friend)
        {
            m_NeedRepos = true;

            m_ShowPlayer = GetShowingList(m_CurType);
            UpdateUI();
        }
    }

    private void onNearByListRes(MemoryStream ms)
    {
        // Nearby replies are handled even while the info overlay is shown. FindIndex runs again
        // after each removal, so every entry for the player's own ID is dropped.
        CS_PacketNearbyListRes packet = Serializer.Deserialize<CS_PacketNearbyListRes>(ms);
        if (Helper.CheckServerErrorCode(packet.res))
        {
            int index = -1;
            while ((index = packet.info.FindIndex(a=>a.usersn == RoleManager.Instance.SelfData.ID)) != -1)
            { 
                packet.info.RemoveAt(index);
            }

            // Only a first-page reply is handed to nearbyInfos.
            if (packet.pageNo == 1)
            {
                nearbyInfos.NewPageReach(packet.info, packet.pageNo);
            }
                //UI刷新
            if (m_CurType == SocialSystemMenu.samecity)
            {
                // Repositions only when nothing is selected, so a reply does not override an
                // existing selection.
                if (curSelectFriendInfo == null)
                {
                    m_NeedRepos = true;
                }
                UpdateUI();
            }
        }
    }

    private void onBlackFriendListRes(MemoryStream ms)
    {
        if (m_ShowInfo)
        {
            return;
        }
        ms.Position = 0;
        if (m_CurType == SocialSystemMenu.shield)
        {
			m_NeedRepos = true;
            m_ShowPlayer = GetShowingList(this.m_CurType);
            UpdateUI();
        }
    }

    /// <summary>
    /// Every detail reply is cached, whoever requested it. The board only changes when the reply
    /// matches the current selection, so a late reply for an earlier selection is only stored.
    /// </summary>
    private void onUserInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketUserinfoDetailRes packet = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
        RoleData unitdata = new RoleData();
        unitdata.UpdateUserInfoDetail(packet);
        m_roleData[unitdata.ID] = unitdata;
        if (curSelectFriendInfo != null && unitdata.ID == curSelectFriendInfo.usersn)
        {
            setAvatar(unitdata);
        }
    }

    private void onAddFriendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFriendAddRes packet = Serializer.Deserialize<CS_PacketFriendAddRes>(ms);
        // An already-friend reply counts as success, so the view refreshes either way. On the fans
        // tab the rows are only redrawn, because Element.update reads friendship from
        // SocialSystemMgr.IsFriend.
        if (packet.res == ret_error_code.ERROR_NONE || packet.res == ret_error_code.ERROR_SOCIAL_FRIEND_ALREADY)
        {
            if (m_ShowInfo)
            {
                m_Changed = true;
                return;
            }
            if (m_CurType == SocialSystemMenu.friend)
            {
                //刷新列表
				m_NeedRepos = true;
                m_ShowPlayer = GetShowingList(this.m_CurType);
                UpdateUI();
            }
            else if (m_CurType == SocialSystemMenu.fans)
            {
                UpdateUI();
            }
            else
            {
                UpdateLeftUI();//刷新表层
            }
        }
    }

    private void onDelFriendRes(MemoryStream ms)
    {
        ms.Position = 0;
        // Handled like onAddFriendRes, but only for a reply that passes CheckServerErrorCode.
        CS_PacketFriendDelRes packet = Serializer.Deserialize<CS_PacketFriendDelRes>(ms);
        //操作成功取搜一次好友列表
        if (Helper.CheckServerErrorCode(packet.res))
        {
            if (m_ShowInfo)
            {
                m_Changed = true;
                return;
            }
            if (m_CurType == SocialSystemMenu.friend)
            {
                //刷新列表
				m_NeedRepos = true;
                m_ShowPlayer = GetShowingList(this.m_CurType);
                UpdateUI();
            }
            else if (m_CurType == SocialSystemMenu.fans)
            {
                UpdateUI();
            }
            else
            {
                UpdateLeftUI();//刷新表层
            }
        }
    }

    private void onAddBlackListRes(MemoryStream ms)
    {
        if (m_ShowInfo)
        {
            m_Changed = true;
            return;
        }
        ms.Position = 0;
        // Both the shield tab and the friend tab rebuild on this reply; other tabs only refresh
        // the detail side.
        if (m_CurType == SocialSystemMenu.shield || m_CurType == SocialSystemMenu.friend)
        {
            m_NeedRepos = true;
            m_ShowPlayer = GetShowingList(this.m_CurType);
            UpdateUI();
        }
        else
        {
            UpdateLeftUI();
        }
    }

    private void onDelBlackListRes(MemoryStream ms)
    {
        if (m_ShowInfo)
        {
            m_Changed = true;
            return;
        }
        ms.Position = 0;
        // Only the shield tab rebuilds; elsewhere just the detail side and menu refresh.
        if (m_CurType == SocialSystemMenu.shield)
        {
            m_NeedRepos = true;
            m_ShowPlayer = GetShowingList(this.m_CurType);
            UpdateUI();
        }
        else
        {
            UpdateLeftUI();
        }
    }

    private void onSearchUserRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketSearchUserRes packet = Serializer.Deserialize<CS_PacketSearchUserRes>(ms);
        // A successful search switches to the search tab, whose list comes from
        // SocialSystemMgr.SearchList. m_LastType is zeroed so OnSwicthToggle reloads even when
        // that tab was already active.
        if (Helper.CheckServerErrorCode(packet.res))
        {
            m_ToggleSearch.value = true;
            m_LastType = 0;
            OnSwicthToggle();
        }
    }

    private void onPositionRes(MemoryStream ms)
    {
        ms.Position = 0;
    }

    private void PositionUpdate()
    {
        UpdateBoardContent();
    }

    private void onUserStatusGetRes(MemoryStream ms)
    {
        if (m_ShowInfo)
        {
            return;
        }

        ms.Position = 0;
        // Rebuilds the active tab without repositioning, so the scroll position is restored and
        // the current selection is kept.
        m_ShowPlayer = GetShowingList(m_CurType);

        //刷新UI
        UpdateUI();
    }

    private void StatusUpdate()
    {
        UpdateBoardContent();
    }

    private void OnSearchNameChange()
    {
        // The clear button is shown only while the box holds text.
        string name = m_searchname.value;
        if (string.IsNullOrEmpty(name))
        {
            m_cancelsearch.gameObject.SetActive(false);
        }
        else
        {
            m_cancelsearch.gameObject.SetActive(true);
        }
    }
    void OnCancelSearchClick()
    {
        // Clearing the search also returns to the nearby tab.
        m_searchname.value = string.Empty;
        m_cancelsearch.gameObject.SetActive(false);
        m_ToggleNearby.value = true;
        OnSwicthToggle();
    }
    void OnSearchUserClick()
    {
        // Search is by numeric user ID. An empty box or 0 is ignored, and the player's own ID
        // shows a tip instead of sending a request.
        string name = m_searchname.value;
        if (string.IsNullOrEmpty(name))
        {
            return;
        }
        int id = Convert.ToInt32(name);
        if (id == 0)
        {
            return;
        }
        if (id == RoleManager.Instance.SelfData.ID)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4060), 0.5f, null);
            return;
        }
        SocialSystemMgr.Ins.SendSearchUserReq(id);
    }
    /// <summary>
    /// Shows the next batch of five nearby users. Nothing changes with five or fewer entries, or
    /// with exactly five online. number counts online entries over the whole list, and the indexing
    /// treats the first number entries as the online ones, the order FriendInfoSort gives. The
    /// counter is bumped before those checks.
    /// </summary>
    void OnChangeCityUserClick()
    {
        bool isLast = false;
        m_ShowNearByBatch++;
        int count = nearbyInfos.data.Count;
        if (count <= 5)
        {
            return;
        }
        int number = 0;
        for (int i = 0; i < count; i++)
        {
            if (nearbyInfos.data[i].status != USER_STATUS.USER_STATUS_OFFLINE)
            {
                number++;
            }
        }
        if (number == 5)
        {
            return;
        }
        // Fewer than five online: each batch shows every online user, then fills the remaining 5 -
        // number slots from the offline part, wrapping past the end back to index number. Example:
        // count 12, number 3. Batch 2 adds indexes 5 and 6, and batch 3 adds 7 and 8. Batch 5 adds
        // 11, which ends the cycle, and 12 wraps to index 3.
        if (number < 5)
        {
            m_ShowPlayer = new List<FriendInfo>();
            for (int i = 0; i < number; i++)
            {
                m_ShowPlayer.Add(nearbyInfos.data[i]);
            }
            for (int i = number + (m_ShowNearByBatch - 1) * (5 - number); i < number + (m_ShowNearByBatch - 1) * (5 - number) + (5 - number); i++)
            {
                if (i >= count - 1)
                {
                    isLast = true;
                }
                if (i < count)
                {
                    m_ShowPlayer.Add(nearbyInfos.data[i]);
                }
                else
                {
                    m_ShowPlayer.Add(nearbyInfos.data[i - count + number]);
                }
            }
        }
        else
        {
            // Five or more online: batches step through the list five at a time, and indexes at or
            // past number wrap back to the start. Example: count 12, number 8. Batch 2 shows 5, 6,
            // 7, 0, 1. Batch 3 shows 2 to 6 and ends the cycle because i reached 11.
            m_ShowPlayer = new List<FriendInfo>();
            for (int i = 5 * (m_ShowNearByBatch - 1); i < 5 * m_ShowNearByBatch; i++)
            {
                if (i >= count - 1)
                {
                    isLast = true;
                }
                if (i < number)
                {
                    m_ShowPlayer.Add(nearbyInfos.data[i]);
                }
                else
                {
                    m_ShowPlayer.Add(nearbyInfos.data[i - number]);
                }
            }
        }
        m_ShowNearByBatch = isLast ? 0 : m_ShowNearByBatch;
        // Setting the selection directly, instead of raising m_NeedRepos, keeps UpdateUI from
        // replacing this batch with the first five.
        curSelectFriendInfo = m_ShowPlayer[0];
		Element.selslot = 0;
        UpdateUI();
    }
    void ShowChangeOrSearchBt(bool isShow)
    {
        m_changecityuser.gameObject.SetActive(isShow);
        m_searchuser.gameObject.SetActive(!isShow);
        m_searchname.gameObject.SetActive(!isShow);
    }
    void OnSelectCityClick()
    {
        // The picker receives the current address and reports the choice to OnSelectCity.
        BELROREN.UIManager.OpenWindow("SelectCityWindow", new MethodCallback2(OnSelectCity), RoleManager.Instance.SelfData.Address);
    }
    void OnSelectCity(object obj)
    {
        // Stores the city locally, sends it to the server, then resets nearbyInfos and requests
        // nearby players for the new city.
        RoleManager.Instance.SelfData.Address = (string)obj;
        OnSendModifyReq();
        m_NoCity.SetActive(false);
        nearbyInfos.reset();
        nearbyInfos.SendMsg();
    }
    private void OnSendModifyReq()
    {
        // Sends the whole profile with its current values, so location is the only field changed
        // by this call.
        CS_PacketModifyUserReq packet = new CS_PacketModifyUserReq();
        packet.id1 = PacketID.GAME_PROTOCOL;
        packet.id2 = PacketID2.GAME_MODIFY_USER;
        packet.icon = RoleManager.Instance.SelfData.HeadIcon;
        // Birthday is sent as whole days since the Unix epoch; the int cast truncates toward zero.
        packet.birthday = (int)(RoleManager.Instance.SelfData.Birth - new DateTime(1970, 1, 1)).TotalDays;
        packet.constellation = RoleManager.Instance.SelfData.Constell;
        packet.location = RoleManager.Instance.SelfData.Address;
        packet.sign = RoleManager.Instance.SelfData.Sign;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    private void OnRoleDrag(GameObject _ob, UnityEngine.Vector2 _delay)
    {
    }

    private void onModifyRes(MemoryStream ms)
    {
        // Shows a tip when the profile change sent by OnSendModifyReq succeeds.
        CS_PacketModifyUserRes res = Serializer.Deserialize<CS_PacketModifyUserRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9114), 0.5f, null);
        }
    }

    private void onItemSendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemSendPresentRes packet = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);

        // Only a fully successful gift reply plays the present effect, in the EffectWindow looked
        // up during OnOpen.
        if (packet.res == ret_error_code.ERROR_NONE)    // 成功
        {
            //entire effects of sending items
            ItemDataManager.Instance.showNormalPresentEff(packet.itemcode, packet.itemcnt, effWindow);

        }
    }

    private void onFansRes(MemoryStream ms)
	{
        if (m_ShowInfo)
        {
            return;
        }
		// Each reply page is handed to fansInfos; the rows only redraw while the fans tab is
		// active.
		CS_PacketFanInfoRes packet = Serializer.Deserialize<CS_PacketFanInfoRes>(ms);
		if(Helper.CheckServerErrorCode(packet.res))
		{
			fansInfos.NewPageReach(packet.info, packet.pageNo);
            if (m_CurType == SocialSystemMenu.fans)
            {
                if (curSelectFriendInfo == null)
                {
                    m_NeedRepos = true;
                }
                UpdateUI();
            }
		}
	}

    private void onInvitesRes(MemoryStream ms)
    {
        if (m_ShowInfo)
        {
            return;
        }
        // Reply pages go to inviteInfos; the rows only redraw while the invite tab is active.
        CS_PacketInviteMaskListRes packet = Serializer.Deserialize<CS_PacketInviteMaskListRes>(ms);
        inviteInfos.NewPageReach(packet.userinfo, packet.page);
        if (m_CurType == SocialSystemMenu.invitees)
        {
            if (curSelectFriendInfo == null)
            {
                m_NeedRepos = true;
            }
            UpdateUI();
        }
    }

    /// <summary>
    /// pars[0] is true when the info overlay opens, and the list UI is hidden while it is up. On
    /// closing, changes flagged in m_Changed rebuild the active tab with a reposition.
    /// </summary>
    private void OnShowInfo(object[] pars)
    {
        bool show = (bool)pars[0];
        m_TopLeft.SetActive(!show);
        m_BottomRight.SetActive(!show);
        m_ShowInfo = show;
        if (!show && m_Changed)
        {
            m_Changed = false;
            m_NeedRepos = true;
            m_ShowPlayer = GetShowingList(m_CurType);
            UpdateUI();
        }
    }
    #endregion

    protected override bool OnUpdate(float time)
    {
        // Tick for the callbacks attached through ChatWindowUpdate; the result comes from
        // updateHelp.
        return updateHelp.OnUpdate(time);
    }

    void ChatInfo.ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);
        // StartUpdate runs after attaching, so OnUpdate is called for the new callback.
        StartUpdate();
    }

    void ChatInfo.ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }

    /// <summary>
    /// One recycled row. The table reuses instances across slots, so update sets every shown field
    /// from the bound FriendInfo, and reset clears the head texture and counters.
    /// </summary>
    class Element : ElementBase
    {
        /// <summary>
        /// Selected slot shared by all rows. Clicks set it and a reposition resets it to 0; each
        /// row highlights itself when its slot matches.
        /// </summary>
        public static int selslot = 0;
        private elementClick _elementClick;
        private UITexture m_Icon;				//头像
        private UILabel m_LabelName;           //昵称
        private UILabel m_LabelLevel;				//等级
        private UISprite m_offlineicon;
        private UISprite m_onlineicon;
        private UISprite m_gameicon;
        private UILabel m_distanceLabel;     //距离标签
        private UILabel m_lightLabel;
        private GameObject m_bg1Sprite;       //背景1
        private GameObject m_bg2Sprite;       //背景2
        private UISprite m_vipSprite;
        private UISprite m_genderIcon;
        private UILabel m_fanstype;

        //缓存的
        //直接存储实体
        FriendInfo mFriendInfo = null;
        Color normalColor;
        Color lightColor;
        private UITable table;

        private GameObject video;
        private UILabel videonum;
        private GameObject pic;
        private UILabel picnum;

        private int curType;

        public Element()
        {

        }

        /// <summary>
        /// Looks up the child widgets by name once per row object; the names must match the item
        /// template.
        /// </summary>
        public override void setObject(UnityEngine.GameObject o)
        {
            base.setObject(o);
            m_Icon = Helper.GetGo(root, "IconHead").GetComponent<UITexture>();
            m_LabelName = Helper.GetGo(root, "LabelName").GetComponent<UILabel>();
            m_LabelLevel = Helper.GetGo(root, "Label_dengji").GetComponent<UILabel>();
            m_offlineicon = Helper.GetGo(root, "SpriteStateOff").GetComponent<UISprite>();
            m_onlineicon = Helper.GetGo(root, "SpriteStateOn").GetComponent<UISprite>();
            m_gameicon = Helper.GetGo(root, "SpriteStateGame").GetComponent<UISprite>();
            m_distanceLabel = Helper.GetGo(root, "LabelDistance").GetComponent<UILabel>();
            m_lightLabel = Helper.GetGo(root, "LabelLight").GetComponent<UILabel>();
            m_bg1Sprite = Helper.GetGo(root, "SpriteBg1");
            m_bg2Sprite = Helper.GetGo(root, "SpriteBg2");
            m_vipSprite = Helper.GetGo(root, "SpriteVip").GetComponent<UISprite>();
            m_genderIcon = Helper.GetGo(root, "SpriteIconBg").GetComponent<UISprite>();

            m_fanstype = Helper.GetGo(root, "LabelFanType").GetComponent<UILabel>();

            //拿到普通色和特殊色
            normalColor = m_lightLabel.color;
            lightColor = m_LabelName.color;

            table = Helper.GetGo(root, "Table").GetComponent<UITable>();
            video = Helper.GetGo(table.gameObject, "video");
            videonum = Helper.GetGo(video.gameObject, "num").GetComponent<UILabel>();
            pic = Helper.GetGo(table.gameObject, "pic");
            picnum = Helper.GetGo(pic.gameObject, "num").GetComponent<UILabel>();
            //属性
            UIEventListener.Get(m_Icon.gameObject).onClick = OnBgClick;
            // Clicks on the head icon and on the row both select the row.
            UIEventListener.Get(root).onClick = OnBgClick;
            reset();
        }


        //刷新内容&位置
        public override void reset()
        {
            m_Icon.mainTexture = null;
            video.SetActive(false);
            pic.SetActive(false);
            table.Reposition();
        }

        public override void update()
        {
            // Reads the parameters packed by UpdateBoard: list, tab type, click callback. slot
            // stays inside the list because the table is sized from the same count.
            List<FriendInfo> plist = extParam[0] as List<FriendInfo>;
            curType = (int)extParam[1];
            _elementClick = extParam[2] as elementClick;
            mFriendInfo = plist[slot];

            m_LabelName.text = mFriendInfo.name;

            m_LabelLevel.text = "Lv." + mFriendInfo.level.ToString();
            UpdateStatus();

            UpdatePos();

            setSelect(slot == selslot);


            // The VIP sprite name is built from the level; a level of 0 or below clears it.
            if (mFriendInfo.viplevel > 0)
            {
                m_vipSprite.spriteName = "VIP" + mFriendInfo.viplevel;
            }
            else
            {
                m_vipSprite.spriteName = null;
            }

            m_genderIcon.spriteName = mFriendInfo.gender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg" ;
            RoleData.GetHeadIcon(mFriendInfo.usersn, m_Icon, mFriendInfo.headicon, mFriendInfo.headiconurl, mFriendInfo.md5);


            if (mFriendInfo.medias > 0)
            {
                video.SetActive(true);
                videonum.text = mFriendInfo.medias.ToString();
            }
            else
            {
                video.SetActive(false);
            }
            if (mFriendInfo.photos > 0)
            {
                pic.SetActive(true);
                picnum.text = mFriendInfo.photos.ToString();
            }
            else
            {
                pic.SetActive(false);
            }

            // Repositions the table after the video and photo counters are toggled, so the visible
            // ones close up.
            table.Reposition();

			// The tag depends on the tab. The friend tab shows text 9171 when isfriend is set, and
			// the fans tab shows text 9172 when SocialSystemMgr.IsFriend holds for the user.
			// Nearby shows the city; other tabs clear the tag.
			if (curType == SocialSystemMenu.friend) 
			{
				if(mFriendInfo.isfriend)
				{
					m_fanstype.text =  Helper.GetLanguage(9171);
				}
				else
				{
					m_fanstype.text =  string.Empty;
				}
			}
            else if (curType == SocialSystemMenu.fans)
			{
                if (SocialSystemMgr.Ins.IsFriend(mFriendInfo.usersn))
				{
					m_fanstype.text =  Helper.GetLanguage(9172);
				}
				else
				{
					m_fanstype.text =  string.Empty;
				}	
			}
            else if (curType == SocialSystemMenu.samecity)
			{
				m_fanstype.text =  mFriendInfo.city;
			}
			else
			{
				m_fanstype.text =  string.Empty;
			}
        }
        //设置被选中
        private void OnBgClick(GameObject og)
        {
            _elementClick(slot);
        }

        /// <summary>
        /// The highlight is the second background sprite.
        /// </summary>
        public void setSelect(bool sel)
        {
            m_bg2Sprite.SetActive(sel);
        }
        /// <summary>
        /// Formats the distance to the player. With no data or xpos 0 it shows ---. Under 1000 m it
        /// shows whole meters (850.4 gives 850m), and under 100 km one decimal (12345 gives
        /// 12.3km). Above int.MaxValue it shows --; otherwise whole kilometers (250000 gives
        /// 250km).
        /// </summary>
        string GetDistance()
        {
            if (mFriendInfo == null)
            {
                return "---";
            }
            if (mFriendInfo.xpos == 0f)
            {
                return "---";
            }
            UnityEngine.Vector2 loc = new UnityEngine.Vector2(SocialSystemMgr.Ins.Posx, SocialSystemMgr.Ins.Posy);
            UnityEngine.Vector2 locint = new UnityEngine.Vector2(mFriendInfo.xpos, mFriendInfo.ypos);
            double distance = SocialSystemMgr.Ins.CalcDistanceByPos(loc, locint);
            if (distance < 1000)
            {
                return string.Empty + (int)distance + "m";
            }
            if (distance < 100000)
            {
                return string.Format("{0:0.0}km", distance / 1000);
            }
            // Checked before the int cast on the next line, so the value fits in an int there.
            if (distance > System.Math.Pow(2, 31) - 1)
            {
                return "--";
            }
            return string.Format("{0}km",(int)distance / 1000);
        }

        public void UpdatePos()
        {
            m_distanceLabel.text = GetDistance();
        }

        /// <summary>
        /// The block list hides the online and offline markers and uses lightColor, leaving the
        /// game marker as it was. Offline shows its marker with normalColor. Game and any other
        /// status show their own marker with lightColor.
        /// </summary>
        public void UpdateStatus()
        {
            if (curType == SocialSystemMenu.shield)
            {
                m_offlineicon.gameObject.SetActive(false);
                m_onlineicon.gameObject.SetActive(false);
                m_LabelName.color = lightColor;
                m_distanceLabel.color = lightColor;
            }
            else if (mFriendInfo.status == USER_STATUS.USER_STATUS_OFFLINE)
            {
                m_offlineicon.gameObject.SetActive(true);
                m_onlineicon.gameObject.SetActive(false);
                m_gameicon.gameObject.SetActive(false);
                m_LabelName.color = normalColor;
                m_distanceLabel.color = normalColor;
            }
            else if (mFriendInfo.status == USER_STATUS.USER_STATUS_GAME)
            {
                m_offlineicon.gameObject.SetActive(false);
                m_onlineicon.gameObject.SetActive(false);
                m_gameicon.gameObject.SetActive(true);
                m_LabelName.color = lightColor;
                m_distanceLabel.color = lightColor;
            }
            else
            {
                m_offlineicon.gameObject.SetActive(false);
                m_onlineicon.gameObject.SetActive(true);
                m_gameicon.gameObject.SetActive(false);
                m_LabelName.color = lightColor;
                m_distanceLabel.color = lightColor;
            }
        }

        /// <summary>
        /// Light refresh used by UpdateBoardContent: status and distance only, without rebinding
        /// the row.
        /// </summary>
        public void uireset()
        {
            UpdateStatus();
            UpdatePos();
        }
    }
}
