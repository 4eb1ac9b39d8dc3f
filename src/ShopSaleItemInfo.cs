/*
 * Shows one discounted shop entry in a list, with its name, price, discount, countdown, stock and
 * buy/gift buttons, built from a ZhekouShopItem and the matching Item record. SetData fills every
 * widget and then calls OnRefreshSelect, OnRefresh and Update in that order, so the first frame
 * already shows the right selection, stock and button state. Update then re-checks the sale window
 * against server time every frame and overrides the button states. Awake subscribes to a local
 * selection message and to the discount-info packet; each packet re-runs SetData from
 * ShopDataManager, and OnDestroy removes both subscriptions.
 */
using UnityEngine;
using System;
using System.IO;
using BELROREN;
using Common;

/// <summary>
/// One list cell per shop entry; the sale type (QIANGGOU, XIANGOU, TUANGOU) decides which counters,
/// labels and buttons are shown and which count limits a purchase.
/// </summary>
public class ShopSaleItemInfo : LuaBehaviour
{
    public UILabel itemName;
    public UILabel oldCostLabel;
    public UILabel realCostLabel;
    public UISprite qualitySpr;
    public EffectTarget effect;
    public UITexture preview;

    public UILabel hotNewLab;
    public UISprite hotNewSpr;

    public GameObject goldIcon1;
    public GameObject goldIcon2;
    public GameObject diamondIcon1;
    public GameObject diamondIcon2;
    public GameObject select;

    public GameObject MeiliGo;
    public UILabel MeiliLab;

    public GameObject panelOpen;
    public GameObject NotOpen;
    public GameObject AlreadyBuy;
    public GameObject SoldOut;
    public UILabel CountDownLabel;

    /// <summary>
    /// Widgets used only by the QIANGGOU layout, which shows a shared remaining stock instead of a
    /// per-player count.
    /// </summary>
    public GameObject qianggouLeft;
    public GameObject OldCost;
    public GameObject RealCost;
    public GameObject LeftCount;
    public UILabel LeftText;
    public UILabel LeftLabel;
    public UILabel qianggouLeftLab;

    public UIButton BtnBuy;
    public UIButton BtnGift;

    public UILabel LabelBtnBuy;
    public UILabel Limit;

    public SoundEffect soundEffect;

    public GameObject Discount;
    public UILabel DiscountLabel;

    /// <summary>
    /// Current shop entry; every method except Awake reads it, so SetData must run before Update or
    /// any handler fires.
    /// </summary>
    private ZhekouShopItem _ShopData;
    /// <summary>
    /// Item record looked up from _ShopData.itemcode in SetData; kept in step with _ShopData by
    /// each SetData call.
    /// </summary>
    private Item _ItemData;
    /// <summary>
    /// Selection callback from the owning list; OnClick calls it without a null check, and
    /// OnZhekouItemsRes passes it back into SetData unchanged.
    /// </summary>
    private MethodCallback2 _OnSelect;

    public Item ItemData { get { return _ItemData; } }

