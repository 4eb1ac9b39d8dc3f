/*
 * Each item config row is wrapped as an Item and added to ItemDataManager.
 */
using UnityEngine;
using CWUtils;
using BELROREN;

public class DataItemLoader : ConfigLoader<ItemDetail>
{
	protected override bool OnGetUnit(ItemDetail metaUnit)
	{
		ItemDataManager.Instance.AddItem(new Item(metaUnit));
		return true;
	}

	protected override void GetUnitsFromLua()
	{
	}
}
