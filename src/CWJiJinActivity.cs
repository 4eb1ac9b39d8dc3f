/*
 * Builds a scrollable list of fund reward rows from lst, reusing pooled row objects, and switches
 * between the buy button and a post-purchase summary according to HasBuyJiJin. UpdateUI drives the
 * refresh: it resets GotGermCount, then fills each row through FillCWJiJinReward, which adds each
 * claimed amount back into GotGermCount, and only then writes the summary label. A purchase goes
 * from OnBuyJiJin, which checks diamonds and VIP level against global config, to a confirmation
 * window and then to RequestBuyJiJin. Claim buttons go through OnClickGotJiJinReward, which finds
 * the row's config from the getid stored as the row's name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CWJiJinActivity : Activity {
	/// <summary>
	/// Row objects cloned from the template are kept across UpdateUI calls so rows are reused
	/// rather than re-instantiated. The list is cleared in Dispose only once Root is null.
	/// </summary>
	private List<GameObject> CWJiJinGoPool = new List<GameObject>();
	private UILabel LabAfterBuy;
	private UILabel NeedVipLab;
	/// <summary>
	/// Read from global config on each UpdateUI. OnBuyJiJin compares the player's VIP level against
	/// it, so UpdateUI must run before any purchase attempt.
	/// </summary>
	private int NeedVipLv;
	public bool HasBuyJiJin;
	private int GotGermCount;
	public CWJiJinActivity(GameObject _root, int _gid, bool _hasBuyJiJin = false) : base(_root, _gid) {
		HasBuyJiJin = _hasBuyJiJin;
	}
	public override void UpdateUI(bool _repos = true) {
		GotGermCount = 0;
		NeedVipLv = Helper.GetGlobalConfig("FUNDS_VIP");
		UIButton btnBuy = Helper.GetElement<UIButton>(Root, "BtnBuy");

		LabAfterBuy = Helper.GetElement<UILabel>(Root, "LabBuyAfter");
		NeedVipLab = Helper.GetElement<UILabel>(Root, "BtnBuy/Label_kafei");

		UIGrid grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
		UIScrollView scrv = Helper.GetElement<UIScrollView>(Root, "DragablePanel");

		GameObject oriItem = Helper.GetGo(Root, "DragablePanel/Grid/Item");
		// The template row stays hidden and only its clones are shown.
		oriItem.SetActive(false);
		NeedVipLab.text = string.Format(Helper.GetLanguage(9323), NeedVipLv);
		int i = 0;
		if (lst != null) {
			for (; i < lst.Count; i++) {
				GameObject itemGo;
				// Example: with 3 entries and 5 pooled rows, rows 0–2 are reused and rows 3–4 are
				// hidden by the loop below. With 6 entries, a sixth clone is created and added to
				// the pool.
				if (i >= CWJiJinGoPool.Count) {
					itemGo = PrefabManager.Instantiate(oriItem, grid.transform);
					CWJiJinGoPool.Add(itemGo);
				} else {
					itemGo = CWJiJinGoPool[i];
				}
				itemGo.SetActive(true);
				// The row name carries getid so that OnClickGotJiJinReward can parse it back from
				// the button's parent.
				itemGo.name = lst[i].getid.ToString();
				FillCWJiJinReward(itemGo, lst[i], i);
			}
		}

		for (int j = i; j < CWJiJinGoPool.Count; j++) {
			CWJiJinGoPool[j].SetActive(false);
		}
		if (_repos) {
			grid.repositionNow = true;
			scrv.ResetPosition();
		}

		btnBuy.gameObject.SetActive(!HasBuyJiJin);
		LabAfterBuy.gameObject.SetActive(HasBuyJiJin);
		// This must run after the fill loop, because GotGermCount is summed row by row there.
		LabAfterBuy.text = string.Format(Helper.GetLanguage(9328), GotGermCount, 5000 - GotGermCount);

		EventDelegate.Add(btnBuy.onClick, OnBuyJiJin);
	}
	private void FillCWJiJinReward(GameObject go, BELROREN.ActivityInfo info, int _gotMaskIdx) {
		UILabel labContent = Helper.GetElement<UILabel>(go, "LabContent");
		UILabel labProgress = Helper.GetElement<UILabel>(go, "LabProgress");
		UILabel labGerm = Helper.GetElement<UILabel>(go, "LabGerm");
		UISprite sprFinish = Helper.GetElement<UISprite>(go, "SprFinish");
		GameObject btnGo = Helper.GetGo(go, "BtnGet");
		GameObject btnDis = Helper.GetGo(go, "BtnGetGray");
		bool hasGot = false;
		// Entry index i is tested against bit i of the claim mask. For example, gotmask 5 (binary
		// 101) marks rows 0 and 2 as claimed and row 1 as not claimed.
		hasGot = ((CurActivityProcess.gotmask & (1 << _gotMaskIdx)) != 0);

		List<int> lstItemCnts = IsBoy ? info.malecnt : info.femalecnt;
		labGerm.text = lstItemCnts[0].ToString();

		labContent.text = info.content;

		// Progress is clamped to the goal for display: process 7 with goal 5 reads 5/5, and
		// process 3 reads 3/5.
		string progress;
		if (CurActivityProcess.process >= info.goal)
			progress = info.goal + "/" + info.goal;
		else
			progress = CurActivityProcess.process + "/" + info.goal;

		labProgress.text = string.Format(Helper.GetLanguage(2181), progress);

		btnDis.SetActive(!HasBuyJiJin);
		btnGo.SetActive(HasBuyJiJin);
		// Without the fund bought, only the grey button shows, no claim handler is attached and
		// nothing is added to GotGermCount.
		if (!HasBuyJiJin)
			return;
		if (hasGot) {
			GotGermCount += lstItemCnts[0];
			btnDis.SetActive(false);
			btnGo.SetActive(false);
			sprFinish.gameObject.SetActive(true);
			sprFinish.spriteName = "pic_yilingqu";
			sprFinish.MakePixelPerfect();
			sprFinish.transform.localRotation = Quaternion.Euler(0, 0, 35);
		} else if (CurActivityProcess.process < info.goal) {
			btnDis.SetActive(true);
			btnGo.SetActive(false);
			sprFinish.gameObject.SetActive(false);
		} else {
			sprFinish.gameObject.SetActive(false);
			btnGo.SetActive(true);
			btnDis.SetActive(false);
		}
		UIEventListener.Get(btnGo).onClick = OnClickGotJiJinReward;
	}
	private void OnBuyJiJin() {
		int globalCfg = Helper.GetGlobalConfig("FUNDS_COST");
		if (RoleManager.Instance.SelfData.Diamond < globalCfg) {
			Check(Helper.GetLanguage(2287));
			return;
		}
		if(RoleManager.Instance.SelfData.VIPLevel < NeedVipLv) {
			Check(Helper.GetLanguage(9314));
			return;
		}
		BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9315), new OnBoolChange((bool isConfirm2) => {
			RequestBuyJiJin();
		}));
	}
	private void RequestBuyJiJin() {
		BELROREN.CS_PacketBuyGrowReq req = new BELROREN.CS_PacketBuyGrowReq();
		req.id1 = BELROREN.PacketID.GAME_PROTOCOL;
		req.id2 = BELROREN.PacketID2.GAME_BUY_GROW;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}
	private void OnClickGotJiJinReward(GameObject go) {
		if (!HasBuyJiJin) {
			TopUI.Instance.ShowTip(Helper.GetLanguage(9329), 0.5f);
			return;
		}
		// The row name was set to getid in UpdateUI. This throws if the button's parent name is
		// not an integer.
		int getid = Int32.Parse(go.transform.parent.name);
		CurActivityInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, getid);
		RequestGotReward();
	}
	public override void Dispose() {
		base.Dispose();
		if (Root == null)
			CWJiJinGoPool.Clear();
	}
}
