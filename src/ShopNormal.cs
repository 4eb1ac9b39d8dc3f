/*
 * Drives the normal shop page: a row of first-level tabs, a row of up to ten second-level tabs,
 * and an item list. The list is either a looping scroll view of ShopItemInfo cells or, for the
 * SC_Fine category, a pooled grid of ShopFineItem cells. Toggle changes call
 * OnSwitchFistClassification or OnSwitchSecondClassification, which update _SelectFrist and
 * _SelectSecond and call UpdateShopItems. That method turns the pair into one entry of
 * _SecondClassificationIndex and queries ShopDataManager. Search results come back through
 * OnSerchCallBack and use the same category and display paths. Subclasses can change the tab
 * tables and override the virtual hooks.
 */
using System.Collections.Generic;
using Common;
using BELROREN;
using UnityEngine;

public class ShopNormal : LuaBehaviour
{
    public UIButton male;

    public UIButton female;

    public UIButton refresh;

    public UIButton search;

    public UIToggle[] firstClassification;

    public UIScrollView scrollView;

    public UIGrid fineGrid;

    public GameObject shopItemsRoot;

    public GameObject fineShopItemsRoot;

    public UIScrollView secondClassificationScroll;

    public UIScrollViewLoop loopSrollView;

    public UIGrid secondClassificationGrid;

    public UIScrollAdjust scrollAdjust;

    public GameObject secondClassificationPfb;
    public UIPanel panelRect;

    public List<UIToggle> secondClassification = new List<UIToggle>();

    //第一分类每个第二分类的个数  0为通分类
    protected int[] _SecondClassificationNum = new int[] { 5, 4, 3, 0 };

    /// <summary>
    /// Flat category table walked first-tab by first-tab. Each first tab uses as many entries as
    /// its count in _SecondClassificationNum, and a count of 0 uses one entry.
    /// </summary>
    protected ShopClassification[] _SecondClassificationIndex = new ShopClassification[]
    {
        ShopClassification.SC_Hair,
        ShopClassification.SC_Coat,
        ShopClassification.SC_Pant,
        ShopClassification.SC_Suit,
        ShopClassification.SC_Shoes,
        ShopClassification.SC_Package,
        ShopClassification.SC_Function,
        ShopClassification.SC_Gift,
        ShopClassification.SC_SKINCOLOR,
        ShopClassification.SC_Wing,
        ShopClassification.SC_Body,
        ShopClassification.SC_Face,
        ShopClassification.SC_Lovers
    };

    /// <summary>
    /// Label text IDs for the visible second tabs. They are indexed by the running sum of the
    /// counts, where a zero count adds nothing.
    /// </summary>
    protected int[] _SecondClassificationName = new int[] { 104, 105, 106, 107, 108, 115, 113, 114, 8314, 8231, 257, 110 };

    /// <summary>
    /// The -1 start values force the first toggle change to be treated as a new selection.
    /// </summary>
    private int _SelectFrist = -1;

    private int _SelectSecond = -1;

    private List<ShopItem> _SearchList;

    protected GameObject _ShopItem;

    private GameObject _ShopFineItem;

    private List<GameObject> _ShopItemInfos = new List<GameObject>();

    private List<GameObject> _ShopFineItemInfos = new List<GameObject>();

    public ShopWindow m_Shop;

    protected int ShopType;

    public Gender _Gender;

    protected string searchkey = string.Empty;

    protected int moneytype;

    protected int ordertype;

    protected int tagtype;

    protected ShopClassification ssc;

    protected bool _isSelfGender = true;

    void Awake()
    {
        // The shop type is set before OnAwake so subclasses can override it in their own OnAwake.
        ShopType = 1;
        OnAwake();
    }

