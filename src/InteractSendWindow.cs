/*
 * Shows a window for giving one item to another player in the current room. The item comes either
 * from the bag (type 0, a BagData) or from the shop (any other type, a ShopItem). OnOpen reads the
 * parameters, caches the child widgets and a config multiplier, then setData chooses the item,
 * shows or hides the price and wealth panels, loads the icon and fills the labels. The send button
 * runs a chain of checks and then either hands the item to a player-chooser window or sends a
 * ROOM_ACTION request directly. The response handler, registered for the window's whole lifetime,
 * closes the window when the local player's own send succeeds. Two static helpers read animation
 * data from an item's config.
 */
using BELROREN;
using System.IO;
using System;
using UnityEngine;


/// <summary>
/// 赠送窗口界面
/// </summary>
public class InteractSendWindow : UIWindow
{
    UIButton closeBtn;
    UIButton close2Btn;
    UIButton sendBtn;

    UILabel nameLab;
    UILabel tipsLab;
    UILabel wealthLab;
    Transform priceTr;
    UILabel priceLab;
    UISprite diamondSpr;
    UISprite goldSpr;
    Transform wealthTr;
    UITexture iconTex;

    /// <summary>
    /// Selects the source: 0 means bagData is used, and any other value means shopItem is used; the
    /// other field is left untouched.
    /// </summary>
    int type;
    BagData bagData;
    ShopItem shopItem;
    int targetSn;
    Item item;
    /// <summary>
    /// Multiplier from global config; refreshLabels multiplies it by the shop cost and currentNum
    /// to get the wealth gain shown.
    /// </summary>
    int globalCfg;
    /// <summary>
    /// Starts at 1, and in this class it is only read, as a multiplier for the price and wealth
    /// labels.
    /// </summary>
    int currentNum = 1;

