/*
 * Builds and sends a request asking a chosen friend to gift the items in the cart. OnOpen receives
 * a map from shop ID to a one-entry map, and the key of that entry is the buy count. UpdateCart
 * shows the diamond and gold totals that ShopDataManager holds, and FillFriends lists friends as
 * toggles. The confirm button sends ITEM_SHOP_TAKE with the friend's usersn, the shop IDs and
 * counts, and the typed message. The registered reply handler then clears the cart and totals and
 * closes the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using UnityEngine;

public class AskForGift : UIWindow
{
    uint _ItemId;
    List<ShopItem> _ShopList;
    ShopItem _CurData;
    /// <summary>
    /// Keyed by shop ID; only the key of each inner map's first entry is read, as the buy count for
    /// that shop ID.
    /// </summary>
    Dictionary<int, Dictionary<int, string>> _SelectItems = new Dictionary<int, Dictionary<int, string>>();
    /// <summary>
    /// Validated text from the input field, sent as the request content and reset when the window
    /// is closed by button.
    /// </summary>
    string message = string.Empty;
    UIInput inputMessage;
    TrottingHorseLamp trottingHorseLamp;
    GameObject m_curFriendGo;
    /// <summary>
    /// -1 means no friend is chosen; OnClickAskForGift refuses to send while it holds -1, and
    /// OnClose resets it.
    /// </summary>
    int m_iChooseFriendID = -1;

    protected override void OnInit()
    {
        // Registers the reply handler on the same ID pair the request uses, so onAskForGiftRes
        // runs when the server answers; OnDestroy unregisters it.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_TAKE, new HandleMsgCallback(onAskForGiftRes));
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_TAKE, new HandleMsgCallback(onAskForGiftRes));
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] param)
	{
        // param[0] is expected to be the selection map; with any other type the as-cast leaves
        // null here.
        _SelectItems = param[0] as Dictionary<int, Dictionary<int, string>>;
        InitUI();
        // The scrolling lamp on the top UI is hidden while this window is open.
        trottingHorseLamp = TopUI.Instance.transform.Find("TrottingHorseLamp").GetComponent<TrottingHorseLamp>();
        trottingHorseLamp.SetVisible(false);
    }

    void InitUI()
    {
        // The Cancel and Close buttons both close the window, and the Ok button sends the request.
        GameObject btnAskForGift = Helper.GetGo(_root, "Mask/BtnCancel");
        UIEventListener.Get(btnAskForGift).onClick = OnClickCloseAskGiftUI;

        GameObject btnCancel = Helper.GetGo(_root, "Mask/BtnOk");
        UIEventListener.Get(btnCancel).onClick = OnClickAskForGift;

        GameObject btnClose = Helper.GetGo(_root, "Mask/BtnClose");
        UIEventListener.Get(btnClose).onClick = OnClickCloseAskGiftUI;

        inputMessage = Helper.GetElement<UIInput>(_root, "Mask/Msg");
        // Every edit is passed through validation and the cleaned text is written back into the
        // field.
        EventDelegate.Add(inputMessage.onChange, OnClickInputMessage);
        FillGifts();
        FillFriends();
    }

    void FillGifts()
    {
        UpdateCart(true);
    }

    /// <summary>
    /// Both totals non-zero show the two-currency panel; otherwise one label shows gold if
    /// non-zero, else diamonds. For example, gem 0 and gold 300 shows 300 with the gold icon, and
    /// both 0 shows 0 with the gem icon.
    /// </summary>
    void UpdateCart(bool repos = false)
    {
        int cutoffid = 0;
        int cost = 0;
        GameObject onlyGift = Helper.GetGo(_root, "Mask/OneCost");
        GameObject costParent = Helper.GetGo(_root, "Mask/Cost");
        UILabel diamondlabel = Helper.GetElement<UILabel>(_root, "Mask/Cost/juchi/gem/CutOffLab");
        UILabel goldlabel = Helper.GetElement<UILabel>(_root, "Mask/Cost/juchi/gold/CutOffLab");
        cutoffid = ShopDataManager.Instance.GermCutoffCost;
        cost = ShopDataManager.Instance.GoldCutoffCost;
        if (cutoffid != 0 && cost != 0)
        {
            onlyGift.SetActive(false);
            costParent.SetActive(true);
            diamondlabel.text = cutoffid.ToString();
            goldlabel.text = cost.ToString();
        }
        else
        {
            onlyGift.SetActive(true);
            costParent.SetActive(false);
            UILabel nameLabel = Helper.GetElement<UILabel>(onlyGift, "CutOffLab");
            UISprite goldicon = Helper.GetElement<UISprite>(onlyGift, "gold");
            UISprite diamondicon = Helper.GetElement<UISprite>(onlyGift, "gem");
            if (cost != 0)
            {
                nameLabel.text = cost.ToString();
                goldicon.gameObject.SetActive(true);
                diamondicon.gameObject.SetActive(false);
            }
            else
            {
                nameLabel.text = cutoffid.ToString();
                goldicon.gameObject.SetActive(false);
                diamondicon.gameObject.SetActive(true);
            }
        }
    }


    void FillFriends()
    {
        UIGrid gd = Helper.GetElement<UIGrid>(_root, "Mask/AskLst/friendLst/background/DragablePanel/Grid");
        GameObject firendItem = Helper.GetGo(_root, "Mask/AskLst/friendLst/background/DragablePanel/Grid/friendItem");

        // The template row stays hidden; one clone per friend is made under its parent.
        firendItem.SetActive(false);

        List<FriendInfo> fList = SocialSystemMgr.Ins.FriendList;
        for (int i = 0; i < fList.Count; ++i)
        {
            GameObject go = PrefabManager.Instantiate(firendItem, firendItem.transform.parent);
            go.SetActive(true);
            // The row name carries usersn so OnSelectFriend can read the friend ID back with
            // Int32.Parse.
            go.name = fList[i].usersn.ToString();
            FillFriendInfo(go, fList[i]);
        }

        // Asks the grid to lay out the new clones.
        gd.repositionNow = true;
    }

    void FillFriendInfo(GameObject friendGo, FriendInfo friendInfo)
    {
        UITexture headTex = Helper.GetElement<UITexture>(friendGo, "background/iconBg/Texture");
        RoleData.GetHeadIcon(friendInfo.usersn, headTex, friendInfo.headicon, friendInfo.headiconurl, friendInfo.md5);

        UILabel label = Helper.GetElement<UILabel>(friendGo, "background/friendname");
        label.text = friendInfo.name;

        label = Helper.GetElement<UILabel>(friendGo, "background/iconBg/Label_dengji");
        label.text = "Lv." + friendInfo.level;

        UIToggle toggle = Helper.GetElement<UIToggle>(friendGo, "background/Toggle");
        EventDelegate.Add(toggle.onChange, OnSelectFriend);
    }

    protected override void OnClose()
    {
        m_iChooseFriendID = -1;
    }

    void OnClickCloseAskGiftUI(GameObject go)
    {
        message = string.Empty;
        // Closing clears the shared totals so the next cart starts from zero.
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        UIManager.CloseWindow(_configData.winName, true);
    }

    void OnSelectFriend()
    {
        // onChange also fires when a toggle turns off; only the toggle turning on sets the choice.
        if (!UIToggle.current.value)
        {
            return;
        }
        // The toggle sits under background, so two parents up is the row whose name is the
        // friend's usersn.
        m_iChooseFriendID = Int32.Parse(UIToggle.current.gameObject.transform.parent.parent.name);

    }

    void OnClickAskForGift(GameObject go)
    {
        if (m_iChooseFriendID == -1)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2137));
            return;
        }
        CS_PacketItemShopTakeReq vReq = new CS_PacketItemShopTakeReq();
        vReq.id1 = PacketID.ITEM_PROTOCOL;
        vReq.id2 = BELROREN.PacketID2.ITEM_SHOP_TAKE;
        vReq.targetsn = m_iChooseFriendID;
        ShopBatch cart = new ShopBatch();
        // IDs and counts are appended in pairs, so index i of shopid matches index i of buycnt.
        foreach (var item in _SelectItems)
        {
            cart.shopid.Add(item.Key);
            Debugger.LogError("num  " + item.Value.First().Key);
            cart.buycnt.Add(item.Value.First().Key);
        }
        vReq.shopbatch = cart;
        vReq.title = string.Empty;
        vReq.content = message;
        Singleton<Client>.Instance._tcpClient.Channel.Send(vReq);
    }

    void OnClickInputMessage()
    {
        message = Helper.ValidateText(inputMessage.value, false);
        inputMessage.value = message;
    }

    void onAskForGiftRes(MemoryStream ms)
    {
        // On reply the handler shows the message, empties the cart, zeroes the totals, notifies
        // shop listeners, drops the chosen counts and closes. The stream itself is not read.
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9062));
        RoleManager.Instance.Cart.ClearCart();
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop, null);
        ShopDataManager.Instance.SelectShopItemNums.Clear();
        UIManager.CloseWindow("AskForGift", true);
    }

}
