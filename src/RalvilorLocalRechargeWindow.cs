/*
 * Lists the recharge products of one platform and starts a purchase through the SDK helper when
 * one is clicked. OnOpen takes the platform id and a flag saying whether a local recharge was
 * already made. It gathers that platform's products in display order and clones one item per
 * product from a hidden template. A button-to-item dictionary lets one click handler find which
 * product was chosen.
 */
using UnityEngine;
using BELROREN;
using System.Collections.Generic;
using System.Linq;

public class RalvilorLocalRechargeWindow : UIWindow
{
		GameObject ralvilorRechargeItemGo;
		UIGrid ralvilorRechargeItemGrid;
		UIButton ButtonClose;
		UIButton closeBtn;
		UILabel doubleRechargeLab;
		private List<RechargeWindowItemInfo> rechargeItemList = new List<RechargeWindowItemInfo>();
		private Dictionary<UIButton, RechargeWindowItemInfo> rechargeItemDict = new Dictionary<UIButton, RechargeWindowItemInfo>();

		int selectRalvilorPlatform;
		bool isRalvilorLocalRecharged;
		protected override void OnOpen (params object[] pars)
		{
				if (pars != null && pars.Length > 0) {
						selectRalvilorPlatform = (int)pars [0];
				}
				// When this flag is true the double-recharge label is hidden, and the same flag is
				// passed to every item.
				isRalvilorLocalRecharged = (bool)pars [1];

				List<RechargeInfo> rechargeInfos = GetPlatformRechargeInfo (selectRalvilorPlatform);

				ralvilorRechargeItemGo = GetChild("Mask/Board/RechargePanel/Grid/rechargeItem");
				ralvilorRechargeItemGo.SetActive (false);

				ralvilorRechargeItemGrid = this.GetChildComponent<UIGrid> ("Mask/Board/RechargePanel/Grid");

			    ButtonClose = this.GetChildComponent<UIButton> ("Mask/Board/ButtonClose");
				closeBtn = this.GetChildComponent<UIButton> ("Mask/Board/TopLeft/btn_close");
					doubleRechargeLab = this.GetChildComponent<UILabel>("Mask/Board/Background/Label_hong");
				doubleRechargeLab.gameObject.SetActive (!isRalvilorLocalRecharged);

				EventDelegate.Add (ButtonClose.onClick, CloseWindow);
				EventDelegate.Add (closeBtn.onClick, CloseWindow);
				ShowRalvilorRechargeItems (rechargeInfos);
		}

		void ShowRalvilorRechargeItems (List<RechargeInfo> list)
		{
				for (int i = 0; i < list.Count; i++) {
						GameObject createItem = PrefabManager.Instantiate (ralvilorRechargeItemGo, ralvilorRechargeItemGrid.transform);
						createItem.SetActive (true);
						RechargeWindowItemInfo itemInfo = new RechargeWindowItemInfo (createItem);
						rechargeItemList.Add (itemInfo);
						EventDelegate.Add (itemInfo.btn.onClick, onRechargeItemClicked);
						// Each button is keyed to its item so that onRechargeItemClicked can look
						// it up through UIButton.current.
						rechargeItemDict.Add (itemInfo.btn,itemInfo);
						itemInfo.SetData (list [i], isRalvilorLocalRecharged,false);
				}
		}

		void onRechargeItemClicked ()
		{
				RechargeWindowItemInfo item;
				rechargeItemDict.TryGetValue (UIButton.current,out item);
				Singleton<sdkhelper>.Instance.Recharge (item.Data);
		}

		List<RechargeInfo> GetPlatformRechargeInfo (int _platform)
		{
				Dictionary<object, RechargeInfo> rechargedata = Singleton<DataManager>.Instance._rechargeDatas.GetUnits ();
				List<RechargeInfo> rechargeInfos = new List<RechargeInfo> ();
				// All recharge entries are sorted by their order field before filtering, so the
				// returned list keeps that order. A platform with no entries gives an empty list
				// and no items.
				var ordinfo = from objDic in rechargedata
			orderby objDic.Value.order
			select objDic;
				foreach (KeyValuePair<object, RechargeInfo> v in ordinfo) {
						int type = v.Value.plantform;
						if (type == _platform) {
								rechargeInfos.Add (v.Value);
						}
				}
				return rechargeInfos;
		}

		void CloseWindow ()
		{
				
				UIManager.CloseWindow (
		_configData.winName
		, true
		);
		}



}
