/*
 * Lists guild shop gifts that match the player's gender, shows the player's guild points, and runs
 * the exchange round trip with the server. Opening the window builds one row per gift by cloning a
 * template. Clicking a row's exchange button sends a request and queues a "guildshop" collection
 * entry, which the exchange response handler later pops. A successful exchange opens a reward
 * window and asks for fresh guild info, and the info response refreshes the points label.
 */
using System.Collections.Generic;
using BELROREN;
using System.Text;
using System.IO;
using ProtoBuf;
using Common;
using UnityEngine;

/// <summary>
/// Window holding the gift rows; giftDict maps each cloned row GameObject to its GuildShopInfo
/// wrapper.
/// </summary>
public class GuildShopWindow : UIWindow
{
    private UIButton closeBtn;
    private GameObject itemGO;
    private UIGrid itemGrid;
    private UIScrollView itemView;
    private UILabel myPointLab;
    private List<GuildShopInfo> guildShopList;
    private Dictionary<object, GuildShopInfo> giftDict = new Dictionary<object, GuildShopInfo>();

    protected override void OnInit()
    {
        // These handlers stay registered for the window's lifetime and are removed in OnDestroy,
        // so every Register here needs a matching Unregister.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_EXCHANGE, onGuildExchangeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, onGuildMyInfoRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_EXCHANGE, onGuildExchangeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, onGuildMyInfoRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        myPointLab = GetChildComponent<UILabel>("Mask/Board/Background/lab_my_point");
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        // Closing also requests guild info before the window is closed.
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
        // itemGO is the template row under the grid; showItems clones it, and each clone is set
        // active.
        itemGO = GetChild("Mask/Board/ItemView/Grid/ItemInfo");
        itemGrid = GetChildComponent<UIGrid>("Mask/Board/ItemView/Grid");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/ItemView");
        guildShopList = new List<GuildShopInfo>();
        myPointLab.text = GuildManager.Instance.selfPoint.ToString();
        showItems();
    }

    void onBtnCloseClicked()
    {
        CS_PacketGuildMyInfoReq packet = new CS_PacketGuildMyInfoReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_MYINFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
        UIManager.CloseWindow(ConfigData.winName);
    }

    void onGiftInfoClicked()
    {
        GuildShopInfo info;
        // The key is the clicked row's root GameObject, because GuildShopInfo.btn is the UIButton
        // on the clone root added to giftDict.
        giftDict.TryGetValue(UIButton.current.gameObject, out info);
        StringBuilder stringBuilder = new StringBuilder(string.Format(Helper.GetLanguage(5004), info.Data.choseNum));
        // dataid and max_ are read in step by index, so max_ must have at least as many entries as
        // dataid; each pair becomes one "name xN" line under the header.
        for (int i = 0, max = info.Data.dataid.Count; i < max; i++)
        {
            Item gift = ItemDataManager.Instance.GetItem(info.Data.dataid[i]);
            stringBuilder.AppendLine(string.Format("{0} x{1}", gift.Name, info.Data.max_[i]));
        }

        UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), info.Data.name, stringBuilder.ToString(), false, null);
    }

    void showItems()
    {
        // Clones from an earlier call are destroyed and the map cleared first, so reopening the
        // window does not duplicate rows.
        foreach (object key in giftDict.Keys)
        {
            GameObject.DestroyImmediate((GameObject)key);
        }
        giftDict.Clear();
        var guildGifts = Singleton<DataManager>.Instance._guildGiftDatas.GetUnits();
        foreach (KeyValuePair<object, GuildGift> kv in guildGifts)
        {
            // Only gifts whose sex equals the player's gender get a row.
            if (kv.Value.sex == (GENDER)RoleManager.Instance.SelfData.Gender)
            {
                GameObject ga = PrefabManager.Instantiate(itemGO, itemGrid.transform);
                ga.name = "item_" + kv.Value.id;
                ga.SetActive(true);
                GuildShopInfo guildShopInfo = new GuildShopInfo(ga);
                EventDelegate.Add(guildShopInfo.btn.onClick, onGiftInfoClicked);
                giftDict.Add(ga, guildShopInfo);
                guildShopInfo.SetData(kv.Value);
            }
        }

        // The grid and scroll view are reset after all clones are added, so they lay out and
        // scroll the new rows.
        itemGrid.Reposition();
        itemView.ResetPosition();
    }

    void onGuildExchangeRes(MemoryStream ms)
    {
        // The stream is rewound to the start before protobuf deserialization.
        ms.Position = 0;
        CS_PacketGuildExchangeRes packet = Serializer.Deserialize<CS_PacketGuildExchangeRes>(ms);

        if (packet.res == ret_error_code.ERROR_NONE)
        {
            var shopInfo = packet.shopunzippedinfo;
            if (shopInfo != null)
            {
                // Only the item codes go into the list; itemcnt from the same info is passed to
                // the reward window as it is.
                var info = shopInfo.iteminfo;
                var list = new List<int>();
                var cnt = shopInfo.itemcnt;
                for (int i = 0; i < info.Count; i++)
                {
                    list.Add(info[i].itemcode);
                }
                UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), list, cnt, Helper.GetLanguage(2139));
            }

            sendGuildMyInfoRequest();

            // Pops the entry that onBtnExchangeClicked pushed under the same "guildshop" key; this
            // happens only on success.
            Singleton<AliCollection>.Instance.Pop("guildshop");
        }
        else
        {
            Debugger.LogError(packet.res);
        }
    }

    void sendGuildMyInfoRequest()
    {
        CS_PacketGuildMyInfoReq packet = new CS_PacketGuildMyInfoReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_MYINFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    void onGuildMyInfoRes(MemoryStream ms)
    {
        // The stream is not read; the label shows GuildManager's current selfPoint.
        myPointLab.text = GuildManager.Instance.selfPoint.ToString();
    }
}

