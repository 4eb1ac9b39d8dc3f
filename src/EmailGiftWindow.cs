/*
 * Shows one mail note with its attachments and lets the player act on it. OnOpen stores the id and
 * callback and asks for a read. The read response, kept in readRes, drives FillEmailReward: it
 * binds text and buttons, shows either the normal or the pray container by note type, and fills
 * numbered item slots. Save and refuse send requests directly, and accept sends one through a
 * confirmation window. Their success responses remove the note from EmailManager and return to the
 * previous window, reading readRes, so a read response must have arrived first.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;

public class EmailGiftWindow : UIWindow
{
    private UILabel senderName;
    private UILabel emailTitle;
    private UILabel emailContent;
    private UILabel rewardTip;
    private UIGrid grid;
    private GameObject btnOk;
    private GameObject btnRefuse;
    private GameObject btnAccept;
    private GameObject btnClose;
    private GameObject btnGoto;
    private GameObject cloneGo;
    private GameObject diamonds;
    private GameObject gold;
    private GameObject normalRewardAera;
    private GameObject takeReardAera;
    /// <summary>
    /// Last read response; the fill steps, most button handlers and every response handler read it
    /// after onEmailReadRes stores it.
    /// </summary>
    private BELROREN.CS_PacketNoteReadRes readRes;
    private GameObject DoubleCost;
    private GameObject OneCost;
    /// <summary>
    /// Note id from the first open argument; used for the read and refuse-pay requests and to
    /// remove the note on a successful response.
    /// </summary>
    private int emailId;
    /// <summary>
    /// Null when the second open argument is not an OnBoolChange; OnClose calls it only when set.
    /// </summary>
    private OnBoolChange callback;
    /// <summary>
    /// Gold and diamond totals from CaculateCost, filled only for TAKE notes; OnClickAccept checks
    /// them against the role's balance and passes them to the confirmation window.
    /// </summary>
    private int needGoldNum;
    private int needDiamondsNum;
    private List<GameObject> m_EmailRewardGoList = new List<GameObject>();

    protected override void OnInit()
    {
        // These four registrations must match the four Unregister calls in OnDestroy in protocol,
        // sub-id and handler method.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_FETCH, new BELROREN.HandleMsgCallback(onEmailRewardSavRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_REFUSE, new BELROREN.HandleMsgCallback(onEmailRewardRefuseRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_SEND, new BELROREN.HandleMsgCallback(onEmailSendRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_READ, new BELROREN.HandleMsgCallback(onEmailReadRes));
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_FETCH, new BELROREN.HandleMsgCallback(onEmailRewardSavRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_REFUSE, new BELROREN.HandleMsgCallback(onEmailRewardRefuseRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_SEND, new BELROREN.HandleMsgCallback(onEmailSendRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_READ, new BELROREN.HandleMsgCallback(onEmailReadRes));
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a boxed int, or unboxing throws; nothing is shown until the read
        // response arrives.
        emailId = (int)pars[0];
        callback = pars[1] as OnBoolChange;
        EmailManager.Ins.RequestReadEmail(emailId);
        base.OnOpen(pars);
    }

    private void FillEmailText()
    {
        // Handlers are assigned with = rather than +=, so a second read response replaces the
        // click bindings instead of stacking them.
        UILabel label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/Send/sendTo/name");
        label.text = readRes.noteinfo.sendernick;
        label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/SendTitle/title/titlelab");
        label.text = EmailManager.Ins.GetTileByNoteInfo(readRes.noteinfo);
        BELROREN.NOTE_TYPE noteType = readRes.noteinfo.type;
        // The normal-container types, raw value 0 included, write the body into that container's
        // label; TAKE writes it into the pray container's label.
        if ((int)noteType == 0 || noteType == BELROREN.NOTE_TYPE.NOTE_TYPE_SEND || noteType == BELROREN.NOTE_TYPE.NOTE_TYPE_WISHSEND || noteType == BELROREN.NOTE_TYPE.NOTE_TYPE_TAKEBACK)
        {
            label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardNomalContainer/Content/contentlab");
        }
        else if (noteType == BELROREN.NOTE_TYPE.NOTE_TYPE_TAKE)
        {
            label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer/Content/contentlab");
        }
        label.text = EmailManager.Ins.GetContentByNoteInfo(readRes);

        // Both containers are looked up on each fill; FillEmailReward then shows one and hides the
        // other.
        normalRewardAera = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardNomalContainer");
        takeReardAera = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer");
        btnClose = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/btnClose");
        btnOk = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardNomalContainer/btnOk");
        btnAccept = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer/btnAccept");
        btnRefuse = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer/btnRefuse");
        btnGoto = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer/btnGoto");

        UIEventListener.Get(btnClose).onClick = new UIEventListener.VoidDelegate(OnClickCloseEmailText);
        UIEventListener.Get(btnAccept).onClick = new UIEventListener.VoidDelegate(OnClickAccept);
        UIEventListener.Get(btnRefuse).onClick = new UIEventListener.VoidDelegate(OnClickRefuse);
        UIEventListener.Get(btnOk).onClick = new UIEventListener.VoidDelegate(OnClickSave);
        UIEventListener.Get(btnGoto).onClick = new UIEventListener.VoidDelegate(OnClickGoto);
    }

    // What the asked-for rows cost: each shop row times its count; an item asked for by itself has no price.
    private void CaculateCost()
    {
        // Reset first so a repeated read response does not add onto the previous totals; AddCost
        // accumulates through the ref arguments.
        needGoldNum = 0;
        needDiamondsNum = 0;
        // pid, pidcnt and isitem are parallel lists read at the same index, so they must be
        // equally long.
        for (int index = 0; index < readRes.noteinfo.pid.Count; index++)
        {
            if (!readRes.noteinfo.isitem[index])
            {
                ShopDataManager.Instance.AddCost(readRes.noteinfo.pid[index], readRes.noteinfo.pidcnt[index], ref needGoldNum, ref needDiamondsNum);
            }
        }
    }

    private void FillEmailReward()
    {
        FillEmailText();
        // Types outside these cases leave both containers as they were and fill no slots.
        switch (readRes.noteinfo.type)
        {
            case BELROREN.NOTE_TYPE.NOTE_TYPE_NORMAL:
            case BELROREN.NOTE_TYPE.NOTE_TYPE_TAKEBACK:
            case BELROREN.NOTE_TYPE.NOTE_TYPE_SEND:
            case BELROREN.NOTE_TYPE.NOTE_TYPE_WISHSEND:
                normalRewardAera.SetActive(true);
                takeReardAera.SetActive(false);
                FillAskForItem(normalRewardAera);
                break;
            case BELROREN.NOTE_TYPE.NOTE_TYPE_TAKE:
                normalRewardAera.SetActive(false);
                takeReardAera.SetActive(true);
                // Cost is computed before filling, and only here, so the accept checks see totals
                // for this note.
                CaculateCost();
                FillAskForItem(takeReardAera);
                break;
        }
    }

    /// <summary>
    /// Turns each row into an item id and amount and fills slots Item1, Item2 and so on in order. A
    /// Type 2 item is expanded into one slot per sub-item. Unused slots up to Item5 are then
    /// hidden.
    /// </summary>
    private void FillAskForItem(GameObject _rewardArea)
    {
        GameObject itemGo = null;
        int itemCount = 0;
        int itemId = 0;
        long count = 0L;
        UILabel numLabel;

        for (int index = 0; index < readRes.noteinfo.pid.Count; index++)
        {
            if (!readRes.noteinfo.isitem[index])
            {
                int shopId = readRes.noteinfo.pid[index];
                ShopItem shopItem = ShopDataManager.Instance.GetItem(shopId);
                itemId = shopItem.ID;
                // A shop row's amount is the shop entry's Times multiplied by the row count, with
                // -1 kept as -1; e.g. Times 10 and pidcnt 3 give 30.
                count = shopItem.Times == -1L ? -1L : shopItem.Times * readRes.noteinfo.pidcnt[index];
            }
            else
            {
                itemId = readRes.noteinfo.pid[index];
                count = readRes.noteinfo.pidcnt[index];
            }

            Item item = ItemDataManager.Instance.GetItem(itemId);
            // Type 2 is laid out as a bundle: each matching entry of SubItems takes its own slot
            // instead of the item itself.
            if (item.Type != 2)
            {
                itemGo = Helper.GetGo(_rewardArea, "Item" + (itemCount + 1).ToString());
                numLabel = Helper.GetElement<UILabel>(itemGo, "LabNum");
                itemGo.SetActive(true);
                FillEmailItemInfo(itemGo, itemId);
                // BagType 2 amounts go through GetShowText, which formats the number or swaps -1
                // for a fixed text; other items print the raw count.
                if (item.BagType == 2u)
                {
                    numLabel.text = GetShowText(count);
                }
                else
                {
                    numLabel.text = count.ToString();
                }
                itemCount++;
            }
            else
            {
                for (int subIndex = 0; subIndex < item.SubItems.Length; subIndex++)
                {
                    int subItemId = item.SubItems[subIndex];
                    Item subItem = ItemDataManager.Instance.GetItem(subItemId);
                    itemGo = Helper.GetGo(_rewardArea, "Item" + (itemCount + 1).ToString());
                    numLabel = Helper.GetElement<UILabel>(itemGo, "LabNum");
                    // A sub-item for the other gender is skipped without advancing itemCount, so
                    // the next matching sub-item fills the same slot name.
                    if (subItem.Gender == Gender.Both || subItem.Gender == RoleManager.Instance.SelfData.Gender)
                    {
                        itemGo.SetActive(true);
                        FillEmailItemInfo(itemGo, subItemId);
                        // Sub-item amount is its SubItemNums entry times the row amount; e.g. 2
                        // per bundle and 3 bundles give 6, and an entry of -1 stays -1.
                        long subCount = item.SubItemNums[subIndex] == -1 ? -1L : item.SubItemNums[subIndex] * count;
                        if (subItem.BagType == 2u)
                        {
                            numLabel.text = GetShowText(subCount);
                        }
                        else
                        {
                            numLabel.text = subCount.ToString();
                        }
                        itemCount++;
                    }
                }
            }
        }

        // Hides the slots left over from a note with more items, up to Item5; when five or more
        // slots were filled, this loop does nothing.
        for (int index = itemCount; index < 5; index++)
        {
            itemGo = Helper.GetGo(_rewardArea, "Item" + (index + 1).ToString());
            itemGo.SetActive(false);
        }
    }

    private void FillEmailItemInfo(GameObject rewardGo, int id)
    {
    }

    private void OnClickSave(GameObject go)
    {
        // Only sends the request; onEmailRewardSavRes removes the note and closes the window once
        // the server confirms.
        EmailManager.Ins.RequestSaveEmailReward(readRes.noteinfo.id);
    }

    private void OnClickGoto(GameObject go)
    {
        SocialSystemMgr.Ins.GoLookPlayer(readRes.noteinfo.sendersn);
    }

    private void OnClickAccept(GameObject go)
    {
        // With readflag set, the note only shows tip 9060 and sends nothing; refuse uses the same
        // guard.
        if (readRes.noteinfo.readflag)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9060), 0.5f, null);
            return;
        }

        if (readRes.noteinfo.type == BELROREN.NOTE_TYPE.NOTE_TYPE_TAKE)
        {
            // Checks run in the order level, diamonds, gold, and the first failure shows its tip
            // and stops; only when all pass does the confirmation window open with the hint,
            // ReturnCallBack and both costs.
            int needLevel = Helper.GetGlobalConfig("PAY_OTHERS_NEED_LEVEL");
            if (RoleManager.Instance.SelfData.Level < needLevel)
            {
                string levelTip = string.Format(Helper.GetLanguage(2252), needLevel);
                TopUI.Instance.ShowTip(levelTip, 0.5f, null);
                return;
            }
            if (RoleManager.Instance.SelfData.Diamond < needDiamondsNum)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f, null);
                return;
            }
            if (RoleManager.Instance.SelfData.Gold < needGoldNum)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(27), 0.5f, null);
                return;
            }
            string hint = string.Format(Helper.GetLanguage(2076), readRes.noteinfo.sendernick);
            BELROREN.UIManager.OpenWindow("MessageHintWindow", new object[] { hint, new OnBoolChange(ReturnCallBack), needDiamondsNum, needGoldNum });
        }
    }

    private void ReturnCallBack(bool b)
    {
        // Only a confirmed answer sends the accept request; a cancel sends nothing and keeps the
        // window open.
        if (b)
        {
            EmailManager.Ins.RequestAcceptPayEmail(readRes.noteinfo);
        }
    }

    private void OnClickRefuse(GameObject go)
    {
        if (readRes.noteinfo.readflag)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9060), 0.5f, null);
            return;
        }

        if (readRes.noteinfo.type == BELROREN.NOTE_TYPE.NOTE_TYPE_TAKE)
        {
            // Sends the ITEM_SHOP_REFUSE packet with empty title and content, then EmailManager's
            // refuse request; the packet's reply is handled in onEmailRewardRefuseRes.
            BELROREN.CS_PacketItemShopRefuseReq req = new BELROREN.CS_PacketItemShopRefuseReq();
            req.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
            req.id2 = BELROREN.PacketID2.ITEM_SHOP_REFUSE;
            req.noteid = readRes.noteid;
            req.title = string.Empty;
            req.content = string.Empty;
            Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketItemShopRefuseReq>(req);
            EmailManager.Ins.RequestRefusePayEmail(emailId);
        }
    }

    private void OnClickCloseEmailText(GameObject go)
    {
        BELROREN.UIManager.ReturnOpenWindow();
    }

    protected override void OnClose()
    {
        // The opener is told true whenever OnClose runs, whether the note was saved, refused or
        // just closed.
        if (callback != null)
        {
            callback(true);
        }
        m_EmailRewardGoList.Clear();
        base.OnClose();
    }

    private void onEmailRewardSavRes(MemoryStream ms)
    {
        // On success it removes the note locally, shows tip 2210 and returns to the previous
        // window. It then opens PetResolveWindow for rewarded pets the player already has and
        // reports the consumed rows.
        BELROREN.CS_PacketNoteFetchRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketNoteFetchRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            EmailManager.Ins.RemovePacketNoteByIdandType(emailId, (int)readRes.noteinfo.type);
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
            BELROREN.UIManager.ReturnOpenWindow();

            List<BagData> petList = new List<BagData>();
            for (int index = 0; index < readRes.noteinfo.pid.Count; index++)
            {
                int itemId;
                long count;
                if (!readRes.noteinfo.isitem[index])
                {
                    int shopId = readRes.noteinfo.pid[index];
                    ShopItem shopItem = ShopDataManager.Instance.GetItem(shopId);
                    itemId = shopItem.ID;
                    count = readRes.noteinfo.pidcnt[index] == -1 ? -1L : readRes.noteinfo.pidcnt[index] * shopItem.Times;
                }
                else
                {
                    itemId = readRes.noteinfo.pid[index];
                    count = readRes.noteinfo.pidcnt[index];
                }

                Item item = ItemDataManager.Instance.GetItem(itemId);
                // Only pets that PetManager already reports as existing are collected, and
                // PetResolveWindow opens once with all of them or not at all.
                if (item.Type == ItemType.Pet && PetManager.Instance.petExist(item.ID))
                {
                    petList.Add(new BagData(itemId, count));
                }
            }
            if (petList.Count > 0)
            {
                BELROREN.UIManager.OpenWindow("PetResolveWindow", new object[] { petList });
            }
            // Reports the raw pid and pidcnt lists as received, so shop ids and item ids are
            // mixed.
            AliCollection.consumeForItems(Helper.GetLanguage(6), readRes.noteinfo.pid, readRes.noteinfo.pidcnt);
        }
    }

    private void onEmailRewardRefuseRes(MemoryStream ms)
    {
        BELROREN.CS_PacketItemShopRefuseRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemShopRefuseRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            EmailManager.Ins.RemovePacketNoteByIdandType(emailId, (int)readRes.noteinfo.type);
            TopUI.Instance.ShowTip(Helper.GetLanguage(2216), 0.5f, null);
            BELROREN.UIManager.ReturnOpenWindow();
        }
    }

    private void onEmailSendRes(MemoryStream ms)
    {
        BELROREN.CS_PacketItemShopSendRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemShopSendRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Same success path as refuse, but with tip 2214 and a pop of the "emailtuhao" entry
            // from AliCollection.
            EmailManager.Ins.RemovePacketNoteByIdandType(emailId, (int)readRes.noteinfo.type);
            BELROREN.UIManager.ReturnOpenWindow();
            TopUI.Instance.ShowTip(Helper.GetLanguage(2214), 0.5f, null);
            Singleton<AliCollection>.Instance.Pop("emailtuhao");
        }
    }

    private void onEmailReadRes(MemoryStream ms)
    {
        // Stored before the error check, so readRes holds the latest response even on failure; the
        // window is filled only on success.
        readRes = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketNoteReadRes>(ms);
        if (Helper.CheckServerErrorCode(readRes.res))
        {
            FillEmailReward();
        }
    }

    private string GetShowText(long num)
    {
        // -1 selects language text 123 instead of formatting a number with text 171.
        if (num != -1L)
        {
            return string.Format(Helper.GetLanguage(171), num);
        }
        return Helper.GetLanguage(123);
    }
}
