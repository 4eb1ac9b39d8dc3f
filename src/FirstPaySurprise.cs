/*
 * Shows the first-recharge reward window and drives its pay, claim and claimed buttons from server
 * replies. OnInit registers two TCP packet handlers and OnDestroy removes them. OnOpen binds the
 * buttons, hides claim and pay, and requests recharge info; each reply shows one of the three
 * buttons and hides the other two. Claiming sends vip level 0. A successful level-0 reply shows a
 * tip, requests recharge info again, opens the pet resolve view with the stored item lists and
 * closes the window.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using XLua;
using BELROREN;

public class FirstPaySurprise : UIWindow
{
    /// <summary>
    /// 奖励物品列表
    /// </summary>
    private Dictionary<UIButton, FirstPayItemInfo> rewardItemDict = new Dictionary<UIButton, FirstPayItemInfo>();
    private GameObject itemGO;
    private UIScrollView itemView;

    private UIButton closeBtn;//关闭按钮
    private UIButton payBtn;//支付按钮
    private UIButton getBtn;//领取按钮
    private UIButton hasgetBtn;//已领取按钮

    private List<int> itemCodes;
    private List<int> itemCount;

    //初始化
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_RECHARGE_INFO, this.onRechargeInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL,
           PacketID2.GAME_VIP_REWARD_GET, this.onGetRewardRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        // Unregistering with the same ids and method groups removes the handlers so the dispatcher
        // stops calling into this destroyed window.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_RECHARGE_INFO, this.onRechargeInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_VIP_REWARD_GET, this.onGetRewardRes);

        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        closeBtn = this.GetChildComponent<UIButton>("Mask/Board/btn_close");

        payBtn = this.GetChildComponent<UIButton>("Mask/Board/btn_pay");

        getBtn = this.GetChildComponent<UIButton>("Mask/Board/btn_get");

        hasgetBtn = this.GetChildComponent<UIButton>("Mask/Board/btn_hasget");

        UIEventListener.Get(closeBtn.gameObject).onClick = onBtnCloseClicked;
        UIEventListener.Get(payBtn.gameObject).onClick = onBtnPayClicked;
        UIEventListener.Get(getBtn.gameObject).onClick = onBtnGetClicked;

        // Both action buttons start hidden until onRechargeInfoRes decides which to show;
        // hasgetBtn is left as the prefab sets it.
        getBtn.gameObject.SetActive(false);
        payBtn.gameObject.SetActive(false);

        setItems();
        sendRechargeInfoReq();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

   

    /// <summary>
    /// 发送奖励信息请求
    /// </summary>
    private void sendRechargeInfoReq()
    {
        var sendMsg = new CS_PacketRechargeInfoReq();
        sendMsg.id1 = PacketID.GAME_PROTOCOL;
        sendMsg.id2 = PacketID2.GAME_RECHARGE_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(sendMsg);
    }

    private void setItems()
    {
    }

    private void onRewardItemClicked()
    {
        FirstPayItemInfo itemInfo;
        this.rewardItemDict.TryGetValue(UIButton.current, out itemInfo);
        var item = itemInfo.Data;
        // The tip window opens from the callback given to OpenRoleDressing, showing the item's
        // name and tip text.
        Helper.OpenRoleDressing(item,
            () => 
            {
                UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
            });
    }

    /// <summary>
    /// 关闭按钮点击
    /// </summary>
    /// <param name="go"></param>
    private void onBtnCloseClicked(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    /// <summary>
    /// 前往支付
    /// </summary>
    /// <param name="go"></param>
    private void onBtnPayClicked(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName, true);
        // The window closes before RechargeWindow opens, and RechargeWindow is passed the argument
        // 1.
        UIManager.OpenWindow("RechargeWindow", 1);
    }

    /// <summary>
    /// 领取按钮点击
    /// </summary>
    /// <param name="go"></param>
    private void onBtnGetClicked(GameObject go)
    {
        var sendMsg = new CS_PacketVipOnceRewardGetReq();
        sendMsg.id1 = PacketID.GAME_PROTOCOL;
        sendMsg.id2 = PacketID2.GAME_VIP_REWARD_GET;
        // Level 0 is the value onRechargeInfoRes looks for in gotvipreward and the value
        // onGetRewardRes requires in its reply.
        sendMsg.viplevel = 0;
        Singleton<Client>.Instance._tcpClient.Channel.Send(sendMsg);
    }

    /// <summary>
    /// 充值信息回复处理
    /// </summary>
    /// <param name="ms"></param>
    private void onRechargeInfoRes(MemoryStream ms)
    {
        // The stream is rewound to 0 so deserialization reads the packet from its start.
        ms.Position = 0;
        CS_PacketRechargeInfoRes msg = ProtoBuf.Serializer.Deserialize<CS_PacketRechargeInfoRes>(ms);

        // Recharge above 0 with 0 in gotvipreward shows only hasgetBtn; recharge above 0 alone
        // shows only getBtn; recharge of 0 or less shows only payBtn.
        if (msg.recharge>0&&msg.gotvipreward.Contains(0))
        {
            hasgetBtn.gameObject.SetActive(true);
            getBtn.gameObject.SetActive(false);
            payBtn.gameObject.SetActive(false);
        }
        else if (msg.recharge > 0)
        {
            getBtn.gameObject.SetActive(true);
            payBtn.gameObject.SetActive(false);
            hasgetBtn.gameObject.SetActive(false);
        }
        else 
        {
            getBtn.gameObject.SetActive(false);
            payBtn.gameObject.SetActive(true);
            hasgetBtn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 领取奖励回复
    /// </summary>
    /// <param name="ms"></param>
    private void onGetRewardRes(MemoryStream ms)
    {
        CS_PacketVipOnceRewardGetRes msg = ProtoBuf.Serializer.Deserialize<CS_PacketVipOnceRewardGetRes>(ms);
        // Replies for another level, or ones that fail CheckServerErrorCode, are ignored and the
        // window stays open.
        if (msg.viplevel==0&&Helper.CheckServerErrorCode(msg.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9181), 0.5f);

            sendRechargeInfoReq();
            PetManager.Instance.openPetResolve(itemCodes, itemCount);

            UIManager.CloseWindow(_configData.winName, true);
        }
    }
}
