using UnityEngine;
using BELROREN;
/// <summary>
/// 商城购买面板
/// </summary>
public class ItemPurchaseMessageBox : UIWindow
{

	// 描述
	private UILabel mLabel;
	// 道具ID
	private uint mItemID;
	// 消息
	private string mMessage;
	/// <summary>
	/// Expects a string message first and the item ID second (its callers pass an int).
	/// </summary>
	protected override void OnOpen (params object[] pars)
	{
		mMessage = pars[0] as string;
		mItemID = System.Convert.ToUInt32(pars[1]);

		mLabel = GetChildComponent<UILabel>("Mask/Label");
		mLabel.text = mMessage;
		UIEventListener.Get(GetChild("Mask/BtnOK")).onClick = onEnsure;
		UIEventListener.Get(GetChild("Mask/BtnCancel")).onClick = onCancel;
	}


	// 确认按钮: buys one of the item from its shop row.
	public void onEnsure(object param)
	{
		CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
		req.id1 = PacketID.ITEM_PROTOCOL;
		req.id2 = PacketID2.ITEM_SHOP_BUY;
		req.shopbatch = new ShopBatch();
		req.shopbatch.shopid.Add(ShopDataManager.Instance.GetItemByItemId((int)mItemID).ShopID);
		req.shopbatch.buycnt.Add(1);
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
		UIManager.CloseWindow ("ItemPurchaseMessageBox");
	}

	// 关闭界面
	public void onCancel(object param)
	{
		UIManager.CloseWindow ("ItemPurchaseMessageBox");
	}
}
