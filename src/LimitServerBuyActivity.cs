/*
 * Renders a server-wide limited purchase list by reusing or creating one row per entry of the
 * inherited lst and filling each through FillLimitServerBuyReward. The constructor hands in two
 * pairs of parallel id/count lists: one for server-wide purchases and one for this player. The Get
 * methods read these counts and the public Set methods increase them. Each row is named after its
 * activity id, so the buy handler can recover that id before it checks limits and funds and calls
 * RequestGotReward.
 */
using BELROREN;
using Common;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 全服内购特惠礼包
/// </summary>
public class LimitServerBuyActivity : Activity
{
	/// <summary>
	/// Reused row objects: element k backs the k-th entry of lst across repeated UpdateUI calls,
	/// and a new row is created only when the pool is too short.
	/// </summary>
	private List<GameObject> LimitServerBuyGoPool;

	/// <summary>
	/// Activity ids with server-wide counts; AllBuyCnt holds each count at the same index, so the
	/// two lists must stay equal in length, as must LimitServerBuyIds and LimitServerBuyCnt.
	/// </summary>
	private List<int> AllBuyIds;

	private List<int> AllBuyCnt;

	private List<int> LimitServerBuyIds;

	private List<int> LimitServerBuyCnt;

	public LimitServerBuyActivity(GameObject _root, int _type, List<int> _allBuyIds, List<int> _allBuyCnt, List<int> _buyIds, List<int> _buyCnt)
		: base(_root, _type)
	{
		LimitServerBuyGoPool = new List<GameObject>();

		// The lists are kept by reference, so increments made by the Set methods also show in the
		// caller's lists.
		this.AllBuyIds = _allBuyIds;

		this.AllBuyCnt = _allBuyCnt;

		this.LimitServerBuyIds = _buyIds;

		this.LimitServerBuyCnt = _buyCnt;


	}

	/// <summary>
	/// 更新UI界面
	/// </summary>
	public override void UpdateUI(bool _repos = true)
	{

		UIGrid LimitServerBuyGrid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");

        GameObject pfb;

        GameObject go;
		
		UIScrollView uiScrollView = Helper.GetElement<UIScrollView>(Root, "DragablePanel");

        pfb = Helper.GetGo(Root, "DragablePanel/Grid/Item");

        pfb.SetActive(false);


		dict.Clear();

		int k = 0;

		// If lst is null, k stays 0 and the loop after this block hides every pooled row.
		if (lst != null)
		{
			for (k = 0; k < lst.Count; k++)
			{
				if (k >= LimitServerBuyGoPool.Count)
				{
					go = PrefabManager.Instantiate(pfb, LimitServerBuyGrid.transform);

					LimitServerBuyGoPool.Add(go);
				}
				else
				{
					go = LimitServerBuyGoPool[k];
				}

				go.SetActive(true);

				// The name carries the activity id that OnClickServerBuy parses from the button's
				// parent, so BtnGet must be a direct child of the row.
				go.name = lst[k].id.ToString();

				FillLimitServerBuyReward(go, lst[k]);
			}

		}

		// 关掉多余的item
		for (int i = k; i < LimitServerBuyGoPool.Count; i++)
		{
			LimitServerBuyGoPool[i].SetActive(false);
		}

		if (_repos)
		{
			LimitServerBuyGrid.repositionNow = true;

			uiScrollView.ResetPosition();

		}

		if (!rewardBtnsDict.ContainsKey(CurGrpId))
		{
			rewardBtnsDict.Add(CurGrpId, dict);
		}
	}

