/*
 * Shows one cart row for an item that has several purchase options (ShopItems) with different
 * costs and durations. SetData shows option 0 and adds its cost to the shared GermCutoffCost or
 * GoldCutoffCost total by currency. AskForGift reads those totals. The two buttons step through
 * the options, swap the old option's cost in the totals for the new one's, and report through the
 * button callback. Delete takes the cost back out and hides the row.
 */
using System;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

//////////////////////////////////////////////////////////////////////////
//Desc: Item for cart
//////////////////////////////////////////////////////////////////////////

public class CartItem : LuaBehaviour
{
    public UITexture icon;
    public UILabel name;
    public UILabel price;
    public UILabel cuttofPrice;
    public UILabel number;
    public UILabel timerLab;
    public UILabel cutOffGradeLab;
    public GameObject diamondIcon;
    public GameObject goldIcon;
    public UIButton button1;
    public UIButton button2;
    public UILabel leftTimeLab;
    public UIButton deleteBtn;
    public UIButton addBtn;
    public UIButton reduce;
    public GameObject timeRoot;
    public GameObject numRoot;
    int _ItemId;
    /// <summary>
    /// Index into _ShopList of the shown option, clamped to 0..Count-1 by the button handlers.
    /// </summary>
    int _SelectIndex;
    List<ShopItem> _ShopList;
    ShopItem _CurData;
    /// <summary>
    /// Purchase count from SelectShopItemNums, at least 1 after SetData.
    /// </summary>
    UInt32 _Num;
    /// <summary>
    /// Factor applied to every cost before flooring; at 1 the cut-off price equals the list price.
    /// </summary>
    float cutOffGrade = 1;
    MethodCallback3 _OnButton;
    MethodCallback3 _OnNumChange;
    MethodCallback2 _OnDelete;
    Item itemdata;
    bool IsInDiscount;

    GameObject MeiliGo;
    UILabel MeiliLab;
    UISprite qualitySpr;
    private void Awake()
    {

    }

    /// <summary>
    /// Shows the first option of the item's sales with the count chosen in the shop (one if none) and adds it to
    /// the running totals, as DeleteCallBack takes it out again.
    /// </summary>
    public void SetData(int id, List<ShopItem> shopList, MethodCallback3 onButton, MethodCallback3 onNumChange, MethodCallback2 onDelete)
    {
        _ItemId = id;
        _ShopList = shopList;
        _OnButton = onButton;
        _OnNumChange = onNumChange;
        _OnDelete = onDelete;
        itemdata = ItemDataManager.Instance.GetItem(id);
        _SelectIndex = 0;
        // _ShopList needs at least one option, since index 0 is read unchecked.
        _CurData = _ShopList[_SelectIndex];
        if (!ShopDataManager.Instance.SelectShopItemNums.TryGetValue(_CurData.ShopID, out _Num) || _Num == 0)
            _Num = 1;

        name.text = itemdata.Name;
        price.text = _CurData.Cost.ToString();
        cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * cutOffGrade).ToString();
        timerLab.text = GetShowText(_CurData);
        number.text = _Num.ToString();
        diamondIcon.SetActive(_CurData.CostType == CostType.Diamond);
        goldIcon.SetActive(_CurData.CostType != CostType.Diamond);

