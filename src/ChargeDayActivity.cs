/*
 * Drives a panel that combines two recharge activities: a list of milestone rewards for the
 * current group and a single daily recharge reward. UpdateUI fills the list first and the daily
 * reward second. The daily step leaves CurActivityInfo set to the daily config, so
 * OnGotChargePerDay, which is attached to the icon, requests that reward. List rows are pooled in
 * chargePerDayRewardGos and named by getid, and each row's state comes from one shared process and
 * one bit of its claim mask. Both parts pick the item code and count lists through IsBoy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ChargeDayActivity : Activity {

	/// <summary>
	/// Despite the name, this pools the rows of the milestone list. Rows are reused across
	/// refreshes and cleared in Dispose only when Root is null.
	/// </summary>
	public List<GameObject> chargePerDayRewardGos = new List<GameObject>();
	#region chargeSomeDay
	public BELROREN.Activity_Process chargeSomeDayProcess;
	#endregion

	public BELROREN.Activity_Process chargePerDayProcess;
	private BELROREN.ActivityInfo chargePerDayInfo;
	private BELROREN.ActivityInfo chargeSomeDayInfo;
	public ChargeDayActivity(GameObject _root, int _gid) : base(_root, _gid) {

	}

	public override void UpdateUI(bool _repos = true) {
		UpdateCharegSomeDay(_repos);
		UpdateChargePerDay(_repos);
	}

	public void UpdateChargePerDay(bool repos = true) {
		UITexture tureIcon = Helper.GetElement<UITexture>(Root, "Icon");
		UILabel labGot = Helper.GetElement<UILabel>(Root, "LabGot");

		GameObject gotFlag = Helper.GetGo(Root, "SprHasGot");
		EffectTarget eftTarget = Helper.GetElement<EffectTarget>(Root, "Effect");
		BELROREN.ActivityInfo info = null;
		// Uses the first process whose group is the daily-recharge type; if none is found, the
		// daily reward is not filled.
		for (int i = 0; i < ActivityMgr.Ins.ActivityProcess.Count; i++) {
			BELROREN.ActivityInfo config = ActivityMgr.Ins.GetInfoByGrpId(ActivityMgr.Ins.ActivityProcess[i].id);
			if (config != null && config.type == BELROREN.ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY) {
				chargePerDayProcess = ActivityMgr.Ins.ActivityProcess[i];
				info = config;
				break;
			}
		}
		chargePerDayInfo = info;
		// OnGotChargePerDay reads id and getid from CurActivityInfo, so this assignment is what
		// points the icon's click at the daily reward. When no daily process exists, it becomes
		// null.
		CurActivityInfo = info;
		if (info == null)
			return;
		List<int> itemCodes;
		List<int> itemCnts;

		if (IsBoy) {
			itemCodes = CurActivityInfo.maleitemocde;
			itemCnts = CurActivityInfo.malecnt;
		} else {
			itemCodes = CurActivityInfo.femaleitemcode;
			itemCnts = CurActivityInfo.femalecnt;
		}

		// Only the first reward code and the first count are shown for the daily reward.
		Item item = ItemDataManager.Instance.GetItem(itemCodes[0]);

		UILabel labNum = Helper.GetElement<UILabel>(Root, "LabNum");
		UIButton btnItem = Helper.GetElement<UIButton>(Root, "Icon");
		EventDelegate.Add(btnItem.onClick, OnGotChargePerDay);
		// A fragment is shown with the avatar of the item it assembles into, found through the
		// fragment data's targetid. Both branches load a preview texture and a matching alpha
		// texture, and they add the alpha component if the icon lacks one.
		if (item.Type == ItemType.FRAGMENT) {
			BELROREN.FragInfo frag = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(itemCodes[0]);
			Item targetItem = ItemDataManager.Instance.GetItem(frag.targetid);
			tureIcon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + targetItem.Avatar + ".png"));

			UITextureAlpha utexAlpha = tureIcon.gameObject.GetComponent<UITextureAlpha>();
			if (utexAlpha == null)
				utexAlpha = tureIcon.gameObject.AddComponent<UITextureAlpha>();

			utexAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + targetItem.Avatar + ".png")));
		} else {
			tureIcon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));

			UITextureAlpha utexAlpha = tureIcon.gameObject.GetComponent<UITextureAlpha>();
			if (utexAlpha == null)
				utexAlpha = tureIcon.gameObject.AddComponent<UITextureAlpha>();

			utexAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

		}

		tureIcon.MakePixelPerfect();
		tureIcon.transform.localScale = new Vector3(0.65f, 0.65f, 1);

		// Count text is set only for these two bag types, so for any other type the label keeps
		// its previous text. A count of -1 shows a fixed language string instead of a number.
		if (item.BagType == (int)ITEM_BAG.FATE) {
			labNum.text = itemCnts[0].ToString();

		} else if (item.BagType == (int)ITEM_BAG.dragon_equip) {

			if (itemCnts[0] == -1) {
				labNum.text = Helper.GetLanguage(123);
			} else {
				labNum.text = itemCnts[0] + Helper.GetLanguage(4113);
			}
		}



		bool hasGot = false;

		// Here any set bit counts as claimed, unlike the per-bit test used for the list rows.
		hasGot = chargePerDayProcess.gotmask == 0 ? false : true;
		if (hasGot) {
			eftTarget.HideEffect();
			gotFlag.SetActive(true);
			labGot.gameObject.SetActive(false);
		} else {
			gotFlag.SetActive(false);
			labGot.gameObject.SetActive(true);
			// When unclaimed, the effect shows only once process reaches the goal. For example,
			// process 30 with goal 30 shows it, and process 29 hides it.
			if (chargePerDayProcess.process < CurActivityInfo.goal) {
				eftTarget.HideEffect();
				labGot.text = Helper.GetLanguage(2269);
			} else {
				eftTarget.ShowEffect();
				labGot.text = Helper.GetLanguage(2270);
			}
		}
	}

	public void UpdateCharegSomeDay(bool repos = true) {
		UIGrid grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
		GameObject oriItem = Helper.GetGo(Root, "DragablePanel/Grid/Item");

		UIScrollView scrv = Helper.GetElement<UIScrollView>(Root, "DragablePanel");


		UITexture tureIcon = Helper.GetElement<UITexture>(Root, "Icon");

		oriItem.SetActive(false);

		// The process is looked up from the first config's id and is shared by every row. The list
		// must not be empty, or indexing cacList[0] throws.
		List<BELROREN.ActivityInfo> cacList = ActivityMgr.Ins.GetInfoLstByGrpId(CurGrpId);
		chargeSomeDayProcess = ActivityMgr.Ins.GetProcessByGrpId(cacList[0].id);
		chargeSomeDayInfo = cacList[0];
		int i = 0;
		dict.Clear();

		for (; i < cacList.Count; i++) {
			GameObject itemGo;
			// The pool grows only when there are more configs than rows; surplus rows are hidden
			// after the loop.
			if (i >= chargePerDayRewardGos.Count) {
				itemGo = PrefabManager.Instantiate(oriItem, grid.transform);
				chargePerDayRewardGos.Add(itemGo);
			} else {
				itemGo = chargePerDayRewardGos[i];
			}
			itemGo.SetActive(true);
			itemGo.name = cacList[i].getid.ToString();
			FillCommomReward(itemGo, cacList[i], i);


		}

		for (int j = i; j < chargePerDayRewardGos.Count; j++) {
			chargePerDayRewardGos[j].SetActive(false);
		}

		if (repos) {
			grid.repositionNow = true;
			scrv.ResetPosition();
		}

		// dict is registered under the group only the first time. Later refreshes clear it above
		// but never re-add the key.
		if (!rewardBtnsDict.ContainsKey(CurGrpId))
			rewardBtnsDict.Add(CurGrpId, dict);
	}

	private void FillCommomReward(GameObject go, BELROREN.ActivityInfo info, int _gotMaskIdx) {
		UILabel labContent = Helper.GetElement<UILabel>(go, "SprTag/Label");
		UILabel labProgress = Helper.GetElement<UILabel>(go, "LabProgress");
		UISprite sprFinish = Helper.GetElement<UISprite>(go, "SprFinish");
		GameObject btnGo = Helper.GetGo(go, "BtnGoto");
		GameObject btnGet = Helper.GetGo(go, "BtnGet");
		bool hasGot = false;

		// Row index i maps to bit i of the shared mask, so cacList must be in the server's mask order.
		hasGot = (chargeSomeDayProcess.gotmask & (1 << _gotMaskIdx)) == 0 ? false : true;


		// A row has three states. If claimed, it shows the tilted finish stamp. If below the goal,
		// it shows the go-to button. If the goal is reached but unclaimed, it shows the claim
		// button.
		if (hasGot) {
			btnGo.SetActive(false);
			btnGet.SetActive(false);
			sprFinish.gameObject.SetActive(true);
			sprFinish.spriteName = "pic_yilingqu";
			sprFinish.MakePixelPerfect();
			sprFinish.transform.localRotation = Quaternion.Euler(0, 0, 35);
		} else if (chargeSomeDayProcess.process < info.goal) {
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
		if (chargeSomeDayProcess.process >= info.goal)
			progress = info.goal + "/" + info.goal;
		else
			progress = chargeSomeDayProcess.process + "/" + info.goal;

		labProgress.text = string.Format(Helper.GetLanguage(2181), progress);

		List<int> itemCodes;
		List<int> itemCnts;
		if (IsBoy) {
			itemCodes = info.maleitemocde;
			itemCnts = info.malecnt;
		} else {
			itemCodes = info.femaleitemcode;
			itemCnts = info.femalecnt;
		}
		int j = 0;
		// A row has at most four reward slots, named Rewards/1 to Rewards/4. Codes past the fourth
		// are ignored, and unused slots are hidden.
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


	/// <summary>
	/// Sends the id and getid held in CurActivityInfo at click time; UpdateChargePerDay sets that
	/// field to the daily config.
	/// </summary>
	private void OnGotChargePerDay() {

		BELROREN.CS_PacketActivityGetReq req = new BELROREN.CS_PacketActivityGetReq();
		req.id1 = BELROREN.PacketID.GAME_PROTOCOL;
		req.id2 = BELROREN.PacketID2.GAME_ACTIVITY_GET;
		req.id = CurActivityInfo.id;
		req.getid = CurActivityInfo.getid;

		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}
	public override void Dispose() {
		base.Dispose();
		if (Root == null)
			chargePerDayRewardGos.Clear();
	}
}
