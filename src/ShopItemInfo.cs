/*
 * Drives one shop cell: it shows a ShopItem with its item record, lets the player select it or add
 * it to the cart, and marks whether the previewed character is wearing it. Awake wires the buy
 * button and registers OnRefreshSelect for the shop-item-select message, and OnDestroy unregisters
 * it. SetData must run before any click, because OnClick, OnBuy and OnRefreshSelect all read
 * _ShopData, _ItemData and _OnSelect. Selecting a cell dispatches the item ID through
 * ClientMsgDispatcher, so every registered cell rechecks its own selection mark. Buying flies a
 * clone of the cell toward _FlyPanel and records the count per shop ID in ShopDataManager.
 */
using System;
using System.Linq;
using Common;
using UnityEngine;

public class ShopItemInfo : LuaBehaviour
{
    public UILabel itemName;
    public UILabel goldCost;
    public UILabel diamondCost;

    public UILabel hotNewLab;
    public UISprite hotNewSpr;

    public UISprite qualitySpr;
    public UIButton buy;
    public EffectTarget effect;
    public UITexture preview;
    public GameObject goldIcon;
    public GameObject diamondIcon;
    public GameObject select;
    public UILabel labObtain;

    public GameObject babystar;
    public UILabel babystarlabel;

    protected ShopItem _ShopData;
    public Item _ItemData;
    private GameObject _Temp;

    private GameObject _FlyPanel;

    private MethodCallback2 _OnSelect;

    protected GameObject MeiliGo;
    protected UILabel MeiliLab;

    private SoundEffect soundEffect;

    void Awake()
    {
        if (buy)
        {
            EventDelegate.Add(buy.onClick, onBuyClicked);
        }
        MeiliGo = Helper.GetGo(gameObject, "meiliSpr");
        MeiliLab = Helper.GetElement<UILabel>(MeiliGo, "Label");
        soundEffect = gameObject.GetComponent<SoundEffect>();
        Singleton<ClientMsgDispatcher>.Instance.Register(
              MsgHandle.MH_ShopItemSelect,
              MsgAction.MA_ShopItemSelect,
              new ClinetMessage(OnRefreshSelect));
    }

