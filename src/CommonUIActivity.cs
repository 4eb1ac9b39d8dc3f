/*
 * Shows a generic activity as a scrollable list of reward rows built from lst. Each row has a
 * description, clamped progress, up to four reward slots and a go-to, claim or finished state.
 * UpdateUI calls the base refresh, fills pooled rows through FillCommomReward, registers dict for
 * the group once, hides the NewGuy title and shows the timer block. Rows are named by getid.
 * OnClickGot keeps the clicked button and its row's finish sprite in public fields, resolves the
 * row's config from that name and then defers to the base claim handling.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CommonUIActivity : Activity {
	/// <summary>
	/// Pooled rows are reused across refreshes, and surplus ones are hidden rather than destroyed.
	/// </summary>
	private List<GameObject> RewardItemGos = new List<GameObject>();
	public GameObject CurRewardGot;
	public UISprite CurFinishFlag;
	private int[] BordTargetDays = new int[] { 2, 2, 3, 4, 5, 6, 7 };
	#region newguy
	private GameObject NewGuyTitle;
	#endregion
	#region commontime
	private UILabel labTimeCommon;
	#endregion
	public CommonUIActivity(GameObject _root, int _type) : base(_root, _type) { }
	public override void UpdateUI(bool _repos = true) {
		base.UpdateUI(_repos);
		NewGuyTitle = Helper.GetGo(Root, "NewGuy");
		labTimeCommon = Helper.GetElement<UILabel>(Root, "Timer/LabTime");

		UIGrid grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
		GameObject oriItem = Helper.GetGo(Root, "DragablePanel/Grid/Item");
		UIScrollView scrv = Helper.GetElement<UIScrollView>(Root, "DragablePanel");

		oriItem.SetActive(false);
		int i = 0;
		dict.Clear();
		if (lst != null) {
			for (; i < lst.Count; i++) {
				GameObject itemGo;
				if (i >= RewardItemGos.Count) {
					itemGo = PrefabManager.Instantiate(oriItem, grid.transform);
					RewardItemGos.Add(itemGo);
				} else {
					itemGo = RewardItemGos[i];
				}
				itemGo.SetActive(true);
				itemGo.name = lst[i].getid.ToString();
				FillCommomReward(itemGo, lst[i], i);


			}
		}

		for (int j = i; j < RewardItemGos.Count; j++) {
			RewardItemGos[j].SetActive(false);
		}

		if (_repos) {
			grid.repositionNow = true;
			scrv.ResetPosition();
		}

		if (!rewardBtnsDict.ContainsKey(CurGrpId))
			rewardBtnsDict.Add(CurGrpId, dict);

		NewGuyTitle.SetActive(false);
		// The block that gets shown is the timer label's parent, not the label itself.
		labTimeCommon.transform.parent.gameObject.SetActive(true);
	}

	private void FillCommomReward(GameObject go, BELROREN.ActivityInfo info, int _gotMaskIdx) {
		UILabel labContent = Helper.GetElement<UILabel>(go, "SprTag/Label");
		UILabel labProgress = Helper.GetElement<UILabel>(go, "LabProgress");
		UISprite sprFinish = Helper.GetElement<UISprite>(go, "SprFinish");
		GameObject btnGo = Helper.GetGo(go, "BtnGoto");
		GameObject btnGet = Helper.GetGo(go, "BtnGet");
		bool hasGot = false;

		// Row index i checks bit i of the mask. For row 3, 1 << 3 is 8, so gotmask 12 marks the
		// row as claimed and gotmask 4 does not.
		hasGot = ((CurActivityProcess.gotmask & (1 << _gotMaskIdx)) != 0);

		if (hasGot) {
			btnGo.SetActive(false);
			btnGet.SetActive(false);
			sprFinish.gameObject.SetActive(true);
			sprFinish.spriteName = "pic_yilingqu";
			sprFinish.MakePixelPerfect();
			sprFinish.transform.localRotation = Quaternion.Euler(0, 0, 35);
		} else if (CurActivityProcess.process < info.goal) {
			btnGo.SetActive(true);
			btnGet.SetActive(false);
			sprFinish.gameObject.SetActive(false);
		} else {
			btnGo.SetActive(false);
			sprFinish.gameObject.SetActive(false);
			btnGet.SetActive(true);
		}

		labContent.text = info.content;
		string progress;
		if (CurActivityProcess.process >= info.goal)
			progress = info.goal + "/" + info.goal;
		else
			progress = CurActivityProcess.process + "/" + info.goal;

		labProgress.text = string.Format(Helper.GetLanguage(2181), progress);

		// Codes and counts must be paired lists, because itemCnts[j] is read for each of the first
		// four codes used.
		List<int> itemCodes = IsBoy ? info.maleitemocde : info.femaleitemcode;
		List<int> itemCnts = IsBoy ? info.malecnt : info.femalecnt;
		int j = 0;
		for (; j < itemCodes.Count && j < 4; j++) {
			Item item = ItemDataManager.Instance.GetItem(itemCodes[j]);
			GameObject rewardGo = Helper.GetGo(go, "Rewards/" + (j + 1).ToString());
			FillItemInfo(item, rewardGo, itemCnts[j], 0);
		}

		for (int k = j; k < 4; k++) {
			GameObject rewardGo = Helper.GetGo(go, "Rewards/" + (k + 1).ToString());
			rewardGo.SetActive(false);
		}
		UIEventListener.Get(btnGo).onClick = OnClickGoto;
		UIEventListener.Get(btnGet).onClick = OnClickGot;
	}
	protected override void OnClickGot(GameObject go) {
		// These are stored before base.OnClickGot so that the clicked button and its row's finish
		// sprite remain available afterwards.
		CurRewardGot = go;
		CurFinishFlag = Helper.GetElement<UISprite>(go.transform.parent.gameObject, "SprFinish");

		int getid = Int32.Parse(go.transform.parent.name);
		CurActivityInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, getid);
		base.OnClickGot(go);
	}
	public override void Dispose() {
		base.Dispose();
		if (Root == null)
			RewardItemGos.Clear();
	}
}
