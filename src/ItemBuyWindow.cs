/*
 * Shows a purchase dialog for the shop entry passed in on open, lets the player pick a quantity
 * from 1 to 100, and sends a shop-buy request for that quantity. OnOpen looks up the child widgets
 * by path and wires the buttons, then setData fills in the icon, name, description and currency
 * sprite from the item table. refreshLabels keeps the count and total price in step after each
 * change. The buy handler checks the balance locally, sends, and closes the window without waiting
 * for a reply, while a present-send response handler stays registered from OnInit to OnDestroy.
 */
using UnityEngine;
using ProtoBuf;
using BELROREN;
using System.IO;

public class ItemBuyWindow : UIWindow
{
    private UIButton closeBtn;
    private UIButton close2Btn;
    private UIButton buyBtn;
    private UILabel desLab;
    private UILabel nameLab;
    private Transform priceTr;
    private UILabel priceLab;
    private UISprite diamondSpr;
    private UISprite goldSpr;
    private UITexture iconTex;

    private UIButton upBtn;
    private UIButton downBtn;
    private UILabel numLab;
    private Transform numberTr;

    private ShopItem shopItem;
    /// <summary>
    /// Starts at 1 and is kept within 1..100 by the up and down handlers; OnOpen does not reset it,
    /// so an instance opened again keeps its last count.
    /// </summary>
    private int currentNum = 1;//当前购买数量

    protected override void OnInit()
    {
        // Paired with the Unregister in OnDestroy, so the dispatcher holds no callback to this
        // window after it is destroyed.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
    }

    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a ShopItem: an empty array throws, and an object of another type fails
        // the cast.
        shopItem = (ShopItem)pars[0];
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

        // The full-screen mask is also a button, so a click outside the board closes the window
        // like the close button.
        close2Btn = GetChildComponent<UIButton>("Mask");
        EventDelegate.Add(close2Btn.onClick, onBtnCloseClicked);

        buyBtn = GetChildComponent<UIButton>("Mask/Board/Information/btn_buy");
        EventDelegate.Add(buyBtn.onClick, onBtnBuyClicked);

        upBtn = GetChildComponent<UIButton>("Mask/Board/Information/Number/btn_up");
        EventDelegate.Add(upBtn.onClick, onBtnUpClicked);

        downBtn = GetChildComponent<UIButton>("Mask/Board/Information/Number/btn_down");
        EventDelegate.Add(downBtn.onClick, onBtnDownClicked);

        nameLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_name");
        desLab = GetChildComponent<UILabel>("Mask/Board/Information/Des");
        priceLab = GetChildComponent<UILabel>("Mask/Board/Information/Price/lab_price");
        iconTex = GetChildComponent<UITexture>("Mask/Board/Information/Item/tex_icon");

        numLab = GetChildComponent<UILabel>("Mask/Board/Information/Number/lab_num");
        priceTr = GetChildComponent<Transform>("Mask/Board/Information/Price");
        diamondSpr = GetChildComponent<UISprite>("Mask/Board/Information/Price/spr_diamond");
        goldSpr = GetChildComponent<UISprite>("Mask/Board/Information/Price/spr_gold");

        numberTr = GetChildComponent<Transform>("Mask/Board/Information/Number");
        // Must run after all the lookups above, since setData writes to priceTr, both sprites,
        // iconTex and the labels.
        setData();
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    private void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    /// <summary>
    /// 购买
    /// </summary>
    private void onBtnBuyClicked()
    {
        // Compares the balance with the total, unit cost times currentNum; for example, cost 30 at
        // quantity 4 needs at least 120. Cost types other than diamond and gold skip the check and
        // go straight to sending.
        if (shopItem.CostType == CostType.Diamond)
        {
            if (RoleManager.Instance.SelfData.Diamond < shopItem.Cost * currentNum)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9132), 0.5f);
                return;
            }
        }
        else if (shopItem.CostType == CostType.Gold)
        {
            if (RoleManager.Instance.SelfData.Gold < shopItem.Cost * currentNum)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9133), 0.5f);
                return;
            }
        }
        // The batch holds parallel lists, with a shop ID and its buy count at the same index.
        CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SHOP_BUY;
        req.shopbatch = new ShopBatch();
        req.shopbatch.shopid.Add(shopItem.ShopID);
        req.shopbatch.buycnt.Add(currentNum);
        Client.Instance._tcpClient.Channel.Send(req);
        // Closes as soon as the request is sent; the result is not awaited here.
        UIManager.CloseWindow(ConfigData.winName);
    }

    /// <summary>
    /// 增加数量
    /// </summary>
    private void onBtnUpClicked()
    {
        // Caps the quantity at 100.
        if (currentNum >= 100)
        {
            return;
        }
        currentNum++;
        refreshLabels();
    }

    /// <summary>
    /// 减少数量
    /// </summary>
    private void onBtnDownClicked()
    {
        // Keeps the quantity from going below 1.
        if (currentNum == 1)
        {
            return;
        }
        currentNum--;
        refreshLabels();
    }

    private void setData()
    {
        // Activated first because refreshLabels writes the price only while priceTr is active in
        // the hierarchy.
        priceTr.gameObject.SetActive(true);
        Item item = ItemDataManager.Instance.GetItem(shopItem.ID);

        // Any cost type other than diamond shows the gold sprite.
        if (shopItem.CostType == CostType.Diamond)
        {
            diamondSpr.gameObject.SetActive(true);
            goldSpr.gameObject.SetActive(false);
        }
        else
        {
            diamondSpr.gameObject.SetActive(false);
            goldSpr.gameObject.SetActive(true);
        }

        // Loaded from ShopPreview by the item's Avatar name. MakePixelPerfect sizes the widget to
        // the texture before the 0.7 scale below is applied.
        iconTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        iconTex.MakePixelPerfect();

        // The alpha component is added only when missing, so a reopened window reuses it. Its
        // texture comes from ShopPreviewAlpha under the same Avatar name.
        UITextureAlpha ta = iconTex.gameObject.GetComponent<UITextureAlpha>();
        if (ta == null)
        {
            ta = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        ta.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

        iconTex.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        nameLab.text = item.Name;
        desLab.text = item.Tip;
        refreshLabels();
    }

    private void refreshLabels()
    {
        numLab.text = currentNum.ToString();

        // Total is unit cost times count, so cost 50 at count 3 shows 150; the price is skipped
        // while the block is inactive.
        if (priceTr.gameObject.activeInHierarchy)
        {
            priceLab.text = (shopItem.Cost * currentNum).ToString();
        }
    }

    /// <summary>
    /// 服务器返回
    /// </summary>
    private void onItemSendRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization reads from the start.
        ms.Position = 0;
        CS_PacketItemSendPresentRes res = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        // A code of 0 shows a tip and closes the window; any other code is only logged.
        if (res.res == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9135), 0.5f);
            UIManager.CloseWindow(ConfigData.winName);
        }
        else
        {
            Debugger.LogError(res.res);
        }
    }
}
