/*
 * Shows the player's inventory as a two-level tabbed list, with a separate fragment view, and
 * handles the item-related server replies. OnInit registers network and local message handlers,
 * and OnDestroy removes the same set. OnOpen runs InitElement to look up widgets, build the
 * second-level toggles and fill the fragment list, then fills the main list through OnEnable. Tab
 * changes store _SelectFrist and _SelectSecond and call UpdateShopItems, which maps that pair to a
 * BagClassification, fetches the matching items from BagDataManager and binds them to the looping
 * scroll view, where OnRefreshItem fills each cell. Replies for selling, using, equipping, bag
 * expansion and fragment exchange update BagDataManager and the cached row lists, then refresh the
 * view.
 */
using System;
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;
using System.IO;
using UnityEngine;

public class BagWindow : UIWindow
{
    #region UI变量
    GameObject bagRoot;
    UIButton back; //返回

    UIButton shop;
    UIButton externBag; //扩充

    UIToggle edit; //编辑

    /// <summary>
    /// First-level tabs in the order All, Clothes, Decorations, Items, as assigned in InitElement;
    /// the index lines up with _SecondClassificationNum.
    /// </summary>
    UIToggle[] firstClassification = new UIToggle[4]; //第一分类
    UIScrollView scrollView; //
    UIGrid grid; //

    UILabel bagNum;

    UIScrollView secondClassificationScroll; //第二分类
    UIScrollViewLoop loopSrollView;
    /// <summary>
    /// Rows bound to loopSrollView, boxed BagData values; ShowShopItems replaces the list, and
    /// OnDeleteBagItem and OnResItemDelete edit it in place.
    /// </summary>
    List<object> loopSrollViewItems;
    UIGrid secondClassificationGrid; //
    UIScrollAdjust scrollAdjust;

    GameObject secondClassificationPfb;
    /// <summary>
    /// InitElement fills this with ten toggles; each first-level tab shows only as many of them as
    /// its count in _SecondClassificationNum.
    /// </summary>
    List<UIToggle> secondClassification = new List<UIToggle>();

    Transform rolePos;

    /// <summary>
    /// Passed as the last argument of every BagItem.SetData call in OnRefreshItem; ShowShopItems
    /// sets it before binding.
    /// </summary>
    bool isRefreshEquip;

    /// <summary>
    /// Copied from the repos argument of UpdateShopItems; when false, ShowShopItems returns without
    /// rebinding the list.
    /// </summary>
    bool isRoposScrollview;


    /// <summary>
    /// Number of second-level toggles shown for each first-level tab; the All tab has 0, so none of
    /// its second-level toggles are shown.
    /// </summary>
    int[] _SecondClassificationNum = new int[4] { 0, 6, 7, 6 };
    /// <summary>
    /// Language ids for second-level labels, read in sequence: the offset for a tab is the sum of
    /// the counts before it, so Clothes uses entries 0–5, Decorations 6–12 and Items 13–18.
    /// </summary>
    int[] _SecondClassificationName = new int[19] {103,104,105,106,107,108,
        103,109,8057,8223,257,110,112,
        103,115,113,114,8314,4193,};
    /// <summary>
    /// Set by OnDeleteBagItem; OnResItemDelete uses its ID once the server confirms, so a sell
    /// reply is matched to the most recently chosen item.
    /// </summary>
    BagData _DeleBagItem;
    GameObject _BagItem;

    /// <summary>
    /// -1 means no tab has been chosen yet, so the first tab change is never treated as a repeat.
    /// </summary>
    int _SelectFrist = -1;
    int _SelectSecond = -1;

    List<BagItem> _ShopItemInfos = new List<BagItem>();

    BagItem _SelectItem;

    /// <summary>
    /// Both values are read once in InitElement: the expansion amount from the item's Value, and
    /// the cost from its first shop entry.
    /// </summary>
    int _ExternBagItemCost;
    int _perExternBagNum;

    UIPanel panelRect;
    #endregion
    EffectTarget effect;

