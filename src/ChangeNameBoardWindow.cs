/*
 * Drives a rename dialog for the player's own character. OnInit registers onChangeNickRes for the
 * item-protocol change-nick reply and OnDestroy unregisters it, so the handler lives as long as
 * the window. OnOpen shows the current name, builds a price line from the rename card's item data,
 * first shop entry and bag count, and pushes a pending analytics action under the key
 * "wanjiagaiming". OnClickOK checks the typed name and sends a change request. On a successful
 * reply, onChangeNickRes stores the new name, deducts a card if one is held, closes the window and
 * pops that same key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
///     变更昵称
/// </summary>
public class ChangeNameBoardWindow : UIWindow
{
    #region

    private UIInput m_InputName;
    private UILabel m_LabelContent;

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CHANGENICK, onChangeNickRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CHANGENICK, onChangeNickRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        m_InputName = Helper.GetGo(_root, "Input").GetComponent<UIInput>();
        // Shows the current name in the input's label; OnClickOK compares the typed value to this
        // name and closes without a request if they match.
        m_InputName.label.text = RoleManager.Instance.SelfData.Name;
        m_LabelContent = Helper.GetGo(_root, "content/Label").GetComponent<UILabel>();

        int itemcode = (int)ItemID.ChangeNameCard;
        Item item = ItemDataManager.Instance.GetItem(itemcode);
        List<ShopItem> tmpList = ShopDataManager.Instance.GetItemShops(itemcode);
        int itemNum = BagDataManager.Instance.GetItemNum(itemcode);
        // The price line is written only when the item data exists and at least one shop entry is
        // found; otherwise the label keeps its prefab text. Only the first shop entry is ever
        // used.
        if (item != null && tmpList.Count > 0)
        {
            string coinName = string.Empty;
            // Picks one of two language strings as the currency name, based on the first shop
            // entry's cost type.
            if (tmpList[0].CostType == CostType.Diamond)
            {
                coinName = Helper.GetLanguage(32);
            }
            else
            {
                coinName = Helper.GetLanguage(31);
            }
            // Format arguments in order: cards in the bag, item name, price, currency name, e.g.
            // 2, card name, 100, currency string.
            m_LabelContent.text = string.Format(Helper.GetLanguage(9122), itemNum, item.Name, tmpList[0].Cost, coinName);

            // One of two deferred actions is pushed under the same key: an item-use record when a
            // card is held, a coin-spend record of the shop price otherwise.
            if (itemNum > 0)
            {
                Singleton<AliCollection>.Instance.Push("wanjiagaiming", () =>
                {
                    AliCollection.useItems(Helper.GetLanguage(9123), Helper.GetLanguage(9124), 1);
                });
            }
            else
            {
                Singleton<AliCollection>.Instance.Push("wanjiagaiming", () =>
                {
                    AliCollection.consumeCoins(Helper.GetLanguage(9123), Helper.GetLanguage(32), tmpList[0].Cost);
                });
            }
        }

        // Assigning onClick replaces any earlier handler, so reopening the window does not stack
        // click handlers.
        UIEventListener.Get(Helper.GetGo(_root, "ButtonOK")).onClick = OnClickOK;
        UIEventListener.Get(Helper.GetGo(_root, "ButtonCancel")).onClick = OnClickCancel;
    }

    private void OnClickOK(GameObject go)
    {
        // An empty input skips every check and only shows a tip.
        if (!string.IsNullOrEmpty(m_InputName.value))
        {
            if (m_InputName.value == RoleManager.Instance.SelfData.Name)
            {
                BELROREN.UIManager.CloseWindow(_configData.winName);
                return;
            }

            var rawStr = m_InputName.value;
            // Rejects the name when ValidateText returns anything different from the input.
            if (Helper.ValidateText(rawStr) != rawStr)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
                return;
            }
            // Every rejection below shows the same tip and returns before a packet is built.
            if(rawStr.IndexOf("\n") >= 0)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
                return;
            }
            //准备去判断空格
            if (rawStr.IndexOf(" ") >= 0)
            {
                //判断是否全是空格,并判断空格是不是在末尾上  特别注意：对\n空格不处理
                if (string.IsNullOrEmpty(rawStr.Replace(" ", "")) || (rawStr.EndsWith(" ")))
                {
                    // Leading and inner spaces pass: "a b" and " a" are accepted, "a " and "   "
                    // are rejected.
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
                    return;
                }
            }
            if (rawStr.IndexOf("\r") >= 0)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
                return;
            }
            if (rawStr.IndexOf("\t") >= 0)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
                return;
            }

            if (!BagDataManager.Instance.CheckHasItem((int)ItemID.ChangeNameCard) || BagDataManager.Instance.CheckHasItem((int)ItemID.ChangeNameCard))
            {
                // The request carries the raw input value; the result arrives through
                // onChangeNickRes.
                CS_PacketChangeNickReq packet = new CS_PacketChangeNickReq();
                packet.id1 = PacketID.ITEM_PROTOCOL;
                packet.id2 = PacketID2.ITEM_CHANGENICK;
                packet.newnick = m_InputName.value;
                Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
            }
            else
            {
                UIManager.OpenWindow("ItemPurchaseMessageBox", Helper.GetLanguage(183), (int)ItemID.ChangeNameCard);
            }
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(184), 0.5f);
        }
    }

    private void OnClickCancel(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    private void onChangeNickRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the first byte regardless of where the
        // stream was left.
        ms.Position = 0;
        CS_PacketChangeNickRes res = Serializer.Deserialize<CS_PacketChangeNickRes>(ms);

        // Nothing below runs unless CheckServerErrorCode accepts the result code, so the name, bag
        // and pending action stay as they were otherwise.
        if (Helper.CheckServerErrorCode(res.res))
        {
            // The stored name comes from the reply, not from the input field.
            RoleManager.Instance.SelfData.Name = res.newnick;
            if (BagDataManager.Instance.CheckHasItem((int)ItemID.ChangeNameCard))
                BagDataManager.Instance.UseItem((int)ItemID.ChangeNameCard, 1);
            TopUI.Instance.ShowTip(Helper.GetLanguage(9114), 0.5f);
            BELROREN.UIManager.CloseWindow(_configData.winName);

            // Removes the action pushed under this key in OnOpen.
            Singleton<AliCollection>.Instance.Pop("wanjiagaiming");
        }
    }
    #endregion
}