        // BagType 2 items add one unit's cost whatever the count; others add cost times count, so
        // cost 50 and count 3 adds 150. DeleteCallBack subtracts by the same rule, which keeps the
        // totals balanced.
        int cost = itemdata.BagType == 2 ? Mathf.FloorToInt(_CurData.Cost * cutOffGrade) : Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num);
        if (_CurData.CostType == CostType.Diamond)
        {
            ShopDataManager.Instance.GermCutoffCost += cost;
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost += cost;
        }
    }

    /// <summary>
    /// number is an expiry compared with ServerTime. -1 or more than 157680000 seconds ahead gives
    /// text 6000, and a time already passed gives empty. Otherwise it gives whole days left with a
    /// minimum of one, so 90000 s ahead and 3600 s ahead both show 1.
    /// </summary>
    string getLeftTimeStr(int number)
    {
        string val = string.Empty;
        if (number == -1)
        {
            val = Helper.GetLanguage(6000);
        }
        else if (number <= Singleton<Client>.Instance.ServerTime)
        {
            val = string.Empty;
        }
        else if (number - Singleton<Client>.Instance.ServerTime >= 157680000)
        {
            val = Helper.GetLanguage(6000);
        }
        else
        {
            uint tg = (uint)((number - Singleton<Client>.Instance.ServerTime) / 60 / 60 / 24);
            if (tg == 0) tg = 1;
            val = string.Format(Helper.GetLanguage(6001), tg);
        }
        return val;
    }

    void OnButton1()
    {
        // Stepping below 0 restores the index and leaves the totals and labels unchanged.
        _SelectIndex--;

        if (_SelectIndex < 0)
        {
            _SelectIndex = 0;
            return;
        }
        // One unit of the old option's cost is removed and one unit of the new option's cost
        // added, both in the total picked by the old option's currency.
        if (_CurData.CostType == CostType.Diamond)
        {
            ShopDataManager.Instance.GermCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
        }
        if (_CurData.CostType == CostType.Diamond)
        {
            ShopDataManager.Instance.GermCutoffCost += Mathf.FloorToInt(_ShopList[_SelectIndex].Cost * cutOffGrade);
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost += Mathf.FloorToInt(_ShopList[_SelectIndex].Cost * cutOffGrade);
        }

        // Limited options (Times not -1) show a fifth of the charm, floored, so charm 12 shows 2.
        if (_ShopList[_SelectIndex].Times != -1)
        {
            MeiliLab.text = Mathf.FloorToInt(itemdata.Charm * 0.2f).ToString();
        }
        else
        {
            MeiliLab.text = itemdata.Charm.ToString();
        }

        timerLab.text = GetShowText(_ShopList[_SelectIndex]);
        if (_OnButton != null)
        {
            // The callback receives the option being left, because _CurData moves to the new
            // option only after it.
            _OnButton(_CurData, _SelectIndex, GetShowText(_ShopList[_SelectIndex]));
        }
        _CurData = _ShopList[_SelectIndex];
        cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * cutOffGrade).ToString();
    }

    void OnButton2()
    {
        _SelectIndex++;

        // Past the last option the index is clamped back and nothing else changes.
        if (_SelectIndex >= _ShopList.Count)
        {
            _SelectIndex = _ShopList.Count - 1;
            return;
        }

        if (_CurData.CostType == CostType.Diamond)
        {
            ShopDataManager.Instance.GermCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
        }

        if (_CurData.CostType == CostType.Diamond)
        {
            ShopDataManager.Instance.GermCutoffCost += Mathf.FloorToInt(_ShopList[_SelectIndex].Cost * cutOffGrade);
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost += Mathf.FloorToInt(_ShopList[_SelectIndex].Cost * cutOffGrade);
        }

        if (_ShopList[_SelectIndex].Times != -1)
        {
            MeiliLab.text = Mathf.FloorToInt(itemdata.Charm * 0.2f).ToString();
        }
        else
        {
            MeiliLab.text = itemdata.Charm.ToString();
        }

        timerLab.text = GetShowText(_ShopList[_SelectIndex]);
        if (_OnButton != null)
        {
            _OnButton(_CurData, _SelectIndex, GetShowText(_ShopList[_SelectIndex]));
        }
        _CurData = _ShopList[_SelectIndex];
        cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * cutOffGrade).ToString();
    }

    void OnDelete()
    {
        DeleteCallBack(true);
    }

    void DeleteCallBack(bool b)
    {
        // false means the deletion was declined and nothing is touched.
        if (!b) return;
        // Dropping the stored count makes a later SetData for this shop ID start at 1.
        ShopDataManager.Instance.SelectShopItemNums.Remove(_CurData.ShopID);
        if (itemdata.BagType == 2)
        {
            if (_CurData.CostType == CostType.Diamond)
            {
                ShopDataManager.Instance.GermCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
            }
            else
            {
                ShopDataManager.Instance.GoldCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
            }
        }
        else
        {
            if (_CurData.CostType == CostType.Diamond)
            {
                ShopDataManager.Instance.GermCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num);
            }
            else
            {
                ShopDataManager.Instance.GoldCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num);
            }
        }

        // The row is hidden, not destroyed, and _OnDelete is told which option was removed.
        gameObject.SetActive(false);
        if (_OnDelete != null)
        {
            _OnDelete(_CurData);
        }
    }

    /// <summary>
    /// BagType 1 items use text 170 with Times. Other items with Times not -1 use text 171, and
    /// Times -1 uses text 123.
    /// </summary>
    string GetShowText(ShopItem si)
    {
        Item it = ItemDataManager.Instance.GetItem(si.ID);
        if (it.BagType == 1)
        {
            return string.Format(Helper.GetLanguage(170), si.Times);
        }
        else if (si.Times != -1)
        {
            return string.Format(Helper.GetLanguage(171), si.Times);
        }
        else
        {
            return Helper.GetLanguage(123);
        }
    }
}
