/*
 * Lets the player write a proposal message for a chosen ring and send it as one of two request
 * types. OKOne sends type 0 and at once closes this window and the ring-change window while
 * notifying LoversTree listeners. OKTwo sends type 1 and waits for the response. The marriage
 * response handler, registered in OnInit, opens the waiting window with the returned ring on
 * success and closes the same windows.
 */
using Common;
using BELROREN;
using ProtoBuf;
using System.IO;
using UnityEngine;

public class CoupleProposeWindow : UIWindow
{
    private UIInput _contentInput;
    private UILabel _tipLabel2;
    private int _ringId;

    protected override void OnInit()
    {
        base.OnInit();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_MARRIAGE, onCoupleMarriageRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_MARRIAGE, onCoupleMarriageRes);

        base.OnDestroy();
    }
    
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        _ringId = (int)pars[0];
        _contentInput = this.GetChildComponent<UIInput>("Mask/Background/Board/Input");
        // The input starts filled with language text 3065, which is also its placeholder when
        // emptied.
        _contentInput.value = Helper.GetLanguage(3065);
        _contentInput.defaultText = Helper.GetLanguage(3065);

        _tipLabel2 = this.GetChildComponent<UILabel>("Mask/Background/OKTwo/LabelTip2");
        // Shows the SENIOR_MARRIAGE_COST global config next to the second button.
        _tipLabel2.text = Helper.GetGlobalConfig("SENIOR_MARRIAGE_COST").ToString();

        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/Background/ButtonClose").onClick, new EventDelegate.Callback(onCloseClick));
        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/Background/OKOne").onClick, new EventDelegate.Callback(onOKClick));
        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/Background/OKTwo").onClick, new EventDelegate.Callback(onOK2Click));
    }

    private void onCloseClick()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void onOKClick()
    {
        sendCoupleReq(0);
        // Notifies listeners of a couple change tagged Ring before closing, and sends MA_Show with
        // 2 after the windows are closed.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, LoversTreeMgr.UITag.Ring);
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.CloseWindow("CoupleChangeRingWindow");
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, 2);
    }

    private void onOK2Click()
    {
        sendCoupleReq(1);
    }

    private void sendCoupleReq(int type)
    {
        // Sends only when no proposer is recorded (appmarriagesn 0) or the recorded proposer is
        // the player's own ID. Otherwise the click does nothing. After sending, the player's ID is
        // stored, so repeated clicks still pass this check.
        if(Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == 0 || Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == RoleManager.Instance.SelfData.ID)
        {
            // The ring code is stored first because the request's itemcode is read back from it.
            Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode = _ringId;
            CS_PacketCoupleMarriageReq req = new CS_PacketCoupleMarriageReq();
            req.id1 = PacketID.SOCIAL_PROTOCOL;
            req.id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE;
            req.itemcode = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
            req.type = type;
            req.content = _contentInput.value;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn = RoleManager.Instance.SelfData.ID;
            Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
        }
        
    }

    private void onCoupleMarriageRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleMarriageRes res = Serializer.Deserialize<CS_PacketCoupleMarriageRes>(ms);

        // Any non-success code is ignored with no message. On success, res.itemcode becomes the
        // waiting window's only argument, so that window takes its one-argument form and shows the
        // player's and partner's names.
        if (res.res == ret_error_code.ERROR_NONE)
        {
            UIManager.OpenWindow("CoupleProposeWaitingWindow", res.itemcode);
            UIManager.CloseWindow(ConfigData.winName);
            UIManager.CloseWindow("CoupleChangeRingWindow");
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, 2);
        }
    }
}
