/*
 * Renders a per-player limited purchase list, pooling one row per entry of the inherited lst and
 * filling it from its ActivityInfo. Purchase counts live in two parallel lists of ids and counts
 * passed in by the constructor; GetBuyCountById reads them and SetBuyCountById records a purchase.
 * Rows are named after their activity id. OnClickBuy reads that id back from the clicked button's
 * parent, then checks the personal limit and the player's funds before calling RequestGotReward.
 */
using BELROREN;
using Common;
using System.Collections.Generic;

using System;
using UnityEngine;

/// <summary>
/// 限时内购特惠礼包
/// </summary>
public class LimitTimeBuyActivity : Activity
{
	private List<int> LimitTimeBuyIds;

	private List<int> LimitTimeBuyNums;

	/// <summary>
	/// Reused rows: entry k of lst is drawn into element k, and a row is instantiated only when the
	/// pool is too short.
	/// </summary>
	private List<GameObject> LimitTimeBuyGoPool;

	public LimitTimeBuyActivity(GameObject _root, int _type, List<int> _buyIds, List<int> _buyNums)
		: base(_root, _type)
	{
		LimitTimeBuyGoPool = new List<GameObject>();

		this.LimitTimeBuyIds = _buyIds;

		this.LimitTimeBuyNums = _buyNums;
	}

	/// <summary>
	/// 更新UI界面
	/// </summary>
	public override void UpdateUI(bool _repos = true)
	{

		UIGrid LimitTimeBuyGrid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");

        GameObject pfb;

        GameObject go;
		UIScrollView uiScrollView = Helper.GetElement<UIScrollView>(Root, "DragablePanel");

        pfb = Helper.GetGo(Root, "DragablePanel/Grid/Item");

        pfb.SetActive(false);

		dict.Clear();

		// k also marks where hiding starts below; with lst null it stays 0 and all pooled rows are
		// hidden.
		int k = 0;

		if (lst != null)
		{
			for (k = 0; k < lst.Count; k++)
			{
				if (k >= LimitTimeBuyGoPool.Count)
				{
					go = PrefabManager.Instantiate(pfb, LimitTimeBuyGrid.transform);

					LimitTimeBuyGoPool.Add(go);
				}
				else
				{
					go = LimitTimeBuyGoPool[k];
				}
				go.SetActive(true);

				go.name = lst[k].id.ToString();

				FillLimitTimeBuyReward(go, lst[k]);
			}

		}
		// 关掉多余的item
		for (int i = k; i < LimitTimeBuyGoPool.Count; i++)
		{
			LimitTimeBuyGoPool[i].SetActive(false);
		}

		if (_repos)
		{
			LimitTimeBuyGrid.repositionNow = true;

			uiScrollView.ResetPosition();

		}

		if (!rewardBtnsDict.ContainsKey(CurGrpId))
		{
			rewardBtnsDict.Add(CurGrpId, dict);
		}

	}

