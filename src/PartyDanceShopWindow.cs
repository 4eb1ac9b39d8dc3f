/*
 * Runs a mystery-shop window whose stock comes from the server. Opening it binds the widgets,
 * hides the top bar and sends an info request. The info response stores the shop ids, bought flags
 * and refresh count, then builds one row per id. Each row's GameObject is named after its shop id,
 * and the tip, buy and sold-out logic parse that name back to look up the config entry. Buy and
 * refresh requests go out over the TCP channel; their responses mark the row sold or trigger a
 * fresh info request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using Common;

/// <summary>
/// 派对湿跳商店界面
/// </summary>
public class PartyDanceShopWindow : UIWindow
{
    UIButton backBtn;
    UIButton btnPartyCoin;
    UIButton btnGerm;
    GameObject refreshBtn;
    UILabel refreshCostCoin;

    /// <summary>
    /// Row of the latest buy click; the buy response marks this row's sold-out marker, so with
    /// several clicks before a reply, the row clicked last gets marked.
    /// </summary>
    GameObject curBuyGo;

    /// <summary>
    /// Template row that UpdateUI clones into the grid for each id beyond the rows already built.
    /// </summary>
    GameObject oriPfbGo;
    UILabel leftRefreshTime;

    UILabel labPartyCoin;
    UILabel labGerm;

    UILabel timeLab;//折扣剩余时间
    UIGrid grid;

    /// <summary>
    /// Remaining refresh count from the last info response, shown in leftRefreshTime.
    /// </summary>
    int iLeftRefreshCount;
    /// <summary>
    /// Set only by the info response. ShopIds and BuyStatus are parallel lists, so BuyStatus[i] is
    /// the bought flag for ShopIds[i].
    /// </summary>
    List<int> ShopIds ;
    List<bool> BuyStatus ;
    /// <summary>
    /// Rows built so far, kept across redraws so row i is reused for the i-th id and only extra ids
    /// cause new clones.
    /// </summary>
    List<GameObject> itemGoLst = new List<GameObject>();
    protected override void OnInit ()
    {
        // Handlers are registered once here and removed only in OnDestroy, so OnClose leaves them
        // in place.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_INFO, OnMysteryShopInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_BUY, OnMysteryShopBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_REFRESH, OnMysteryShopRefresh);
        base.OnInit();
    }
    protected override void OnOpen(params object[] pars)
    {
        // Widgets are bound before the request goes out, since the info response writes into
        // leftRefreshTime and the grid.
        InitElement();
		TopUI.Instance.HideAll();
        RequestMysteryShopInfo();
        base.OnOpen(pars);
    }

    /// <summary>
    /// 对象初始化
    /// </summary>
    void InitElement()
    {
        btnPartyCoin = Helper.GetElement<UIButton>(_root, "Mask/Riches/Riches/PartyCoin/Button");
        btnGerm = Helper.GetElement<UIButton>(_root, "Mask/Riches/Riches/Diamonds/Button");
        backBtn = Helper.GetElement<UIButton>(_root, "Mask/TopLeft/Return");
        refreshBtn = Helper.GetGo(_root, "Mask/BottomRight/Background/BtnRefresh");
        refreshCostCoin = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Background/BtnRefresh/labCost");
        oriPfbGo = Helper.GetGo(_root, "Mask/BottomRight/Background/Board/DragablePanel/Grid/ItemInfo");
        grid = Helper.GetElement<UIGrid>(_root, "Mask/BottomRight/Background/Board/DragablePanel/Grid");
        leftRefreshTime = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Background/labRefreshCount");
        timeLab = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Background/Others/timeSpr/Label");
        labPartyCoin = Helper.GetElement<UILabel>(_root, "Mask/Riches/Riches/PartyCoin/Label");
        labGerm = Helper.GetElement<UILabel>(_root, "Mask/Riches/Riches/Diamonds/Label");

        EventDelegate.Add(backBtn.onClick, OnCloseClick);
        EventDelegate.Add(btnGerm.onClick, OnCharge);
        EventDelegate.Add(btnPartyCoin.onClick, OnPartyCoin);        
        UIEventListener.Get(refreshBtn).onClick = OnRefresh;

        // Cost and balances are read once per open; nothing in this window rewrites these labels
        // after a buy or refresh.
        refreshCostCoin.text = Helper.GetGlobalConfig("REFRESH_COST").ToString();
        labPartyCoin.text = RoleManager.Instance.SelfData.PartyDanceCoin.ToString();
        labGerm.text = RoleManager.Instance.SelfData.Diamond.ToString();
    }

    /// <summary>
    /// 页面更新
    /// </summary>
    void UpdateUI()
    {
        GameObject go;
        bool init = false;
        // Example: with 3 rows built and 5 ids, ids 0 to 2 reuse rows and ids 3 and 4 get new
        // clones, each appended to itemGoLst.
        for (int iElem = 0; iElem < ShopIds.Count; ++iElem)
        {
            if (iElem >= itemGoLst.Count)
            {
                go = PrefabManager.Instantiate(oriPfbGo, grid.transform);
                init = true;
                itemGoLst.Add(go);
            }
            else
            {
                go = itemGoLst[iElem];
                init = false;
            }
            // The name carries the shop id for FillShopDetail, OnShowTips and OnBuyClick, which
            // recover it with int.Parse.
            go.name = ShopIds[iElem].ToString();
            go.SetActive(true);
            ShenmiShopDetail shenmiData = GetItemDetailInfoById(ShopIds[iElem]);
            FillShopDetail(go, shenmiData, init);
        }

        // Lays the grid out again after rows are added or re-shown.
        grid.Reposition();
    }

    /// <summary>
    /// 填充神秘商店信息
    /// </summary>
    /// <param name="go">父GameObject.</param>
    /// <param name="data">数据.</param>
    void FillShopDetail(GameObject go, ShenmiShopDetail data, bool init)
    {
        UILabel labDiamondCost = Helper.GetElement<UILabel>(go, "DiamondIcon/labCost");
        UILabel labCoinCost = Helper.GetElement<UILabel>(go, "CoinIcon/labCost");
        UILabel labPartyCoinCost = Helper.GetElement<UILabel>(go, "PartyCoinIcon/labCost");
        UILabel numLabel = Helper.GetElement<UILabel>(go, "numLabel");
        UILabel labName = Helper.GetElement<UILabel>(go, "LabName");

        UILabel labCharm = Helper.GetElement<UILabel>(go, "meiliSpr/Label");
        UILabel labDiscount = Helper.GetElement<UILabel>(go, "disCountInfo/LabCost");

        UISprite qualitySpr = Helper.GetElement<UISprite>(go, "qualitySpr");//品质
        UISprite fragmentSpr = Helper.GetElement<UISprite>(go, "spr_fragment");
        UITexture preview = Helper.GetElement<UITexture>(go, "Preview");

        GameObject money = Helper.GetGo(go, "CoinIcon");
        GameObject diamondMoney = Helper.GetGo(go, "DiamondIcon");
        GameObject partyCoinMoney = Helper.GetGo(go, "PartyCoinIcon");

        GameObject buyBtn = Helper.GetGo(go, "Button");
        GameObject sellOut = Helper.GetGo(go, "sellOver");
        GameObject charmSpr = Helper.GetGo(go, "meiliSpr");

        // data is the config entry from GetItemDetailInfoById, which is null when no entry has the
        // pid.
        Item item = ItemDataManager.Instance.GetItem(data.itemcode);
        GameObject disCountInfo = labDiscount.transform.parent.gameObject;

        disCountInfo.SetActive(false);//临时关闭折扣

        labName.text = item.Name;
        charmSpr.SetActive(item.Charm != 0);
        labCharm.text = item.Charm.ToString();
        Helper.SetShopItemQuality(qualitySpr, item.Quality);

		// 价格
		diamondMoney.SetActive (data.moneytype == MONEYTYPE.MCASH);
		// Only the icon matching moneytype is shown, but all three labels get the same cost, so
		// whichever is visible reads correctly. A type outside MCASH, GCASH and DCASH leaves all
		// three icons hidden.
		money.SetActive (data.moneytype == MONEYTYPE.GCASH);
		partyCoinMoney.SetActive (data.moneytype == MONEYTYPE.DCASH);
        labDiamondCost.text = data.moneycost.ToString();
        labCoinCost.text = data.moneycost.ToString();
        labPartyCoinCost.text = data.moneycost.ToString();
        // Example: itemcnt 3 shows ×3.
        numLabel.text = string.Format("×{0}", data.itemcnt);

        Texture tex;
        Item fragInfo = null;

        // Items of type 12 show the fragment marker; fragInfo is the preview source on this path,
        // the item the fragment turns into.
        if (item.Type == ItemType.FRAGMENT)
        {
            // The fragment table is keyed by the fragment's item ID, and its targetid names the
            // item whose avatar the preview uses.
            fragInfo = ItemDataManager.Instance.GetItem(Singleton<DataManager>.Instance._fragmentDatas.GetUnit(item.ID).targetid);
            // Main and alpha textures come from parallel ShopPreview and ShopPreviewAlpha folders
            // under the UI prefab path, both named by the avatar plus .png.
            tex = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + fragInfo.Avatar) + ".png");
            UITextureAlpha t = preview.gameObject.GetComponent<UITextureAlpha>();
            // UITextureAlpha is added once per preview and reused whenever the row is filled
            // again.
            if (t == null)
            {
                t = preview.gameObject.AddComponent<UITextureAlpha>();
            }
            t.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + fragInfo.Avatar + ".png")));
            fragmentSpr.gameObject.SetActive(true);
        }
        else
        {
            tex = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
            UITextureAlpha t = preview.gameObject.GetComponent<UITextureAlpha>();
            if (t == null)
            {
                t = preview.gameObject.AddComponent<UITextureAlpha>();
            }
            t.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
            fragmentSpr.gameObject.SetActive(false);
        }


        preview.mainTexture =tex;
        preview.MakePixelPerfect();

        // The bought flag is found by the row's id rather than the loop index; if an id repeats in
        // ShopIds, IndexOf returns the first entry's flag.
        sellOut.SetActive( BuyStatus[ShopIds.IndexOf(int.Parse(go.name))]);
        //按钮添加事件
        UIEventListener.Get(buyBtn).onClick = OnBuyClick;
        UIEventListener.Get(go).onClick = OnShowTips;

    }

    /// <summary>
    /// 显示某一道具的详细信息
    /// </summary>
    void OnShowTips(GameObject go)
    {
        // go is the row itself, whose name holds the shop id.
        ShenmiShopDetail shenmiData = GetItemDetailInfoById(int.Parse(go.name));
        Item item = ItemDataManager.Instance.GetItem(shenmiData.itemcode);
		// The tip window, with the item's name and tip text, is opened from the callback handed to
		// Helper.OpenRoleDressing.
		Helper.OpenRoleDressing (item, () => BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString (), item.Name, item.Tip, false, null));
    }
   

    /**
	 * @brief 获取神秘商店物品信息返回
	 * @param res 
	**/
    void OnMysteryShopInfoRes(MemoryStream res)
    {
        // Position is reset so deserialization reads the buffer from its start.
        res.Position = 0L;
        var temp = ProtoBuf.Serializer.Deserialize<CS_PacketMysteryShopInfoRes>(res);
        iLeftRefreshCount = temp.remaintimes;
        // The response lists replace the stored ones outright, and UpdateUI then redraws from
        // them.
        ShopIds = temp.pid;
        BuyStatus = temp.bought;        
        leftRefreshTime.text = iLeftRefreshCount.ToString();
        UpdateUI();
    }

	/**
	 * @brief 神秘商店中的购买操作返回
	 * @param res 
	**/
    void OnMysteryShopBuyRes(MemoryStream res)
    {
        res.Position = 0L;
        var temp = ProtoBuf.Serializer.Deserialize<CS_PacketMysteryShopBuyRes>(res);
        // Only a result that CheckServerErrorCode accepts marks the row sold; otherwise nothing
        // here changes.
        if (Helper.CheckServerErrorCode(temp.res))
        {
            // curBuyGo was saved by OnBuyClick before sending. BuyStatus is not updated here, so
            // the next info response supplies the server's flags.
            GameObject sellOutGo = Helper.GetGo(curBuyGo, "sellOver");
            sellOutGo.SetActive(true);
            TopUI.Instance.ShowTip(Helper.GetLanguage(9073), 0.5f);
            Singleton<AliCollection>.Instance.Pop("paiduishop");
        }
    }
    /**
	 * @brief 神秘商店中的刷新操作返回
	 * @param res 
	**/
    void OnMysteryShopRefresh(MemoryStream res)
    {
        res.Position = 0L;
        var temp = ProtoBuf.Serializer.Deserialize<CS_PacketMysteryShopRefreshRes>(res);
        if (Helper.CheckServerErrorCode(temp.res))
        {
            // The new stock is read through a fresh info request, and the grid redraws when that
            // response arrives.
            RequestMysteryShopInfo();
            //打点 神秘商店内的钻石刷新消耗
            AliCollection.consumeCoins(Helper.GetLanguage(9083), Helper.GetLanguage(32), 20);
        }
    }

    /// <summary>
    /// 查询或刷新神秘商店的详细信息.
    /// </summary>
    void RequestMysteryShopInfo()
    {
        // Called both on open and after a successful refresh; the reply is handled by
        // OnMysteryShopInfoRes.
        CS_PacketMysteryShopInfoReq request = new CS_PacketMysteryShopInfoReq();
        request.id1 = PacketID.ITEM_PROTOCOL;
        request.id2 = PacketID2.ITEM_MYSTERY_SHOP_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);

    }
    /// <summary>
    /// Scans the mystery-shop config linearly for the entry whose pid matches. It returns the first
    /// match, or null when none matches.
    /// </summary>
    ShenmiShopDetail GetItemDetailInfoById(int id)
    {
        ShenmiShopDetail detailInfo = null;
        foreach (ShenmiShopDetail sd in Singleton<DataManager>.Instance._mysteryShopDatas.GetUnits().Values)
        {
            if (id == sd.pid)
            {
                detailInfo = sd;
                break;
            }
        }
        return detailInfo;
    }

    #region 事件
    ///打开充值界面
    void OnCharge()
    {
        // Players who have made a first payment go to the recharge window on panel 1, reusing an
        // open instance through setPanel; others get the first-pay window.
        bool _had = RoleManager.Instance.SelfData.HasFirstPay;
        if (_had)
        {
            RechargeWindow win = UIManager.GetWindow("RechargeWindow") as RechargeWindow;
            if (win == null)
            {
                BELROREN.UIManager.OpenWindow("RechargeWindow", 1);
            }
            else
            {
                win.setPanel(1);
            }
        }
        else
        {
			UIManager.OpenWindow(UINames.FirstPaySurprise.ToString());
        }

    }
    /// <summary>
    /// 打开派对币商城
    /// </summary>
    void OnPartyCoin()
    {
    }

    /// <summary>
    /// 返回.
    /// </summary>
    void OnCloseClick()
    {
        BELROREN.UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// 刷新神秘商店.
    /// </summary>
    /// <param name="go">Go.</param>
    void OnRefresh(GameObject go)
    {
        // The request carries only its packet ids; the result arrives in OnMysteryShopRefresh.
        CS_PacketMysteryShopRefreshReq req = new CS_PacketMysteryShopRefreshReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_MYSTERY_SHOP_REFRESH;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /**
	 * @brief 神秘商店物品购买
	 * @param go 购买按键 
	**/
    void OnBuyClick(GameObject go)
    {

        // The button is a child of the row, so its parent is the row named with the shop id.
        curBuyGo = go.transform.parent.gameObject;
        int _pid = int.Parse(go.transform.parent.name);
        ShenmiShopDetail shenmiData = GetItemDetailInfoById(_pid);

        //先检查钻石是否足够
        if (shenmiData.moneytype == MONEYTYPE.MCASH)
        {
            // Each currency is checked against the player's balance in that currency, and a
            // shortfall shows its own tip and sends nothing. A money type other than these three
            // skips the check.
            if (RoleManager.Instance.SelfData.Diamond < shenmiData.moneycost)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f);
                return;
            }
        }
        else if (shenmiData.moneytype == MONEYTYPE.GCASH)
        {
            //金币
            if (RoleManager.Instance.SelfData.Gold < shenmiData.moneycost)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(27), 0.5f);
                return;
            }
        }
        else if (shenmiData.moneytype == MONEYTYPE.DCASH)
        {
            //派对币
            if (RoleManager.Instance.SelfData.PartyDanceCoin < shenmiData.moneycost)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9084), 0.5f);
                return;
            }
        }
        // An AliCollection entry is pushed here, before the ownership check below; the buy
        // response pops one on success.
        Singleton<AliCollection>.Instance.Push("shenmishop", () => AliCollection.consumeForItems(Helper.GetLanguage(9085), _pid, 1));

        BagData bag = BagDataManager.Instance.GetBagItem(shenmiData.itemcode);
        Item _item = ItemDataManager.Instance.GetItem(shenmiData.itemcode);
        // For a wearing-type item already in the bag, bag.Number is compared with server time. If
        // it is at least 157680000 seconds (5 × 365 × 86400) ahead, a message box names the item
        // and the buy is not sent.
        if (bag.ID != 0 && _item.BagType == (uint)BagItemBagType.WEARING && bag.Number - (long)Singleton<Client>.Instance.ServerTime >= 157680000)
        {
            //超过5年
			BELROREN.UIManager.OpenWindow("MessageBoxWindow",string.Format(Helper.GetLanguage(176), _item.Name));
            return;
        }

        // Only the pid is sent; the result arrives in OnMysteryShopBuyRes.
        CS_PacketMysteryShopBuyReq req = new CS_PacketMysteryShopBuyReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_MYSTERY_SHOP_BUY;
        req.pid = _pid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    #endregion

    protected override void OnDestroy()
    {
        // Unregisters the same three handlers added in OnInit, with the same packet ids.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_INFO, OnMysteryShopInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_BUY, OnMysteryShopBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_REFRESH, OnMysteryShopRefresh);
        base.OnDestroy();
    }
    protected override void OnClose()
    {
        base.OnClose();
    }
}
