/*
 * Shows a quick-buy popup for one item, priced from the first shop entry that sells it. Up and
 * down change the quantity, which never goes below 1, and the price label shows cost times
 * quantity. OK sends a buy request. A successful buy response sets a flag and requests the
 * player's own info. When that info arrives with the flag set, the callback runs, a tip is shown
 * and the window closes.
 */
using System;
using System.IO;
using System.Collections.Generic;

using UnityEngine;
using BELROREN;
using Common;

public class ItemTip2 : UIWindow
{
    private Item _ItemData;
    private MethodCallback1 _callback;

    private UILabel nameLab;
    private UILabel tipsLab;
    private UIButton okBtn;
    private UIButton upBtn;
    private UIButton downBtn;
    private UILabel numLab;
    private UILabel priceLab;
    private UIButton closeBtn;

    /// <summary>
    /// OnOpen does not reset this quantity; only the down button limits it, to a minimum of 1.
    /// </summary>
    private int currentNum = 1;

    /// <summary>
    /// Only self-info responses that follow this window's successful buy act here; other
    /// GAME_USERINFO_SELF replies are ignored.
    /// </summary>
    private bool waitingSelfInfo;

    private List<ShopItem> list;

    private int x;
    private Transform tr;

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onShopBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onShopBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        tr = GetChildComponent<Transform>("Mask/Board");
        waitingSelfInfo = false;
        _ItemData = pars[0] as Item;
        _callback = pars[1] as MethodCallback1;
        // An optional third parameter moves the board horizontally to that x position.
        if(pars.Length > 2){
            x = (int)pars[2];
            tr.localPosition = new Vector3(x, tr.localPosition.y, tr.localPosition.z); 
        }

        // Only list[0] is used, for both the unit price and the shop id sent.
        list = ShopDataManager.Instance.GetItemShops(_ItemData.ID);

        nameLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_name");
        tipsLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_tips");
        numLab = GetChildComponent<UILabel>("Mask/Board/Information/Number/lab_num");
        priceLab = GetChildComponent<UILabel>("Mask/Board/Information/Price/lab_price");
        okBtn = GetChildComponent<UIButton>("Mask/Board/Information/btn_ok");
        EventDelegate.Add(okBtn.onClick, onBtnOkClicked);

        upBtn = GetChildComponent<UIButton>("Mask/Board/Information/Number/btn_up");
        EventDelegate.Add(upBtn.onClick, onBtnUpClicked);

        downBtn = GetChildComponent<UIButton>("Mask/Board/Information/Number/btn_down");
        EventDelegate.Add(downBtn.onClick, onBtnDownClicked);

        closeBtn = GetChildComponent<UIButton>("Mask");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

        nameLab.text = _ItemData.Name;
        // Turns literal backslash-n sequences in the tip text into real line breaks.
        tipsLab.text = _ItemData.Tip.Replace("\\n", "\n");
        refreshLabels();
    }

    private void refreshLabels()
    {
        numLab.text = currentNum.ToString();
        if(priceLab == null){
            Debugger.LogError("pricelab is null");
        }

        if(list.Count <= 0){
            Debugger.LogError("list is 0");
        }
        // For example, a Cost of 50 with currentNum 3 shows "150".
        priceLab.text = (list[0].Cost * currentNum).ToString();
    }

    private void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void onBtnUpClicked()
    {
        currentNum ++;
        refreshLabels();
    }

    private void onBtnDownClicked()
    {
        if (currentNum == 1)
        {
            return;
        }

        currentNum--;
        refreshLabels();
    }




    private void onBtnOkClicked()
    {
        Dictionary<int, int> shoplist = new Dictionary<int, int>();
        shoplist.Add(list[0].ShopID, currentNum);
        CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SHOP_BUY;
        var sb = new ShopBatch();
        // Fills shopid and buycnt as parallel lists; Contains stops a shop id from being added
        // twice.
        foreach (var item in shoplist)
        {
            if (!sb.shopid.Contains(item.Key))
            {
                sb.shopid.Add(item.Key);
                sb.buycnt.Add(item.Value);
            }
        }
        req.shopbatch = sb;
        req.itemcode = 0;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    //商店购买响应
    private void onShopBuyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemShopBuyRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
        // A non-zero result ends here, and the window stays open.
        if (res.res != 0)
            return;
        waitingSelfInfo = true;
        // Requests fresh player info, so balances are refreshed before the callback runs and the
        // window closes.
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
    }

    //获取玩家信息响应
    private void GetSelfUserInfoRes(MemoryStream ms)
    {
        if (!waitingSelfInfo)
            return;
        waitingSelfInfo = false;
        if (_callback != null)
        {
            _callback();
        }
        TopUI.Instance.ShowTip(Helper.GetLanguage(9073));

        UIManager.CloseWindow(ConfigData.winName);

    }
}
