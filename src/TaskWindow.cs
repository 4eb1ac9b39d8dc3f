/*
 * Drives a two-tab task window: a daily tab with quest rows and four point-threshold chests, and a
 * growth tab with a list of task types and a detail panel. OnInit registers packet handlers, and
 * each reply deserializes its protobuf body, stores the lists, rebuilds the matching board, and
 * updates the tab red dots. Opening the window, or switching to a tab, sends an info request, and
 * the reply does the drawing, so every fill method depends on state set by an earlier reply.
 * Claims are sent from click handlers. Their replies show rewards and then either ask for fresh
 * info or redraw locally.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;
using System;
using Common;
using ProtoBuf;
using XLua;

/// <summary>
/// UI window for daily and growth tasks. Row and toggle GameObjects are pooled in lists and reused
/// across refreshes rather than destroyed.
/// </summary>
public class TaskWindow : UIWindow
{
    /// <summary>
    /// Close button. Its click returns to the previously opened window and resets the default tab
    /// to growth.
    /// </summary>
    private GameObject btnClose;
    /// <summary>
    /// Hidden template row under the daily grid. Each daily quest row is cloned from it and
    /// parented beside it.
    /// </summary>
    private GameObject oriGo;
    private UIGrid grid;
    /// <summary>
    /// Gender flag used by the daily board to pick gender-specific gift ids and gear codes. _isBoy
    /// holds the same value for the growth board.
    /// </summary>
    private bool isboy;
    private static bool selectGrowth = true;               // 用来保存之前窗口打开的标签，供下一次默认打开使用
    private UIToggle dailyTaskTog;                        // 日常任务页签
    private UIToggle growthTaskTog;                       // 成长任务页签
    private GameObject dailyBgRedDot;                   // 日常Task页签红点
    private GameObject dailyCKRedDot;
    private GameObject growthBgRedDot;                  // 成长task页签红点
    private GameObject growthCKRedDot;
    private GameObject dailyTaskBoardGo;                 // 每日任务板子
    private GameObject growthTaskBoardGo;                 // 成长任务板子
    private UILabel dailyNoTaskTip;                     // 无日常任务提示
    /// <summary>
    /// Chest roots. InitElement renames each to its threshold number so FillQuestProgress can parse
    /// the name back and look it up in hasGotPointLst.
    /// </summary>
    private GameObject pointGo1;                          // 四个礼包
    private GameObject pointGo2;
    private GameObject pointGo3;
    private GameObject pointGo4;
    private GameObject rewardGo1;                        // 两个奖励
    private GameObject rewardGo2;

    private bool hasGotDailyTaskList;                      // 已收到日常任务列表

    private UILabel labPoint1;                          // 四个礼包的积分
    private UILabel labPoint2;
    private UILabel labPoint3;
    private UILabel labPoint4;
    private UILabel labCurPoint;                        // 当前积分
    private UISlider pointeSlider;                        // 积分进度条

    private UIPanel growthBoardPanel;                      // 成长任务面板

    private int questId;                                // 任务id
    /// <summary>
    /// Chest thresholds read from global config. pointFour is also the slider's full scale.
    /// </summary>
    private int pointOne;                               // 四个礼包所需积分数
    private int pointTwo;
    private int pointThree;
    private int pointFour;
    private int curPoint;                               // 当前积分数
    /// <summary>
    /// Gift id of the last chest clicked, picked by gender. The point-reward reply reads it to show
    /// and log what was granted.
    /// </summary>
    private int curPointRewardId;                       // 当前礼包id

    private EffectTarget effect1;                       // 可领取奖励礼包上的光效果
    private EffectTarget effect2;
    private EffectTarget effect3;
    private EffectTarget effect4;

    /// <summary>
    /// Claimed flags, recomputed by FillQuestProgress from hasGotPointLst. A claimed chest ignores
    /// clicks.
    /// </summary>
    private bool _hasGot1;                              // 礼包是否已领取
    private bool _hasGot2;
    private bool _hasGot3;
    private bool _hasGot4;

    /// <summary>
    /// Reachable flags (curPoint &gt;= threshold). An unreachable chest opens a preview instead of
    /// sending a claim.
    /// </summary>
    private bool _canGet1;                              // 礼包是否可领取
    private bool _canGet2;
    private bool _canGet3;
    private bool _canGet4;

    private bool _isBoy;

    /// <summary>
    /// Thresholds of chests already claimed. Filled from the quest info reply and appended locally
    /// when a chest claim succeeds.
    /// </summary>
    private List<int> hasGotPointLst;                 // 收到的已领取的积分礼包

    /// <summary>
    /// Pool of daily row objects. It is indexed by the row's position in the sorted questList.
    /// </summary>
    private List<GameObject> m_TaskGoLst = new List<GameObject>();
    /// <summary>
    /// Daily quest progress from the last QUEST_INFO reply. FillQuestInfo sorts it in place, so its
    /// order differs from the server's.
    /// </summary>
    private List<QuestProcessInfo> questList;          //任务列表  
    private List<UIToggle> togLst;

    private bool triggeredGuide;                        // 开始引导

    /// <summary>
    /// Threshold of the chest currently being claimed. It is added to hasGotPointLst when the reply
    /// succeeds.
    /// </summary>
    private int curGotPoint;                            // 当前领取的积分礼包的积分
    /// <summary>
    /// Task type shown in the growth detail panel. It is kept across growth refreshes so the same
    /// type stays selected, and it is set to 0 when the daily tab is chosen.
    /// </summary>
    private int curGrowthType;                          // 当前选中的成长任务type

    /// <summary>
    /// Set when a chest claim is sent and cleared when its reply arrives. While it is set,
    /// RequestJiFenReward sends nothing.
    /// </summary>
    private bool waitMsg;                               // 避免控制点到礼包上临时提示显示出来

    private bool guide3004;
    private bool guide10102;
    private bool guide10105;
    private bool guide10302;
    private bool guide10402;

    /// <summary>
    /// Accumulates whether anything on the daily board is claimable. Row fills and the chest pass
    /// set it, and the caller then applies it to the tab red dots.
    /// </summary>
    private bool _dailyTaskRedDot;

    /*--------------------------------成长任务-----------------------------------*/
    private int curGrowthTaskId;
    /// <summary>
    /// Parallel lists from the growth info reply. Entry i of GrowthTaskProgress is the progress of
    /// task GrowthTaskLst[i], and every reorder must move both lists together.
    /// </summary>
    private int preGrowthTaskId;
    private List<int> GrowthTaskLst;
    private List<int> GrowthTaskProgress;
    private GrowTaskInfo curGrowthTask;
    /// <summary>
    /// Pool of growth type toggles. Entries beyond the current task count are hidden, not
    /// destroyed.
    /// </summary>
    private List<GameObject> TypeGos = new List<GameObject>();
    /// <summary>
    /// True until the first growth info reply has been handled. That first reply does not re-pick
    /// the current task itself.
    /// </summary>
    private bool _onlyonce = true;
    /// <summary>
    /// Set by FillTypeInfo when any growth task has reached its goal, and read after the list is
    /// rebuilt.
    /// </summary>
    private bool _growTaskRedDot;
    /// <summary>
    /// Handlers registered here must match the Unregister calls in OnDestroy exactly; otherwise
    /// replies would still reach a destroyed window.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_INFO, onGetQuestInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_GET, OnGetQuesetRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACTIVITY_POINT_GET, OnGetPointRewardRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_GROWTASK_INFO, onGetGrowthInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_GROWTASK_GET, OnGetGrowthTaskRewardRes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ChatTask, MsgAction.MA_ChatTask, OnChatTask);

        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_GROWTASK_INFO, onGetGrowthInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_INFO, onGetQuestInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_GET, OnGetQuesetRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_GROWTASK_GET, OnGetGrowthTaskRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACTIVITY_POINT_GET, OnGetPointRewardRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ChatTask, MsgAction.MA_ChatTask, OnChatTask);

        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen();
        // Element lookups and click bindings happen on every open, so references always point at
        // the current hierarchy.
        InitElement();
        TopUI.Instance.HideAll();
        TopUI.Instance.Show(TopName.Riches);

        // The growth board reads _isBoy (set in InitElement) while the daily board reads this
        // field; both take their value from the same gender check.
        isboy = RoleManager.Instance.SelfData.Gender == Gender.Boy ? true : false;

        // Asks the main camera handler to hide while the window is open. OnClose sends the same
        // message with false.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
    }

    /// <summary>
    /// Caches element references by hierarchy path, resets the chest effects, loads thresholds,
    /// restores the last-used tab and binds handlers. Any path rename in the prefab must be
    /// mirrored here.
    /// </summary>
    void InitElement()
    {
        labPoint1 = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen1/Sprite/Label");
        labPoint2 = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen2/Sprite/Label");
        labPoint3 = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen3/Sprite/Label");
        labPoint4 = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen4/Sprite/Label");
        labCurPoint = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/CurJiFen/LabJiFen");

        dailyBgRedDot = Helper.GetGo(_root, "Mask/TaskWidget/background/Title/DailyTog/Background/RedDot");
        dailyCKRedDot = Helper.GetGo(_root, "Mask/TaskWidget/background/Title/DailyTog/Checkmark/RedDot");
        growthBgRedDot = Helper.GetGo(_root, "Mask/TaskWidget/background/Title/GrowthTog/Background/RedDot");
        growthCKRedDot = Helper.GetGo(_root, "Mask/TaskWidget/background/Title/GrowthTog/Checkmark/RedDot");

        pointGo1 = Helper.GetGo(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen1");
        pointGo2 = Helper.GetGo(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen2");
        pointGo3 = Helper.GetGo(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen3");
        pointGo4 = Helper.GetGo(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen4");

        // The EffectTarget components sit on the same chest roots as pointGo1 to pointGo4. They
        // are hidden first and shown only for reachable, unclaimed chests.
        effect1 = Helper.GetElement<EffectTarget>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen1");
        effect2 = Helper.GetElement<EffectTarget>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen2");
        effect3 = Helper.GetElement<EffectTarget>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen3");
        effect4 = Helper.GetElement<EffectTarget>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen4");
        effect1.HideEffect();
        effect2.HideEffect();
        effect3.HideEffect();
        effect4.HideEffect();

        pointeSlider = Helper.GetElement<UISlider>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/ProgressBar");

        grid = Helper.GetElement<UIGrid>(_root, "Mask/TaskWidget/background/DailyTaskBoard/DragablePanel/Grid");
        btnClose = Helper.GetGo(_root, "Mask/TopLeft/btnClose");
        growthBoardPanel = Helper.GetElement<UIPanel>(_root, "Mask/TaskWidget/background/GrowthTaskBoard/LeftDragablePanel");

        dailyTaskBoardGo = Helper.GetGo(_root, "Mask/TaskWidget/background/DailyTaskBoard");
        growthTaskBoardGo = Helper.GetGo(_root, "Mask/TaskWidget/background/GrowthTaskBoard");

        dailyTaskTog = Helper.GetElement<UIToggle>(_root, "Mask/TaskWidget/background/Title/DailyTog");
        growthTaskTog = Helper.GetElement<UIToggle>(_root, "Mask/TaskWidget/background/Title/GrowthTog");
        // The static selectGrowth decides which tab starts selected. Both toggles are set before
        // their onChange delegates are added below.
        dailyTaskTog.value = !selectGrowth;
        growthTaskTog.value = selectGrowth;

        rewardGo1 = Helper.GetGo(growthTaskBoardGo, "GrowthTasks/Dance/Reward1");
        rewardGo2 = Helper.GetGo(growthTaskBoardGo, "GrowthTasks/Dance/Reward2");
        
        // The template is looked up under the grid and hidden so it never shows as a blank row.
        oriGo = Helper.GetGo(grid.gameObject, "taskItem");
        oriGo.SetActive(false);

        dailyNoTaskTip = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/LabelNoTask");

        // Example: with REWARD_POINT1 to REWARD_POINT4 set to 20, 40, 60 and 100, the labels show
        // those numbers and the chest roots are renamed "20", "40", "60" and "100".
        pointOne = Helper.GetGlobalConfig("REWARD_POINT1");
        pointTwo = Helper.GetGlobalConfig("REWARD_POINT2");
        pointThree = Helper.GetGlobalConfig("REWARD_POINT3");
        pointFour = Helper.GetGlobalConfig("REWARD_POINT4");
        labPoint1.text = pointOne.ToString();
        labPoint2.text = pointTwo.ToString();
        labPoint3.text = pointThree.ToString();
        labPoint4.text = pointFour.ToString();

        pointGo1.name = pointOne.ToString();
        pointGo2.name = pointTwo.ToString();
        pointGo3.name = pointThree.ToString();
        pointGo4.name = pointFour.ToString();

        _isBoy = RoleManager.Instance.SelfData.Gender == Gender.Boy ? true : false;

        UIEventListener.Get(btnClose).onClick = OnClickCloseTaskUI;
        EventDelegate.Add(dailyTaskTog.onChange, OnSwitchChange1);
        EventDelegate.Add(growthTaskTog.onChange, OnSwitchChange2);

        // Initial tab dots come from the global red dot state until a reply recomputes them from
        // live data.
        dailyBgRedDot.SetActive(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST));
        dailyCKRedDot.SetActive(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST));
        growthBgRedDot.SetActive(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));
        growthCKRedDot.SetActive(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));
    }

    protected override void OnClose()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
    }


    /// <summary>
    /// 填充主菜单数据
    /// </summary>
    void FillQuestInfo()
    {
        // Rebuilds the daily board from questList: it sorts the list, hides every pooled row,
        // reuses or clones a row per daily quest, fills it, repositions the grid, then draws the
        // chest bar. The red dot flag starts false here and is raised by row fills and the chest
        // pass.
        _dailyTaskRedDot = false;
        GameObject go = null;

        // After sorting, completed quests come first. Among unfinished quests, lower ids come
        // first (see SortByProgress).
        questList.Sort(SortByProgress);

        // All pooled rows are hidden first, so rows left over from a longer previous list stay
        // invisible.
        foreach (GameObject taskGo in m_TaskGoLst)
        {
            taskGo.SetActive(false);
        }

        // The empty tip depends only on the list count; a list containing only non-daily quests
        // shows neither rows nor the tip.
        dailyNoTaskTip.gameObject.SetActive(questList.Count == 0);

        for (int i = 0; i < questList.Count; i++)
        {
            QuestInfo questInfo = DataManager.Instance._questDatas.GetUnit(questList[i].id);

            // Quests whose config is not flagged daily (isdaily != 1) get no row, but their index
            // is still consumed.
            if (questInfo.isdaily != 1)
                continue;
            // Row i is reused when the pool already has one at that index; otherwise a clone of
            // oriGo is appended.
            if (i >= m_TaskGoLst.Count)
            {
                go = PrefabManager.Instantiate(oriGo, oriGo.transform.parent);
                go.SetActive(true);
                // The row name holds the quest id. OnClickGetTaskReward reads it back from the
                // button's grandparent.
                go.name = questList[i].id.ToString();
                m_TaskGoLst.Add(go);
            }
            else
            {
                go = m_TaskGoLst[i];
                go.SetActive(true);
                go.name = questList[i].id.ToString();
            }
            FillQuestItemInof(questList[i], go);
        }

        grid.Reposition();

        // The chest pass runs after the rows because it can also raise _dailyTaskRedDot.
        FillQuestProgress();

        dailyBgRedDot.SetActive(_dailyTaskRedDot);
        dailyCKRedDot.SetActive(_dailyTaskRedDot);
        // 如果没有日常任务可领取 更新红点
        if (!_dailyTaskRedDot)
        {
            RedDotManager.Instance.HideRedDot(REDPOINT.REDPOINT_QUEST);
        }
    }

    /// <summary>
    /// Returns 1 when adding the given seconds to the current local time of day goes past 24 hours,
    /// otherwise 0. Example: at 23:00:00 the time of day is 82800 seconds; adding 7200 gives 90000,
    /// which is more than 86400, so the result is 1.
    /// </summary>
    private int MonthDay(int sceond)
    {
        int month = 0;
        int curHour = DateTime.Now.Hour;
        int curMinute = DateTime.Now.Minute;
        int curSecond = DateTime.Now.Second;

        int curDaySecond = curHour * 3600 + curMinute * 60 + curSecond;
        if (curDaySecond + sceond > 24* 3600)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// 填充任务数据
    /// </summary>
    /// <param name="questProcessInfo">任务</param>
    /// <param name="cloneGo">克隆后的活动go</param>
    private void FillQuestItemInof(QuestProcessInfo questProcessInfo, GameObject cloneGo)
    {
		// Fills one daily row: title, description, point badge, action button, progress text,
		// icon, then rewards. A quest is complete when process >= val1, and a complete row raises
		// _dailyTaskRedDot.
		UILabel taskType_lbl,lable_progress;
        UISprite btnSpr, iconSpr;
        GameObject btnGetTaskReward;

        int process = questProcessInfo.process;
        QuestInfo questInfo = DataManager.Instance._questDatas.GetUnit(questProcessInfo.id);

        taskType_lbl = Helper.GetElement<UILabel>(cloneGo, "background/taskTypeName");
		taskType_lbl.text = questInfo.title;

        taskType_lbl = Helper.GetElement<UILabel>(cloneGo, "background/taskDesclab");
        // Quest 74001 with progress above zero shows a formatted description using process - 1
        // instead of the config text.
        if (questInfo.id == 74001 && questProcessInfo.process > 0)
        {
            taskType_lbl.text = string.Format(Helper.GetLanguage(9312), questProcessInfo.process - 1);
        }
        else
        {
            taskType_lbl.text = questInfo.content;
        }
        
        taskType_lbl = Helper.GetElement<UILabel>(cloneGo, "background/JiFen/Label_fen");
        taskType_lbl.text = questInfo.pointreward.ToString();
        // The point badge's parent is hidden when the quest grants no activity points.
        taskType_lbl.transform.parent.gameObject.SetActive(questInfo.pointreward == 0 ? false : true);

        btnGetTaskReward = Helper.GetGo(cloneGo, "background/btnGetTaskReward");
        // Every row's button shares one handler; the handler finds the quest through the row name.
        UIEventListener.Get(btnGetTaskReward).onClick = OnClickGetTaskReward;

        btnSpr = btnGetTaskReward.GetComponent<UISprite>();
        UISprite pic = Helper.GetElement<UISprite>(cloneGo, "background/Sprite");
        btnSpr.gameObject.SetActive(true);

        // Example: process 3 with val1 5 is not complete; process 5 or more is complete and shows
        // the claim label and the claimable background.
        bool enough = process >= questInfo.val1 ? true : false;
        if (enough)
        {
            btnSpr.spriteName = "bt_1_2";
            taskType_lbl = Helper.GetElement<UILabel>(btnGetTaskReward, "LabelGet");
            taskType_lbl.gameObject.SetActive(true);
            taskType_lbl = Helper.GetElement<UILabel>(btnGetTaskReward, "LabelGoTo");
            taskType_lbl.gameObject.SetActive(false);
            pic.spriteName = "bt_pic_mailtonglan1";
            _dailyTaskRedDot = true;
        }
        else
        {
            // Unfinished quests show a go-to button only when the config has a trace target; with
            // TraceWindowType.NONE the button is hidden.
            TraceWindowType type = (TraceWindowType)questInfo.traceid;
            if (type != TraceWindowType.NONE)
            {
                btnSpr.spriteName = "bt_1_1";
                taskType_lbl = Helper.GetElement<UILabel>(btnGetTaskReward, "LabelGet");
                taskType_lbl.gameObject.SetActive(false);
                taskType_lbl = Helper.GetElement<UILabel>(btnGetTaskReward, "LabelGoTo");
                taskType_lbl.gameObject.SetActive(true);
            }
            else
            {
                btnSpr.gameObject.SetActive(false);
            }
            pic.spriteName = "bt_pic_mailtonglan3";
        }

        lable_progress = Helper.GetElement<UILabel>(cloneGo, "background/Progress/LabProgress");
        // A complete quest shows val1/val1 even if process went past val1. Example: process 7 with
        // val1 5 shows "5/5".
        if (enough)
        {
            lable_progress.text = questInfo.val1.ToString() + "/" + questInfo.val1.ToString();
        }
        else
        {
            // Quest 74001 shows a binary 0/1 or 1/1 progress based only on whether process is
            // above zero.
            if (questInfo.id == 74001)
            {
                if (questProcessInfo.process > 0)
                {
                    lable_progress.text = "1/1";
                }
                else
                {
                    lable_progress.text = "0/1";
                }
            }
            else
            {
                lable_progress.text = process.ToString() + "/" + questInfo.val1.ToString();
            }
            
        }

        iconSpr = Helper.GetElement<UISprite>(cloneGo, "background/iconBg/icon");
        // The icon sprite name is the quest id, so the atlas needs a sprite with that id as its
        // name.
        iconSpr.spriteName = questInfo.id.ToString();
        iconSpr.MakePixelPerfect();
        iconSpr.transform.localScale = new Vector3(1.1f, 1.1f, 1);

        FillQuestRewardInfo(questProcessInfo, cloneGo);
    }

    /// <summary>
    /// 单个任务奖励图片
    /// </summary>
    /// <param name="questInfo"></param>
    /// <param name="cloneGo"></param>
    private void FillQuestRewardInfo(QuestProcessInfo questInfo, GameObject cloneGo)
    {
        // Fills the row's two reward slots. Slot one takes the first nonzero of mcash, gcash, exp,
        // heart, gear (in that order), and slot two takes the next nonzero after it. Currency
        // amounts come from the process info, while gear code and count come from the quest
        // config.
        UISprite icon_1, icon_2;
        UILabel reward_lbl1, reward_lbl2;
        UITexture icon1, icon2;

        icon_1 = Helper.GetElement<UISprite>(cloneGo, "background/reward1/Sprite");
        icon_2 = Helper.GetElement<UISprite>(cloneGo, "background/reward2/Sprite");

        reward_lbl1 = Helper.GetElement<UILabel>(cloneGo, "background/reward1/Label_fen");
        reward_lbl2 = Helper.GetElement<UILabel>(cloneGo, "background/reward2/Label_fen");


        icon1 = Helper.GetElement<UITexture>(cloneGo, "background/reward1/texture");
        icon2 = Helper.GetElement<UITexture>(cloneGo, "background/reward2/texture");

        QuestInfo _info = DataManager.Instance._questDatas.GetUnit(questInfo.id);
        // Gear reward code depends on gender. For a fragment, the preview shows the fragment's
        // target item, but the count still comes from itemcnt.
        int gearCode = isboy ? _info.malecode : _info.femalecode;
        Item _item = ItemDataManager.Instance.GetItem(gearCode);
        Item _item1 = null;
        if (_item.Type == ItemType.FRAGMENT)
        {
            FragInfo _frag = DataManager.Instance._fragmentDatas.GetUnit(gearCode);
            _item1 = ItemDataManager.Instance.GetItem(_frag.targetid);
        }
        int gearNum = _info.itemcnt;

        // Sprite icons start visible and texture icons hidden; each branch below switches to a
        // texture only when a gear reward takes the slot.
        icon_2.gameObject.SetActive(true);
        icon_1.gameObject.SetActive(true);
        icon1.gameObject.SetActive(false);
        icon2.gameObject.SetActive(false);

        // Example: mcash 50 with gcash 0 and exp 30 puts 50 with questGerm in slot one and 30 with
        // questExp in slot two; heart and gear are not shown.
        if (questInfo.mcash != 0)
        {
            reward_lbl1.text = questInfo.mcash.ToString();
            icon_1.spriteName = "questGerm";
            icon_1.MakePixelPerfect();
            icon_1.transform.localScale = new Vector3(0.4f, 0.4f, 1);
            if (questInfo.gcash != 0)
            {
                reward_lbl2.text = questInfo.gcash.ToString();
                icon_2.spriteName = "questGold";
                icon_2.MakePixelPerfect();
                icon_2.transform.localScale = new Vector3(0.4f, 0.4f, 1);
            }
            else if (questInfo.exp != 0)
            {
                reward_lbl2.text = questInfo.exp.ToString();
                icon_2.spriteName = "questExp";
                icon_2.MakePixelPerfect();
                icon_2.transform.localScale = new Vector3(0.4f, 0.4f, 1);
            }
            else if (questInfo.heart != 0)
            {
                reward_lbl2.text = questInfo.heart.ToString();
                icon_2.spriteName = "questStrength";
                icon_2.MakePixelPerfect();
                icon_2.transform.localScale = new Vector3(0.4f, 0.4f, 1);
            }
            else if (gearNum != 0)
            {
                // Gear in slot two swaps the sprite for a preview texture. Only quest 74001 keeps
                // the pixel-perfect size; every other quest is scaled to 0.35.
                icon_2.gameObject.SetActive(false);
                icon2.gameObject.SetActive(true);

                if (_item.Type == ItemType.FRAGMENT)
                {
                    ApplyGearTexture2Label(icon2, _item1);
                }
                else
                {
                    ApplyGearTexture2Label(icon2, _item);
                }
                icon2.MakePixelPerfect();
                if (questInfo.id != 74001)
                {
                    icon2.transform.localScale = new Vector3(0.35f, 0.35f, 1);
                }
                reward_lbl2.text = gearNum.ToString();
            }
            else
            {
                icon_2.gameObject.SetActive(false);
                reward_lbl2.text = string.Empty;
            }
        }
        else if (questInfo.gcash != 0)
        {
            // In this branch mcash is zero, so gold takes slot one.
            reward_lbl1.text = questInfo.gcash.ToString();
            icon_1.spriteName = "questGold";

            if (questInfo.exp != 0)
            {
                reward_lbl2.text = questInfo.exp.ToString();
                icon_2.spriteName = "questExp";
                icon_2.MakePixelPerfect();
                icon_2.transform.localScale = new Vector3(0.4f, 0.4f, 1);
            }
            else if (questInfo.heart != 0)
            {
                reward_lbl2.text = questInfo.heart.ToString();
                icon_2.spriteName = "questStrength";
                icon_2.MakePixelPerfect();
                icon_2.transform.localScale = new Vector3(0.4f, 0.4f, 1);
            }
            else if (gearNum != 0)
            {
                icon_2.gameObject.SetActive(false);
                icon2.gameObject.SetActive(true);

                if (_item.Type == ItemType.FRAGMENT)
                {
                    ApplyGearTexture2Label(icon2, _item1);
                }
                else
                {
                    ApplyGearTexture2Label(icon2, _item);
                }
                reward_lbl2.text = gearNum.ToString();
                icon2.MakePixelPerfect();

                // Gear whose male and female codes are both 700008, or both 700006, keeps its
                // pixel-perfect size; other gear is scaled to 0.35. The same rule repeats in the
                // branches below.
                if (_info.femalecode == 700008 && _info.malecode == 700008)
                {

                }
                else if (_info.femalecode == 700006 && _info.malecode == 700006)
                {

                }
                else
                {
                    icon2.transform.localScale = new Vector3(0.35f, 0.35f, 1);
                }
            }
            else
            {
                icon_2.gameObject.SetActive(false);
                reward_lbl2.text = string.Empty;
            }
        }
        else if (questInfo.exp != 0)
        {
            // In this branch mcash and gcash are zero, so experience takes slot one and only heart
            // or gear can fill slot two.
            reward_lbl1.text = questInfo.exp.ToString();
            icon_1.spriteName = "questExp";
            icon_1.MakePixelPerfect();
            icon_1.transform.localScale = new Vector3(0.4f, 0.4f, 1);
            if (questInfo.heart != 0)
            {
                reward_lbl2.text = questInfo.heart.ToString();
                icon_2.spriteName = "questStrength";
                icon_2.MakePixelPerfect();
                icon_2.transform.localScale = new Vector3(0.4f, 0.4f, 1);
            }
            else if (gearNum != 0)
            {
                icon_2.gameObject.SetActive(false);
                icon2.gameObject.SetActive(true);

                if (_item.Type == ItemType.FRAGMENT)
                {
                    ApplyGearTexture2Label(icon2, _item1);
                }
                else
                {
                    ApplyGearTexture2Label(icon2, _item);
                }
                reward_lbl2.text = gearNum.ToString();
                icon2.MakePixelPerfect();

                if (_info.femalecode == 700008 && _info.malecode == 700008)
                {

                }
                else if (_info.femalecode == 700006 && _info.malecode == 700006)
                {

                }
                else
                {
                    icon2.transform.localScale = new Vector3(0.35f, 0.35f, 1);
                }
            }
            else
            {
                icon_2.gameObject.SetActive(false);
                reward_lbl2.text = string.Empty;
            }
        }
        else if (questInfo.heart != 0)
        {
            // In this branch only heart or gear can be nonzero, so heart takes slot one and gear,
            // if any, slot two.
            reward_lbl1.text = questInfo.heart.ToString();
            icon_1.spriteName = "questStrength";
            icon_1.MakePixelPerfect();
            icon_1.transform.localScale = new Vector3(0.4f, 0.4f, 1);
            if (gearNum != 0)
            {
                icon_2.gameObject.SetActive(false);
                icon2.gameObject.SetActive(true);

                if (_item.Type == ItemType.FRAGMENT)
                {
                    ApplyGearTexture2Label(icon2, _item1);
                }
                else
                {
                    ApplyGearTexture2Label(icon2, _item);
                }
                reward_lbl2.text = gearNum.ToString();
                icon2.MakePixelPerfect();
                if (_info.femalecode == 700008 && _info.malecode == 700008)
                {

                }
                else if (_info.femalecode == 700006 && _info.malecode == 700006)
                {

                }
                else
                {
                    icon2.transform.localScale = new Vector3(0.35f, 0.35f, 1);
                }
            }
            else
            {
                icon_2.gameObject.SetActive(false);
                reward_lbl2.text = string.Empty;
            }
        }
        else
        {
            // No currency reward: slot two is always cleared, and gear, if present, moves into
            // slot one's texture.
            icon_2.gameObject.SetActive(false);
            reward_lbl2.text = string.Empty;
            if (gearNum != 0)
            {
                icon_1.gameObject.SetActive(false);
                icon1.gameObject.SetActive(true);

                if (_item.Type == ItemType.FRAGMENT)
                {
                    ApplyGearTexture2Label(icon1, _item1);
                }
                else
                {
                    ApplyGearTexture2Label(icon1, _item);
                }
                reward_lbl1.text = gearNum.ToString();
                icon1.MakePixelPerfect();

                if (_info.femalecode == 700008 && _info.malecode == 700008)
                {

                }
                else if (_info.femalecode == 700006 && _info.malecode == 700006)
                {

                }
                else
                {
                    icon1.transform.localScale = new Vector3(0.35f, 0.35f, 1);
                }
            }
            else
            {
                reward_lbl1.text = string.Empty;
                icon_1.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 设置奖励物品的预览图及其透明通道
    /// </summary>
    /// <param name="tex"></param>
    /// <param name="item"></param>
    private void ApplyGearTexture2Label(UITexture tex, Item item)
    {
        // Loads the item's shop preview and its matching alpha texture, both from paths built from
        // item.Avatar.
        tex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));

        // The alpha component is added the first time and reused after that, so refilling a pooled
        // row does not stack components.
        UITextureAlpha alpha = tex.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
        {
            alpha = tex.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
    }

    /// <summary>
    /// Draws the four chests and the point bar from curPoint and hasGotPointLst, then rebinds chest
    /// clicks. hasGotPointLst must be set before this runs, since it is read through each chest's
    /// numeric name.
    /// </summary>
    private void FillQuestProgress()
    {
        UISprite libaoSpr1, libaoSpr2, libaoSpr3, libaoSpr4;
        libaoSpr1 = Helper.GetElement<UISprite>(pointGo1, "libaoSpr");
        libaoSpr2 = Helper.GetElement<UISprite>(pointGo2, "libaoSpr");
        libaoSpr3 = Helper.GetElement<UISprite>(pointGo3, "libaoSpr");
        libaoSpr4 = Helper.GetElement<UISprite>(pointGo4, "libaoSpr");


        // Claimed state is looked up by threshold value, through the chest's name that InitElement
        // set.
        _hasGot1 = hasGotPointLst.Contains(int.Parse(pointGo1.name));
        _hasGot2 = hasGotPointLst.Contains(int.Parse(pointGo2.name));
        _hasGot3 = hasGotPointLst.Contains(int.Parse(pointGo3.name));
        _hasGot4 = hasGotPointLst.Contains(int.Parse(pointGo4.name));

        _canGet1 = curPoint >= pointOne ? true : false;
        _canGet2 = curPoint >= pointTwo ? true : false;
        _canGet3 = curPoint >= pointThree ? true : false;
        _canGet4 = curPoint >= pointFour ? true : false;
        // Any reachable chest that is still unclaimed makes the daily tab's red dot show.
        if (!_hasGot1 && _canGet1 || !_hasGot2 && _canGet2 || !_hasGot3 && _canGet3 || !_hasGot4 && _canGet4)
        {
            _dailyTaskRedDot = true;
        }

        // Each chest has three looks. Claimed: open sprite, no effect, raised position. Reachable
        // but unclaimed: sprite hidden and glow effect shown. Otherwise: closed sprite at y 8.
        libaoSpr1.gameObject.SetActive(true);
        if (_hasGot1)
        {
            libaoSpr1.spriteName = "pic_richang_libao1_2";
            effect1.HideEffect();
            // The claimed y positions (22, 13, 17.2, 23.6) differ per chest; they are the
            // positions for each opened sprite.
            libaoSpr1.transform.localPosition = new Vector3(libaoSpr1.transform.localPosition.x, 22);
        }
        else
        {
            libaoSpr1.spriteName = "pic_richang_libao1";
            if (_canGet1)
            {
                libaoSpr1.gameObject.SetActive(false);
                effect1.ShowEffect();
            }
            libaoSpr1.transform.localPosition = new Vector3(libaoSpr1.transform.localPosition.x, 8);
        }

        

        libaoSpr2.gameObject.SetActive(true);
        if (_hasGot2)
        {
            effect2.HideEffect();
            libaoSpr2.spriteName = "pic_richang_libao2_2";
            libaoSpr2.transform.localPosition = new Vector3(libaoSpr2.transform.localPosition.x, 13);
        }
        else
        {
            libaoSpr2.spriteName = "pic_richang_libao2";
            if (_canGet2)
            {
                libaoSpr2.gameObject.SetActive(false);
                effect2.ShowEffect();
            }
            libaoSpr2.transform.localPosition = new Vector3(libaoSpr2.transform.localPosition.x, 8);
        }

        libaoSpr3.gameObject.SetActive(true);
        if (_hasGot3)
        {
            effect3.HideEffect();
            libaoSpr3.spriteName = "pic_richang_libao3_2";
            libaoSpr3.transform.localPosition = new Vector3(libaoSpr3.transform.localPosition.x, 17.2f);
        }
        else
        {
            libaoSpr3.spriteName = "pic_richang_libao3";
            if (_canGet3)
            {
                libaoSpr3.gameObject.SetActive(false);
                effect3.ShowEffect();
            }
            libaoSpr3.transform.localPosition = new Vector3(libaoSpr3.transform.localPosition.x, 8);
        }

        libaoSpr4.gameObject.SetActive(true);
        if (_hasGot4)
        {
            effect4.HideEffect();
            libaoSpr4.spriteName = "pic_richang_libao4_2";
            libaoSpr4.transform.localPosition = new Vector3(libaoSpr4.transform.localPosition.x, 23.6f);
        }
        else
        {
            libaoSpr4.spriteName = "pic_richang_libao4";
            if (_canGet4)
            {
                libaoSpr4.gameObject.SetActive(false);
                effect4.ShowEffect();
            }
            libaoSpr4.transform.localPosition = new Vector3(libaoSpr4.transform.localPosition.x, 8);
        }
        

        // Example: with pointFour 100 and curPoint 45 the slider shows 0.45. When pointFour is 0,
        // any non-negative curPoint takes the first branch, so no division by zero happens.
        if (curPoint >= pointFour)
        {
            pointeSlider.value = 1;
        }
        else
        {
            pointeSlider.value = (float)curPoint / pointFour;
        }

        // Chest click handlers are reassigned on each redraw. Assignment replaces the previous
        // delegate instead of adding another.
        UIEventListener.Get(pointGo1).onClick = OnGetPoint1Click;
        UIEventListener.Get(pointGo2).onClick = OnGetPoint2Click;
        UIEventListener.Get(pointGo3).onClick = OnGetPoint3Click;
        UIEventListener.Get(pointGo4).onClick = OnGetPoint4Click;
    }

    /// <summary>
    /// Comparator that puts completed quests first. A completed quest ranks 268435456; an
    /// unfinished one ranks 17825792 minus its id; a higher rank sorts earlier. Example: unfinished
    /// ids 1001 and 1002 rank 17824791 and 17824790, so 1001 comes first; two completed quests
    /// compare equal.
    /// </summary>
    private int SortByProgress(QuestProcessInfo _left, QuestProcessInfo _right)
    {
        QuestInfo _leftInfo, _rightInfo;
        bool _isLeftComplete = false;
        bool _isRightComplete = false;

        _leftInfo = DataManager.Instance._questDatas.GetUnit(_left.id);
        _rightInfo = DataManager.Instance._questDatas.GetUnit(_right.id);

        _isLeftComplete = _left.process >= _leftInfo.val1 ? true : false;
        _isRightComplete = _right.process >= _rightInfo.val1 ? true : false;

        // For positive ids below 17825792, every unfinished rank is below the completed rank, so
        // completed quests never sort after unfinished ones.
        int _leftRank = _isLeftComplete ? 268435456 : 17825792 - _leftInfo.id;
        int _rightRank = _isRightComplete ? 268435456 : 17825792 - _rightInfo.id;

        if (_leftRank > _rightRank)
        {
            return -1;
        }
        else if (_leftRank < _rightRank)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Linear search of questList by id; returns null when no entry matches.
    /// </summary>
    private QuestProcessInfo GetTaskById(int _id)
    {
        QuestProcessInfo _info = null;

        for (int i = 0; i < questList.Count; i++)
        {
            if (_id == questList[i].id)
            {
                _info = questList[i];
                break;
            }
        }
        return _info;
    }

    /// <summary>
    /// Chest click flow, the same for all four: ignore if claimed, pick the gift id by gender,
    /// preview if unreachable, otherwise record the threshold and send the claim.
    /// </summary>
    private void OnGetPoint1Click(GameObject go)
    {
        if (_hasGot1)
            return;
        if (isboy)
        {
            // The gift id is stored in curPointRewardId before the reachability check, because
            // both the preview and the reply use it.
            curPointRewardId = 300019;
        }
        else
        {
            curPointRewardId = 350019;
        }

        if (!_canGet1)
        {
            PreviewPointReward(curPointRewardId);
            return;
        }

        // The threshold is what gets appended to hasGotPointLst if the claim reply succeeds.
        curGotPoint = pointOne;
        RequestJiFenReward(GlobalConfigEnum.REWARD_POINT1);
    }

    private void OnGetPoint2Click(GameObject go)
    {
        if (_hasGot2)
            return;
        if (isboy)
        {
            curPointRewardId = 300020;
        }
        else
        {
            curPointRewardId = 350020;
        }

        if (!_canGet2)
        {
            PreviewPointReward(curPointRewardId);
            return;
        }

        curGotPoint = pointTwo;
        RequestJiFenReward(GlobalConfigEnum.REWARD_POINT2);
    }

    private void OnGetPoint3Click(GameObject go)
    {
        if (_hasGot3)
            return;

        if (isboy)
        {
            curPointRewardId = 300021;
        }
        else
        {
            curPointRewardId = 350021;
        }

        if (!_canGet3)
        {
            PreviewPointReward(curPointRewardId);
            return;
        }

        curGotPoint = pointThree;
        RequestJiFenReward(GlobalConfigEnum.REWARD_POINT3);
    }

    private void OnGetPoint4Click(GameObject go)
    {
        if (_hasGot4)
            return;

        if (isboy)
        {
            curPointRewardId = 300022;
        }
        else
        {
            curPointRewardId = 350022;
        }

        if (!_canGet4)
        {
            PreviewPointReward(curPointRewardId);
            return;
        }

        curGotPoint = pointFour;
        RequestJiFenReward(GlobalConfigEnum.REWARD_POINT4);
    }

	/// <summary>
	/// Builds a preview list from the gift's parallel itemcode and itemcnt lists. The count list
	/// must be at least as long as the code list.
	/// </summary>
	void PreviewPointReward(int giftId)
	{
		List<BagData> _bagDatas = new List<BagData>();

        // The gift record is fetched twice, once for each list.
        List<int> _codeLst = DataManager.Instance._giftDatas.GetUnit(giftId).itemcode;
        List<int> _numLst = DataManager.Instance._giftDatas.GetUnit(giftId).itemcnt;

        for (int i = 0; i < _codeLst.Count; i++)
        {
            _bagDatas.Add(new BagData(_codeLst[i], (uint)_numLst[i]));
        }

        BELROREN.UIManager.OpenWindow("RewardWindow", Helper.GetLanguage(9087), string.Empty, string.Empty, _bagDatas);
    }

    /// <summary>
    /// Row button handler. A complete quest sends a claim; otherwise the quest's trace window is
    /// opened.
    /// </summary>
    void OnClickGetTaskReward(GameObject go)
    {
        // The button sits at row/background/button, so its grandparent is the row, whose name
        // FillQuestInfo set to the quest id.
        questId = int.Parse(go.transform.parent.parent.name);

        QuestProcessInfo _qpi = GetTaskById(questId);
        QuestInfo _info = DataManager.Instance._questDatas.GetUnit(questId);

        // GetTaskById finds the quest in questList; the row was built from that list, so a clicked
        // row's id should be present.
        bool enough = _qpi.process >= _info.val1 ? true : false;
        if (!enough)
        {
            //关闭一级界面，再打开二级界面，触发关闭事件，弹出一级界面，所以要添加一个回调，否则会弹出两个一级界面：一个是之前一级界面，一个是前往界面，
            Helper.OpenTraceWindowById(_info.traceid, () => { });
        }
        else
        {
            RequestQuestReward(questId);
        }
    }

    /// <summary>
    /// Closing clears the pooled row list and makes the growth tab the default for the next open.
    /// </summary>
    void OnClickCloseTaskUI(GameObject go)
    {
        if (null != m_TaskGoLst)
            m_TaskGoLst.Clear();
        TopUI.Instance.HideTip();
        BELROREN.UIManager.ReturnOpenWindow();
        selectGrowth = true;
    }

    /// <summary>
    /// A chat task event only triggers a refresh; the redraw happens in the QUEST_INFO reply.
    /// </summary>
    void OnChatTask(params object[] pars)
    {
        RequestQuestInfoList();
    }


    /// <summary>
    /// Quest info reply: rewinds the stream, stores quests, points and claimed thresholds, then
    /// rebuilds the daily board.
    /// </summary>
    void onGetQuestInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketQuestInfoRes msg = Serializer.Deserialize<BELROREN.CS_PacketQuestInfoRes>(ms);

        questList = msg.process_info;
        labCurPoint.text = msg.activitypoint.ToString();
        curPoint = msg.activitypoint;

        // Replaced wholesale on every reply, which discards any thresholds added locally after a
        // chest claim.
        hasGotPointLst = msg.gotactivitypoint;
        FillQuestInfo();
    }

    /// <summary>
    /// Quest claim reply. On success it shows a tip and asks for fresh info; the board redraws only
    /// when that reply arrives.
    /// </summary>
    void OnGetQuesetRewardRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketQuestGetRes msg = Serializer.Deserialize<BELROREN.CS_PacketQuestGetRes>(ms);

        if (Helper.CheckServerErrorCode(msg.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9181));
            RequestQuestInfoList();
        }
    }

    /// <summary>
    /// Builds the QUEST_INFO request; its reply is handled by onGetQuestInfoRes.
    /// </summary>
    void RequestQuestInfoList()
    {
        BELROREN.CS_PacketQuestInfoReq msg = new BELROREN.CS_PacketQuestInfoReq();
        msg.id1 = PacketID.QUEST_PROTOCOL;
        msg.id2 = PacketID2.QUEST_INFO;
        
        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    /// <summary>
    /// Sends the claim for one quest id; OnGetQuesetRewardRes handles the reply.
    /// </summary>
    void RequestQuestReward(int _id)
    {
        BELROREN.CS_PacketQuestGetReq msg = new BELROREN.CS_PacketQuestGetReq();
        msg.id1 = PacketID.QUEST_PROTOCOL;
        msg.id2 = PacketID2.QUEST_GET;
        msg.questid = _id;

        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    /// <summary>
    /// Only one chest claim can be in flight at a time. A second click is dropped until the
    /// reply clears waitMsg.
    /// </summary>
    void RequestJiFenReward(GlobalConfigEnum point)
    {
        if (waitMsg)
            return;
        BELROREN.CS_PacketPointRewardGetReq msg = new BELROREN.CS_PacketPointRewardGetReq();
        msg.id1 = PacketID.QUEST_PROTOCOL;
        msg.id2 = PacketID2.QUEST_ACTIVITY_POINT_GET;
        msg.point = point;

        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
        waitMsg = true;
    }

    /// <summary>
    /// Chest claim reply. waitMsg is cleared before the result check, so a failed claim also frees
    /// the next click. On success the window updates locally instead of asking for fresh info.
    /// </summary>
    void OnGetPointRewardRes(MemoryStream ms)
    {
        BELROREN.CS_PacketPointRewardGetRes msg = Serializer.Deserialize<BELROREN.CS_PacketPointRewardGetRes>(ms);
        waitMsg = false;

        if (Helper.CheckServerErrorCode(msg.res))
        {
            waitMsg = false;
            // Reports the granted items and opens the reward window, both using the gift id stored
            // at click time, then resets it to 0.
            AliCollection.gainItems(Helper.GetLanguage(9088), DataManager.Instance._giftDatas.GetUnit(curPointRewardId).itemcode, DataManager.Instance._giftDatas.GetUnit(curPointRewardId).itemcnt);
            ShowGetPointReward(curPointRewardId);
            curPointRewardId = 0;

            // Marks the claimed threshold locally so FillQuestProgress draws that chest as opened.
            hasGotPointLst.Add(curGotPoint);
            // The flag is reset and then rebuilt from two sources: FillQuestProgress raises it for
            // other reachable chests, and the loop below raises it for any complete quest.
            _dailyTaskRedDot = false;
            FillQuestProgress();

            // Unlike FillQuestItemInof, this check does not skip non-daily entries; any entry with
            // process >= val1 counts.
            for (int i = 0; i < questList.Count; i++)
            {
                QuestInfo questInfo = DataManager.Instance._questDatas.GetUnit(questList[i].id);

                if (questList[i].process >= questInfo.val1)
                {
                    _dailyTaskRedDot = true;
                }
            }
            dailyBgRedDot.SetActive(_dailyTaskRedDot);
            dailyCKRedDot.SetActive(_dailyTaskRedDot);
            // 如果没有日常任务可领取 更新红点
            if (!_dailyTaskRedDot)
            {
                RedDotManager.Instance.HideRedDot(REDPOINT.REDPOINT_QUEST);
            }
        }
    }

    /// <summary>
    /// Opens the common reward window with the gift's item codes and counts.
    /// </summary>
    void ShowGetPointReward(int giftId)
    {
        List<int> _codeLst = DataManager.Instance._giftDatas.GetUnit(giftId).itemcode;
        List<int> _numLst = DataManager.Instance._giftDatas.GetUnit(giftId).itemcnt;

        BELROREN.UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), _codeLst, _numLst);
    }

    /// <summary>
    /// 填充任务类型表
    /// </summary>
    void FillGrowthTaskTypeLst()
    {
        // Rebuilds the growth type toggles from GrowthTaskLst. It resets the scroll, reuses or
        // clones toggles, hides extras, then either fills the detail panel for the current type or
        // selects the first toggle.
        if (GrowthTaskLst.Count == 0)
            return;

        bool _init = false;
        GameObject go = null;

        UIGrid _typeGrid = Helper.GetElement<UIGrid>(growthTaskBoardGo, "LeftDragablePanel/Grid");
        GameObject oriTypeGo = Helper.GetGo(growthTaskBoardGo, "LeftDragablePanel/Grid/Toggle");

        // Moves the panel by its clip offset and zeroes the offset. This returns the scroll view
        // to its unscrolled position before the list changes size.
        growthBoardPanel.transform.localPosition = new Vector3(growthBoardPanel.transform.localPosition.x, growthBoardPanel.transform.localPosition.y + growthBoardPanel.clipOffset.y, growthBoardPanel.transform.localPosition.z);
        growthBoardPanel.clipOffset = new Vector2(0, 0);

        int i = 0;
        bool _hasCurTask = false;
        GrowTaskInfo _checkInfo = null;

        // i keeps its final value after the loop, so the next loop starts hiding toggles at the
        // first unused pool slot.
        for (; i < GrowthTaskLst.Count; i++)
        {
            if (i >= TypeGos.Count)
            {
                go = PrefabManager.Instantiate(oriTypeGo, _typeGrid.transform);
                TypeGos.Add(go);

                _init = true;
            }
            else
            {
                go = TypeGos[i];

                _init = false;
            }
            go.SetActive(true);
            // The toggle name holds the task id; OnSwitchType parses it back when the toggle turns
            // on.
            go.name = GrowthTaskLst[i].ToString();

            GrowTaskInfo taskInfo = GetGrowthInfoById(GrowthTaskLst[i]);
            FillTypeInfo(go, taskInfo, GrowthTaskLst[i], _init);

            // Remembers the last task whose type matches curGrowthType, so the detail panel can
            // stay on that type after a refresh.
            if (taskInfo.tasktype == curGrowthType)
            {
                _hasCurTask = true;
                _checkInfo = taskInfo;
            }
        }

        for (int _i = i; _i < TypeGos.Count; _i++)
        {
            TypeGos[_i].SetActive(false);

        }

        _typeGrid.Reposition();

        growthBoardPanel.GetComponent<UIScrollView>().ResetPosition();

        // With a matching type the panel is filled directly. Otherwise the first toggle is turned
        // on, and its onChange delegate OnSwitchType picks and fills that task.
        if (_hasCurTask)
        {
            FillCurGrowthTaskInfo(_checkInfo.id);
        }
        else
        {
            UIToggle toggle = TypeGos[0].GetComponent<UIToggle>();
            toggle.value = true;
        }
    }

    /// <summary>
    /// 填充任务类型
    /// </summary>
    /// <param name="go"></param>
    /// <param name="taskInfo"></param>
    /// <param name="taskId"></param>
    /// <param name="init"></param>
    void FillTypeInfo(GameObject go, GrowTaskInfo taskInfo, int taskId, bool init)
    {
        // Fills one type toggle's two labels and its red dots from the task's progress against its
        // goal, and binds OnSwitchType to the toggle's change event.
        UILabel _nameLab, _nameLab2;
        UIToggle _toggle;
        GameObject _redGo, _redGo1;

        int taskProgress;
        bool enough = false;
        _nameLab = Helper.GetElement<UILabel>(go, "Background/Label");
        _toggle = go.GetComponent<UIToggle>();
        _nameLab2 = Helper.GetElement<UILabel>(go, "Checkmark/Label_fen");
        _redGo = Helper.GetGo(go, "Background/RedDot");
        _redGo1 = Helper.GetGo(go, "Checkmark/RedDot");
        _nameLab2.text = taskInfo.title;
        _nameLab.text = taskInfo.title;

        // Progress is found through the task's index in GrowthTaskLst, which relies on the two
        // lists staying aligned.
        taskProgress = GrowthTaskProgress[GrowthTaskLst.IndexOf(taskId)];
        enough = taskProgress >= taskInfo.goal;
        _redGo.SetActive(enough);
        _redGo1.SetActive(enough);

        EventDelegate.Add(_toggle.onChange, OnSwitchType);
        if (enough)
        {
            // Only raises the shared flag; onGetGrowthInfoRes resets it to false before the list
            // is rebuilt.
            _growTaskRedDot = true;
        }
    }

    /// <summary>
    /// 填充任务信息
    /// </summary>
    /// <param name="taskId"></param>
    void FillCurGrowthTaskInfo(int taskId)
    {
        // Fills the detail panel for one growth task: description, progress "cur/goal", the claim
        // or go-to button, and two gender-specific reward slots with preview textures and count
        // labels.
        UILabel _desLab, _targetLab, _nameLab1, _nameLab2;
        UIButton gotoBtn, getBtn;
        UITexture _iconTex1, _iconTex2;

        _desLab = Helper.GetElement<UILabel>(growthTaskBoardGo, "GrowthTasks/Dance/LabDesc");
        _targetLab = Helper.GetElement<UILabel>(growthTaskBoardGo, "GrowthTasks/Dance/LabTarget");
        getBtn = Helper.GetElement<UIButton>(growthTaskBoardGo, "GrowthTasks/Dance/btnGot");
        gotoBtn = Helper.GetElement<UIButton>(growthTaskBoardGo, "GrowthTasks/Dance/btnGoto");
        _iconTex1 = Helper.GetElement<UITexture>(rewardGo1, "Texture");
        _iconTex2 = Helper.GetElement<UITexture>(rewardGo2, "Texture");

        _nameLab1 = Helper.GetElement<UILabel>(rewardGo1, "Label");
        _nameLab2 = Helper.GetElement<UILabel>(rewardGo2, "Label");

        // Example: progress 3 with goal 5 shows "3/5" and the go-to button; progress 5 shows "5/5"
        // and the claim button.
        int curProgress = GrowthTaskProgress[GrowthTaskLst.IndexOf(taskId)];

        GrowTaskInfo _curTask = GetGrowthInfoById(taskId);

        _desLab.text = _curTask.content;
        _targetLab.text = curProgress + "/" + _curTask.goal;

        bool enough = curProgress >= _curTask.goal;

        Item item, item2;
        // Gender picks both reward ids. Two item-report callbacks are also queued under the keys
        // "chengzhangtask" and "chengzhangtask1", which the claim reply pops.
        if (_isBoy)
        {
            item = ItemDataManager.Instance.GetItem(_curTask.maleid);
            item2 = ItemDataManager.Instance.GetItem(_curTask.maleid2);

            Singleton<AliCollection>.Instance.Push("chengzhangtask", () =>
            {
                AliCollection.gainItems(Helper.GetLanguage(9089), _curTask.maleid, _curTask.itemcnt);
            });
            Singleton<AliCollection>.Instance.Push("chengzhangtask1", () =>
            {
                AliCollection.gainItems(Helper.GetLanguage(9089), _curTask.maleid2, _curTask.itemcnt2);
            });
        }
        else
        {
            item = ItemDataManager.Instance.GetItem(_curTask.femaleid);
            item2 = ItemDataManager.Instance.GetItem(_curTask.femaleid2);

            Singleton<AliCollection>.Instance.Push("chengzhangtask", () =>
            {
                AliCollection.gainItems(Helper.GetLanguage(9089), _curTask.femaleid, _curTask.itemcnt);
            });
            Singleton<AliCollection>.Instance.Push("chengzhangtask1", () =>
            {
                AliCollection.gainItems(Helper.GetLanguage(9089), _curTask.femaleid2, _curTask.itemcnt2);
            });
        }

        // A slot whose item has ID 0 is hidden.
        rewardGo1.SetActive(item.ID != 0 ? true : false);
        rewardGo2.SetActive(item2.ID != 0 ? true : false);

        getBtn.gameObject.SetActive(enough);
        gotoBtn.gameObject.SetActive(!enough);

        _iconTex1.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
        _iconTex1.MakePixelPerfect();

        // The alpha component is added once per texture object and reused on later fills.
        UITextureAlpha alpha1 = _iconTex1.gameObject.GetComponent<UITextureAlpha>();
        if (alpha1 == null)
        {
            alpha1 = _iconTex1.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha1.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

        _iconTex1.transform.localScale = new Vector3(0.7f, 0.7f, 1);

        _nameLab1.text = Helper.GetItemNumStr(item, _curTask.itemcnt);

        _iconTex2.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item2.Avatar + ".png")); ;
        _iconTex2.MakePixelPerfect();

        UITextureAlpha alpha2 = _iconTex2.gameObject.GetComponent<UITextureAlpha>();
        if (alpha2 == null)
        {
            alpha2 = _iconTex2.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha2.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item2.Avatar + ".png")));
        _iconTex2.transform.localScale = new Vector3(0.7f, 0.7f, 1);

        _nameLab2.text = Helper.GetItemNumStr(item2, _curTask.itemcnt2);

        // Count labels: StarPass items show the bare count; a count equal to FOREVER_ITEM shows
        // language text 123; any other count is followed by language text 4113.
        if (item.BagType == (uint)Bagtype.StarPass)
        {
            _nameLab1.text = _curTask.itemcnt.ToString();
        }
        else
        {
            if (_curTask.itemcnt == (int)ItemNums.FOREVER_ITEM)
            {
                _nameLab1.text = Helper.GetLanguage(123);
            }
            else
            {
                _nameLab1.text = _curTask.itemcnt + Helper.GetLanguage(4113);
            }
        }

        if (item2.BagType == (uint)Bagtype.StarPass)
        {
            _nameLab2.text = _curTask.itemcnt2.ToString();
        }
        else
        {
            if (_curTask.itemcnt2 == (int)ItemNums.FOREVER_ITEM)
            {
                _nameLab2.text = Helper.GetLanguage(123);
            }
            else
            {
                _nameLab2.text = _curTask.itemcnt2 + Helper.GetLanguage(4113);
            }
        }

        #region 设置一下事件
        EventDelegate.Add(gotoBtn.onClick, OnClickGotoBtn);
        EventDelegate.Add(getBtn.onClick, OnClickGetBtn);

        // Slot names hold the item ids. OnShowTips1 and OnShowTips2 parse them back to look up the
        // item.
        rewardGo1.name = item.ID.ToString();
        rewardGo2.name = item2.ID.ToString();
        #endregion
        UIEventListener.Get(rewardGo1).onClick = OnShowTips1;
        UIEventListener.Get(rewardGo2).onClick = OnShowTips2;
    }

    /// <summary>
    /// Looks up the item from the slot name and passes a callback to OpenRoleDressing that opens
    /// the centered item tip.
    /// </summary>
    private void OnShowTips1(GameObject go)
    {
        Item _item = ItemDataManager.Instance.GetItem(int.Parse(go.name));
        Helper.OpenRoleDressing(_item, () =>
        {
            BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), _item.Name, _item.Tip, false, null);
        });
    }

    private void OnShowTips2(GameObject go)
    {
        Item _item = ItemDataManager.Instance.GetItem(int.Parse(go.name));
        Helper.OpenRoleDressing(_item, () =>
        {
            BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), _item.Name, _item.Tip, false, null);
        });
    }

    /// <summary>
    /// Linear scan of all growth task config units; returns null when no unit has the id.
    /// </summary>
    GrowTaskInfo GetGrowthInfoById(int taskId)
    {
        GrowTaskInfo _info = null;
        foreach (GrowTaskInfo data in DataManager.Instance._growTaskDatas.GetUnits().Values)
        {
            if (taskId == data.id)
            {
                _info = data;
                break;
            }
        }

        return _info;
    }

    /// <summary>
    /// Fires for every toggle whose value changes. Only the toggle turning on acts, so deselecting
    /// the previous one does nothing.
    /// </summary>
    void OnSwitchType()
    {
        if (UIToggle.current.value)
        {
            // Sets the current task id, config and type together, since the go-to and claim
            // handlers and later refreshes read them.
            curGrowthTaskId = int.Parse(UIToggle.current.gameObject.name);
            curGrowthTask = GetGrowthInfoById(curGrowthTaskId);
            curGrowthType = curGrowthTask.tasktype;
            FillCurGrowthTaskInfo(curGrowthTaskId);
        }
    }

    /// <summary>
    /// Opens the trace target of the current growth task with its song parameters; the callback
    /// pops the window stack.
    /// </summary>
    private void OnClickGotoBtn()
    {
        Helper.OpenTraceWindowById(curGrowthTask.traceid, curGrowthTask.songid, curGrowthTask.songmode, curGrowthTask.songdiff,() => BELROREN.UIManager.PopOpenWindowStack());
    }

    /// <summary>
    /// Sends a claim for curGrowthTaskId, the task last selected or re-picked by a refresh.
    /// </summary>
    private void OnClickGetBtn()
    {
        BELROREN.CS_PacketGrowTaskGetReq msg = new BELROREN.CS_PacketGrowTaskGetReq();
        msg.id1 = PacketID.GAME_PROTOCOL;
        msg.id2 = PacketID2.GAME_GROWTASK_GET;
        msg.taskid = curGrowthTaskId;

        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    /// <summary>
    /// Growth claim reply. On success it asks for fresh growth info, shows a tip, pops the queued
    /// report callbacks, and opens the pet resolve view with the claimed task's two rewards.
    /// </summary>
    void OnGetGrowthTaskRewardRes(MemoryStream ms)
    {
        CS_PacketGrowTaskGetRes msg = Serializer.Deserialize<CS_PacketGrowTaskGetRes>(ms);

        if (Helper.CheckServerErrorCode(msg.res))
        {
            if(msg.taskid == 70001)
            {
                //领取了能力任务，需要刷新一下宠物的信息
                PetManager.Instance.petInfoReq();
            }
            // The board redraws when the info reply arrives; the code below does not wait for it.
            RequestGrowthTaskInfo();
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210));

            Singleton<AliCollection>.Instance.Pop("chengzhangtask");
            Singleton<AliCollection>.Instance.Pop("chengzhangtask1");

            List<int> _dataIdList = new List<int>();
            List<int> _dataNumList = new List<int>();

            // Rewards are read from curGrowthTaskId as it is when the reply arrives; the claimed
            // task id in msg is used only for the 70001 check.
            var data = GetGrowthInfoById(curGrowthTaskId);

            if (_isBoy)
            {
                _dataIdList.Add(data.maleid);
                _dataIdList.Add(data.maleid2);
            }
            else
            {
                _dataIdList.Add(data.femaleid);
                _dataIdList.Add(data.femaleid2);
            }

            // Counts follow the same order as the ids: entry 0 is itemcnt for the first reward and
            // entry 1 is itemcnt2 for the second.
            _dataNumList.Add(data.itemcnt);
            _dataNumList.Add(data.itemcnt2);

            PetManager.Instance.openPetResolve(_dataIdList, _dataNumList);
        }
    }

    /// <summary>
    /// Builds the GAME_GROWTASK_INFO request; onGetGrowthInfoRes handles the reply.
    /// </summary>
    void RequestGrowthTaskInfo()
    {
        BELROREN.CS_PacketGrowTaskInfoReq msg = new BELROREN.CS_PacketGrowTaskInfoReq();
        msg.id1 = PacketID.GAME_PROTOCOL;
        msg.id2 = PacketID2.GAME_GROWTASK_INFO;

        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    /// <summary>
    /// Growth info reply: stores the two parallel lists, moves the first type-8 task to the front,
    /// rebuilds the toggles, re-picks the current task on later replies, then updates the growth
    /// red dots.
    /// </summary>
    void onGetGrowthInfoRes(MemoryStream ms)
    {
        // Reset before rebuilding so that FillTypeInfo can set it for any task that has reached
        // its goal.
        _growTaskRedDot = false;
        ms.Position = 0;
        BELROREN.CS_PacketGrowTaskInfoRes msg = Serializer.Deserialize<BELROREN.CS_PacketGrowTaskInfoRes>(ms);

        GrowthTaskLst = msg.taskid;
        GrowthTaskProgress = msg.process;

        if (GrowthTaskLst.Count != 0)
        {
            int index = -1;
            bool _hasCheckTask = false;
            // Only the first task with tasktype 8 is moved.
            for (int i = 0; i < GrowthTaskLst.Count; i++)
            {
                GrowTaskInfo gti = GetGrowthInfoById(GrowthTaskLst[i]);
                if (gti.tasktype == 8)
                {
                    _hasCheckTask = true;
                    index = i;
                    break;
                }
            }
            // Both lists move the same entry so ids and progress stay aligned. Example: ids
            // [501,502,503] and progress [3,0,7] with 503 of type 8 become [503,501,502] and
            // [7,3,0].
            if (_hasCheckTask)
            {
                int _temp = GrowthTaskLst[index];
                GrowthTaskLst.RemoveAt(index);
                GrowthTaskLst.Insert(0, _temp);

                _temp = GrowthTaskProgress[index];
                GrowthTaskProgress.RemoveAt(index);
                GrowthTaskProgress.Insert(0, _temp);
            }

            FillGrowthTaskTypeLst();
            // The first reply leaves the selection to the toggle chosen inside
            // FillGrowthTaskTypeLst. Later replies pick the first task of curGrowthType, or the
            // first task, and refill the panel.
            if (_onlyonce)
            {
                _onlyonce = false;
            }
            else
            {
                bool isCurTask = false;
                int _i = 0;
                for (int i = 0; i < GrowthTaskLst.Count; i++)
                {
                    GrowTaskInfo gti = GetGrowthInfoById(GrowthTaskLst[i]);
                    if (gti.tasktype == curGrowthType)
                    {
                        _i = i;
                        isCurTask = true;
                        break;
                    }
                }
                if (isCurTask)
                {
                    curGrowthTaskId = GrowthTaskLst[_i];
                }
                else
                {
                    curGrowthTaskId = GrowthTaskLst[0];
                }
                curGrowthTask = GetGrowthInfoById(curGrowthTaskId);
                if (curGrowthTask != null)
                {
                    curGrowthType = curGrowthTask.tasktype;
                    FillCurGrowthTaskInfo(curGrowthTaskId);
                }
            }
        }
        // An empty task list skips the rebuild, so the dots stay off and the global growth red dot
        // is hidden.
        growthBgRedDot.SetActive(_growTaskRedDot);
        growthCKRedDot.SetActive(_growTaskRedDot);
        // 如果没有成长任务可领取 更新红点
        if (!_growTaskRedDot)
        {
            RedDotManager.Instance.HideRedDot(REDPOINT.REDPOINT_GROWTASK);
        }
    }

    /// <summary>
    /// Daily tab turned on: clears the growth type, asks for quest info, swaps the boards and
    /// remembers the daily tab as the default.
    /// </summary>
    void OnSwitchChange1()
    {
        if (dailyTaskTog.value)
        {
            // With the type set to 0, the next growth rebuild selects the first toggle, unless
            // some task has type 0.
            curGrowthType = 0;
            RequestQuestInfoList();
            dailyTaskBoardGo.SetActive(true);
            growthTaskBoardGo.SetActive(false);
            selectGrowth = false;
        }
    }

    /// <summary>
    /// Growth tab turned on: swaps the boards, asks for growth info (the reply fills the board) and
    /// remembers this tab as the default.
    /// </summary>
    void OnSwitchChange2()
    {
        if (growthTaskTog.value)
        {
            dailyTaskBoardGo.SetActive(false);
            growthTaskBoardGo.SetActive(true);
            RequestGrowthTaskInfo();
            selectGrowth = true;
        }
    }

}