    protected virtual void OnAwake()
    {
        //创建第二分类的控件
        for (int i = 0; i < 10; ++i)
        {
            // Ten hidden second-level toggles are made up front. A first tab can show at most ten,
            // and every toggle gets the same change handler.
            GameObject item = PrefabManager.Instantiate(secondClassificationPfb, secondClassificationGrid.transform);
            item.name = "item_" + i.ToString("00");
            item.SetActive(false);
            secondClassification.Add(item.GetComponent<UIToggle>());
        }

        foreach (UIToggle t in firstClassification)
        {
            EventDelegate.Add(t.onChange, OnSwitchFistClassification);
        }

        foreach (UIToggle t in secondClassification)
        {
            EventDelegate.Add(t.onChange, OnSwitchSecondClassification);
        }

        EventDelegate.Add(male.onClick, OnMale);
        EventDelegate.Add(female.onClick, OnFemale);
        EventDelegate.Add(refresh.onClick, OnRefresh);
        EventDelegate.Add(search.onClick, OnSearch);
        _ShopItem = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ShopItemInfo") + ".prefab");
        _ShopFineItem = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ShopFineItem") + ".prefab");

    }

    protected virtual void Start()
    {
        // The gender comes from the owning ShopWindow, so m_Shop must be assigned before Start.
        _Gender = m_Shop._Gender;
    }

    /// <summary>
    /// Each entry point picks the first tab before the second. Selecting a first tab resets the
    /// second row to index 0, so setting the second tab first would be undone. For example,
    /// Shop_Suit_Body picks first tab 2 and second tab 1, which UpdateShopItems maps to SC_Body.
    /// </summary>
    public virtual void DoChangePage(TraceWindowType inittype)
    {
        Debugger.Log(inittype.ToString());
        if (inittype == TraceWindowType.Shop_Suit_HairStyle)
        {
            firstClassification[0].value = true;
            secondClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Coat)
        {
            firstClassification[0].value = true;
            secondClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Pants)
        {
            firstClassification[0].value = true;
            secondClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Ones)
        {
            firstClassification[0].value = true;
            secondClassification[3].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Shoes)
        {
            firstClassification[0].value = true;
            secondClassification[4].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Wing)
        {
            firstClassification[2].value = true;
            secondClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Face)
        {
            firstClassification[2].value = true;
            secondClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Body)
        {
            firstClassification[2].value = true;
            secondClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop1)
        {
            firstClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop2)
        {
            firstClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop3)
        {
            firstClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Mount)
        {
            firstClassification[1].value = true;
            secondClassification[1].value = true;
        }
    }

    protected void OnSwitchFistClassification()
    {
        int firstIndex = 0;
        int nameOffset = 0;
        // The first tab count must not exceed the four entries of _SecondClassificationNum.
        foreach (UIToggle firstToggle in firstClassification)
        {
            int secondCount = this._SecondClassificationNum[firstIndex];
            if (firstToggle.value)
            {
                // A toggle change fires for both the tab losing its value and the tab gaining it,
                // so reselecting the current tab stops here without reloading.
                if (this._SelectFrist == firstIndex)
                {
                    break;
                }
                this._SelectFrist = firstIndex;
                this._SelectSecond = 0;
                int secondIndex = 0;
                foreach (var secondToggle in this.secondClassification)
                {
                    // Only the first five, four or three toggles are shown, and toggle 0 is
                    // selected. For first tab 2, nameOffset is 5 + 4 = 9, so the labels come from
                    // name entries 9, 10 and 11. A tab with count 0 shows no second tabs.
                    secondToggle.value = (secondIndex == 0);
                    secondToggle.gameObject.SetActive(secondIndex < secondCount);
                    if (secondIndex < secondCount)
                    {
                        secondToggle.transform.Find("Checkmark/Label_lv").GetComponent<UILabel>().text = Helper.GetLanguage(this._SecondClassificationName[nameOffset + secondIndex]);
                        secondToggle.transform.Find("Background/Label_fen").GetComponent<UILabel>().text = Helper.GetLanguage(this._SecondClassificationName[nameOffset + secondIndex]);
                    }
                    secondIndex++;
                }
                this.secondClassificationScroll.ResetPosition();
                this.secondClassificationGrid.Reposition();
                this.scrollAdjust.Repos();
                if (this._SearchList != null)
                {
                    this._SearchList.Clear();
                }
                this.UpdateShopItems(true);
            }
            // nameOffset is the running offset into _SecondClassificationName and must grow for
            // every first tab, selected or not.
            nameOffset += secondCount;
            firstIndex++;
        }
    }

