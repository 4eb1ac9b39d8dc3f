/*
 * Runs a window that lists interactive items from either the player's bag or a shop category, lets
 * the player pick a target player, and sends a room action request carrying the chosen item code
 * and target. OnInit and OnDestroy pair up registration of local dispatcher messages and TCP
 * packet handlers, while OnOpen looks up widgets, copies bag and shop data into cached lists and
 * fills the item grid through onTogChanged. Row clicks arrive as MA_InteractItem and open or
 * update the send window, MA_SetItem stores the pending item code and cost, and
 * MA_PresentSetTarget then checks funds, room presence and riding state before sending. Server
 * replies and bag notices reload the cached bag list and redraw the grid without resetting the
 * scroll position.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using BELROREN;
using System.IO;

//类名尽量跟整个LUA文件名相同 
public class InteractWindow : UIWindow 
{
	#region 变量
	//界面元素
	private UIButton closeBtn;
	/// <summary>
	/// Template row that is cloned for each list entry; the clones become children of the scroll
	/// view.
	/// </summary>
	private GameObject itemGO;
	private UIScrollView itemView;
	private UIButton choosePlayerBtn;
	private UILabel targetPlayerNameLab;
	/// <summary>
	/// Pool of row wrappers shared by both tabs; it only grows, and rows beyond the current list
	/// length are hidden rather than removed.
	/// </summary>
	private List<InteractWindowItemInfo> itemList;
	/// <summary>
	/// Index 0 is the bag tab and index 1 is the shop tab; unactiveTrs uses the same indices for
	/// each tab's inactive overlay.
	/// </summary>
	private UIToggle[] topBtnsTog;
	private Transform[] unactiveTrs;
    //点中礼物后将要显示的数据。由于相应消息为异步，需要暂存一下；
    private List<BagData> bagDatas;
    private List<ShopItem> shopItems;
	/// <summary>
	/// User serial of the chosen target; onAudience resets it to 0 when that user matches.
	/// </summary>
	private int targetSn;
	//富豪区
	private UILabel goldLab;
	private UILabel diamondLab;
	//界面打开、关闭效果
	private TweenPosition winTwn;   
	private Transform boardTr;
	private UIPanel viewPanel;
	private float x1;
	//逻辑变量
	private int currentItemCode = -1;
	/// <summary>
	/// Set only when MA_SetItem carries more than one argument; otherwise the values from the
	/// previous item remain.
	/// </summary>
	private CostType currentCostType;
	private int currentCost;
    #endregion
    //构造函数
    public InteractWindow()
    {
		topBtnsTog = new UIToggle[2];
		unactiveTrs = new Transform[2];
		bagDatas = new List<BagData>();
		shopItems = new List<ShopItem>();
    }
    //OnInit周期中调用，手动将相应消息类型注册到hander中
    protected override void OnInit()
    {
		// Each handler registered here has a matching Unregister in OnDestroy, so any new message
		// must be added to both places.
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, new ClinetMessage(this.setTargetPlayer));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Interact, MsgAction.MA_InteractItem, new ClinetMessage(this.setSendItem));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, new ClinetMessage(this.onRefreshRiches));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Interact, MsgAction.MA_SetItem, new ClinetMessage(this.onSetItem));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Audience, new ClinetMessage(this.onAudience));
        // Raw TCP handlers for the present send result, the room action result and the self user
        // info packet, each receiving the undecoded stream.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, this.onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, this.onInteractSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, this.onNewBagNotices);
    }
    //OnDestroy周期中调用，手动将相应消息类型Unregister
    protected override void OnDestroy()
    {
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, new ClinetMessage(this.setTargetPlayer));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Interact, MsgAction.MA_InteractItem, new ClinetMessage(this.setSendItem));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, new ClinetMessage(this.onRefreshRiches));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Interact, MsgAction.MA_SetItem, new ClinetMessage(this.onSetItem));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Audience, new ClinetMessage(this.onAudience));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, this.onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, this.onInteractSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, this.onNewBagNotices);
    }
    //open的参数参见UIManager.OpenWindow中的第二个参数 - object[] pars
    //先前缓存的数据，timer等的清空，在此方法中处理
    protected override void OnOpen(params object[] pars)
	{
		winTwn = this.GetChildComponent<TweenPosition>("Mask/Board");
		boardTr = this.GetChildComponent<Transform>("Mask/LocateGO");
		topBtnsTog[0] = this.GetChildComponent<UIToggle>("Mask/Board/TopButtons/Bag_Tog");
		EventDelegate.Add (topBtnsTog [0].onChange, onTogChanged);
		topBtnsTog[1] = this.GetChildComponent<UIToggle>("Mask/Board/TopButtons/Shop_Tog");
		EventDelegate.Add (topBtnsTog [1].onChange, onTogChanged);
		unactiveTrs[0] = this.GetChildComponent<Transform>("Mask/Board/TopButtons/Bag_Tog/Unactive");
		unactiveTrs[1] = this.GetChildComponent<Transform>("Mask/Board/TopButtons/Shop_Tog/Unactive");
		closeBtn = this.GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
		EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
		choosePlayerBtn = this.GetChildComponent<UIButton>("Mask/Board/Information/btn_choose");
		EventDelegate.Add(choosePlayerBtn.onClick, onBtnChoosePlayerClicked);
		targetPlayerNameLab = this.GetChildComponent<UILabel>("Mask/Board/Information/Target/lab_name");
		//富豪区
		goldLab = this.GetChildComponent<UILabel>("Mask/Board/Information/Riches/Gold/lab_gold");
		diamondLab = this.GetChildComponent<UILabel>("Mask/Board/Information/Riches/Diamond/lab_diamond");
		this.itemGO = this.GetChild ("Mask/Board/item_list/ItemInfo");
		this.itemView = this.GetChildComponent<UIScrollView> ("Mask/Board/item_list");
        this.viewPanel = this.GetChildComponent<UIPanel>("Mask/Board/item_list");
        this.itemList = new List<InteractWindowItemInfo>();
		// The lists are emptied before filling, so opening the window a second time without
		// destroying it does not duplicate entries.
		bagDatas.Clear();
		shopItems.Clear();
		// Copied element by element into the window's own list, so the later Clear calls on
		// bagDatas never empty the list the manager returned.
		List<BagData> tempItems = BagDataManager.Instance.GetInterativeItems();
		foreach(BagData data in tempItems)
		{
			bagDatas.Add(data);
		}
        List<ShopItem> tempShopItems = ShopDataManager.Instance.GetClassifications(1, Gender.Boy, ShopClassification.SC_Interact, false, 0, 0, 0, string.Empty);
        foreach(ShopItem shopItem in tempShopItems)
        {
            shopItems.Add(shopItem);
        }
		//播放动画
		Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, 0);
		//判断数据是否就绪（主要是查看资产）
		refreshRiches();
		//初始为点中邀请
		onTogChanged();
		// Both tab buttons are hidden, so the list shown is the one whose toggle is already on.
		this.topBtnsTog[0].gameObject.SetActive (false);
		this.topBtnsTog[1].gameObject.SetActive (false);
    }

	//show功能，主要是用来显示关闭中的界面
	public void showWin()
	{
		// Re-shows a root hidden by callbackClose or onInteractSendRes and replays the slide-in
		// without reloading any data.
		Root.SetActive(true);
		Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, 0);
       
	}

	private void callbackWinTwn(object[] pars)
	{
		// The tween destination is LocateGO's current local position, read at the moment the timer
		// fires.
		this.winTwn.to = new Vector3(this.boardTr.localPosition.x, this.boardTr.localPosition.y, this.boardTr.localPosition.z);
		this.winTwn.PlayForward();
	}

	private void onTogChanged()
	{
		if (this.topBtnsTog[0].value) 
		{
			setItems(0);
			// Switching lists turns off whichever toggle is active in group 3, and the inactive
			// overlay is shown on the tab that is not selected.
			UIToggle t = UIToggle.GetActiveToggle (3);
			if (t != null) 
			{
				t.value = false;
			}
			this.unactiveTrs [0].gameObject.SetActive (false);
			this.unactiveTrs [1].gameObject.SetActive (true);
		} 
		else if (this.topBtnsTog [1].value) 
		{
			setItems(1);
			UIToggle t = UIToggle.GetActiveToggle (3);
			if (t != null) 
			{
				t.value = false;
			}
			this.unactiveTrs [1].gameObject.SetActive (false);
			this.unactiveTrs [0].gameObject.SetActive (true);
		}
	}

	private void onBtnCloseClicked()
	{
        // Plays the slide-in backwards and hides the root 0.6 seconds later; the window is only
        // hidden, so its handlers and cached lists stay alive.
        winTwn.PlayReverse();
		Singleton<TimerManager>.Instance.AddTimer(0.6f, callbackClose, 0);
    }

	private void callbackClose(object[] pars)
	{
		this.Root.SetActive(false);
	}

    //一定要将关闭窗口的接口开放出来，以便管理类对界面进行完全管理
	public void closeWin() {
		BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
	}

	/// <summary>
	/// 选择对象
	/// </summary>
	private void onBtnChoosePlayerClicked()
	{
		BELROREN.UIManager.OpenWindow ("PresentChoosePlayerWindow", 2);
	}

	/// <summary>
	/// Reuses pooled rows by index, creates missing ones from the template, and hides the surplus.
	/// For example, with 5 pooled rows and 7 shop items, rows 0–4 are reused and rows 5 and 6 are
	/// created; switching to 3 bag items then reuses rows 0–2 and hides rows 3–6.
	/// </summary>
	private void setItems(int togIndex, bool needRespos = true)
	{
		Transform itemGOTr = this.itemGO.transform;
		if (togIndex == 0)
		{
			for(int i = 0; i < bagDatas.Count; ++i)
			{
				BagData data = bagDatas[i];
				if(i < this.itemList.Count)
				{
					this.itemList[i].gameObject.SetActive(true);
				}
				else
				{
					GameObject go = PrefabManager.Instantiate(this.itemGO, this.itemView.transform);
					go.name = "item_" + i;
                    
                    // Rows are spaced 136 units apart along x from the template, so row 5 sits 680
                    // units to its right.
                    go.transform.localPosition = new Vector3(itemGOTr.localPosition.x + i * 136, itemGOTr.localPosition.y, itemGOTr.localPosition.z);

					go.SetActive(true);
					InteractWindowItemInfo info = new InteractWindowItemInfo(go);
					this.itemList.Add(info);
				}
				this.itemList[i].SetData(0, data);
			}
			for(int i = this.bagDatas.Count; i < this.itemList.Count; ++i)
			{
				this.itemList[i].gameObject.SetActive(false);
			}
		}
		else if (togIndex == 1) 
		{
			for(int i = 0; i < this.shopItems.Count; ++i)
			{
				ShopItem shopItem = shopItems[i];
				if(i < this.itemList.Count)
				{
					this.itemList[i].gameObject.SetActive(true);
				}
				else
				{
					GameObject go = PrefabManager.Instantiate(this.itemGO, this.itemView.transform);
					go.name = "item_" + i;
					go.transform.localPosition = new Vector3(itemGOTr.localPosition.x + i * 136, itemGOTr.localPosition.y, itemGOTr.localPosition.z);
					go.SetActive(true);
					InteractWindowItemInfo info = new InteractWindowItemInfo(go);
					this.itemList.Add(info);
				}
				this.itemList[i].SetData(1, shopItem);
			}
			for(int i = this.shopItems.Count; i < this.itemList.Count; ++i)
			{
				this.itemList[i].gameObject.SetActive(false);
			}
		}
		// Refresh paths pass false so the scroll position is kept.
		if(needRespos)
		{
			this.itemView.ResetPosition();

		}
	}

	/// <summary>
	/// Stores the chosen target and, if an item is already pending, validates and sends the room
	/// action. An early return leaves currentItemCode set, so choosing a target again retries with
	/// the same item.
	/// </summary>
	private void setTargetPlayer(object[] pars)
	{
		PacketSlotUserInfo userInfo = pars[0] as PacketSlotUserInfo;
		this.targetSn = userInfo.baseinfo.usersn;
		this.targetPlayerNameLab.text = userInfo.baseinfo.nick;
		//按钮动效显示
		EffectTarget choosePlayeEffect = this.choosePlayerBtn.gameObject.GetComponent<EffectTarget>();
		choosePlayeEffect.HideEffect();
		if (currentItemCode != -1) 
		{
			// Funds are checked only on the shop tab, against diamonds or gold depending on the
			// stored cost type.
			if (this.topBtnsTog [1].value) 
			{
				//判断资产是否足够
				if (this.currentCostType == CostType.Diamond) 
				{
					if (RoleManager.Instance.SelfData.Diamond < this.currentCost) 
					{
						TopUI.Instance.ShowTip (Helper.GetLanguage (28));
						return;
					}
				} 
				else if (this.currentCostType == CostType.Gold) 
				{
					if (RoleManager.Instance.SelfData.Gold < this.currentCost) 
					{
						TopUI.Instance.ShowTip (Helper.GetLanguage (27));
						return;
					}
				}
			}
			//判断目标玩家是否在房间内
			if (Room.CurrentRoom != null)
			{
				PacketSlotUserInfo target = Room.CurrentRoom.Players.Find(player => {
					return player.slotstate == SLOT_STATE.STATE_EXIST && player.baseinfo.usersn == targetSn;
				});
				if (target == null)
				{
					TopUI.Instance.ShowTip (Helper.GetLanguage (2298));
					return;
				}
			}
			int selfSn = RoleManager.Instance.SelfData.ID;
			Role role = Room.CurrentRoom.GetRole (selfSn);
			// && binds tighter than ||, so the request is blocked when the player has a driver, or
			// when the passenger list is non-null and non-empty.
			if (role.Data.mDriver != 0 || role.Data.mPassengers != null && role.Data.mPassengers.Count > 0) {
				TopUI.Instance.ShowTip (8415);
				return;
			}
			CS_PacketRoomActionReq msg = new CS_PacketRoomActionReq();
            msg.id1 = PacketID.ROOM_PROTOCOL;
            msg.id2 = PacketID2.ROOM_ACTION;
            msg.itemcode = currentItemCode;
            msg.targetsn = targetSn;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRoomActionReq>(msg);
			//重置物品code
			this.currentItemCode = -1;
		}
	}

	/// <summary>
	/// pars[0] selects bag (0) or shop (any other value) and pars[1] is the matching entry; an
	/// existing send window is updated in place, otherwise a new one is opened, in both cases with
	/// the current targetSn, which may be 0.
	/// </summary>
	private void setSendItem(object[] pars)
	{
		//显示发送窗口。
		InteractSendWindow sendWindow = UIManager.GetWindow("InteractSendWindow") as InteractSendWindow;
		int type = (int)pars[0];
		if (type == 0) 
		{
			BagData bagData = (BagData)pars [1];
			if (sendWindow == null) 
			{
				BELROREN.UIManager.OpenWindow("InteractSendWindow", type, bagData, this.targetSn);
			} 
			else 
			{
				sendWindow.setPars(type, bagData, this.targetSn);
			}
		} 
		else 
		{
			ShopItem item = (ShopItem)pars [1];
			if (sendWindow == null) 
			{
				BELROREN.UIManager.OpenWindow("InteractSendWindow", type, item, this.targetSn);
			} 
			else 
			{
				sendWindow.setPars(type, item, this.targetSn);
			}
		}
	}

	private void refreshRiches()
	{
		RoleData roleData = RoleManager.Instance.SelfData;
		if (roleData != null) 
		{
			// Values below 1,000,000 are shown as they are; larger ones are divided by 10,000 with
			// integer division and formatted with language entry 2283, so 1,234,567 becomes 123.
			if (roleData.Gold < 1000000) 
			{
				goldLab.text = roleData.Gold.ToString();
			} 
			else 
			{
				goldLab.text = string.Format(Helper.GetLanguage(2283), roleData.Gold/10000);
			}
			if (roleData.Diamond < 1000000) 
			{
				diamondLab.text = roleData.Diamond.ToString();
			} 
			else 
			{
				diamondLab.text = string.Format(Helper.GetLanguage(2283), roleData.Diamond/10000);
			}

		}
	}

	private void onRefreshRiches(object[] pars)
	{
		refreshRiches();
	}

	private void onSetItem(object[] pars)
	{
		// pars[0] is the item code; when more arguments are present, pars[1] and pars[2] must hold
		// the cost type and cost.
		this.currentItemCode = (int)pars [0];
        if (pars.Length > 1)
        {
            this.currentCostType = (CostType)pars[1];
            this.currentCost = (int)pars[2];
        }
    }

	private void onAudience(object[] pars)
	{
		PacketSlotUserInfo userInfo = pars[0] as PacketSlotUserInfo;
		if (userInfo != null) 
		{
			if (userInfo.baseinfo.usersn == this.targetSn) {
				this.targetSn = 0;
				this.targetPlayerNameLab.text = string.Empty;
			}
		}
	}

	private void onItemSendRes(MemoryStream ms)
	{
		// Rewinds the stream before protobuf-net reads the response from its start.
		ms.Position = 0;
		CS_PacketItemSendPresentRes msg = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
		if (msg.res == ret_error_code.ERROR_NONE) 
		{
			// Only the bag tab is refreshed, one second later through callSetItems, which reloads
			// the bag list and redraws it without resetting the scroll position.
			if (this.topBtnsTog [0].value) 
			{
				this.x1 = this.itemView.transform.localPosition.x;
				Singleton<TimerManager>.Instance.AddTimer (1, callSetItems, msg.itemcode);
			}
		}
	}

	private void callSetItems(object[] pars)
	{
		this.bagDatas.Clear();
		List<BagData> tempItems = BagDataManager.Instance.GetInterativeItems();
		foreach(BagData data in tempItems)
		{
			bagDatas.Add(data);
		}
        setItems(0, false);
    }

	private void onInteractSendRes(MemoryStream ms)
	{
		ms.Position = 0;
		CS_PacketRoomActionRes msg = Serializer.Deserialize<CS_PacketRoomActionRes>(ms);
		// Reacts only to the player's own successful actions; boardTr is the tween target read by
		// callbackWinTwn, so the next showWin slides the board to (0, -360, 0).
		if (msg.res == ret_error_code.ERROR_NONE && msg.sourcesn == RoleManager.Instance.SelfData.ID) 
		{
			this.Root.SetActive (false);
			this.boardTr.localPosition = new Vector3(0f, -360f, 0f);
		}
	}

	private void onNewBagNotices(MemoryStream ms)
	{
		//由于使用了缓存
		this.bagDatas.Clear();
		List<BagData> tempItems = BagDataManager.Instance.GetInterativeItems();
		foreach(BagData data in tempItems)
		{
			bagDatas.Add(data);
		}
		// The shop tab is redrawn too, because shop rows show owned counts taken from the bag.
		if (this.topBtnsTog[0].value) 
		{
			setItems(0, false);
		} 
		else if (this.topBtnsTog [1].value) 
		{
			setItems(1, false);
		}
	}
}
