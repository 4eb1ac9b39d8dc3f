/*
 * Lets the player pick one shop offer for an item and send a purchase request for it. OnOpen takes
 * the item code, builds one toggle per shop entry for that code, names each toggle after its shop
 * ID and checks the first. OnChangeDays reads the shop ID back from the checked toggle's name into
 * selectedshopid and shows its price and currency. OnClickOk sends a one-unit buy request for that
 * shop ID, or shows a tip if none is set.
 */
using BELROREN;
using UnityEngine;
using System.Collections.Generic;
using Common;

public class PersonalBoardBuy : UIWindow
{
	private GameObject itemGO;
	private UIGrid itemView;
	private GameObject btnClose;
	private GameObject btnCancel;

	private List<UIToggle> toggleList;
	private List<Item> items = new List<Item>();
	private UIButton btnOk;

	private GameObject spriteGold;
	private GameObject spriteDiamond;
	private UILabel labelPrice;

	private int itemcode;

	int selectedshopid;

	protected override void OnInit()
	{
	
	}

	protected override void OnDestroy()
	{

	}


	protected override void OnOpen(params object[] pars)
	{
		// PersonalBoardSelect opens "PersonalBoardBuy" with a board's item ID as the first
		// argument.
		itemcode = (int)pars [0];

		itemGO = GetChild("Mask/Background/scrollview/Grid/toggle");
		itemView = this.GetChildComponent<UIGrid> ("Mask/Background/scrollview/Grid");
		btnClose = GetChild("Mask");
		UIEventListener.Get(btnClose).onClick = onBtnCloseClicked;

		btnCancel = GetChild("Mask/Background/Cancel");
		UIEventListener.Get(btnCancel).onClick = onBtnCloseClicked;

		btnOk = this.GetChildComponent<UIButton>("Mask/Background/OK");
		EventDelegate.Add(btnOk.onClick, OnClickOk);

		spriteGold = GetChild("Mask/Background/spritegold");
		// The currency sprites and the price stay hidden until OnChangeDays shows them for a
		// selected entry.
		spriteGold.SetActive (false);
		spriteDiamond = GetChild("Mask/Background/spritediamond");
		spriteDiamond.SetActive (false);
		labelPrice = this.GetChildComponent<UILabel> ("Mask/Background/LabelPrice");
		labelPrice.gameObject.SetActive (false);

		toggleList = new List<UIToggle> ();

		List<ShopItem> shoplist = ShopDataManager.Instance.GetItemShops (itemcode);

		for(int i= 0; i< shoplist.Count;++i)
		{
			ShopItem item = shoplist [i];

			GameObject obj = PrefabManager.Instantiate (itemGO, itemView.transform);
			// The shop ID is kept in the object name so OnChangeDays can recover it with
			// int.Parse.
			obj.name = item.ShopID.ToString ();

			UILabel label = obj.GetComponentInChildren<UILabel> ();
			// A Times value of -1 uses language entry 123; any other value is formatted into entry
			// 171.
			if (item.Times == -1) {
				label.text = Helper.GetLanguage (123);
			} else {
				label.text = string.Format (Helper.GetLanguage (171), item.Times);
			}

			obj.SetActive (true);
			UIToggle t = obj.GetComponent<UIToggle> ();
			toggleList.Add (t);

			EventDelegate.Add(t.onChange, OnChangeDays);
		}

		itemView.Reposition ();
	
		// Checking only the first toggle preselects the first shop entry, and setting its value
		// raises onChange, which runs OnChangeDays. With no shop entries nothing is checked and
		// selectedshopid stays 0.
		for (int i = 0; i < toggleList.Count; ++i) {
			if (i == 0) {
				toggleList [i].value = true;
			} else {
				toggleList [i].value = false;
			}
		}
	}

	void onBtnCloseClicked(GameObject go)
	{
		UIManager.CloseWindow (ConfigData.winName);
	}


	void OnChangeDays()
	{
		// Each toggle change runs this; only the checked toggle updates the selection. A
		// previously shown currency sprite is hidden before the selected cost type's sprite is shown.
		foreach (UIToggle toggle in toggleList) {
			if (toggle.value) {
				selectedshopid = int.Parse(toggle.gameObject.name);

				ShopItem s = ShopDataManager.Instance.GetItem (selectedshopid);

				spriteGold.SetActive (false);
				spriteDiamond.SetActive (false);

				if (s.CostType == CostType.Gold) {
					spriteGold.SetActive (true);
				} else if (s.CostType == CostType.Diamond) {
					spriteDiamond.SetActive (true);
				}

				labelPrice.gameObject.SetActive (true);
				labelPrice.text = s.Cost.ToString ();
			}
		}
	}


	void OnClickOk()
	{
		// Zero means no shop entry was selected, so a tip is shown and the window stays open.
		if (selectedshopid == 0) {
			TopUI.Instance.ShowTip (Helper.GetLanguage (8308), 0.5f, null);
		} else {
			CS_PacketItemShopBuyReq csBuyItem = new CS_PacketItemShopBuyReq ();
			csBuyItem.id1 = PacketID.ITEM_PROTOCOL;
			csBuyItem.id2 = PacketID2.ITEM_SHOP_BUY;
			// ShopBatch holds parallel lists, so index 0 pairs the selected shop ID with a buy
			// count of 1.
			csBuyItem.shopbatch = new ShopBatch ();
			csBuyItem.shopbatch.shopid.Add (selectedshopid);
			csBuyItem.shopbatch.buycnt.Add (1);
			Client.Instance._tcpClient.Channel.Send<CS_PacketItemShopBuyReq> (csBuyItem);

			UIManager.CloseWindow (ConfigData.winName);
		}
	} 
}
