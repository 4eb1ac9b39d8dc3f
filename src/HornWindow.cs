/*
 * Shows a three-offer shop for one item, whose code arrives as the first open parameter. OnOpen
 * looks up the item and its shop entries, loads the icon, and prices each offer as a configured
 * quantity times the first shop entry's cost. A buy click reads the same quantity again, stores it
 * in buycnt and sends a purchase request. The response handler registered in OnInit reports the
 * outcome using buycnt and closes the window. OnDestroy removes that handler.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using BELROREN;

/// <summary>
/// 喇叭小商店
/// </summary>
public class HornWindow:UIWindow
{
    /// <summary>
    /// Item code being sold; it is set on open and reused by SendShopBuyReq to find the shop entry.
    /// </summary>
    int itemcode;
    UIButton[] itembuy;
    UILabel[] itemnum;
    UILabel[] itemPrice;
    GameObject[] item;
    UITexture[] itemicon;
    UISprite[] moneyType;
    UILabel tipLabel;
    /// <summary>
    /// Quantity of the last purchase request, kept so the response tip can show how many were
    /// bought.
    /// </summary>
    int buycnt;

    /// <summary>
    /// The view always has exactly three offer slots, so every per-slot array is sized 3 and filled
    /// by index in OnOpen.
    /// </summary>
    public HornWindow()
    {
        item = new GameObject[3];
        itembuy = new UIButton[3];
        itemnum = new UILabel[3];
        itemicon = new UITexture[3];
        moneyType = new UISprite[3];
        itemPrice = new UILabel[3];
    }

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_BUY, new BELROREN.HandleMsgCallback(onItemShopBuyRes));
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_BUY,new BELROREN.HandleMsgCallback(onItemShopBuyRes));
    }

    protected override void OnOpen(params object[] pars)
    {
        if(pars.Length>0)
        {
            // pars[0] must be a boxed uint, because unboxing it straight to int would throw; that
            // is why there are two casts. With no parameters, itemcode keeps its previous value.
            itemcode = (int)((uint)pars[0]);
        }
        else
        {
            Debugger.LogError("HornWindow err params");
        }
        base.OnOpen(pars);

        tipLabel = GetChildComponent<UILabel>("Container/LabelTip");
        bool isadd=false;
        // The optional second parameter chooses between two tip texts, and each has a variant for
        // item 100004; it defaults to false when absent.
        if (pars.Length > 1)
        {
            isadd = (bool)pars[1];
        }
        if (isadd)
        {
            if (itemcode == 100004)
            {
                this.tipLabel.text = Helper.GetLanguage(4107);
            }
            else
            {
                this.tipLabel.text = Helper.GetLanguage(4108);
            }
        }
        else
        {
            if (itemcode == 100004)
            {
                this.tipLabel.text = Helper.GetLanguage(4109);
            }
            else
            {
                this.tipLabel.text = Helper.GetLanguage(4110);
            }
        }
        

        for (int i = 0; i < 3; i++)
        {
            item[i] = GetChild("Container/SpriteItem" + (i+1));
            itembuy[i] = GetChildComponent<UIButton>("Container/SpriteItem" + (i + 1)+"/ButtonBuy");
            itemnum[i] = GetChildComponent<UILabel>("Container/SpriteItem" + (i + 1) + "/LabelNum");
            itemicon[i] = GetChildComponent<UITexture>("Container/SpriteItem" + (i + 1) + "/SpriteIcon");
            moneyType[i] = GetChildComponent<UISprite>("Container/SpriteItem" + (i + 1) + "/SpriteMoneyType");
            itemPrice[i] = GetChildComponent<UILabel>("Container/SpriteItem" + (i + 1) + "/LabelPrice");
        }
        Item itemdata = ItemDataManager.Instance.GetItem(itemcode);
        List<ShopItem> lis = ShopDataManager.Instance.GetItemShops(itemcode);
        for (int i = 0; i < 3; i++)
        {
            // Every slot shows the same item icon. The alpha texture comes from a parallel folder
            // with the same avatar name, and UITextureAlpha is added only when the icon lacks one,
            // so reopening does not stack components.
            itemicon[i].mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemdata.Avatar) + ".png");
            itemicon[i].MakePixelPerfect();
            UITextureAlpha cmp = itemicon[i].gameObject.GetComponent<UITextureAlpha>();
            if (cmp == null)
            {
                cmp = itemicon[i].gameObject.AddComponent<UITextureAlpha>();
            }
            cmp.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemdata.Avatar + ".png")));
        }
       

        int cnt1 = Helper.GetGlobalConfig("HORN_SALE_5");
        int cnt2 = Helper.GetGlobalConfig("HORN_SALE_20");
        int cnt3 = Helper.GetGlobalConfig("HORN_SALE_100");
        itemnum[0].text = string.Format("×{0}", cnt1);
        itemnum[1].text = string.Format("×{0}", cnt2);
        itemnum[2].text = string.Format("×{0}", cnt3);
        // Only the first shop entry is used, so lis must not be empty. The price is quantity times
        // unit cost; for example, a quantity of 20 at cost 5 shows 100.
        itemPrice[0].text = string.Format("{0}", cnt1 * lis[0].Cost);
        itemPrice[1].text = string.Format("{0}", cnt2 * lis[0].Cost);
        itemPrice[2].text = string.Format("{0}", cnt3 * lis[0].Cost);
        for (int i = 0; i < 3; i++)
        {
            // The currency icon follows the first shop entry's cost type: one sprite for Diamond
            // and another for every other type.
            if (lis[0].CostType == CostType.Diamond)
            {
                moneyType[i].spriteName = "pic_zuan_small";
        }
            else
            {
                moneyType[i].spriteName = "pic_jinbi_small";

            }
            moneyType[i].MakePixelPerfect();
        }

        EventDelegate.Add(itembuy[0].onClick, OnBuy1Click);
        EventDelegate.Add(itembuy[1].onClick, OnBuy2Click);
        EventDelegate.Add(itembuy[2].onClick, OnBuy3Click);

        EventDelegate.Add(GetChildComponent<UIButton>("Container/ButtonClose").onClick, OnCloseClick);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }
    
    void OnCloseClick()
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    void OnBuy1Click()
    {
        // The quantity is read from config again at click time rather than from the label, so it
        // matches what OnOpen displayed while the config is unchanged.
        int cnt1 = Helper.GetGlobalConfig("HORN_SALE_5");
        SendShopBuyReq(cnt1);
    }
    void OnBuy2Click()
    {
        int cnt2 = Helper.GetGlobalConfig("HORN_SALE_20");
        SendShopBuyReq(cnt2);
    }
    void OnBuy3Click()
    {
        int cnt3 = Helper.GetGlobalConfig("HORN_SALE_100");
        SendShopBuyReq(cnt3);
    }

    /// <summary>
    /// Sends one batch entry pairing the first shop entry's id with the quantity. The analytics
    /// callback pushed under the key shophorn is popped only when the response reports success.
    /// </summary>
    void SendShopBuyReq(int _cnt)
    {
        buycnt = _cnt;
        List<ShopItem> lis=ShopDataManager.Instance.GetItemShops(itemcode);
        BELROREN.CS_PacketItemShopBuyReq _req = new BELROREN.CS_PacketItemShopBuyReq();
        _req.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
        _req.id2 = BELROREN.PacketID2.ITEM_SHOP_BUY;
        _req.shopbatch = new BELROREN.ShopBatch();
        _req.shopbatch.shopid.Add(lis[0].ShopID);
        _req.shopbatch.buycnt.Add(_cnt);
        Singleton<Client>.Instance._tcpClient.Channel.Send(_req);
        Singleton<AliCollection>.Instance.Push("shophorn", () => { AliCollection.consumeForItems("喇叭小商店", _req.shopbatch); });
    }

    void onItemShopBuyRes(System.IO.MemoryStream _ms)
    {
        // Rewinds the stream before deserializing so reading starts at the beginning of the
        // packet.
        _ms.Position = 0;
        BELROREN.CS_PacketItemShopBuyRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemShopBuyRes>(_ms);
        if (res.res == 0)
        {
            // On success, this refreshes the player's own user info and shows a tip formatted with
            // the remembered buycnt.
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4061),buycnt));
            Singleton<AliCollection>.Instance.Pop("shophorn");
        }
        else if (res.res == BELROREN.ret_error_code.ERROR_SHOP_BUY_NO_MONEY)
        {
            // Insufficient funds opens a message box whose answer goes to OnCharge; other error
            // codes show nothing here.
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(4111), new OnBoolChange(OnCharge) });
        }
        // The window closes after any response, whether it succeeded or failed.
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    void OnCharge(bool _b)
    {
        Debugger.Log("recharge:" + _b);
        
    }

}
