/*
 * Reward config rows are also wrapped as Item objects and added to ItemDataManager.
 */
using UnityEngine;
using CWUtils;
using BELROREN;

public class DataRewardLoader : ConfigLoader<RewardDetail>
{
	protected override bool OnGetUnit(RewardDetail metaUnit)
	{
		ItemDataManager.Instance.AddItem(new Item(metaUnit));
		return true;
	}

	protected override void GetUnitsFromLua()
	{
	}
}
