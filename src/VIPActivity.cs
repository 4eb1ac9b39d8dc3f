/*
 * Three UI controllers built on NGUI widgets. TiLiActivity shows one claim button whose
 * visibility, colour and label follow the current activity process, and sends an activity-get
 * request over the TCP channel when it is clicked. VIPActivity fills a pooled, scrollable list of
 * rows from the inherited lst. Each row is marked bought, claimable or locked, depending on the
 * bought getids and the player's VIP level, and shows up to three rewards chosen by gender.
 * BabyLevelUpWindow takes an old level and a BabyInfo as open parameters and shows the feed, happy
 * and activity values before and after the level-up.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class TiLiActivity : Activity
{
    public UISprite BtnLoverSpr;

    public TiLiActivity(GameObject _root, int _gid) : base(_root, _gid)
    {
    }

    public override void UpdateUI(bool _repos)
    {
        UIButton btn = Helper.GetElement<UIButton>(Root, "Btn");
        UILabel btnLabel;
        UISprite btnSprite;
        GameObject labContainer = Helper.GetGo(Root, "labContainer");
        btnLabel = Helper.GetElement<UILabel>(Root, "Btn/Label_jing");
        btnSprite = Helper.GetElement<UISprite>(Root, "Btn");
        BtnLoverSpr = btnSprite;
        // An open process shows the button and hides labContainer, and a closed one does the
        // reverse. A nonzero gotmask gives a black sprite and text 2007, which matches the click
        // path that sends nothing.
        if (CurActivityProcess.isopen)
        {
            btn.gameObject.SetActive(true);
            labContainer.SetActive(false);
            if (CurActivityProcess.gotmask != 0)
            {
                btnSprite.color = Color.black;
                btnLabel.text = Helper.GetLanguage(2007);
            }
            else
            {
                btnSprite.color = Color.white;
                btnLabel.text = Helper.GetLanguage(2006);
            }
        }
        else
        {
            btn.gameObject.SetActive(false);
            labContainer.SetActive(true);
        }
        // The click handler is registered again on every UpdateUI call.
        EventDelegate.Add(btn.onClick, new EventDelegate.Callback(OnClickGotLoverReward));
    }

    /// <summary>
    /// Repeats the UpdateUI branches. A request is sent only when the process is open and gotmask
    /// is zero; every other case just shows a tip.
    /// </summary>
    private void OnClickGotLoverReward()
    {
        if (CurActivityProcess.isopen)
        {
            if (CurActivityProcess.gotmask != 0)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2007), 0.5f, (MethodCallback1)null);
            }
            else
            {
                BELROREN.CS_PacketActivityGetReq request = new BELROREN.CS_PacketActivityGetReq();
                request.id1 = BELROREN.PacketID.GAME_PROTOCOL;
                request.id2 = BELROREN.PacketID2.GAME_ACTIVITY_GET;
                request.id = CurActivityProcess.id;
                // The request always asks for getid 1 of the current process id.
                request.getid = 1;
                Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketActivityGetReq>(request);
            }
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2184), 0.5f, (MethodCallback1)null);
        }
    }

    public override void Dispose()
    {
        base.Dispose();
    }
}

public class VIPActivity : Activity
{
    /// <summary>
    /// Getids already bought. FillVipItemInfo reads this list and SetHasBuyVipStatus adds to it.
    /// The constructor stores the caller's list reference as it is.
    /// </summary>
    private List<int> BuyVipGetids;
    private List<int> BuyVipCnt;
    /// <summary>
    /// Row GameObjects are kept across UpdateUI calls and indexed in step with lst.
    /// </summary>
    private List<GameObject> VipGoPool;

    public VIPActivity(GameObject _root, int _gid, List<int> _buyGetids, List<int> _buyCnt) : base(_root, _gid)
    {
        VipGoPool = new List<GameObject>();
        BuyVipGetids = _buyGetids;
        BuyVipCnt = _buyCnt;
    }

    public override void UpdateUI(bool _repos = true)
    {
        UIGrid grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
        GameObject template, itemGo;
        UIScrollView scrollView = Helper.GetElement<UIScrollView>(Root, "DragablePanel");
        template = Helper.GetGo(Root, "DragablePanel/Grid/Item");
        template.SetActive(false);
        int index = 0;
        dict.Clear();
        if (lst != null)
        {
            for (; index < lst.Count; index++)
            {
                // The pool only grows. With 5 entries and 3 pooled rows, indices 3 and 4 are
                // instantiated. If a later call has 2 entries, the loop below hides rows 2 to 4.
                if (index >= VipGoPool.Count)
                {
                    itemGo = PrefabManager.Instantiate(template, grid.transform);
                    VipGoPool.Add(itemGo);
                }
                else
                {
                    itemGo = VipGoPool[index];
                }
                itemGo.SetActive(true);
                // Each row is named after its getid.
                itemGo.name = lst[index].getid.ToString();
                FillVipItemInfo(itemGo, lst[index]);
            }
        }
        for (int i = index; i < VipGoPool.Count; i++)
        {
            VipGoPool[i].SetActive(false);
        }
        // With _repos false, the grid is not repositioned and the scroll position is kept.
        if (_repos)
        {
            grid.repositionNow = true;
            scrollView.ResetPosition();
        }
        // The first dict stored for a group id stays; later calls do not replace it.
        if (!rewardBtnsDict.ContainsKey(CurGrpId))
        {
            rewardBtnsDict.Add(CurGrpId, dict);
        }
    }

    private void FillVipItemInfo(GameObject go, BELROREN.ActivityInfo info)
    {
        UILabel labDesc, labOriCost, labSellCost;
        GameObject btnGoto, btnGet;
        UISprite sprFinish;
        List<int> itemCodes, itemCounts;
        bool hasBought = false;
        labDesc = Helper.GetElement<UILabel>(go, "LabDesc");
        labOriCost = Helper.GetElement<UILabel>(go, "LabOriCost");
        labSellCost = Helper.GetElement<UILabel>(go, "LabSellCost");
        sprFinish = Helper.GetElement<UISprite>(go, "SprFinish");
        btnGoto = Helper.GetGo(go, "BtnGoto");
        btnGet = Helper.GetGo(go, "BtnGet");
        // A bought row shows only the finish sprite, whatever the VIP level.
        hasBought = BuyVipGetids.Contains(info.getid);
        labDesc.text = info.content;
        // Shows twice the cost inside [s] tags above the real cost. A cost of 300 gives
        // "[s]600[/s]" and "300".
        labOriCost.text = string.Concat("[s]", (info.cost * 2).ToString(), "[/s]");
        labSellCost.text = info.cost.ToString();
        if (hasBought)
        {
            btnGoto.SetActive(false);
            btnGet.SetActive(false);
            sprFinish.gameObject.SetActive(true);
        }
        else
        {
            sprFinish.gameObject.SetActive(false);
            // A VIP level below the row's goal shows the goto button. A level at or above the goal
            // shows the get button.
            if (RoleManager.Instance.SelfData.VIPLevel < info.goal)
            {
                btnGet.SetActive(false);
                btnGoto.SetActive(true);
            }
            else
            {
                btnGet.SetActive(true);
                btnGoto.SetActive(false);
            }
        }
        // The count list is read at the same index as the code list, so both lists for a gender
        // are used as parallel lists.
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
        int slot = 0;
        // Fills at most three slots, named "Rewards/1" to "Rewards/3". With two item codes, slots
        // 1 and 2 are filled and slot 3 is hidden by the next loop.
        for (; slot < itemCodes.Count && slot < 3; slot++)
        {
            Item item = ItemDataManager.Instance.GetItem(itemCodes[slot]);
            GameObject rewardGo = Helper.GetGo(go, string.Concat("Rewards/", (slot + 1).ToString()));
            FillItemInfo(item, rewardGo, itemCounts[slot], 0, null);
        }
        for (int i = slot; i < 3; i++)
        {
            GameObject rewardGo = Helper.GetGo(go, string.Concat("Rewards/", (i + 1).ToString()));
            rewardGo.SetActive(false);
        }
        // Assigning onClick with = replaces any earlier handler, so refilling a pooled row does
        // not stack callbacks.
        UIEventListener.Get(btnGoto).onClick = new UIEventListener.VoidDelegate(OnClickGoto);
        UIEventListener.Get(btnGet).onClick = new UIEventListener.VoidDelegate(OnClickGot);
    }

    /// <summary>
    /// Records a purchase only once. The rows show it only after UpdateUI runs again.
    /// </summary>
    public void SetHasBuyVipStatus(int id)
    {
        if (!BuyVipGetids.Contains(id))
        {
            BuyVipGetids.Add(id);
        }
    }

    public override void Dispose()
    {
        base.Dispose();
        // The pool is cleared only if Root is null once base disposal has finished.
        if (Root == null)
        {
            VipGoPool.Clear();
        }
    }
}

public class BabyLevelUpWindow : UIWindow
{
    private UIButton okBtn;
    private UILabel levelupLab;
    private UILabel oldfeed;
    private UILabel newfeed;
    private UILabel oldhappy;
    private UILabel newhappy;
    private UILabel oldactivity;
    private UILabel newactivity;
    private Func<GameObject, int, bool> setlayer;

    public BabyLevelUpWindow()
    {
    }

    /// <summary>
    /// pars[0] must be the old level as an int and pars[1] a BabyInfo; the casts throw otherwise.
    /// Level data is looked up for both the old and the current level.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        int oldLevel = (int)pars[0];
        BELROREN.BabyInfo baby = (BELROREN.BabyInfo)pars[1];
        BELROREN.BabylevelInfo oldInfo = Singleton<DataManager>.Instance._BabyLevelDatas.GetUnit(oldLevel, true);
        BELROREN.BabylevelInfo newInfo = Singleton<DataManager>.Instance._BabyLevelDatas.GetUnit(baby.level, true);
        levelupLab = this.GetChildComponent<UILabel>("Mask/Board/Info/labelLevelUp");
        // Language entry 8297 is formatted with the baby's name and its new level as arguments 0
        // and 1.
        levelupLab.text = string.Format(Helper.GetLanguage(8297), baby.name, baby.level);
        oldfeed = this.GetChildComponent<UILabel>("Mask/Board/Info/feed/old");
        oldfeed.text = oldInfo.feed.ToString();
        newfeed = this.GetChildComponent<UILabel>("Mask/Board/Info/feed/new");
        newfeed.text = newInfo.feed.ToString();
        oldhappy = this.GetChildComponent<UILabel>("Mask/Board/Info/happy/old");
        oldhappy.text = oldInfo.happy.ToString();
        newhappy = this.GetChildComponent<UILabel>("Mask/Board/Info/happy/new");
        newhappy.text = newInfo.happy.ToString();
        oldactivity = this.GetChildComponent<UILabel>("Mask/Board/Info/activity/old");
        oldactivity.text = oldInfo.activity.ToString();
        newactivity = this.GetChildComponent<UILabel>("Mask/Board/Info/activity/new");
        newactivity.text = newInfo.activity.ToString();
        okBtn = this.GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(okBtn.onClick, new EventDelegate.Callback(onBtnOkClicked));
        SoundController.Instance.PlaySoundEffect(2049u);
    }

    public void onBtnOkClicked()
    {
        // Closes the window registered under ConfigData.winName.
        BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
    }
}
