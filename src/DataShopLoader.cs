using UnityEngine;
using CWUtils;
using BELROREN;

public class DataShopLoader : ConfigLoader<ShopDetail>
{
	/// <summary>
	/// Rows are accepted but not stored; Clear still empties ShopDataManager when the table is
	/// reloaded.
	/// </summary>
	protected override bool OnGetUnit(ShopDetail metaUnit)
	{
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