/// <summary>
/// Wraps one cloned shop row: finds its child widgets, shows a GuildGift, and sends the exchange
/// request.
/// </summary>
public class GuildShopInfo : ChildWindow
{
    public GameObject gameObject;
    private UILabel nameLab;
    private UILabel pointLab;
    private UILabel levelConditionLab;
    private UITexture iconTex;
    private UIButton exchangeBtn;
    public UIButton btn;

    public GuildShopInfo(GameObject go) : base(go)
    {
        gameObject = go;
        // btn is the UIButton on the row root; GuildShopWindow hooks its click to show the gift
        // tip.
        btn = go.GetComponent<UIButton>();
        nameLab  = GetChildComponent<UILabel>("lab_name");
        pointLab = GetChildComponent<UILabel>("lab_point");
        levelConditionLab = GetChildComponent<UILabel>("lab_level_condition");
        iconTex = GetChildComponent<UITexture>("tex_icon");
        exchangeBtn = GetChildComponent<UIButton>("btn_exchange");
        EventDelegate.Add(exchangeBtn.onClick, onBtnExchangeClicked);
    }

    private GuildGift _data;

    public void SetData(GuildGift data)
    {
        _data = data;

        // Level gate: with a guild level of 3 and a needlevel of 5, the exchange button is hidden
        // and the required-level text replaces the cost; at level 5 or higher the cost is shown
        // instead.
        if(GuildManager.Instance.SelfGuildInfoDetail.level < data.needlevel)
        {
            exchangeBtn.gameObject.SetActive(false);
            pointLab.text = string.Empty;
            levelConditionLab.text = string.Format(Helper.GetLanguage(2477), data.needlevel);
        }
        else
        {
            levelConditionLab.text = string.Empty;
            exchangeBtn.gameObject.SetActive(true);
            pointLab.text = string.Format(Helper.GetLanguage(2478), data.cost);
        }
        nameLab.text = data.name;

        string path = PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + data.icon) + ".png";
        iconTex.mainTexture = ResourceManager.Load<Texture>(path);
        iconTex.MakePixelPerfect();

        // The alpha component is added only when missing, so calling SetData again on the same row
        // reuses it.
        UITextureAlpha textureAlpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
        if (textureAlpha == null)
        {
            textureAlpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }

        textureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + data.icon + ".png")));
        // The 1.5x scale is set after MakePixelPerfect.
        iconTex.transform.localScale = new Vector3(1.5f, 1.5f, 1f);
    }

    public GuildGift Data { get { return _data; } }

    void onBtnExchangeClicked()
    {
        // Client-side check: with 80 points and a cost of 100, only a tip is shown and no request
        // is sent.
        if(GuildManager.Instance.selfPoint < Data.cost)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2479));
            return;
        }
        CS_PacketGuildExchangeReq packet = new CS_PacketGuildExchangeReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_EXCHANGE;
        packet.id = Data.id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);

        // The callback is stored under "guildshop"; GuildShopWindow pops it when the server
        // reports a successful exchange.
        Singleton<AliCollection>.Instance.Push("guildshop", () =>
        {
            AliCollection.consumeForItems("家族", "家族贡献度", Data.cost, Data.name, 1);
        });
    }
}