    /// <summary>
    /// data is a ShopItem. The cell shows its item as the sale card does (ShopSaleItemInfo.SetData), with the
    /// price in the money it costs; flyPanel is where a bought copy flies to.
    /// </summary>
    public void SetData(object data, MethodCallback2 selectItem, GameObject flyPanel, int babyid = 0)
    {
        // The cast throws if data is not a ShopItem, and the item record is looked up by the shop
        // entry's ID.
        _ShopData = (ShopItem)data;
        _OnSelect = selectItem;
        _FlyPanel = flyPanel;

        _ItemData = ItemDataManager.Instance.GetItem(_ShopData.ID);

        itemName.text = _ItemData.Name;

        // The charm badge is hidden when charm is zero, but its label text is still written.
        MeiliGo.SetActive(_ItemData.Charm != 0);
        MeiliLab.text = _ItemData.Charm.ToString();

        // Clothes items get click sound 2023 and all other types get 2022.
        soundEffect.soundID = _ItemData.Type == (int)EquipmentType.Clothes ? 2023u : 2022u;
        effect.HideEffect();

        preview.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _ItemData.Avatar) + ".png");
        // The alpha companion component is added on first use and reused afterwards, so repeated
        // SetData calls do not stack components.
        UITextureAlpha ta = preview.gameObject.GetComponent<UITextureAlpha>();
        if (ta == null)
        {
            ta = preview.gameObject.AddComponent<UITextureAlpha>();
        }
        ta.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _ItemData.Avatar + ".png")));

        // Both labels get the same price, and only the icon matching the cost type is shown:
        // diamond for Diamond, gold for every other cost type.
        goldCost.text = diamondCost.text = _ShopData.Cost.ToString();
        goldIcon.SetActive(_ShopData.CostType != CostType.Diamond);
        diamondIcon.SetActive(_ShopData.CostType == CostType.Diamond);
        labObtain.text = _ShopData.Obtain;

        Helper.SetShopItemQuality(qualitySpr, _ItemData.Quality);

        // The selection mark is computed right away, so a reused cell does not keep the previous
        // item's mark.
        OnRefreshSelect(null);
    }

    void OnClick()
    {
        // The item tip opens only when the type is not one of 0, 3, 5, 13, 15 or 23 and the
        // subtype is not 919.
        if (_ItemData.Type != 0 && _ItemData.Type != 3 && _ItemData.Type != 15 &&
            _ItemData.Type != 13 && _ItemData.Type != 5 && _ItemData.Type != 23 &&
            _ItemData.SubType != 919)
        {
            OnShowTips();
        }

        // Throws if SetData has not supplied a callback.
        _OnSelect(_ItemData);

        // Broadcasting the ID makes every live cell, this one included, rerun OnRefreshSelect.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect,
            MsgAction.MA_ShopItemSelect, _ItemData.ID);
    }

    protected virtual void OnShowTips()
    {
        BELROREN.UIManager.OpenWindow(UINames.ItemTip.ToString(), false, _ItemData, null);
    }

    void onBuyClicked()
    {
        OnBuy();
    }

    /// <summary>
    /// Checks run in order: not on sale, cart full at 50 entries, VIP level too low, then item
    /// already in the cart. The VIP and duplicate tips appear only when the call comes from a
    /// UIButton click (UIButton.current set).
    /// </summary>
    protected virtual void OnBuy()
    {
        if (!_ShopData.Sale)
        {
            return;
        }

        if (RoleManager.Instance.Cart.CartItems.Count >= 50)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2725), 0.5f);
            return;
        }
        if(_ShopData.NeedVipLv>RoleManager.Instance.SelfData.VIPLevel)
        {
            if(UIButton.current!=null)
            {
                TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2171), _ShopData.NeedVipLv), 0.5f);
            }
            return;
        }

        // When the item is already in the cart, only bag type 1 goes on: its per-shop-ID count is
        // raised and the fly animation plays, but the cart itself is not changed again.
        if (RoleManager.Instance.Cart.CartItems.Contains(_ItemData.ID))
        {
            if (_ItemData.BagType != 1u)
            {
                if (UIButton.current != null)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2116), 0.5f);
                }
            }
            else
            {
                if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(_ShopData.ShopID))
                {
                    ShopDataManager.Instance.SelectShopItemNums[_ShopData.ShopID]++;
                }
                else
                {
                    ShopDataManager.Instance.SelectShopItemNums.Add(_ShopData.ShopID, 1);
                }

                _Temp = PrefabManager.Instantiate(this.gameObject, transform.parent);
                _Temp.transform.parent = _FlyPanel.transform;
                TweenScale mTween = _Temp.AddComponent<TweenScale>();
                mTween.duration = 0.3f;
                mTween.from = _Temp.transform.localScale;
                mTween.to = Vector3.zero;
                iTween.moveTo(_Temp, 0.3f, 0f, _FlyPanel.transform.localPosition);
            }
            return;
        }
        // The clone is reparented to the fly panel, then shrinks to zero and moves to the panel's
        // local position, both over 0.3 s. The Invoke delay matches that duration, so TweenFinish
        // runs once the animation ends.
        _Temp = PrefabManager.Instantiate(this.gameObject, transform.parent);
        _Temp.transform.parent = _FlyPanel.transform;
        TweenScale mTween2 = _Temp.AddComponent<TweenScale>();
        mTween2.duration = 0.3f;
        mTween2.from = _Temp.transform.localScale;
        mTween2.to = Vector3.zero;
        iTween.moveTo(_Temp, 0.3f, 0f, _FlyPanel.transform.localPosition);
        Invoke("TweenFinish", 0.3f);
        // Each successful add raises the count for this shop ID, starting at 1 on the first add.
        if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(_ShopData.ShopID))
        {
            ShopDataManager.Instance.SelectShopItemNums[_ShopData.ShopID]++;
        }
        else
        {
            ShopDataManager.Instance.SelectShopItemNums.Add(_ShopData.ShopID, 1);
        }

        RoleManager.Instance.Cart.AddCartItem(_ItemData.ID);
    }

    /// <summary>
    /// Removes the flying clone and then asks the shop to refresh through the MH_Shop message.
    /// </summary>
    void TweenFinish()
    {
        Destroy(_Temp);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop);
    }

    /// <summary>
    /// The message argument is ignored: the mark is derived only from this cell's item and the
    /// current Extra preview. Item types not handled below, or a null Extra, leave the mark as it
    /// was.
    /// </summary>
    protected virtual void OnRefreshSelect(object[] obj)
    {
        if (_ItemData.Type == (int)Item_Type.PHOTOFRAME)
        {
            select.SetActive(false);
        }
        else if (_ItemData.Type == (int)Item_Type.RECHARGE_MONTH_CARD)
        {
            // The array works as an out parameter. It defaults to false, and a handler of
            // MA_ShopItemSelectCheck may set element 0 to mark the month card.
            object[] objs = new object[1];
            objs[0] = false;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect,
               MsgAction.MA_ShopItemSelectCheck, _ItemData.ID, objs);
            select.SetActive((bool)objs[0]);
        }
        else if (null != RoleManager.Instance.Extra)
        {
            Gender extraGender = RoleManager.Instance.Extra.Data.Gender;
            var isSelfGender = extraGender == RoleManager.Instance.SelfData.Gender;

            if (_ItemData.Type == (int) Item_Type.SURIT)
            {
                // The baseline is the player's own item in this slot when genders match, otherwise
                // the default item for Extra's gender. For example, if Extra and the player both
                // wear ID 100 in the slot, cell 100 stays unmarked because it is the baseline.
                int extraId = isSelfGender ? RoleManager.Instance.SelfData.Avatar[_ItemData.Site] : RoleManager.Instance.GetDefaultItems(extraGender)[_ItemData.Site];
                var equiped = RoleManager.Instance.Extra.Data.Avatar[_ItemData.Site] == _ItemData.ID && !(extraId == _ItemData.ID);
                select.SetActive(equiped);
            }
            else if (_ItemData.Type == (int) Item_Type.PET)
            {
                // Pet, mount and fly-mount IDs are compared only when genders match; otherwise the
                // value used is 0, so a nonzero item ID never matches.
                int equipedPet = isSelfGender ? RoleManager.Instance.Extra.PetID : 0;
                var isEquipedPet = equipedPet == _ItemData.ID;
                select.SetActive(isEquipedPet);
            }
            else if (_ItemData.Type == (int)Item_Type.MOUNT)
            {
                if (_ItemData.SubType == (uint) EMountType.eMT_GROUND)
                {
                    var equipedMount = isSelfGender ? RoleManager.Instance.Extra.MountID : 0;
                    var isEquipedMount = equipedMount == _ItemData.ID;
                    select.SetActive(isEquipedMount);
                }
                else if (_ItemData.SubType == (uint) EMountType.eMT_FLY)
                {
                    var equipedBaozuo = isSelfGender ? RoleManager.Instance.Extra.BaozuoID : 0;
                    var isEquipedBaozuo = equipedBaozuo == _ItemData.ID;
                    select.SetActive(isEquipedBaozuo);
                }
            }
        }
    }

    void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(
            MsgHandle.MH_ShopItemSelect,
            MsgAction.MA_ShopItemSelect,
            new ClinetMessage(OnRefreshSelect));
    }
}
