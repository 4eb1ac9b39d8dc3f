/*
 * Points-exchange shop window. OnOpen shows the player's LotteryJiFen balance and rebuilds a grid
 * of shop rows from _lotterShopInfoDatas, filtered by gender. Clicking a row's button records the
 * selection, checks the balance and opens a confirmation box. Confirming sends the shop id, and
 * OnGotLotteryShopRes applies a successful reply by deducting the cost and refreshing the balance.
 * The reply handler is registered in OnInit and unregistered in OnDestroy. The three selection
 * fields connect the click to the reply and are cleared after a success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
///     幸运商店
/// </summary>
public class LotteryShopWindow : UIWindow
{
    private GameObject LotteryShopRoot;

    /// <summary>
    /// Set by OnClickExchange, sent by RequestExchange and reset to 0 after a successful reply.
    /// </summary>
    private int iExchangeId;
    private LotteryShopInfo ExchangeShopInfo;
    private Item ExchangeItem;
    private UIButton BtnReturn;
    private UILabel labFen;

    #region 

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY_SHOP, OnGotLotteryShopRes);

        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        LotteryShopRoot = this._root;
        BtnReturn = Helper.GetElement<UIButton>(LotteryShopRoot, "Mask/Right/Sprite");
        labFen = Helper.GetElement<UILabel>(LotteryShopRoot, "Mask/Right/other/LabelFen");

        // The balance label is written on open and again after each successful exchange.
        labFen.text = RoleManager.Instance.SelfData.LotteryJiFen.ToString();

        EventDelegate.Add(BtnReturn.onClick, OnCloseWindow);

        UpdateRight();

        base.OnOpen(pars);
    }

    private void UpdateRight()
    {
        var grid = Helper.GetElement<UIGrid>(LotteryShopRoot, "Mask/Right/Board/DragablePanel/Grid");
        var scollView = Helper.GetElement<UIScrollView>(LotteryShopRoot, "Mask/Right/Board/DragablePanel");
        // Template row: hidden, kept in the grid and cloned once per visible shop entry.
        var go = Helper.GetGo(LotteryShopRoot, "Mask/Right/Board/DragablePanel/Grid/ShopItemInfo");
        go.SetActive(false);

        // Walks the children backwards and destroys all except the template, so every open
        // rebuilds the list from scratch.
        for (int i = grid.transform.childCount - 1; i >= 0; i--)
        {
            var child = grid.transform.GetChild(i).gameObject;
            if (child != go)
                UnityEngine.Object.Destroy(child);
        }

        foreach (var info in Singleton<DataManager>.Instance._lotterShopInfoDatas.GetUnits())
        {
            int itemcode = info.Value.itemcode;
            var _item = ItemDataManager.Instance.GetItem(itemcode);

            // A row appears only when the item's gender matches the player's or is Gender.Both.
            if(_item.Gender == RoleManager.Instance.SelfData.Gender || _item.Gender == Gender.Both )
            {
                var obj = PrefabManager.Instantiate(go, grid.transform);
                // Each row is named with its shop id; the click handlers parse this name to find
                // the entry.
                obj.name = info.Value.id.ToString();
                obj.SetActive(true);
                FillLotteyShopInfo(obj, info.Value);
            }  
        }
        // Asks the grid to lay out its children on its next update rather than immediately.
        grid.repositionNow = true;
    }

    private void FillLotteyShopInfo(GameObject go, LotteryShopInfo info)
    {
        var _item = ItemDataManager.Instance.GetItem(info.itemcode);

        UISprite spr_frag = Helper.GetElement<UISprite>(go, "spr_fragment");
        UITexture tex = Helper.GetElement<UITexture>(go, "Preview");
        UILabel name = Helper.GetElement<UILabel>(go, "Label");
        UILabel cost = Helper.GetElement<UILabel>(go, "GoldCost");
        UILabel num = Helper.GetElement<UILabel>(go, "numBg/numLab");
        UILabel time = Helper.GetElement<UILabel>(go, "numBg/timeLab");
        GameObject btn = Helper.GetGo(go, "Button");
        GameObject tipsbtn = Helper.GetGo(go, "TipsBtn");
        UISprite qualitySpr = Helper.GetElement<UISprite>(go, "qualitySpr");

        name.text = _item.Name;
        cost.text = info.cost.ToString();

        // A fragment shows the art of the item it targets (fragInfo.targetid) plus the fragment
        // marker; any other item shows its own art.
        if (_item.Type == ItemType.FRAGMET)
        {
            FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(info.itemcode);
            Item realItem = ItemDataManager.Instance.GetItem(fragInfo.targetid);
            tex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + realItem.Avatar + ".png"));

            // UITextureAlpha is added only when missing, so a texture that already has one keeps a
            // single component.
            UITextureAlpha uiTextrareAlpha = tex.gameObject.GetComponent<UITextureAlpha>();
            if (uiTextrareAlpha == null)
            {
                uiTextrareAlpha = tex.gameObject.AddComponent<UITextureAlpha>();
            }
            uiTextrareAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + realItem.Avatar + ".png")));

            spr_frag.gameObject.SetActive(true);
        }
        else
        {
            tex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _item.Avatar + ".png"));

            UITextureAlpha uiTextrareAlpha = tex.gameObject.GetComponent<UITextureAlpha>();
            if (uiTextrareAlpha == null)
            {
                uiTextrareAlpha = tex.gameObject.AddComponent<UITextureAlpha>();
            }
            uiTextrareAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _item.Avatar + ".png")));

            spr_frag.gameObject.SetActive(false);
        }
        tex.MakePixelPerfect();
        Helper.SetShopItemQuality(qualitySpr, _item.Quality);

        // The tips button is hidden for types at or above ITEM_TYPE_FASHION and for items with a
        // charm value.
        if (_item.Type >= ItemType.ITEM_TYPE_FASHION || _item.Charm > 0)
        {
            tipsbtn.gameObject.SetActive(false);
        }
        else
        {
            tipsbtn.gameObject.SetActive(true);
        }

        // BagType.NUM items show itemcnt as a count. Others show it as a duration: -1 uses one
        // fixed string, and any other value, e.g. 7, is formatted into a second string.
        if (_item.BagType == (int)BagType.NUM)
        {
            time.gameObject.SetActive(false);
            num.gameObject.SetActive(true);
            num.text = info.itemcnt.ToString();
        }
        else
        {
            time.gameObject.SetActive(true);
            num.gameObject.SetActive(false);
            if (info.itemcnt == -1)
                time.text = Helper.GetLanguage(123);
            else
                time.text = string.Format(Helper.GetLanguage(171), info.itemcnt);
        }
        // The buy button's handler reads its parent's name, while the row's own handler reads the
        // row's name.
        UIEventListener.Get(btn).onClick = OnClickExchange;
        UIEventListener.Get(go).onClick = OnShowTips2;
    }

    private void OnClickExchange(GameObject go)
    {
        // The button is a direct child of the row, so a row named "12" yields shop id 12.
        iExchangeId = int.Parse(go.transform.parent.name);
        ExchangeShopInfo = GetInfoById(iExchangeId);
        ExchangeItem = ItemDataManager.Instance.GetItem(ExchangeShopInfo.itemcode);
        // Too few points shows a tip and returns after the selection fields are set but before any
        // confirmation or pending action.
        if (ExchangeShopInfo.cost > RoleManager.Instance.SelfData.LotteryJiFen)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2134), 0.5f);
            return;
        }

        string str = string.Format(Helper.GetLanguage(2133), ExchangeShopInfo.cost, ExchangeItem.Name);
        // The choice goes to ReturnCallBack; the analytics action below is pushed right away,
        // whatever the player chooses.
        BELROREN.UIManager.OpenWindow("MessageBoxWindow", str, new OnBoolChange(ReturnCallBack));
        // The item code is copied to a local, so the pushed lambda keeps it after the reply
        // handler nulls ExchangeShopInfo.
        int itemCode = ExchangeShopInfo.itemcode;
        Singleton<AliCollection>.Instance.Push("lshop", () =>
        {
            AliCollection.gainItems("积分商城", itemCode, 1);
        });
    }

    private void OnShowTips(GameObject go)
    {
        int shopid = int.Parse(go.transform.parent.name);
        LotteryShopInfo lotteryInfo = GetInfoById(shopid);
        Item _item = ItemDataManager.Instance.GetItem(lotteryInfo.itemcode);
        Helper.OpenRoleDressing(_item, () =>
        {
            BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), _item.Name, _item.Tip, false, null);
        });

        OnCloseWindow();
    }
    private void OnShowTips2(GameObject go)
    {
        // Uses the row's own name as the shop id.
        int shopid = int.Parse(go.transform.name);

        LotteryShopInfo lotteryInfo = GetInfoById(shopid);
        Item _item = ItemDataManager.Instance.GetItem(lotteryInfo.itemcode);

        Helper.OpenRoleDressing(_item, () =>
        {
            BELROREN.UIManager.OpenWindow(UINames.ItemTip.ToString(), false, _item, null);
        });
    }

    private void ReturnCallBack(bool b)
    {
        if (b)
        {
            RequestExchange();
        }
    }

    /// <summary>
    /// Returns to RoleBoardWindow, notifies the lottery screen through two dispatched messages,
    /// then closes this window.
    /// </summary>
    private void OnCloseWindow()
    {
		UIManager.OpenWindow("RoleBoardWindow");

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LotteryShop, MsgAction.MA_LotteryShop, null);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowLotteryTaiZi, MsgAction.MA_ShowLotteryTaiZi, true);
        BELROREN.UIManager.CloseWindow(UINames.LotteryShopWindow.ToString(), true);
    }

    protected override void OnClose()
    {
        // A try-on message is dispatched every time the window closes, by any path.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LotteryTryOn, MsgAction.MA_TryOnLottery, null);

        base.OnClose();
    }

    /// <summary>
    /// Linear search over all shop entries; returns null when no id matches.
    /// </summary>
    private LotteryShopInfo GetInfoById(int id)
    {
        LotteryShopInfo tagert = null;
        foreach (var info in Singleton<DataManager>.Instance._lotterShopInfoDatas.GetUnits())
        {
            if (id == info.Value.id)
            {
                tagert = info.Value;
                break;
            }
        }
        return tagert;
    }

    private void RequestExchange()
    {
        CS_PacketLotteryShopReq packet = new CS_PacketLotteryShopReq();
        packet.id1 = PacketID.ITEM_PROTOCOL;
        packet.id2 = PacketID2.ITEM_LOTTERY_SHOP;
        packet.shopid = iExchangeId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    private void OnGotLotteryShopRes(MemoryStream ms)
    {
        CS_PacketLotteryShopRes res = Serializer.Deserialize<CS_PacketLotteryShopRes>(ms);

        if (Helper.CheckServerErrorCode(res.res))
        {
            // Horse items also open PetResolveWindow with a one-entry list of that item and
            // quantity 1.
            if (ExchangeItem.Type == ItemType.ITEM_TYPE_HORSE)
            {
                List<BagData> resDatas = new List<BagData>();
                resDatas.Add(new BagData(ExchangeItem.ID, 1));
                BELROREN.UIManager.OpenWindow("PetResolveWindow", resDatas);
            }
            // The balance is reduced locally: 500 points minus a cost of 120 leaves 380, and the
            // label is then refreshed.
            RoleManager.Instance.SelfData.LotteryJiFen -= ExchangeShopInfo.cost;
            iExchangeId = 0;
            ExchangeItem = null;
            ExchangeShopInfo = null;
            TopUI.Instance.ShowTip(Helper.GetLanguage(2135), 0.5f);
            labFen.text = RoleManager.Instance.SelfData.LotteryJiFen.ToString();

            // Removes the action pushed under this key in OnClickExchange.
            Singleton<AliCollection>.Instance.Pop("lshop");
        }
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY_SHOP, OnGotLotteryShopRes);

        base.OnDestroy();
    }
    #endregion
}
