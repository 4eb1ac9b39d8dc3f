using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;
using Common;

namespace BELROREN
{
    /// <summary>
    /// Requests achievement progress for the badge tasks and claims rewards through the server.
    /// </summary>
    public class BadgeTaskWindow : UIWindow
    {
        GameObject btnClose;
        GameObject oriGo;
        UILabel labTitle;
        UIGrid grid;


        int badgePos;
        List<GameObject> GoPool = new List<GameObject>();

        GameObject guideGetGO;
        bool isGuideChecked = false;

        #region 协议
        protected override void OnInit()
        {
            // Both server handlers and the local refresh message are removed in OnDestroy with the
            // same callbacks.
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_INFO, new HandleMsgCallback(onGetQuestInfoRes));
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_GET, new HandleMsgCallback(OnGetQuesetRewardRes));
            Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Badge, MsgAction.MA_Refresh, OnGetQuestInfo);
            base.OnInit();
        }

        protected override void OnOpen(params object[] pars)
        {
            // A category passed by the caller wins; otherwise the category stored in BadgeMgr is
            // used.
            if (pars != null && pars.Length > 0)
            {
                badgePos = (int)pars[0];
            }
            else
            {
                badgePos = BadgeMgr.Ins.OpenTaskReturnType;
            }
            base.OnOpen(pars);
            InitElement();
            TopUI.Instance.Show(TopName.Riches);
            RequestQuestInfoList();
        }

        /// <summary>
        /// Any local badge refresh message asks the server again for the whole list.
        /// </summary>
        void OnGetQuestInfo(object[] pars)
        {
            RequestQuestInfoList();
        }
        #endregion

        void InitElement()
        {
   
        } 

        void FillBadgeTask()
        {
        }
        void OnClickGetTaskReward(GameObject go)
        {
            // The achievement id comes from the parent object's name, so the claim button must sit
            // directly under an object named by the id.
            int achId = int.Parse(go.transform.parent.name);
            CS_PacketAchGetReq req = new CS_PacketAchGetReq();
            req.id1 = PacketID.QUEST_PROTOCOL;
            req.id2 = PacketID2.QUEST_ACH_GET;
            req.achid = achId;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }

        void OnClickGotoTargetWin(GameObject go)
        {

        }


        #region 协议

        void OnGetQuesetRewardRes(MemoryStream ms)
        {
            ms.Position = 0;
            CS_PacketQuestGetRes res = Serializer.Deserialize<CS_PacketQuestGetRes>(ms);

            // On success a tip shows and the list is requested again so the claimed task updates.
            if (Helper.CheckServerErrorCode(res.res))
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9181), 0.5f, null);
                RequestQuestInfoList();
            }
        }

        void RequestQuestInfoList()
        {
            Debugger.Log("BadgeTaskWindow::RequestQuestInfoList");
            CS_PacketAchInfoReq req = new CS_PacketAchInfoReq(); ;
            req.id1 = PacketID.QUEST_PROTOCOL;
            req.id2 = PacketID2.QUEST_ACH_INFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }

        void onGetQuestInfoRes(MemoryStream ms)
        {
            // The stream is rewound because it may be handed over at its end.
            ms.Position = 0;
            CS_PacketAchInfoRes res = Serializer.Deserialize<CS_PacketAchInfoRes>(ms);


            // BadgeMgr keeps the server lists as sent, replacing earlier ones.
            BadgeMgr.Ins.BadgeTaskProgressLst = res.process_info;
            BadgeMgr.Ins.HasFinishBadgeTaskIdLst = res.done_id;
            FillBadgeTask();
        }
        #endregion

        protected override void OnDestroy()
        {
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_INFO, new HandleMsgCallback(onGetQuestInfoRes));
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_GET,
                new HandleMsgCallback(OnGetQuesetRewardRes));
            Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Badge, MsgAction.MA_Refresh, OnGetQuestInfo);
            base.OnDestroy();
        }
 
        void OnClickCloseUI(GameObject go)
        {
            UIManager.ReturnOpenWindow();
        }
    }

}