    protected override void OnInit()
    {
        // The handler stays registered until OnDestroy, so it also receives ROOM_ACTION responses
        // caused by other players and must filter them by source.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, onInteractSendRes);
    }

    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, onInteractSendRes);
    }

    /// <summary>
    /// Re-targets an already open window and redraws it, because setData depends on the widgets
    /// cached in OnOpen. With the wrong argument count it logs an error but still redraws from the
    /// previous fields.
    /// </summary>
    public void setPars(params object[] pars)
    {
        if (pars.Length == 3)
        {
            type = (int)pars[0];
            if (type == 0)
            {
                bagData = (BagData)pars[1];
            }
            else
            {
                shopItem = (ShopItem)pars[1];
            }
            targetSn = (int)pars[2];
        }
        else
        {
            Debugger.LogError("PresentSendWindow params error");
        }
        setData();
    }

    /// <summary>
    /// Expects (int type, BagData or ShopItem, int targetSn). Every widget must be looked up before
    /// setData runs, since it toggles and writes them.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        if (pars.Length == 3)
        {
            type = (int)pars[0];
            if (type == 0)
            {
                bagData = (BagData)pars[1];
            }
            else
            {
                shopItem = (ShopItem)pars[1];
            }
            targetSn = (int)pars[2];
        }
        else
        {
            Debugger.LogError("PresentSendWindow params error");
        }
        closeBtn = this.GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

        // The full-screen Mask is a button too, so tapping outside the board closes the window.
        close2Btn = this.GetChildComponent<UIButton>("Mask");
        EventDelegate.Add(close2Btn.onClick, onBtnCloseClicked);

        sendBtn = this.GetChildComponent<UIButton>("Mask/Board/Information/btn_send");
        EventDelegate.Add(sendBtn.onClick, onBtnSendClicked);

        nameLab = this.GetChildComponent<UILabel>("Mask/Board/Information/lab_name");
        tipsLab = this.GetChildComponent<UILabel>("Mask/Board/Information/lab_tips");
        wealthLab = this.GetChildComponent<UILabel>("Mask/Board/Information/Wealth/lab_wealth");
        priceLab = this.GetChildComponent<UILabel>("Mask/Board/Information/Price/lab_price");
        iconTex = this.GetChildComponent<UITexture>("Mask/Board/Information/Item/tex_icon");

        priceTr = this.GetChildComponent<Transform>("Mask/Board/Information/Price");
        diamondSpr = this.GetChildComponent<UISprite>("Mask/Board/Information/Price/spr_diamond");
        goldSpr = this.GetChildComponent<UISprite>("Mask/Board/Information/Price/spr_gold");

        wealthTr = this.GetChildComponent<Transform>("Mask/Board/Information/Wealth");

        globalCfg = Helper.GetGlobalConfig("WEALTHEXP_EXCHANGE1");

        setData();
    }

    void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void onBtnSendClicked()
    {
        // Each failed check shows a tip and returns, so no request leaves unless all checks before
        // the send pass.
        if (!Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.SelfData.ID))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2395), 0.5f);
            return;
        }
        if(type == 1 && shopItem.NeedVipLv > RoleManager.Instance.SelfData.VIPLevel)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2293), 0.5f);
            return;
        }
        // A targetSn of 0 means no recipient has been chosen. The chooser window opens, the item
        // id is forwarded through ClientMsgDispatcher (shop items add cost type and cost), and
        // this window closes without checking currency.
        if (targetSn == 0)
        {
            UIManager.OpenWindow("PresentChoosePlayerWindow", 2, true, 1);
            if(type == 1)
            {
                ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_SetItem, item.ID, shopItem.CostType, shopItem.Cost);
            }
            else
            {
                ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_SetItem, item.ID);
            }
            UIManager.CloseWindow(ConfigData.winName);
            return;
        }

        // The currency check covers only shop items, and only the Diamond and Gold cost types;
        // other cost types pass through.
        if(type == 1)
        {
            if(shopItem.CostType == CostType.Diamond)
            {
                if (RoleManager.Instance.SelfData.Diamond < shopItem.Cost)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f);
                    return;
                }
            }
            else if(shopItem.CostType == CostType.Gold)
            {
                if (RoleManager.Instance.SelfData.Gold < shopItem.Cost)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(27), 0.5f);
                    return;
                }
            }
        }

        if (Room.CurrentRoom != null)
        {
            // The recipient must occupy an existing slot whose usersn matches targetSn.
            PacketSlotUserInfo target = Room.CurrentRoom.Players.Find(userInfo =>
            {
                return userInfo.slotstate == SLOT_STATE.STATE_EXIST && userInfo.baseinfo.usersn == targetSn;
            });
            if (target == null)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2398), 0.5f);
                return;
            }
        }
        int sourceSn = RoleManager.Instance.SelfData.ID;
        Role role = Room.CurrentRoom.GetRole(sourceSn);
        // Because && binds tighter than ||, sending is blocked when mDriver is non-zero or when
        // the passenger list is non-empty.
        if (role.Data.mDriver != 0 || role.Data.mPassengers != null && role.Data.mPassengers.Count>0)
        {
            TopUI.Instance.ShowTip(8415, 0.5f);
            return;
        }
        // The request carries only the item code and the target; no price or count is sent.
        var proto = new CS_PacketRoomActionReq();
        proto.id1 = PacketID.ROOM_PROTOCOL;
        proto.id2 = PacketID2.ROOM_ACTION;
        proto.itemcode = item.ID;
        proto.targetsn = targetSn;
        Client.Instance._tcpClient.Channel.Send<CS_PacketRoomActionReq>(proto);
    }

    void setData()
    {
        // The wealth panel is shown only for shop items priced in diamonds, and the price panel is
        // hidden for bag items.
        if (type == 0)
        {
            priceTr.gameObject.SetActive(false);
            item = ItemDataManager.Instance.GetItem(bagData.ID);
            wealthTr.gameObject.SetActive(false);
        }
        else
        {
            priceTr.gameObject.SetActive(true);
            item = ItemDataManager.Instance.GetItem(shopItem.ID);
            if(shopItem.CostType == CostType.Diamond)
            {
                diamondSpr.gameObject.SetActive(true);
                goldSpr.gameObject.SetActive(false);
                wealthTr.gameObject.SetActive(true);
            }
            else
            {
                diamondSpr.gameObject.SetActive(false);
                goldSpr.gameObject.SetActive(true);
                wealthTr.gameObject.SetActive(false);
            }
        }

        iconTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        iconTex.MakePixelPerfect();
        // The alpha component is added on the first draw and reused when setData runs again, so
        // repeated refreshes do not stack components.
        UITextureAlpha alphaCom = iconTex.gameObject.GetComponent<UITextureAlpha>();
        if(alphaCom == null)
        {
            alphaCom = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        alphaCom.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
        // Applied after MakePixelPerfect, so the icon ends at 80% of its native texture size.
        iconTex.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

        refreshLabels();
    }

    void refreshLabels()
    {
        nameLab.text = item.Name;
        tipsLab.text = item.Tip;
        // Depends on the panel visibility set in setData, so shopItem is not read for bag items.
        // Example: Cost 10, globalCfg 5 and currentNum 1 give "+50".
        if (wealthTr.gameObject.activeInHierarchy)
        {
            wealthLab.text = "+" + (shopItem.Cost * globalCfg * currentNum).ToString();
        }
        if (priceTr.gameObject.activeInHierarchy)
        {
            priceLab.text = (shopItem.Cost * currentNum).ToString();
        }
    }

    void onInteractSendRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the beginning of the payload.
        ms.Position = 0;
        CS_PacketRoomActionRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomActionRes>(ms);

        if (res.res == ret_error_code.ERROR_NONE)
        {
            // A successful response closes the window only when the sender is the local player.
            if (res.sourcesn == RoleManager.Instance.SelfData.ID)
            {
                UIManager.CloseWindow(ConfigData.winName);
            }
        }
        else
        {
            // Failures are only logged, and the window stays open.
            Debugger.Log(res.res);
        }
    }

    /// <summary>
    /// Splits the item's Halo on '#'. For example, "a#b" gives lStr "a" and rStr "b"; any other
    /// number of parts gives two empty strings.
    /// </summary>
    public static void getAnimName(int itemCode, out string lStr, out string rStr)
    {
        Item item = ItemDataManager.Instance.GetItem(itemCode);
        string[] parts = item.Halo.Split('#');
        if (parts.Length == 2)
        {
            lStr = parts[0];
            rStr = parts[1];
        }
        else
        {
            lStr = string.Empty;
            rStr = string.Empty;
        }
    }

    public static float getAnimLength(int itemCode)
    {
        Item item = ItemDataManager.Instance.GetItem(itemCode);

        // The stored integer is divided by 10000, so a Value of 25000 gives 2.5.
        float len = item.Value / 10000f;

        return len;
    }
}
