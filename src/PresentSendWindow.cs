/*
 * Popup for giving an item from the bag (type 0, bagData) or from the shop (any other type,
 * shopItem) to the player identified by targetSn. OnOpen unpacks its three parameters, binds the
 * widgets, reads the WEALTHEXP_EXCHANGE1 multiplier, and then calls setData. setData resolves
 * item, shows or hides the price and wealth rows, and loads the icon. refreshLabels recomputes the
 * totals whenever currentNum changes. Sending either hands off to PresentChoosePlayerWindow when
 * no target is set, or checks the balance and the target's presence, sends the request and sets
 * Room.CurrentRoom.waitPresentRes; onItemSendRes closes the window on success.
 */
using System.IO;
using UnityEngine;
using Common;
using UnityEngine.UI;
using BELROREN;
using ProtoBuf;
using XLua;


[Hotfix]
public class PresentSendWindow : UIWindow
{
    UIButton closeBtn;
    UIButton close2Btn;
    UIButton sendBtn;

    UILabel targetPopLab;
    UILabel nameLab;
    UILabel wealthLab;
    Transform priceTr;
    UILabel priceLab;
    UISprite diamondSpr;
    UISprite goldSpr;
    Transform wealthTr;
    UITexture iconTex;

    UIButton upBtn;
    UIButton downBtn;
    UILabel numLab;
    Transform numberTr;

    private int type;//0背包送礼 1商城送礼
    private BagData bagData;
    private ShopItem shopItem;

    /// <summary>
    /// Zero means no recipient has been chosen yet; onBtnSendClicked then opens the player picker
    /// instead of sending.
    /// </summary>
    private int targetSn;
    private Item item;
    /// <summary>
    /// Multiplier applied to shopItem.Cost in the wealth label.
    /// </summary>
    private int globalCfg;
    /// <summary>
    /// Starts at 1. The down button stops at 1, and the up button is capped by bagData.Number only
    /// in bag mode.
    /// </summary>
    private int currentNum = 1;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        // Expects exactly (type, BagData or ShopItem, targetSn). Any other count only logs an
        // error, and the fields keep whatever values they already had.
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
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
        close2Btn = GetChildComponent<UIButton>("Mask");
        EventDelegate.Add(close2Btn.onClick, onBtnCloseClicked);
        sendBtn = GetChildComponent<UIButton>("Mask/Board/Information/btn_send");
        EventDelegate.Add(sendBtn.onClick, onBtnSendClicked);
        upBtn = GetChildComponent<UIButton>("Mask/Board/Information/Number/btn_up");
        EventDelegate.Add(upBtn.onClick, onBtnUpClicked);
        downBtn = GetChildComponent<UIButton>("Mask/Board/Information/Number/btn_down");
        EventDelegate.Add(downBtn.onClick, onBtnDownClicked);

        targetPopLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_target");
        nameLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_name");
        wealthLab = GetChildComponent<UILabel>("Mask/Board/Information/Wealth/lab_wealth");
        priceLab = GetChildComponent<UILabel>("Mask/Board/Information/Price/lab_price");
        iconTex = GetChildComponent<UITexture>("Mask/Board/Information/Item/tex_icon");
        numLab = GetChildComponent<UILabel>("Mask/Board/Information/Number/lab_num");
        priceTr = GetChildComponent<Transform>("Mask/Board/Information/Price");
        diamondSpr = GetChildComponent<UISprite>("Mask/Board/Information/Price/spr_diamond");
        goldSpr = GetChildComponent<UISprite>("Mask/Board/Information/Price/spr_gold");
        wealthTr = GetChildComponent<Transform>("Mask/Board/Information/Wealth");
        numberTr = GetChildComponent<Transform>("Mask/Board/Information/Number");

