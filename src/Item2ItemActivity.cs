/*
 * Runs an exchange list in which each row pays up to four cost items for the entry's reward.
 * UpdateUI pools one row per entry in lst. FillReward shows purchases against the per-person
 * limit, picks one of three layouts by the number of costs, and shows owned versus needed amounts
 * through the FillItemInfo override. A get click passes to the base handler only when
 * CheckCanExchange finds every cost covered, and UseItem spends the bag item costs of
 * CurActivityInfo. Per-group purchase counts sit in three parallel lists on ActivityMgr.Ins, read
 * by GetBuyCountByGetid and written by SetBuyCountByGetid.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using Common;
using BELROREN;

public class Item2ItemActivity : Activity
{
    /// <summary>
    /// Cloned rows reused by index across refreshes; rows past lst.Count are hidden, not destroyed.
    /// </summary>
    List<GameObject> ItemGoPool;
    public Item2ItemActivity(GameObject _root, int _gid)
        : base(_root, _gid)
    {
        ItemGoPool = new List<GameObject>();
        texture = Helper.GetElement<UITexture>(_root, "Texture");
    }
    GameObject curSelectGo;
    UITexture texture;

    public override void UpdateUI(bool _repos = true)
    {
        UIGrid grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
        GameObject itemGo, _itemGo;
        UIScrollView SNV = Helper.GetElement<UIScrollView>(Root, "DragablePanel");
        itemGo = Helper.GetGo(Root, "DragablePanel/Grid/Item");
        ActivityInfo ainfo = ActivityMgr.Ins.GetInfoByGrpId(CurGrpId);
        texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Texture/" + ainfo.banner + ".png"));

        itemGo.SetActive(false);
        int i = 0;
        dict.Clear();
        // lst must be non-null here, since it is not checked.
        for (; i < lst.Count; i++)
        {
            if (i >= ItemGoPool.Count)
            {
                _itemGo = PrefabManager.Instantiate(itemGo, grid.transform);
                ItemGoPool.Add(_itemGo);
            }
            else
            {
                _itemGo = ItemGoPool[i];
            }

            _itemGo.SetActive(true);
            // The row name holds the getid so OnClickGot can find the entry.
            _itemGo.name = lst[i].getid.ToString();
            FillReward(_itemGo, lst[i]);
        }
        for (int j = i; j < ItemGoPool.Count; j++)
        {
            ItemGoPool[j].SetActive(false);
        }

        if (_repos)
        {
            grid.repositionNow = true;
            SNV.ResetPosition();
        }

        if (!rewardBtnsDict.ContainsKey(CurGrpId))
        {
            rewardBtnsDict.Add(CurGrpId, dict);
        }
    }

    void FillReward(GameObject go, ActivityInfo info)
    {

        UILabel labProgress;
        GameObject goGet, mGetGray;
        int i;
        int finishcnt = 0;
        bool finish = false;
        labProgress = Helper.GetElement<UILabel>(go, "LabProgress");
        goGet = Helper.GetGo(go, "BtnGet");

        mGetGray = Helper.GetGo(go, "BtnGetGray");

        finishcnt = GetBuyCountByGetid(info.getid);

        // Buying is capped by times_personal. With 2 of 3 bought the get button shows; at 3 of 3
        // only the grey button shows.
        finish = finishcnt >= info.times_personal;

        goGet.SetActive(!finish);
        mGetGray.SetActive(finish);

        string progress = finishcnt + "/" + info.times_personal;
        labProgress.text = string.Format(Helper.GetLanguage(9316), progress);
        i = 0;

        // Copies are made so the Add calls below leave the lists inside info unchanged.
        if (IsBoy)
        {
            _rewards = new List<int>(info.maleitemocde);
            _rewardNums = new List<int>(info.malecnt);
        }
        else
        {
            _rewards = new List<int>(info.femaleitemcode);
            _rewardNums = new List<int>(info.femalecnt);
        }
        // Costs are appended after the reward entries. Slot 0 is the reward, and FillItemInfo
        // relies on this index order.
        _rewards.Add(info.exchangeitem1);
        _rewards.Add(info.exchangeitem2);
        _rewards.Add(info.exchangeitem3);
        _rewards.Add(info.exchangeitem4);

        _rewardNums.Add(info.num1);
        _rewardNums.Add(info.num2);
        _rewardNums.Add(info.num3);
        _rewardNums.Add(info.num4);


        GameObject itemCountGo_1 = Helper.GetGo(go, "Rewards1");
        GameObject itemCountGo_2 = Helper.GetGo(go, "Rewards2");
        GameObject itemCountGo_3 = Helper.GetGo(go, "Rewards3");

        int Count = 0;

        // Counting stops at the first zero code, and subtracting one removes the reward. For
        // [reward, cost1, cost2, 0, 0] the loop counts 3, Count becomes 2, and only Rewards2 is
        // shown.
        for (int j = 0; j < _rewards.Count && _rewards[j] != 0; j++)
        {
            Count++;
        }

        Count--;

        itemCountGo_1.SetActive(Count == 1);
        itemCountGo_2.SetActive(Count == 2);
        itemCountGo_3.SetActive(Count == 3);

        // Any Count other than 1 or 2 picks Rewards3 as parent, though Rewards3 is active only
        // when Count is 3.
        GameObject goparent = Count == 1 ? itemCountGo_1 : Count == 2 ? itemCountGo_2 : itemCountGo_3;
        // j <= Count fills Count + 1 children named "1", "2", and so on: the reward, then each
        // cost.
        for (int j = 0; j < _rewards.Count && _rewards[j] != 0 && j <= Count; j++)
        {
            Item item = ItemDataManager.Instance.GetItem(_rewards[j]);
            GameObject itemGo = Helper.GetGo(goparent, (j + 1).ToString());
            //fill reward items
            FillItemInfo(item, itemGo, _rewardNums[j], j, info);
        }
        UIEventListener.Get(goGet).onClick = OnClickGot;

        // FillItemInfo reads _rewards during the loop above, so both lists are cleared and nulled
        // only after every slot is filled. Outside FillReward they are null.
        _rewards.Clear();
        _rewardNums.Clear();
        _rewards = null;
        _rewardNums = null;

    }

    /// <summary>
    /// Index 0 gets only the base display, while any non-zero index also gets an owned/needed
    /// label. It reads the _rewards field, so it works only while FillReward has it filled.
    /// </summary>
    protected override void FillItemInfo(Item _item, GameObject _go, int _num, int _idx = 0, ActivityInfo _info = null)
    {
        base.FillItemInfo(_item, _go, _num, _idx);
        UILabel spr = Helper.GetElement<UILabel>(_go, "Sprite/Label");
        if (_idx != 0)
        {
            int ownItem = 0;
            int itemCode = _rewards[_idx];
            // Code 700000 is compared with the Diamond balance and 700001 with Gold; any other
            // code is compared with the bag count for the item's ID.
            if (itemCode == 700000)
            {
                ownItem = RoleManager.Instance.SelfData.Diamond;
            }
            else if (itemCode == 700001)
            {
                ownItem = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                ownItem = BagDataManager.Instance.GetItemNum(_item.ID);
            }

            // The text gets one colour tag when the player has enough and another when short, each
            // closed by [-].
            if (ownItem >= _num)
            {
                if (ownItem < 1000000)
                {
                    spr.text = "[25d50c]" + ownItem + "/" + _num + "[-]";
                }
                else
                {
                    // Amounts of one million or more are divided by 10000 with integer division
                    // before formatting, so 2,534,000 becomes 253.
                    spr.text = "[25d50c]" + string.Format(Helper.GetLanguage(2283),ownItem / 10000) + "/" + _num + "[-]";
                }

            }
            else
            {
                if (ownItem < 1000000)
                {
                    spr.text = "[e61133]" + ownItem + "/" + _num + "[-]";
                }
                else
                {
                    spr.text = "[e61133]" + string.Format(Helper.GetLanguage(2283),ownItem / 10000) + "/" + _num + "[-]";
                }
            }
        }

    }


    int GetBuyCountByGetid(int getid)
    {
        // A group's entries are adjacent in the three lists, so scanning from the first to the
        // last index of CurGrpId covers all its getids. An unknown group or getid gives 0.
        if (ActivityMgr.Ins.HasExchangeGrpIds.Contains(CurGrpId))
        {
            int si = 0;
            si = ActivityMgr.Ins.HasExchangeGrpIds.IndexOf(CurGrpId);

            int ei = 0;
            ei = ActivityMgr.Ins.HasExchangeGrpIds.LastIndexOf(CurGrpId);

            for (int i = si; i <= ei; i++)
            {
                if (ActivityMgr.Ins.HasExchangeGetids[i] == getid)
                {
                    return ActivityMgr.Ins.HasExchangeCount[i];
                }
            }
            return 0;
        }
        else
        {
            return 0;
        }
    }

    public void SetBuyCountByGetid(int getid)
    {
        // A first purchase in the group appends an entry with count 1 to all three lists.
        if (!ActivityMgr.Ins.HasExchangeGrpIds.Contains(CurGrpId))
        {
            ActivityMgr.Ins.HasExchangeGrpIds.Add(CurGrpId);
            ActivityMgr.Ins.HasExchangeGetids.Add(getid);
            ActivityMgr.Ins.HasExchangeCount.Add(1);
        }
        else
        {
            int si = 0;
            int ei = 0;
            bool exist = false;
            si = ActivityMgr.Ins.HasExchangeGrpIds.IndexOf(CurGrpId);
            ei = ActivityMgr.Ins.HasExchangeGrpIds.LastIndexOf(CurGrpId);
            for (int i = si; i <= ei; i++)
            {
                if (getid == ActivityMgr.Ins.HasExchangeGetids[i])
                {
                    exist = true;
                    ActivityMgr.Ins.HasExchangeCount[i]++;
                }
            }
            // An unseen getid is inserted after the group's last entry, at the same index in each
            // list. For example, group ids [4,4,9] become [4,4,4,9], keeping the group contiguous.
            if (!exist)
            {
                ActivityMgr.Ins.HasExchangeGrpIds.Insert(ei + 1, CurGrpId);
                ActivityMgr.Ins.HasExchangeGetids.Insert(ei + 1, getid);
                ActivityMgr.Ins.HasExchangeCount.Insert(ei + 1, 1);
            }
        }
    }

    //判断是否能交换
    bool CheckCanExchange(ActivityInfo info)
    {
        // Each non-zero cost slot is checked in turn, and the first one not covered returns false.
        // Zero codes are skipped, so an entry with no costs returns true. Example: num1 of 50 with
        // 30 owned fails at slot one without checking the others.
        int ownItem;
        //东西一
        if (info.exchangeitem1 != 0)
        {
            if (info.exchangeitem1 == 700000)
            {
                ownItem = RoleManager.Instance.SelfData.Diamond;
            }
            else if (info.exchangeitem1 == 700001)
            {
                ownItem = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                ownItem = BagDataManager.Instance.GetItemNum(info.exchangeitem1);
            }

            if (ownItem < info.num1)
            {
                return false;
            }
        }

        //东西二
        if (info.exchangeitem2 != 0)
        {
            if (info.exchangeitem2 == 700000)
            {
                ownItem = RoleManager.Instance.SelfData.Diamond;
            }
            else if (info.exchangeitem2 == 700001)
            {
                ownItem = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                ownItem = BagDataManager.Instance.GetItemNum(info.exchangeitem2);
            }

            if (ownItem < info.num2)
            {
                return false;
            }
        }

        //东西三
        if (info.exchangeitem3 != 0)
        {
            if (info.exchangeitem3 == 700000)
            {
                ownItem = RoleManager.Instance.SelfData.Diamond;
            }
            else if (info.exchangeitem3 == 700001)
            {
                ownItem = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                ownItem = BagDataManager.Instance.GetItemNum(info.exchangeitem3);
            }

            if (ownItem < info.num3)
            {
                return false;
            }
        }

        //东西四
        if (info.exchangeitem4 != 0)
        {
            if (info.exchangeitem4 == 700000)
            {
                ownItem = RoleManager.Instance.SelfData.Diamond;
            }
            else if (info.exchangeitem4 == 700001)
            {
                ownItem = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                ownItem = BagDataManager.Instance.GetItemNum(info.exchangeitem4);
            }

            if (ownItem < info.num4)
            {
                return false;
            }
        }
        return true;
    }

    protected override void OnClickGot(GameObject go)
    {
        int getid = int.Parse(go.transform.parent.name);
        // curSelectGo keeps the clicked row, whose name was set to the getid in UpdateUI.
        curSelectGo = go.transform.parent.gameObject;
        CurActivityInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, getid);
        //判断是否能交换
        if (CheckCanExchange(CurActivityInfo))
        {
            base.OnClickGot(go);
            // clickGot is set only after a passing check has run the base handler. On failure a
            // tip is shown and the base handler is not called.
            clickGot = true;
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9347));
        }
    }
    bool clickGot;
    /// <summary>
    /// Holds the reward list plus costs, non-null only during FillReward.
    /// </summary>
    List<int> _rewards;
    List<int> _rewardNums;
    /// <summary>
    /// Uses CurActivityInfo, so OnClickGot must have set it first. Bag items are removed with their
    /// num cast to uint. For codes 700000 and 700001 the balance is only read; nothing is deducted
    /// here.
    /// </summary>
    public void UseItem()
    {
        int ownItem;
        //东西一
        if (CurActivityInfo.exchangeitem1 != 0)
        {
            if (CurActivityInfo.exchangeitem1 == 700000)
            {
                ownItem = RoleManager.Instance.SelfData.Diamond;
            }
            else if (CurActivityInfo.exchangeitem1 == 700001)
            {
                ownItem = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                BagDataManager.Instance.UseItem(CurActivityInfo.exchangeitem1, (uint)CurActivityInfo.num1);
            }
        }

        //东西二
        if (CurActivityInfo.exchangeitem2 != 0)
        {
            if (CurActivityInfo.exchangeitem2 == 700000)
            {
                ownItem = RoleManager.Instance.SelfData.Diamond;
            }
            else if (CurActivityInfo.exchangeitem2 == 700001)
            {
                ownItem = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                BagDataManager.Instance.UseItem(CurActivityInfo.exchangeitem2, (uint)CurActivityInfo.num2);
            }
        }

        //东西三
        if (CurActivityInfo.exchangeitem3 != 0)
        {
            if (CurActivityInfo.exchangeitem3 == 700000)
            {
                ownItem = RoleManager.Instance.SelfData.Diamond;
            }
            else if (CurActivityInfo.exchangeitem3 == 700001)
            {
                ownItem = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                BagDataManager.Instance.UseItem(CurActivityInfo.exchangeitem3, (uint)CurActivityInfo.num3);
            }
        }

        //东西四
        if (CurActivityInfo.exchangeitem4 != 0)
        {
            if (CurActivityInfo.exchangeitem4 == 700000)
            {
                ownItem = RoleManager.Instance.SelfData.Diamond;
            }
            else if (CurActivityInfo.exchangeitem4 == 700001)
            {
                ownItem = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                BagDataManager.Instance.UseItem(CurActivityInfo.exchangeitem4, (uint)CurActivityInfo.num4);
            }
        }
    }
}