    protected void OnSwitchSecondClassification()
    {
        int secondIndex = 0;
        foreach (UIToggle secondToggle in this.secondClassification)
        {
            if (secondToggle.value)
            {
                // Reselecting the current second tab does nothing, so items are not reloaded for
                // the toggle that was just switched off.
                if (this._SelectSecond == secondIndex)
                {
                    break;
                }
                this._SelectSecond = secondIndex;
                if (this._SearchList != null)
                {
                    this._SearchList.Clear();
                }
                this.UpdateShopItems(true);
            }
            secondIndex++;
        }
    }

    protected virtual void OnRefreshItem(GameObject go, object data)
    {
        m_Shop.OnRefreshItem(go, data);
    }

    public virtual void OnMale()
    {
    }

    public virtual void OnFemale()
    {
    }

    /// <summary>
    /// The category index is the sum of the earlier tabs' counts, with 0 counted as 1, plus the
    /// second index. For first tab 2 and second tab 1 this gives 5 + 4 + 1 = 10, which is SC_Body.
    /// First tab 3 gives 12 + 0, which is SC_Lovers.
    /// </summary>
    public virtual void UpdateShopItems(bool repos = true)
    {
        if (this._SearchList != null)
        {
            this._SearchList.Clear();
        }
        int classificationIndex = 0;
        for (int i = 0; i < this._SelectFrist; i++)
        {
            int secondCount = this._SecondClassificationNum[i];
            secondCount = ((secondCount == 0) ? 1 : secondCount);
            classificationIndex += secondCount;
        }
        classificationIndex += this._SelectSecond;
        this.ssc = this._SecondClassificationIndex[classificationIndex];
        // Normal browsing drops the search text, but it keeps the money, order and tag filters
        // from the last search.
        this.searchkey = string.Empty;
        List<ShopItem> classifications = ShopDataManager.Instance.GetClassifications(this.ShopType, this.m_Shop._Gender, this.ssc, this._isSelfGender, this.moneytype, this.ordertype, this.tagtype, this.searchkey);
        if (this.ssc != ShopClassification.SC_Fine)
        {
            this.ShowShopItems(classifications, repos);
            return;
        }
        this.ShowFineShopItems(classifications, repos);
    }

    /// <summary>
    /// When repos is false nothing changes, not even the list contents.
    /// </summary>
    private void ShowShopItems(List<ShopItem> list, bool repos)
    {
        if (!repos)
        {
            return;
        }

        shopItemsRoot.SetActive(true);
        fineShopItemsRoot.SetActive(false);
        if (repos)
        {
            // Selection ID 0 is broadcast to clear the marks of existing cells before the list is
            // rebuilt.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect,
                MsgAction.MA_ShopItemSelect, 0);
            scrollView.ResetPosition();
            // The panel is moved by the clip offset and the offset is zeroed, so the clip region
            // starts again at the panel origin.
            panelRect.transform.localPosition = new Vector3(panelRect.transform.localPosition.x,
                panelRect.transform.localPosition.y + panelRect.clipOffset.y, panelRect.transform.localPosition.z);
            panelRect.clipOffset = new Vector2(0f, 0f);
        }

