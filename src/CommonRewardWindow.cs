/*
 * Shows a popup listing reward items from parallel lists of ids and counts. OnOpen merges repeated
 * ids by summing their counts. InitElement then clones a template item into a grid for each entry
 * and picks the grid layout, effect offset, OK-button position and one of three backgrounds from
 * the entry count. Optional third and fourth open arguments set the title text and a callback that
 * runs after the window closes. Pressing OK dispatches lottery and pet messages, may open a pet
 * level-up window or show a tip, and then closes this window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using XLua;
using Common;
using BELROREN;

public class CommonRewardWindow : UIWindow
{
	System.Collections.Generic.List<int> Ids;

	System.Collections.Generic.List<int> Nums;

	System.Collections.Generic.List<CommonRewardInfo> RewardItemInfos;

	System.Collections.Generic.List<UnityEngine.GameObject> RewardItems;

	UnityEngine.GameObject rewardItem;

	UIGrid grid;

	UIButton BtnOK;

	EffectTarget Effect;

	string titletxt;

	MethodCallback1 _onclose;

	XLua.LuaTable __Hotfix_xluaStateTable;

	private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;

	private static __Gen_Hotfix_Delegate610 __Hotfix0_OnOpen = null;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_OnClose = null;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_InitElement = null;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_OnCloseUI = null;

	/// <summary>
	/// When the constructor delegate is set, the LuaTable it returns becomes the state passed to
	/// every other delegate call; when a method's delegate is set, that method forwards to it and
	/// returns at once.
	/// </summary>
	public CommonRewardWindow() 
	{
		if (_c__Hotfix0_ctor != null)
		{
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
		}
	}
	protected override void OnOpen(params object[] pars)
	{
		if(__Hotfix0_OnOpen != null)
		{
			__Hotfix0_OnOpen(__Hotfix_xluaStateTable, pars);
			return;
		}

		// pars[0] and pars[1] are read as parallel lists: Nums is indexed by position in Ids, so
		// it needs at least as many entries.
		Ids = pars[0] as System.Collections.Generic.List<int>;
		Nums = pars[1] as System.Collections.Generic.List<int>;

		RewardItemInfos = new System.Collections.Generic.List<CommonRewardInfo>();

		System.Collections.Generic.List<int> tempIds = new System.Collections.Generic.List<int>();
		System.Collections.Generic.List<int> tempNums = new System.Collections.Generic.List<int>();
		// Repeated ids are folded into their first occurrence and keep first-seen order; for
		// example, Ids {5,7,5} with Nums {1,2,3} become Ids {5,7} with Nums {4,2}.
		for (int i = 0; i < Ids.Count; i++)
		{
			if (!tempIds.Contains(Ids[i]))
			{
				tempIds.Add(Ids[i]);
				tempNums.Add(Nums[i]);
			}
			else
			{
				for (int j = 0; j < tempIds.Count; j++)
				{
					if (tempIds[j] == Ids[i])
					{
						tempNums[j] += Nums[i];
					}
				}
			}
		}
		Ids = tempIds;
		Nums = tempNums;
		// InitElement runs before base.OnOpen and builds its items from the merged lists, not the
		// raw arguments.
		this.InitElement();
		base.OnOpen(pars);
		SoundController.Instance.PlaySoundEffect(2020);

		// 替换标题文字(开心果或灵魂水晶)
		if(pars.Length > 2 && pars[2] is string)
		{
			titletxt = pars[2] as string;
			UILabel label = this.GetChildComponent<UILabel>("Mask/Others/Sprite/Label_kafei");
			label.text = titletxt;
		}

		//关闭界面后的回调函数
		if(pars.Length > 3 && pars[3] is MethodCallback1)
		{
			_onclose = pars[3] as MethodCallback1;
		}
	}

	/// <summary>
	/// The close callback from pars[3] runs only after base.OnClose has finished.
	/// </summary>
	protected override void OnClose()
	{
		if(__Hotfix0_OnClose != null)
		{
			__Hotfix0_OnClose(__Hotfix_xluaStateTable);
			return;
		}

		base.OnClose();

		if (_onclose != null)
		{
			_onclose();
		}
	}

	private void InitElement()
	{
		if(__Hotfix0_InitElement != null)
		{
			__Hotfix0_InitElement(__Hotfix_xluaStateTable);
			return;
		}

		RewardItems = new System.Collections.Generic.List<UnityEngine.GameObject>();
		rewardItem = Helper.GetGo(_root, "Mask/DragablePanel/Grid/RewardItem");
		grid = Helper.GetGo(_root, "Mask/DragablePanel/Grid").GetComponent<UIGrid>();
		BtnOK = Helper.GetGo(_root, "Mask/BtnOk").GetComponent<UIButton>();
		Effect = Helper.GetElement<EffectTarget>(_root, "Effect");

		for (int i = 0; i < Ids.Count; i++)
		{
			UnityEngine.GameObject go = PrefabManager.Instantiate(rewardItem, grid.transform);
			CommonRewardItem item = go.GetComponent<CommonRewardItem>();
			item.SetData(Ids[i], Nums[i]);
		}
		// The template is hidden only after cloning, so only the clones stay visible.
		rewardItem.SetActive(false);

		// 拖拽滑动
		bool canScroll = Ids.Count < 10 ? false : true;
		// Dragging is enabled only for ten or more entries.
		Helper.GetGo(_root, "Mask/DragablePanel").GetComponent<UIScrollView>().enabled = canScroll;
		
		// Reposition risk card
		if (Ids.Count == 4)
		{
			grid.arrangement = UIGrid.Arrangement.Vertical;
			grid.maxPerLine = 2;
		}
		else {
			grid.arrangement = UIGrid.Arrangement.Horizontal;
			int t = Ids.Count > 3 ? 3 : Ids.Count;
			grid.maxPerLine = t;
		}

		// 显示合适的背景图
		int mtd = Ids.Count % 3 == 0 ? Ids.Count / 3 : Ids.Count / 3 + 1;
		mtd = mtd > 3 ? 3 : mtd;
		switch (mtd)
		{
			case 1:
				Effect.m_AdjustPos = new UnityEngine.Vector3(25f, 30f, 0);
				BtnOK.transform.localPosition = new UnityEngine.Vector3(23.5f, -84f, 0);
				break;
			case 2:
				if (Ids.Count == 4)
				{
					Effect.m_AdjustPos = new UnityEngine.Vector3(30f, 50f, 0);
				}
				else
				{
					Effect.m_AdjustPos = new UnityEngine.Vector3(30f, 40f, 0);
				}
				BtnOK.transform.localPosition = new UnityEngine.Vector3(23.5f, -160f, 0);
				break;
			case 3:
				Effect.m_AdjustPos = new UnityEngine.Vector3(30f, -40f, 0);
				BtnOK.transform.localPosition = new UnityEngine.Vector3(23.5f, -270f, 0);
				break;
		}
		// All three backgrounds are hidden first, so only the one named by mtd ends up active.
		Helper.GetGo(_root, "Mask/Others/bg1").SetActive(false);
		Helper.GetGo(_root, "Mask/Others/bg2").SetActive(false);
		Helper.GetGo(_root, "Mask/Others/bg3").SetActive(false);

		Helper.GetGo(_root, "Mask/Others/bg" + mtd).SetActive(true);

		grid.Reposition();
		grid.repositionNow = true;
		EventDelegate.Add(BtnOK.onClick, OnCloseUI);
	}

	private void OnCloseUI()
	{
		if(__Hotfix0_OnCloseUI != null)
		{
			__Hotfix0_OnCloseUI(__Hotfix_xluaStateTable);
			return;
		}

		//抽奖动画完毕之后
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LotteryEffect, MsgAction.MA_lotteryEffect, null);
		//处理宠物回收
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, new object[] { Ids, Nums });
		//处理宠物抽奖红点
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LotteryRefresh, MsgAction.MA_LotteryRefresh, null);
		//处理宠物吸收
		if (PetManager.Instance.isLevelUp)
		{
            BELROREN.UIManager.OpenWindow("PetLevelUpWindow", new object[0]);
		}
		else if (PetManager.Instance.needMsgFeed)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(7022), 0.5f, null);
			PetManager.Instance.needMsgFeed = false;
		}
        BELROREN.UIManager.CloseWindow(UINames.CommonRewardWindow.ToString(), true);
	}
}
