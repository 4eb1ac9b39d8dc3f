/*
 * Runs the gift-sending window. OnInit registers handlers for local present, riches and item
 * messages and for the server's send-present response, and OnDestroy unregisters the same five.
 * OnOpen works out the recipient from its parameters or from the current waiting window or room,
 * fills the bag and shop lists, and starts the slide-in tween. Clicking a row stores the chosen
 * item through onSetItem. Choosing a player then runs setTargetPlayer, which checks funds and room
 * presence, sends the request and marks the room as waiting. Closing copies the recipient back
 * into the waiting windows, reverses the tween and closes after a delay.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;
using XLua;

[Hotfix]
public class PresentWindow : UIWindow
{
    UIButton closeBtn;
    GameObject itemGO;
    UIScrollView itemView;

    UIButton choosePlayerBtn;
    UILabel targetPlayerNameLab;

    /// <summary>
    /// Pool of row views shared by both tabs. It is created once and only grows, so rows made on
    /// earlier opens are reused and any surplus is hidden.
    /// </summary>
    List<PresentWindowItemInfo> itemList;

    /// <summary>
    /// Index 0 is the bag tab and index 1 is the shop tab. unactiveTrs holds each tab's Unactive
    /// overlay at the same index.
    /// </summary>
    UIToggle[] topBtnsTog = new UIToggle[2];

    Transform[] unactiveTrs = new Transform[2];

    /// <summary>
    /// Room and other present items from the bag manager, merged and sorted by ID in OnOpen.
    /// </summary>
    List<BagData> bagDatas = new List<BagData>();
    /// <summary>
    /// Items from three shop present classifications, merged and ordered by ShopItemSort.
    /// </summary>
    List<ShopItem> shopItems = new List<ShopItem>();
    List<ShopItem> shop2Items = new List<ShopItem>();

    /// <summary>
    /// User serial of the recipient. onBtnCloseClicked treats a value of 0 or less as no recipient,
    /// so nothing is written back.
    /// </summary>
    int targetSn;
    //0房内，1国内，2靠脸
    int sourceType = -1;

    UILabel goldLab;
    UILabel diamondLab;
    Transform richesTr;
    TweenPosition winTwn;

    /// <summary>
    /// Waiting windows that remember a present target. OnOpen reads from them and onBtnCloseClicked
    /// writes back to them before clearing these references.
    /// </summary>
    DanceWaitingWindow dwWin;
    WeddingWaitingWindow wwWin;
    SingWattingWindow swWin;
    UIPanel viewPanel;
    float x1;

    protected override void OnInit()
    {
        // Every registration here has a matching Unregister in OnDestroy. Any handler added here
        // must be removed there as well, or the dispatchers keep delegates to this window.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, setTargetPlayer);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Present, MsgAction.MA_PresentItem, setSendItem);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, onRefreshRiches);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Interact, MsgAction.MA_SetItem, onSetItem);
        // The TCP dispatcher passes the raw response stream for ITEM_SEND_PRESENT to
        // onItemSendRes.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, setTargetPlayer);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Present, MsgAction.MA_PresentItem, setSendItem);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, onRefreshRiches);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Interact, MsgAction.MA_SetItem, onSetItem);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        // The as-casts give null when a window is missing or of another type. The code checks each
        // of these for null before using it.
        dwWin = BELROREN.UIManager.GetWindow("DanceWaitingWindow") as DanceWaitingWindow;
        wwWin = BELROREN.UIManager.GetWindow("WeddingWaitingWindow") as WeddingWaitingWindow;
        swWin = BELROREN.UIManager.GetWindow("SingWattingWindow") as SingWattingWindow;
        winTwn = GetChildComponent<TweenPosition>("Mask/Board");

        topBtnsTog[0] = GetChildComponent<UIToggle>("Mask/Board/TopButtons/Bag_Tog");
        EventDelegate.Add(topBtnsTog[0].onChange, onTogChanged);
        topBtnsTog[1] = GetChildComponent<UIToggle>("Mask/Board/TopButtons/Shop_Tog");
        EventDelegate.Add(topBtnsTog[1].onChange, onTogChanged);
        unactiveTrs[0] = GetChildComponent<Transform>("Mask/Board/TopButtons/Bag_Tog/Unactive");
        unactiveTrs[1] = GetChildComponent<Transform>("Mask/Board/TopButtons/Shop_Tog/Unactive");

        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

        choosePlayerBtn = GetChildComponent<UIButton>("Mask/Board/Information/btn_choose");
        EventDelegate.Add(choosePlayerBtn.onClick, onBtnChoosePlayerClicked);
        targetPlayerNameLab = GetChildComponent<UILabel>("Mask/Board/Information/Target/lab_name");

        goldLab = GetChildComponent<UILabel>("Mask/Board/Information/Riches/Gold/lab_gold");
        diamondLab = GetChildComponent<UILabel>("Mask/Board/Information/Riches/Diamond/lab_diamond");
        richesTr = GetChildComponent<Transform>("Mask/Board/Information/Riches");
        itemGO = GetChild("Mask/Board/item_list/ItemInfo");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/item_list");
        viewPanel = GetChildComponent<UIPanel>("Mask/Board/item_list");

        // A RoleData, or an int id with a string name, fixes the recipient and hides the chooser.
        // Any other arguments show the chooser and take the recipient from context.
        if (pars.Length > 0 && pars[0] is RoleData)
        {
            choosePlayerBtn.gameObject.SetActive(false);
            RoleData rd = pars[0] as RoleData;
            targetSn = rd.ID;
            targetPlayerNameLab.text = rd.Name;
            sourceType = 2;
        }
        else if (pars.Length > 1 && pars[0] is int && pars[1] is string)
        {
            choosePlayerBtn.gameObject.SetActive(false);
            targetSn = (int)pars[0];
            targetPlayerNameLab.text = pars[1] as string;
            sourceType = 2;
        }
        else
        {
            choosePlayerBtn.gameObject.SetActive(true);
            sourceType = 1;
            // These checks run in order and each match overwrites the one before. For example, if
            // both the dance and the sing waiting windows hold a target, the sing target wins. The
            // sing-game and anchor checks below can then override all of them.
            if (dwWin != null && dwWin.getPresentTargetSn() > 0)
            {
                targetSn = dwWin.getPresentTargetSn();
                targetPlayerNameLab.text = dwWin.getPresentTargetName();
            }
            if (wwWin != null && wwWin.getPresentTargetSn() > 0)
            {
                targetSn = wwWin.getPresentTargetSn();
                targetPlayerNameLab.text = wwWin.getPresentTargetName();
            }
            if (swWin != null && swWin.getPresentTargetSn() > 0)
            {
                targetSn = swWin.getPresentTargetSn();
                targetPlayerNameLab.text = swWin.getPresentTargetName();
            }

            // While the sing game window is open and the first singer is not the local player,
            // that singer becomes the recipient.
            if (UIManager.GetWindow("SingGameWindow") != null && Room.CurrentRoom.Singers[0] != RoleManager.Instance.UID)
            {
                targetSn = Room.CurrentRoom.Singers[0];
                string nick = Room.CurrentRoom.GetRoleData(targetSn).nick;
                targetPlayerNameLab.text = nick;
            }

            if (Room.CurrentRoom != null)
            {
                // In the two anchor room kinds the anchor becomes the recipient, unless the local
                // player is the anchor.
                if (Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR
                || Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
                {
                    if (Room.CurrentRoom.anchorInfo.usersn != RoleManager.Instance.UID)
                    {
                        targetSn = Room.CurrentRoom.anchorInfo.usersn;
                        string nick = Room.CurrentRoom.GetRoleData(targetSn).nick;
                        targetPlayerNameLab.text = nick;
                    }
                }
            }
        }

        if (sourceType == 1)
        {
            richesTr.gameObject.SetActive(true);
        }
        else
        {
            richesTr.gameObject.SetActive(false);
        }

        // bagDatas and shopItems are field lists and are cleared and refilled on every open.
        if (itemList == null)
        {
            itemList = new List<PresentWindowItemInfo>();
        }
        bagDatas.Clear();
        shopItems.Clear();

        List<BagData> bd1 = BagDataManager.Instance.GetRoomPresentItems();
        List<BagData> bd2 = BagDataManager.Instance.GetOtherPresentItems();
        for (int i = 0; i < bd1.Count; i++)
        {
            bagDatas.Add(bd1[i]);
        }
        for (int i = 0; i < bd2.Count; i++)
        {
            bagDatas.Add(bd2[i]);
        }
        // Sorts ascending by ID, so room and other items end up interleaved by ID rather than
        // grouped by source.
        bagDatas.Sort((a, b) => { return a.ID.CompareTo(b.ID); });

        // All three queries use the same arguments apart from the classification. Their results
        // are concatenated and then sorted as one list.
        List<ShopItem> si1 = ShopDataManager.Instance.GetClassifications(1, Gender.Boy, ShopClassification.SC_Room_Present, false, 0, 0, 0);
        List<ShopItem> si2 = ShopDataManager.Instance.GetClassifications(1, Gender.Boy, ShopClassification.SC_Other_Present, false, 0, 0, 0);
        List<ShopItem> si3 = ShopDataManager.Instance.GetClassifications(1, Gender.Boy, ShopClassification.SC_Bapin_Present, false, 0, 0, 0);

        for (int i = 0; i < si1.Count; i++)
        {
            shopItems.Add(si1[i]);
        }
        for (int i = 0; i < si2.Count; i++)
        {
            shopItems.Add(si2[i]);
        }
        for (int i = 0; i < si3.Count; i++)
        {
            shopItems.Add(si3[i]);
        }
        shopItems.Sort(ShopItemSort);

        // Runs callbackWinTwn through the frame timer rather than right away. OnClose removes this
        // timer if the window closes before it fires.
        TimerManager.Instance.AddFarmeTimer(1, callbackWinTwn, 0);

        refreshRiches();
        // Draws rows for whichever tab toggle is on. If neither toggle's value is true, no rows
        // are set.
        onTogChanged();

        // Both tab toggles are hidden after the list is built. Whichever toggle value was already
        // set still decides the content.
        topBtnsTog[0].gameObject.SetActive(false);
        topBtnsTog[1].gameObject.SetActive(false); //屏蔽道具背包和道具商城

    }

    protected override void OnClose()
    {
        base.OnClose();
        // Removes both pending timers so neither a delayed list refresh nor the slide-in runs on a
        // closed window.
        TimerManager.Instance.DelTimer(callSetItems);
        TimerManager.Instance.DelTimer(callbackWinTwn);
    }




    void callbackWinTwn(object[] pars)
    {
        // Moves the tween's end point to Mask/LocateGO. Resetting before PlayForward makes each
        // open slide in from the start position.
        Transform tr = GetChildComponent<Transform>("Mask/LocateGO");
        winTwn.to = new Vector3(tr.localPosition.x, tr.localPosition.y, tr.localPosition.z);
        winTwn.ResetToBeginning();
        winTwn.PlayForward();
    }

    /// <summary>
    /// Orders first by CostType as an enum value ascending, then by Cost ascending, and returns 0
    /// when both match. For example, two items with the same CostType and costs 50 and 20 sort as
    /// 20 then 50.
    /// </summary>
    static int ShopItemSort(ShopItem shopItem1, ShopItem shopItem2)
    {
        if (shopItem1.CostType != shopItem2.CostType)
        {
            if (shopItem1.CostType > shopItem2.CostType) return 1;
            else return -1;
        }
        else
        {
            if (shopItem1.Cost != shopItem2.Cost)
            {
                if (shopItem1.Cost < shopItem2.Cost) return -1;
                else return 1;
            }
            else return 0;
        }
    }

    /// <summary>
    /// Hooked to both toggles' onChange. It shows bag rows for toggle 0 and shop rows for toggle 1,
    /// and switches off the active toggle of group 3. It then shows the Unactive overlay only on
    /// the tab that is not selected.
    /// </summary>
    void onTogChanged()
    {
        if (topBtnsTog[0].value == true)
        {
            setItems(0);

            UIToggle iToggle = UIToggle.GetActiveToggle(3);
            if (iToggle != null)
            {
                iToggle.value = false;
            }

            unactiveTrs[0].gameObject.SetActive(false);
            unactiveTrs[1].gameObject.SetActive(true);
        }
        else if (topBtnsTog[1].value == true)
        {
            setItems(1);

            UIToggle iToggle = UIToggle.GetActiveToggle(3);
            if (iToggle != null)
            {
                iToggle.value = false;
            }

            unactiveTrs[1].gameObject.SetActive(false);
            unactiveTrs[0].gameObject.SetActive(true);
        }
    }

    void onBtnCloseClicked()
    {
        // Each waiting window that exists gets the current recipient's serial and label text. The
        // reference is cleared either way, so the next OnOpen fetches the window again.
        if (dwWin != null && targetSn > 0)
        {
            dwWin.setPresentTargetSn(targetSn);
            dwWin.setPresentTargetName(targetPlayerNameLab.text);
        }

        dwWin = null;

        if (wwWin != null && targetSn > 0)
        {
            wwWin.setPresentTargetSn(targetSn);
            wwWin.setPresentTargetName(targetPlayerNameLab.text);
        }

        wwWin = null;

        if (swWin != null && targetSn > 0)
        {
            swWin.setPresentTargetSn(targetSn);
            swWin.setPresentTargetName(targetPlayerNameLab.text);
        }

        swWin = null;

        winTwn.PlayReverse();

        // Waits 0.6 s after starting the reverse tween before callbackClose closes the window by
        // its configured name.
        TimerManager.Instance.AddTimer(0.6f, callbackClose, 0);
    }

    void callbackClose(object[] pars)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void onBtnChoosePlayerClicked()
    {
        // Opens the player chooser with argument 1. The chosen player comes back as
        // MA_PresentSetTarget, which is handled by setTargetPlayer.
        UIManager.OpenWindow("PresentChoosePlayerWindow", 1);
    }

    /// <summary>
    /// -1 means no item is chosen, and setTargetPlayer then sends nothing. onSetItem fills these
    /// three fields.
    /// </summary>
    int currentItemCode = -1;
    CostType currentCostType;
    int currentCost;

    /// <summary>
    /// Fills pooled rows for tab 0 (bagDatas) or tab 1 (shopItems), making new rows only past the
    /// pool's end. A new row i is placed i*136 to the right of the template, so row 3 sits 408
    /// units right of it. When needRespos is false the scroll position is kept.
    /// </summary>
    void setItems(int togIndex, bool needRespos = true)
    {
        Transform iTr = itemGO.transform;

        if (togIndex == 0)
        {
            for (int i = 0; i < bagDatas.Count; i++)
            {
                BagData iData = bagDatas[i];

                if (i < itemList.Count)
                {
                    itemList[i].gameObject.SetActive(true);
                }
                else
                {
                    GameObject itemObj = PrefabManager.Instantiate(itemGO, itemView.transform);
                    itemObj.name = "item_" + i;
                    itemObj.transform.localPosition = new Vector3(iTr.localPosition.x + i * 136, iTr.localPosition.y, iTr.localPosition.z);
                    itemObj.SetActive(true);
                    PresentWindowItemInfo itemInfo = new PresentWindowItemInfo(itemObj);
                    itemList.Add(itemInfo);
                }

                // Reused rows keep the position they were given when created, and only their data
                // changes.
                itemList[i].SetData(0, iData, sourceType);
            }

            // Hides pooled rows past the current tab's count, for example rows 5 to 9 when 5 bag
            // items follow a 10-item shop list.
            for (int i = bagDatas.Count; i < itemList.Count; i++)
            {
                itemList[i].gameObject.SetActive(false);
            }
        }
        else if (togIndex == 1)
        {
            for (int i = 0; i < shopItems.Count; i++)
            {
                ShopItem iData = shopItems[i];

                if (i < itemList.Count)
                {
                    itemList[i].gameObject.SetActive(true);
                }
                else
                {
                    GameObject itemObj = PrefabManager.Instantiate(itemGO, itemView.transform);
                    itemObj.name = "item_" + i;
                    itemObj.transform.localPosition = new Vector3(iTr.localPosition.x + i * 136, iTr.localPosition.y, iTr.localPosition.z);
                    itemObj.SetActive(true);
                    PresentWindowItemInfo itemInfo = new PresentWindowItemInfo(itemObj);
                    itemList.Add(itemInfo);
                }

                itemList[i].SetData(1, iData, sourceType);
            }

            for (int i = shopItems.Count; i < itemList.Count; i++)
            {
                itemList[i].gameObject.SetActive(false);
            }
        }

        if (needRespos)
        {
            itemView.ResetPosition();
        }
    }

    /// <summary>
    /// pars[0] is the item code. The cost type and cost are read only when more than one value is
    /// passed. With a single value, the previous cost type and cost stay in place.
    /// </summary>
    void onSetItem(object[] pars)
    {
        currentItemCode = (int)pars[0];
        if (pars.Length > 1)
        {
            currentCostType = (CostType)pars[1];
            currentCost = (int)pars[2];
        }
    }

    void setTargetPlayer(object[] pars)
    {
        // Ignores new targets while the room is still waiting for a response to an earlier
        // present.
        if (Room.CurrentRoom != null && Room.CurrentRoom.waitPresentRes)
        {
            return;
        }

        // Expects pars[0] to be a PacketSlotUserInfo, pars[1] a bool that asks to send, and
        // pars[2] an int count. The recipient is updated before any send checks run.
        PacketSlotUserInfo userInfo = pars[0] as PacketSlotUserInfo;
        targetSn = userInfo.baseinfo.usersn;
        targetPlayerNameLab.text = userInfo.baseinfo.nick;
        EffectTarget choosePlayerEff = choosePlayerBtn.gameObject.GetComponent<EffectTarget>();
        choosePlayerEff.HideEffect();

        bool needItem = (bool)pars[1];
        int count = (int)pars[2];

        if (needItem && currentItemCode != -1) //赠送道具
        {
            // Balance checks apply only while the shop tab is on. They compare the balance with
            // currentCost as stored, and on failure show tip 9132 or 9133 and stop.
            if (topBtnsTog[1].value == true)
            {
                if (currentCostType == CostType.Diamond)
                {
                    if (RoleManager.Instance.SelfData.Diamond < currentCost)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(9132), 0.5f);
                        return;
                    }
                }
                else if (currentCostType == CostType.Gold)
                {
                    if (RoleManager.Instance.SelfData.Gold < currentCost)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(9133), 0.5f);
                        return;
                    }
                }
            }

            // Inside a room, the recipient must hold a slot in STATE_EXIST state. If not, tip 9134
            // is shown and nothing is sent.
            if (Room.CurrentRoom != null)
            {
                PacketSlotUserInfo target = Room.CurrentRoom.Players.Find(userinfo =>
                {
                    return userinfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && userinfo.baseinfo.usersn == targetSn;
                });

                if (target == null)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(9134), 0.5f);
                    return;
                }
            }

            BELROREN.CS_PacketItemSendPresentReq req = new BELROREN.CS_PacketItemSendPresentReq()
            {
                id1 = BELROREN.PacketID.ITEM_PROTOCOL,
                id2 = BELROREN.PacketID2.ITEM_SEND_PRESENT,
                itemcode = currentItemCode,
                itemcnt = count,
                targetsn = targetSn,
            };
            // After sending, PresentDataManager remembers the item code and the room's
            // waitPresentRes flag is set. That flag makes setTargetPlayer ignore further targets.
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            PresentDataManager.Instance.Present = currentItemCode;
            if (Room.CurrentRoom != null)
            {
                Room.CurrentRoom.waitPresentRes = true;
            }
        }
    }

    /// <summary>
    /// pars[0] set to 0 means pars[1] is a BagData, and any other value means a ShopItem. Both open
    /// PresentSendWindow with the type, the data and the current recipient serial.
    /// </summary>
    void setSendItem(object[] pars)
    {
        int type = (int)pars[0];

        if (type == 0)
        {
            BagData iData = (BagData)pars[1];
            UIManager.OpenWindow("PresentSendWindow", type, iData, targetSn);
        }
        else
        {
            ShopItem iData = (ShopItem)pars[1];
            UIManager.OpenWindow("PresentSendWindow", type, iData, targetSn);
        }
    }

    /// <summary>
    /// Amounts below 1,000,000 are shown as they are. Larger ones are divided by 10000 and
    /// formatted with language text 9136, so 2,500,000 gold becomes 250 in that format.
    /// </summary>
    void refreshRiches()
    {
        RoleData rd = RoleManager.Instance.SelfData;

        if (rd != null)
        {
            if (rd.Gold < 1000000)
            {
                goldLab.text = rd.Gold.ToString();
            }
            else
            {
                goldLab.text = string.Format(Helper.GetLanguage(9136), rd.Gold / 10000);
            }

            if (rd.Diamond < 1000000)
            {
                diamondLab.text = rd.Diamond.ToString();
            }
            else
            {
                diamondLab.text = string.Format(Helper.GetLanguage(9136), rd.Diamond / 10000);
            }
        }
    }

    void onRefreshRiches(object[] pars)
    {
        refreshRiches();
    }

    void onItemSendRes(MemoryStream ms)
    {
        // Rewinds to 0 so deserialization reads the whole buffer wherever its position was left.
        ms.Position = 0;
        BELROREN.CS_PacketItemSendPresentRes res = Serializer.Deserialize<BELROREN.CS_PacketItemSendPresentRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            // On success with the shop tab on, it saves the scroll x and schedules callSetItems
            // after 1 s, passing the item code. Both tabs then report the use through
            // AliCollection.useItems.
            if (topBtnsTog[1].value)
            {
                x1 = itemView.transform.localPosition.x;
                TimerManager.Instance.AddTimer(1f, callSetItems, res.itemcode);
            }

            AliCollection.useItems(Helper.GetLanguage(4015), res.itemcode, res.itemcnt);
        }
    }

    /// <summary>
    /// Rebuilds bagDatas from the bag manager without the ID sort used in OnOpen. It then redraws
    /// the shop tab with needRespos false, so the scroll position stays where it was.
    /// </summary>
    void callSetItems(object[] pars)
    {
        bagDatas.Clear();

        List<BagData> bd1 = BagDataManager.Instance.GetRoomPresentItems();
        List<BagData> bd2 = BagDataManager.Instance.GetOtherPresentItems();

        for (int i = 0; i < bd1.Count; i++)
        {
            bagDatas.Add(bd1[i]);
        }
        for (int i = 0; i < bd2.Count; i++)
        {
            bagDatas.Add(bd2[i]);
        }

        setItems(1, false);
    }

}
