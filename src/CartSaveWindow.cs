/*
 * Confirms buying the parts of a child's outfit before saving it. OK sends one shop purchase of
 * the items BabyManager holds as saved for the child, one of each. When the server accepts, the
 * reply handler clears those saved items, sends the outfit's parts for the child and closes the
 * window. The reply handler is registered in OnInit and dropped in OnDestroy, so it lasts as long
 * as the window object, not only while it is open.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;

/// <summary>
/// Asks before saving a child's outfit that has parts not bought yet: buys them, then saves the
/// outfit. Opened with 1 (a child's outfit), the child's id and the parts of the outfit.
/// </summary>
public class CartSaveWindow : UIWindow
{
	private int babyId;
	private List<int> parts = new List<int>();
	private UILabel countLabel;

	protected override void OnInit()
	{
		// This stays registered while the window is closed too; the IsOpen check in the handler
		// makes a closed window ignore replies, including those to CartWindow's purchase, which
		// uses the same message.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, OnItemShopBuyRes);
		countLabel = GetChildComponent<UILabel>("Mask/LabelCount");
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonOK").onClick, OnOKClick);
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonNO").onClick, OnCloseClick);
	}

	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, OnItemShopBuyRes);
	}

	protected override void OnOpen(params object[] pars)
	{
		babyId = (int)pars[1];
		parts = pars[2] as List<int>;
		// The label shows how many saved items the purchase will cover, each bought once.
		countLabel.text = BabyManager.Instance.GetSavedItemCount(babyId).ToString();
	}

	// Buys the parts not bought yet.
	private void OnOKClick()
	{
		ShopBatch batch = new ShopBatch();
		foreach (int itemId in BabyManager.Instance.GetSavedItems(babyId))
		{
			batch.shopid.Add(ShopDataManager.Instance.GetItemByItemId(itemId).ShopID);
			batch.buycnt.Add(1);
		}
		CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
		req.id1 = PacketID.ITEM_PROTOCOL;
		req.id2 = PacketID2.ITEM_SHOP_BUY;
		req.shopbatch = batch;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	// Once bought, the outfit is saved.
	private void OnItemShopBuyRes(MemoryStream ms)
	{
		if (!IsOpen())
		{
			return;
		}
		// The stream is read from its start, then rewound so it is at its start again for whatever
		// reads it next.
		ms.Position = 0;
		CS_PacketItemShopBuyRes res = Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
		ms.Position = 0;
		// On a refused purchase the window stays open and nothing is saved.
		if (!Helper.CheckServerErrorCode(res.res))
		{
			return;
		}
		// This walks a copy, so removing items does not change the collection being walked.
		foreach (int itemId in new List<int>(BabyManager.Instance.GetSavedItems(babyId)))
		{
			BabyManager.Instance.RemoveSavedItem(babyId, itemId);
		}
		CS_PacketBabyAvatarReq avatarReq = new CS_PacketBabyAvatarReq();
		avatarReq.id1 = PacketID.SOCIAL_PROTOCOL;
		avatarReq.id2 = PacketID2.SOCIAL_COUPLE_BABY_AVATAR;
		avatarReq.babyid = babyId;
		avatarReq.itemcode.AddRange(parts);
		Singleton<Client>.Instance._tcpClient.Channel.Send(avatarReq);
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy);
		UIManager.CloseWindow(_configData.winName);
	}

	private void OnCloseClick()
	{
		UIManager.CloseWindow(_configData.winName);
	}
}
