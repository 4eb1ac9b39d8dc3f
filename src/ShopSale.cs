/*
 * A discount-shop page built on ShopNormal: three category toggles choose a ZHEKOU_SHOPTYPE, and
 * the items of that type for the shop's gender are fetched from ShopDataManager and fed to a
 * looping scroll view. Awake sets ShopType and calls OnAwake, which hooks the toggles and buttons
 * and loads the cell prefab. DoChangePage and the toggles both go through
 * OnSwitchFistClassification, which records the type and rebuilds the list through UpdateShopItems
 * and ShowZhekouItems. Each time the scroll view stops moving, OnFinish rechecks the highlight
 * effect on every active cell, and OnRefresh rebuilds the preview character.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using BELROREN;
using XLua;

[Hotfix]
public class ShopSale : ShopNormal
{

	public UIToggle _toggleQiangGou;
	public UIToggle _toggleXianGou;
	public UIToggle _toggleTuanGou;

	public UILabel _labelNotice;

	/// <summary>
	/// Filled again from the loop scroll view's children on every OnFinish, and read only there.
	/// </summary>
	List<GameObject> _ShopSaleItemInfos = new List<GameObject>();

	/// <summary>
	/// Kept as the default when no toggle is on, because OnSwitchFistClassification changes it only
	/// for a checked toggle.
	/// </summary>
	ZHEKOU_SHOPTYPE _currentZhekouType = ZHEKOU_SHOPTYPE.ZHEKOU_QIANGGOU;

    void Awake()
    {
        // Set before OnAwake runs.
        ShopType = 3;
		OnAwake();
    }

	protected override void OnAwake()
	{
		EventDelegate.Add(_toggleQiangGou.onChange, OnSwitchFistClassification);
		EventDelegate.Add(_toggleXianGou.onChange, OnSwitchFistClassification);
		EventDelegate.Add(_toggleTuanGou.onChange, OnSwitchFistClassification);

		EventDelegate.Add(male.onClick, OnMale);
		EventDelegate.Add(female.onClick, OnFemale);
        EventDelegate.Add(refresh.onClick, OnRefresh);
        // This prefab is the cell template that ShowZhekouItems hands to the loop scroll view.
        _ShopItem = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ShopSaleItemInfo") + ".prefab");
	}

    void OnRefresh()
    {
        // A shop gender that matches the player's previews the player's own data. The idle
        // animation then depends on what the player rides: a mount plays rider and mount idles, a
        // Baozuo plays the rider idle, a non-flier plays "daiji001" and any other case plays
        // "fly". A different gender shows that gender's default items.
        if (m_Shop._Gender == RoleManager.Instance.SelfData.Gender)
        {
            RoleManager.Instance.Extra.SetData(RoleData.CreateFormData(RoleManager.Instance.SelfData), false, true);
			if(RoleManager.Instance.Extra.Mount!=null)
			{
                BELROREN.MountAnimations animations = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit (RoleManager.Instance.Extra.MountID, true);
				RoleManager.Instance.Extra.PlayAnimation (animations.AnimationIdle, true, 0, 1);
				RoleManager.Instance.Extra.Mount.PlayAnimation(animations.MountAnimationIdle, true,0,1);
            }else if(RoleManager.Instance.Extra.Baozuo!=null)
            {
                BELROREN.MountAnimations animations = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID, true);
                RoleManager.Instance.Extra.PlayAnimation(animations.AnimationIdle, true, 0, 1);
			}else if(!RoleManager.Instance.Extra.Data.CanFly())
			{
				RoleManager.Instance.Extra.PlayAnimation ("daiji001", true, 0, 1);
			}
            else
            {
                RoleManager.Instance.Extra.PlayAnimation("fly", true, 0, 1);
            }
        }
        else
        {
            RoleManager.Instance.Extra.SetData(RoleData.CreateFormGender(m_Shop._Gender, RoleManager.Instance.GetDefaultItems(m_Shop._Gender)), false, true);
            RoleManager.Instance.Extra.PlayAnimation("daiji001", true, 0, 1);
        }
        // Sends the same index-0 selection message that ShowZhekouItems sends when it repositions.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, new object[] { 0 });
    }

	public override void DoChangePage (TraceWindowType inittype)
	{
		// GotoTeMaiHui2 turns on XianGou and GotoTeMaiHui3 turns on TuanGou, while other page
		// types leave the toggles alone. The call at the end rebuilds the list even when no toggle
		// changed.
		if (inittype == TraceWindowType.GotoTeMaiHui2)
		{
			_toggleXianGou.value = true;
		}
		else if (inittype == TraceWindowType.GotoTeMaiHui3)
		{
			_toggleTuanGou.value = true;
		}
		
		OnSwitchFistClassification();
	}
	
	void OnSwitchFistClassification()
	{
		// The first checked toggle wins, in the order QiangGou, XianGou, TuanGou.
		if (_toggleQiangGou.value) {
			_currentZhekouType = ZHEKOU_SHOPTYPE.ZHEKOU_QIANGGOU;
		} else if (_toggleXianGou.value) {
			_currentZhekouType = ZHEKOU_SHOPTYPE.ZHEKOU_XIANGOU;
		} else if (_toggleTuanGou.value) {
			_currentZhekouType = ZHEKOU_SHOPTYPE.ZHEKOU_TUANGOU;
		}

		UpdateShopItems();
	}

	public override void UpdateShopItems(bool repos = true)
	{
		List<ZhekouShopItem> zhekouItemList = ShopDataManager.Instance.GetZhekouItems(_currentZhekouType, m_Shop._Gender);
		
		// Only TuanGou shows language entry 8229. The other types clear the label so that text
		// does not carry over.
		if (_currentZhekouType == ZHEKOU_SHOPTYPE.ZHEKOU_TUANGOU) {
			_labelNotice.text = Helper.GetLanguage(8229);
		} else {
			_labelNotice.text = string.Empty;
		}
		
		ShowZhekouItems(zhekouItemList, repos);
	}
	
	
	void ShowZhekouItems(List<ZhekouShopItem> list, bool repos)
	{
		if(repos)
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, new object[] { 0 });
			//如果是刷新 就重新定位到第0个按钮
			scrollView.ResetPosition();
			// Moves the panel by its clip offset and then zeroes the offset, which brings the view
			// back to the top. For example, a y of -200 with a clipOffset.y of 200 becomes 0 with
			// an offset of 0.
			panelRect.transform.localPosition = new Vector3(panelRect.transform.localPosition.x, panelRect.transform.localPosition.y + panelRect.clipOffset.y, panelRect.transform.localPosition.z);
			panelRect.clipOffset = new Vector2(0f,0f);
		}
		// Items are converted to object for the generic loop view, and OnRefreshItem binds each
		// cell. The handler at 123 is assigned rather than added, so repeated calls do not stack
		// it.
		loopSrollView.Init(_ShopItem, list.ConvertAll<object>(data => data), OnRefreshItem);
		scrollView.onStoppedMoving = OnFinish;
	}

	void OnRefreshItem(GameObject go, object data)
	{
		// The cell's selection calls go to m_Shop.OnSelectItem.
		go.GetComponent<ShopSaleItemInfo>().SetData(data, m_Shop.OnSelectItem);
	}

    void OnFinish()
	{
        // Sale cells are created by the loop scroll view under its item parent, so the list is
        // refreshed from there before the effects are rechecked.
        _ShopSaleItemInfos.Clear();
        foreach (ShopSaleItemInfo info in loopSrollView.itemParent.GetComponentsInChildren<ShopSaleItemInfo>())
        {
            _ShopSaleItemInfos.Add(info.gameObject);
        }
        foreach (var item in _ShopSaleItemInfos)
        {
            // Inactive cells are skipped and their effects are left as they were.
            if (item.activeSelf == true)
            {
                EffectTarget target = item.GetComponent<EffectTarget>();
                // An effect shows only for a cell that is visible in the panel and has item data
                // with Quality 3 or more and Type 0 or 3. For example, quality 4 with type 3
                // shows, while quality 4 with type 1 is hidden.
                if (!this.panelRect.IsVisible(item.transform.position))
                {
                    target.HideEffect();
                    continue;
                }
                Item itemdata = item.GetComponent<ShopSaleItemInfo>().ItemData;
                if (itemdata == null || itemdata.Quality < 3)
                {
                    target.HideEffect();
                    continue;
                }
                if (itemdata.Type != 0 && itemdata.Type != 3)
                {
                    target.HideEffect();
                    continue;
                }
                target.ShowEffect(0f);
            }
        }
	}

}
