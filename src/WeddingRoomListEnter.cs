/*
 * Shows the red-packet entry button on the wedding screen only while LoversTreeMgr reports a
 * wedding room. Visibility is set when the window opens. It is set again on couple-change messages
 * tagged WeddingRoom, while _rankdlgopen is false. A click either shows a tip or dispatches a show
 * message.
 */
using UnityEngine;
using BELROREN;

public class WeddingRoomListEnter : UIWindow
{
    GameObject _robRedPacket;
    bool _rankdlgopen;

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _robRedPacket = GetChild("robRedPacket");
        // The click handler is added on each open.
        EventDelegate.Add(GetChild("robRedPacket/BottomLeft/Button").GetComponent<UIButton>().onClick, OnRobRedPacketClick);
        _robRedPacket.SetActive(Singleton<LoversTreeMgr>.Instance.hasWeddingRoom());
    }

    protected override void OnClose()
    {
        base.OnClose();
    }


    void onCoupleChange(params object[] b)
    {
        if (b.Length == 0 || (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.ALL)
        { return; }
        // Rank open and rank close tags are accepted but change nothing here.
        if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.RankOpen || (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.RankClose)
        {
        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.WeddingRoom)
        {
            if (!_rankdlgopen)
            {
                _robRedPacket.SetActive(Singleton<LoversTreeMgr>.Instance.hasWeddingRoom());
            }
        }
    }

    void OnRobRedPacketClick()
    {
        // The room is checked again on click, since it may have closed after the button was last
        // shown.
        if (!Singleton<LoversTreeMgr>.Instance.hasWeddingRoom())
        {
            // Shows localized text 9177 as a tip instead of dispatching.
            TopUI.Instance.ShowTip(Helper.GetLanguage(9177), 0.5f);
            return;
        }
        // Sends MA_Show on the lovers-tree handle with arguments 0 and 1 for whichever listener
        // handles it.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, 0, 1);
    }
}
