/*
 * Runs the guild settings window, which has four tabs: guild info, the member list, join
 * applications and invite candidates. The tab toggles drive onTogsChange, which switches panels
 * and fills each list from GuildManager data. Closing sends the changed approval mode and notice,
 * and the window only shuts once every sent request has been confirmed through the shared
 * receiveOks flags. Server replies arrive through the handlers registered in OnInit and update the
 * copied member list, the candidate table and the invite list. Static fields keep the selected tab
 * and scroll positions when the window is closed to view or chat with a player, so reopening it
 * restores them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using BELROREN;
using ProtoBuf;
using TableView;
using UnityEngine;

public class GuildSetWindow : UIWindow
{
  /// <summary>
  /// togs and panelGOs share an index: 0 is guild info, 1 members, 2 applications, 3 invites.
  /// onTogsChange relies on this pairing to show the matching panel.
  /// </summary>
  private UIToggle[] togs = new UIToggle[4];
  private GameObject[] panelGOs = new GameObject[4];
  private UIButton closeBtn;
  private GuildRight guildRightCfg;
  private UILabel labMyGuildMemberCount;
  private UIButton expandGuildBtn;
  private UIButton iconBtn;
  private UILabel guildNameLab;
  private UIInput guildInfoInput;
  private UITexture modifyIconTex;
  /// <summary>
  /// Set from the guild's current badge in showModify.
  /// </summary>
  private int iconIndex = 1;
  private UIToggle joinExamineTog;
  private UILabel guildIdLab;
  private UIButton modifyNameBtn;
  private int enlargeCost;
  private UIButton maskAcpBtn;
  private UIButton maskNoticeBtn;
  /// <summary>
  /// One flag per pending save request: [0] for the approval mode and [1] for the notice. A flag
  /// goes false when its request is sent and true when a successful reply arrives. The window
  /// closes only when both are true.
  /// </summary>
  private bool[] receiveOks = new bool[2] { true, true };
  public UIScrollView memberView;
  public UIGrid memberGrid;
  public GameObject memberGO;
  /// <summary>
  /// Maps each member row's button to its row, so a click handler can find the member through
  /// UIButton.current. showMembers rebuilds it on every redraw.
  /// </summary>
  private Dictionary<UIButton, GuildSetMemberInfo> membersDict = new Dictionary<UIButton, GuildSetMemberInfo>();
  /// <summary>
  /// Pool of member rows, reused across redraws. Rows beyond the current member count are hidden,
  /// not destroyed.
  /// </summary>
  private List<GuildSetMemberInfo> membersList = new List<GuildSetMemberInfo>();
  /// <summary>
  /// A separate list holding the guild's members, so sorting it and editing duties here do not
  /// reorder GuildManager's own list.
  /// </summary>
  private List<BELROREN.GuildMemberInfo> members = new List<BELROREN.GuildMemberInfo>();
  /// <summary>
  /// The static tab flags outlive this window instance. They tell OnOpen which tab to reselect and
  /// tell onTogsChange whether to restore a saved scroll position.
  /// </summary>
  private static bool showmember = false;
  private GameObject applicateItemGO;
  private UIGrid applicateItemGrid;
  private UIScrollView applicateItemView;
  /// <summary>
  /// applicationList and applicationDict are declared here, but the application tab gets its rows
  /// from tableview instead.
  /// </summary>
  private List<InvitationUserInfo> applicationList = new List<InvitationUserInfo>();
  private Dictionary<UIButton, InvitationUserInfo> applicationDict = new Dictionary<UIButton, InvitationUserInfo>();
  private GameObject redDot;
  private static bool showapplication = false;
  private GameObject inviteItemGO;
  private UIGrid inviteItemGrid;
  private UIScrollView inviteItemView;
  private List<FriendInfo> friends = new List<FriendInfo>();
  private int joinGuildLevel;
  private List<GuildInviteInfoNew> inviteList = new List<GuildInviteInfoNew>();
  private List<InviteUser> inviteUsers = new List<InviteUser>();
  private InviteUser currentInviteUser;
  private static bool showinvite = false;
  /// <summary>
  /// Saved member-list scroll offset and panel clip offset, written just before the window closes
  /// to view or chat with a player.
  /// </summary>
  private static float memberviewposy;
  private static float memberviewclipy;
  private TableScrollView<ElementBase> tableview;
  /// <summary>
  /// Saved scroll progress of the application table, restored when the application tab is reopened.
  /// </summary>
  private static TableScrollView<ElementBase>.Progress applicationpos;
  /// <summary>
  /// Index of the tab currently shown. -1 means no tab has been applied yet, so the first toggle
  /// change always takes effect.
  /// </summary>
  private int showtype = -1;

  /// <summary>
  /// Subscribes to the guild and user-list replies and to the client messages for rename and icon
  /// choice. OnDestroy removes each of these ten registrations.
  /// </summary>
  protected override void OnInit()
  {
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NEEDACP, new HandleMsgCallback(this.onModifyAcpRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NOTICE, new HandleMsgCallback(this.onModifyNoticeRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ENLARGE, new HandleMsgCallback(this.onGuildEnlargeRes));
    Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_SetName, new ClinetMessage(this.setGuildName));
    Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, new ClinetMessage(this.selectIcon));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APPOINTMENT, new HandleMsgCallback(this.onGuildAppointmentRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, new HandleMsgCallback(this.onGuildMyInfoRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, new HandleMsgCallback(this.onUserListRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_INVITE, new HandleMsgCallback(this.onGuildInviteRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ACP, new HandleMsgCallback(this.onGuildAcpRes));
  }

  /// <summary>
  /// Uses fresh delegate instances. In C#, delegates built from the same method on the same
  /// instance compare equal, so they match the ones registered in OnInit.
  /// </summary>
  protected override void OnDestroy()
  {
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NEEDACP, new HandleMsgCallback(this.onModifyAcpRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NOTICE, new HandleMsgCallback(this.onModifyNoticeRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ENLARGE, new HandleMsgCallback(this.onGuildEnlargeRes));
    Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_SetName, new ClinetMessage(this.setGuildName));
    Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, new ClinetMessage(this.selectIcon));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APPOINTMENT, new HandleMsgCallback(this.onGuildAppointmentRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, new HandleMsgCallback(this.onGuildMyInfoRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, new HandleMsgCallback(this.onUserListRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_INVITE, new HandleMsgCallback(this.onGuildInviteRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ACP, new HandleMsgCallback(this.onGuildAcpRes));
  }

  protected override void OnOpen(params object[] pars)
  {
    this.togs[0] = this.GetChildComponent<UIToggle>("Mask/Board/Left/Buttons/tog_modify");
    this.togs[1] = this.GetChildComponent<UIToggle>("Mask/Board/Left/Buttons/tog_member");
    this.togs[2] = this.GetChildComponent<UIToggle>("Mask/Board/Left/Buttons/tog_application");
    this.togs[3] = this.GetChildComponent<UIToggle>("Mask/Board/Left/Buttons/tog_invite");
    // All four toggles share one handler, which works out which tab is now on.
    for (int index = 0; index < this.togs.Length; ++index)
      EventDelegate.Add(this.togs[index].onChange, new EventDelegate.Callback(this.onTogsChange));
    this.panelGOs[0] = this.GetChild("Mask/Board/Modify");
    this.panelGOs[1] = this.GetChild("Mask/Board/Member");
    this.panelGOs[2] = this.GetChild("Mask/Board/Application");
    this.panelGOs[3] = this.GetChild("Mask/Board/Invite");
    this.closeBtn = this.GetChildComponent<UIButton>("Mask/Board/Left/Background/btn_close");
    EventDelegate.Add(this.closeBtn.onClick, new EventDelegate.Callback(this.onBtnCloseClicked));
    this.labMyGuildMemberCount = this.GetChildComponent<UILabel>("Mask/Board/Modify/Information/lab_my_guild_member_count");
    this.expandGuildBtn = this.GetChildComponent<UIButton>("Mask/Board/Modify/Information/btn_expand_guild");
    EventDelegate.Add(this.expandGuildBtn.onClick, new EventDelegate.Callback(this.onBtnExpandGuildClicked));
    this.iconBtn = this.GetChildComponent<UIButton>("Mask/Board/Modify/Information/icon/btn_icon");
    EventDelegate.Add(this.iconBtn.onClick, new EventDelegate.Callback(this.onBtnIconClicked));
    this.guildNameLab = this.GetChildComponent<UILabel>("Mask/Board/Modify/Information/lab_guild_name");
    this.guildInfoInput = this.GetChildComponent<UIInput>("Mask/Board/Modify/Information/input_guild_info");
    EventDelegate.Add(this.guildInfoInput.onChange, new EventDelegate.Callback(this.onInputChange));
    this.guildIdLab = this.GetChildComponent<UILabel>("Mask/Board/Modify/Information/LabelID/lab_guild_id");
    this.joinExamineTog = this.GetChildComponent<UIToggle>("Mask/Board/Modify/Information/tog_examine_join");
    this.modifyIconTex = this.GetChildComponent<UITexture>("Mask/Board/Modify/Information/icon");
    this.modifyNameBtn = this.GetChildComponent<UIButton>("Mask/Board/Modify/Information/btn_modify_name");
    EventDelegate.Add(this.modifyNameBtn.onClick, new EventDelegate.Callback(this.onBtnModifyNameClicked));
    this.maskAcpBtn = this.GetChildComponent<UIButton>("Mask/Board/Modify/Information/btn_mask_acp");
    EventDelegate.Add(this.maskAcpBtn.onClick, new EventDelegate.Callback(this.onBtnMaskClicked));
    this.maskNoticeBtn = this.GetChildComponent<UIButton>("Mask/Board/Modify/Information/btn_mask_notice");
    EventDelegate.Add(this.maskNoticeBtn.onClick, new EventDelegate.Callback(this.onBtnMaskClicked));
    // Permission row for the player's current duty. It controls the mask buttons below and the
    // rename check.
    this.guildRightCfg = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int) GuildManager.Instance.Duty, true);
    // The toggle is inverted relative to the server field: on means joining needs no approval.
    // saveModify relies on this inversion.
    this.joinExamineTog.value = !GuildManager.Instance.SelfGuildInfoDetail.needacp;
    // When the duty lacks a right, the matching mask button is shown, and clicking it only shows a
    // no-permission tip through onBtnMaskClicked.
    if (!this.guildRightCfg.nochecked)
      this.maskAcpBtn.gameObject.SetActive(true);
    else
      this.maskAcpBtn.gameObject.SetActive(false);
    if (!this.guildRightCfg.notice)
      this.maskNoticeBtn.gameObject.SetActive(true);
    else
      this.maskNoticeBtn.gameObject.SetActive(false);
    // Fills the info tab right away, before any tab toggle is applied.
    this.showModify();
    this.memberGO = this.GetChild("Mask/Board/Member/member_list/Grid/MemberInfo");
    this.memberGrid = this.GetChildComponent<UIGrid>("Mask/Board/Member/member_list/Grid");
    this.memberView = this.GetChildComponent<UIScrollView>("Mask/Board/Member/member_list");
    // Copies the manager's members into the local list, which showMembers sorts and draws.
    using (List<BELROREN.GuildMemberInfo>.Enumerator enumerator = GuildManager.Instance.members.GetEnumerator())
    {
      while (enumerator.MoveNext())
        this.members.Add(enumerator.Current);
    }
    this.applicateItemGO = this.GetChild("Mask/Board/Application/application_list/Grid/InvitationUserInfo");
    this.applicateItemGrid = this.GetChildComponent<UIGrid>("Mask/Board/Application/application_list/Grid");
    this.applicateItemView = this.GetChildComponent<UIScrollView>("Mask/Board/Application/application_list");
    this.redDot = this.GetChild("Mask/Board/Left/Buttons/tog_application/RedDot");
    // Red dot on the application tab shows while any candidates are pending.
    this.redDot.SetActive(GuildManager.Instance.candidates.Count > 0);
    this.inviteItemGO = this.GetChild("Mask/Board/Invite/candidate_list/Grid/InviteInfo");
    this.inviteItemGrid = this.GetChildComponent<UIGrid>("Mask/Board/Invite/candidate_list/Grid");
    this.inviteItemView = this.GetChildComponent<UIScrollView>("Mask/Board/Invite/candidate_list");
    int globalConfig = Helper.GetGlobalConfig("JOIN_GUILD_LEVEL");
    this.joinGuildLevel = globalConfig;
    this.friends = SocialSystemMgr.Ins.FriendList;
    // Friends can be invited only if they have no guild (guildid 0), are not offline and are at
    // least JOIN_GUILD_LEVEL.
    this.friends = this.friends.FindAll((Predicate<FriendInfo>) (info =>
    {
      if (info.guildid == 0 && info.status != USER_STATUS.USER_STATUS_OFFLINE)
        return info.level >= this.joinGuildLevel;
      return false;
    }));
    // Starts the invite list with those friends. onUserListRes rebuilds it once the server's user
    // list arrives.
    for (int index = 0; index < this.friends.Count; ++index)
      this.inviteUsers.Add(new InviteUser(this.friends[index].usersn, this.friends[index].name, this.friends[index].level, true, this.friends[index].headicon, this.friends[index].headiconurl, this.friends[index].md5));
    Singleton<GameNetHandler>.Instance.GetUserListReq();
    // Table for the application tab, built from the list's scroll view, grid and row template.
    // Cells are filled by slot index in setInvitationUserInfoCell.
    this.tableview = new TableScrollView<ElementBase>(Helper.GetElement<UIScrollView>(this._root, "Mask/Board/Application/application_list"), Helper.GetElement<UIWidget>(this._root, "Mask/Board/Application/application_list/Grid"), Helper.GetElement<UIWidget>(this._root, "Mask/Board/Application/application_list/Grid/InvitationUserInfo"), ChatUpdateHelper.GetInstance(this._root));
    // Reselects the tab that was open when the window last closed through a player action. Setting
    // the toggles fires onTogsChange while the static flag is still set, so the saved scroll
    // position is restored.
    if (GuildSetWindow.showmember)
    {
      this.togs[0].value = false;
      this.togs[1].value = true;
      this.togs[2].value = false;
      this.togs[3].value = false;
    }
    else if (GuildSetWindow.showapplication)
    {
      this.togs[0].value = false;
      this.togs[1].value = false;
      this.togs[2].value = true;
      this.togs[3].value = false;
    }
    else
    {
      // With no saved tab, the toggles keep their current state.
      if (!GuildSetWindow.showinvite)
        return;
      this.togs[0].value = false;
      this.togs[1].value = false;
      this.togs[2].value = false;
      this.togs[3].value = true;
    }
  }

  private void onTogsChange()
  {
    // When several toggles are on during a switch, the highest index wins. A tab that was switched
    // off and then back on gives the same index, and the early return skips the redraw.
    int tab = -1;
    for (int index = 0; index < 4; ++index)
    {
      if (this.togs[index].value)
        tab = index;
    }
    if (tab == this.showtype)
      return;
    this.showtype = tab;
    // Each branch below shows one panel, fills its list and sets the static flags to this tab.
    if (this.togs[0].value)
    {
      this.panelGOs[0].SetActive(true);
      this.panelGOs[1].SetActive(false);
      this.panelGOs[2].SetActive(false);
      this.panelGOs[3].SetActive(false);
      GuildSetWindow.showmember = false;
      GuildSetWindow.showapplication = false;
      GuildSetWindow.showinvite = false;
    }
    else if (this.togs[1].value)
    {
      this.panelGOs[0].SetActive(false);
      this.panelGOs[1].SetActive(true);
      this.panelGOs[2].SetActive(false);
      this.panelGOs[3].SetActive(false);
      this.showMembers();
      // The flag is still set from the previous session only when OnOpen reselected this tab, so
      // the saved offsets apply. A fresh switch scrolls to the top.
      if (GuildSetWindow.showmember)
      {
        // Both the transform y and the panel clip offset y must be restored together, or the
        // content and its clipping window drift apart.
        this.memberView.transform.localPosition = new Vector3(this.memberView.transform.localPosition.x, GuildSetWindow.memberviewposy, this.memberView.transform.localPosition.z);
        this.memberView.GetComponent<UIPanel>().clipOffset = new Vector2(this.memberView.GetComponent<UIPanel>().clipOffset.x, GuildSetWindow.memberviewclipy);
      }
      else
        this.memberView.ResetPosition();
      GuildSetWindow.showmember = true;
      GuildSetWindow.showapplication = false;
      GuildSetWindow.showinvite = false;
    }
    else if (this.togs[2].value)
    {
      this.panelGOs[0].SetActive(false);
      this.panelGOs[1].SetActive(false);
      this.panelGOs[2].SetActive(true);
      this.panelGOs[3].SetActive(false);
      this.showApplications();
      // Restores the saved table progress only when returning to this tab after a reopen.
      if (GuildSetWindow.showapplication)
        this.tableview.SetProgress(GuildSetWindow.applicationpos);
      GuildSetWindow.showmember = false;
      GuildSetWindow.showapplication = true;
      GuildSetWindow.showinvite = false;
    }
    else
    {
      if (!this.togs[3].value)
        return;
      this.panelGOs[0].SetActive(false);
      this.panelGOs[1].SetActive(false);
      this.panelGOs[2].SetActive(false);
      this.panelGOs[3].SetActive(true);
      // The invite rows are built by showCandidates when user data arrives, so here they are only
      // repositioned. The scroll is reset unless this tab is being restored.
      this.inviteItemGrid.Reposition();
      if (GuildSetWindow.showinvite)
      {
        GuildSetWindow.showmember = false;
        GuildSetWindow.showapplication = false;
        GuildSetWindow.showinvite = true;
      }
      else
      {
        this.inviteItemView.ResetPosition();
        GuildSetWindow.showmember = false;
        GuildSetWindow.showapplication = false;
        GuildSetWindow.showinvite = true;
      }
    }
  }

  private void onBtnCloseClicked()
  {
    // Closing goes through saveModify, which may keep the window open until the server confirms
    // the changes.
    this.saveModify();
  }

  private void showModify()
  {
    GuildInfoDetail selfGuildInfoDetail = GuildManager.Instance.SelfGuildInfoDetail;
    this.iconIndex = selfGuildInfoDetail.icon;
    this.guildNameLab.text = selfGuildInfoDetail.name;
    this.guildInfoInput.value = selfGuildInfoDetail.notice;
    this.guildIdLab.text = selfGuildInfoDetail.guildid.ToString();
    // Shows the current and maximum member counts, for example "12/30".
    this.labMyGuildMemberCount.text = selfGuildInfoDetail.curuser + "/" + selfGuildInfoDetail.maxuser;
    GuildBadge unit = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(selfGuildInfoDetail.icon, true);
    this.modifyIconTex.mainTexture = ResourceLoader.Load<Texture>("UI/LD/GuildIconPreview/" + unit.model + ".png");
    UITextureAlpha component = this.modifyIconTex.gameObject.GetComponent<UITextureAlpha>();
    // The alpha component is added on first use and reused afterwards.
    if ((UnityEngine.Object) component == (UnityEngine.Object) null)
      component = this.modifyIconTex.gameObject.AddComponent<UITextureAlpha>();
    component.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + unit.model + ".png")));
  }

  private void onInputChange()
  {
    // Each edit is run through Helper.ValidateText and written back into the same input field.
    string str = Helper.ValidateText(UIInput.current.value, false);
    UIInput.current.value = str;
  }

  private void saveModify()
  {
    // Saving is skipped when the player has no guild, so the window can close at once.
    if (GuildManager.Instance.SelfGuildId != 0)
    {
      // Because the toggle is inverted, equal values mean the setting changed. For example,
      // needacp true with the toggle on means the player asked for no approval, so needacp false
      // is sent.
      if (this.joinExamineTog.value == GuildManager.Instance.SelfGuildInfoDetail.needacp)
      {
        this.receiveOks[0] = false;
        CS_PacketGuildModifyNeedAcpReq modifyNeedAcpReq = new CS_PacketGuildModifyNeedAcpReq();
        modifyNeedAcpReq.id1 = PacketID.GUILD_PROTOCOL;
        modifyNeedAcpReq.id2 = PacketID2.GUILD_MODIFY_NEEDACP;
        modifyNeedAcpReq.needacp = !this.joinExamineTog.value;
        Singleton<Client>.Instance._tcpClient.Channel.Send(modifyNeedAcpReq);
      }
      // An empty notice is replaced by a formatted default text built from the guild name, so the
      // saved notice is never empty.
      string str = !string.IsNullOrEmpty(this.guildInfoInput.value) ? this.guildInfoInput.value : string.Format(Helper.GetLanguage(1104), (object) this.guildNameLab.text);
      // The notice request is sent only when the text differs from the stored notice.
      if (!str.Equals(GuildManager.Instance.SelfGuildInfoDetail.notice))
      {
        this.receiveOks[1] = false;
        CS_PacketGuildSettingReq packetGuildSettingReq = new CS_PacketGuildSettingReq();
        packetGuildSettingReq.id1 = PacketID.GUILD_PROTOCOL;
        packetGuildSettingReq.id2 = PacketID2.GUILD_MODIFY_NOTICE;
        packetGuildSettingReq.notice = str;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packetGuildSettingReq);
      }
    }
    // If any request is still pending, the window stays open, and the reply handlers close it. If
    // nothing changed, both flags are still true and it closes here.
    if (!this.receiveOks[0] || !this.receiveOks[1])
      return;
    UIManager.CloseWindow(ConfigData.winName, true);
    GuildWindow.settingopen = false;
    GuildSetWindow.showmember = false;
    GuildSetWindow.showapplication = false;
  }

  private void onBtnMaskClicked()
  {
    TopUI.Instance.ShowTip(Helper.GetLanguage(3041), 0.5f, (MethodCallback1) null);
  }

  private void onBtnModifyNameClicked()
  {
    if (this.guildRightCfg.rename)
      UIManager.OpenWindow("GuildModifyNameWindow");
    else
      TopUI.Instance.ShowTip(Helper.GetLanguage(3041), 0.5f, (MethodCallback1) null);
  }

  private void onModifyAcpRes(MemoryStream ms)
  {
    CS_PacketGuildModifyNeedAcpRes modifyNeedAcpRes = Serializer.Deserialize<CS_PacketGuildModifyNeedAcpRes>(ms);
    // A failed reply leaves the flag false, so the window stays open.
    if (Helper.CheckServerErrorCode(modifyNeedAcpRes.res))
      this.receiveOks[0] = true;
    // Only the reply that completes the pair refreshes the guild info and closes the window. The
    // same steps run in onModifyNoticeRes, whichever reply comes last.
    if (!this.receiveOks[0] || !this.receiveOks[1])
      return;
    CS_PacketGuildMyInfoReq packetGuildMyInfoReq = new CS_PacketGuildMyInfoReq();
    packetGuildMyInfoReq.id1 = PacketID.GUILD_PROTOCOL;
    packetGuildMyInfoReq.id2 = PacketID2.GUILD_MYINFO;
    Singleton<Client>.Instance._tcpClient.Channel.Send(packetGuildMyInfoReq);
    UIManager.CloseWindow(ConfigData.winName, true);
    GuildWindow.settingopen = false;
    GuildSetWindow.showmember = false;
    GuildSetWindow.showapplication = false;
  }

  private void onModifyNoticeRes(MemoryStream ms)
  {
    if (Helper.CheckServerErrorCode(Serializer.Deserialize<CS_PacketGuildSettingRes>(ms).res))
      this.receiveOks[1] = true;
    if (!this.receiveOks[0] || !this.receiveOks[1])
      return;
    CS_PacketGuildMyInfoReq packetGuildMyInfoReq = new CS_PacketGuildMyInfoReq();
    packetGuildMyInfoReq.id1 = PacketID.GUILD_PROTOCOL;
    packetGuildMyInfoReq.id2 = PacketID2.GUILD_MYINFO;
    Singleton<Client>.Instance._tcpClient.Channel.Send(packetGuildMyInfoReq);
    UIManager.CloseWindow(ConfigData.winName, true);
    GuildWindow.settingopen = false;
    GuildSetWindow.showmember = false;
    GuildSetWindow.showapplication = false;
  }

  /// <summary>
  /// Handler for the rename message. It rereads the name from GuildManager rather than from pars.
  /// </summary>
  private void setGuildName(object[] pars)
  {
    this.guildNameLab.text = GuildManager.Instance.SelfGuildInfoDetail.name;
  }

  /// <summary>
  /// pars[0] is the badge index chosen in the icon window. The preview and its alpha mask are
  /// loaded by the badge's model name, as in showModify.
  /// </summary>
  private void selectIcon(object[] pars)
  {
    int index = (int) pars[0];
    GuildBadge unit = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(index, true);
    this.modifyIconTex.mainTexture = ResourceLoader.Load<Texture>("UI/LD/GuildIconPreview/" + unit.model + ".png");
    UITextureAlpha component = this.modifyIconTex.gameObject.GetComponent<UITextureAlpha>();
    if ((UnityEngine.Object) component == (UnityEngine.Object) null)
      component = this.modifyIconTex.gameObject.AddComponent<UITextureAlpha>();
    component.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + unit.model + ".png")));
  }

  private void onBtnExpandGuildClicked()
  {
    // The expansion cost grows with each step already bought. For example, if the cost is 100, the
    // step is 5 members, the growth is 20, the level-1 maximum is 30 and the current maximum is
    // 40, then (40-30)/5 = 2 and the cost is 100+2*20 = 140.
    int globalConfig1 = Helper.GetGlobalConfig("GUILD_EXPAND_COST");
    int globalConfig2 = Helper.GetGlobalConfig("FAMILY_EXPAND_NUM");
    int globalConfig3 = Helper.GetGlobalConfig("GUILD_EXPAND_GROW");
    // Level rows are indexed from zero, so level n uses row n-1. Row 0 gives the base maximum used
    // to count past expansions.
    GuildLevellist unit1 = Singleton<DataManager>.Instance._guildLevelDatas.GetUnit(GuildManager.Instance.SelfGuildInfoDetail.level - 1);
    int maxuser = Singleton<DataManager>.Instance._guildLevelDatas.GetUnit(0).maxuser;
    // If one more step would go past the current level's cap, expansion is refused. For example,
    // at a cap of 50 with 48 now and a step of 5, 53 is over 50, so the box instead names the next
    // level that raises the limit.
    if (GuildManager.Instance.SelfGuildInfoDetail.maxuser + globalConfig2 > unit1.maxuser)
    {
      int nextMemberLimitLevel = GuildManager.Instance.getNextMemberLimitLevel();
      GuildLevellist unit2 = Singleton<DataManager>.Instance._guildLevelDatas.GetUnit(nextMemberLimitLevel - 1);
      // Without a next level row, nothing is shown.
      if (unit2 == null)
        return;
      string content = string.Format(Helper.GetLanguage(5001), (object) nextMemberLimitLevel, (object) unit2.maxuser);
      UIManager.OpenWindow("MessageBoxWindow", (object) content);
    }
    else
    {
      int steps = (GuildManager.Instance.SelfGuildInfoDetail.maxuser - maxuser) / globalConfig2;
      this.enlargeCost = globalConfig1 + steps * globalConfig3;
      // Queues a consumption record carrying the computed cost under a fixed key, before the
      // confirm box opens.
      Singleton<AliCollection>.Instance.Push("jiazukuojian", (VoidCallBack) (() => AliCollection.consumeCoins("家族组扩建", "家族贡献度", this.enlargeCost)));
      // The enlarge request is sent only after the player confirms. The reply goes to
      // onGuildEnlargeRes.
      UIManager.OpenWindow("MessageBoxWindow", (object) string.Format(Helper.GetLanguage(2369), (object) this.enlargeCost, (object) globalConfig2), (object) (OnBoolChange) (isConfirm =>
      {
        if (!isConfirm)
          return;
        CS_PacketGuildEnlargeReq packetGuildEnlargeReq = new CS_PacketGuildEnlargeReq();
        packetGuildEnlargeReq.id1 = PacketID.GUILD_PROTOCOL;
        packetGuildEnlargeReq.id2 = PacketID2.GUILD_ENLARGE;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packetGuildEnlargeReq);
      }));
    }
  }

  private void onGuildEnlargeRes(MemoryStream ms)
  {
    // The reply only supplies a result code. The new counts are read from GuildManager.
    if (!Helper.CheckServerErrorCode(Serializer.Deserialize<CS_PacketGuildEnlargeRes>(ms).res))
      return;
    this.labMyGuildMemberCount.text = GuildManager.Instance.SelfGuildInfoDetail.curuser + "/" + GuildManager.Instance.SelfGuildInfoDetail.maxuser;
  }

  private void onBtnIconClicked()
  {
    UIManager.OpenWindow("GuildIconWindow");
  }

  private void showMembers()
  {
    // Cleared first because Dictionary.Add throws on a duplicate key, and the same buttons are
    // added again on every redraw.
    this.membersDict.Clear();
    // Sorted with memberSort before drawing, so row order follows duty, then contribution.
    this.members.Sort(new Comparison<BELROREN.GuildMemberInfo>(GuildSetWindow.memberSort));
    for (int index = 0; index < this.members.Count; ++index)
    {
      BELROREN.GuildMemberInfo info = this.members[index];
      // New rows are created only when the pool is too small. Each new row gets its click handler
      // once, at creation.
      if (index >= this.membersList.Count)
      {
        GameObject go = PrefabManager.Instantiate(this.memberGO, this.memberGrid.transform);
        go.name = "member_" + index;
        go.SetActive(true);
        GuildSetMemberInfo guildSetMemberInfo = new GuildSetMemberInfo(go);
        this.membersList.Add(guildSetMemberInfo);
        EventDelegate.Add(guildSetMemberInfo.btn.onClick, new EventDelegate.Callback(this.OnBtnGuildMemberInfoClicked));
      }
      else
        this.membersList[index].gameObject.SetActive(true);
      this.membersList[index].SetData(info);
      this.membersDict.Add(this.membersList[index].btn, this.membersList[index]);
    }
    // Hides the leftover pooled rows when the member count has shrunk.
    for (int count = this.members.Count; count < this.membersList.Count; ++count)
      this.membersList[count].gameObject.SetActive(false);
    this.memberGrid.Reposition();
  }

  public void OnBtnGuildMemberInfoClicked()
  {
    GuildSetMemberInfo guildSetMemberInfo;
    // UIButton.current is the button that fired the click, which is mapped back to its member row.
    this.membersDict.TryGetValue(UIButton.current, out guildSetMemberInfo);
    // No menu opens for the player's own row.
    if (guildSetMemberInfo.Data.usersn == RoleManager.Instance.UID)
      return;
    Vector2 position;
    if (!Helper.TryGetClickButtonPosition(UIButton.current.gameObject, out position))
      return;
    List<MenuButton> buttons = new List<MenuButton>();
    MenuButton menuButton = new MenuButton(Helper.GetLanguage(1153), new MethodCallback2(this.OnClickMenuBtnLook));
    buttons.Add(menuButton);
    menuButton = new MenuButton(Helper.GetLanguage(4011), new MethodCallback2(this.OnClickMenuBtnChat));
    buttons.Add(menuButton);
    // Add-friend is offered only for players who are neither friends nor blacklisted.
    if (!SocialSystemMgr.Ins.IsFriend(guildSetMemberInfo.Data.usersn) && !SocialSystemMgr.Ins.IsBlack(guildSetMemberInfo.Data.usersn))
    {
      menuButton = new MenuButton(Helper.GetLanguage(4010), new MethodCallback2(this.OnClickMenuBtnAddFriend));
      buttons.Add(menuButton);
    }
    // The member's usersn is passed to the popup, which hands it as obj to the chosen menu
    // callback.
    UIManager.OpenWindow("PopupMenuWindow", (object) position, (object) buttons, (object) guildSetMemberInfo.Data.usersn);
  }

  private void OnClickMenuBtnLook(object obj)
  {
    int usersn = (int) obj;
    SocialSystemMgr.Ins.GoLookPlayer(usersn);
    // Saves the scroll state of the open tab before closing, so OnOpen can restore it through the
    // static flags.
    if (GuildSetWindow.showmember)
    {
      GuildSetWindow.memberviewposy = this.memberView.transform.localPosition.y;
      GuildSetWindow.memberviewclipy = this.memberView.GetComponent<UIPanel>().clipOffset.y;
    }
    if (GuildSetWindow.showapplication)
      GuildSetWindow.applicationpos = this.tableview.GetProgress();
    UIManager.CloseWindow("GuildSetWindow", true);
  }

  private void OnClickMenuBtnChat(object obj)
  {
    int usersn = (int) obj;
    SocialSystemMgr.Ins.PrivateChatPlayer(usersn);
    if (GuildSetWindow.showmember)
    {
      GuildSetWindow.memberviewposy = this.memberView.transform.localPosition.y;
      GuildSetWindow.memberviewclipy = this.memberView.GetComponent<UIPanel>().clipOffset.y;
    }
    if (GuildSetWindow.showapplication)
      GuildSetWindow.applicationpos = this.tableview.GetProgress();
    UIManager.CloseWindow("GuildSetWindow", true);
    // Unlike the look action, chatting also clears the guild window's settings-open flag.
    GuildWindow.settingopen = false;
  }

  private void OnClickMenuBtnAddFriend(object obj)
  {
    int usersn = (int) obj;
    SocialSystemMgr.Ins.AddFriend(usersn);
  }

  private void onGuildAppointmentRes(MemoryStream ms)
  {
    CS_PacketGuildAppointMentRes guildAppointMentRes = Serializer.Deserialize<CS_PacketGuildAppointMentRes>(ms);
    if (Helper.CheckServerErrorCode(guildAppointMentRes.res))
    {
      // Applies the new duty to the target member in the local list. The player's own duty may
      // also change in the same reply.
      this.members.Find((Predicate<BELROREN.GuildMemberInfo>) (info => info.usersn == guildAppointMentRes.targetsn)).duty = guildAppointMentRes.targetduty;
      BELROREN.GuildMemberInfo guildMemberInfo = this.members.Find((Predicate<BELROREN.GuildMemberInfo>) (info => info.usersn == RoleManager.Instance.UID));
      GuildManager.Instance.Duty = guildAppointMentRes.myduty;
      guildMemberInfo.duty = guildAppointMentRes.myduty;
      // Redraws, since a duty change can reorder members under memberSort.
      this.showMembers();
    }
    else
      Helper.CheckServerErrorCode(guildAppointMentRes.res);
  }

  /// <summary>
  /// The stream is not read. The member list is recopied from GuildManager and redrawn.
  /// </summary>
  private void onGuildMyInfoRes(MemoryStream ms)
  {
    this.members.Clear();
    using (List<BELROREN.GuildMemberInfo>.Enumerator enumerator = GuildManager.Instance.members.GetEnumerator())
    {
      while (enumerator.MoveNext())
        this.members.Add(enumerator.Current);
    }
    this.showMembers();
  }

  private void showApplications()
  {
    // Only the candidate count is passed. Rows are filled lazily by slot through the callback.
    this.tableview.setData(GuildManager.Instance.candidates.Count, (object) new Action<ElementBase>(this.setInvitationUserInfoCell));
  }

  private void setInvitationUserInfoCell(ElementBase cell)
  {
    // cell.slot indexes GuildManager's candidate list directly.
    BELROREN.GuildMemberInfo candidate = GuildManager.Instance.candidates[cell.slot];
    InvitationUserInfo info = new InvitationUserInfo(cell.root);
    // Assigning onClick replaces any earlier handler, so a reused cell does not keep the click
    // from its previous candidate.
    UIEventListener.Get(info.btn.gameObject).onClick = (UIEventListener.VoidDelegate) (b => this.OnBtnGuildApplicationInfoClicked(b, info));
    info.SetData(candidate);
  }

  private void onGuildAcpRes(MemoryStream ms)
  {
    // Rewinds the stream so deserialization starts at the beginning even if it was read before.
    ms.Position = 0L;
    CS_PacketGuildAcpRes guildAcpRes = Serializer.Deserialize<CS_PacketGuildAcpRes>(ms);
    if (!Helper.CheckServerErrorCode(guildAcpRes.res))
      return;
    GuildManager.Instance.removeCandidate(guildAcpRes.targetsn);
    // Saves the table progress around the rebuild, so removing a candidate does not jump the list
    // back to the top.
    TableScrollView<ElementBase>.Progress progress = this.tableview.GetProgress();
    this.showApplications();
    this.tableview.SetProgress(progress);
    this.redDot.SetActive(GuildManager.Instance.candidates.Count > 0);
    // Requests fresh guild info so the member list picks up the accepted player through
    // onGuildMyInfoRes.
    CS_PacketGuildMyInfoReq packetGuildMyInfoReq = new CS_PacketGuildMyInfoReq();
    packetGuildMyInfoReq.id1 = PacketID.GUILD_PROTOCOL;
    packetGuildMyInfoReq.id2 = PacketID2.GUILD_MYINFO;
    Singleton<Client>.Instance._tcpClient.Channel.Send(packetGuildMyInfoReq);
  }

  /// <summary>
  /// Higher duty comes first, then higher contribution, then lower usersn. For example, duties 3
  /// and 1 put the duty-3 member first, and equal duty with points 500 and 200 puts 500 first.
  /// </summary>
  private static int memberSort(BELROREN.GuildMemberInfo info1, BELROREN.GuildMemberInfo info2)
  {
    if (info1.duty != info2.duty)
      return info1.duty >= info2.duty ? -1 : 1;
    if (info1.contribute_point != info2.contribute_point)
      return info1.contribute_point >= info2.contribute_point ? -1 : 1;
    if (info1.usersn != info2.usersn)
      return info1.usersn <= info2.usersn ? -1 : 1;
    return 0;
  }

  /// <summary>
  /// Same menu as for member rows, but the row comes in as a parameter, since table cells use
  /// UIEventListener rather than membersDict.
  /// </summary>
  public void OnBtnGuildApplicationInfoClicked(GameObject btn1, InvitationUserInfo guildApplicationInfo)
  {
    if (guildApplicationInfo.Data.usersn == RoleManager.Instance.UID)
      return;
    Vector2 position;
    if (!Helper.TryGetClickButtonPosition(btn1, out position))
      return;
    List<MenuButton> buttons = new List<MenuButton>();
    MenuButton menuButton = new MenuButton(Helper.GetLanguage(1153), new MethodCallback2(this.OnClickMenuBtnLook));
    buttons.Add(menuButton);
    menuButton = new MenuButton(Helper.GetLanguage(4011), new MethodCallback2(this.OnClickMenuBtnChat));
    buttons.Add(menuButton);
    if (!SocialSystemMgr.Ins.IsFriend(guildApplicationInfo.Data.usersn) && !SocialSystemMgr.Ins.IsBlack(guildApplicationInfo.Data.usersn))
    {
      menuButton = new MenuButton(Helper.GetLanguage(4010), new MethodCallback2(this.OnClickMenuBtnAddFriend));
      buttons.Add(menuButton);
    }
    UIManager.OpenWindow("PopupMenuWindow", (object) position, (object) buttons, (object) guildApplicationInfo.Data.usersn);
  }

  private void showCandidates()
  {
    // Reuses pooled invite rows the same way showMembers does. Each row gets OnInvite as its
    // callback.
    for (int index = 0; index < this.inviteUsers.Count; ++index)
    {
      if (index >= this.inviteList.Count)
      {
        GameObject go = PrefabManager.Instantiate(this.inviteItemGO, this.inviteItemGrid.transform);
        go.name = "player_" + index;
        go.SetActive(true);
        GuildInviteInfoNew guildInviteInfoNew = new GuildInviteInfoNew(go);
        this.inviteList.Add(guildInviteInfoNew);
      }
      else
        this.inviteList[index].gameObject.SetActive(true);
      this.inviteList[index].SetData(this.inviteUsers[index], new MethodCallback2(this.OnInvite));
    }
    // Hides the pooled rows that are no longer needed.
    for (int count = this.inviteUsers.Count; count < this.inviteList.Count; ++count)
      this.inviteList[count].gameObject.SetActive(false);
    this.inviteItemGrid.Reposition();
    this.inviteItemView.ResetPosition();
  }

  private void OnInvite(object par)
  {
    // Remembers which user was invited, so onGuildInviteRes can remove them when the server
    // accepts.
    this.currentInviteUser = par as InviteUser;
  }

  private void onUserListRes(MemoryStream ms)
  {
    CS_PacketUserlistRes packetUserlistRes = Serializer.Deserialize<CS_PacketUserlistRes>(ms);
    List<UserListInfo> userInfos = packetUserlistRes.userinfo;
    // An empty or missing user list keeps the friend-only list built in OnOpen.
    if (userInfos != null && userInfos.Count > 0)
    {
      this.inviteUsers.Clear();
      // Friends are listed first and marked as friends.
      for (int index = 0; index < this.friends.Count; ++index)
        this.inviteUsers.Add(new InviteUser(this.friends[index].usersn, this.friends[index].name, this.friends[index].level, true, this.friends[index].headicon, this.friends[index].headiconurl, this.friends[index].md5));
      for (int index = 0; index < userInfos.Count; ++index)
      {
        // Non-friend users must have no guild and be at least the join level. Friends already
        // listed are skipped by usersn, so nobody appears twice.
        if (userInfos[index].guildid == 0 && userInfos[index].level >= this.joinGuildLevel)
        {
          if (!this.friends.Exists((Predicate<FriendInfo>) (friendInfo => friendInfo.usersn == userInfos[index].usersn)))
            this.inviteUsers.Add(new InviteUser(userInfos[index].usersn, userInfos[index].nick, userInfos[index].level, false, userInfos[index].icon, userInfos[index].head_url, userInfos[index].head_md5));
        }
      }
    }
    // With no one to invite, the existing rows are left as they are.
    if (this.inviteUsers.Count <= 0)
      return;
    this.showCandidates();
  }

  private void onGuildInviteRes(MemoryStream ms)
  {
    CS_PacketGuildInviteRes packetGuildInviteRes = Serializer.Deserialize<CS_PacketGuildInviteRes>(ms);
    // On success, the tip is shown and the invited user is removed from the list before it is
    // redrawn. Any other result is only logged.
    if (packetGuildInviteRes.res == ret_error_code.ERROR_NONE)
    {
      TopUI.Instance.ShowTip(Helper.GetLanguage(2370), 0.5f, (MethodCallback1) null);
      this.inviteUsers.Remove(this.currentInviteUser);
      this.showCandidates();
    }
    else
      Debugger.LogError((object) packetGuildInviteRes.res);
  }

  /// <summary>
  /// Holds one invite candidate built from either a friend or a server user entry. isFriend records
  /// which source it came from.
  /// </summary>
  public class InviteUser
  {
    public int sn;
    public string name;
    public int level;
    public bool isFriend;
    public int icon;
    public string url;
    public string urlmd5;

    public InviteUser(int sn, string name, int level, bool isFriend, int icon, string url, string urlmd5)
    {
      this.sn = sn;
      this.name = name;
      this.level = level;
      this.isFriend = isFriend;
      this.icon = icon;
      this.url = url;
      this.urlmd5 = urlmd5;
    }
  }
}