    void Awake()
    {
        // Button handlers are added here but not removed in OnDestroy; they go with the buttons
        // themselves.
        EventDelegate.Add(BtnBuy.onClick, onBuyClicked);
        EventDelegate.Add(BtnGift.onClick, onGiftClicked);

        // A selection in any cell broadcasts MA_ShopItemSelect, so every cell re-runs
        // OnRefreshSelect and updates its own highlight.
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, OnRefreshSelect);
        // Every cell registers for the same packet, so one discount-info packet refreshes all
        // cells.
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_INFO, OnZhekouItemsRes);
    }

    /// <summary>
    /// data must be a ZhekouShopItem, or the cast throws; calling this again on the same cell fully
    /// rebuilds it.
    /// </summary>
    public void SetData(object data, MethodCallback2 selectItem)
    {
        ZhekouShopItem item = (ZhekouShopItem)data;
        _ShopData = item;
        _OnSelect = selectItem;

        _ItemData = ItemDataManager.Instance.GetItem(item.itemcode);

        // A set xiajia flag appends language text 8227 to the item name.
        if (_ShopData.xiajia)
        {
            itemName.text = _ItemData.Name + Helper.GetLanguage(8227);
        }
        else
        {
            itemName.text = _ItemData.Name;
        }

        // The charm badge is hidden when Charm is 0, but its label is still written.
        MeiliGo.SetActive(_ItemData.Charm != 0);
        MeiliLab.text = _ItemData.Charm.ToString();

        if (_ItemData.Type == (int)EquipmentType.Clothes)
        {
            soundEffect.soundID = 2023;
        }
        else
        {
            soundEffect.soundID = 2022;
        }

        // The badge appears only for Profession sub-type items with Value above 1: Value 2 uses a
        // fixed text, and 3 or more formats the value into text 8417.
        if (_ItemData.SubType == (int)ItemSubClass.Profession && _ItemData.Value > 1)
        {
            hotNewSpr.gameObject.SetActive(true);
            hotNewSpr.spriteName = "pic_biaoqian_texiao";
            if (_ItemData.Value == 2)
            {
                hotNewLab.text = Helper.GetLanguage(8416);
            }
            else
            {
                hotNewLab.text = string.Format(Helper.GetLanguage(8417), _ItemData.Value);
            }
        }
        else
        {
            hotNewSpr.gameObject.SetActive(false);
        }

        effect.HideEffect();

        Texture previewtex = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _ItemData.Avatar) + ".png");
        preview.mainTexture = previewtex;

        // The alpha component is added only once, so repeated SetData calls on a reused cell keep
        // a single UITextureAlpha.
        UITextureAlpha ta = preview.gameObject.GetComponent<UITextureAlpha>();
        if (ta == null)
        {
            ta = preview.gameObject.AddComponent<UITextureAlpha>();
        }

        ta.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _ItemData.Avatar + ".png")));

        // BagType 1 always formats itemcnt with text 8221; for other bag types, an itemcnt of -1
        // selects the fixed text 123 instead of a count.
        if (_ItemData.BagType == 1)
        {
            Limit.text = string.Format(Helper.GetLanguage(8221), _ShopData.itemcnt);
        }
        else
        {
            if (_ShopData.itemcnt != -1)
            {
                Limit.text = string.Format(Helper.GetLanguage(171), _ShopData.itemcnt);
            }
            else
            {
                Limit.text = Helper.GetLanguage(123);
            }
        }

        // QIANGGOU hides the original price and lifts the real price to y 40 to fill the gap, and
        // every other type puts it back at y 10, so this branch must set both cases.
        if (_ShopData.type == ZHEKOU_SHOPTYPE.ZHEKOU_QIANGGOU)
        {
            qianggouLeft.SetActive(true);
            LeftCount.SetActive(false);
            BtnGift.gameObject.SetActive(true);
            OldCost.SetActive(false);
            RealCost.transform.localPosition = new Vector3(0, 40f, 0);


            // The discount in tenths is rounded to the nearest whole number: moneycost 30 and
            // orgcost 100 give 3.0 + 0.5, so 3; moneycost 95 gives 9.5 + 0.5, so 10, and the tag
            // is hidden.
            int num = (int)((float)(_ShopData.moneycost * 10)/ _ShopData.orgcost + 0.5);

            if (num >= 10)
            {
                Discount.SetActive(false);
            }
            else if (num >= 1)
            {
                Discount.SetActive(true);
                DiscountLabel.text = string.Format(Helper.GetLanguage(8085), num);
            }
            else
            {
                Discount.SetActive(true);
                DiscountLabel.text = Helper.GetLanguage(4318);
            }
        }
        else
        {
            qianggouLeft.SetActive(false);
            LeftCount.SetActive(true);
            BtnGift.gameObject.SetActive(false);
            OldCost.SetActive(true);
            RealCost.transform.localPosition = new Vector3(0, 10f, 0);
            Discount.SetActive(false);
        }

        if (_ShopData.type == ZHEKOU_SHOPTYPE.ZHEKOU_TUANGOU)
        {
            LeftText.text = Helper.GetLanguage(8224);
            LabelBtnBuy.text = Helper.GetLanguage(8228);

            // A TUANGOU entry already bought by this player (mycnt above 0) shows the bought
            // marker and locks both buttons.
            if (_ShopData.mycnt > 0)
            {
                AlreadyBuy.SetActive(true);
                BtnBuy.SetState(UIButtonColor.State.Disabled, true);
                BtnBuy.enabled = false;
                BtnGift.SetState(UIButtonColor.State.Disabled, true);
                BtnGift.enabled = false;
            }
            else
            {
                AlreadyBuy.SetActive(false);
                BtnBuy.enabled = true;
                BtnGift.enabled = true;
            }
        }
        else
        {
            LeftText.text = Helper.GetLanguage(8073);
            LabelBtnBuy.text = Helper.GetLanguage(3);
        }

        // GCASH shows the gold icons and MCASH the diamond icons; any other money type shows
        // neither.
        goldIcon1.SetActive(_ShopData.moneytype == BELROREN.MONEYTYPE.GCASH);
        goldIcon2.SetActive(_ShopData.moneytype == BELROREN.MONEYTYPE.GCASH);
        diamondIcon1.SetActive(_ShopData.moneytype == BELROREN.MONEYTYPE.MCASH);
        diamondIcon2.SetActive(_ShopData.moneytype == BELROREN.MONEYTYPE.MCASH);

        oldCostLabel.text = _ShopData.orgcost.ToString();
        realCostLabel.text = _ShopData.moneycost.ToString();

        // The highlight is cleared first and then set again by OnRefreshSelect, so a reused cell
        // does not keep a stale highlight.
        select.SetActive(false);

        Helper.SetShopItemQuality(qualitySpr, _ItemData.Quality);

        OnRefreshSelect(null);

        OnRefresh();

        // Called directly so the countdown and button locks are correct before Unity's first frame
        // tick.
        Update();
    }

    /// <summary>
    /// Runs every frame and decides the buttons by sale phase: before startsec it shows the time to
    /// opening, between startsec and endsec the time to closing plus the per-type limit checks, and
    /// after endsec 00:00:00 with both buttons locked.
    /// </summary>
    void Update()
    {
        if (Client.Instance.ServerTime < _ShopData.startsec)
        {
            CountDownLabel.gameObject.SetActive(true);
            panelOpen.SetActive(false);
            NotOpen.SetActive(true);
            // Seconds are split into hours, minutes and seconds with no day field: 3725 gives 1 h,
            // then 125 gives 2 min and 5 s, shown as 01:02:05; 90000 shows 25 hours.
            uint lefttime = (uint)_ShopData.startsec - Client.Instance.ServerTime;
            uint lefthour = lefttime / (60 * 60);
            lefttime %= (60 * 60);
            uint leftminutes = lefttime / 60;
            uint leftsecond = lefttime % 60;

            CountDownLabel.text = string.Format(Helper.GetLanguage(8072), lefthour.ToString("00"), leftminutes.ToString("00"), leftsecond.ToString("00"));

            BtnBuy.SetState(UIButtonColor.State.Disabled, true);
            BtnBuy.enabled = false;
            BtnGift.SetState(UIButtonColor.State.Disabled, true);
            BtnGift.enabled = false;
        }
        else if (Client.Instance.ServerTime < _ShopData.endsec)
        {
            CountDownLabel.gameObject.SetActive(true);
            panelOpen.SetActive(true);
            NotOpen.SetActive(false);
            uint lefttime = (uint)_ShopData.endsec - Client.Instance.ServerTime;
            uint lefthour = lefttime / (60 * 60);
            lefttime %= (60 * 60);
            uint leftminutes = lefttime / 60;
            uint leftsecond = lefttime % 60;

            CountDownLabel.text = string.Format(Helper.GetLanguage(8075), lefthour.ToString("00"), leftminutes.ToString("00"), leftsecond.ToString("00"));

            // These checks repeat OnRefresh's button logic every frame, so they take priority over
            // what SetData and OnRefresh set; the SoldOut marker itself is only set by OnRefresh.
            if (_ShopData.type == ZHEKOU_SHOPTYPE.ZHEKOU_QIANGGOU)
            {
                // QIANGGOU limits on the shared count nowcnt, not on this player's purchases.
                if (_ShopData.nowcnt >= _ShopData.limitcnt)
                {
                    BtnBuy.SetState(UIButtonColor.State.Disabled, true);
                    BtnBuy.enabled = false;
                    BtnGift.SetState(UIButtonColor.State.Disabled, true);
                    BtnGift.enabled = false;
                }
                else
                {
                    BtnBuy.enabled = true;
                    BtnGift.enabled = true;
                }

            }
            else if (_ShopData.type == ZHEKOU_SHOPTYPE.ZHEKOU_XIANGOU)
            {

                // XIANGOU limits on this player's own count mycnt; the label shows how many are
                // left, e.g. limitcnt 5 and mycnt 2 show 3.
                LeftLabel.text = (_ShopData.limitcnt - _ShopData.mycnt).ToString();
                if (_ShopData.mycnt >= _ShopData.limitcnt)
                {
                    BtnBuy.SetState(UIButtonColor.State.Disabled, true);
                    BtnBuy.enabled = false;
                    BtnGift.SetState(UIButtonColor.State.Disabled, true);
                    BtnGift.enabled = false;
                }
                else
                {
                    BtnBuy.enabled = true;
                    BtnGift.enabled = true;
                }
            }
            else if (_ShopData.type == ZHEKOU_SHOPTYPE.ZHEKOU_TUANGOU)
            {
                if (_ShopData.mycnt > 0)
                {
                    AlreadyBuy.SetActive(true);
                    BtnBuy.SetState(UIButtonColor.State.Disabled, true);
                    BtnBuy.enabled = false;
                    BtnGift.SetState(UIButtonColor.State.Disabled, true);
                    BtnGift.enabled = false;
                }
                else
                {
                    AlreadyBuy.SetActive(false);
                    BtnBuy.enabled = true;
                    BtnGift.enabled = true;
                }
            }
        }
        else
        {
            CountDownLabel.gameObject.SetActive(true);
            CountDownLabel.text = string.Format(Helper.GetLanguage(8075), "00", "00", "00");
            BtnBuy.SetState(UIButtonColor.State.Disabled, true);
            BtnBuy.enabled = false;
            BtnGift.SetState(UIButtonColor.State.Disabled, true);
            BtnGift.enabled = false;
        }
    }

    /// <summary>
    /// Called only from SetData, so stock labels and SoldOut change only when new data arrives, not
    /// every frame.
    /// </summary>
    void OnRefresh()
    {
        if (_ShopData.type == ZHEKOU_SHOPTYPE.ZHEKOU_QIANGGOU)
        {
            qianggouLeftLab.text = (_ShopData.limitcnt - _ShopData.nowcnt).ToString();
            if (_ShopData.nowcnt >= _ShopData.limitcnt)
            {
                SoldOut.SetActive(true);
                BtnBuy.SetState(UIButtonColor.State.Disabled, true);
                BtnBuy.enabled = false;
                BtnGift.SetState(UIButtonColor.State.Disabled, true);
                BtnGift.enabled = false;
            }
            else
            {
                SoldOut.SetActive(false);
                BtnBuy.enabled = true;
                BtnGift.enabled = true;
            }
        }
        else if (_ShopData.type == ZHEKOU_SHOPTYPE.ZHEKOU_XIANGOU)
        {
            LeftLabel.text = (_ShopData.limitcnt - _ShopData.mycnt).ToString();
            if (_ShopData.mycnt >= _ShopData.limitcnt)
            {
                SoldOut.SetActive(true);
                BtnBuy.SetState(UIButtonColor.State.Disabled, true);
                BtnBuy.enabled = false;
                BtnGift.SetState(UIButtonColor.State.Disabled, true);
                BtnGift.enabled = false;
            }
            else
            {
                SoldOut.SetActive(false);
                BtnBuy.enabled = true;
                BtnGift.enabled = true;
            }
        }
        else if (_ShopData.type == ZHEKOU_SHOPTYPE.ZHEKOU_TUANGOU)
        {
            // TUANGOU shows group progress as now/limit in white (for example 3/10) and turns
            // green with text 8084 once nowcnt reaches limitcnt; it never locks the buttons here.
            if (_ShopData.nowcnt >= _ShopData.limitcnt)
            {
                LeftLabel.text = Helper.GetLanguage(8084);
                LeftLabel.color = new Color(0.2f, 1f, 0f);
            }
            else
            {
                LeftLabel.text = string.Format("{0}/{1}", _ShopData.nowcnt, _ShopData.limitcnt);
                LeftLabel.color = Color.white;
            }
        }
    }

    /// <summary>
    /// Wearable types (clothes, pet, fashion, jump, Shouhuling) skip the tip window; every type
    /// still calls the list callback and broadcasts the item ID to all cells.
    /// </summary>
    void OnClick()
    {
        if (!(_ItemData.Type == (int)EquipmentType.Clothes || _ItemData.Type == (int)EquipmentType.Pet
        || _ItemData.Type == (int)EquipmentType.Fashion || _ItemData.Type == (int)EquipmentType.Jump
        || _ItemData.Type == (int)EquipmentType.Shouhuling))
        {
            OnShowTips();
        }
        _OnSelect(_ItemData);

        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, _ItemData.ID);
    }

    /// <summary>
    /// Virtual so a subclass can open a different tip window for non-wearable items.
    /// </summary>
    protected virtual void OnShowTips()
    {
        BELROREN.UIManager.OpenWindow(UINames.ItemTip.ToString(), false, _ItemData, null);
    }

    /// <summary>
    /// The Disabled check is needed because a locked button can still raise onClick; the gender
    /// check then blocks items for the other gender unless they are marked Both.
    /// </summary>
    void onBuyClicked()
    {
        if (BtnBuy.state == UIButtonColor.State.Disabled)
            return;

        if (ItemDataManager.CheckGender(_ItemData.ID) != Gender.Both && ItemDataManager.CheckGender(_ItemData.ID) != RoleManager.Instance.SelfData.Gender)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(177));
            return;
        }
        BagData curItem = BagDataManager.Instance.GetBagItem(_ShopData.itemcode);
        // For BagType 2 items already in the bag, the purchase stops with message 176 when the
        // stored Number is at least 157680000 above the server time.
        if (curItem.ID != 0 && _ItemData.BagType == 2 && curItem.Number - Client.Instance.ServerTime >= 157680000)
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(176), _ItemData.Name));
        }
        else
        {
            // The limit checks run again inside the confirmation callback, because the counts may
            // change while the box is open; TUANGOU is sent without a check.
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4317), new OnBoolChange((bool a) =>
            {
                if (!a)
                    return;

                switch (_ShopData.type)
                {
                    case BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_QIANGGOU:
                        if (_ShopData.nowcnt < _ShopData.limitcnt)
                        {
                            SendZhekouBuyReq(_ShopData.id, 0);
                        }
                        break;
                    case BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_XIANGOU:
                        if (_ShopData.mycnt < _ShopData.limitcnt)
                        {
                            SendZhekouBuyReq(_ShopData.id, 0);
                        }
                        break;
                    case BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_TUANGOU:
                        SendZhekouBuyReq(_ShopData.id, 0);
                        break;
                }
            }));
        }
    }

    /// <summary>
    /// usersn becomes the packet's targetsn; buying for oneself passes 0, as onBuyClicked does,
    /// while gifting goes through the GiftGiving window.
    /// </summary>
    void SendZhekouBuyReq(int id, int usersn)
    {
        BELROREN.CS_PacketShopZhekouBuyReq cs = new BELROREN.CS_PacketShopZhekouBuyReq();
        cs.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
        cs.id2 = BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_BUY;
        cs.id = id;
        cs.targetsn = usersn;
        Client.Instance._tcpClient.Channel.Send(cs);
    }

    /// <summary>
    /// Only opens the gift window with mode 1 and the shop entry id; the purchase itself is not
    /// sent from here.
    /// </summary>
    void onGiftClicked()
    {
        if (BtnGift.state == UIButtonColor.State.Disabled)
            return;

        BELROREN.UIManager.OpenWindow("GiftGiving", 1, _ShopData.id);
    }

    /// <summary>
    /// Broadcasts the general shop message MA_Shop so that listeners to that message can refresh.
    /// </summary>
    void TweenFinish()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop);
    }

    /// <summary>
    /// Highlights this cell when the preview figure in RoleManager.Extra is wearing this item; with
    /// no Extra, the highlight is left as it is, and it is never changed for item types other than
    /// clothes, pets and jump items.
    /// </summary>
    protected virtual void OnRefreshSelect(object[] obj)
    {
        if (null != RoleManager.Instance.Extra)
        {
            Gender gender = RoleManager.Instance.Extra.Data.Gender;
            // isSelf is true when the preview figure has the player's gender; only then are the
            // player's own items compared.
            bool isSelf = gender == RoleManager.Instance.SelfData.Gender;

            if (_ItemData.Type == (int)EquipmentType.Clothes)
            {
                // Clothes are highlighted only when the preview wears this item in its slot and
                // the player's current item there (or the default item for the preview's gender)
                // is a different one, so an item that is already worn shows no highlight.
                int curId = isSelf ? RoleManager.Instance.SelfData.Avatar[_ItemData.Site] : RoleManager.Instance.GetDefaultItems(gender)[_ItemData.Site];
                bool show = RoleManager.Instance.Extra.Data.Avatar[_ItemData.Site] == _ItemData.ID && curId != _ItemData.ID;
                select.SetActive(show);
            }
            else if (_ItemData.Type == (int)EquipmentType.Pet)
            {
                // When the genders differ, curId is 0, so pets and mounts are never highlighted.
                int curId = isSelf ? RoleManager.Instance.Extra.PetID : 0;
                bool show = curId == _ItemData.ID;
                select.SetActive(show);
            }
            else if (_ItemData.Type == (int)EquipmentType.Jump)
            {
                if (_ItemData.SubType == (int)EquipmentSubType.Horse)
                {
                    int curId = isSelf ? RoleManager.Instance.Extra.MountID : 0;
                    bool show = curId == _ItemData.ID;
                    select.SetActive(show);
                }
                else if (_ItemData.SubType == (int)EquipmentSubType.Baozuo)
                {
                    int curId = isSelf ? RoleManager.Instance.Extra.BaozuoID : 0;
                    bool show = curId == _ItemData.ID;
                    select.SetActive(show);
                }
            }
        }
    }

    /// <summary>
    /// Must match Awake's registrations exactly, or a destroyed cell would still receive the
    /// message and the packet.
    /// </summary>
    void OnDestroy()
    {
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, OnRefreshSelect);
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_INFO, OnZhekouItemsRes);
    }

    /// <summary>
    /// The stream is not read; the entry is re-read from ShopDataManager by id, and the cell
    /// rebuilds only if that id is still present there.
    /// </summary>
    void OnZhekouItemsRes(MemoryStream ms)
    {
        ZhekouShopItem data = ShopDataManager.Instance.GetZhekouItem(_ShopData.id);
        if (data != null)
        {
            SetData(data, _OnSelect);
        }
    }
}
