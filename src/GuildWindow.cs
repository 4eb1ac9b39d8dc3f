/*
 * Drives the guild screen: a list of guilds to join, the player's own guild with a sortable member
 * table, and the guilds the player has applied to, switched by three top tab buttons. Packet
 * handlers registered in OnInit deserialize protobuf responses, update the local lists and labels,
 * and often send follow-up requests, while button handlers send requests or open helper windows.
 * Tab changes go through CallBack111, which simulates a tab click one frame later. The member sort
 * column lives in myguildtableslot, and static fields carry the member scroll position and a
 * reopen-settings flag from one window instance to the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Common;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class GuildWindow : UIWindow {
	/// <summary>
	/// Row wrappers for the all-guilds list, rebuilt from scratch by showGuildList each time a list
	/// response arrives.
	/// </summary>
	private List<GuildInfo> allGuildList;
	/// <summary>
	/// Maps each all-guilds row GameObject back to its wrapper so the shared row click handler can
	/// find which row UIButton.current belongs to.
	/// </summary>
	private Dictionary<GameObject, GuildInfo> guildsDict;
	/// <summary>
	/// Row wrappers for the applications tab, rebuilt by showMyAppList and trimmed one row at a
	/// time by onGuildCancelAppRes.
	/// </summary>
	private List<GuildInfo> myAppliedGuildList;
	/// <summary>
	/// Same lookup as guildsDict but for applications-tab rows; onGuildCancelAppRes removes entries
	/// from it when an application is withdrawn.
	/// </summary>
	private Dictionary<GameObject, GuildInfo> myAppliedGuildsDict;
	private UIButton[] topSelectBtns;
	/// <summary>
	/// One overlay per tab, indexed like topSelectBtns; the selected tab's overlay is hidden and
	/// the other two are shown.
	/// </summary>
	private Transform[] unactiveTrs = new Transform[3];
	private GameObject myGuildActiveGO;
	private GameObject allGuildActiveGO;
	private UIButton closeBtn;

	public UIScrollView memberView;
	/// <summary>
	/// Table view over the member list; refreshMemberList gives it a count and a per-slot fill
	/// callback, and its progress can be saved and restored.
	/// </summary>
	private TableView.TableScrollView<TableView.ElementBase> memberscrollview;
	private UIProgressBar myGuildExp;
	private GuildInfo currentGuildInfo;
	private BELROREN.GuildMemberInfo currentMember;
	private UIButton guildContributionBtn;
	private UIButton inviteBtn;
	private UIButton checkinBtn;
	private UIButton examineApplicationBtn;
	private UIButton settingBtn;
	private UIButton quitBtn;
	private UIButton guildShopBtn;
	private UIButton iconBtn;
	private UITexture myGuildIconTex;
	private GameObject lastEff;
	private UIButton logBtn;
	private UILabel labMyGuildLevel;
	private UILabel labMyGuildMemberCount;
	private UILabel labMyGuildExp;
	private UILabel labMyGuildName;
	private UILabel labMyGuildId;
	private UILabel labMyGuildInfo;
	/// <summary>
	/// Working copy of GuildManager.Instance.members that the table reads by cell slot; it is null
	/// until the first my-guild load and again after quitting, and OnBtnTopSelectClicked treats
	/// null as the cue to request guild info.
	/// </summary>
	private List<BELROREN.GuildMemberInfo> members;
	/// <summary>
	/// Row chosen through the MA_SetCurrent message before an apply or cancel request; the matching
	/// response updates that row and then clears this field.
	/// </summary>
	private GuildInfo sentAppliedGuildInfo;
	private UISprite redDotSpr;
	private UIButton nicktableBtn;
	private UIButton dutytableBtn;
	private UIButton gxtableBtn;
	private UIButton statetableBtn;
	private UISprite nicktablesp;
	private UISprite dutytablesp;
	private UISprite gxtablesp;
	private UISprite statetablesp;

	private UIScrollView guildView;
	private UIGrid guildGrid;
	private GameObject guildInfoGO;
	private UIButton createGuildBtn;
	private UIButton searchGuildBtn;
	private UILabel guildNameLab;
	private UILabel guildMasterLab;
	private UILabel guildMemberLab;
	private UILabel guildAnnouncementLab;
	private UITexture texGuildIcon;
	private UILabel guildIdLab;

	/// <summary>
	/// Sorted guild list from the last list response; null means it has never been fetched, which
	/// makes the all-guilds tab send a list request.
	/// </summary>
	private List<GuildLiteInfo> otherGuilds;

	private UIGrid appliedGrid;
	private UIScrollView appliedView;
	/// <summary>
	/// Guilds the player has applied to; it feeds both the applications-tab rows and the
	/// apply-button state of matching rows in the all-guilds list.
	/// </summary>
	private List<GuildLiteInfo> otherAppliedGuilds = new List<GuildLiteInfo>();
	private GameObject appGuildGO;
	private Transform searchTr;
	private UIButton applyBtn;
	private UIInput guildIdInput;
	/// <summary>
	/// Guild id typed into the search box for the last apply request; onGuildAppRes uses it when no
	/// row was set through sentAppliedGuildInfo, then resets it to 0.
	/// </summary>
	private int searchSentGuildId;
	private UIButton searchCancelBtn;

	private Camera nCamera;
	/// <summary>
	/// Marks the my-guild data as stale; the next my-guild tab click then requests guild info even
	/// though members is already loaded, and clears the flag.
	/// </summary>
	private bool forceRefresh;
	/// <summary>
	/// Set by accept or kick notices so that the next my-info response re-runs tab selection
	/// instead of only redrawing the member table.
	/// </summary>
	private bool needCheckPanel;
	/// <summary>
	/// Static so it outlives this window instance: a member click saves the table progress into
	/// memberviewpos and sets this flag, the next refreshMemberList restores the progress once and
	/// clears it, and the close button clears it too.
	/// </summary>
	private static bool holdviewpos;
	private static TableView.TableScrollView<TableView.ElementBase>.Progress memberviewpos;
	/// <summary>
	/// Set when the settings window is opened from here; while it is true, OnOpen opens the
	/// settings window again.
	/// </summary>
	public static bool settingopen = false;
	/// <summary>
	/// Member sort mode: 0 default order, 1 and 2 level high-first and low-first, 3 and 4 duty, 5
	/// and 6 contribute_here, 7 and 8 online state. The odd value is what a first click on a header
	/// gives and the even value is its reverse.
	/// </summary>
	private int myguildtableslot;

	/// <summary>
	/// Registers every packet and message handler for this instance; OnDestroy unregisters the same
	/// method groups, so any handler added here needs its matching unregister there.
	/// </summary>
	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_LIST, this.onGuildListRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_INFO, this.onGuildInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_APP, this.onGuildAppRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_CANCEL_MYAPP, this.onGuildCancelAppRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_MYINFO, this.onGuildMyInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_KICK, this.onGuildKickRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_APPOINTMENT, this.onGuildAppointmentRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_SIGN, this.onGuildSignRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_QUIT, this.onGuildQuitRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_MY_APPLIST, this.onGuildMyAppListRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_ENLARGE, this.onGuildEnlargeRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_NOTICE, this.onGuildNotice);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_FRIEND_ADD, this.onAddFriendRes);

		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_SetCurrent, this.setAppliedGuildInfo);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_Refresh, this.refreshWindow);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, this.selectIcon);
	}

	/// <summary>
	/// Unregisters everything OnInit registered, then empties and drops the containers; otherGuilds
	/// stays null until the first list response, so it is checked before clearing.
	/// </summary>
	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_LIST, this.onGuildListRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_INFO, this.onGuildInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_APP, this.onGuildAppRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_CANCEL_MYAPP, this.onGuildCancelAppRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_MYINFO, this.onGuildMyInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_KICK, this.onGuildKickRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_APPOINTMENT, this.onGuildAppointmentRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_SIGN, this.onGuildSignRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_QUIT, this.onGuildQuitRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_MY_APPLIST, this.onGuildMyAppListRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_ENLARGE, this.onGuildEnlargeRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_NOTICE, this.onGuildNotice);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_FRIEND_ADD, this.onAddFriendRes);

		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_SetCurrent, this.setAppliedGuildInfo);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_Refresh, this.refreshWindow);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, this.selectIcon);
		
		allGuildList.Clear();
		allGuildList = null;
		
		guildsDict.Clear();
		guildsDict = null;
		
		if (otherGuilds != null)
		{
			otherGuilds.Clear();
			otherGuilds = null;
		}
		
		myAppliedGuildList.Clear();
		myAppliedGuildList = null;
		
		myAppliedGuildsDict.Clear();
		myAppliedGuildsDict = null;
		
		if (otherAppliedGuilds != null)
		{
			otherAppliedGuilds.Clear();
			otherAppliedGuilds = null;
		}
	}

	/// <summary>
	/// Looks up every widget by its hierarchy path under the window root and attaches click
	/// handlers, so each path must match the prefab exactly. The lists are created before
	/// checkPanel2Show, because the tab click it schedules sends requests whose responses fill
	/// those lists.
	/// </summary>
	protected override void OnOpen(params object[] pars)
	{
		closeBtn = this.GetChildComponent<UIButton>("Mask/TopLeft/btn_close");
		EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
		
		// Index order matters: 0 all guilds, 1 my guild, 2 my applications, matching unactiveTrs
		// and the index CallBack111 receives.
		topSelectBtns = new UIButton[3];
		
		topSelectBtns[0] = this.GetChildComponent<UIButton>("Mask/Bottom/TopGuildButtons/All_Guild");
		EventDelegate.Add(topSelectBtns[0].onClick, OnBtnTopSelectClicked);
		topSelectBtns[1] = this.GetChildComponent<UIButton>("Mask/Bottom/TopGuildButtons/My_Guild");
		EventDelegate.Add(topSelectBtns[1].onClick, OnBtnTopSelectClicked);
		topSelectBtns[2] = this.GetChildComponent<UIButton>("Mask/Bottom/TopGuildButtons/My_App");
		EventDelegate.Add(topSelectBtns[2].onClick, OnBtnTopSelectClicked);

		myGuildActiveGO = GetChild("Mask/Bottom/MyGuildActive");
		allGuildActiveGO = GetChild("Mask/Bottom/AllGuildActive");
		
		unactiveTrs[0]= this.GetChildComponent<Transform>("Mask/Bottom/TopGuildButtons/All_Guild/Unactive");
		unactiveTrs[1]= this.GetChildComponent<Transform>("Mask/Bottom/TopGuildButtons/My_Guild/Unactive");
		unactiveTrs[2]= this.GetChildComponent<Transform>("Mask/Bottom/TopGuildButtons/My_App/Unactive");

		createGuildBtn = this.GetChildComponent<UIButton>("Mask/Bottom/AllGuildActive/Bottom/btn_create_guild");
		EventDelegate.Add(createGuildBtn.onClick, onBtnCreateGuildClicked);
		
		searchGuildBtn = this.GetChildComponent<UIButton>("Mask/Bottom/AllGuildActive/Bottom/btn_search_guild");
		EventDelegate.Add(searchGuildBtn.onClick, onBtnSearchGuildClicked);
		
		guildContributionBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_guild_contribution");
		EventDelegate.Add(guildContributionBtn.onClick, onBtnContributionClicked);
		
		inviteBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_invite");
		EventDelegate.Add(inviteBtn.onClick, onBtnInviteClicked);
		
		checkinBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_checkin");
		EventDelegate.Add(checkinBtn.onClick, onBtnCheckinClicked);
		
		examineApplicationBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_examine_application");
		EventDelegate.Add(examineApplicationBtn.onClick, onBtnExamineApplicationClicked);
		redDotSpr = this.GetChildComponent<UISprite>("Mask/Bottom/MyGuildActive/Right/buttons/btn_examine_application/RedDot");
		
		settingBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_setting");
		EventDelegate.Add(settingBtn.onClick, onBtnSettingClicked);
		
		quitBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_quit");
		EventDelegate.Add(quitBtn.onClick, onBtnQuitClicked);
		
		guildShopBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_guild_shop");
		EventDelegate.Add(guildShopBtn.onClick, onBtnGuildShopClicked);
		
		iconBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/icon/btn_icon");
		EventDelegate.Add(iconBtn.onClick, onBtnIconClicked);
		
		logBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/Info/btn_log");
		EventDelegate.Add(logBtn.onClick, onBtnLogClicked);

		memberView = this.GetChildComponent<UIScrollView>("Mask/Bottom/MyGuildActive/My_Guild_Member_List");
		// The Grid widget is the table's container and its GuildMemberInfo child is the template
		// cell that the fill callback in refreshMemberList populates per slot.
		memberscrollview = new TableView.TableScrollView<TableView.ElementBase>(memberView,
		                                                                       this.GetChildComponent<UIWidget>("Mask/Bottom/MyGuildActive/My_Guild_Member_List/Grid"),
		                                                                       this.GetChildComponent<UIWidget>("Mask/Bottom/MyGuildActive/My_Guild_Member_List/Grid/GuildMemberInfo"),
		                                                                       ChatUpdateHelper.GetInstance(_root));

		guildView = this.GetChildComponent<UIScrollView>("Mask/Bottom/AllGuildActive/Right/guild_list");
		guildGrid = this.GetChildComponent<UIGrid>("Mask/Bottom/AllGuildActive/Right/guild_list/Grid");
		guildInfoGO = GetChild("Mask/Bottom/AllGuildActive/Right/guild_list/Grid/GuildInfo");
		
		guildNameLab = this.GetChildComponent<UILabel>("Mask/Bottom/AllGuildActive/Left/Information/lab_guild_name");
		guildMasterLab = this.GetChildComponent<UILabel>("Mask/Bottom/AllGuildActive/Left/Information/GuildMasterName/lab_master_name");
		guildMemberLab = this.GetChildComponent<UILabel>("Mask/Bottom/AllGuildActive/Left/Information/GuildMembers/lab_members_num");
		guildAnnouncementLab = this.GetChildComponent<UILabel>("Mask/Bottom/AllGuildActive/Left/GuildAnnouncement/lab_guild_announcement");
		texGuildIcon = this.GetChildComponent<UITexture>("Mask/Bottom/AllGuildActive/Left/Information/Icon/tex_guild_icon");
		guildIdLab = this.GetChildComponent<UILabel>("Mask/Bottom/AllGuildActive/Left/Information/lab_guild_id");

		labMyGuildLevel = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/lab_my_Guild_Level");
		labMyGuildMemberCount = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/lab_my_guild_member_count");
		labMyGuildExp = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/my_guild_exp/lab_my_guild_exp");
		myGuildExp = this.GetChildComponent<UIProgressBar>("Mask/Bottom/MyGuildActive/Right/Info/my_guild_exp");
		labMyGuildName = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/lab_my_guild_name");
		labMyGuildId = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/lab_my_guild_id");
		labMyGuildInfo = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/guild_info/guild_info_label");
		myGuildIconTex = this.GetChildComponent<UITexture>("Mask/Bottom/MyGuildActive/Right/icon");
		
		// 搜索公会界面
		searchTr = this.GetChildComponent<Transform>("Mask/Bottom/AllGuildActive/Center");
		applyBtn = this.GetChildComponent<UIButton>("Mask/Bottom/AllGuildActive/Center/Mask/btn_apply");
		EventDelegate.Add(applyBtn.onClick, onBtnApplyClicked);
		guildIdInput = this.GetChildComponent<UIInput>("Mask/Bottom/AllGuildActive/Center/Mask/input_guild_id");
		searchCancelBtn = this.GetChildComponent<UIButton>("Mask/Bottom/AllGuildActive/Center/Mask/btn_search_cancel");
		EventDelegate.Add(searchCancelBtn.onClick, onBtnSearchCancelClicked);

		// 我申请的公会界面
		appliedView = this.GetChildComponent<UIScrollView>("Mask/Bottom/AllGuildActive/Right/my_app_list");
		appliedGrid = this.GetChildComponent<UIGrid>("Mask/Bottom/AllGuildActive/Right/my_app_list/Grid");
		appGuildGO = GetChild("Mask/Bottom/AllGuildActive/Right/my_app_list/Grid/AppGuildInfo");

		nicktableBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Title/nicktablebtn");
		// Header buttons use UIEventListener, which hands the clicked GameObject to the handler;
		// assigning onClick with = replaces any earlier listener rather than adding one.
		UIEventListener.Get(nicktableBtn.gameObject).onClick = onNickTableBtnClick;
		nicktablesp = this.GetChildComponent<UISprite>("Mask/Bottom/MyGuildActive/Title/nicktablesp");
		dutytableBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Title/dutytablebtn");
		UIEventListener.Get(dutytableBtn.gameObject).onClick = onDutyTableBtnClick;
		dutytablesp = this.GetChildComponent<UISprite>("Mask/Bottom/MyGuildActive/Title/dutytablesp");
		gxtableBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Title/gxtablebtn");
		UIEventListener.Get(gxtableBtn.gameObject).onClick = onGxTableBtnClick;
		gxtablesp = this.GetChildComponent<UISprite>("Mask/Bottom/MyGuildActive/Title/gxtablesp");
		statetableBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Title/statetablebtn");
		UIEventListener.Get(statetableBtn.gameObject).onClick = onStateTableBtnClick;
		statetablesp = this.GetChildComponent<UISprite>("Mask/Bottom/MyGuildActive/Title/statetablesp");

		allGuildList = new List<GuildInfo>();
		guildsDict = new Dictionary<GameObject, GuildInfo>();
		currentGuildInfo = null;
		
		myAppliedGuildList = new List<GuildInfo>();
		myAppliedGuildsDict = new Dictionary<GameObject, GuildInfo>();


		// Chooses the starting tab from the player's guild membership; the actual tab click
		// happens on the next frame.
		checkPanel2Show();
		TopUI.Instance.Show(new TopName[] {
			TopName.Riches
		});
		
		nCamera = this.GetParentComponent<Camera>();
		// Hides the main camera while the window is open; OnClose dispatches false to show it
		// again.
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[]{true});

		// The red dot on the examine-applications button mirrors the guild red-dot state; opening
		// the my-guild tab hides both.
		redDotSpr.gameObject.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GUILD));
		// Because onBtnSettingClicked sets settingopen before opening the settings window,
		// returning to this window reopens that window.
		if (settingopen)
		{
			onBtnSettingClicked();
		}
	}

	protected override void OnClose()
	{
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[]{false});
	}

	/// <summary>
	/// Handler for MA_SetCurrent; the as cast leaves sentAppliedGuildInfo null when pars[0] is not
	/// a GuildInfo.
	/// </summary>
	private void setAppliedGuildInfo(object[] pars)
	{
		sentAppliedGuildInfo = pars[0] as GuildInfo;
	}

	/// <summary>
	/// Handler for MA_Refresh. A null pars array gives an empty value, which matches neither case
	/// and does nothing. createGuild reloads the guild list and own guild info and reselects the
	/// tab; modifyGuild only marks the data stale, so the tab click scheduled by checkPanel2Show
	/// sends the info request.
	/// </summary>
	private void refreshWindow(object[] pars)
	{
		var value = string.Empty;
		if(pars != null)
		{
			value = (string)pars[0];
		}

		if("createGuild".Equals(value))
		{
			sendGuildListRequest();
			sendGuildMyInfoRequest();
			checkPanel2Show();
		}else if("modifyGuild".Equals(value)){
			forceRefresh = true;
			checkPanel2Show();
		}
	}

	/// <summary>
	/// Destroys every earlier row, then builds one row per otherGuilds entry from the hidden
	/// guildInfoGO template, numbered from 1 in list order. After repositioning it simulates a
	/// click on the first row so the left panel shows its details; with an empty list nothing is
	/// clicked and the panel keeps its previous text.
	/// </summary>
	private void showGuildList()
	{
		foreach(var info in allGuildList)
		{
			UnityEngine.Object.Destroy(info.gameObject);
		}
		
		allGuildList.Clear();
		guildsDict.Clear();
		
		var idx = 1;
		foreach(var member in otherGuilds)
		{
			var tmpGO = PrefabManager.Instantiate(guildInfoGO.gameObject, guildGrid.transform);
			tmpGO.name = "guild_"+idx;
			tmpGO.SetActive(true);
			var tmpInfo = new GuildInfo(tmpGO);
			tmpInfo.SetData(member, idx);
			// Every row shares OnBtnGuildInfoClicked, which identifies the row through guildsDict,
			// so each row must also be added to that map.
			EventDelegate.Add(tmpGO.GetComponent<UIButton>().onClick, OnBtnGuildInfoClicked);
			allGuildList.Add(tmpInfo);
			guildsDict.Add(tmpGO, tmpInfo);
			
			idx ++;
		}
		
		guildGrid.repositionNow = true;
		guildView.ResetPosition();
		

		if (allGuildList != null && allGuildList.Count > 0 && allGuildList[0] != null)
		{
			allGuildList[0].btn.SendMessage("OnClick");
		}
	}

	/// <summary>
	/// Same rebuild as showGuildList for the applications tab, from otherAppliedGuilds and the
	/// appGuildGO template. Row names start with app_guild_, and onGuildCancelAppRes checks that
	/// prefix to tell these rows from all-guilds rows.
	/// </summary>
	private void showMyAppList()
	{
		foreach(var info in myAppliedGuildList)
		{
			UnityEngine.Object.Destroy(info.gameObject);
		}
		
		myAppliedGuildList.Clear();
		myAppliedGuildsDict.Clear();
		
		var idx = 1;
		foreach(var member in otherAppliedGuilds)
		{
			var tmpGO = PrefabManager.Instantiate(appGuildGO.gameObject, appliedGrid.transform);
			tmpGO.name = "app_guild_"+idx;
			tmpGO.SetActive(true);
			var tmpInfo = new GuildInfo(tmpGO);
			tmpInfo.SetData(member, idx);
			EventDelegate.Add(tmpGO.GetComponent<UIButton>().onClick, OnBtnGuildInfoClicked);
			myAppliedGuildList.Add(tmpInfo);
			myAppliedGuildsDict.Add(tmpGO, tmpInfo);
			
			// These guilds already have an application, so their apply button is hidden.
			tmpInfo.showApplyBtn(false);
			
			idx ++;
		}
		
		appliedGrid.repositionNow = true;
		appliedView.ResetPosition();

		if (myAppliedGuildList != null && myAppliedGuildList.Count > 0 && myAppliedGuildList[0] != null)
		{
			myAppliedGuildList[0].btn.SendMessage("OnClick");
		}
	}

	private void sendGuildMyAppListRequest()
	{
		var packet = new CS_PacketGuildMyAppListReq();
		packet.id1 = PacketID.GUILD_PROTOCOL;
		packet.id2 = PacketID2.GUILD_MY_APPLIST;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildMyAppListReq>(packet);
	}

	/// <summary>
	/// Sends the applied-list request right after the list request, so the applied state that
	/// refreshGuildInfoBtns reads is reloaded together with the list.
	/// </summary>
	private void sendGuildListRequest()
	{
		var packet = new CS_PacketGuildListReq();
		packet.id1 = PacketID.GUILD_PROTOCOL;
		packet.id2 = PacketID2.GUILD_LIST;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildListReq>(packet);
		
		sendGuildMyAppListRequest();
	}

	private void sendGuildInfoRequest(int guildId)
	{
		var packet = new CS_PacketGuildInfoReq();
		packet.id1 = PacketID.GUILD_PROTOCOL;
		packet.id2 = PacketID2.GUILD_INFO;
		packet.guildid = guildId;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildInfoReq>(packet);
	}

	private void sendGuildMyInfoRequest()
	{
		var packet = new CS_PacketGuildMyInfoReq();
		packet.id1 = PacketID.GUILD_PROTOCOL;
		packet.id2 = PacketID2.GUILD_MYINFO;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildMyInfoReq>(packet);
	}

	/// <summary>
	/// With SelfGuildId 0 it schedules a click on the all-guilds tab and shows the applications
	/// tab; otherwise it schedules the my-guild tab and hides the applications tab. The tab index
	/// travels as the frame timer's argument to CallBack111.
	/// </summary>
	private void checkPanel2Show()
	{
		if(GuildManager.Instance.SelfGuildId == 0)
		{
			Singleton<TimerManager>.Instance.AddFarmeTimer(1, this.CallBack111, 0);
			topSelectBtns[2].gameObject.SetActive(true);
		}else{
			Singleton<TimerManager>.Instance.AddFarmeTimer(1, this.CallBack111, 1);
			topSelectBtns[2].gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// pars[0] is the tab index boxed as int. Sending OnClick to the button runs its onClick
	/// handlers as a real click would, with UIButton.current set to that button, which is how
	/// OnBtnTopSelectClicked knows the chosen tab.
	/// </summary>
	private void CallBack111(object[] pars)
	{
		topSelectBtns[(int)pars[0]].SendMessage("OnClick");
	}

	private void setMemberInfo(TableView.ElementBase cell)
	{
	}

	/// <summary>
	/// Sorts members in place with the current mode, then gives the table the count and a fill
	/// callback. The callback wraps the cell in a new GuildMemberInfo and clears the button's old
	/// handlers before adding one bound to that wrapper, so a refilled cell never also fires for an
	/// earlier member. It expects members to be loaded.
	/// </summary>
	private void refreshMemberList()
	{
		members.Sort(memberSort);

		memberscrollview.setData(members.Count, new System.Action<TableView.ElementBase>(cell => {
			var data = members[cell.slot];
			cell.root.name = "member_" + cell.slot;
			var info = new GuildMemberInfo(cell.root);
			info.SetData(data);
			info.btn.onClick.Clear();
			EventDelegate.Add(info.btn.onClick, () => OnBtnGuildMemberInfoClicked(info));
		}));
		// The saved progress is applied only once; clearing the flag stops later refreshes from
		// jumping back to it.
		if(holdviewpos)
		{
			memberscrollview.SetProgress(memberviewpos);
			holdviewpos = false;
		}
	}

	/// <summary>
	/// Comparison for List.Sort, where a negative result puts info1 first. Each numbered mode
	/// compares one field and, when equal, falls through to the last line, which puts smaller
	/// usersn first. Mode 0, or any other value, uses the default order: higher duty first, then
	/// online before offline, then larger total contribution, then smaller usersn.
	/// </summary>
	private int memberSort(BELROREN.GuildMemberInfo info1, BELROREN.GuildMemberInfo info2)
	{
		if (myguildtableslot == 1)
		{
			if(info1.level != info2.level)
			{
				return info1.level > info2.level ? -1 : 1;
			}
		}else if(myguildtableslot == 2)
		{
			if(info1.level != info2.level)
			{
				return info1.level < info2.level ? -1 : 1;
			}
		}else if(myguildtableslot == 3)
		{
			if(info1.duty != info2.duty)
			{
				return info1.duty > info2.duty ? -1 : 1;
			}
		}else if(myguildtableslot == 4)
		{
			if(info1.duty != info2.duty)
			{
				return info1.duty < info2.duty ? -1 : 1;
			}
		}else if(myguildtableslot == 5)
		{
			if(info1.contribute_here != info2.contribute_here)
			{
				return info1.contribute_here > info2.contribute_here ? -1 : 1;
			}
		}else if(myguildtableslot == 6)
		{
			if(info1.contribute_here != info2.contribute_here)
			{
				return info1.contribute_here < info2.contribute_here ? -1 : 1;
			}
		}else if(myguildtableslot == 7)
		{
			// Two offline members: smaller offlinesec first. One online and one offline: online
			// first. Both online: nothing is returned here, so usersn decides.
			if(!info1.isonline && !info2.isonline)
			{
				// With equal offlinesec the comparison falls through to the usersn tie-break.
				if(info1.offlinesec != info2.offlinesec)
					return info1.offlinesec < info2.offlinesec ? -1 : 1;
			}else if(info1.isonline != info2.isonline)
			{
				return info1.isonline ? -1 : 1;
			}
		}else if(myguildtableslot == 8)
		{
			// Reverse of mode 7: among offline members larger offlinesec comes first, and online
			// members come after offline ones.
			if(!info1.isonline && !info2.isonline)
			{
				if(info1.offlinesec != info2.offlinesec)
					return info1.offlinesec > info2.offlinesec ? -1 : 1;
			}else if(info1.isonline != info2.isonline)
			{
				return info1.isonline ? 1 : -1;
			}
		}
		else
		{
			// Total contribution sums the _contributeLevelExpDatas amounts for levels 0 through
			// contribute_level minus 1 and adds contribute_point. For example, contribute_level 2
			// with table amounts 100 and 200 plus contribute_point 30 gives 330; contribute_level
			// 0 gives contribute_point alone.
			var sum1 = 0;
			for(var i=0; i<info1.contribute_level; i++)
			{
				sum1 += Singleton<DataManager>.Instance._contributeLevelExpDatas.GetUnit(i);
			}
			sum1 += info1.contribute_point;

			var sum2 = 0;
			for(var i=0; i<info2.contribute_level; i++)
			{
				sum2 += Singleton<DataManager>.Instance._contributeLevelExpDatas.GetUnit(i);
			}
			sum2 += info2.contribute_point;

			if(info1.duty != info2.duty)
			{
				return info1.duty < info2.duty ? 1 : -1;
			}
			if(info1.isonline != info2.isonline)
			{
				if(info1.isonline)
					return -1;
				else
					return 1;
			}

			if(sum1 != sum2)
			{
				return sum1 < sum2 ? 1 : -1;
			}

			if(info1.usersn != info2.usersn)
			{
				return info1.usersn > info2.usersn ? 1 : -1;
			}
		}

		// Final tie-break: smaller usersn first, and 0 only when both entries have the same
		// usersn.
		return info1.usersn > info2.usersn ? 1 : ( info1.usersn == info2.usersn ? 0 : -1);
	}

	/// <summary>
	/// Orders joinable guilds by higher level first, then by more free places, computed as maxuser
	/// minus curuser. Example: two level-5 guilds at 30/50 and 45/50 have 20 and 5 free places, so
	/// the first comes earlier. Equal guilds return 0, and since List.Sort is unstable their
	/// relative order is not fixed.
	/// </summary>
	private static int guildSort(GuildLiteInfo info1, GuildLiteInfo info2)
	{
		if(info1.level != info2.level)
		{
			return info1.level < info2.level ? 1 : -1;
		}
		
		if((info1.maxuser - info1.curuser) != (info2.maxuser - info2.curuser))
		{
			return (info1.maxuser - info1.curuser) < (info2.maxuser - info2.curuser) ? 1 : -1;
		}

		return 0;
	}

	/// <summary>
	/// Fills the my-guild panel from GuildManager's cached detail. The bar value is exp divided by
	/// getTargetExp as a float, so 250 out of 1000 gives 0.25. The badge texture and its alpha
	/// texture are loaded by the badge's model name from _guildBadgeDatas.
	/// </summary>
	private void showMyGuildInfo()
	{
		var info = GuildManager.Instance.SelfGuildInfoDetail;
		labMyGuildLevel.text = "Lv."+info.level;
		labMyGuildMemberCount.text = info.curuser+"/"+info.maxuser;
		var targetExp = GuildManager.Instance.getTargetExp();
		myGuildExp.value = (float)info.exp/ GuildManager.Instance.getTargetExp();
		labMyGuildExp.text = info.exp+"/"+targetExp;
		labMyGuildName.text = GuildManager.Instance.SelfGuildInfoDetail.name;
		labMyGuildId.text = GuildManager.Instance.SelfGuildId.ToString();
		labMyGuildInfo.text = GuildManager.Instance.SelfGuildInfoDetail.notice;
		
		var gBadge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(GuildManager.Instance.SelfGuildInfoDetail.icon, true);
		myGuildIconTex.mainTexture = ResourceLoader.Load<Texture>("UI/LD/GuildIconPreview/"+gBadge.model+".png");
		// The alpha component is added on first use and reused on later calls.
		var texAlpha = myGuildIconTex.gameObject.GetComponent<UITextureAlpha>();
		if (texAlpha == null)
		{
			texAlpha = myGuildIconTex.gameObject.AddComponent<UITextureAlpha>();
		}
		texAlpha.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + gBadge.model + ".png")));
		
		
		var eff = gBadge.uieffect;
		// lastEff is the single effect object under the icon, so the old one is destroyed before a
		// new one is attached; a badge whose uieffect is not positive leaves lastEff null.
		delLastEff();
		if(eff > 0)
		{
			var tmpObj = PrefabManager.CreateEmptyGameObject("SoundEffect", myGuildIconTex.transform, true);
			tmpObj.name = "eff_"+eff;
			lastEff = tmpObj;
			var targetEffect = tmpObj.AddComponent<EffectTarget>();
			targetEffect.setEffectId(eff);
			targetEffect.ShowEffect(0f);
		}else{
			lastEff = null;
		}
	}

	/// <summary>
	/// Object.Destroy removes the effect at the end of the current frame, not immediately.
	/// </summary>
	private void delLastEff()
	{
		if(lastEff != null)
		{
			UnityEngine.Object.Destroy(lastEff.gameObject);
		}
	}

	/// <summary>
	/// Handler for MA_SetIcon: pars[0] is a badge id. It previews that badge on the my-guild icon
	/// with the same texture, alpha and effect steps as showMyGuildInfo, leaving the text labels
	/// unchanged.
	/// </summary>
	private void selectIcon(object[] pars)
	{
		var newIconId = (int)pars[0];
		var gBadge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(newIconId, true);
		myGuildIconTex.mainTexture = ResourceLoader.Load<Texture>("UI/LD/GuildIconPreview/"+gBadge.model+".png");
		var texAlpha = myGuildIconTex.gameObject.GetComponent<UITextureAlpha>();
		if (texAlpha == null)
		{
			texAlpha = myGuildIconTex.gameObject.AddComponent<UITextureAlpha>();
		}
		texAlpha.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + gBadge.model + ".png")));
		
		var eff = gBadge.uieffect;
		delLastEff();
		if(eff > 0)
		{
			var tmpObj = PrefabManager.CreateEmptyGameObject("SoundEffect", myGuildIconTex.transform, true);
			tmpObj.name = "eff_"+eff;
			lastEff = tmpObj;
			var targetEffect = tmpObj.AddComponent<EffectTarget>();
			targetEffect.setEffectId(eff);
			targetEffect.ShowEffect(0f);
		}else{
			lastEff = null;
		}
	}

	/// <summary>
	/// For each all-guilds row, hides the apply button when its guild id appears in
	/// otherAppliedGuilds and shows it otherwise; the cost is a linear scan of the applications for
	/// every row.
	/// </summary>
	private void refreshGuildInfoBtns()
	{
		foreach(var gInfo in allGuildList)
		{
			var needShowApply = false;
			if(otherAppliedGuilds.Count > 0)
			{
				foreach(var appliedInfo in otherAppliedGuilds)
				{
					if(gInfo.Data.guildid == appliedInfo.guildid)
					{
						needShowApply = true;
						break;
					}
				}
			}

			if(needShowApply)
			{
				gInfo.showApplyBtn(false);
			}
			else
			{
				gInfo.showApplyBtn(true);
			}
		}
	}

	/// <summary>
	/// Shared click handler for the three tabs, distinguished by UIButton.current, so it must run
	/// inside a button click, either a real one or one sent by CallBack111.
	/// </summary>
	public void OnBtnTopSelectClicked()
	{
		if (UIButton.current == topSelectBtns[0])
		{
			unactiveTrs[0].gameObject.SetActive(false);
			unactiveTrs[1].gameObject.SetActive(true);
			unactiveTrs[2].gameObject.SetActive(true);
			
			// The first visit requests the list, and its response builds the rows; later visits
			// keep the existing rows and only refresh their apply buttons.
			var isSortedByApply = false;
			if(otherGuilds == null)
				sendGuildListRequest();
			else
				isSortedByApply = true;
			
			allGuildActiveGO.SetActive(true);
			myGuildActiveGO.SetActive(false);
			
			guildView.gameObject.SetActive(true);
			appliedView.gameObject.SetActive(false);
			
			// Leaving the member table resets all header arrows and the sort mode, so the default
			// order applies when the member list is next built.
			nicktablesp.flip = UIBasicSprite.Flip.Both;
			dutytablesp.flip = UIBasicSprite.Flip.Both;
			gxtablesp.flip = UIBasicSprite.Flip.Both;
			statetablesp.flip = UIBasicSprite.Flip.Both;
			myguildtableslot = 0;
			
			if(isSortedByApply)
				refreshGuildInfoBtns();
		}
		else if (UIButton.current == topSelectBtns[1])
		{
			unactiveTrs[1].gameObject.SetActive(false);
			unactiveTrs[0].gameObject.SetActive(true);
			unactiveTrs[2].gameObject.SetActive(true);
			
			// A player without a guild cannot open this tab: a tip is shown and the all-guilds tab
			// is clicked on the next frame instead.
			if(GuildManager.Instance.SelfGuildId == 0)
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(2338), 0.5f, null);
				Singleton<TimerManager>.Instance.AddFarmeTimer(1, this.CallBack111, 0);
				return;
			}
			
			// Guild info is requested on the first visit or when marked stale; otherwise the
			// current table stays as it is. The response reaches the table through
			// onGuildMyInfoRes.
			if((members == null)||(forceRefresh))
			{
				sendGuildMyInfoRequest();
				forceRefresh = false;
			}
			
			allGuildActiveGO.SetActive(false);
			myGuildActiveGO.SetActive(true);
			redDotSpr.gameObject.SetActive(false);
			Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_GUILD);
		}else if (UIButton.current == topSelectBtns[2])
		{
			unactiveTrs[2].gameObject.SetActive(false);
			unactiveTrs[1].gameObject.SetActive(true);
			unactiveTrs[0].gameObject.SetActive(true);
			
			// This tab does not toggle allGuildActiveGO; it swaps the guild scroll view for the
			// applied one inside that panel, so the panel must already be active.
			guildView.gameObject.SetActive(false);
			appliedView.gameObject.SetActive(true);
			
			sendGuildMyAppListRequest();
		}
	}

	/// <summary>
	/// Works out the next duty above currentMember and asks for confirmation before sending an
	/// appointment request. A SHAIKH member is ignored. A member at MemberMaxNormalLevel goes to
	/// duty value 254; any other duty value is raised by 1, so 2 becomes 3. The message uses the
	/// target right's name.
	/// </summary>
	public void onBtnPromotionClicked(object obj)
	{
		if (currentMember.duty == GUILDDUTY.GUILD_DUTY_SHAIKH)
		{
			return;
		}
		var targetLevel = 0;
		if ((int)currentMember.duty == GuildManager.Instance.MemberMaxNormalLevel)
		{
			targetLevel = 254;
		}else{
			targetLevel = (int)(currentMember.duty) + 1;
		}

		var currentRight = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)currentMember.duty, true);
		var targetRight = Singleton<DataManager>.Instance._guildRightDatas.GetUnit(targetLevel, true);
		StringBuilder sb = new StringBuilder(string.Format(Helper.GetLanguage(3009), currentMember.nick, targetRight.name));
		// targetLevel is captured now, but currentMember is read only when the player confirms, so
		// it refers to whichever member was clicked last.
		UIManager.OpenWindow("MessageBoxWindow", sb.ToString(), new OnBoolChange(delegate (bool isConfirm) {
			if (isConfirm)
			{
				var pakcet = new CS_PacketGuildAppointMentReq();
				pakcet.id1 = PacketID.GUILD_PROTOCOL;
				pakcet.id2 = PacketID2.GUILD_APPOINTMENT;
				pakcet.targetsn = currentMember.usersn;
				pakcet.duty = (GUILDDUTY)targetLevel;
				Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildAppointMentReq>(pakcet);
			}
		}));
	}

	/// <summary>
	/// Mirror of promotion: NORMAL members are ignored, a CP member drops to MemberMaxNormalLevel,
	/// and any other duty value is lowered by 1.
	/// </summary>
	public void onBtnDemotionClicked(object obj)
	{
		if (currentMember.duty == GUILDDUTY.GUILD_DUTY_NORMAL)
		{
			return;
		}
		var targetLevel = 0;
		if (currentMember.duty == GUILDDUTY.GUILD_DUTY_CP)
		{
			targetLevel = GuildManager.Instance.MemberMaxNormalLevel;
		}else{
			targetLevel = (int)(currentMember.duty) - 1;
		}
		var currentRight = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)currentMember.duty, true);
		var targetRight = Singleton<DataManager>.Instance._guildRightDatas.GetUnit(targetLevel, true);
		StringBuilder sb = new StringBuilder(string.Format(Helper.GetLanguage(3010), currentMember.nick, targetRight.name));
		UIManager.OpenWindow("MessageBoxWindow", sb.ToString(), new OnBoolChange(delegate (bool isConfirm) {
			if (isConfirm)
			{
				var pakcet = new CS_PacketGuildAppointMentReq();
				pakcet.id1 = PacketID.GUILD_PROTOCOL;
				pakcet.id2 = PacketID2.GUILD_APPOINTMENT;
				pakcet.targetsn = currentMember.usersn;
				pakcet.duty = (GUILDDUTY)targetLevel;
				Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildAppointMentReq>(pakcet);
			}
		}));
	}

	/// <summary>
	/// Clears the saved scroll position, so the next refresh does not restore it.
	/// </summary>
	public void onBtnCloseClicked()
	{
		holdviewpos = false;
		UIManager.ReturnOpenWindow();
	}

	/// <summary>
	/// Opens the create window only for a player without a guild and only when CanCreateGuild is
	/// true; a player without a guild who may not create gets no tip from this handler.
	/// </summary>
	public void onBtnCreateGuildClicked()
	{
		if(GuildManager.Instance.SelfGuildId == 0)
		{
			if(GuildManager.Instance.CanCreateGuild)
			{
				UIManager.OpenWindow("CreateGuildWindow");
			}
		}else{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2379), 0.5f, null);
		}
	}

	/// <summary>
	/// Asks for confirmation, then sends a kick for currentMember; onGuildKickRes reloads guild
	/// info on success.
	/// </summary>
	public void onBtnKickOutClicked(object obj)
	{
		UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(2374), currentMember.nick), new OnBoolChange(delegate (bool isConfirm) {
			if (isConfirm)
			{
				var pakcet = new CS_PacketGuildKickReq();
				pakcet.id1 = PacketID.GUILD_PROTOCOL;
				pakcet.id2 = PacketID2.GUILD_KICK;
				pakcet.targetsn = currentMember.usersn;
				Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildKickReq>(pakcet);
			}
		}));
	}

	/// <summary>
	/// Needs the FamSetting right of the player's duty. settingopen is set before the window opens,
	/// so the next OnOpen reopens it.
	/// </summary>
	public void onBtnSettingClicked()
	{
		var right = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty, true);
		if(right.FamSetting)
		{
			settingopen = true;
			UIManager.OpenWindow("GuildSetWindow");
		}else{
			TopUI.Instance.ShowTip(Helper.GetLanguage(3041), 0.5f, null);
		}
	}

	/// <summary>
	/// Needs the JoinPermission right; it also requests fresh guild info before opening the
	/// applications window.
	/// </summary>
	public void onBtnExamineApplicationClicked()
	{
		var right = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty, true);
		if(right.JoinPermission)
		{
			sendGuildMyInfoRequest();
			UIManager.OpenWindow("GuildApplicationWindow");
		}else{
			TopUI.Instance.ShowTip(Helper.GetLanguage(3041), 0.5f, null);
		}
	}

	private void onBtnLogClicked()
	{
		UIManager.OpenWindow("GuildLogWindow");
	}

	public void onBtnContributionClicked()
	{
		UIManager.OpenWindow("GuildContributionWindowNew");
	}

	/// <summary>
	/// Shared by rows of both lists. The visible scroll view decides which map the sender is looked
	/// up in. The matching row is highlighted, every other row cleared, and its details requested,
	/// and onGuildInfoRes then fills the left panel.
	/// </summary>
	public void OnBtnGuildInfoClicked()
	{
		GuildInfo info;
		
		if(guildView.gameObject.activeInHierarchy)
		{
			guildsDict.TryGetValue(UIButton.current.gameObject, out info);
			foreach(var guildInfo in allGuildList)
			{
				if(guildInfo == info)
				{
					guildInfo.setActiveGO(true);
				}else{
					guildInfo.setActiveGO(false);
				}
			}
		}else{
			myAppliedGuildsDict.TryGetValue(UIButton.current.gameObject, out info);
			foreach(var guildInfo in myAppliedGuildList)
			{
				if(guildInfo == info)
				{
					guildInfo.setActiveGO(true);
				}else{
					guildInfo.setActiveGO(false);
				}
			}
		}
			
		
		currentGuildInfo = info;
		sendGuildInfoRequest(info.Data.guildid);
	}

	/// <summary>
	/// Rejects players without a guild, then sends a sign request; on success onGuildSignRes
	/// reloads guild info.
	/// </summary>
	public void onBtnCheckinClicked()
	{
		if(GuildManager.Instance.SelfGuildId == 0)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2338), 0.5f, null);
			return;
		}
		var packet = new CS_PacketGuildSignReq();
		packet.id1 = PacketID.GUILD_PROTOCOL;
		packet.id2 = PacketID2.GUILD_SIGN;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildSignReq>(packet);
	}

	/// <summary>
	/// A SHAIKH member may leave only as the last member, with curuser at 1; with more members only
	/// a tip is shown. Every other duty confirms with a different message. Both confirmations send
	/// the same quit request.
	/// </summary>
	public void onBtnQuitClicked()
	{
		if(GuildManager.Instance.Duty == GUILDDUTY.GUILD_DUTY_SHAIKH)
		{
			if(GuildManager.Instance.SelfGuildInfoDetail.curuser > 1)
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(2380), 0.5f, null);
			}else{
				UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2381), new OnBoolChange(delegate (bool isConfirm) {
					if (isConfirm)
					{
						var pakcet = new CS_PacketGuildQuitReq();
						pakcet.id1 = PacketID.GUILD_PROTOCOL;
						pakcet.id2 = PacketID2.GUILD_QUIT;
						Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildQuitReq>(pakcet);
					}
				}));
			}
		}else{
			UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2382), new OnBoolChange(delegate (bool isConfirm) {
				if (isConfirm)
				{
					var pakcet = new CS_PacketGuildQuitReq();
					pakcet.id1 = PacketID.GUILD_PROTOCOL;
					pakcet.id2 = PacketID2.GUILD_QUIT;
					Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildQuitReq>(pakcet);
				}
			}));
		}
	}

	/// <summary>
	/// Builds the popup menu for the clicked member from the rights of the player's own duty. Every
	/// action except promote and demote is hidden for the player's own entry, and those two also
	/// need the player's duty value to be above the member's; demote is not offered to NORMAL
	/// members. The scroll position is saved whenever a click position is found, even when no menu
	/// opens.
	/// </summary>
	public void OnBtnGuildMemberInfoClicked(GuildMemberInfo guildMemberInfo)
	{
		currentMember = guildMemberInfo.Data;
		var pos = Vector2.zero;
		if (Helper.TryGetClickButtonPosition(UIButton.current.gameObject, out pos))
		{
			var buttons = new List<MenuButton>();
			var right = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty, true);
			if(RoleManager.Instance.UID != currentMember.usersn)
			{
				var DetailData = new MenuButton(Helper.GetLanguage(1153), new MethodCallback2(onBtnMemberDetailClicked));
				buttons.Add(DetailData);
			}
			if(right.Promotion && ((int)GuildManager.Instance.Duty) > ((int)currentMember.duty)
				&& RoleManager.Instance.UID != currentMember.usersn)
			{
				var promotionBtn = new MenuButton(Helper.GetLanguage(3004), new MethodCallback2(onBtnPromotionClicked));
				buttons.Add(promotionBtn);
			}
			if(right.Demotion && ((int)GuildManager.Instance.Duty) > ((int)currentMember.duty)
				 && RoleManager.Instance.UID != currentMember.usersn && currentMember.duty != GUILDDUTY.GUILD_DUTY_NORMAL)
			{
				var demothBtn = new MenuButton(Helper.GetLanguage(3005), new MethodCallback2(onBtnDemotionClicked));
				buttons.Add(demothBtn);
			}
			if(right.Expel && RoleManager.Instance.UID != currentMember.usersn)
			{
				var setupBtn = new MenuButton(Helper.GetLanguage(1055), new MethodCallback2(onBtnKickOutClicked));
				buttons.Add(setupBtn);
			}
			if(right.PrivateChat && RoleManager.Instance.UID != currentMember.usersn)
			{
				var chatBtn = new MenuButton(Helper.GetLanguage(1152), new MethodCallback2(onBtnChatClicked));
				buttons.Add(chatBtn);
			}
			// Add-friend appears only for members who are neither friends nor in the black list.
			if(right.MakeFriends && RoleManager.Instance.UID != currentMember.usersn
				&& !SocialSystemMgr.Ins.IsFriend(currentMember.usersn)
				&& !SocialSystemMgr.Ins.IsBlack(currentMember.usersn))
			{
				var addBtn = new MenuButton(Helper.GetLanguage(1151), new MethodCallback2(onBtnAddFriendClicked));
				buttons.Add(addBtn);
			}
			if (buttons.Count > 0)
			{
				UIManager.OpenWindow("PopupMenuWindow", pos, buttons, guildMemberInfo.Data.usersn);
			}
			holdviewpos = true;
			memberviewpos = memberscrollview.GetProgress();
		}
	}

	public void onBtnInviteClicked()
	{
		var right = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty, true);
		if(right.Invite)
		{
			UIManager.OpenWindow("GuildInviteWindow");
		}else{
			TopUI.Instance.ShowTip(Helper.GetLanguage(3041), 0.5f, null);
		}
	}

	public void onBtnGuildShopClicked()
	{
		UIManager.OpenWindow("GuildShopWindow");
	}

	private void onBtnIconClicked()
	{
		UIManager.OpenWindow("GuildIconWindow");
	}

	/// <summary>
	/// Shows the search overlay and hides the top bar; cancel or an apply through the search box
	/// reverses both.
	/// </summary>
	public void onBtnSearchGuildClicked()
	{
		searchTr.gameObject.SetActive(true);
		TopUI.Instance.HideAll();
	}

	/// <summary>
	/// Empty input only shows a tip. Otherwise the text goes through Convert.ToInt32, so it must be
	/// a whole number in int range, and the id is kept in searchSentGuildId for onGuildAppRes.
	/// </summary>
	public void onBtnApplyClicked()
	{
		// 这是申请按钮
		
		if(string.IsNullOrEmpty(guildIdInput.value))
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2383), 0.5f, null);
			return;
		}
		
		searchSentGuildId = Convert.ToInt32(guildIdInput.value);
		var packet = new CS_PacketGuildAppReq();
		packet.id1 = PacketID.GUILD_PROTOCOL;
		packet.id2 = PacketID2.GUILD_APP;
		packet.guildid = searchSentGuildId;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildAppReq>(packet);
	}

	public void onBtnSearchCancelClicked()
	{
		searchTr.gameObject.SetActive(false);
		TopUI.Instance.Show(new TopName[] {
			TopName.Riches
		});
	}

	public void onBtnChatClicked(object obj)
	{
		SocialSystemMgr.Ins.PrivateChatPlayer(currentMember.usersn);
	}

	public void onBtnAddFriendClicked(object obj)
	{
		SocialSystemMgr.Ins.SendAddFriendtReq(currentMember.usersn);
	}

	public void onBtnMemberDetailClicked(object obj)
	{
		SocialSystemMgr.Ins.GoLookPlayer(currentMember.usersn);
	}

	/// <summary>
	/// Clicking this header again toggles between modes 1 and 2; coming from any other mode starts
	/// at 1, higher level first. The arrow uses Flip.Both for mode 1 and Flip.Nothing for mode 2,
	/// and every other header arrow is reset.
	/// </summary>
	private void onNickTableBtnClick(GameObject a)
	{
		if(myguildtableslot == 1 || myguildtableslot == 2)
		{
			myguildtableslot = myguildtableslot == 1 ? 2 : 1;
		}else{
			myguildtableslot = 1;
		}

		nicktablesp.flip = myguildtableslot == 1 ? UIBasicSprite.Flip.Both : UIBasicSprite.Flip.Nothing;
		dutytablesp.flip = UIBasicSprite.Flip.Both;
		gxtablesp.flip = UIBasicSprite.Flip.Both;
		statetablesp.flip = UIBasicSprite.Flip.Both;

		refreshMemberList();
	}

	/// <summary>
	/// Same toggle for modes 3 and 4, with 3, higher duty first, as the starting mode.
	/// </summary>
	private void onDutyTableBtnClick(GameObject a)
	{
		if(myguildtableslot == 3 || myguildtableslot == 4)
		{
			myguildtableslot = myguildtableslot == 3 ? 4 : 3;
		}else{
			myguildtableslot = 3;
		}
		nicktablesp.flip = UIBasicSprite.Flip.Both;
		dutytablesp.flip = myguildtableslot == 3 ? UIBasicSprite.Flip.Both : UIBasicSprite.Flip.Nothing;
		gxtablesp.flip = UIBasicSprite.Flip.Both;
		statetablesp.flip = UIBasicSprite.Flip.Both;

		refreshMemberList();
	}

	/// <summary>
	/// Same toggle for modes 5 and 6, with 5, larger contribute_here first, as the starting mode.
	/// </summary>
	private void onGxTableBtnClick(GameObject a)
	{
		if(myguildtableslot == 5 || myguildtableslot == 6)
		{
			myguildtableslot = myguildtableslot == 5 ? 6 : 5;
		}else{
			myguildtableslot = 5;
		}
		nicktablesp.flip = UIBasicSprite.Flip.Both;
		dutytablesp.flip = UIBasicSprite.Flip.Both;
		gxtablesp.flip = myguildtableslot == 5 ? UIBasicSprite.Flip.Both : UIBasicSprite.Flip.Nothing;
		statetablesp.flip = UIBasicSprite.Flip.Both;

		refreshMemberList();
	}

	/// <summary>
	/// Same toggle for modes 7 and 8, with 7, online members first, as the starting mode.
	/// </summary>
	private void onStateTableBtnClick(GameObject a)
	{
		if(myguildtableslot == 7 || myguildtableslot == 8)
		{
			myguildtableslot = myguildtableslot == 7 ? 8 : 7;
		}else{
			myguildtableslot = 7;
		}
		
		nicktablesp.flip = UIBasicSprite.Flip.Both;
		dutytablesp.flip = UIBasicSprite.Flip.Both;
		gxtablesp.flip = UIBasicSprite.Flip.Both;
		statetablesp.flip = myguildtableslot == 7 ? UIBasicSprite.Flip.Both : UIBasicSprite.Flip.Nothing;

		refreshMemberList();
	}

	/// <summary>
	/// Replaces otherGuilds with a new sorted copy of the response and rebuilds the rows; the list
	/// being non-null afterwards tells the all-guilds tab that it has been fetched.
	/// </summary>
	private void onGuildListRes(MemoryStream ms)
	{
		otherGuilds = new List<GuildLiteInfo>();
		var res = Serializer.Deserialize<CS_PacketGuildListRes>(ms);
		foreach(var member in res.guildinfo)
		{
			otherGuilds.Add(member);
		}
		otherGuilds.Sort(guildSort);
		showGuildList();
	}

	/// <summary>
	/// Fills the left detail panel for the row selected by OnBtnGuildInfoClicked. With no guild in
	/// the response, the name, id, notice and master labels are emptied, while the member count and
	/// icon keep their previous values.
	/// </summary>
	private void onGuildInfoRes(MemoryStream ms)
	{
		var res = Serializer.Deserialize<CS_PacketGuildInfoRes>(ms);
		
		if(res != null)
		{
			var info = res.guildinfo;
			if(info != null)
			{
				guildNameLab.text = info.name;
				guildMasterLab.text = info.shaikhnick;
				guildAnnouncementLab.text = info.notice;
				guildMemberLab.text = ""+info.curuser+'/'+info.maxuser;
				var gBadge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(info.icon, true);
				texGuildIcon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/"+gBadge.model) + ".png");
				var texAlpha = texGuildIcon.gameObject.GetComponent<UITextureAlpha>();
				if (texAlpha == null)
				{
					texAlpha = texGuildIcon.gameObject.AddComponent<UITextureAlpha>();
				}
				texAlpha.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + gBadge.model + ".png")));
				guildIdLab.text = info.guildid.ToString();
			}else{
				guildNameLab.text = guildIdLab.text = guildAnnouncementLab.text = guildMasterLab.text = string.Empty;
			}
		}else{
			guildNameLab.text = guildIdLab.text = guildAnnouncementLab.text = guildMasterLab.text = string.Empty;
		}
	}

	/// <summary>
	/// Success and the already-applying code are handled alike. A guild in the response means the
	/// player has joined: SelfGuildId is set and the window moves to the my-guild tab with a forced
	/// reload. Without one the application is pending, and the row's guild is added to
	/// otherAppliedGuilds once, followed by a tip.
	/// </summary>
	private void onGuildAppRes(MemoryStream ms)
	{
		// Rewinds the stream so deserializing starts from its first byte, wherever it was left.
		ms.Position = 0;
		var res = Serializer.Deserialize<CS_PacketGuildAppRes>(ms);
		if (res.res == ret_error_code.ERROR_NONE || res.res == ret_error_code.ERROR_GUILD_APP_APPING)
		{
			if(res.guildinfo != null)
			{
				GuildManager.Instance.SelfGuildId = res.guildinfo.guildid;
				forceRefresh = true;
				checkPanel2Show();
				refreshGuildInfoBtns();
			}else{
				if(sentAppliedGuildInfo != null)
				{
					if(!otherAppliedGuilds.Contains(sentAppliedGuildInfo.Data))
						otherAppliedGuilds.Add(sentAppliedGuildInfo.Data);
				}
				TopUI.Instance.ShowTip(Helper.GetLanguage(2384), 0.5f, null);
			}
			
			// A row set through MA_SetCurrent is updated directly. Otherwise the request came from
			// the search box, so the matching all-guilds row, if one is shown, hides its apply
			// button and the search overlay closes.
			if(sentAppliedGuildInfo != null)
			{
				sentAppliedGuildInfo.showApplyBtn(false);
				sentAppliedGuildInfo = null;
			}else{
				var info = allGuildList.Find(guildInfo => guildInfo.Data.guildid == searchSentGuildId);
				if(info != null)
				{
					info.showApplyBtn(false);
				}
				
				searchSentGuildId = 0;
				searchTr.gameObject.SetActive(false);
				TopUI.Instance.Show(new TopName[] {
					TopName.Riches
				});
			}
		}
	}

	/// <summary>
	/// On success removes the cancelled guild from otherAppliedGuilds, then updates the row held in
	/// sentAppliedGuildInfo. A row whose name starts with app belongs to the applications tab and
	/// is destroyed and removed from both of its containers; an all-guilds row gets its apply
	/// button back.
	/// </summary>
	private void onGuildCancelAppRes(MemoryStream ms)
	{
		var res = Serializer.Deserialize<CS_PacketGuildCancelMyAppListRes>(ms);
		if (Helper.CheckServerErrorCode(res.res))
		{
			if(sentAppliedGuildInfo != null)
			{
				if(otherAppliedGuilds.Contains(sentAppliedGuildInfo.Data))
					otherAppliedGuilds.Remove(sentAppliedGuildInfo.Data);
			}

			if ("app".Equals(sentAppliedGuildInfo.gameObject.name.Substring(0, 3)))
			{
				GuildInfo info;
				myAppliedGuildsDict.TryGetValue(sentAppliedGuildInfo.gameObject, out info);
				if(info != null)
				{
					myAppliedGuildsDict.Remove(info.gameObject);
					UnityEngine.Object.Destroy(info.gameObject);
				}
				myAppliedGuildList.Remove(sentAppliedGuildInfo);
			}else{
				sentAppliedGuildInfo.showApplyBtn(true);
			}
			
			sentAppliedGuildInfo = null;
			appliedGrid.repositionNow = true;
			appliedView.ResetPosition();
		}
	}

	/// <summary>
	/// The stream is not read here; showMyGuild takes its data from GuildManager.Instance. After an
	/// accept or kick notice the tabs are reselected first, and the table is built one frame later
	/// only if the player is still in a guild.
	/// </summary>
	private void onGuildMyInfoRes(MemoryStream ms)
	{
		if(needCheckPanel)
		{
			checkPanel2Show();
			if(GuildManager.Instance.SelfGuildId > 0)
				Singleton<TimerManager>.Instance.AddFarmeTimer(1, this.cbShowMyGuild);
		}else{
			cbShowMyGuild(null);
		}
	}

	private void cbShowMyGuild(object[] pars)
	{
		showMyGuild();
	}

	/// <summary>
	/// Only the member count label is refreshed, from GuildManager's detail.
	/// </summary>
	private void onGuildEnlargeRes(MemoryStream ms)
	{
		var res = Serializer.Deserialize<CS_PacketGuildEnlargeRes>(ms);
		if (Helper.CheckServerErrorCode(res.res))
		{
			labMyGuildMemberCount.text = GuildManager.Instance.SelfGuildInfoDetail.curuser+"/"+GuildManager.Instance.SelfGuildInfoDetail.maxuser;
		}
	}

	/// <summary>
	/// Copies GuildManager's members into a new list, so the sort in refreshMemberList reorders
	/// only this copy, then rebuilds the table and the info panel.
	/// </summary>
	private void showMyGuild()
	{
		members = new List<BELROREN.GuildMemberInfo>();

		foreach(var memberInfo in GuildManager.Instance.members)
		{
			members.Add(memberInfo);
		}

		refreshMemberList();
		
		showMyGuildInfo();
	}

	private void onGuildKickRes(MemoryStream ms)
	{
		var res = Serializer.Deserialize<CS_PacketGuildKickRes>(ms);
		if (Helper.CheckServerErrorCode(res.res))
		{
			sendGuildMyInfoRequest();
		}
	}

	/// <summary>
	/// Applies the result locally instead of reloading: the target's duty becomes targetduty, and
	/// the player's own duty is updated both in GuildManager and in the player's member entry from
	/// myduty, then the table is resorted.
	/// </summary>
	private void onGuildAppointmentRes(MemoryStream ms)
	{
		var res = Serializer.Deserialize<CS_PacketGuildAppointMentRes>(ms);
		if (Helper.CheckServerErrorCode(res.res))
		{
			var target = members.Find(info => {
				return info.usersn == res.targetsn;
			});
			target.duty = res.targetduty;
			var self = members.Find(info => info.usersn == RoleManager.Instance.UID);
			
			GuildManager.Instance.Duty = res.myduty;
			self.duty = res.myduty;
			
			refreshMemberList();
		}else{
			Helper.CheckServerErrorCode(res.res);
		}
	}

	private void onGuildSignRes(MemoryStream ms)
	{
		var res = Serializer.Deserialize<CS_PacketGuildSignRes>(ms);
		if (Helper.CheckServerErrorCode(res.res))
		{
			sendGuildMyInfoRequest();
		}
	}

	/// <summary>
	/// On success clears the local guild state: SelfGuildId becomes 0, the table is emptied, and
	/// members becomes null so a later my-guild visit reloads. It then fetches the guild lists,
	/// moves to the all-guilds tab and requests the player's own user info.
	/// </summary>
	private void onGuildQuitRes(MemoryStream ms)
	{
		var res = Serializer.Deserialize<CS_PacketGuildQuitRes>(ms);
		if (Helper.CheckServerErrorCode(res.res))
		{
			GuildManager.Instance.SelfGuildId = 0;

			memberscrollview.setData(0);
			members.Clear();
			members = null;

			sendGuildListRequest();
			checkPanel2Show();
			refreshGuildInfoBtns();

			Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
		}
	}

	/// <summary>
	/// Rebuilds otherAppliedGuilds from the response, then refreshes whichever list is visible:
	/// apply buttons in the all-guilds list, or the rows of the applications tab.
	/// </summary>
	private void onGuildMyAppListRes(MemoryStream ms)
	{
		otherAppliedGuilds.Clear();
		
		var res = Serializer.Deserialize<CS_PacketGuildMyAppListRes>(ms);
		var list = res.guildinfo;
		
		if(list != null && list.Count > 0)
		{
			foreach(var info in list)
			{
				otherAppliedGuilds.Add(info);
			}
		}

		if(guildView.gameObject.activeInHierarchy)
		{
			refreshGuildInfoBtns();
		}else if(appliedView.gameObject.activeInHierarchy)
		{
			showMyAppList();
		}
	}

	/// <summary>
	/// Only accept and kick updates act here. Both make the next guild-info response reselect the
	/// tabs; a kick also fetches the guild lists and reselects the tab at once.
	/// </summary>
	private void onGuildNotice(MemoryStream ms)
	{
		ms.Position = 0;
		var res = Serializer.Deserialize<CS_PacketGuildNotcieRes>(ms);
		
		if(res.type == GUILD_UPDATE_TYPE.GUILD_UPDATE_ACP 
			|| res.type == GUILD_UPDATE_TYPE.GUILD_UPDATE_KICK)
		{
			needCheckPanel = true;
			if(res.type == GUILD_UPDATE_TYPE.GUILD_UPDATE_KICK)
			{
				sendGuildListRequest();
				checkPanel2Show();
			}
		}
	}

	/// <summary>
	/// Does nothing while the settings window is open. On result code 0 the member table is rebuilt
	/// and a tip naming currentMember is shown.
	/// </summary>
	private void onAddFriendRes(MemoryStream ms)
	{
		if(UIManager.GetWindow("GuildSetWindow") != null)
		{
			return;
		}
		ms.Position = 0;
		var res = Serializer.Deserialize<CS_PacketFriendAddRes>(ms);
		if((int)(res.res) == 0)
		{
			refreshMemberList();
			TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2385), currentMember.nick), 0.5f, null);
		}
	}
}
