/*
 * Draws a login-reward calendar of 3, 5 or 7 days for one activity group. Each day is marked as
 * past, today or future, and today's claim state comes from its bit in the progress gotmask.
 * UpdateUI builds the whole view and fills the per-day selection-sprite arrays and cfgDaysCount.
 * onDaysBtnClicked depends on both of these, so UpdateUI must run first. Clicking a day highlights
 * it, shows that day's rewards and sets the claim button's state. The claim button always requests
 * the reward for the current login day, not for the selected one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// Seven day login activity.
/// </summary>
public class SevenLoginActivity : Activity
{
    /// <summary>
    /// Selection highlights indexed by day minus one. The L array holds the normal look and the H
    /// array holds the look for days flagged as forced lit. Both arrays are filled in UpdateUI.
    /// </summary>
    private GameObject[] loginDaySelectLSpr;
    private GameObject[] loginDaySelectHSpr;
    private UITexture texture, iconBg;

    UIButton loginGetRewardBtn;//登录豪礼领取按钮
    UISprite _sprBtn;
    UILabel loginRewardLab;

    /// <summary>
    /// Set from lst.Count in UpdateUI. It picks the layout and bounds the per-day loops.
    /// </summary>
    private int cfgDaysCount;  // less than 7 days config system.

    /// <summary>
    /// Only one of the three layout roots is active at a time.
    /// </summary>
    private GameObject Day7Go;
    private GameObject Day5Go;
    private GameObject Day3Go;


    /// <summary>
    /// Initializes a new instance of the <see cref="SevenLoginActivity"/> class.
    /// </summary>
    /// <param name="_root">Root.</param>
    /// <param name="_gid">G identifier.</param>
    public SevenLoginActivity(GameObject _root, int _gid) : base(_root, _gid)
    {
        loginDaySelectLSpr = new GameObject[7];
        loginDaySelectHSpr = new GameObject[7];
        Day7Go = Helper.GetGo(_root, "Login7Days");
        Day5Go = Helper.GetGo(_root, "Login5Days");
        Day3Go = Helper.GetGo(_root, "Login3Days");
        // iconBg is the texture on the root object itself. UpdateUI loads the current day's banner
        // into it.
        iconBg = _root.GetComponent<UITexture>();

        texture = Helper.GetElement<UITexture>(_root, "Texture");
    }


    public override void UpdateUI(bool _repos = true)
    {
        loginGetRewardBtn = Helper.GetElement<UIButton>(Root, "Btn");
        loginRewardLab = Helper.GetElement<UILabel>(Root, "Btn/Label_jing");
        _sprBtn = Helper.GetElement<UISprite>(Root, "Btn");
        UILabel labLoginDay = Helper.GetElement<UILabel>(Root, "LabLoginDay");
        UILabel labTimeDuration = Helper.GetElement<UILabel>(Root, "labTimeDuration");
        UILabel labTargetDay = Helper.GetElement<UILabel>(Root, "labTargetDay");
        //当前登陆天数为0时默认为第一天
        if(CurActivityProcess.process == 0)
        {
            CurActivityProcess.process = 1;
        }
        // The current day indexes the entry list directly. For example, day 3 reads lst[2].
        CurActivityInfo = lst[CurActivityProcess.process - 1];
        labLoginDay.text = CurActivityProcess.process.ToString();
        labTimeDuration.text = ActivityMgr.Ins.GetTimeDurationByGrpId(CurGrpId);
        labTargetDay.text = "/" + ActivityMgr.Ins.GetInfoLstByGrpId(CurGrpId).Count.ToString();
        //筛选天数和Grid
        showLoginRewards(CurActivityInfo);
        // Group 1 shows the static texture instead of the duration text.
        labTimeDuration.gameObject.SetActive((CurGrpId != 1));
        texture.gameObject.SetActive((CurGrpId == 1));
        cfgDaysCount = lst.Count; //config count of activity days.
        string day = string.Empty;
        // Any count other than 3 or 5 uses the 7-day layout, while the loop below still walks
        // lst.Count days.
        if (cfgDaysCount == 3)
        {
            day = "Login3Days/";
            Day3Go.SetActive(true);
            Day5Go.SetActive(false);
            Day7Go.SetActive(false);
        }
        else if (cfgDaysCount == 5)
        {
            day = "Login5Days/";
            Day3Go.SetActive(false);
            Day5Go.SetActive(true);
            Day7Go.SetActive(false);
        }
        else
        {
            day = "Login7Days/";
            Day3Go.SetActive(false);
            Day5Go.SetActive(false);
            Day7Go.SetActive(true);
        }

        for (int i = 1; i <= cfgDaysCount; i++)
        {
            // Each day node is named by its day number, for example "Login7Days/4".
            // onDaysBtnClicked relies on this to read the clicked day back from the name.
            GameObject LGo = Helper.GetGo(Root, day + i + "/unGot");
            GameObject HGo = Helper.GetGo(Root, day + i + "/hasGot");
            GameObject onTimeGo = Helper.GetGo(Root, day + i + "/Today");
            GameObject BgL = Helper.GetGo(Root, day + i + "/BgL");
            GameObject BgH = Helper.GetGo(Root, day + i + "/BgH");
            loginDaySelectLSpr[i - 1] = Helper.GetGo(Root, day + i + "/SelectL");
            loginDaySelectHSpr[i - 1] = Helper.GetGo(Root, day + i + "/SelectH");
            // Day i is looked up by getid i, so a day number doubles as its reward getid.
            BELROREN.ActivityInfo _loginDayInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, i);//Gets specify day of login reward infomation.
            EventDelegate.Add(BgL.GetComponent<UIButton>().onClick, onDaysBtnClicked);
            EventDelegate.Add(BgH.GetComponent<UIButton>().onClick, onDaysBtnClicked);
            EventDelegate.Add(onTimeGo.GetComponent<UIButton>().onClick, onDaysBtnClicked);

            // Past days always show the "got" state. Only the background is chosen, by the entry's
            // light flag.
            if  (i < CurActivityProcess.process)
            {
                LGo.SetActive(false);
                HGo.SetActive(true);

                if (_loginDayInfo.light)//如果强制点亮..
                {
                    BgH.SetActive(true);
                    loginDaySelectHSpr[i - 1].SetActive(false);
                    loginDaySelectLSpr[i - 1].SetActive(false);
                    BgL.SetActive(false);
                }
                else
                {
                    BgH.SetActive(false);
                    loginDaySelectHSpr[i - 1].SetActive(false);
                    loginDaySelectLSpr[i - 1].SetActive(false);
                    BgL.SetActive(true);
                }
            }
            else if (i == CurActivityProcess.process)
            {
                // Today is claimed when bit i minus 1 is set. For example, on day 3 with gotmask 3
                // (binary 011), bit value 4 is clear, so the reward can still be claimed.
                bool bGot = ((CurActivityProcess.gotmask & (1 << (i - 1))) != 0) ? true : false;
                if (bGot)
                {
                    if (_loginDayInfo.light)//如果强制点亮..
                    {
                        BgH.SetActive(true);
                        loginDaySelectHSpr[i - 1].SetActive(true);
                        loginDaySelectLSpr[i - 1].SetActive(false);
                        BgL.SetActive(false);
                    }
                    else
                    {
                        BgH.SetActive(false);
                        loginDaySelectHSpr[i - 1].SetActive(false);
                        loginDaySelectLSpr[i - 1].SetActive(true);
                        BgL.SetActive(true);
                    }
                    onTimeGo.SetActive(false);
                    _sprBtn.color = Color.black;
                    loginGetRewardBtn.enabled = false;
                    loginRewardLab.text = Helper.GetLanguage(2007);
                    LGo.SetActive(false);
                    HGo.SetActive(true);
  
                    // Once claimed, the press-scale effect is removed from the button.
                    UIButtonScale btnscale = _sprBtn.GetComponent<UIButtonScale>();
                    if (btnscale != null) UnityEngine.Object.DestroyImmediate(btnscale);
                }
                else
                {
                    BgL.SetActive(false);
                    BgH.SetActive(false);
                    onTimeGo.SetActive(true);
                    _sprBtn.color = Color.white;
                    loginGetRewardBtn.enabled = true;
                    // Unclaimed today gets a scale component whose hover scale is Vector3.one, so
                    // hovering does not resize the button.
                    _sprBtn.gameObject.AddComponent<UIButtonScale>().hover = Vector3.one;
                    loginRewardLab.text = Helper.GetLanguage(2006);
                    LGo.SetActive(true);
                    HGo.SetActive(false);
                }
            }
            else
            {
                // Future days show the "not got" icon over a background chosen by the light flag,
                // with no selection highlight.
                if (_loginDayInfo.light)//如果强制点亮..
                {
                    BgH.SetActive(true);
                    loginDaySelectHSpr[i - 1].SetActive(false);
                    loginDaySelectLSpr[i - 1].SetActive(false);
                    BgL.SetActive(false);
                }
                else
                {
                    BgH.SetActive(false);
                    loginDaySelectHSpr[i - 1].SetActive(false);
                    loginDaySelectLSpr[i - 1].SetActive(false);
                    BgL.SetActive(true);
                }

                LGo.SetActive(true);
                HGo.SetActive(false);

            }
        }
        // The banner always comes from today's entry, not from the selected day.
        iconBg.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Activity/" + CurActivityInfo.banner + ".png"));

        // 登录奖励领取按钮事件为OnGotSevenLoginReward
        EventDelegate.Add(loginGetRewardBtn.onClick, OnGotSevenLoginReward);
    }


    /// <summary>
    /// Fills up to four reward slots (Rewards/1 to Rewards/4) from the chosen day's item lists and
    /// hides the unused slots. It also replaces the group's entry in the button cache with the
    /// freshly cleared dict.
    /// </summary>
    private void showLoginRewards(BELROREN.ActivityInfo loginDayInfo)
    {
        List<int> itemCodes;
        List<int> itemCounts;
        if (IsBoy)
        {
            itemCodes = loginDayInfo.maleitemocde;
            itemCounts = loginDayInfo.malecnt;
        }
        else
        {
            itemCodes = loginDayInfo.femaleitemcode;
            itemCounts = loginDayInfo.femalecnt;
        }
        dict.Clear();
        int uc;
        for (uc = 0; uc < itemCodes.Count && uc < 4; uc++)
        {
            Item item = ItemDataManager.Instance.GetItem(itemCodes[uc]);
            GameObject itemGo = Helper.GetGo(Root, "Rewards/" + (uc + 1).ToString());
            FillItemInfo(item, itemGo, itemCounts[uc]);
        }
        for (int i = uc; i < 4; i++)
        {
            GameObject itemGo = Helper.GetGo(Root, "Rewards/" + (i + 1).ToString());
            itemGo.SetActive(false);
        }

        // Removing first lets the Add below replace an existing entry for the group instead of
        // adding a second one.
        if (rewardBtnsDict.ContainsKey(CurGrpId))
        {
            rewardBtnsDict.Remove(CurGrpId);
        }
        rewardBtnsDict.Add(CurGrpId, dict); //cache the gameobject to showing the red tip when it's coming time.
    }

    private void OnGotSevenLoginReward()
    {
        // Only acts when the button is enabled. UpdateUI and onDaysBtnClicked disable it for
        // claimed, past and future days.
        if (!loginGetRewardBtn.enabled) return;
        // The request uses the current day number as the getid, matching the per-day lookup in
        // UpdateUI.
        RequestGotRewardByGetid(CurActivityProcess.process);
    }

    /// <summary>
    /// Switch the data display each day
    /// </summary>
    private void onDaysBtnClicked()
    {
        // The clicked button's parent is the day node, whose name is the day number.
        int index = int.Parse(UIButton.current.transform.parent.gameObject.name);
        BELROREN.ActivityInfo _loginDayInfo = lst[index - 1];
        bool bGot = false;

        // At most the clicked day shows a highlight, and every other day's highlights are cleared.
        // Today, while still unclaimed, gets no highlight because its Today marker is already
        // showing.
        for (int i = 1; i <= cfgDaysCount; i ++)
        {
            if (i == index) //select day
            {
                if (index != CurActivityProcess.process) //不是当天
                {
                    if (_loginDayInfo.light)         //强制点亮
                    {
                        loginDaySelectHSpr[i - 1].SetActive(true);
                        loginDaySelectLSpr[i - 1].SetActive(false);
                    }
                    else
                    {
                        loginDaySelectHSpr[i - 1].SetActive(false);
                        loginDaySelectLSpr[i - 1].SetActive(true);
                    }
                }
                else  //今天已点亮
                {
                    bGot = (CurActivityProcess.gotmask & (1 << (i - 1))) == 0 ? Boolean.Parse("False") : Boolean.Parse("True");
                    if (bGot)
                    {
                        if (_loginDayInfo.light)         //强制点亮
                        {
                            loginDaySelectHSpr[i - 1].SetActive(true);
                            loginDaySelectLSpr[i - 1].SetActive(false);
                        }
                        else
                        {
                            loginDaySelectHSpr[i - 1].SetActive(false);
                            loginDaySelectLSpr[i - 1].SetActive(true);
                        }
                    }
                    else
                    {
                        loginDaySelectLSpr[i - 1].SetActive(false);
                        loginDaySelectHSpr[i - 1].SetActive(false);
                    }
                }
            }
            else
            {
                loginDaySelectLSpr[i - 1].SetActive(false);
                loginDaySelectHSpr[i - 1].SetActive(false);
            }
        }
        // Past days are treated as claimed and cannot be requested.
        if (index < CurActivityProcess.process)                    //If it has been selected, It can't be requested(false).
        {
            loginGetRewardBtn.enabled = false;
            _sprBtn.color = Color.black;
            loginRewardLab.text = Helper.GetLanguage(2007);
        }
        else if (index == CurActivityProcess.process)              //Today has been clicked and awarded. 已签到领取.
        {
            bGot = (CurActivityProcess.gotmask & (1 << (index - 1))) == 0 ? Boolean.Parse("False") : Boolean.Parse("True");
            if (bGot)
            {
                loginGetRewardBtn.enabled = false;
                _sprBtn.color = Color.black;
                loginRewardLab.text = Helper.GetLanguage(2007);
            }
            else
            {
                loginGetRewardBtn.enabled = true;
                _sprBtn.color = Color.white;
                loginRewardLab.text = Helper.GetLanguage(2006);
            }
        }
        else
        {
            // Future days disable the button but keep the "claim" text from language entry 2006,
            // not the "claimed" text from 2007.
            loginGetRewardBtn.enabled = false;
            _sprBtn.color = Color.black;
            loginRewardLab.text = Helper.GetLanguage(2006);
        }
        // The reward slots now show the clicked day's items.
        showLoginRewards(_loginDayInfo);
    }
    public override void Dispose()
    {
        base.Dispose();
    }
}
