/*
 * Lets the player pick one of three preset quantities of a shop item and buy it over TCP. OnOpen
 * fills the three toggles from shop and item data and stores each quantity. The toggle handler
 * records the chosen index, and OK sends a one-entry buy request built from that index. The window
 * closes only when the server's reply reports success; that reply arrives through the handler
 * registered in OnInit and removed in OnDestroy.
 */
using System;
using System.IO;
using ProtoBuf;
using UnityEngine;
using BELROREN;

public class BuyPropWindow : UIWindow
{
    private UIToggle[] propTogs; // 道具数选择
    private UILabel[] priceLabs; // 价格显示
    private UILabel[] countLabs; // 数量显示
    private UITexture[] iconTexs; // 图标显示
    private UILabel labTips; // 提示
    private UIButton closeBtn; // 关闭
    private UIButton okBtn; // 确定

    private int itemCode; // 要购买的道具id
    private int[] globalCfgs; // 要购买的道具数量
    private int currentIndex = 0;

    private ShopItem shopItem; // 商店相关信息
    private Item item; // 道具相关信息

    public BuyPropWindow()
    {
        // Every array has 3 slots to match the fixed three-toggle loop in OnOpen.
        propTogs = new UIToggle[3];
        priceLabs = new UILabel[3];
        countLabs = new UILabel[3];
        iconTexs = new UITexture[3];
        globalCfgs = new int[3];
    }

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
            PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onItemShopBuyRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
            PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onItemShopBuyRes);
    }

    /// <summary>
    /// pars[0] is the item id. Toggle i is named "PropTog_" + i, the index onTogChanged reads back;
    /// its quantity is the global config BUY_PROP_COUNT(i + 1), priced at the shop row's cost.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        itemCode = (int)pars[0];
        shopItem = ShopDataManager.Instance.GetItemByItemId(itemCode);
        item = ItemDataManager.Instance.GetItem(itemCode);
        for (int i = 0; i < 3; i++)
        {
            globalCfgs[i] = Helper.GetGlobalConfig("BUY_PROP_COUNT" + (i + 1));
            propTogs[i] = GetChildComponent<UIToggle>("Mask/PropTog_" + i);
            priceLabs[i] = GetChildComponent<UILabel>("Mask/PropTog_" + i + "/LabPrice");
            countLabs[i] = GetChildComponent<UILabel>("Mask/PropTog_" + i + "/LabCount");
            iconTexs[i] = GetChildComponent<UITexture>("Mask/PropTog_" + i + "/Icon");
            // The price is quantity times unit cost; for example, a quantity of 5 at a cost of 20
            // shows 100 and ×5.
            priceLabs[i].text = (globalCfgs[i] * shopItem.Cost).ToString();
            countLabs[i].text = "×" + globalCfgs[i];
            iconTexs[i].mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
            EventDelegate.Add(propTogs[i].onChange, onTogChanged);
        }
        labTips = GetChildComponent<UILabel>("Mask/LabTips");
        labTips.text = item.Tip;
        closeBtn = GetChildComponent<UIButton>("Mask/BtnClose");
        okBtn = GetChildComponent<UIButton>("Mask/BtnOk");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
        EventDelegate.Add(okBtn.onClick, onBtnOkClicked);
    }

    public void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    public void onTogChanged()
    {
        // Only the toggle being switched on updates the index, so the off event from the previous
        // choice is ignored. Substring(8) drops the 8-character prefix, turning PropTog_2 into 2.
        if (UIToggle.current.value)
            currentIndex = Convert.ToInt32(UIToggle.current.name.Substring(8));
    }

    public void onBtnOkClicked()
    {
        // currentIndex starts at 0, so if no toggle has changed, the first quantity is bought.
        int buyNum = globalCfgs[currentIndex];
        CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SHOP_BUY;
        ShopBatch batch = new ShopBatch();
        batch.shopid.Add(shopItem.ShopID);
        batch.buycnt.Add(buyNum);
        req.shopbatch = batch;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void onItemShopBuyRes(MemoryStream ms)
    {
        // Rewinding the stream lets the protobuf reader start from the first byte.
        ms.Position = 0;
        CS_PacketItemShopBuyRes proto = Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
        // Any non-zero result leaves the window open and shows no message.
        if (proto.res == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1146), 0.5f);
            UIManager.CloseWindow(ConfigData.winName, true);
        }
    }
}
