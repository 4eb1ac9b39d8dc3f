/*
 * Drives one row of the personal board list: it binds a board item's name, preview texture and
 * alpha texture, then shows either ownership or a shop price. SetData must run before any click or
 * packet handler, since all of them read the stored item. Clicks become MA_SwitchPersonalBoard or
 * MA_BuyPersonalBoard messages through ClientMsgDispatcher, which PersonalBoardSelect handles. The
 * constructor registers for GAME_USERINFO_SELF packets, each of which re-runs refreshUI, and
 * OnClose unregisters that handler.
 */
using BELROREN;
using Common;
using System.IO;
using UnityEngine;

public class PersonalBoardItemInfo: ChildWindow
{

	public GameObject gameObject;
	private UIButton btn;
	private UILabel nameLab;
	private UITexture iconTex;
	private UISprite frame;
	private UISprite own;
	private UILabel labelOwn;
	private UIButton btnBuy;
	private UILabel goldcost;
	private UILabel diamondcost;

	private Item item;

	public PersonalBoardItemInfo(GameObject go) : base(go)
	{
		gameObject = go;

		btn = go.GetComponent<UIButton> ();
		EventDelegate.Add (btn.onClick, onClick);

		nameLab = this.GetChildComponent<UILabel> ("Sprite/lab_name");
		iconTex = this.GetChildComponent<UITexture> ("tex_icon");
		frame = this.GetChildComponent<UISprite> ("frame");
		own = this.GetChildComponent<UISprite> ("Spriteown");
		labelOwn = this.GetChildComponent<UILabel> ("Spriteown/Label");

		btnBuy = this.GetChildComponent<UIButton>("btnBuy");
		btnBuy.gameObject.SetActive (false);
		goldcost = this.GetChildComponent<UILabel> ("Sprite/GoldCost");
		diamondcost = this.GetChildComponent<UILabel> ("Sprite/DiamondCost");

		EventDelegate.Add(btnBuy.onClick, OnBtnBuyClicked);
		Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, OnUserInfoUpdate);
	}

	public override void  OnClose()
	{
		Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, OnUserInfoUpdate);
		base.OnClose();
	}

	public void SetData(params object[] pars)
	{
		item =(Item) pars [0];
		nameLab.text = item.Name;
		iconTex.mainTexture = ResourceLoader.Load<Texture> (PathManager.Instance.GetUIPrefabPath ("ShopPreview/" + item.Avatar) + ".png");

		UITextureAlpha alpha = iconTex.gameObject.GetComponent<UITextureAlpha> ();
		if (alpha == null) {
			alpha = iconTex.gameObject.AddComponent<UITextureAlpha> ();
		}
		alpha.SetAlphaTexture (ResourceLoader.Load<Texture> (PathManager.Instance.GetUIPrefabPath ("ShopPreviewAlpha/" + item.Avatar + ".png")));

		// The row for the equipped board is checked and announced, or the row for item 180000 when
		// no board is equipped. This way PersonalBoardSelect starts with that row as its
		// selection.
		if (RoleManager.Instance.SelfData.PersonalBoardID == item.ID || (RoleManager.Instance.SelfData.PersonalBoardID == 0 && item.ID == 180000)) {
			gameObject.GetComponent<UIToggle> ().value = true;
			Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, item.ID);
		}

		refreshUI ();
	}

	void onClick()
	{
		Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, item.ID);
	}

	void OnBtnBuyClicked()
	{
		// Buying from the row clears PersonalBoardSelect.needsave, while buying through that
		// window's OK button sets it.
		PersonalBoardSelect.needsave = false;
		Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_SOCIAL, MsgAction.MA_BuyPersonalBoard, item.ID);
	}

	void OnUserInfoUpdate(MemoryStream ms)
	{

		refreshUI ();
	}
	void refreshUI()
	{
		// The label is reset first because the timed-ownership branch shifts it left. Without the
		// reset, the shift would remain after ownership changes.
		nameLab.transform.localPosition = new Vector3 (0, 0, 0);

		// Item 180000 is always treated as owned, even with no bag entry.
		if (BagDataManager.Instance.CheckHasItem (item.ID)  || item.ID == 180000)
		{

			own.gameObject.SetActive (true);
			nameLab.gameObject.SetActive (true);
			goldcost.gameObject.SetActive (false);
			diamondcost.gameObject.SetActive (false);

			BagData  curData = BagDataManager.Instance.GetBagItem(item.ID);
			// Number is compared with server time, so it is handled as an end time in seconds; 5 ×
			// 31536000 is five 365-day spans. At least that much time left, or item 180000, shows
			// entry 123 and no buy button. Less time shows the remaining time and a buy button.
			if (item.ID == 180000 || (curData.ID != 0 &&  curData.Number -  (long)Client.Instance.ServerTime>= 31536000 * 5 )) {
				btnBuy.gameObject.SetActive (false);
				nameLab.text = Helper.GetLanguage (123);
			} else {

				btnBuy.gameObject.SetActive (true);
				nameLab.text = GetTimeText ((uint)(curData.Number - (long)Client.Instance.ServerTime));
				nameLab.transform.localPosition = new Vector3 (-10, 0, 0);
			}

		}
		else {

			own.gameObject.SetActive (false);
			btnBuy.gameObject.SetActive (false);
			nameLab.gameObject.SetActive (false);

			ShopItem s = ShopDataManager.Instance.GetItemByItemId (item.ID);
			// Any cost type other than Gold shows the diamond label.
			if (s.CostType == CostType.Gold) {
				goldcost.text = s.Cost.ToString();

				goldcost.gameObject.SetActive (true);
				diamondcost.gameObject.SetActive (false);
			} else {
				diamondcost.text = s.Cost.ToString();

				goldcost.gameObject.SetActive (false);
				diamondcost.gameObject.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Splits seconds into whole days, hours within the day and minutes within the hour, then
	/// formats by the largest nonzero unit. For 93784 seconds, days is 1 and hours is 2, so entry
	/// 167 gets (1, 2). For 150 seconds, mins is 2, so entry 169 gets 3.
	/// </summary>
	string GetTimeText(uint seconds)
	{
		uint days = seconds / 60 / 60 / 24;
		uint hours = seconds / 60 / 60 % 24;
		uint mins = seconds / 60 % 60;
		if (days != 0) {
			return string.Format (Helper.GetLanguage (167), days, hours);
		} else if (hours != 0) {
			return string.Format (Helper.GetLanguage (168), hours, mins);
		} else {
			return string.Format (Helper.GetLanguage (169), (mins + 1));
		}
	}
}
