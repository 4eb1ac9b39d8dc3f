/*
 * Lists guild join applicants and keeps that list in step with server accept replies. OnOpen finds
 * the list widgets and builds rows from GuildManager's candidates. Each GUILD_ACP reply that
 * passes the server error check removes that candidate and rebuilds the rows. Closing sends a
 * request to refresh the player's guild info and then closes the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;
using XLua;

public class GuildApplicationWindow : UIWindow
{
	private UIButton closeBtn;

	private GameObject itemGO;

	private UIGrid itemGrid;

	private UIScrollView itemView;

	/// <summary>
	/// Row pool indexed like GuildManager's candidates. Rows are reused and hidden rather than
	/// destroyed, and the list is recreated on every OnOpen.
	/// </summary>
	private List<InvitationUserInfo> applicationList;

	private LuaTable __Hotfix_xluaStateTable;

	private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_OnInit;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_OnDestroy;

	private static __Gen_Hotfix_Delegate610 __Hotfix0_OnOpen;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_onBtnCloseClicked;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_checkApplications;

	private static __Gen_Hotfix_Delegate51 __Hotfix0_onGuildAcpRes;

	public GuildApplicationWindow()
	{
		if (_c__Hotfix0_ctor != null)
		{
			this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
		}
	}

	protected override void OnInit()
	{
		if (GuildApplicationWindow.__Hotfix0_OnInit != null)
		{
			GuildApplicationWindow.__Hotfix0_OnInit.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			// Accept replies are received only between OnInit and OnDestroy.
			Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ACP, new HandleMsgCallback(this.onGuildAcpRes));
		}
	}

	protected override void OnDestroy()
	{
		if (GuildApplicationWindow.__Hotfix0_OnDestroy != null)
		{
			GuildApplicationWindow.__Hotfix0_OnDestroy.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ACP, new HandleMsgCallback(this.onGuildAcpRes));
		}
	}

	protected override void OnOpen(params object[] pars)
	{
		if (GuildApplicationWindow.__Hotfix0_OnOpen != null)
		{
			GuildApplicationWindow.__Hotfix0_OnOpen.Invoke(this.__Hotfix_xluaStateTable, pars);
		}
		else
		{
			this.closeBtn = base.GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
			EventDelegate.Add(this.closeBtn.onClick, new EventDelegate.Callback(this.onBtnCloseClicked));
			// The existing InvitationUserInfo child under the grid serves as the template for new
			// rows.
			this.itemGO = base.GetChild("Mask/Board/application_list/Grid/InvitationUserInfo");
			this.itemGrid = base.GetChildComponent<UIGrid>("Mask/Board/application_list/Grid");
			this.itemView = base.GetChildComponent<UIScrollView>("Mask/Board/application_list");
			this.applicationList = new List<InvitationUserInfo>();
			this.checkApplications();
		}
	}

	public void onBtnCloseClicked()
	{
		if (GuildApplicationWindow.__Hotfix0_onBtnCloseClicked != null)
		{
			GuildApplicationWindow.__Hotfix0_onBtnCloseClicked.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			// The guild info request is sent before closing so the guild view reflects applicants
			// accepted here.
			CS_PacketGuildMyInfoReq cs_PacketGuildMyInfoReq = new CS_PacketGuildMyInfoReq();
			cs_PacketGuildMyInfoReq.id1 = PacketID.GUILD_PROTOCOL;
			cs_PacketGuildMyInfoReq.id2 = PacketID2.GUILD_MYINFO;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildMyInfoReq>(cs_PacketGuildMyInfoReq);
			UIManager.CloseWindow(ConfigData.winName, true);
		}
	}

	private void checkApplications()
	{
		if (GuildApplicationWindow.__Hotfix0_checkApplications != null)
		{
			GuildApplicationWindow.__Hotfix0_checkApplications.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			// Pooling example: with 5 rows and 3 candidates, rows 0 to 2 are shown and refilled,
			// and rows 3 and 4 are hidden by the loop below. With 2 rows and 4 candidates, rows 2
			// and 3 are cloned from the template.
			for (int i = 0; i < GuildManager.Instance.candidates.Count; i++)
			{
				BELROREN.GuildMemberInfo info = GuildManager.Instance.candidates[i];
				if (i < this.applicationList.Count)
				{
					this.applicationList[i].gameObject.SetActive(true);
				}
				else
				{
					GameObject gameObject = PrefabManager.Instantiate(this.itemGO, this.itemGrid.transform);
					gameObject.name = "app_" + i;
					gameObject.SetActive(true);
					InvitationUserInfo invitationUserInfo = new InvitationUserInfo(gameObject);
					this.applicationList.Add(invitationUserInfo);
				}
				this.applicationList[i].SetData(info);
			}
			for (int j = GuildManager.Instance.candidates.Count; j < this.applicationList.Count; j++)
			{
				this.applicationList[j].gameObject.SetActive(false);
			}
			// The grid is repositioned after rows change visibility, and the scroll view is reset
			// to the top.
			this.itemGrid.Reposition();
			this.itemView.ResetPosition();
		}
	}

	private void onGuildAcpRes(MemoryStream ms)
	{
		if (GuildApplicationWindow.__Hotfix0_onGuildAcpRes != null)
		{
			GuildApplicationWindow.__Hotfix0_onGuildAcpRes.Invoke(this.__Hotfix_xluaStateTable, ms);
		}
		else
		{
			// The stream is rewound to 0 because protobuf deserialization reads from the current
			// position.
			ms.Position = 0L;
			CS_PacketGuildAcpRes cs_PacketGuildAcpRes = Serializer.Deserialize<CS_PacketGuildAcpRes>(ms);
			// Only a reply that passes the server error check removes the applicant by targetsn,
			// and the rows are then rebuilt from the shortened candidate list.
			if (Helper.CheckServerErrorCode(cs_PacketGuildAcpRes.res))
			{
				GuildManager.Instance.removeCandidate(cs_PacketGuildAcpRes.targetsn);
				this.checkApplications();
			}
		}
	}
}