        // Read before setData because refreshLabels, called at the end of setData, uses globalCfg.
        globalCfg = Helper.GetGlobalConfig("WEALTHEXP_EXCHANGE1");
        setData();
    }

    void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void onBtnSendClicked()
    {
        // While a room exists and a send is still awaiting its reply, further clicks are ignored.
        if (Room.CurrentRoom != null && Room.CurrentRoom.waitPresentRes)
        {
            return;
        }
        if (targetSn == 0)
        {
            // The picker gets the chosen count, and MA_SetItem passes along the item ID, plus the
            // cost type and cost for shop items. This window then closes.
            UIManager.OpenWindow("PresentChoosePlayerWindow", 1, true, currentNum);
            if (type == 1)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_SetItem, item.ID, shopItem.CostType, shopItem.Cost);
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_SetItem, item.ID);
            }
            UIManager.CloseWindow(ConfigData.winName);
        }
        else//赠送
        {
            if (type == 1)
            {
                if (shopItem.CostType == CostType.Diamond)
                {
                    // Compares the balance with the total price; for example, Cost 50 with
                    // currentNum 3 needs at least 150 diamonds. Bag gifts skip this check, and
                    // cost types other than diamond or gold pass it.
                    if (RoleManager.Instance.SelfData.Diamond < shopItem.Cost * currentNum)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(9132), 0.5f);
                        return;
                    }
                }
                else
                {
                    if (shopItem.CostType == CostType.Gold)
                    {
                        if (RoleManager.Instance.SelfData.Gold < shopItem.Cost * currentNum)
                        {
                            TopUI.Instance.ShowTip(Helper.GetLanguage(9133), 0.5f);
                            return;
                        }
                    }
                }
            }
            //检测对方是否存在房间中
            if (Room.CurrentRoom != null)
            {
                // Checked only when neither PersonalWindow nor SocialSystemWindow is open. A slot
                // matches only if it has STATE_EXIST and the same usersn as targetSn.
                if (UIManager.GetWindow(UINames.PersonalWindow.ToString()) == null && UIManager.GetWindow(UINames.SocialSystemWindow.ToString()) == null)
                {
                    PacketSlotUserInfo targetPlayer = Room.CurrentRoom.Players.Find(userInfo =>
                    {
                        return userInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && userInfo.baseinfo.usersn == targetSn;
                    });
                    if (targetPlayer == null)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(9134), 0.5f);
                        return;
                    }
                }
            }

            // Sends the item ID, count and target; the result comes back in onItemSendRes.
            CS_PacketItemSendPresentReq msg = new CS_PacketItemSendPresentReq();
            msg.id1 = PacketID.ITEM_PROTOCOL;
            msg.id2 = PacketID2.ITEM_SEND_PRESENT;
            msg.itemcode = item.ID;
            msg.itemcnt = currentNum;
            msg.targetsn = targetSn;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemSendPresentReq>(msg);
            PresentDataManager.Instance.Present = item.ID;
            if (Room.CurrentRoom != null)
            {
                Room.CurrentRoom.waitPresentRes = true;
            }
        }
    }

    void onBtnUpClicked()
    {
        // The cap applies only in bag mode, where the count can't exceed the owned Number; shop
        // gifts have no upper bound here.
        if (type == 0)
        {
            if (currentNum >= bagData.Number)
            {
                return;
            }
        }
        currentNum++;
        refreshLabels();
    }

    void onBtnDownClicked()
    {
        if (currentNum == 1)
        {
            return;
        }
        currentNum--;
        refreshLabels();
    }


    void setData()
    {
        if (type == 0)
        {
            priceTr.gameObject.SetActive(false);
            // Bag mode hides the price row and moves the number row down 10 units.
            numberTr.localPosition = new Vector3(numberTr.localPosition.x, numberTr.localPosition.y - 10, numberTr.localPosition.z);
            item = ItemDataManager.Instance.GetItem(bagData.ID);
            wealthTr.gameObject.SetActive(false);
        }
        else
        {
            priceTr.gameObject.SetActive(true);
            item = ItemDataManager.Instance.GetItem(shopItem.ID);
            // The wealth row is shown only for diamond-priced shop items; gold-priced ones show
            // the gold icon instead.
            if (shopItem.CostType == CostType.Diamond)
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

        // Loads the preview texture and a separate alpha texture by item.Avatar, adding the alpha
        // component only if it is not already present.
        iconTex.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        iconTex.MakePixelPerfect();
        UITextureAlpha t = iconTex.gameObject.GetComponent<UITextureAlpha>();
        if (t == null)
        {
            t = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        t.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
        // Scale is set after MakePixelPerfect, so the icon shows at 70% of its native pixel size.
        iconTex.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        refreshLabels();
    }

    void refreshLabels()
    {
        numLab.text = currentNum.ToString();
        // Value times count; for example, Value 10 with count 3 gives "+30".
        targetPopLab.text = "+" + (item.Value * currentNum).ToString();
        nameLab.text = item.Name;
        // Row visibility chosen in setData acts as the mode switch, so shopItem is read only when
        // a shop row is shown. Wealth is Cost × globalCfg × count; for example, 20 × 5 × 2 gives
        // "+200".
        if (wealthTr.gameObject.activeInHierarchy)
        {
            wealthLab.text = "+" + (shopItem.Cost * globalCfg * currentNum).ToString();
        }
        if (priceTr.gameObject.activeInHierarchy)
        {
            priceLab.text = (shopItem.Cost * currentNum).ToString();
        }
    }

    void onItemSendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemSendPresentRes msg = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        // On failure it only logs the code; the window stays open, and waitPresentRes is not
        // cleared here.
        if (msg.res == ret_error_code.ERROR_NONE)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9135), 0.5f);
            UIManager.CloseWindow(ConfigData.winName);
        }
        else
        {
            Debugger.Log(msg.res);
        }
    }
}