	/// <summary>
	/// 填充奖励列表
	/// </summary>
	private void FillLimitServerBuyReward(GameObject go, ActivityInfo info)
	{
		UILabel LabProgress = Helper.GetElement<UILabel>(go, "LabProgress");

		UILabel LabLeftNum = Helper.GetElement<UILabel>(go, "LabLeftNum");

		UILabel LabOriCost = Helper.GetElement<UILabel>(go, "LabOriCost");

		UILabel LabSellCost = Helper.GetElement<UILabel>(go, "LabSellCost");

		UILabel LabProgress2 = Helper.GetElement<UILabel>(go, "exp/LabelProgress");
		UILabel LabCheng = Helper.GetElement<UILabel>(go, "SprDiscount/Label_cheng");
		UISlider uiSlider = Helper.GetElement<UISlider>(go, "exp/Bar");

		UISprite SprFinish = Helper.GetElement<UISprite>(go, "sprFinish");

		bool bl = false;



		GameObject SprGoldIcon = Helper.GetGo(go, "Germ");

		GameObject SprDiaIcon = Helper.GetGo(go, "Gold");

		GameObject btnGet = Helper.GetGo(go, "BtnGet");

		GameObject btnGrey = Helper.GetGo(go, "BtnGetGray");

		SprGoldIcon.SetActive(info.moneytype == MONEYTYPE.MCASH);
		SprDiaIcon.SetActive(info.moneytype == MONEYTYPE.GCASH);

		LabCheng.text = string.Format(Helper.GetLanguage(9322), info.goal);

		// Remaining server stock is clamped at zero: for example, times_all 100 with 103 recorded
		// purchases shows 0.
		int totalRemain = info.times_all - GetAllBuyCountById(info.id);
		LabLeftNum.text = (totalRemain >= 0 ? totalRemain : 0).ToString();

		LabSellCost.text = info.cost.ToString();
		// The original price is cost*10/goal, floored; for example, cost 60 and goal 6 gives 100,
		// and the NGUI [s] tags strike it through.
		LabOriCost.text = "[s]" + (Mathf.FloorToInt(info.cost * 10 / info.goal)).ToString() + "[/s]";

		string buyStr = GetLimitServerBuyCountById(info.id) + "/" + info.times_personal;

		LabProgress.text = string.Format(Helper.GetLanguage(9330), buyStr);

		// 全服完成(已停止，仍保留）
		int totalAll = GetAllBuyCountById(info.id);
		if(bl)
		{
			btnGet.SetActive(false);
			btnGrey.SetActive(false);
			SprFinish.gameObject.SetActive(true);
			LabProgress.gameObject.SetActive(false);
		}
		else
		{
			// Exactly one of the two buttons is shown: the grey one once this player's count
			// reaches times_personal (for example 3/3), otherwise the active one.
			btnGrey.SetActive(GetLimitServerBuyCountById(info.id) >= info.times_personal);
			btnGet.SetActive(GetLimitServerBuyCountById(info.id) < info.times_personal);
			SprFinish.gameObject.SetActive(false);
			LabProgress.gameObject.SetActive(true);
		}

		LabProgress2.text = GetAllBuyCountById(info.id) + "/" + info.times_all;
		// Float division gives the server-wide fill; for example, 30 of 100 gives 0.3.
		uiSlider.value = (float)GetAllBuyCountById(info.id) / (float)info.times_all;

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

		// Only the first reward code is drawn, into Rewards/1, with its count taken from the same
		// index of cnts.
		for (int i = 0; i < codes.Count && i < 1; i++)
		{
			Item item = ItemDataManager.Instance.GetItem(codes[i]);

			GameObject CommodityPoolGo = Helper.GetGo(go, "Rewards/" + (i + 1));

			FillItemInfo(item, CommodityPoolGo, cnts[i]);
		}

		UIEventListener.Get(btnGet).onClick = OnClickServerBuy;

	}


	/// <summary>
	/// 点击购买
	/// </summary>
	private void OnClickServerBuy(GameObject go)
	{
		int actId = int.Parse(go.transform.parent.name);

		int buyCnt = GetLimitServerBuyCountById(actId);

		// Limit, price and currency come from CurActivityInfo, while the count is looked up by the
		// id parsed from the row name.
		if (buyCnt >= CurActivityInfo.times_personal)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9318), 0.5f);

			return;
		}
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

    //一天全部人购买（人数不限制）
    private int GetAllBuyCountById(int id)
	{
		if (AllBuyIds.Contains(id))
		{
			return AllBuyCnt[AllBuyIds.IndexOf(id)];
		}
		else
		{
			return 0;
		}
	}

	/// <summary>
	/// Records one server-wide purchase: a new id starts at 1, and an existing count grows by one
	/// but never past CurActivityInfo.times_all, so a count of 100 stays 100 when times_all is 100.
	/// </summary>
	public void SetAllBuyCountById(int id)
	{
		int index = 0;

		if (!AllBuyIds.Contains(id))
		{
			AllBuyIds.Add(id);

			AllBuyCnt.Add(1);
		}
		else
		{
			index = AllBuyIds.IndexOf(id);

			if (AllBuyCnt[index] < CurActivityInfo.times_all)
			{
				AllBuyCnt[index]++;
			}
		}
	}

	//活动期间的购买次数
	private int GetLimitServerBuyCountById(int id)
	{
		if (LimitServerBuyIds.Contains(id))
		{
			return LimitServerBuyCnt[LimitServerBuyIds.IndexOf(id)];
		}
		else
		{
			return 0;
		}
	}

	/// <summary>
	/// Counts this player's purchases the same way, capped at CurActivityInfo.times_personal.
	/// </summary>
	public void SetLimitServerBuyCountById(int id)
	{
		int index = 0;

		if (!LimitServerBuyIds.Contains(id))
		{
			LimitServerBuyIds.Add(id);

			LimitServerBuyCnt.Add(1);
		}
		else
		{
			index = LimitServerBuyIds.IndexOf(id);

			if (LimitServerBuyCnt[index] < CurActivityInfo.times_personal)
			{
				LimitServerBuyCnt[index]++;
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
			LimitServerBuyGoPool.Clear();
		}
	}
}
