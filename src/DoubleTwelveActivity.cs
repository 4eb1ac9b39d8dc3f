/*
 * Renders a reward list for one activity group. UpdateUI reuses or clones a hidden template row
 * for each entry in lst and names each row after its getid. FillReward then sets each row's
 * progress, claimed state and up to four reward icons. Progress counts live in three parallel
 * lists on ActivityMgr.Ins: SetFinishCountByGetid writes them, GetFinishCountByGetid reads them,
 * and each group's entries are kept adjacent. OnClickGot reads the getid back from the row name to
 * pick CurActivityInfo before the base handler runs.
 */
using UnityEngine;
using System.Collections.Generic;
using Common;
using System;
using BELROREN;

public class DoubleTwelveActivity : Activity
{
    UILabel labTimeOnLine;
    UILabel LabOnlineRefresh;
    UILabel labZhongQiu;
    public DoubleTwelveActivity(GameObject _root, int _type) : base(_root, _type )
    {
        RewardItemGos = new List<GameObject>();

        labTimeOnLine = Helper.GetElement<UILabel>(Root, "Timer/LabTime");
        LabOnlineRefresh = Helper.GetElement<UILabel>(Root, "LabOnlineRefresh");
        labZhongQiu = Helper.GetElement<UILabel>(Root, "LabZhongQiu"); 
    }

   /// <summary>
   /// Rows cloned from the template and kept across refreshes. Row i is reused for entry i, and
   /// rows past the current list are hidden rather than destroyed.
   /// </summary>
   private  List<GameObject> RewardItemGos;

    public override void UpdateUI(bool _repos = true)
    {
        UIGrid grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
        GameObject itemGo, _itemGo;
        UIScrollView SNV = Helper.GetElement<UIScrollView>(Root, "DragablePanel");

        itemGo = Helper.GetGo(Root, "DragablePanel/Grid/Item");

        UITexture texture = Helper.GetElement<UITexture>(Root, "Texture");

        labTimeOnLine.transform.parent.gameObject.SetActive(true);
        labZhongQiu.gameObject.SetActive(false);
        LabOnlineRefresh.gameObject.SetActive(false);
        itemGo.SetActive(false);

        int i = 0;
        dict.Clear();
        if (lst != null)
        {
            for (; i < lst.Count; i++)
            {
                if (i >= RewardItemGos.Count)
                {
                    _itemGo = PrefabManager.Instantiate(itemGo, grid.transform);
                    RewardItemGos.Add(_itemGo);
                }
                else
                {
                    _itemGo = RewardItemGos[i];
                }

                _itemGo.SetActive(true);
                // The name carries the getid so OnClickGot can tell which entry was clicked from
                // the button's parent.
                _itemGo.name = lst[i].getid.ToString();

                FillReward(_itemGo, lst[i], i);
            }
        }

        // When lst is null, i stays 0 and every pooled row is hidden.
        for (int j = i; j < RewardItemGos.Count; j++)
        {
            RewardItemGos[j].SetActive(false);
        }

        if (_repos)
        {
            grid.repositionNow = true;
            SNV.ResetPosition();
        }

        // The button map is registered for a group only the first time; later refreshes leave the
        // existing entry for CurGrpId.
        if (!rewardBtnsDict.ContainsKey(CurGrpId))
        {
            rewardBtnsDict.Add(CurGrpId, dict);
        }

        ActivityInfo ainfo = ActivityMgr.Ins.GetInfoByGrpId(CurGrpId);
        texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Texture/" + ainfo.banner + ".png"));
        texture.MakePixelPerfect();
    }

