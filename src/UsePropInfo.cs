using BELROREN;
using Common;
using UnityEngine;

/// <summary>
/// A row of UsePropWindow: a prop with the count the player holds, a use button while any is held
/// and a buy button when none is.
/// </summary>
public class UsePropInfo
{
	public GameObject gameObject;
	public UIButton btn;

	private int _itemId;
	private UITexture _icon;
	private UILabel _name;
	private UILabel _num;
	private GameObject _useBtn;
	private GameObject _buyBtn;
	private bool _hold;

	public int ItemId
	{
		get { return _itemId; }
	}

	public UsePropInfo(GameObject go)
	{
		gameObject = go;
		btn = go.GetComponent<UIButton>();
		_icon = go.GetElement<UITexture>("icon");
		_name = go.GetElement<UILabel>("name");
		_num = go.GetElement<UILabel>("num");
		_useBtn = go.transform.Find("btn_use").gameObject;
		_buyBtn = go.transform.Find("btn_buy").gameObject;
		UIEventListener.Get(_useBtn).onClick = (g) => OnBtnUseClicked();
		UIEventListener.Get(_buyBtn).onClick = (g) => OnBtnBuyClicked();
	}

	public void SetData(int itemId)
	{
		_itemId = itemId;
		Item item = ItemDataManager.Instance.GetItem(itemId);
		_name.text = item.Name;
		_icon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
		Update();
	}

	/// <summary>
	/// hold: the player has some of the prop, so it can be used rather than bought.
	/// </summary>
	public void changeStatus(bool hold)
	{
		_hold = hold;
		_useBtn.SetActive(hold);
		_buyBtn.SetActive(!hold);
	}

	public void OnBtnBuyClicked()
	{
		UIManager.OpenWindow("BuyPropWindow", _itemId);
	}

	public void OnBtnUseClicked()
	{
		if (!_hold)
		{
			return;
		}
		BagDataManager.Instance.UseItem(_itemId, 1);
		CS_PacketItemUseReq req = new CS_PacketItemUseReq();
		req.id1 = PacketID.ITEM_PROTOCOL;
		req.id2 = PacketID2.ITEM_USE;
		req.itemcode = _itemId;
		req.itemcnt = 1;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
		Update();
	}

	// Shows the count held now; the window calls it every frame.
	public void Update()
	{
		int num = BagDataManager.Instance.GetItemNum(_itemId);
		_num.text = num.ToString();
		if (num > 0 != _hold || _useBtn.activeSelf == _buyBtn.activeSelf)
		{
			changeStatus(num > 0);
		}
	}

	public void Destroy()
	{
		Object.Destroy(gameObject);
	}
}
