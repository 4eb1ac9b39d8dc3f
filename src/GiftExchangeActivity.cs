/*
 * Lets the player submit a redeem code. The input's change handler keeps the latest text in
 * ExchangeCard, and the exchange button sends it to the server in a CS_PacketCDkeyExchangeReq. Two
 * more buttons open the URL held in baiduUrl and copy the weChatNumber label text to the
 * clipboard.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Common;
using BELROREN;

public class GiftExchangeActivity : Activity
{
    private string ExchangeCard;
    private string weChatMsg ;
    private string baiduUrl;
    UILabel labWeChatMsg;
    UILabel labbaiduUrl;
    UIButton btnOpen;
    UIButton btnCopy;
    public GiftExchangeActivity(GameObject _root, int _type)
        : base(_root, _type)
    {
        // Both strings are read once here. UpdateUI shows weChatMsg, but it fills the baiDuBa
        // label from a different language entry, not from baiduUrl.
        weChatMsg = Helper.GetLanguage(9630);
        baiduUrl =Helper.GetLanguage(9629);
    }


    public override void UpdateUI(bool _repos = true)
    {
        // Controls are looked up and handlers attached on every UpdateUI call.
        btnOpen = Helper.GetElement<UIButton>(Root, "btnOpen");
        btnCopy = Helper.GetElement<UIButton>(Root, "btnCopy");
        UIButton exchageBtn = Helper.GetElement<UIButton>(Root, "Btn");
        UIInput input = Helper.GetElement<UIInput>(Root, "Input");

        labWeChatMsg = Helper.GetElement<UILabel>(Root, "weChatNumber");
        labbaiduUrl = Helper.GetElement<UILabel>(Root, "baiDuBa");
        labWeChatMsg.text = weChatMsg;
        labbaiduUrl.text =Helper.GetLanguage(9632);

        EventDelegate.Add(exchageBtn.onClick, OnClickExchangeGift);
        EventDelegate.Add(btnOpen.onClick, OnClickOpenBaiduTieBa);
        EventDelegate.Add(btnCopy.onClick, OnClickCopy);

        EventDelegate.Add(input.onChange, OnInputMsg);
    }

    void OnClickOpenBaiduTieBa()
    {
        Application.OpenURL(baiduUrl);
    }

    void OnClickCopy()
    {
        ClipBoardOp.CopyTo(labWeChatMsg.text);
        //弹出提示成功
        TopUI.Instance.ShowTip( Helper.GetLanguage(4334));
    }

    void OnInputMsg()
    {
        ExchangeCard = UIInput.current.value;
    }

    void OnClickExchangeGift()
    {
        // Nothing is sent until the input has changed to a non-empty value; null and empty both
        // return early.
        if(string.IsNullOrEmpty(ExchangeCard))
        {
            return;
        }
        CS_PacketCDkeyExchangeReq req = new CS_PacketCDkeyExchangeReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_CDKEY_EXCHANGE;
        req.cdkey = ExchangeCard;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCDkeyExchangeReq>(req);
    }
    public override void Dispose()
    {

        base.Dispose();
    }
}
