using UnityEngine;
using CWUtils;
using BELROREN;

public class DataShopLoader : ConfigLoader<ShopDetail>
{
	/// <summary>
	/// Each row becomes a ShopItem kept by ShopDataManager; Clear empties it when the table is
	/// reloaded.
	/// </summary>
	protected override bool OnGetUnit(ShopDetail metaUnit)
	{
		ShopDataManager.Instance.AddItem(new ShopItem(metaUnit));
		return true;
	}

	protected override void Clear()
	{
		ShopDataManager.Instance.Clear();
	}

	protected override void GetUnitsFromLua()
	{
	}
}
