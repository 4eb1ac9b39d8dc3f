/*
 * Shows each item in the role's cart as a cell cloned from a hidden template, totals the cost in
 * gold and in diamonds, and buys the whole cart in one request. Refresh rebuilds every cell from
 * the cart each time it runs, on open and after each delete; closing destroys them. The purchase
 * reply is handled only while the window is open. On success it empties the cart and the chosen
 * counts, tells the rest of the client through MA_CartBuy and closes the window.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// The shopping cart: the items put in it from the shop, what they cost, and one purchase of them
/// all.
/// </summary>
public class CartWindow : UIWindow
{
	public enum CartType
	{
		Cart = 1,
	}

	private GameObject itemTemplate;
	private UIGrid grid;
	private UILabel goldLabel;
	private UILabel diamondLabel;
	private List<GameObject> cells = new List<GameObject>();

	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, OnItemShopBuyRes);
		grid = GetChildComponent<UIGrid>("Mask/Scroll View/Grid");
		itemTemplate = GetChild("Mask/Scroll View/Grid/CartItem");
		// The template stays hidden; only its clones are shown, each set active as it is made.
		itemTemplate.SetActive(false);
		goldLabel = GetChildComponent<UILabel>("Mask/Total/Gold");
		diamondLabel = GetChildComponent<UILabel>("Mask/Total/Diamond");
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonBuy").onClick, OnBuyClick);
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);
	}

	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, OnItemShopBuyRes);
	}

	// pars[0] is the CartType; the cart is the only one.
	protected override void OnOpen(params object[] pars)
	{
		Refresh();
	}

	protected override void OnClose()
	{
		ClearCells();
	}

	private void ClearCells()
	{
		foreach (GameObject cell in cells)
		{
			Object.Destroy(cell);
		}
		cells.Clear();
	}

	// One cell per item in the cart, and the totals of both moneys.
	private void Refresh()
	{
		ClearCells();
		int gold = 0;
		int diamond = 0;
		foreach (int itemId in RoleManager.Instance.Cart.CartItems)
		{
			ShopItem shopItem = ShopDataManager.Instance.GetItemByItemId(itemId);
			GameObject cell = PrefabManager.Instantiate(itemTemplate, grid.transform);
			cell.SetActive(true);
			cells.Add(cell);
			cell.GetComponent<CartItem>().SetData(itemId, new List<ShopItem> { shopItem }, null, null, OnDeleteItem);
			// An item costs its unit cost times its chosen count. A cost of 50 with 3 chosen adds
			// 150 to the diamond total when the cost type is Diamond, and to gold for any other
			// type.
			int cost = shopItem.Cost * (int)GetCount(shopItem);
			if (shopItem.CostType == CostType.Diamond)
			{
				diamond += cost;
			}
			else
			{
				gold += cost;
			}
		}
		grid.Reposition();
		goldLabel.text = gold.ToString();
		diamondLabel.text = diamond.ToString();
	}

	// How many of an item were chosen in the shop; one if none was counted.
	private uint GetCount(ShopItem shopItem)
	{
		uint count;
		// A stored count of zero also gives one, so an item is never priced or bought at zero.
		if (ShopDataManager.Instance.SelectShopItemNums.TryGetValue(shopItem.ShopID, out count) && count > 0)
		{
			return count;
		}
		return 1;
	}

	private void OnDeleteItem(object itemId)
	{
		RoleManager.Instance.Cart.RemoveCartItem((int)itemId);
		// Tells the shop's listeners that the cart changed before the cells are rebuilt.
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop);
		Refresh();
	}

	private void OnBuyClick()
	{
		if (RoleManager.Instance.Cart.CartItems.Count == 0)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2092), 0.5f, null);
			return;
		}
		ShopBatch batch = new ShopBatch();
		foreach (int itemId in RoleManager.Instance.Cart.CartItems)
		{
			ShopItem shopItem = ShopDataManager.Instance.GetItemByItemId(itemId);
			batch.shopid.Add(shopItem.ShopID);
			// Each shop id goes with its count at the same index in the batch.
			batch.buycnt.Add((int)GetCount(shopItem));
		}
		CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
		req.id1 = PacketID.ITEM_PROTOCOL;
		req.id2 = PacketID2.ITEM_SHOP_BUY;
		req.shopbatch = batch;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	private void OnItemShopBuyRes(MemoryStream ms)
	{
		if (!IsOpen())
		{
			return;
		}
		ms.Position = 0;
		CS_PacketItemShopBuyRes res = Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
		ms.Position = 0;
		// A refused purchase leaves the cart, the counts and the window as they are.
		if (Helper.CheckServerErrorCode(res.res))
		{
			RoleManager.Instance.Cart.ClearCart();
			ShopDataManager.Instance.SelectShopItemNums.Clear();
			TopUI.Instance.ShowTip(Helper.GetLanguage(1146), 0.5f);
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_CartBuy);
			UIManager.CloseWindow(_configData.winName);
		}
	}

	private void OnCloseClick()
	{
		UIManager.CloseWindow(_configData.winName);
	}
}