    protected override void OnInit()
    {
        // Each handler registered here has a matching Unregister in OnDestroy; keep the two sets
        // in step when adding packets.
        Client.GetInstance()._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SELL, OnResItemDelete);
        Client.GetInstance()._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_USE, OnResItemUse);
        Client.GetInstance()._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_EQUIP, OnResEquip);
        Client.GetInstance()._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_BUY_BAG, OnExternBagRes);
        Client.GetInstance()._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_FRAG_EXCHANGE, OnFragExchangeRes);
        Client.GetInstance()._tcpClient.Dispatcher.Register(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_UPDATE_BAG, onPacketUpdateBagRes);
        Client.GetInstance()._tcpClient.Dispatcher.Register(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
        ClientMsgDispatcher ynInstance = ClientMsgDispatcher.GetInstance();
        ynInstance.Register(MsgHandle.MH_RefreshCoupleLv, MsgAction.MA_RefreshCoupleLv, OnRefreshCoupleLv);
        ynInstance.Register(MsgHandle.MH_BagRefresh, MsgAction.MA_BagRefresh, OnBagRefresh);
        ynInstance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, onRoleLevelUp);//升级
        // Sent with true here and false in OnDestroy, so the discount cart is shown only while
        // this window exists.
        ynInstance.Dispatch(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, (object)true);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Client.GetInstance()._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_EQUIP, OnResEquip);
        Client.GetInstance()._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_USE, OnResItemUse);
        Client.GetInstance()._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SELL, OnResItemDelete);
        Client.GetInstance()._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_BUY_BAG, OnExternBagRes);
        Client.GetInstance()._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_FRAG_EXCHANGE, OnFragExchangeRes);
        Client.GetInstance()._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_UPDATE_BAG, onPacketUpdateBagRes);
        Client.GetInstance()._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
        ClientMsgDispatcher ynInstance = ClientMsgDispatcher.GetInstance();
        ynInstance.Unregister(MsgHandle.MH_BagRefresh, MsgAction.MA_BagRefresh, OnBagRefresh);
        ynInstance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, onRoleLevelUp);//升级
        ynInstance.Unregister(MsgHandle.MH_RefreshCoupleLv, MsgAction.MA_RefreshCoupleLv, OnRefreshCoupleLv);
        ynInstance.Dispatch(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, (object)false);
        base.OnDestroy();
    }

    /// <summary>
    /// pars[0] must be a boxed int; a tip is shown only for a level above zero.
    /// </summary>
    void OnRefreshCoupleLv(params object[] pars)
    {
        int lv = (int)pars[0];
        if (lv > 0)
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2722), lv));
    }

    protected override void OnOpen(params object[] pars)
    {
        // InitElement must run first, because OnEnable calls UpdateShopItems, which uses bagNum,
        // scrollView and the toggles found there.
        InitElement();
        OnEnable();
        Vector3 vec = this.GetParentComponent<Camera>().WorldToViewportPoint(GetChild("Mask/Bottom/RolePos").transform.position);
        vec.z = 5f;
        UIManager.OpenWindow("RoleBoardWindow");
        // Adds an effect component to the role model with effect id 59 and hides it; OnResItemUse
        // shows it for 1.5 seconds after a successful use.
        effect = RoleManager.Instance.Extra.gameObject.AddComponent<EffectTarget>();
        effect.setEffectId(59);
        effect.HideEffect();
        TopUI.Instance.Show(new TopName[] { TopName.Riches });

        base.OnOpen(pars);
        // Level-up effect on the role model, shown by onRoleLevelUp.
        levelUpEff = Helper.GetElement<EffectTarget>(RoleManager.Instance.Extra.gameObject, "LevelUpEff/Eff");
        ClientMsgDispatcher.GetInstance().Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, (object)true);
        StartUpdate();
    }

    /// <summary>
    /// Shows the timer button only while the player's colour time is later than the server time.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        if (RoleManager.Instance.SelfData.mColorTime > Client.GetInstance().ServerTime)
            timerBtn.gameObject.SetActive(true);
        else
            timerBtn.gameObject.SetActive(false);
        return false;
    }

    void InitElement()
    {
        bagRoot = _root;
        back = Helper.GetElement<UIButton>(bagRoot, "Mask/TopLeft/Return");
        shop = Helper.GetElement<UIButton>(bagRoot, "Mask/BottomRight/Shop");
        externBag = Helper.GetElement<UIButton>(bagRoot, "Mask/TopLeft/BagIcon");
        scrollView = Helper.GetElement<UIScrollView>(bagRoot, "Mask/BottomRight/Background/Board/DragablePanel");
        bagNum = Helper.GetElement<UILabel>(bagRoot, "Mask/TopLeft/LabelBagCount");
        rolePos = Helper.GetGo(bagRoot, "Mask/Bottom/RolePos").transform;

        secondClassificationScroll = Helper.GetElement<UIScrollView>(bagRoot, "Mask/BottomRight/Background/SecondClassification/Scroll View");
        secondClassificationGrid = Helper.GetElement<UIGrid>(bagRoot, "Mask/BottomRight/Background/SecondClassification/Scroll View/Grid");
        scrollAdjust = Helper.GetElement<UIScrollAdjust>(bagRoot, "Mask/BottomRight/Background/SecondClassification/Scroll View/Grid");
        secondClassificationPfb = Helper.GetGo(bagRoot, "Mask/BottomRight/Background/SecondClassification/Scroll View/Grid/Toggle");

        _BagItem = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("BagItem") + ".prefab");
        fragmentItemGO = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("FragmentItem") + ".prefab");

        panelRect = Helper.GetElement<UIPanel>(_root, "Mask/BottomRight/Background/Board/DragablePanel");
        loopSrollView = Helper.GetElement<UIScrollViewLoop>(_root, "Mask/BottomRight/Background/Board/DragablePanel");

        firstClassification[0] = Helper.GetElement<UIToggle>(bagRoot, "Mask/BottomRight/Background/FirstClassification/ToggleAll");
        firstClassification[1] = Helper.GetElement<UIToggle>(bagRoot, "Mask/BottomRight/Background/FirstClassification/ToggleClothes");
        firstClassification[2] = Helper.GetElement<UIToggle>(bagRoot, "Mask/BottomRight/Background/FirstClassification/ToggleDecorations");
        firstClassification[3] = Helper.GetElement<UIToggle>(bagRoot, "Mask/BottomRight/Background/FirstClassification/ToggleItems");

        // Both lookups take the first entry, so they expect at least one item for these arguments
        // and at least one shop entry for it.
        List<Item> items = ItemDataManager.Instance.GetItems(1, 314);
        _perExternBagNum = items[0].Value;
        List<ShopItem> shopItems = ShopDataManager.Instance.GetItemShops(items[0].ID);
        _ExternBagItemCost = shopItems[0].Cost;

        foreach (UIToggle toggle in firstClassification)
        {
            EventDelegate.Add(toggle.onChange, OnSwitchFistClassification);
        }

        // Creates ten hidden toggles from the template, named item_00 to item_09. The largest
        // count in _SecondClassificationNum is 7, so ten toggles are enough for every tab.
        for (int i = 0; i < 10; ++i)
        {
            GameObject go = PrefabManager.Instantiate(secondClassificationPfb, secondClassificationGrid.transform);
            go.name = ("item_" + i.ToString("00"));
            go.SetActive(false);
            secondClassification.Add(go.GetComponent<UIToggle>());
        }

        // All second-level toggles share one handler, which scans the whole list to find the one
        // that is on.
        foreach (UIToggle toggle in secondClassification)
        {
            EventDelegate.Add(toggle.onChange, OnSwitchSecondClassification);
        }

        // Back uses a UIEventListener click that passes the GameObject; the other buttons use
        // EventDelegate handlers with no parameters.
        UIEventListener.Get(back.gameObject).onClick = OnBack;

        EventDelegate.Add(shop.onClick, OnShop);

        EventDelegate.Add(externBag.onClick, OnExternBag);



        barGO = GetChild("Mask/BottomRight/Background/Bar");
        bar2GO = GetChild("Mask/BottomRight/Background/Bar2");
        fragmentBtn = this.GetChildComponent<UIButton>("Mask/BottomRight/Background/btn_fragment");
        EventDelegate.Add(fragmentBtn.onClick, onBtnFragmentClicked);
        bagItemViewTr = this.GetChildComponent<Transform>("Mask/BottomRight/Background/Board/DragablePanel");
        fragmentItemView = this.GetChildComponent<UIScrollView>("Mask/BottomRight/Background/Board/FragmentView");
        fragmentItemView.gameObject.SetActive(false);
        fragmentItemViewLoop = this.GetChildComponent<UIScrollViewLoop>("Mask/BottomRight/Background/Board/FragmentView");
        secondTr = GetChildComponent<Transform>("Mask/BottomRight/Background/SecondClassification");
        panelRect2 = Helper.GetElement<UIPanel>(_root, "Mask/BottomRight/Background/Board/FragmentView");

        // The window starts in the bag view, with Bar shown and Bar2 hidden. The fragment list is
        // bound now even though its view stays hidden until the fragment button is pressed.
        bar2GO.SetActive(false);
        setFragmentItems();
        redDot = GetChild("Mask/BottomRight/Background/btn_fragment/RedDot");
        refreshDot();

        timerBtn = GetChildComponent<UIButton>("Mask/BottomRight/Background/timer/btn_timer");
        EventDelegate.Add(timerBtn.onClick, OnTimerBtnClicked);
        // Same test as OnUpdate, so the button has the right state before the first update tick.
        if (RoleManager.Instance.SelfData.mColorTime > Client.GetInstance().ServerTime)
            timerBtn.gameObject.SetActive(true);
        else
            timerBtn.gameObject.SetActive(false);
    }
    /// <summary>
    /// Lights the fragment button's red dot when any fragment's count reaches the number its
    /// FragInfo needs. For example, holding 10 of a fragment that needs 10 lights it. The scan
    /// stops at the first match.
    /// </summary>
    private void refreshDot()
    {
        List<BagData> fragmentItems = BagDataManager.Instance.GetAllFragmentItems();
        bool dotActive = false;
        for (int i = 0; i < fragmentItems.Count; i++)
        {
            BagData bagData = fragmentItems[i];
            FragInfo fragInfo = DataManager.Instance._fragmentDatas.GetUnit(bagData.ID);
            if (bagData.Number >= fragInfo.number)
            {
                dotActive = true;
                break;
            }
        }
        redDot.SetActive(dotActive);
    }
    /// <summary>
    /// Setting the toggle value raises its onChange, so this selects the Clothes tab through
    /// OnSwitchFistClassification.
    /// </summary>
    void callbackTog(params object[] pars)
    {
        firstClassification[1].value = true;

    }

    /// <summary>
    /// Closes the role board opened in OnOpen and dispatches false to undo the main-camera hide
    /// sent there.
    /// </summary>
    protected override void OnClose()
    {
        UIManager.CloseWindow(UINames.RoleBoardWindow.ToString());
        ClientMsgDispatcher.GetInstance().Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, (object)false);
    }
    void OnEnable()
    {
        TopUI.Instance.Show(new TopName[] { TopName.HeadPortrait });
        UpdateShopItems();
    }

    /// <summary>
    /// If the fragment view is showing, this first switches back to the bag view. It then walks the
    /// tabs in order, adding each tab's count to secNum. At the tab that is on, it resets the
    /// second level to index 0, shows and labels that tab's toggles, and refreshes the list. For
    /// example, Decorations gets secNum 0+6=6 and takes labels from entries 6 to 12.
    /// </summary>
    void OnSwitchFistClassification()
    {
        if (fragmentItemView.gameObject.activeInHierarchy)
        {
            fragmentItemView.gameObject.SetActive(false);
            bagItemViewTr.gameObject.SetActive(true);
            secondTr.gameObject.SetActive(true);
            bar2GO.SetActive(false);
            barGO.SetActive(true);
        }

        int idx = 0;
        int secNum = 0;
        foreach (UIToggle toggle in firstClassification)
        {
            int count = _SecondClassificationNum[idx];
            if (toggle.value)
            {
                // An already-selected tab reported again stops here, so the list is not rebuilt.
                if (_SelectFrist == idx)
                    return;
                _SelectFrist = idx;
                _SelectSecond = 0;

                int secondIdx = 0;
                foreach (UIToggle child in secondClassification)
                {
                    // _SelectSecond is already 0, so change events raised by these assignments
                    // find toggle 0 on and make OnSwitchSecondClassification return without a
                    // second refresh.
                    child.value = secondIdx == 0;
                    child.gameObject.SetActive(secondIdx < count);
                    if (secondIdx < count)
                    {
                        child.transform.Find("Background/Label_fen").GetComponent<UILabel>().text = Helper.GetLanguage(_SecondClassificationName[secNum + secondIdx]);
                        child.transform.Find("Checkmark/Label_lv").GetComponent<UILabel>().text = Helper.GetLanguage(_SecondClassificationName[secNum + secondIdx]);
                    }
                    ++secondIdx;
                }

                // Resets and re-lays out the second-level strip, because its visible toggle count
                // may have changed.
                secondClassificationScroll.ResetPosition();
                secondClassificationGrid.Reposition();
                scrollAdjust.Repos();
                
                UpdateShopItems();
            }
            // Counts actual toggles, so the All tab adds 0 here, while UpdateShopItems counts it
            // as one slot.
            secNum += count;
            ++idx;
        }
    }

    /// <summary>
    /// Takes the index of the first toggle that is on as _SelectSecond and refreshes the list,
    /// unless that index is already selected.
    /// </summary>
    void OnSwitchSecondClassification()
    {
        int idx = 0;
        foreach (UIToggle toggle in secondClassification)
        {
            if (toggle.value)
            {
                if (_SelectSecond == idx)
                    return;
                _SelectSecond = idx;

                UpdateShopItems();
            }
            ++idx;
        }
    }

    #region 标签配置
    /// <summary>
    /// 第一栏标签共4项，BC_ALL(1),BC_Dress_All(6),BC_Decoration_All(7),BC_Item_All(6),
    /// 结合配置中SecondClassificationNum(0,6,7,6),计算20个标签的下标，
    /// 设置商店列表数据时会用到该下标索引
    /// </summary>
    public void UpdateShopItems(bool repos = true, bool RehasEquip = true)
    {
        // Shows the used size against the limit, for example "37/60"; this label updates even when
        // the list itself is not rebound.
        bagNum.text = string.Format("{0}/{1}", BagDataManager.Instance.Size, BagDataManager.Instance.BagLimit);

        int findex = 0;
        // Sums sibling counts of the tabs before the selected first tab, counting a zero-count tab
        // as one slot. With counts {0,6,7,6}, first tab 2 and second 3: 1 + 6 + 3 = 10, which is
        // then cast to BagClassification.
        for (int i = 0; i < _SelectFrist; ++i)
        {
            int count = _SecondClassificationNum[i];
            count = (count == 0) ? 1 : count;
            findex += count;
        }
        findex += _SelectSecond;

        // Read by ShowShopItems, which the switch below reaches only through the case branches.
        isRoposScrollview = repos;

        // An index with no case leaves the bound list unchanged.
        switch ((BagClassification)findex)
        {
            case BagClassification.BC_All:
                ShowShopItems(BagDataManager.Instance.GetAllBagItems(), RehasEquip); break;
            case BagClassification.BC_Dress_All:
                ShowShopItems(BagDataManager.Instance.GetAllDressItems(), RehasEquip); break;
            case BagClassification.BC_Hair:
                ShowShopItems(BagDataManager.Instance.GetHairItems(), RehasEquip); break;
            case BagClassification.BC_Coat:
                ShowShopItems(BagDataManager.Instance.GetCoatItems(), RehasEquip); break;
            case BagClassification.BC_Pant:
                ShowShopItems(BagDataManager.Instance.GetPantItems(), RehasEquip); break;
            case BagClassification.BC_Shoes:
                ShowShopItems(BagDataManager.Instance.GetShoesItems(), RehasEquip); break;
            case BagClassification.BC_Suit:
                ShowShopItems(BagDataManager.Instance.GetSuitItems(), RehasEquip); break;
            case BagClassification.BC_Decoration_All:
                ShowShopItems(BagDataManager.Instance.GetAllDecorationItems(), RehasEquip); break;
            case BagClassification.BC_Face:
                ShowShopItems(BagDataManager.Instance.GetFaceItems(), RehasEquip); break;
            case BagClassification.BC_Body:
                ShowShopItems(BagDataManager.Instance.GetBodyItems(), RehasEquip); break;
            case BagClassification.BC_Ring:
                ShowShopItems(BagDataManager.Instance.GetRingItems(), RehasEquip); break;
            case BagClassification.BC_Wing:
                ShowShopItems(BagDataManager.Instance.GetWingItems(), RehasEquip); break;
            case BagClassification.BC_Item_All:
                ShowShopItems(BagDataManager.Instance.GetAllItems(), RehasEquip); break;
            case BagClassification.BC_Function:
                ShowShopItems(BagDataManager.Instance.GetFunctionItems(), RehasEquip); break;
            case BagClassification.BC_SKINCOLOR:
                ShowShopItems(BagDataManager.Instance.GetSkinColorItems(), RehasEquip); break;
            case BagClassification.BC_Gift:
                ShowShopItems(BagDataManager.Instance.GetGiftItems(), RehasEquip); break;
            case BagClassification.BC_Wawa:
                ShowShopItems(BagDataManager.Instance.GetWawaItems(), RehasEquip); break;
            case BagClassification.BC_Package:
                ShowShopItems(BagDataManager.Instance.GetPackageItems(), RehasEquip); break;
            case BagClassification.BC_Mount:
                ShowShopItems(BagDataManager.Instance.GetMountItems(), RehasEquip); break;
            case BagClassification.BC_Baozuo:
                ShowShopItems(BagDataManager.Instance.GetBaozuoItems(), RehasEquip); break;
            default: break;
        }
        if (repos)
        {
            scrollView.ResetPosition(); 
        }
    }
    #endregion

    /// <summary>
    /// Rebinds only when both repos and hasRefreshEquip are true. UpdateShopItems(false) and
    /// OnResEquip's (false, false) therefore change only the count label.
    /// </summary>
    void ShowShopItems(List<BagData> list, bool hasRefreshEquip = true)
    {
        if (!isRoposScrollview || !hasRefreshEquip)//不滚动列表   
            return;
        isRefreshEquip = hasRefreshEquip;
        if (hasRefreshEquip)
        {
            scrollView.ResetPosition();
            // Moves the panel by its clip offset and then zeroes the offset, so the view stays on
            // screen while the offset restarts at zero; for example y 100 with offset -40 becomes
            // y 60 with offset 0.
            panelRect.transform.localPosition = new Vector3(panelRect.transform.localPosition.x,
                    panelRect.transform.localPosition.y + panelRect.clipOffset.y, panelRect.transform.localPosition.z);
            panelRect.clipOffset = new Vector2(0, 0);
        }
        // The loop view takes object rows, so the BagData list is boxed; this list is kept for
        // later in-place edits.
        loopSrollViewItems = list.ConvertAll(d => (object)d);
         loopSrollView.Init(_BagItem, loopSrollViewItems, OnRefreshItem);
    }
    /// <summary>
    /// Counts OnRefreshItem calls; the cell from the first call is kept in firstBagItem. The
    /// counter is not reset when the list is rebound.
    /// </summary>
    int bagItemIdx = 1;
    GameObject firstBagItem;
    void OnRefreshItem(GameObject go, object data)
    {
        if (bagItemIdx == 1)
            firstBagItem = go;
        bagItemIdx++;
        // Looks the row up again by ID in BagDataManager, so the cell shows current counts rather
        // than the row captured when the list was bound.
        BagData bagData = BagDataManager.Instance.GetBagItem(((BagData)data).ID);
        go.GetComponent<BagItem>().SetData(bagData, OnDeleteBagItem, OnSelect, true, isRefreshEquip);
    }

    /// <summary>
    /// Deselects the previous cell before storing the new one and notifies listeners of the equip
    /// selection. Every tenth selection resets the counter and unloads unused assets; for example
    /// the 10th, 20th and 30th selections trigger an unload.
    /// </summary>
    void OnSelect(object obj)
    {
        if (_SelectItem != null)
            _SelectItem.UnSelect();
        _SelectItem = obj as BagItem;
        ClientMsgDispatcher.GetInstance().Dispatch(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip);
        times++;
        if(times >= 10)
        {
            times = 0;
            Common.ResourceManager.UnloadUnusedAssets();
        }
    }
    EffectTarget levelUpEff = null;
    SoundEffect levelUpSound = null;
    /// <summary>
    /// Shows the level-up effect for 5 seconds and plays sound 2023 from a 2-second timer.
    /// </summary>
    void onRoleLevelUp(params object[] pars)
    {
        levelUpEff.ShowEffect(5.0f);
        TimerManager.Instance.AddTimer(2.0f, cbRoleLevelUpSound);
    }

    void cbRoleLevelUpSound(params object[] pars)
    {
        SoundController.Instance.PlaySoundEffect(2023);
    }

    /// <summary>
    /// Grows _ShopItemInfos to the next multiple of ten above num: num 23 gives 30 entries, and num
    /// 20 also gives 30. It only ever adds entries.
    /// </summary>
    void CreateBagItemInfos(int num)
    {
        if (_ShopItemInfos.Count < num)
        {
            for (int idx = (num / 10 + 1) * 10, i = _ShopItemInfos.Count; i < idx; ++i)
            {
                GameObject go = PrefabManager.Instantiate(_BagItem, grid.transform);
                go.SetActive(false);
                _ShopItemInfos.Add(go.GetComponent<BagItem>());
            }
        }
    }

    /// <summary>
    /// Records the item so the sell reply can find it. The matching row loses one from its count,
    /// or is removed if its count is already 0; a row at 1 drops to 0 and is removed on the next
    /// delete.
    /// </summary>
    void OnDeleteBagItem(object obj)
    { 
        _DeleBagItem = (BagData)obj;
        Item item = ItemDataManager.Instance.GetItem(_DeleBagItem.ID);

        for (int i = 0; i < loopSrollViewItems.Count; i++)
        {
            BagData bagData = (BagData)loopSrollViewItems[i];
            if (bagData.ID == _DeleBagItem.ID)
            {
                if (bagData.Number > 0)
                {
                    --bagData.Number;
                    loopSrollViewItems[i] = bagData;
                }
                else
                {
                    loopSrollViewItems.RemoveAt(i);
                }
                break;
            }
        }
    }

    /// <summary>
    /// On success this removes the row and the bag entry for the recorded item and refreshes. The
    /// "delitem" entry is popped whether or not the server reports success.
    /// </summary>
    void OnResItemDelete(MemoryStream ms)
    {
        CS_PacketItemSellRes res = Serializer.Deserialize<CS_PacketItemSellRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            object obj = loopSrollViewItems.Find(item => ((BagData)item).ID == _DeleBagItem.ID);
            if (obj != null)
                loopSrollViewItems.Remove(obj);
            BagDataManager.Instance.RemoveItem(_DeleBagItem.ID);
            UpdateShopItems();
        }
        AliCollection.Instance.Pop("delitem");
    }

    /// <summary>
    /// On success this deducts the used count, plays the use effect and formats the item's tip with
    /// Value times the count used, for example Value 50 used 3 times gives 150.
    /// </summary>
    void OnResItemUse(MemoryStream ms)
    {
        CS_PacketItemUseRes res = Serializer.Deserialize<CS_PacketItemUseRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            BagDataManager.Instance.UseItem(res.itemcode, (uint)res.itemcnt);
            if (effect)
            {
                effect.ShowEffect(1.5f);
            }
            Item item = ItemDataManager.Instance.GetItem(res.itemcode);
            if (!string.IsNullOrEmpty(item.UseTips))
                TopUI.Instance.ShowTip(string.Format(item.UseTips, item.Value * res.itemcnt));
        }
        // Unpacked rewards are handled separately from the result check above. iteminfo and
        // itemcnt are read by the same index up to iteminfo.Count, so itemcnt needs at least as
        // many entries. Each reward's count is added to what the bag already holds.
        if (res.unzipinfo != null && res.unzipinfo.itemcnt != null)
        {
            if (res.unzipinfo.itemcnt.Count > 0)
            {
                List<int> ids = new List<int>();
                bool needUpdate = false;
                for (int i = 0; i < res.unzipinfo.iteminfo.Count; i++)
                {
                    ids.Add(res.unzipinfo.iteminfo[i].itemcode);
                    int itemid = res.unzipinfo.iteminfo[i].itemcode;
                    int itemnum = BagDataManager.Instance.GetItemNum(itemid) + res.unzipinfo.itemcnt[i];
                    BagData data = new BagData(itemid, itemnum);
                    needUpdate |= BagDataManager.Instance.UpdateBagItem(data);
                }
                List<int> cnt = res.unzipinfo.itemcnt;
                BELROREN.UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), ids, cnt, Helper.GetLanguage(2139));
                BELROREN.UIManager.CloseWindow(UINames.ItemTip.ToString());
                // Rebinds the list only if some UpdateBagItem call returned true; otherwise it
                // only asks the cells to refresh their counts.
                if (needUpdate)
                    UpdateShopItems(true, true);
                else
                    ClientMsgDispatcher.GetInstance().Dispatch(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemRefreshCount);
            }
        }
    }

    void OnBagRefresh(params object[] pars)
    {
        UpdateShopItems();
    }

    /// <summary>
    /// On success this raises the limit locally by _perExternBagNum, updates the label and uses one
    /// expansion card (item 100008) if one is held. It then pops the "beibaokuoda" entry pushed by
    /// OnExternBag.
    /// </summary>
    void OnExternBagRes(MemoryStream ms)
    {
        CS_PacketItemBuyBagRes res = Serializer.Deserialize<CS_PacketItemBuyBagRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            BagDataManager.Instance.BagLimit += _perExternBagNum;
            bagNum.text = string.Format("{0}/{1}", BagDataManager.Instance.Size, BagDataManager.Instance.BagLimit);
            TopUI.Instance.ShowTip(Helper.GetLanguage(2212));
            if (BagDataManager.Instance.CheckHasItem(100008))
            {
                BagDataManager.Instance.UseItem(100008, 1);
            }
            Singleton<AliCollection>.Instance.Pop("beibaokuoda");
        }
    }
    /// <summary>
    /// On success this opens the synthesis window, subtracts the recipe's fragment count from the
    /// cached row for that item, and tells the matching visible cell that synthesis finished. Both
    /// loops stop at the first match.
    /// </summary>
    private void OnFragExchangeRes(System.IO.MemoryStream ms)
    {
        CS_PacketFragExchangeRes res = Serializer.Deserialize<CS_PacketFragExchangeRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            UIManager.OpenWindow("FragmentSynthesisWindow", res.itemcode);
            for (int i = 0; i < loopSrollViewFragmentItems.Count; i++)
            {
                BagData bagData = (BagData)loopSrollViewFragmentItems[i];
                if (bagData.ID == res.itemcode)
                {
                    if (bagData.Number > 0)
                    {
                        FragInfo fragInfo = DataManager.Instance._fragmentDatas.GetUnit(res.itemcode);
                        bagData.Number -= fragInfo.number;
                        loopSrollViewFragmentItems[i] = bagData;
                    }

                    break;
                }
            }
            for (int i = 0; i < fragmentItemViewLoop.itemsList.Count; i++)
            {
                FragmentItem fragmentItem = fragmentItemViewLoop.itemsList[i].itemObj.GetComponent<FragmentItem>();
                if (fragmentItem.getItemId() == res.itemcode)
                {
                    fragmentItem.afterSynthesis();
                    break;
                }
            }
        }
    }
    /// <summary>
    /// A bag update only triggers a request for the player's own user info; GetSelfUserInfoRes does
    /// the refresh when the reply arrives.
    /// </summary>
    private void onPacketUpdateBagRes(System.IO.MemoryStream ms)
    {
        GameNetHandler.Instance.GetSelfUserInfoReq();
    }

    /// <summary>
    /// The list and red dot refresh only while the fragment view is active; the role model is
    /// refreshed on every reply.
    /// </summary>
    void GetSelfUserInfoRes(MemoryStream ms)
    {
        if (fragmentItemView.gameObject.activeInHierarchy)
        {
            UpdateShopItems();
            refreshDot();
        }
        RoleManager.Instance.Extra.UpdateData(RoleManager.Instance.SelfData);
    }

    void OnResEquip(MemoryStream ms)
    {
        CS_PacketItemEquipRes res = Serializer.Deserialize<CS_PacketItemEquipRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // With (false, false), ShowShopItems returns at once, so an equip reply updates only
            // the count label.
            UpdateShopItems(false, false);
        }
    }

    void OnBack(GameObject go)
    {
        UIManager.ReturnOpenWindow();
    }

    void OnShop()
    {
        UIManager.OpenWindow(UINames.ShopWindow.ToString(), 1);
    }

    void OnEdit()
    {
        UpdateShopItems(false);
    }
    /// <summary>
    /// If the player holds an expansion card, a confirm box offers to use it; otherwise the box
    /// shows the diamond cost and the amount added. Both paths push "beibaokuoda", which
    /// OnExternBagRes pops on success.
    /// </summary>
    void OnExternBag()
    {
        if (BagDataManager.Instance.CheckHasItem(100008))
        {
            string str = string.Format(Helper.GetLanguage(2211), _perExternBagNum);
            UIManager.OpenWindow("MessageBoxWindow", str, new OnBoolChange(OnUseExternBagCard));
            AliCollection.Instance.Push("beibaokuoda", () => AliCollection.useItems(Helper.GetLanguage(9064), Helper.GetLanguage(9065), 1));
        }
        else
        {
            string str = string.Format(Helper.GetLanguage(255), _ExternBagItemCost, _perExternBagNum);
            UIManager.OpenWindow("MessageBoxWindow", str, new OnBoolChange(OnIfExtern));
            AliCollection.Instance.Push("beibaokuoda", () => AliCollection.consumeCoins(Helper.GetLanguage(9064), Helper.GetLanguage(32), _ExternBagItemCost));
        }
    }
    private void OnUseExternBagCard(bool b)
    {
        if (b)
        {
            RequestBagExtern();
        }
    }

    /// <summary>
    /// Checks diamonds on the client before sending, and shows a message instead if the player has
    /// fewer than the cost.
    /// </summary>
    void OnIfExtern(bool b)
    {
        if (b)
        {
            if (RoleManager.Instance.SelfData.Diamond < _ExternBagItemCost)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(256));
            }
            else
                RequestBagExtern();
        }

    }

    /// <summary>
    /// The request carries only the protocol ids; OnExternBagRes handles the reply.
    /// </summary>
    void RequestBagExtern()
    {
        CS_PacketItemBuyBagReq req = new CS_PacketItemBuyBagReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_BUY_BAG;
        Client.GetInstance()._tcpClient.Channel.Send(req);

    }

    /// <summary>
    /// Opens the first-payment window until the player has paid once, and the payment window after
    /// that.
    /// </summary>
    void OnCharge()
    {
        bool bought = RoleManager.Instance.SelfData.HasFirstPay;
        if (!bought)
        {
            UIManager.OpenWindow("FirstPaySurprise");
        }
        else
        {
            UIManager.OpenWindow("Pay");
        }
    }

    public void OnBuyCallback()
    {
        UpdateShopItems(false);
    }
    #region
    UIButton fragmentBtn;
    Transform bagItemViewTr;
    UIScrollView fragmentItemView;
    UIScrollViewLoop fragmentItemViewLoop;
    List<BagData> fragmentItems = new List<BagData>();
    List<FragmentItem> fragmentList = new List<FragmentItem>();
    GameObject fragmentItemGO;
    int fragmentItemIdx = 1;
    Transform secondTr;
    UIPanel panelRect2;
    GameObject barGO;
    GameObject bar2GO;

    List<object> loopSrollViewFragmentItems;
    GameObject redDot;
    UIButton timerBtn;
    protected float _timerShowTime = 0.5f;
    protected bool _isShowTimer = false;
    int times = 0;
    #endregion
    #region 碎片
    /// <summary>
    /// Swaps the bag list and second-level strip for the fragment view and its bar;
    /// OnSwitchFistClassification swaps them back.
    /// </summary>
    void onBtnFragmentClicked()
    {
        bagItemViewTr.gameObject.SetActive(false);
        secondTr.gameObject.SetActive(false);
        fragmentItemView.gameObject.SetActive(true);
        barGO.SetActive(false);
        bar2GO.SetActive(true);
    }

    /// <summary>
    /// Reads the fragments, applies the same panel reset as ShowShopItems, and binds them as boxed
    /// rows kept for OnFragExchangeRes to edit.
    /// </summary>
    void setFragmentItems()
    {
        fragmentItems = BagDataManager.Instance.GetAllFragmentItems();

        fragmentItemView.ResetPosition();
        panelRect2.transform.localPosition = new Vector3(panelRect2.transform.localPosition.x,
                panelRect2.transform.localPosition.y + panelRect2.clipOffset.y, panelRect2.transform.localPosition.z);
        panelRect2.clipOffset = new Vector2(0, 0);

        loopSrollViewFragmentItems = fragmentItems.ConvertAll(d => (object)d);
        fragmentItemViewLoop.Init(fragmentItemGO, loopSrollViewFragmentItems, OnRefreshFragmentItem);
    }
    void OnRefreshFragmentItem(GameObject go, object data)
    {
        fragmentItemIdx++;
        go.GetComponent<FragmentItem>().SetData((BagData)data, OnSelectFragment);
    }

    void OnSelectFragment(object obj)
    {
    }

    void OnTimerBtnClicked()
    {
        UIManager.OpenWindow("TimeTip");
    }
    #endregion
}
