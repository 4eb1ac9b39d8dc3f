/*
 * Builds and refreshes a scrolling list of reward rows for one activity group, reusing pooled row
 * objects and filling each row's description, progress text, reward icons and claim buttons from
 * the group's entries and the player's progress record. UpdateUI draws the banner and shows the
 * header widgets that match the activity type, then fills one row per entry through
 * FillOnlineReward. For online-duration types, FillOnlineReward can start a chain of one-second
 * timer callbacks in CountOnLineTimeDown. Each callback reschedules itself until the time runs
 * out, then reveals the row's claim button after a short delay. The _isOnlineTime flag is shared
 * between FillOnlineReward and CountOnLineTimeDown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using BELROREN;

public class OnLineActivity : Activity
{
    private UILabel labTimeOnLine;
    /// <summary>
    /// Pool of row objects cloned from the hidden template row, in display order. Entry i is reused
    /// for entry i of lst and is never destroyed here, so the pool only grows.
    /// </summary>
    private List<GameObject> OnLineRewardItemGos;        // all rewards items, fix to model.
    private UILabel LabOnlineRefresh;
    private UILabel labZhongQiu;
    /// <summary>
    /// Set by the first countdown tick and cleared when the countdown chain stops, so redraws
    /// during a running chain start no new countdown chain.
    /// </summary>
    private bool _isOnlineTime;
    private GameObject _btnOnLineGo;
	/// <summary>
	/// The label lookups here run once. UpdateUI looks up the grid, scroll view, template and
	/// banner again on every call.
	/// </summary>
	public OnLineActivity (GameObject _root,int _type):base(_root,_type)
	{
	    OnLineRewardItemGos = new List<GameObject>();
	    labTimeOnLine = Helper.GetElement<UILabel>(Root, "Timer/LabTime");

        LabOnlineRefresh = Helper.GetElement<UILabel>(Root, "LabOnlineRefresh");
        labZhongQiu = Helper.GetElement<UILabel>(Root, "LabZhongQiu");
	}


    /// <summary>
    /// Row i of the pool shows lst[i]. For example, if the pool holds 5 rows and lst has 3 entries,
    /// rows 0 to 2 are refilled and rows 3 and 4 are hidden. With 7 entries, two new clones are
    /// added.
    /// </summary>
    public override void UpdateUI(bool _repos = true)
    {
        UIGrid onlineGrid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
        GameObject cloneItem, tempGo;
        UIScrollView panel = Helper.GetElement<UIScrollView>(Root, "DragablePanel");
        cloneItem = Helper.GetGo(Root, "DragablePanel/Grid/Item");
        UITexture texture = Helper.GetElement<UITexture>(Root, "Texture");
        UpdateOnlineTitle(texture);

        // The template stays hidden so that only the filled clones appear in the grid.
        cloneItem.SetActive(false);

        int index = 0;
        dict.Clear();     // cache the each btn(GameObject).
        if (lst != null)
        {
            for (; index < lst.Count; index++)
            {
                if (index >= OnLineRewardItemGos.Count)
                {
                    tempGo = PrefabManager.Instantiate(cloneItem, onlineGrid.transform);
                    OnLineRewardItemGos.Add(tempGo);
                }
                else
                {
                    tempGo = OnLineRewardItemGos[index];
                }
                tempGo.SetActive(true);
                // The row is named after the entry's getid. OnClickGot parses that name back from
                // the claim button's parent to know which entry was clicked.
                tempGo.name = lst[index].getid.ToString();
                // The row index is passed as the bit position to test in the progress masks.
                FillOnlineReward(tempGo, lst[index], index);
            }
        }
        // If lst is null, index stays 0, so every pooled row is hidden.
        for (int i = index; i < OnLineRewardItemGos.Count; i++)
        {
            OnLineRewardItemGos[i].SetActive(false);
        }
        // Callers pass false to refresh the contents without re-laying out the grid or scrolling
        // back to the top.
        if (_repos)
        {
            onlineGrid.repositionNow = true; //为了生成多余的gameObject， 每次都需要enable，
            panel.ResetPosition();
        }

        // The button cache for the group is registered only if the group has no entry yet. Later
        // calls leave the existing entry in place.
        if (!rewardBtnsDict.ContainsKey(CurGrpId))
        {
            rewardBtnsDict.Add(CurGrpId, dict);
        }
    }
    #region Title related

    //Load the title picture first. Do different processing according to the type.
    private void UpdateOnlineTitle(UITexture _texture)
    {
        // The banner path is built from info.banner, and info comes from the current group id.
        BELROREN.ActivityInfo info = ActivityMgr.Ins.GetInfoByGrpId(CurGrpId);
        _texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Texture/" + info.banner + ".png"));
        _texture.MakePixelPerfect();

        //根据类型去修改界面..
        switch (info.type)
        {
            // The online-duration types hide the Timer container (the parent of the countdown
            // label) and show the refresh label instead.
            case ACTIVITY_TYPE.ACTIVITY_DURATION:
            case ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE:
                {
                    labZhongQiu.gameObject.SetActive(false);
                    //current OnLineActivity/Timer 
                    labTimeOnLine.transform.parent.gameObject.SetActive(false);
                    LabOnlineRefresh.gameObject.SetActive(true);
                }
                break;
            case ACTIVITY_TYPE.ACTIVITY_CONSUME_GCASH:
            case ACTIVITY_TYPE.ACTIVITY_CONSUME_MCASH:
                {
                    labZhongQiu.gameObject.SetActive(false);
                    labTimeOnLine.transform.parent.gameObject.SetActive(true);
                    LabOnlineRefresh.gameObject.SetActive(false);
                }
                break;
            case ACTIVITY_TYPE.ACTIVITY_RECHARGE:
            case ACTIVITY_TYPE.ACTIVITY_GENERAL:
                {
                    labZhongQiu.gameObject.SetActive(false);
                    labTimeOnLine.transform.parent.gameObject.SetActive(true);
                    LabOnlineRefresh.gameObject.SetActive(false);
                }
                break;
            // Level activities show none of the three header widgets.
            case ACTIVITY_TYPE.ACTIVITY_LEVEL:
                {
                    labZhongQiu.gameObject.SetActive(false);
                    labTimeOnLine.transform.parent.gameObject.SetActive(false);
                    LabOnlineRefresh.gameObject.SetActive(false);
                }
                break;
            // Only the exchange type shows the extra header label, with text taken from language
            // entry 9346.
            case ACTIVITY_TYPE.ACTIVITY_EXCHANGE:
                {
                    labZhongQiu.gameObject.SetActive(true);
                    labZhongQiu.text = Helper.GetLanguage(9346); //中秋累兑
                    labTimeOnLine.transform.parent.gameObject.SetActive(true);
                    LabOnlineRefresh.gameObject.SetActive(false);
                }
                break;
        }
    }
    #endregion

    /// <summary>
    /// The row index arrives as _gotMask and is used as a bit position. Row 2 tests 1 &lt;&lt; 2 =
    /// 4, so a gotmask of 5 (binary 101) marks rows 0 and 2 as claimed. The branches pick one
    /// visible button state: claimed sprite, goto, claim, greyed claim, or a countdown label.
    /// </summary>
    private void FillOnlineReward(GameObject go, BELROREN.ActivityInfo info, int _gotMask)
    {
        UILabel labDesc, labProgress, _labOnline;
        UISprite sprGot;
        GameObject goGoTo, goGet, goGetGray;
        bool bGot = false;
        labDesc = Helper.GetElement<UILabel>(go, "SprTag/Label");
        labProgress = Helper.GetElement<UILabel>(go, "LabProgress");
        _labOnline = Helper.GetElement<UILabel>(go, "Label_lv_2");
        sprGot = Helper.GetElement<UISprite>(go, "SprFinish");
        goGoTo = Helper.GetGo(go, "BtnGoto");
        goGet = Helper.GetGo(go, "BtnGet");
        goGetGray = Helper.GetGo(go, "BtnGetGray");
        bGot = (CurActivityProcess.gotmask & (1 << _gotMask)) != 0;
        labDesc.text = info.content;
        // A claimed row hides all three buttons and shows the "claimed" stamp sprite, tilted 35
        // degrees.
        if (bGot)
        {
            goGoTo.SetActive(false);
            goGet.SetActive(false);
            goGetGray.SetActive(false);
            sprGot.gameObject.SetActive(true);
            sprGot.spriteName = "pic_yilingqu";
            sprGot.MakePixelPerfect();
            sprGot.transform.localRotation = Quaternion.Euler(0, 0, 35f); ;
        }
        else if ((info.type != ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE) && (info.type != ACTIVITY_TYPE.ACTIVITY_DURATION))
        {
            goGetGray.SetActive(false);
            // For non-general types, progress is a counter compared with the goal. For example,
            // process 40 with goal 50 shows the goto button, and process 50 shows the claim
            // button.
            if (info.type != ACTIVITY_TYPE.ACTIVITY_GENERAL)
            {
                if (CurActivityProcess.process < info.goal)
                {
                    goGoTo.SetActive(true);
                    goGet.SetActive(false);
                    sprGot.gameObject.SetActive(false);
                }
                else
                {
                    goGoTo.SetActive(false);
                    sprGot.gameObject.SetActive(false);
                    goGet.SetActive(true);
                }
            }
            else     //金钱类似.
            {
                // For the general type, process is read as a bit mask. The row's bit set means its
                // goal is met, whatever the goal number is.
                if ((CurActivityProcess.process & (1 << _gotMask)) == 0)
                {
                    goGoTo.SetActive(true);
                    goGet.SetActive(false);
                    sprGot.gameObject.SetActive(false);
                }
                else
                {
                    goGoTo.SetActive(false);
                    sprGot.gameObject.SetActive(false);
                    goGet.SetActive(true);
                }
            }
        }
        else if (info.type == ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE)
        {
            bool bCanGet = ActivityMgr.Ins.CheckPreInfoCanGet(info.id, CurActivityProcess, info.getid);
            bool bOnlineTimeUnfinish = ActivityMgr.Ins.CheckPreOnlineTimeUnfinish(CurActivityProcess, info.getid);
            // When either ActivityMgr check on an earlier entry returns true, this row only shows
            // the greyed claim button.
            if (bCanGet || bOnlineTimeUnfinish)
            {
                _labOnline.gameObject.SetActive(false);
                goGet.SetActive(false);
                sprGot.gameObject.SetActive(false);
                goGetGray.gameObject.SetActive(true);
            }
            else
            {
                goGetGray.gameObject.SetActive(false);
                sprGot.gameObject.SetActive(false);

                if (CurActivityProcess.process < info.goal)
                {
                    _labOnline.gameObject.SetActive(true);
                    goGet.SetActive(false);                 //在线时间不足,倒计时到了再点击领取  
                    // Remaining seconds: for example, goal 600 and process 590 give 10. The
                    // countdown then ticks 10 times before the claim button appears.
                    int surplusSecondTime = info.goal - CurActivityProcess.process;
                    // Only one countdown chain runs at a time. Rows drawn while a chain is running
                    // just show the label without scheduling another timer.
                    if (!_isOnlineTime)
                    {
                        Singleton<TimerManager>.Instance.AddTimer(1f, new TimerFinish(this.CountOnLineTimeDown), new object[] { surplusSecondTime, _labOnline, goGet });
                    }
                }
                else
                {
                    goGet.SetActive(true);
                }
            }
        }
        else if (info.type == ACTIVITY_TYPE.ACTIVITY_DURATION)
        {
            bool bCanGet = ActivityMgr.Ins.CheckPreInfoCanGet(info.id, CurActivityProcess, info.getid);
            bool bOnlineTimeUnfinish = ActivityMgr.Ins.CheckPreOnlineTimeUnfinish(CurActivityProcess, info.getid);
            if (bCanGet || bOnlineTimeUnfinish)
            {
                _labOnline.gameObject.SetActive(false);
                goGet.SetActive(false);
                sprGot.gameObject.SetActive(false);
                goGetGray.gameObject.SetActive(true);
            }
            else
            {
                goGetGray.gameObject.SetActive(false);
                sprGot.gameObject.SetActive(false);

                if (CurActivityProcess.process < info.goal)
                {
                    _labOnline.gameObject.SetActive(true);
                    goGet.SetActive(false);//在线时间不足,倒计时到了再点击领取           
                    int surplusSecondTime = info.goal - CurActivityProcess.process;
                    if (!_isOnlineTime)
                    {
                        Singleton<TimerManager>.Instance.AddTimer(1f, new TimerFinish(this.CountOnLineTimeDown), new object[] { surplusSecondTime, _labOnline, goGet });
                    }
                }
                else
                {
                    goGet.SetActive(true);
                }
            }
        }

        // For every type except the offline duration type, the online label is hidden here and the
        // progress text is shown.
        if (info.type != ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE)
        {
            _labOnline.gameObject.SetActive(false);
            labProgress.gameObject.SetActive(true);
            string prog;
            if (info.type != ACTIVITY_TYPE.ACTIVITY_GENERAL)
            {
                // Progress is clamped so it never shows more than the goal. For example, process
                // 70 with goal 50 shows "50/50".
                if (CurActivityProcess.process >= info.goal)
                {
                    prog = info.goal + "/" + info.goal;
                }
                else
                {
                    prog = CurActivityProcess.process + "/" + info.goal;
                }
            }
            else
            {
                // For the general type, progress is all or nothing: "goal/goal" when the row's bit
                // is set in process, otherwise "0/goal".
                if (0 != (CurActivityProcess.process & (1 << _gotMask)))
                {
                    prog = info.goal + "/" + info.goal;
                }
                else
                {
                    prog = "0" + "/" + info.goal;
                }
            }
            labProgress.text = string.Format(Helper.GetLanguage(2181), prog);
        }
        else
        {
            // Offline duration rows have no progress text and no goto button.
            labProgress.gameObject.SetActive(false);
            goGoTo.SetActive(false);
        }

        List<int> itemCodes;
        List<int> itemCounts;
        if (IsBoy)
        {
            itemCodes = info.maleitemocde;
            itemCounts = info.malecnt;
        }
        else
        {
            itemCodes = info.femaleitemcode;
            itemCounts = info.femalecnt;
        }


        int uc;
        // A row has exactly four reward slots named Rewards/1 to Rewards/4. Item codes beyond the
        // fourth are ignored, and itemCounts is read at the same index as itemCodes.
        for (uc = 0; uc < itemCodes.Count && uc < 4; uc++)
        {
            Item item = ItemDataManager.Instance.GetItem(itemCodes[uc]);
            GameObject itemGo = Helper.GetGo(go, "Rewards/" + (uc + 1).ToString());
            FillItemInfo(item, itemGo, itemCounts[uc]);
        }
        // Any slot not filled by the loop above is hidden. If there are no item codes, all four
        // slots are hidden.
        for (int i = uc; i < 4; i++)
        {
            GameObject itemGo = Helper.GetGo(go, "Rewards/" + (i + 1).ToString());
            itemGo.SetActive(false);
        }
        // Handlers are assigned with = rather than added, so refilling a pooled row replaces its
        // previous handlers.
        UIEventListener.Get(goGoTo).onClick = OnClickGoto;
        UIEventListener.Get(goGet).onClick = OnClickGot;
    }

    protected override void OnClickGot(GameObject go)
    {
        // The claim button's parent is the row, and the row's name is the entry's getid set in
        // UpdateUI.
        int getid = int.Parse(go.transform.parent.name);
        // CurActivityInfo is replaced with the clicked row's entry before the base handler runs.
        CurActivityInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, getid);  //Redefined the CurActivityInfo.
        base.OnClickGot(go);
    }

    //倒计时按钮激活
    private void CountOnLineTimeDown(params object[] pars)
    {
        //每次进入重新计算, 
        _isOnlineTime = true;
        // pars holds the remaining seconds, the countdown label and the claim button, in the same
        // order as in the AddTimer calls.
        int time = (int)pars[0];
        // The chain stops silently when the view or its root is gone or inactive. A stopped chain
        // clears _isOnlineTime, so a later redraw can start a new one.
        if (Root == null || Root.transform.root == null || !Root.transform.root.gameObject.activeSelf || time < 0)
        {
            _isOnlineTime = false;
            return;
        }
        UILabel label = pars[1] as UILabel;
        _btnOnLineGo = pars[2] as GameObject;
        // The value is decremented before the check, so a chain started with 1 second ends on its
        // first tick.
        time--;

        if (time <= 0)
        {
            // The claim button is activated by a coroutine on Game.Instance, 1.5 seconds after the
            // count reaches zero.
            Game.Instance.StartCoroutine(ShowBtnGo());
            label.gameObject.SetActive(false);
            _isOnlineTime = false;
            return;
        }
        GetTime(time);
        label.text = GetTime(time);
        // Each tick schedules the next one with the decremented value. The chain continues only as
        // long as this rescheduling happens.
        Singleton<TimerManager>.Instance.AddTimer(1f, new TimerFinish(this.CountOnLineTimeDown), new object[] { time, label, _btnOnLineGo });
    }
    /// <summary>
    /// The button is read from _btnOnLineGo when the wait ends, so it activates whichever button
    /// the most recent tick stored.
    /// </summary>
    IEnumerator ShowBtnGo()
    {
        yield return new WaitForSeconds(1.50f);
        _btnOnLineGo.SetActive(true);
    }
    /// <summary>
    /// Above one hour the text shows hours and minutes, for example 3725 gives 1 hour and (3725 /
    /// 60) % 60 = 2 minutes. Otherwise it shows minutes and seconds, for example 125 gives 2
    /// minutes 5 seconds. Exactly 3600 takes the second branch and shows 60 minutes 0 seconds.
    /// </summary>
    private string GetTime(int time)
    {
        if (time > 3600)
        {
            return (time / 3600) + Helper.GetLanguage(2271) + (time / 60) % 60 + Helper.GetLanguage(2272);
        }
        else
        {
            return (time / 60) + Helper.GetLanguage(2273) + (time % 60) + Helper.GetLanguage(2274);
        }
    }
    public override void Dispose()
    {
        base.Dispose();
        // The pooled row list is emptied only when Root is null after the base dispose.
        if (Root == null)
        {
            OnLineRewardItemGos.Clear();
        }
    }
}
