/*
 * Lets the player pick a game server from a scrolling list, with the most recently logged-in
 * server shown separately at the top. Opening the window draws from the locally configured server
 * list and also sends a list request, and the reply handler redraws both parts. Every toggle is
 * registered in itemDict under its object's name so one shared change handler can map the checked
 * toggle to its server. Confirming stores that server's id in PlayerPrefs, closes the window and
 * dispatches the choice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;

public class ChooseServerWindow : UIWindow
{
	/// <summary>
	/// Static, so it counts opens across every instance; the first open checks the recent server,
	/// and later opens check the saved server instead.
	/// </summary>
	private static int openCount = 0;

	private bool hasNoRecentServer;
	private UIButton closeBtn;

	private GameObject itemGO;
	private UIGrid itemGrid;
	private UIScrollView itemView;

	private GameObject classificationInfoGO;
	private UIGrid classificationGrid;
	private UIScrollView classificationView;

	private UIButton ensureBtn;
	private UIButton cancelBtn;

	private List<ChooseServerInfo> itemInfoList;
	private Dictionary<int, List<ServerItem>> typeDict;
	private Dictionary<string, ChooseServerInfo> itemDict;
	private ChooseServerInfo recentServers;

	private ServerItem currentServer;
	private int _curServerId;

	public ChooseServerWindow()
	{
		itemInfoList = new List<ChooseServerInfo>();
		typeDict = new Dictionary<int, List<ServerItem>>();
		itemDict = new Dictionary<string, ChooseServerInfo>();

	}

	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_GS_LIST, onGsListRes);
	}

	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_GS_LIST, onGsListRes);
	}

	protected override void OnOpen(params object[] pars)
	{
		ensureBtn = this.GetChildComponent<UIButton>("Mask/Board/Bottom/btn_ensure");
		EventDelegate.Add(ensureBtn.onClick, onBtnEnsureClicked);

		cancelBtn = this.GetChildComponent<UIButton>("Mask/Board/Bottom/btn_cancel");
		EventDelegate.Add(cancelBtn.onClick, onBtnCancelClicked);

		itemGO = GetChild("Mask/Board/item_list/Grid/server_info");
		itemGO.SetActive(false);

		itemGrid = this.GetChildComponent<UIGrid>("Mask/Board/item_list/Grid");
		itemView = this.GetChildComponent<UIScrollView>("Mask/Board/item_list");

		recentServers = new ChooseServerInfo(GetChild("Mask/Board/item_list/Recent/server_info"));
		recentServers.tog.gameObject.SetActive(false);
		EventDelegate.Add(recentServers.tog.onChange, onTogItemChanged);
		// Reads 0 when nothing was saved.
		_curServerId = PlayerPrefs.GetInt("SERVERID", 0);
		openCount += 1;

		// Must run before UpdateServerLst, which reads the hasNoRecentServer flag set here.
		UpdateRecentServer();
		UpdateServerLst();

		var pack = new CS_PacketGsListReq();
		pack.id1 = PacketID.LOGIN_PROTOCOL;
		pack.id2 = PacketID2.LOGIN_GS_LIST;

		Singleton<Client>.Instance._tcpClient.Channel.Send(pack);
	}


	private void UpdateRecentServer()
	{
		if (ClientConfigs.Instance.serverList.Count == 0)
			return;

		List<int> recentlygServers = Singleton<Client>.Instance.getLoginedServers();
		if (recentlygServers.Count > 0)
		{
			List<ServerItem> serversList = new List<ServerItem>(ClientConfigs.Instance.serverList.Values);
			// Only the first id from getLoginedServers is shown; if no configured server has that
			// id, the first configured server is used instead.
			ServerItem curServer = serversList[0];
			for (int i = 0; i < serversList.Count; i++)
			{
				if (serversList[i].serverId == recentlygServers[0])
				{
					curServer = serversList[i];
					break;
				}
			}
			recentServers.tog.name = "recent";
			itemDict[recentServers.tog.name] = recentServers;
			hasNoRecentServer = false;
			recentServers.Open();
			recentServers.SetData(curServer);
			if (openCount == 1)
			{
				recentServers.tog.value = true;
			}
		}
		else
		{
			hasNoRecentServer = true;
			recentServers.Close();
		}
	}

	private void onBtnCancelClicked()
	{
		UIManager.CloseWindow(_configData.winName);
	}

	private void onBtnEnsureClicked()
	{
		// Assumes a toggle has already been checked, since only onTogItemChanged sets
		// currentServer.
		PlayerPrefs.SetInt("SERVERID", currentServer.serverId);
		BELROREN.UIManager.CloseWindow(_configData.winName);
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_CHOOSESERVER, MsgAction.MA_CHOOSESERVER, currentServer.serverId);
	}

	private void onTogChanged()
	{
		UIToggle tog = UIToggle.current;
		if (tog.value == false)
		{
			return;
		}
	}

	private void UpdateServerLst()
	{
		if (ClientConfigs.Instance.serverList.Count == 0)
			return;

		List<ServerItem> serversList = new List<ServerItem>(ClientConfigs.Instance.serverList.Values);
		serversList.Sort(SortLst);
		showServers(serversList);
	}

	private int SortLst(ServerItem left,ServerItem right)
	{
		bool l1 = left.isnew;
		bool l2 = right.isnew;
		int leftnum = 0;
		int rightnum = 0;
		// A larger key sorts first, so new servers come before the others and lower ids lead
		// within each group: new id 5 gives 16777216 + 65536 - 5 = 16842747, and older id 3 gives
		// 1048576 + 65536 - 3 = 1114109, so id 5 is listed first.
		leftnum = (l1 ? 16777216 : 1048576) + 65536 - left.serverId;
		rightnum = (l2 ? 16777216 : 1048576) + 65536 - right.serverId;

		if (leftnum < rightnum)
			return 1;
		if (leftnum > rightnum)
			return -1;

		return 0;
	}

	private void onTogItemChanged()
	{
		UIToggle tog = UIToggle.current;
		if (tog.value == false)
		{
			return;
		}
		ChooseServerInfo childInfo;
		// Toggle names must match itemDict keys: "recent" for the top entry and "server_" plus the
		// index for list rows.
		itemDict.TryGetValue(tog.name, out childInfo);
		currentServer = childInfo.Data;
	}

	private void getClassifications()
	{
		// Collects the configured, non-closed servers that appear in the logged-in list, in config
		// order, and stores them under key 999; an id listed twice is added twice.
		List<int> gServers = Singleton<Client>.Instance.getLoginedServers();
		List<int> selectedServers = new List<int>();
		List<ServerItem> serversList = new List<ServerItem>(ClientConfigs.Instance.serverList.Values);
		List<ServerItem> recentServerList = new List<ServerItem>();
		typeDict.Clear();
		for (int i = 0; i < serversList.Count; i++)
		{
			//关闭服不显示
			if (serversList[i].configStatus == ServerStatus.ServerStatus_Closed)
				continue;
			foreach (int id in gServers)
			{
				if (serversList[i].serverId == id)
				{
					selectedServers.Add(i);
				}
			}
		}
		for (int i = 0; i < selectedServers.Count; i++)
		{
			recentServerList.Add(serversList[selectedServers[i]]);
		}
		typeDict.Add(999, recentServerList);
	}

	private void showServers(List<ServerItem> servers)
	{
		if (servers == null)
		{
			Debugger.Log("servers : is null");
			return;
		}

		for (int i = 0; i < servers.Count; i++)
		{
			ChooseServerInfo info = null;
			// Rows are reused between redraws, and new ones are instantiated only when the list
			// grows, so each row's handler and itemDict entry are registered once.
			if (i >= itemInfoList.Count)
			{
				GameObject infoGo = PrefabManager.Instantiate(itemGO, itemGrid.transform);
				infoGo.name = "server_" + i;
				infoGo.SetActive(true);

				info = new ChooseServerInfo(infoGo);

				EventDelegate.Add(info.tog.onChange, onTogItemChanged);
				itemDict[infoGo.name] = info;
				itemInfoList.Add(info);
			}
			else
			{
				itemInfoList[i].gameObject.SetActive(true);
			}
			itemInfoList[i].SetData(servers[i]);
			// With no recent server and no saved id, the first row is checked; otherwise the saved
			// server's row is checked, but only from the second open on, when the recent entry is
			// no longer preselected.
			if (hasNoRecentServer && i == 0 && _curServerId == 0)
			{
				itemInfoList[i].tog.value = true;
			}
			else if (_curServerId != 0)
			{
				if (_curServerId == servers[i].serverId && openCount > 1)
				{
					itemInfoList[i].tog.value = true;
				}
			}
		}

		// Surplus rows from a longer earlier list are unchecked as well as hidden.
		for (int i = servers.Count; i < itemInfoList.Count; i++)
		{
			itemInfoList[i].tog.value = false;
			itemInfoList[i].gameObject.SetActive(false);
		}

		itemGrid.Reposition();
		itemView.ResetPosition();
	}

	void onGsListRes(MemoryStream ms)
	{
		UpdateRecentServer();
		UpdateServerLst();
	}
}
