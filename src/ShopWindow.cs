using UnityEngine;
using BELROREN;

/// <summary>
/// The shop: its pages (ShopNormal and the kinds derived from it) list the goods; a chosen item is
/// kept as the one tried on and staged for saving.
/// </summary>
public class ShopWindow : UIWindow
{
	public Gender _Gender;
	public GameObject _FlyPanel;
	public Item _PutOnFineItem;

	// Selections since the last unload of unused assets.
	protected int times;

	private ShopNormal[] _pages = new ShopNormal[0];

	protected override void OnOpen(params object[] pars)
	{
		TopUI.Instance.Show(TopName.Riches, TopName.HorseLamp);
		_Gender = RoleManager.Instance.SelfData.Gender;
		_FlyPanel = GetChild("Mask/LeftBottom/Cart/FlyPanel");
		// pars[0] is the page to show, pars[1] (optional) the tab to turn to in it.
		int page = pars.Length > 0 ? (int)pars[0] : 0;
		_pages = _root.GetComponentsInChildren<ShopNormal>(true);
		for (int i = 0; i < _pages.Length; i++)
		{
			_pages[i].m_Shop = this;
			_pages[i].gameObject.SetActive(i == page);
		}
		if (pars.Length > 1 && page < _pages.Length)
		{
			_pages[page].DoChangePage((TraceWindowType)pars[1]);
		}
	}

	protected override void OnClose()
	{
		_PutOnFineItem = null;
	}

	/// <summary>
	/// Fills a shop cell with its item.
	/// </summary>
	public virtual void OnRefreshItem(GameObject go, object item)
	{
		go.GetComponent<ShopItemInfo>().SetData(item, OnSelectItem, _FlyPanel);
	}

	public virtual void OnSelectItem(object item)
	{
		_PutOnFineItem = item as Item;
		if (_PutOnFineItem != null)
		{
			AddSaveItem(_PutOnFineItem);
		}
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy);
		times++;
		if (times >= 10)
		{
			times = 0;
			Common.ResourceManager.UnloadUnusedAssets();
		}
	}

	/// <summary>
	/// Stages an item tried on, to be saved or bought later.
	/// </summary>
	protected virtual void AddSaveItem(Item item)
	{
		RoleManager.Instance.Cart.AddSaveItem(item.ID);
	}
}
