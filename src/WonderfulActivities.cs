/*
 * Shows a tabbed window of timed activities: one tab per activity title that has started and not
 * ended, plus a list of reward rows for the selected tab. Opening or refreshing the window looks
 * up its widgets, builds or reuses the tab toggles and selects the first one, which fills reward
 * rows for that activity type from the manager's item list. Tab toggles and reward rows are pooled
 * by index and renamed to the activity type and item Id. Click handlers parse those names back to
 * find what was clicked. Each row's button shows whether the reward is claimed, claimable, expired
 * or pending, and a claim click sends a request to the manager only for a claimable item.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using Common;
using System;
using BELROREN;

public class WonderfulActivities : UIWindow
{
    GameObject m_ActivityEventsGo;
    GameObject m_ActivityContentGo;
    GameObject m_ActivityExchangeCard;
    GameObject labTwoTitleGo;
    GameObject labThreeTitleGo;

    string m_strAssetPath = null;

    UIGrid m_Grid;
    UIScrollView m_ScrollView;

    /// <summary>
    /// Hidden template reward row; every reward row is cloned from it under the same grid parent.
    /// </summary>
    GameObject m_oriGo;

    /// <summary>
    /// Shared reference to the manager's item list, re-read on every refresh; both the tab red dots
    /// and the reward rows filter it by ActivityType.
    /// </summary>
    List<WonderfulActivitiesItem> m_WonderfulActivitiesLst;
    /// <summary>
    /// Pool of reward row clones, reused by position; rows past the current tab's count are hidden
    /// rather than destroyed.
    /// </summary>
    List<GameObject> m_GoLst=new List<GameObject>();

    long PerDaySceonds = 24 * 60 * 60;

    TrottingHorseLamp trottingHorseLamp;
    /// <summary>
    /// Pool of tab toggles, reused by position; only toggles created here get the change listener,
    /// so each toggle has it exactly once.
    /// </summary>
    List<GameObject> m_TogLst = new List<GameObject>();
    List<ActivityTitle> m_ActivityTitleLst;

    List<GameObject> m_RewardGoLst = new List<GameObject>();

    protected override void OnOpen(params object[] pars)
    {
        OnRefresh();
        TopUI.Instance.HideAll();

        // On the first open of a new day, cached statuses are cleared and fetched again, after the
        // window has already been filled from the old data.
        if (Helper.CheckIsNextDay())
        {
            WonderfulActivitiesMgr.Ins.ClearStatus();
            WonderfulActivitiesMgr.Ins.RequestWonderfulActivitiesStatus();
        }

        TopUI.Instance.HideHorseLamp();
    }

    /// <summary>
    /// Activity type of the selected tab; 0 means no tab is selected yet, so the first tab's
    /// selection is not ignored as a repeat.
    /// </summary>
    int m_iCurTabType;

    /// <summary>
    /// Rebuilds all widget lookups and the tab list, which in turn refills the reward rows of the
    /// first tab.
    /// </summary>
    public override void OnRefresh()
    {
        InitUI();
    }

    private void InitUI()
    {
        m_WonderfulActivitiesLst = WonderfulActivitiesMgr.Ins.WonderfulActivitiesLst;
        GameObject closeGo = Helper.GetGo(_root, "btnClose");
        UIEventListener.Get(closeGo).onClick = OnClickCloseActivityEvts;

        m_Grid = Helper.GetElement<UIGrid>(_root, "Mask/ActivityContainer/ActivityContent/Board/DragablePanel/Grid");
        m_ScrollView = Helper.GetElement<UIScrollView>(_root, "Mask/ActivityContainer/ActivityContent/Board/DragablePanel");

        m_oriGo = Helper.GetGo(_root, "Mask/ActivityContainer/ActivityContent/Board/DragablePanel/Grid/extraReward");
        m_oriGo.SetActive(false);

        m_ActivityExchangeCard = Helper.GetGo(_root, "Mask/ActivityContainer/ActivityExchangeCard");
        m_ActivityExchangeCard.SetActive(false);

        m_ActivityContentGo = Helper.GetGo(_root, "Mask/ActivityContainer/ActivityContent");
        m_ActivityContentGo.SetActive(true);

        labTwoTitleGo = Helper.GetGo(_root, "Mask/ActivityContainer/ActivityTitleDesc/twoLab");
        labThreeTitleGo = Helper.GetGo(_root, "Mask/ActivityContainer/ActivityTitleDesc/threeLab");

        FillTitleLst();
    }

    /// <summary>
    /// Lists the visible tabs and then simulates a click on the first one, so the window never
    /// opens with an empty content area.
    /// </summary>
    void FillTitleLst()
    {
        m_ActivityTitleLst = WonderfulActivitiesMgr.Ins.ActivityTileLst;

        m_strAssetPath = "Mask/ActivityContainer/ActivityList/Board/DragablePanel/Grid/";
        UIGrid grid = null;
        GameObject oriGo = null;

        grid = Helper.GetElement<UIGrid>(_root, m_strAssetPath);
        oriGo = Helper.GetGo(_root, m_strAssetPath + "Toggle");
        oriGo.SetActive(false);

        // Reset before the loop so the forced selection below is not skipped as a click on the
        // already selected tab.
        m_iCurTabType = 0;
        GameObject go;
        int j = 0;
        for (int i = 0; i < m_ActivityTitleLst.Count; i++)
        {
            // Titles that have ended or not yet started get no tab and do not advance j, so
            // visible tabs stay contiguous from index 0.
            if (m_ActivityTitleLst[i].IsEnd||!m_ActivityTitleLst[i].IsStart)
            {
                continue;
            }

            if (j>=m_TogLst.Count)
            {
                go = PrefabManager.Instantiate(oriGo, oriGo.transform.parent);
                go.SetActive(true);
                // The toggle's name holds the activity type as a number, and
                // OnClickActivityEvtsItem parses it back with int.Parse.
                go.name =m_ActivityTitleLst[i].Type.ToString();
                m_TogLst.Add(go);

                FillTableItem(go, j, m_ActivityTitleLst[i],true);
            }
            else
            {
                go = m_TogLst[j];
                go.name =m_ActivityTitleLst[i].Type.ToString();
                FillTableItem(go, j, m_ActivityTitleLst[i],false);
            }
            j++;
        }

        // OnClickActivityEvtsItem reads UIToggle.current, so it is pointed at the first toggle for
        // the call and then restored. The call only proceeds if that toggle's value is true
        // (FillTableItem sets it for index 0) and its type is not 0.
        if (j > 0 && m_iCurTabType == 0)
        {
            UIToggle prevToggle = UIToggle.current;
            UIToggle.current = m_TogLst[0].GetComponent<UIToggle>();
            OnClickActivityEvtsItem();
            UIToggle.current = prevToggle;
        }

        grid.repositionNow = true;
    }

    /// <summary>
    /// Sets up one tab: it registers the change listener only when init is true, checks only index
    /// 0, sets the title text, and shows the red-dot sprite when this type has a claimable reward.
    /// </summary>
    void FillTableItem(GameObject go,int idx ,ActivityTitle titleInfo,bool init)
    {
        UIToggle toggle = go.GetComponent<UIToggle>();
        if (init)
        {
            EventDelegate.Add(toggle.onChange, OnClickActivityEvtsItem);
        }

        if (idx==0)
        {
            toggle.value = true;
        }
        else
        {
            toggle.value = false;
        }
        UILabel lab = Helper.GetElement<UILabel>(go, "Label");
        lab.text = titleInfo.Name;

        UISprite minSprite = Helper.GetElement<UISprite>(go, "Sprite");
        bool isHas = false;
        for (int i = 0; i <m_WonderfulActivitiesLst.Count; i++)
        {
            if (m_WonderfulActivitiesLst[i].ActivityType!=titleInfo.Type)
            {
                continue;
            }

            if (m_WonderfulActivitiesLst[i].CanGet)
            {
                if (!m_WonderfulActivitiesLst[i].HasGot)
                {
                    if (!m_WonderfulActivitiesLst[i].IsOverTime)
                    {
                        // A single item that is claimable, not yet claimed and not expired is
                        // enough to show the dot, so the scan stops at the first match.
                        isHas = true;
                        break;
                    }
                }
            }
        }
        if (isHas)
        {
            minSprite.gameObject.SetActive(true);
        }
        else
        {
            minSprite.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Fills one reward row per item whose ActivityType equals tabIndex, in list order, reusing
    /// pooled clones by position. Example: with 3 matching items and 5 pooled rows, rows 0 to 2 are
    /// filled and rows 3 and 4 are hidden.
    /// </summary>
    void FillRewardContent(int tabIndex)
    {
        GameObject go;
        int j = 0;
        for (int i = 0; i < m_WonderfulActivitiesLst.Count; i++)
        {
            if (m_WonderfulActivitiesLst[i].ActivityType!=tabIndex)
            {
                continue;
            }

            if (j>=m_GoLst.Count)
            {
                go = PrefabManager.Instantiate(m_oriGo, m_oriGo.transform.parent);
                m_GoLst.Add(go);
            }
            else
            {
                go = m_GoLst[j];
            }
            // The row is named by the item Id; OnClickGotReward reads this name from the button's
            // parent.
            go.name = m_WonderfulActivitiesLst[i].Id.ToString();
            go.SetActive(true);
            FillRewardItem(go, m_WonderfulActivitiesLst[i]);

            j++;
        }

        for (; j < m_GoLst.Count; j++)
        {
            m_GoLst[j].SetActive(false);
        }

        // The grid is re-laid out after rows are shown or hidden, and the scroll view returns to
        // its start for the new tab.
        m_Grid.repositionNow = true;
        m_ScrollView.ResetPosition();
    }

    /// <summary>
    /// Fills a row's up to four reward slots and its time label, then styles its button from the
    /// item's HasGot, CanGet and IsOverTime flags.
    /// </summary>
    void FillRewardItem(GameObject cloneGo,WonderfulActivitiesItem wonderfulItemData)
    {
        GameObject rewardGo;
        UILabel lab;
        UITexture texture;

        int iNum = 0;
        uint iId = wonderfulItemData.RewardId;

        Item item = ItemDataManager.Instance.GetItem((int)iId);
        // Type 2 is a bundle whose SubItems each take a slot, with the counts from SubItemNums;
        // any other type fills slot 1 with RewardNum.
        if (item.Type==2)
        {
            for (int i = 0; i <item.SubItems.Length; i ++)
            {
                Item subItem = ItemDataManager.Instance.GetItem(item.SubItems[i]);
                rewardGo = Helper.GetGo(cloneGo, "RewardItem" + (i + 1).ToString());
                rewardGo.SetActive(true);
                texture = Helper.GetElement<UITexture>(rewardGo, "background/Icon");
                FillItemTexture(texture, subItem.Avatar);

                lab = Helper.GetElement<UILabel>(rewardGo, "background/numLab");
                FillRewardNum(lab, subItem, item.SubItemNums[i]);

                lab = Helper.GetElement<UILabel>(cloneGo, "time");
                FillAtivityTime(lab, wonderfulItemData);

                iNum = i;
            }
            // iNum held the last filled index, so adding 1 gives the first unused slot. Example:
            // two sub-items leave iNum at 1, it becomes 2, and RewardItem3 and RewardItem4 are
            // hidden.
            iNum += 1;
            for (;iNum<4;iNum++)
            {
                rewardGo = Helper.GetGo(cloneGo, "RewardItem" + (iNum + 1).ToString());
                rewardGo.SetActive(false);
            }

        }
        else
        {
            rewardGo = Helper.GetGo(cloneGo, "RewardItem1");
            rewardGo.SetActive(true);
            texture = Helper.GetElement<UITexture>(rewardGo, "background/Icon");
            FillItemTexture(texture, item.Avatar);

            lab = Helper.GetElement<UILabel>(rewardGo, "background/numLab");
            FillRewardNum(lab, item, wonderfulItemData.RewardNum);

            for (int i = 2;i<=4 ;i ++)
            {
                rewardGo = Helper.GetGo(cloneGo, "RewardItem" + i);
                rewardGo.SetActive(false);
            }

            lab = Helper.GetElement<UILabel>(cloneGo, "time");
            FillAtivityTime(lab, wonderfulItemData);
            
        }

        GameObject btnGo = Helper.GetGo(cloneGo, "Btn");
        // Reassigning onClick rather than adding keeps a single handler on a reused row.
        UIEventListener.Get(btnGo).onClick = OnClickGotReward;

        BoxCollider btnBoxCollider = btnGo.GetComponent<BoxCollider>();
        UISprite btnSprite = btnGo.GetComponent<UISprite>();

        lab = Helper.GetElement<UILabel>(btnGo, "Label");
        // Removing the BoxCollider makes the button unclickable; Unity destroys it at the end of
        // the frame.
        if (wonderfulItemData.HasGot)
        {
            btnSprite.spriteName = "photo_btn_prominent2";
            lab.text = Helper.GetLanguage(2007);
            Destroy(btnBoxCollider);

        }
        else  
        {
            if (wonderfulItemData.CanGet)
            {
                btnSprite.spriteName = "photo_btn_prominent";
                lab.text = Helper.GetLanguage(2006);
                // A reused row may have lost its collider in an earlier fill, so one is added
                // back, sized to the button sprite.
                if (btnBoxCollider==null)
                {
                    btnBoxCollider = btnGo.AddComponent<BoxCollider>();
                    btnBoxCollider.size = new Vector3(btnSprite.width, btnSprite.height, 1);
                }
            }
            else
            {
                if (wonderfulItemData.IsOverTime)
                {
                    btnSprite.spriteName = "photo_btn_prominent2";
                    lab.text = Helper.GetLanguage(2048);
                    Destroy(btnBoxCollider);
                }
                else
                {
                    btnSprite.spriteName = "photo_btn_prominent2";
                    lab.text = Helper.GetLanguage(2006);
                    Destroy(btnBoxCollider);
                }
            }
        }
    }

    /// <summary>
    /// Writes the row's time or progress text according to its activity type; types not handled
    /// here leave the label unchanged.
    /// </summary>
    void FillAtivityTime(UILabel lab,WonderfulActivitiesItem item )
    {
        switch ((WonderfurActivityType) item.ActivityType)
        {
            case WonderfurActivityType.NewBie:
                // For NewBie, Time holds a day number; days 1 to 7 map to language entries 2039 to
                // 2045, and any other day leaves the label unchanged.
                int day = int.Parse(item.Time);
                switch (day)
                {
                    case 1:
                        lab.text = Helper.GetLanguage(2039);
                        break;
                    case 2:
                        lab.text = Helper.GetLanguage(2040);
                        break;
                    case 3:
                        lab.text = Helper.GetLanguage(2041);
                        break;
                    case 4:
                        lab.text = Helper.GetLanguage(2042);
                        break;
                    case 5:
                        lab.text = Helper.GetLanguage(2043);
                        break;
                    case 6:
                        lab.text = Helper.GetLanguage(2044);
                        break;
                    case 7:
                        lab.text = Helper.GetLanguage(2045);
                        break;
                }
                break;
            case WonderfurActivityType.HourlyOnline:
                lab.text =item.Time;
                break;
            case WonderfurActivityType.CumulativeTime:
                lab.text = item.Time + Helper.GetLanguage(2046);
                break;
            // Entry 2047 is formatted with Time, the current progress and Time again. Progress is
            // Time when claimable and 0 once claimed or while not reached.
            case WonderfurActivityType.LeiJiSign:
                if (item.HasGot)
                {
                    lab.text = string.Format(Helper.GetLanguage(2047), item.Time, 0, item.Time);
                }
                else
                {
                    if (item.CanGet)
                    {
                        lab.text = string.Format(Helper.GetLanguage(2047), item.Time, item.Time, item.Time);
                    }
                    else
                    {
                        lab.text = string.Format(Helper.GetLanguage(2047), item.Time, 0, item.Time);
                    }
                }
                break;
            case WonderfurActivityType.LuckyDraw:
                if (item.HasGot)
                {
                    lab.text = string.Format(Helper.GetLanguage(2047), item.Time, 0, item.Time);
                }
                else
                {
                    if (item.CanGet)
                    {
                        lab.text = string.Format(Helper.GetLanguage(2047), item.Time, item.Time, item.Time);
                    }
                    else
                    {
                        // While a LuckyDraw reward is still pending, progress comes from the
                        // manager's DrawCount. Example: Time "5" and DrawCount 3 format as ("5",
                        // 3, "5").
                        lab.text = string.Format(Helper.GetLanguage(2047), item.Time, WonderfulActivitiesMgr.Ins.DrawCount, item.Time);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Loads the item icon and its separate alpha texture by avatar name, adding the alpha
    /// component on first use, then scales the native-size icon to 70%.
    /// </summary>
    void FillItemTexture(UITexture texture,string avatar)
    {
        texture.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + avatar) + ".png");
        texture.MakePixelPerfect();
        UITextureAlpha textureAlpha = texture.gameObject.GetComponent<UITextureAlpha>();
        if (textureAlpha == null)
        {
            textureAlpha =texture.gameObject.AddComponent<UITextureAlpha>();
        }
        textureAlpha.SetAlphaTexture(ResourceLoader.Load<Texture>
            (PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + avatar + ".png")));

        texture.transform.localScale = new Vector3(0.7f, 0.7f, 1);
    }

    /// <summary>
    /// BagType 1 shows a count such as "X3". BagType 2 shows language entry 123 for num -1,
    /// otherwise num followed by entry 4113. Other bag types leave the label unchanged.
    /// </summary>
    void FillRewardNum(UILabel lab, Item item, int num)
    {
        if (item.BagType == 1u)
        {
            lab.text = "X" + num ;
        }
        else if (item.BagType == 2u)
        {
            if (num==-1)
            {
                lab.text = Helper.GetLanguage(123);
            }
            else
            {
                lab.text = num + Helper.GetLanguage(4113);
            }
        }
    }

    void FillWelfareCard()
    {

    }

    /// <summary>
    /// The pools are emptied and the tab type reset, so the next open creates fresh toggles and
    /// rows (with listeners) and selects the first tab again.
    /// </summary>
    void OnClickCloseActivityEvts(GameObject go)
    {
        BELROREN.UIManager.ReturnOpenWindow();

        m_iCurTabType = 0;

        m_GoLst.Clear();
        m_TogLst.Clear();

        TopUI.Instance.HideTip();
    }

    /// <summary>
    /// Toggle change handler; it fires both when a tab turns on and when one turns off.
    /// </summary>
    void OnClickActivityEvtsItem()
    {
        int typeName =int.Parse( UIToggle.current.gameObject.name);
        // Turn-off events and repeat selections of the current tab are ignored, so content is only
        // rebuilt for a newly selected tab.
        if (typeName==m_iCurTabType || !UIToggle.current.value)
        {
            return;
        }

        m_iCurTabType = typeName;

        FillActivityTitle(m_iCurTabType);

        // The five reward-list types share the row layout; GiftCard swaps in the exchange-card
        // panel instead.
        switch ((WonderfurActivityType)m_iCurTabType)
        {
            case WonderfurActivityType.NewBie:
            case WonderfurActivityType.CumulativeTime:
            case WonderfurActivityType.HourlyOnline:
            case WonderfurActivityType.LeiJiSign:
            case WonderfurActivityType.LuckyDraw:
                m_ActivityExchangeCard.SetActive(false);
                m_ActivityContentGo.SetActive(true);
                FillRewardContent(m_iCurTabType);
                break;
            case WonderfurActivityType.GiftCard:
                m_ActivityContentGo.SetActive(false);
                m_ActivityExchangeCard.SetActive(true);
                FillWelfareCard();
                break;
        }
    }

    /// <summary>
    /// Splits the title's Rule text on '|' and shows the two-label or three-label header to match;
    /// any other part count leaves both headers as they were.
    /// </summary>
    void FillActivityTitle(int activityType)
    {
        ActivityTitle item =WonderfulActivitiesMgr.Ins.GetActivityTitleByType(activityType);
        string[] arr = item.Rule.Split('|');
        switch (arr.Length)
        {
            case 2:
                labTwoTitleGo.SetActive(true);
                labThreeTitleGo.SetActive(false);

                UILabel lab;
                for (int i = 0; i < arr.Length; i++)
                {
                    lab = Helper.GetElement<UILabel>(labTwoTitleGo, "Label" + (i + 1));
                    lab.text = arr[i];
                }
                break;
            case 3:
                labTwoTitleGo.SetActive(false);
                labThreeTitleGo.SetActive(true);

                for (int i = 0; i < arr.Length; i++)
                {
                    lab = Helper.GetElement<UILabel>(labThreeTitleGo, "Label" + (i + 1));
                    lab.text = arr[i];
                }
                break;
        }
    }

    /// <summary>
    /// The button's parent is the row clone, whose name is the item Id set in FillRewardContent.
    /// </summary>
    void OnClickGotReward(GameObject go)
    {
        int rewardId =int.Parse( go.transform.parent.name);

        WonderfulActivitiesItem wonderfulItem =WonderfulActivitiesMgr.Ins.GetWonderfulActivityItemById(rewardId);
        // The item's state is checked again here, so a request is sent only for a reward that is
        // claimable, unclaimed and not expired.
        if (wonderfulItem.IsOverTime)
        {
            return;
        }
        if (wonderfulItem.HasGot)
        {
            return;
        }
        if (!wonderfulItem.CanGet)
        {
            return;
        }

        WonderfulActivitiesMgr.Ins.RequestWonderfulActiviiesReward((WonderfurActivityType)wonderfulItem.ActivityType, rewardId);
    }
    
}