	private void FillLimitTimeBuyReward(GameObject go, ActivityInfo info)
	{
		UILabel LabProgress = Helper.GetElement<UILabel>(go, "LabProgress");

		UILabel LabName = Helper.GetElement<UILabel>(go, "LabName");

		UILabel LabOriCost = Helper.GetElement<UILabel>(go, "LabOriCost");

		UILabel LabSellCost = Helper.GetElement<UILabel>(go, "LabSellCost");

		UILabel LabProgress2 = Helper.GetElement<UILabel>(go, "Sprite/Label_cheng");

		UISprite SprFinish = Helper.GetElement<UISprite>(go, "SprFinish");

		GameObject SprGoldIcon = Helper.GetGo(go, "Germ");

		GameObject SprDiaIcon = Helper.GetGo(go, "Gold");
		GameObject btnGet = Helper.GetGo(go, "BtnGet");

		SprGoldIcon.SetActive(info.moneytype == MONEYTYPE.MCASH);
		SprDiaIcon.SetActive(info.moneytype == MONEYTYPE.GCASH);

		int totalCnt = GetBuyCountById(info.id);

		// A row counts as sold out once this player's count reaches times_personal (for example 2
		// of 2); the finish sprite then replaces the buy button and the progress label.
		bool isCompleted = totalCnt >= info.times_personal;

		// 已购完
		SprFinish.gameObject.SetActive(isCompleted);
		btnGet.SetActive(!isCompleted);
		LabProgress.gameObject.SetActive(!isCompleted);

		
		
		LabProgress2.text = string.Format(Helper.GetLanguage(9322), info.goal);

        LabSellCost.text = info.cost.ToString();

        // The struck-through original price is cost*10/goal, floored; for example, cost 45 and
        // goal 9 gives 50.
        LabOriCost.text = "[s]" + (Mathf.FloorToInt(info.cost * 10 / info.goal)).ToString() + "[/s]";

		string buyStr = totalCnt + "/" + info.times_personal;

		LabProgress.text = string.Format(Helper.GetLanguage(9316), buyStr);

		List<int> codes;

		List<int> cnts;

		if (IsBoy)
		{
			codes = info.maleitemocde;

			cnts = info.malecnt;
		}
		else
		{
			codes = info.femaleitemcode;

			cnts = info.femalecnt;
		}

		// Only the first reward is drawn, and its item name also becomes the row title.
		for (int i = 0; i < codes.Count && i < 1; i++)
		{
			Item item = ItemDataManager.Instance.GetItem(codes[i]);

			GameObject CommodityPoolGo = Helper.GetGo(go, "Rewards/" + (i + 1));

			FillItemInfo(item, CommodityPoolGo, cnts[i]);

			LabName.text = item.Name;
		}

		UIEventListener.Get(btnGet).onClick = OnClickBuy;

	}

	/// <summary>
	/// 点击购买
	/// </summary>
	private void OnClickBuy(GameObject go)
	{
		// The row name set in UpdateUI is the activity id, which requires BtnGet to sit directly
		// under the row.
		int actId = int.Parse(go.transform.parent.name);

		int buyCnt = GetBuyCountById(actId);

		if (buyCnt >= CurActivityInfo.times_personal)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9318), 0.5f);

			return;
		}

		// MCASH is checked against Diamond and GCASH against Gold; other money types skip the
		// funds check.
		if (CurActivityInfo.moneytype == MONEYTYPE.MCASH)
        {
            if (RoleManager.Instance.SelfData.Diamond < CurActivityInfo.cost)
            {

                // 钻石不足
                Check(Helper.GetLanguage(2287));
                return;
            }
        }
		else if (CurActivityInfo.moneytype == MONEYTYPE.GCASH)
        {
            if (RoleManager.Instance.SelfData.Gold < CurActivityInfo.cost)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(27), 0.5f);
                return;
            }
        }

        RequestGotReward();
	}

	private int GetBuyCountById(int id)
	{
		if (LimitTimeBuyIds.Contains(id))
		{
			return LimitTimeBuyNums[LimitTimeBuyIds.IndexOf(id)];
		}
		else
		{
			return 0;
		}
	}

	/// <summary>
	/// A new id starts at 1; an existing count grows by one until it reaches
	/// CurActivityInfo.times_personal and then stays there.
	/// </summary>
	public void SetBuyCountById(int id)
	{
		int index = 0;

		if (!LimitTimeBuyIds.Contains(id))
		{
			LimitTimeBuyIds.Add(id);

			LimitTimeBuyNums.Add(1);
		}
		else
		{
			index = LimitTimeBuyIds.IndexOf(id);

			if (LimitTimeBuyNums[index] < CurActivityInfo.times_personal)
			{
				LimitTimeBuyNums[index]++;
			}
		}
	}


	/// <summary>
	/// 销毁时调用
	/// </summary>
	public override void Dispose()
	{
		base.Dispose();

		// The pool list is cleared only when Root is null after base disposal.
		if (Root == null)
		{
			LimitTimeBuyGoPool.Clear();
		}
	}
}
