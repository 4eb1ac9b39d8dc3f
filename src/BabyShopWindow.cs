/*
 * Runs a baby dressing shop. It loads one of the player's babies into a preview camera and lets
 * baby-part items be tried on. Tried-on items are recorded as saved items per baby in BabyManager
 * and are then either passed to a save window or sent to the server as an avatar request. OnInit
 * registers packet and message handlers, and OnDestroy removes the same set. OnOpen wires the UI
 * and builds the preview, and ChangeBaby rebuilds it after a baby switch or a successful server
 * reply. Switching babies runs through the toggles: a button checks a toggle, and its onChange
 * handler (OnChangeBaby) updates m_babyId and rebuilds.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using Common;

public class BabyShopWindow : ShopWindow
{
    #region 数据
    /// <summary>
    /// Item list panel for baby parts; OnOpen gives it a back-reference to this window, and the
    /// left and right buttons switch its gender filter.
    /// </summary>
    private ShopBaby shopBaby;
    private UIButton returnbtn;
    private UIButton bag;
    private UIButton cart;
    private UILabel buyNumLab;
    private UIButton saveBtn;
    private UILabel saveNumLab;
    /// <summary>
    /// Pulse animation on the save button. It exists only while the cart holds save items, and it
    /// is destroyed with the button scale reset when that list empties or save is pressed.
    /// </summary>
    private TweenScale _Tween;
    private UILabel _labelShopTitle;
    int shopItemIdx = 1;
    private GameObject firstShopItem;
    private GameObject shopItem2;
    private GameObject m_layerSelect;
    private UIButton m_btnLeft;
    private UIButton m_btnRight;
    /// <summary>
    /// Two toggles, where toggle i stands for MyBabyInfo[i], so this window switches between at
    /// most two babies.
    /// </summary>
    private UIToggle[] m_ToggleBaby = new UIToggle[2];
    /// <summary>
    /// Id of the baby being previewed and the key for all BabyManager saved-item calls. OnOpen sets
    /// it, and OnChangeBaby changes it.
    /// </summary>
    public int m_babyId;
    /// <summary>
    /// Preview instance. Its babyData.mParts holds the try-on state, which can differ from
    /// BabyManager's stored record until it is saved.
    /// </summary>
    private Baby m_Baby;
    private Camera CameraBaby;
    private UISprite m_babyDizuo;
    private List<int>[] m_SavedItems = new List<int>[2];
    #endregion 数据

    #region 界面打开销毁

    /// <summary>
    /// Routes the avatar reply packet to OnBabyEquipRes, and routes three shop messages to the
    /// badge refresh. Turns the discount cart on, which OnDestroy turns off again.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL,
                    PacketID2.SOCIAL_COUPLE_BABY_AVATAR, OnBabyEquipRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_Shop, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_CartBuy, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelectCheck, OnShopItemSelectCheck);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, true);
        for (int i = 0; i < 2; i++)
        {
            m_SavedItems[i] = new List<int>();
        }
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL,
                    PacketID2.SOCIAL_COUPLE_BABY_AVATAR, OnBabyEquipRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_Shop, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_CartBuy, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelectCheck, OnShopItemSelectCheck);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, false);
    }

    /// <summary>
    /// A first parameter, if given, is unboxed as an int baby id. Otherwise the current house baby
    /// is used, and if that is 0 the player's first baby is used.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.Show(TopName.Riches, TopName.HorseLamp);
        if (pars.Length > 0)
            m_babyId = (int)pars[0];
        else
            m_babyId = CoupleHouse.CurrentHouse.m_CurrentBabyId;
        if (m_babyId == 0)
            m_babyId = BabyManager.Instance.MyBabyInfo[0].id;
        _labelShopTitle = GetChildComponent<UILabel>("Mask/TopLeft/Label_zi");

        returnbtn = Helper.GetElement<UIButton>(_root, "Mask/TopLeft/Return");
        bag = Helper.GetElement<UIButton>(_root, "Mask/BottomRight/Bag");
        cart = Helper.GetElement<UIButton>(_root, "Mask/LeftBottom/Cart");
        buyNumLab = Helper.GetElement<UILabel>(cart.gameObject, "redSpr/num");
        saveBtn = GetChildComponent<UIButton>("Mask/LeftBottom/btn_save");
        saveNumLab = Helper.GetElement<UILabel>(saveBtn.gameObject, "redSpr/num");
        _FlyPanel = GetChild("Mask/LeftBottom/Cart/FlyPanel");
        EventDelegate.Add(returnbtn.onClick, OnReturn);
        EventDelegate.Add(bag.onClick, OnBag);
        EventDelegate.Add(cart.onClick, OnBtnCartClicked);
        EventDelegate.Add(saveBtn.onClick, onBtnSaveClicked);
        shopBaby = GetChildComponent<ShopBaby>("Mask/BottomRight/ShopBaby");
        shopBaby.m_Shop = this;
        shopBaby.gameObject.SetActive(true);

        m_layerSelect = GetChild("Mask/BoardLeft/select");
        // The left/right selector is only shown when the player has more than one baby.
        if (BabyManager.Instance.MyBabyInfo.Count > 1)
        {
            m_layerSelect.SetActive(true);
        }
        else
        {
            m_layerSelect.SetActive(false);
        }
        m_btnLeft = GetChildComponent<UIButton>("Mask/BoardLeft/select/btnLeft");
        EventDelegate.Add(m_btnLeft.onClick, OnBtnLeft);
        m_btnRight = GetChildComponent<UIButton>("Mask/BoardLeft/select/btnRight");
        EventDelegate.Add(m_btnRight.onClick, OnBtnRight);
        // The baby's gender sets both _Gender and the backdrop sprite, and every non-male value
        // gets the female backdrop.
        _Gender = (Gender)BabyManager.Instance.GetBaby(m_babyId).gender;
        m_babyDizuo = GetChildComponent<UISprite>("Mask/BoardLeft/dizuo");
        if (BabyManager.Instance.GetBaby(m_babyId).gender == GENDER.GENDER_MALE)
        {
            m_babyDizuo.spriteName = "pic_child_nanbaby_bg";
        }
        else
        {
            m_babyDizuo.spriteName = "pic_child_nvbaby_bg";
        }

        // A toggle is checked only when MyBabyInfo has an entry at its index with the current id,
        // and the Count test guards that index when there is one baby. Because only the matching
        // toggle turns true, OnChangeBaby finds no differing id here and does not rebuild.
        for (int i = 0; i < 2; i++)
        {
            m_ToggleBaby[i] = GetChildComponent<UIToggle>(string.Format("Mask/BoardLeft/select/selectGrid/selectToggle{0}", i + 1));
            EventDelegate.Add(m_ToggleBaby[i].onChange, OnChangeBaby);

            if (BabyManager.Instance.MyBabyInfo.Count > i && m_babyId == BabyManager.Instance.MyBabyInfo[i].id)
            {
                m_ToggleBaby[i].value = true;
            }
            else
            {
                m_ToggleBaby[i].value = false;
            }
        }
        // Adds a camera that renders the preview between two anchor transforms; dragging the
        // AvatarShow area rotates the baby through OnDrag.
        CameraBaby = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(),
                                                           GetChild("Mask/BoardLeft/dizuo/AvatarShow/TopLeft").transform,
                                                           GetChild("Mask/BoardLeft/dizuo/AvatarShow/BottomRight").transform);
        UIEventListener.Get(GetChild("Mask/BoardLeft/dizuo/AvatarShow")).onDrag = OnDrag;

        // Built from the stored record only, unlike ChangeBaby, which also applies the saved
        // items.
        m_Baby = Baby.CreateBaby(new BabyData(BabyManager.Instance.GetBaby(m_babyId)), CameraBaby.transform, true);
        Helper.SetLayer(m_Baby.gameObject, CameraBaby.gameObject.layer);
      
        m_Baby.transform.localPosition = new Vector3(0, -0.1f, 0.625f);
        // Scale follows evolution stage: stage 3 gives 0.7, stage 2 gives 0.85, and any other
        // gives 1. ChangeBaby repeats this placement, so the two must be kept in step.
        if (m_Baby.babyData.evol == 3)
            m_Baby.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        else if (m_Baby.babyData.evol == 2)
            m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
        else
            m_Baby.transform.localScale = new Vector3(1f, 1f, 1f);

        m_Baby.transform.localEulerAngles = new Vector3(0, -180, 0);
        m_Baby.ShowName(true, true);
        RefreshBabyInfo();
        // Same badge logic as OnRefreshCartNum, but without starting the pulse tween.
        buyNumLab.transform.parent.gameObject.SetActive(RoleManager.Instance.Cart.CartItems.Count != 0);
        buyNumLab.text = RoleManager.Instance.Cart.CartItems.Count.ToString();
        saveNumLab.transform.parent.gameObject.SetActive(BabyManager.Instance.GetSavedItemCount(m_babyId) != 0);
        saveNumLab.text = BabyManager.Instance.GetSavedItemCount(m_babyId).ToString();
    }

    protected override void OnClose()
    {
        ResourceManager.UnloadUnusedAssets();
        // Unity's bool conversion treats a destroyed camera as false, so DelCamera is only called
        // on a live one.
        if (CameraBaby)
        {
            AvatarCameras.Instance.DelCamera(CameraBaby);
        }
    }

    protected override bool OnUpdate(float time)
    {
        return false;
    }

    #endregion 界面打开销毁


    public override void OnRefreshItem(GameObject go, object data)
    {
        // Each item view gets OnSelectItem as its click callback, along with the fly panel and the
        // current baby id.
        go.GetComponent<ShopItemInfo>().SetData(data, OnSelectItem, _FlyPanel, m_babyId);
    }

    /// <summary>
    /// Only baby-part items change the preview. A first click wears the item and saves it, and a
    /// second click on the same worn item puts back the stored record's part for that slot and
    /// drops the saved item. A null selection skips this step but still refreshes and counts.
    /// </summary>
    public override void OnSelectItem(object par)
    {
        if (par != null)
        {
            Item item = par as Item;
            switch (item.Type)
            {
                case ItemType.ItemType_BabyPart:
                    //根据item.Wear判断性别和穿戴部位是否相同
                    if (item.Gender != Gender.Both
                        && (byte)item.Gender != (byte)m_Baby.babyData.gender)
                    {
                        TopUI.Instance.ShowTip(8420, 0.5f, null);
                        return;
                    }
                    // Value is compared against the evolution stage: a stage-2 baby rejects an
                    // item with Value 3 and shows tip 8419.
                    if (item.Value > m_Baby.babyData.evol)
                    {
                        TopUI.Instance.ShowTip(8419, 0.5f, null);
                        return;
                    }
                    // mParts is indexed by BabyPart, so the item's SubType picks the slot it
                    // replaces.
                    BabyPart index = BabyData.GetBabyPart(item.SubType);

                    if (m_Baby.babyData.mParts[(int)index] == item.ID)
                    {
                        BabyData baby = new BabyData(BabyManager.Instance.GetBaby(m_babyId));
                        m_Baby.babyData.mParts[(int)index] = baby.mParts[(int)index];
                        BabyManager.Instance.RemoveSavedItem(m_babyId, item.ID);
                    }
                    else
                    {
                        m_Baby.babyData.mParts[(int)index] = item.ID;
                        AddSaveItem(item);
                    }

                    m_Baby.ChangePart(index, m_Baby.babyData.mParts[(int)index]);
                    break;
            }
        }
        // This message is handled by OnRefreshCartNum in this same window, which updates the
        // badges after every selection.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy);
        // Every tenth selection unloads unused assets and restarts the count; rejected selections
        // return early and are not counted.
        times++;
        if (times >= 10)
        {
            times = 0;
            ResourceManager.UnloadUnusedAssets();
        }
    }

    /// <summary>
    /// 添加暂存的物频
    /// </summary>
    /// <param name="item"></param>
    protected override void AddSaveItem(Item item)
    {
        // The gender match here is exact, so an item worn under the Both rule in OnSelectItem is
        // not recorded. Items whose shop entry is not on sale are also worn without being
        // recorded.
        if ((int)BabyManager.Instance.GetBaby(m_babyId).gender != (byte)item.Gender)
            return;
        var shopitem = ShopDataManager.Instance.GetItemByItemId(item.ID);
        if (!shopitem.Sale)
            return;
        BabyManager.Instance.AddSavedItem(m_babyId,item.ID);
    }

    #region 按钮事件

    void OnReturn()
    {
        // While a forced guide runs, the window leaves at once. Otherwise a confirmation appears:
        // text 461 when both the cart and saved items exist, 179 for the cart alone and 460 for
        // saved items alone.
        if (!Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            if (RoleManager.Instance.Cart.CartItems.Count != 0 && BabyManager.Instance.GetSavedItemCount(m_babyId) > 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(461), new OnBoolChange(ReturnCallBack));
            }
            else if (RoleManager.Instance.Cart.CartItems.Count != 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(179), new OnBoolChange(ReturnCallBack));
            }
            else if (BabyManager.Instance.GetSavedItemCount(m_babyId) > 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(460), new OnBoolChange(ReturnCallBack));
            }
            else
            {
                ReturnCallBack(true);
            }
        }
        else
        {
            ReturnCallBack(true);
        }
    }

    void OnBag()
    {
        UIManager.OpenWindow("BabyGrowthWindow", m_babyId, 1);
    }

    void OnBtnCartClicked()
    {
        // An empty cart shows tip 2092 instead of opening the cart window.
        if (RoleManager.Instance.Cart.CartItems.Count == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2092), 0.5f, null);
            return;
        }
        UIManager.OpenWindow(UINames.CartWindow.ToString(), 1);
    }

    void onBtnSaveClicked()
    {
        // Both branches gather the same list: the worn parts in the nine slots that are not in the
        // baby's default avatar. With saved items, the list goes to CartSaveWindow. Without them,
        // it is sent at once as an avatar request, and OnBabyEquipRes handles the reply.
        if (BabyManager.Instance.GetSavedItemCount(m_babyId) > 0)
        {
            List<int> savedItems = new List<int>();
            for (int i = 0; i < 9; i++)
            {
                if (!BabyManager.Instance.GetBaby(m_babyId).defaultavatar.Contains(m_Baby.babyData.mParts[i]))
                {
                    savedItems.Add(m_Baby.babyData.mParts[i]);
                }
            }

            UIManager.OpenWindow("CartSaveWindow", 1, m_babyId, savedItems);
        }
        else
        {
            CS_PacketBabyAvatarReq req = new CS_PacketBabyAvatarReq();
            req.id1 = PacketID.SOCIAL_PROTOCOL;
            req.id2 = PacketID2.SOCIAL_COUPLE_BABY_AVATAR;
            req.babyid = m_babyId;
            for (int i = 0; i < 9; i++)
            {
                if (!BabyManager.Instance.GetBaby(m_babyId).defaultavatar.Contains(m_Baby.babyData.mParts[i]))
                {
                    req.itemcode.Add(m_Baby.babyData.mParts[i]);
                }
            }
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }

        // Stops the pulse as OnRefreshCartNum does. The scale is set back explicitly so the button
        // is left at normal size whatever point the tween had reached.
        if (_Tween != null) { _Tween.ResetToBeginning(); }
        UnityEngine.Object.Destroy(_Tween);
        saveBtn.transform.localScale = new Vector3(1f, 1f, 1f);
    }
    #endregion

    //-----------------私有方法
    void RefreshBabyInfo()
    {
       
   
    }

    void ReturnCallBack(bool b)
    {
        // Runs only on confirmation. It clears the cart, save list, saved baby items and item
        // selection counts before going back to the previous window.
        if (b)
        {
            RoleManager.Instance.Cart.ClearCart();
            RoleManager.Instance.Cart.ClearSave();
            BabyManager.Instance.ClearSavedItems(0);
            ShopDataManager.Instance.SelectShopItemNums.Clear();
            UIManager.ReturnOpenWindow();
        }
    }

    //选择小孩的穿戴与之前冲突
    public void OnRefresh1()
    {
        // Drops this baby's saved items and then rebuilds, so the preview shows the stored record
        // alone.
        BabyManager.Instance.ClearSavedItems(m_babyId);
        ChangeBaby();
    }

    void OnBtnLeft()
    {

        // Checking the other baby's toggle fires OnChangeBaby, which switches m_babyId. The gender
        // then read here picks the shopBaby filter for the baby now shown, and the badges are
        // refreshed for its saved count.
        OnMale();
        if (BabyManager.Instance.GetBaby(m_babyId).gender == GENDER.GENDER_MALE)
        {
            shopBaby.OnMale();
        }
        else
        {
            shopBaby.OnFemale();
        }
        OnRefreshCartNum(null);
    }

    void OnBtnRight()
    {

        OnFemale();
        if (BabyManager.Instance.GetBaby(m_babyId).gender == GENDER.GENDER_MALE)
        {
            shopBaby.OnMale();
        }
        else
        {
            shopBaby.OnFemale();
        }
        OnRefreshCartNum(null);
    }

    /// <summary>
    /// 男宝宝被选中
    /// </summary>
    public void OnMale()
    {
        for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
        {
            if (BabyManager.Instance.MyBabyInfo[i].id != m_babyId)
            {
                m_ToggleBaby[i].value = true;
                break;
            }
        }
    }

    /// <summary>
    /// 女宝宝被选中
    /// </summary>
    public void OnFemale()
    {
        for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
        {
            if (BabyManager.Instance.MyBabyInfo[i].id != m_babyId)
            {
                m_ToggleBaby[i].value = true;
                break;
            }
        }
    }

    private void OnChangeBaby()
    {
        // The && stops early, so MyBabyInfo[i] is only read for a checked toggle. A checked toggle
        // whose baby is already shown causes no rebuild.
        for (int i = 0; i < 2; i++)
        {
            if (m_ToggleBaby[i].value && m_babyId != BabyManager.Instance.MyBabyInfo[i].id)
            {
                m_babyId = BabyManager.Instance.MyBabyInfo[i].id;
                ChangeBaby();
            }
        }
    }

    /// <summary>
    /// Replaces the preview with one built from the stored record plus this baby's saved items, so
    /// parts tried on earlier appear again. It then applies the same placement as OnOpen.
    /// </summary>
    private void ChangeBaby()
    {
        if (m_Baby)
        {
            UnityEngine.Object.Destroy(m_Baby.gameObject);
        }

        m_Baby = Baby.CreateBaby(new BabyData(BabyManager.Instance.GetBaby(m_babyId), BabyManager.Instance.GetSavedItems(m_babyId)), CameraBaby.transform, true);
        Helper.SetLayer(m_Baby.gameObject, CameraBaby.gameObject.layer);
        m_Baby.transform.localPosition = new Vector3(0, -0.1f, 0.625f);
        if (m_Baby.babyData.evol == 3)
            m_Baby.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        else if (m_Baby.babyData.evol == 2)
            m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
        else
            m_Baby.transform.localScale = new Vector3(1f, 1f, 1f);
        m_Baby.transform.localEulerAngles = new Vector3(0, -180, 0);
        m_Baby.ShowName(true, true);
        RefreshBabyInfo();
    }


    /// <summary>
    /// pars[0] is an item id and pars[1] an object array used as a result slot. retv[0] becomes
    /// true when any preview slot holds that item, and is left untouched otherwise, so the caller
    /// must set its default.
    /// </summary>
    void OnShopItemSelectCheck(object[] pars)
    {
   
        int itemID = (int)pars[0];
        object[] retv = pars[1] as object[];
        for (int i = 0; i < m_Baby.babyData.mParts.Length; i++)
        {
            if (m_Baby.babyData.mParts[i] == itemID)
            {
                retv[0] = true;
                break;
            }
        }
    }

    /// <summary>
    /// 刷新购物车与个数
    /// </summary>
    /// <param name="pars"></param>
    private void OnRefreshCartNum(object[] pars)
    {
        buyNumLab.transform.parent.gameObject.SetActive(RoleManager.Instance.Cart.CartItems.Count != 0);
        buyNumLab.text = RoleManager.Instance.Cart.CartItems.Count.ToString();
        saveNumLab.transform.parent.gameObject.SetActive(BabyManager.Instance.GetSavedItemCount(m_babyId) != 0);
        saveNumLab.text = BabyManager.Instance.GetSavedItemCount(m_babyId).ToString();
        if (RoleManager.Instance.Cart.SaveItems.Count > 0)
        {
            if (_Tween) { return; }
            _Tween = saveBtn.gameObject.AddComponent<TweenScale>();
            _Tween.duration = 0.75f;
            _Tween.from = Vector3.one;
            _Tween.to = new Vector3(1.2f, 1.2f, 1f);
            _Tween.style = UITweener.Style.PingPong;
        }
        else
        {
            if(_Tween != null) { _Tween.ResetToBeginning(); }
            UnityEngine.Object.Destroy(_Tween);
            saveBtn.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    /// <summary>
    /// Only horizontal drag is used: a drag of dir.x = 10 turns the baby by -10 degrees around its
    /// vertical axis.
    /// </summary>
    void OnDrag(GameObject go, Vector2 dir)
    {
        Vector3 euler = m_Baby.transform.localRotation.eulerAngles;
        euler += new Vector3(0, -dir.x, 0);
        m_Baby.transform.localRotation = Quaternion.Euler(euler);
    }

    void OnBabyEquipRes(MemoryStream ms)
    {
        // The stream is rewound before protobuf deserialization. A result of 0 rebuilds the
        // preview and refreshes the shop items, and any other result is ignored.
        ms.Position = 0;
        CS_PacketBabyAvatarRes pkt = Serializer.Deserialize<CS_PacketBabyAvatarRes>(ms);
        if (pkt.res == 0)
        {
            ChangeBaby();
            shopBaby.UpdateShopItems(true);
        }
    }
}
