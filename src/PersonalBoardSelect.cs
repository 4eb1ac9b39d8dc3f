/*
 * Lists personal board items and lets the player equip, unequip or buy one. OnOpen sorts the items
 * by ascending ID and creates a PersonalBoardItemInfo row for each. The rows report clicks through
 * ClientMsgDispatcher messages, which OnInit registers and OnDestroy unregisters. Those handlers
 * record the clicked ID in currentselectid, and a buy click also opens PersonalBoardBuy. OnClickOk
 * compares currentselectid with the equipped board to decide which request, if any, to send.
 */
using BELROREN;
using System;
using UnityEngine;
using System.Collections.Generic;
using Common;

public class PersonalBoardSelect : UIWindow
{
	private GameObject itemGO;
	private UIGrid itemView;
	private GameObject btnClose;

	private List<PersonalBoardItemInfo> itemList;
	private List<Item> items = new List<Item>();
	private UIButton btnOk;

	/// <summary>
	/// Set true only when the OK button opens the buy window; cleared when buying starts from a
	/// row's button.
	/// </summary>
	public static bool needsave = false;

	private int currentselectid;

	protected override void OnInit()
    {
        // register message here
        Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, OnSwitchPersonalBoard);
        Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_SOCIAL, MsgAction.MA_BuyPersonalBoard, OnBuyPersonalBoard);

	}

	protected override void OnDestroy()
    {
		// unregister message here

		foreach(PersonalBoardItemInfo item in itemList)
		{
			// Each row is closed here; PersonalBoardItemInfo.OnClose is where its
			// GAME_USERINFO_SELF packet handler is unregistered.
			item.Close();
		}
        Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, OnSwitchPersonalBoard);
        Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_SOCIAL, MsgAction.MA_BuyPersonalBoard, OnBuyPersonalBoard);

	}


    protected override void OnOpen(params object[] pars)
    {
		itemGO = GetChild("Mask/Container/Sprite/item_list/Grid/ItemInfo");
		itemView = this.GetChildComponent<UIGrid> ("Mask/Container/Sprite/item_list/Grid");
		btnClose = GetChild("Mask");
		UIEventListener.Get(btnClose).onClick = onBtnCloseClicked;

		btnOk = this.GetChildComponent<UIButton>("Mask/Container/Sprite/BtnOk");
		EventDelegate.Add(btnOk.onClick, OnClickOk);

		itemList = new List<PersonalBoardItemInfo>();

		items = ItemDataManager.Instance.GetItems (1, 336);
		// Sorting by ascending ID fixes the grid order, whatever order GetItems returns.
		items.Sort (delegate(Item item1, Item item2) {
			return item1.ID.CompareTo (item2.ID);
		});

		for(int i= 0; i< items.Count;++i)
		{
			Item item = items [i];

			GameObject obj = PrefabManager.Instantiate (itemGO, itemView.transform);
			obj.name = item.ID.ToString ();
			obj.SetActive (true);

			PersonalBoardItemInfo info = new PersonalBoardItemInfo (obj);
			// SetData may dispatch MA_SwitchPersonalBoard for the equipped board, which sets
			// currentselectid while the list is still being built.
			info.SetData(item);
			itemList.Add (info);

		}


		itemView.Reposition ();
	}

	void onBtnCloseClicked(GameObject go)
	{
		UIManager.CloseWindow (ConfigData.winName);
	}


	void OnSwitchPersonalBoard(params object[] b)
	{
		currentselectid = (int)b [0];
	}

	void OnBuyPersonalBoard(params object[] b)
	{
		needsave = false;
		currentselectid = (int)b[0];

		UIManager.OpenWindow ("PersonalBoardBuy",currentselectid);
	}


	void OnClickOk()
	{
		// Choosing 180000 while a board is equipped sends an unequip request (inuse false) for
		// that board and sets the local ID to 0.
		if (currentselectid == 180000 && RoleManager.Instance.SelfData.PersonalBoardID != 0) {
			CS_PacketItemEquipReq itemCreateReq = new CS_PacketItemEquipReq ();
			itemCreateReq.id1 = PacketID.ITEM_PROTOCOL;
			itemCreateReq.id2 = PacketID2.ITEM_EQUIP;
			itemCreateReq.itemcode = RoleManager.Instance.SelfData.PersonalBoardID;
			itemCreateReq.inuse = false;
			Client.Instance._tcpClient.Channel.Send<CS_PacketItemEquipReq> (itemCreateReq);

			RoleManager.Instance.SelfData.PersonalBoardID = 0;
			UIManager.CloseWindow (ConfigData.winName);
		}
		else if (currentselectid != 0 && currentselectid != 180000 && RoleManager.Instance.SelfData.PersonalBoardID != currentselectid) {
			if (BagDataManager.Instance.CheckHasItem (currentselectid)) {

				RoleManager.Instance.SelfData.PersonalBoardID = currentselectid;

				CS_PacketItemEquipReq itemCreateReq = new CS_PacketItemEquipReq ();
				itemCreateReq.id1 = PacketID.ITEM_PROTOCOL;
				itemCreateReq.id2 = PacketID2.ITEM_EQUIP;
				itemCreateReq.itemcode = currentselectid;
				itemCreateReq.inuse = true;
				Client.Instance._tcpClient.Channel.Send<CS_PacketItemEquipReq> (itemCreateReq);

				UIManager.CloseWindow (ConfigData.winName);
			}
			else {
				// An unowned board opens the buy window if the shop sells it; otherwise tip 8309
				// is shown and the window closes.
				if (ShopDataManager.Instance.GetItemShops (currentselectid).Count > 0) {
					needsave = true;
					UIManager.OpenWindow("PersonalBoardBuy",currentselectid);
				} else {
					TopUI.Instance.ShowTip (Helper.GetLanguage (8309), 0.5f, null);
					UIManager.CloseWindow (ConfigData.winName);
				}
			}
		}
		else {
			// No selection, reselecting the equipped board, or 180000 with nothing equipped just
			// closes the window.
			UIManager.CloseWindow (ConfigData.winName);
		}
	}
}