        // Hidden entries are removed from the caller's list itself, so a search list's count
        // afterwards counts only visible items.
        for (int i = list.Count - 1; i >= 0; i--)
        {
            if (!list[i].IsShow)
            {
                list.RemoveAt(i);
            }
        }
        // The loop view creates and recycles cells from the ShopItemInfo prefab and fills each one
        // through OnRefreshItem, which is handled by the shop window.
        loopSrollView.Init(_ShopItem, list.ConvertAll<object>(item => item), OnRefreshItem);
        scrollView.onStoppedMoving = OnFinish;
    }

    private void OnFinish()
    {
        // Normal cells are created by the loop scroll view under its item parent, so the pool is
        // refreshed from there before the effects are rechecked.
        _ShopItemInfos.Clear();
        foreach (ShopItemInfo info in loopSrollView.itemParent.GetComponentsInChildren<ShopItemInfo>())
        {
            _ShopItemInfos.Add(info.gameObject);
        }
        foreach (GameObject item in _ShopItemInfos)
        {
            // Effects are shown only on active cells inside the panel's clip area whose item has
            // quality 3 or higher and is a suit or pet. All other active cells are hidden;
            // inactive cells are skipped.
            if (item.activeSelf)
            {
                var effect = item.GetComponent<EffectTarget>();
                if (!panelRect.IsVisible(item.transform.position))
                {
                    effect.HideEffect();
                    continue;
                }

                var itemData = item.GetComponent<ShopItemInfo>()._ItemData;
                if (itemData != null && itemData.Quality >= 3)
                {
                    if (itemData.Type == (int)Item_Type.SURIT ||
                        itemData.Type == (int)Item_Type.PET)
                    {
                        effect.ShowEffect(0f);
                    }
                    else
                    {
                        effect.HideEffect();
                    }
                }
                else
                {
                    effect.HideEffect();
                }
            }
        }
    }

    private void ShowFineShopItems(List<ShopItem> list, bool repos)
    {
        shopItemsRoot.SetActive(false);
        fineShopItemsRoot.SetActive(true);
        // The pool only grows. Entries past the list's end, and entries whose item is not shown,
        // are deactivated rather than destroyed.
        CreateShopItemInfos(list.Count, fineGrid.transform, true);
        int index = 0;
        foreach (GameObject cell in _ShopFineItemInfos)
        {
            if (index < list.Count)
            {
                if (list[index].IsShow)
                {
                    cell.SetActive(true);
                    // Each fine cell is handed the shop window's select callback and fly panel, so
                    // buying and selecting go through the same window.
                    cell.GetComponent<ShopFineItem>().SetData(list[index], m_Shop.OnSelectItem, m_Shop._FlyPanel);
                }
                else
                {
                    cell.SetActive(false);
                }
            }
            else
            {
                cell.SetActive(false);
            }
            index++;
        }
        // With repos false, the cells are still filled but the grid keeps its old layout.
        if (repos)
        {
            fineGrid.Reposition();
        }
    }

    /// <summary>
    /// Grows the chosen pool to the next multiple of ten above num. For example, num 23 gives 30
    /// cells and num 30 gives 40. A normal pool asked for fewer than 200 is sized from 300, which
    /// gives 310 cells. Within this class it is called only for the fine pool.
    /// </summary>
    private void CreateShopItemInfos(int num, Transform parent, bool fine = false)
    {
        List<GameObject> list = (!fine) ? _ShopItemInfos : _ShopFineItemInfos;
        GameObject go = (!fine) ? _ShopItem : _ShopFineItem;
        if (!fine)
        {
            if (num < 200)
            {
                num = 300;
            }
        }
        if (list.Count < num)
        {
            for (int i = list.Count, count = (num/10 + 1)*10; i < count; i++)
            {
                GameObject gameObject = PrefabManager.Instantiate(go, parent);
                gameObject.name = string.Format("item_{0}", i.ToString("00"));
                gameObject.SetActive(false);
                list.Add(gameObject);
            }
        }
    }

    public virtual void OnRefresh()
    {
    }

    private void OnSearch()
    {
        // The search window gets the current filters and key, so it can open with them prefilled.
        BELROREN.UIManager.OpenWindow("ShopSearchWindow", new MethodCallback3(OnSerchCallBack), moneytype, ordertype, tagtype, searchkey);
    }

    /// <summary>
    /// The callback array is read as key, money type, order type, tag type; a different type in any
    /// slot makes the cast throw.
    /// </summary>
    private void OnSerchCallBack(object[] obj)
    {
        if (_SearchList != null)
        {
            _SearchList.Clear();
        }
        searchkey = (string) obj[0];
        moneytype = (int) obj[1];
        ordertype = (int) obj[2];
        tagtype = (int) obj[3];
        // The search runs within the current category ssc, so results never mix categories.
        _SearchList = ShopDataManager.Instance.GetClassifications(ShopType, m_Shop._Gender, ssc, _isSelfGender, moneytype,
            ordertype, tagtype, searchkey);
        if (ssc != ShopClassification.SC_Fine)
        {
            ShowShopItems(_SearchList, true);
        }
        else
        {
            ShowFineShopItems(_SearchList, true);
        }

        // ShowShopItems has already removed hidden entries, so the empty-result tip also appears
        // when every match is hidden.
        if (_SearchList.Count == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(270), 0.5f);
        }
    }
}
