/*
 * Lists the play items of two SPECIAL_USE subtypes for the couple house's current baby, one
 * BabyPlayItemInfo row per item. Each row either uses an owned item or opens the buy window for a
 * missing one. OnOpen builds the rows once and slides the board in one frame later. The close
 * button hides the root instead of closing, and showWin brings it back. Bag, self-info and role
 * refresh events update the rows and the gold label, and a baby-out event for the shown baby hides
 * the window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using BELROREN;
using ProtoBuf;
using System.Linq;

public class BabyPlayWindow: UIWindow
{
    private UIButton closeBtn;
    private GameObject itemGO;
    private UIGrid itemView;
    private List<BabyPlayItemInfo> itemList;
    /// <summary>
    /// Holds both subtypes' items. Rows in itemList are created from it in the same order.
    /// </summary>
    private List<Item> items = new List<Item>();
    TweenPosition winTwn;
    Transform boardTr;
    UIGrid Grid;
    UILabel goldlabel;
    /// <summary>
    /// Id of the baby the window was shown for. It is compared against the id carried by baby-out
    /// events.
    /// </summary>
    int m_babyid;

    protected override void OnInit()
    {
        // The self-userinfo reply only triggers a refresh of the rows. Its payload stream is not
        // read.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, new BELROREN.HandleMsgCallback(GetSelfUserInfoRes));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip, UpdateDatas);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BabyOut, OnBabyOut);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, new BELROREN.HandleMsgCallback(GetSelfUserInfoRes));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip, UpdateDatas);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BabyOut, OnBabyOut);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
    }

    protected override void OnOpen(params object[] pars)
    {
        m_babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;
        goldlabel = GetChildComponent<UILabel>("Mask/Board/Background/lab_gold");
        goldlabel.text = RoleManager.Instance.SelfData.Gold + "";
        winTwn = GetChildComponent<TweenPosition>("Mask/Board");
        boardTr = GetChildComponent<Transform>("Mask/LocateGO");
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
        itemGO = GetChild("Mask/Board/item_list/Grid/ItemInfo");
        itemView = GetChildComponent<UIGrid>("Mask/Board/item_list/Grid");
        // Grid reads the same path as itemView, and it is the reference used for every Reposition
        // call.
        Grid = _root.GetElement<UIGrid>("Mask/Board/item_list/Grid");
        itemList = new List<BabyPlayItemInfo>();

        List<Item> items_su = new List<Item>();
        // Subtype 332 items come first, then 333. Later, UpdateData renames each row "a_<id>" when
        // the item is owned and "b_<id>" when it is not, so a grid sorting by name lists owned
        // items first.
        items_su = ItemDataManager.Instance.GetItems(ItemType.SPECIAL_USE, 332);
        List<Item> items_hb = new List<Item>();
        items_hb = ItemDataManager.Instance.GetItems(ItemType.SPECIAL_USE, 333);

        items.AddRange(items_su);
        items.AddRange(items_hb);

        for (int i = 0; i < items.Count; i++)
        {
            // Each row is a clone of the template itemGO under the grid. The clone is activated
            // because it is copied from the template's active state.
            GameObject itemChild = PrefabManager.Instantiate(itemGO, itemView.transform);
            itemChild.SetActive(true);
            BabyPlayItemInfo itemInfo_Baby = new BabyPlayItemInfo(itemChild);
            itemInfo_Baby.SetData(items[i]);
            itemList.Add(itemInfo_Baby);
        }
        Grid.Reposition();
        // The slide-in target is read in callbackWinTwn one frame later, not here.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, new object[] { 0 });
    }

    /// <summary>
    /// The arguments are ignored, so showWin and GetSelfUserInfoRes can call this with none.
    /// </summary>
    void UpdateDatas(params object[] pars)
    {
        for (int i = 0; i < itemList.Count(); i++)
        {
            itemList[i].UpdateData();
        }
    }

    void OnRefresh(params object[] pars)
    {
        goldlabel.text = RoleManager.Instance.SelfData.Gold + "";
    }

    /// <summary>
    /// Reuses the hidden window without rebuilding rows, so the item set is the one gathered in
    /// OnOpen. It refreshes the baby id, the row states and the gold, then replays the slide-in.
    /// </summary>
    public void showWin()
    {
        m_babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;
        Root.SetActive(true);
        UpdateDatas();
        Grid.Reposition();
        goldlabel.text = RoleManager.Instance.SelfData.Gold + "";
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, new object[] { 0 });
    }

    void callbackWinTwn(params object[] pars)
    {
        // The tween ends at the current local position of the Mask/LocateGO transform.
        winTwn.to = new Vector3(boardTr.localPosition.x, boardTr.localPosition.y, boardTr.localPosition.z);
        winTwn.PlayForward();
    }

    void onBtnCloseClicked()
    {
        winTwn.PlayReverse();
        // The root is hidden only after 0.6 seconds so the reverse slide can play. The window
        // object stays alive for showWin.
        Singleton<TimerManager>.Instance.AddTimer(0.6f, callbackClose, new object[] { 0 });
    }

    void callbackClose(params object[] pars)
    {
        Root.SetActive(false);
    }

    /// <summary>
    /// Unlike the close button, this closes the window through UIManager.
    /// </summary>
    public void closeWin()
    {
        BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }

    void GetSelfUserInfoRes(MemoryStream ms)
    {
        UpdateDatas();
        Grid.Reposition();
    }

    void OnBabyOut(params object[] pars)
    {
        // pars[0] must be a boxed int baby id. Events for other babies are ignored.
        int babyid = (int)pars[0];
        if (m_babyid == babyid)
        {
            // Uses the same animated hide as the close button.
            onBtnCloseClicked();
        }
    }
}

/// <summary>
/// One row of the play window. It shows an item's icon, quality frame and name, plus either its bag
/// count with a use button or its shop price with a buy button.
/// </summary>
public class BabyPlayItemInfo : ChildWindow
{
    public GameObject gameObject;
    private UIButton btnUse;
    private UIButton btnBuy;
    private UILabel nameLab;
    private GameObject layercount;
    private UILabel countLab;
    private GameObject layerprice;
    private UILabel priceLab;
    private GameObject spriteDiamond;
    private GameObject spriteGold;
    private UISprite SpriteQuality;
    private UITexture iconTex;
    /// <summary>
    /// Set by SetData. UpdateData and the click handlers read it, so SetData must run first.
    /// </summary>
    private Item item;

    public BabyPlayItemInfo(GameObject go) : base(go)
    {
        gameObject = go;
        // Clicking the row itself opens the item tip.
        EventDelegate.Add(go.GetComponent<UIButton>().onClick, OnTipsClicked);
        btnUse = GetChildComponent<UIButton>("btn_use");
        EventDelegate.Add(btnUse.onClick, OnUseClicked);
        btnBuy = GetChildComponent<UIButton>("btn_buy");
        EventDelegate.Add(btnBuy.onClick, OnBuyClicked);
        nameLab = GetChildComponent<UILabel>("name/lab_name");
        layercount = GetChild("count");
        countLab = GetChildComponent<UILabel>("count/lab_count");
        layerprice = GetChild("price");
        priceLab = GetChildComponent<UILabel>("price/lab_price");
        spriteDiamond = GetChild("price/Sprite_diamond");
        spriteGold = GetChild("price/Sprite_gold");
        iconTex = GetChildComponent<UITexture>("tex_icon");
        SpriteQuality = GetChildComponent<UISprite>("frame");
    }

    public void SetData(params object[] pars)
    {
        item = (Item)pars[0];
        nameLab.text = item.Name;
        iconTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        UITextureAlpha textureAlpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
        // The alpha component is added only when missing, so calling SetData again on the same row
        // reuses it.
        if (textureAlpha == null)
        {
            textureAlpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        textureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
        Helper.SetCommomItemQuality(SpriteQuality, item.Quality);
        UpdateData();
    }

    //检查物品数量，数量不足则显示购买按钮
    public void UpdateData()
    {
        // The bag decides the mode. For example, 3 in the bag shows "X3" with the use button, and
        // none shows the shop price with the buy button.
        if (BagDataManager.Instance.IsContainsThisItemById(item.ID))
        {
            BagData bagItem = BagDataManager.Instance.GetBagItem(item.ID);
            layercount.SetActive(true);
            layerprice.SetActive(false);
            countLab.text = "X" + bagItem.Number;
            btnUse.gameObject.SetActive(true);
            btnBuy.gameObject.SetActive(false);
            gameObject.name = "a_" + item.ID;
        }
        else
        {
            ShopItem sitem = ShopDataManager.Instance.GetItemByItemId(item.ID);
            layercount.SetActive(false);
            layerprice.SetActive(true);
            // Any cost type other than Diamond shows the gold icon.
            if (sitem.CostType == CostType.Diamond)
            {
                spriteDiamond.SetActive(true);
                spriteGold.SetActive(false);
            }
            else
            {
                spriteDiamond.SetActive(false);
                spriteGold.SetActive(true);
            }
            priceLab.text = sitem.Cost + "";
            btnUse.gameObject.SetActive(false);
            btnBuy.gameObject.SetActive(true);
            gameObject.name = "b_" + item.ID;
        }
    }

    void OnUseClicked()
    {
        //增加等待响应
        if (CoupleHouse.iswaitingenterposres)
            return;
        // The checks run in order, and the first failure shows its tip and sends nothing. The
        // request needs a current baby that is not already playing, and a player who is not frozen
        // and holds no room slot.
        if (!CoupleHouse.CurrentHouse.CurrentBaby)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(8275), 0.5f);
            return;
        }
        if (CoupleHouse.CurrentHouse.CurrentBaby.m_isPlaying)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(8276), 0.5f);
            return;
        }
        if (CoupleHouse.CurrentHouse.GetRole(RoleManager.Instance.UID).frozen)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(8289), 0.5f);
            return;
        }
        if (CoupleHouse.CurrentHouse.GetSlotInfo(RoleManager.Instance.UID).pos != SOCIAL_ROOM_POS.POS_NONE)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(8432), 0.5f);
            return;
        }

        // Subtype 333 items also need the partner, looked up by couplesn, to be in the house, not
        // frozen and holding no slot.
        if (item.SubType == 333)
        {
            if (!CoupleHouse.CurrentHouse.GetRole(Singleton<LoversTreeMgr>.Instance.couplesn))
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(8290), 0.5f);
                return;
            }
            if (CoupleHouse.CurrentHouse.GetRole(Singleton<LoversTreeMgr>.Instance.couplesn).frozen)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(8291), 0.5f);
                return;
            }
            if (CoupleHouse.CurrentHouse.GetSlotInfo(Singleton<LoversTreeMgr>.Instance.couplesn).pos != SOCIAL_ROOM_POS.POS_NONE)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(8433), 0.5f);
                return;
            }
        }

        Role role = CoupleHouse.CurrentHouse.GetRole(RoleManager.Instance.UID);
        // The player's movement is ended before the play request is sent.
        if (role.isMoving)
        {
            role.EndMoving();
        }
        var msg = new CS_PacketBabyPlayReq();
        msg.id1 = PacketID.SOCIAL_PROTOCOL;
        msg.id2 = PacketID2.SOCIAL_COUPLE_BABY_PLAY;
        // The baby id is read from the house at click time, not from the window's m_babyid, and
        // one item is consumed per request.
        msg.babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;
        msg.itemcode = item.ID;
        msg.itemcnt = 1;
        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    void OnBuyClicked()
    {
        ShopItem sitem = ShopDataManager.Instance.GetItemByItemId(item.ID);
        // Hands the shop entry for this item to the buy window.
        BELROREN.UIManager.OpenWindow("ItemBuyWindow", sitem);
    }

    void OnTipsClicked()
    {
        // Opens the item tip window for this row's item.
        BELROREN.UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
    }
}
