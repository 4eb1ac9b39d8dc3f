/*
 * Lists the achievement tasks tied to one badge position with their progress, letting the player
 * claim a reward or jump to the window that leads to the task. Opening sends a task info request.
 * Its response stores the progress list and the claimed ids in BadgeMgr, and only then fills the
 * grid, so the grid is drawn from the server's answer. A successful reward claim, or an MH_Badge
 * refresh message, sends the same request again and redraws the list. Each row is named after its
 * quest id, which the row buttons read from their parent.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;
using Common;

namespace BELROREN
{
    public class BadgeTaskWindow : UIWindow
    {
        GameObject btnClose;
        GameObject oriGo;
        UILabel labTitle;
        UIGrid grid;


        /// <summary>
        /// Position whose tasks are listed. It is set before InitElement, which needs it for the
        /// title.
        /// </summary>
        int badgePos;
        /// <summary>
        /// Task rows, reused by index across fills; the leftover ones are hidden.
        /// </summary>
        List<GameObject> GoPool = new List<GameObject>();

        GameObject guideGetGO;
        bool isGuideChecked = false;

        #region 协议
        protected override void OnInit()
        {
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_INFO, new HandleMsgCallback(onGetQuestInfoRes));
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_GET, new HandleMsgCallback(OnGetQuesetRewardRes));
            // A local refresh message also re-requests the task list.
            Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Badge, MsgAction.MA_Refresh, OnGetQuestInfo);
            base.OnInit();
        }

        protected override void OnOpen(params object[] pars)
        {
            // pars[0] must hold a boxed int; without arguments, the position stored in BadgeMgr is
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
            // The grid stays empty until the response to this request arrives.
            RequestQuestInfoList();
        }

        void OnGetQuestInfo(object[] pars)
        {
            RequestQuestInfoList();
        }
        #endregion

        void InitElement()
        {
            btnClose = Helper.GetGo(_root, "Mask/TopLeft/btnClose");
            labTitle = Helper.GetElement<UILabel>(_root, "Mask/TopLeft/labTitle");
            grid = Helper.GetElement<UIGrid>(_root, "Mask/Container/Board/DragablePanel/Grid");
            // The hidden Item child is the template each row is cloned from.
            oriGo = Helper.GetGo(grid.gameObject, "Item");
            oriGo.SetActive(false);
            UIEventListener.Get(btnClose).onClick = OnClickCloseUI;
            labTitle.text = BadgeMgr.Ins.GetBadgeNameByPos(badgePos);
        }

        /// <summary>
        /// Lists the tasks of the slot's badges (the quests whose badge sits in the slot) with their
        /// progress, as the task window does: a task done offers its reward until taken, one not done
        /// the window it traces to. Rows are reused by index; the ones left over are hidden.
        /// </summary>
        void FillBadgeTask()
        {
            int index = 0;
            foreach (QuestProcessInfo process in BadgeMgr.Ins.BadgeTaskProgressLst)
            {
                QuestInfo quest = DataManager.Instance._questDatas.GetUnit(process.id, true);
                BadgeInfo badge = quest == null ? null : BadgeMgr.Ins.GetBadgeInfoById(quest.badgeid);
                // Quests with no data or no badge, or whose badge is at another position, are
                // skipped without using a row.
                if (badge == null || badge.pos != badgePos)
                {
                    continue;
                }
                if (index >= GoPool.Count)
                {
                    GoPool.Add(PrefabManager.Instantiate(oriGo, grid.transform));
                }
                GameObject go = GoPool[index++];
                go.SetActive(true);
                // OnClickGetTaskReward and OnClickGotoTargetWin read the quest id from the row name.
                go.name = quest.id.ToString();
                // A task counts as done once its progress reaches val1, and the shown progress is
                // capped at val1. Progress 7 of 5 shows "5/5" and is done; progress 2 of 5 shows
                // "2/5" and is not.
                bool done = process.process >= quest.val1;
                // A missing claimed list counts as nothing claimed.
                bool taken = BadgeMgr.Ins.HasFinishBadgeTaskIdLst != null && BadgeMgr.Ins.HasFinishBadgeTaskIdLst.Contains(quest.id);
                Helper.GetElement<UILabel>(go, "taskTypeName").text = quest.title;
                Helper.GetElement<UILabel>(go, "taskDesclab").text = quest.content;
                Helper.GetElement<UILabel>(go, "Progress/LabProgress").text = System.Math.Min(process.process, quest.val1) + "/" + quest.val1;
                GameObject btnGet = Helper.GetGo(go, "btnGetTaskReward");
                // The claim button shows only for a done task not yet claimed, and the go-to
                // button only for an unfinished task that has a trace target.
                btnGet.SetActive(done && !taken);
                // Handlers are reassigned on every fill and keep no quest id; they read it from
                // the row name when clicked.
                UIEventListener.Get(btnGet).onClick = OnClickGetTaskReward;
                GameObject btnGoTo = Helper.GetGo(go, "btnGoTo");
                btnGoTo.SetActive(!done && (TraceWindowType)quest.traceid != TraceWindowType.NONE);
                UIEventListener.Get(btnGoTo).onClick = OnClickGotoTargetWin;
            }
            for (int i = index; i < GoPool.Count; i++)
            {
                GoPool[i].SetActive(false);
            }
            grid.Reposition();
        }
        void OnClickGetTaskReward(GameObject go)
        {
            // The button sits directly under the row, so the parent's name is the quest id sent as
            // achid.
            int achId = int.Parse(go.transform.parent.name);
            CS_PacketAchGetReq req = new CS_PacketAchGetReq();
            req.id1 = PacketID.QUEST_PROTOCOL;
            req.id2 = PacketID2.QUEST_ACH_GET;
            req.achid = achId;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }

        void OnClickGotoTargetWin(GameObject go)
        {
            QuestInfo quest = DataManager.Instance._questDatas.GetUnit(int.Parse(go.transform.parent.name));
            // The quest's trace id picks the window to open; the callback passed does nothing.
            Helper.OpenTraceWindowById(quest.traceid, () => { });
        }


        #region 协议

        void OnGetQuesetRewardRes(MemoryStream ms)
        {
            ms.Position = 0;
            CS_PacketQuestGetRes res = Serializer.Deserialize<CS_PacketQuestGetRes>(ms);

            // A result CheckServerErrorCode accepts shows a tip and re-requests the list, so the
            // claimed task's buttons are redrawn from the new claimed ids. Any other result leaves
            // the list as it is.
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
            ms.Position = 0;
            CS_PacketAchInfoRes res = Serializer.Deserialize<CS_PacketAchInfoRes>(ms);


            // Both lists are stored in BadgeMgr before filling, because FillBadgeTask reads them
            // from there.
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
