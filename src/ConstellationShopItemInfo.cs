using Common;
using BELROREN;
using UnityEngine;

/// <summary>
/// A cell of the constellation shop: one exchange (an item for a count of fragments). A click
/// selects it; its exchange button asks, then sends the exchange.
/// </summary>
public class ConstellationShopItemInfo : LuaBehaviour
{
	public UILabel itemName;
	public UILabel labCost;
	public UISprite qualitySpr;
	public UIButton btnExchange;
	public EffectTarget effect;
	public UITexture preview;
	public UITexture costIcon;
	public GameObject select;

	public Item _ItemData;

	private ExchangeShopInfo _ShopData;
	private MethodCallback1 _OnSelect;
	private MethodCallback2 _OnBuy;

	void Awake()
	{
		if (btnExchange)
		{
			EventDelegate.Add(btnExchange.onClick, OnExchangeClick);
		}
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, OnRefreshSelect);
	}

	void OnDestroy()
	{
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, OnRefreshSelect);
	}

	public void SetData(object data, MethodCallback1 onSelect, MethodCallback2 onBuy)
	{
		_ShopData = (ExchangeShopInfo)data;
		_OnSelect = onSelect;
		_OnBuy = onBuy;
		_ItemData = ItemDataManager.Instance.GetItem(_ShopData.cid);
		Item costItem = ItemDataManager.Instance.GetItem(_ShopData.fragid);
		itemName.text = _ItemData.Name;
		labCost.text = _ShopData.fragcnt.ToString();
		Helper.SetShopItemQuality(qualitySpr, _ItemData.Quality);
		preview.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _ItemData.Avatar) + ".png");
		costIcon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + costItem.Avatar) + ".png");
		select.SetActive(false);
	}

	void OnClick()
	{
		if (_OnSelect != null)
		{
			_OnSelect();
		}
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, _ItemData.ID);
	}

	// Shows the selection frame on the chosen cell only.
	private void OnRefreshSelect(params object[] pars)
	{
		if (select != null && _ItemData != null && pars.Length > 0 && pars[0] is int)
		{
			select.SetActive((int)pars[0] == _ItemData.ID);
		}
	}

	private void OnExchangeClick()
	{
		UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2243), new OnBoolChange(OnEnsureExchange));
	}

	private void OnEnsureExchange(bool ok)
	{
		if (!ok)
		{
			return;
		}
		CS_PacketItemExchangeReq req = new CS_PacketItemExchangeReq();
		req.id1 = PacketID.ITEM_PROTOCOL;
		req.id2 = PacketID2.ITEM_EXCHANGE;
		req.exchangeshopid = _ShopData.shopid;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
		// The window takes the cost from the exchange it is told of here when the answer comes.
		if (_OnBuy != null)
		{
			_OnBuy(_ShopData);
		}
	}
}
