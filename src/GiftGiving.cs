/*
 * Shows a window for sending shop items to a friend as a gift, either the whole cart (gift type 0)
 * or one discounted item (gift type 1). OnOpen stores the gift type and its data, then InitUI
 * wires the buttons, fills the price panel from ShopDataManager and lists friends as cloned
 * toggles. Picking a toggle stores the friend's id, and confirming checks the friend, the balances
 * and gender compatibility before one request is sent. A successful shop-send response clears the
 * cart and the shared cost state, then closes the window.
 */
using System.IO;
using System.Linq;
using System.Collections.Generic;

using UnityEngine;
using BELROREN;
using Common;

public class GiftGiving : UIWindow
{
    private uint _ItemId;
    private List<ShopItem> _ShopList;
    private ShopItem _CurData;
    /// <summary>
    /// Keyed by shop id; OnClickGiftGiving takes the first key of each inner dictionary as the buy
    /// count. It is replaced by param[1] only when the gift type is 0.
    /// </summary>
    private Dictionary<int, Dictionary<int, string>> _SelectItems = new Dictionary<int, Dictionary<int, string>>();
    private UIInput inputMessage = null;
    /// <summary>
    /// 0 sends the selected cart items and 1 sends one discounted item; any other value leaves both
    /// costs at 0, and confirming sends nothing.
    /// </summary>
    private int gifttype;
    private int giftzhekouid;
    /// <summary>
    /// Filled by UpdateCart and read by the balance checks in OnClickGiftGiving; a value of 0 skips
    /// the check for that currency.
    /// </summary>
    private uint _CostDiamond; 
    private uint _CostGold;
    private GameObject m_curFriendGo = null;
    /// <summary>
    /// -1 means no friend is chosen. OnSelectFriend sets it and closing the window resets it.
    /// </summary>
    private int m_iChooseFriendId = -1;
    private string message = string.Empty;
    protected override void OnInit()
    {
        // Only ITEM_SHOP_SEND replies reach OnSendRes, so only gift type 0 gets its success
        // handling here. The matching Unregister is in OnDestroy.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_SEND, OnSendRes);
        base.OnInit();
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_SEND, OnSendRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] param)
    {
        // param[0] must be a boxed int, or the unboxing cast throws InvalidCastException.
        gifttype = (int)param[0];
        if (gifttype == 0)
        {
            _SelectItems = param[1] as Dictionary<int, Dictionary<int, string>>;
        }else
        {
            // The key later passed to ShopDataManager.GetZhekouItem for pricing and for the
            // request.
            giftzhekouid = (int)param[1];
        }
        InitUI();
    }

    private void InitUI()
    {
        GameObject close = Helper.GetGo(_root, "Mask/BtnCancel");
        UIEventListener.Get(close).onClick = OnClickCloseGiftGivingUI;

        GameObject give = Helper.GetGo(_root, "Mask/BtnOk");
        UIEventListener.Get(give).onClick = OnClickGiftGiving;

        GameObject BtnClose = Helper.GetGo(_root, "Mask/BtnClose");
        UIEventListener.Get(BtnClose).onClick = OnClickCloseGiftGivingUI;

        inputMessage = Helper.GetElement<UIInput>(_root, "Mask/Msg");
        EventDelegate.Add(inputMessage.onChange, OnClickInputMessage);

        FillGifts();
        FillFriends();
    }

    private void FillGifts()
    {
        UpdateCart(true);
    }


    /// <summary>
    /// gemCost and goldCost both stay 0 when gifttype is neither 0 nor 1.
    /// </summary>
    private void UpdateCart(bool repos = false)
    {
        int gemCost = 0;
        int goldCost = 0;

        // "OneCost" shows a single price with a currency icon; "Cost" shows gem and gold prices
        // side by side.
        GameObject right_view_tran = Helper.GetGo(_root, "Mask/OneCost");
        GameObject left_view_tran = Helper.GetGo(_root, "Mask/Cost");
        UILabel gem_text = Helper.GetElement<UILabel>(_root, "Mask/Cost/juchi/gem/CutOffLab");
        UILabel gold_text = Helper.GetElement<UILabel>(_root, "Mask/Cost/juchi/gold/CutOffLab");

        if (gifttype == 0)
        { 
            // Type 0 reads precomputed totals from ShopDataManager, and both are cleared again
            // when the window closes or the send succeeds.
            gemCost = ShopDataManager.Instance.GermCutoffCost;
            goldCost = ShopDataManager.Instance.GoldCutoffCost;
            
        }
        else if (gifttype == 1)
        {
            // A discounted item is priced in a single currency, so only one of gemCost and goldCost
            // is filled here.
            ZhekouShopItem item = ShopDataManager.Instance.GetZhekouItem(giftzhekouid);
            if (item.moneytype == MONEYTYPE.GCASH)
            {
                goldCost = item.moneycost;
            }
            else if (item.moneytype == MONEYTYPE.MCASH)
            {
                gemCost = item.moneycost;
            }

        }

        _CostDiamond = (uint)gemCost;
        _CostGold = (uint)goldCost;

        // Both panels are toggled so only one shows. For example, gem 0 and gold 300 picks the
        // single panel with "300" and the gold icon; when both are 0, the single panel shows "0"
        // with the gem icon.
        if (gemCost != 0 && goldCost != 0)
        {
            right_view_tran.SetActive(false);
            left_view_tran.SetActive(true);
            gem_text.text = gemCost.ToString();
            gold_text.text = goldCost.ToString();
        }
        else
        {
            right_view_tran.SetActive(true);
            left_view_tran.SetActive(false);

            UILabel label_price = Helper.GetElement<UILabel>(right_view_tran, "CutOffLab");
            UISprite icon_gold = Helper.GetElement<UISprite>(right_view_tran, "gold");
            UISprite icon_gem = Helper.GetElement<UISprite>(right_view_tran, "gem");
            if (goldCost != 0)
            {
                label_price.text = goldCost.ToString();
                icon_gold.gameObject.SetActive(true);
                icon_gem.gameObject.SetActive(false);
            }
            else
            {
                label_price.text = gemCost.ToString();
                icon_gold.gameObject.SetActive(false);
                icon_gem.gameObject.SetActive(true);
            }
        }

    }

    private void FillFriends()
    {
        UIGrid grid = Helper.GetElement<UIGrid>(_root, "Mask/AskLst/friendLst/background/DragablePanel/Grid");
        GameObject friendObj = Helper.GetGo(_root, "Mask/AskLst/friendLst/background/DragablePanel/Grid/friendItem");
        // The template stays hidden and clones go under its parent. Each clone is named after the
        // friend's usersn so OnSelectFriend can read the id back.
        friendObj.SetActive(false);

        GameObject go;
        List<FriendInfo> friendlist = SocialSystemMgr.Ins.FriendList;
        for (int i = 0; i < friendlist.Count; i++)
        {
            go = PrefabManager.Instantiate(friendObj, friendObj.transform.parent);
            go.SetActive(true);
            go.name = friendlist[i].usersn.ToString();
            FillFriendInfo(go, friendlist[i]);
        }
        // Asks the grid to lay out the new clones on its next update.
        grid.repositionNow = true;
    }

    private void FillFriendInfo(GameObject friendGo, FriendInfo friendInfo)
    {
        UITexture playerHeadIcon = Helper.GetElement<UITexture>(friendGo, "background/iconBg/Texture");
        RoleData.GetHeadIcon(friendInfo.usersn, playerHeadIcon, friendInfo.headicon, friendInfo.headiconurl, friendInfo.md5);

        UILabel label = Helper.GetElement<UILabel>(friendGo, "background/friendname");
        label.text = friendInfo.name;
        label = Helper.GetElement<UILabel>(friendGo, "background/iconBg/Label_dengji");
        label.text = "Lv." + friendInfo.level.ToString();
        UIToggle toggle = Helper.GetElement<UIToggle>(friendGo, "background/Toggle");
        // Every friend toggle shares this handler, which uses UIToggle.current to find the one
        // that changed.
        EventDelegate.Add(toggle.onChange, OnSelectFriend);
    }

    private void OnClickCloseGiftGivingUI(GameObject go)
    {
        message = string.Empty;
        m_iChooseFriendId = -1;
        _CostDiamond = 0;
        _CostGold = 0;
        // These ShopDataManager totals are shared, so they are zeroed here as well as the local
        // cost fields.
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    private void OnSelectFriend()
    {
        // Only a toggle switching on changes the selection. The off event of the previously
        // selected toggle is ignored.
        if (!UIToggle.current.value)
        {
            return;
        }
        // The toggle sits under "background" inside the clone, so parent.parent is the clone named
        // by usersn. int.Parse throws if that name is not numeric.
        m_iChooseFriendId = int.Parse(UIToggle.current.gameObject.transform.parent.parent.name);
    }

    private void OnClickGiftGiving(GameObject go)
    {
        // Checks run in a fixed order: friend, diamonds, gold, then gender. The first failure
        // shows a message and returns without sending.
        if (m_iChooseFriendId == -1)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2198));
            return;
        }
        if (_CostDiamond != 0 && RoleManager.Instance.SelfData.Diamond < _CostDiamond)
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(28));
            return;
        }
        if (_CostGold != 0 && RoleManager.Instance.SelfData.Gold < _CostGold)
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(27));
            return;
        }

        FriendInfo _choosefriendinfo = SocialSystemMgr.Ins.FindUserInfo(m_iChooseFriendId);

        if (gifttype == 0)
        {
            foreach (int _itemcode in RoleManager.Instance.Cart.CartItems)
            {
                Item itemData = ItemDataManager.Instance.GetItem(_itemcode);
                // Items for both genders pass. Any other item must match the friend's gender,
                // compared as bytes, and one mismatch cancels the whole gift.
                if(ItemDataManager.CheckGender(_itemcode) != Gender.Both)
                {
                    if((byte)ItemDataManager.CheckGender(_itemcode) != (byte)_choosefriendinfo.gender)
                    {
                        BELROREN.UIManager.OpenWindow("MessageBoxWindow", itemData.Name + Helper.GetLanguage(2241));
                        return;
                    }
                }
            }

            CS_PacketItemShopSendReq req = new CS_PacketItemShopSendReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_SHOP_SEND;
            req.targetsn = m_iChooseFriendId;

            ShopBatch shopbatch = new ShopBatch();
            // Builds parallel lists, so shopid[i] pairs with buycnt[i]. For example, {101: {2:
            // "…"}} adds shop 101 with count 2. First() throws if an inner dictionary is empty.
            foreach (KeyValuePair<int, Dictionary<int, string>> keyValue in _SelectItems)
            {
                shopbatch.shopid.Add(keyValue.Key);
                shopbatch.buycnt.Add(keyValue.Value.First().Key);
            }
            req.shopbatch = shopbatch;
            req.title = string.Empty;
            req.content = message;

            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            // Pushed under the key "sendfriend" after sending; OnSendRes pops that key only when
            // the server reports success.
            Singleton<AliCollection>.Instance.Push("sendfriend", () =>
            {
                AliCollection.consumeCoins(Helper.GetLanguage(9080), req.shopbatch);
            });
        }
        else if(gifttype == 1)
        {
            ZhekouShopItem item = ShopDataManager.Instance.GetZhekouItem(giftzhekouid);
            if (ItemDataManager.CheckGender(item.itemcode) != Gender.Both)
            {
                if ((byte)ItemDataManager.CheckGender(item.itemcode) != (byte)_choosefriendinfo.gender)
                {
                    Item itemData = ItemDataManager.Instance.GetItem(item.itemcode);
                    BELROREN.UIManager.OpenWindow("MessageBoxWindow", itemData.Name + Helper.GetLanguage(2241));
                    return;
                }
            }

            CS_PacketShopZhekouBuyReq req = new CS_PacketShopZhekouBuyReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_SHOP_ZHEKOU_BUY;
            req.id = giftzhekouid;
            req.targetsn = m_iChooseFriendId;
            req.content = message;

            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            // Type 1 closes right after sending, because no reply for ITEM_SHOP_ZHEKOU_BUY is
            // handled in this window.
            BELROREN.UIManager.CloseWindow("GiftGiving");
        }
        
    }

    //收到服务器响应
    private void OnSendRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the first byte.
        ms.Position = 0;
        CS_PacketItemShopSendRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemShopSendRes>(ms);
        // On failure nothing is reset and the window stays open.
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2215), 0.5f);
            RoleManager.Instance.Cart.ClearCart();
            BELROREN.UIManager.CloseWindow("GiftGiving");
            ShopDataManager.Instance.GermCutoffCost = 0;
            ShopDataManager.Instance.GoldCutoffCost = 0;
            ShopDataManager.Instance.SelectShopItemNums.Clear();
            // Tells MH_Shop listeners that the shop state changed after the cart and selections
            // were cleared.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop, null);
            Singleton<AliCollection>.Instance.Pop("sendfriend");
        }
    }

    private void OnClickInputMessage()
    {
        // Writes the validated text back so the input shows exactly what will be sent as the
        // content.
        message = Helper.ValidateText(inputMessage.value,false);
        inputMessage.value = message;
    }
}