    void FillReward(GameObject go, ActivityInfo info, int _gotMask)
    {
        UILabel labTag, labProgress, labTitle;
        UISprite spr;
        GameObject goGoto, goGet, mGetGray;
        int i;
        int finishcnt = 0;
        bool finish = false;
        bool reached = false;
        labTag = Helper.GetElement<UILabel>(go, "SprTag/Label");
        labProgress = Helper.GetElement<UILabel>(go, "LabProgress");
        labTitle = Helper.GetElement<UILabel>(go, "Label_lv_2");
        spr = Helper.GetElement<UISprite>(go, "SprFinish");
        spr.spriteName = "pic_yidacheng";
        spr.MakePixelPerfect();
        goGoto = Helper.GetGo(go, "BtnGoto");
        goGet = Helper.GetGo(go, "BtnGet");
        mGetGray = Helper.GetGo(go, "BtnGetGray");

        // The row index is a bit position in the claimed mask. Row 2 tests 1 << 2 = 4, so a
        // gotmask of 5 (binary 101) marks rows 0 and 2 as claimed.
        finish = (CurActivityProcess.gotmask & (1 << _gotMask)) != 0;
        mGetGray.gameObject.SetActive(false);

        finishcnt = GetFinishCountByGetid(info.getid);

        // Example: finishcnt 3 with goal 3 is reached, so an unclaimed row shows the get button;
        // with finishcnt 2 it shows the goto button. Claimed rows show only the finished sprite.
        reached = finishcnt >= info.goal;

        spr.gameObject.SetActive(finish);
        labProgress.gameObject.SetActive(!finish);
        goGet.SetActive(!finish && reached);
        goGoto.SetActive(!finish && !reached);
        string progress = finishcnt + "/" + info.goal;
        labProgress.text = string.Format(Helper.GetLanguage(2181),progress);
        labTag.text = info.content;
        List<int> rewards;
        List<int> rewNums;
        if (IsBoy)
        {
            rewards = info.maleitemocde;
            rewNums = info.malecnt;
        }
        else
        {
            rewards = info.femaleitemcode;
            rewNums = info.femalecnt;
        }
        for (i = 0; i < rewards.Count; i++)
        {
            // Only four slots exist, Rewards/1 to Rewards/4, so extra rewards are dropped. rewNums
            // must be at least as long as the rewards used.
            if (i >= 4)
            {
                break;
            }
            Item item = ItemDataManager.Instance.GetItem(rewards[i]);
            GameObject itemGo = Helper.GetGo(go, "Rewards/" + (i + 1));
            //fill reward items
            FillItemInfo(item, itemGo, rewNums[i]);
        }
        // Slots past the last reward are hidden; a row with two rewards hides Rewards/3 and
        // Rewards/4.
        for (int j = i; j < 4; j++)
        {
            GameObject itemGo = Helper.GetGo(go, "Rewards/" + (j + 1));
            itemGo.SetActive(false);
        }
        UIEventListener.Get(goGoto).onClick = OnClickGoto;
        UIEventListener.Get(goGet).onClick = OnClickGot;
    }

    int GetFinishCountByGetid(int getid)
    {
        // A group's entries are adjacent, so scanning from the first to the last index of CurGrpId
        // covers all its getids. An unknown group or getid counts as 0.
        if (ActivityMgr.Ins.Double12GrpIds.Contains(CurGrpId))
        {
            int si = 0;
            si = ActivityMgr.Ins.Double12GrpIds.IndexOf(CurGrpId);

            int ei = 0;
            ei = ActivityMgr.Ins.Double12GrpIds.LastIndexOf(CurGrpId);

            for (int i = si; i <= ei; i++)
            {
                if (ActivityMgr.Ins.Double12GetIds[i] == getid)
                {
                    return ActivityMgr.Ins.Double12FinishCnt[i];
                }
            }
            return 0;
        }
        else
        {
            return 0;
        }
    }

    public void SetFinishCountByGetid(int getid)
    {
        // A group seen for the first time is appended at the end of all three lists with a count
        // of 1.
        if (!ActivityMgr.Ins.Double12GrpIds.Contains(CurGrpId))
        {
            ActivityMgr.Ins.Double12GrpIds.Add(CurGrpId);
            ActivityMgr.Ins.Double12GetIds.Add(getid);
            ActivityMgr.Ins.Double12FinishCnt.Add(1);
        }
        else
        {
            int si = 0;
            int ei = 0;
            bool exist = false;
            si = ActivityMgr.Ins.Double12GrpIds.IndexOf(CurGrpId);
            ei = ActivityMgr.Ins.Double12GrpIds.LastIndexOf(CurGrpId);
            // Every matching entry in the group's range is incremented.
            for (int i = si; i <= ei; i++)
            {
                if (getid == ActivityMgr.Ins.Double12GetIds[i])
                {
                    exist = true;
                    ActivityMgr.Ins.Double12FinishCnt[i]++;
                }
            }
            // A new getid is inserted right after the group's last entry, at the same index in all
            // three lists, which keeps the group contiguous. For example, group ids [5,5,7] with a
            // new getid for group 5 become [5,5,5,7].
            if (!exist)
            {
                ActivityMgr.Ins.Double12GrpIds.Insert(ei + 1, CurGrpId);
                ActivityMgr.Ins.Double12GetIds.Insert(ei + 1, getid);
                ActivityMgr.Ins.Double12FinishCnt.Insert(ei + 1, 1);
            }
        }
    }

    protected override void OnClickGot(GameObject go)
    {
        // The button is a direct child of the row, whose name UpdateUI set to the getid; a
        // non-numeric name makes int.Parse throw.
        int getid = int.Parse(go.transform.parent.name);
        CurActivityInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, getid);
        base.OnClickGot(go);
    }

}
