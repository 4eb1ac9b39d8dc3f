/*
 * Runs the novice guide flow. Node configs are added by AddGuideConfig and grouped by unit. The
 * server's finished-unit list, requested by GetGuideInfoReq, splits the remaining units into
 * sorted force and optional pending lists. An MA_GuideActive message picks the first unit whose
 * head node passes the level, expression, item and pet checks. ActiveGuide then sets the mask
 * window and camera, and ShowGuideUI opens the window for the node's type, either through the
 * timer or when OnTriggerWindow sees the matching window or server message. MA_GuideNext steps to
 * next or nextEx or ends the guide; curentGuide, openingGuideWindow and isOpenGuideMaskWindow are
 * shared by all handlers and reset by AppReset.
 */
using System;
using Common;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;
using UnityEngine.UI;

public class GuideManager : Singleton<GuideManager>
{
    // 功能是否开启了
    bool openGuide = true;

    // Key：引导节点ID，Value：节点数据
    Dictionary<int, NoviceGuide> guideConfigs = new Dictionary<int, NoviceGuide>();

    // Key：引导节点的单元ID，Value：同一单元的所有节点数据
    Dictionary<int, List<NoviceGuide>> guideUnits = new Dictionary<int, List<NoviceGuide>>();

    // 待引导的强制引导单元数据
    List<int> unfinishForceGuides = new List<int>();

    // 待引导的可选引导单元数据
    List<int> unfinishOptionGuides = new List<int>();

    // 已完成的引导单元数据
    List<int> finishGuides = new List<int>();

    // 当前正在引导的数据
    NoviceGuide curentGuide = null;

    // 当前打开的UI名称
    string openingGuideWindow = string.Empty;

    // 是否打开了GuideMaskWindow
    bool isOpenGuideMaskWindow = false;

    // 弱引导预设
    GameObject weakGuidePfb = null;
    /// <summary>
    /// Arrow instance shown for GT_Arrow nodes; it is destroyed before a new one is placed and
    /// whenever the guide ends.
    /// </summary>
    GameObject weakGuideGo = null;
    /// <summary>
    /// Set when MA_GuideNext carries an int argument; the next WaitCloseWeakGuide then keeps the
    /// guide and arrow instead of clearing them, and resets the flag.
    /// </summary>
    bool showNextWeakGuide = false;

    /// <summary>
    /// 构造
    /// </summary>
    public GuideManager()
    {
        // The packet and client-message handlers are registered when the singleton is constructed,
        // so incoming guide packets and messages reach this instance.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_INTRO_INFO, onGuideInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_INTRO_UPDATE, onGuideUpdateRes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide,MsgAction.MA_GuideActive,OnActiveGuide);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide,MsgAction.MA_GuideTrigger,OnTriggerWindow);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide,MsgAction.MA_GuideNext,OnGuideNext);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide,MsgAction.MA_GuideCloseWeak,OnGuideCloseWeak);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET,AppReset);
    }

    // 指示光标
    GameObject WeakGuidePfb
    {
        get
        {
            // Loaded on first use and cached for every later arrow.
            if(null == weakGuidePfb)
            {
                weakGuidePfb = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("GuideArrow.prefab"));
            }
            return weakGuidePfb;
        }
    }

    public bool IsGuiding
    {
        get
        {
            return null != curentGuide;
        }
    }

    /// <summary>
    /// The force flag is read from the unit's first node, not from curentGuide itself, so every
    /// node of a unit counts as forced when its head is forced; a missing or empty unit gives
    /// false.
    /// </summary>
    public bool IsForceGuiding
    {
        get
        {
            if (null != curentGuide)
            {
                if (!guideUnits.ContainsKey(curentGuide.unit))
                {
                    return false;
                }
                if (guideUnits[curentGuide.unit].Count == 0)
                {
                    return false;
                }
                return guideUnits[curentGuide.unit][0].force;
            }
            return false;
        }
    }
    /// <summary>
    /// 添加引导节点配置
    /// </summary>
    /// <param name="guide"></param>
    public void AddGuideConfig(NoviceGuide guide)
    {
        // A repeated id overwrites the guideConfigs entry but is appended to its unit list again;
        // unit lists keep insertion order, and index 0 is the node that activation and force
        // checks use.
        guideConfigs[guide.id] = guide;

        if (!guideUnits.ContainsKey(guide.unit))
        {
            guideUnits.Add(guide.unit, new List<NoviceGuide>());
        }
        guideUnits[guide.unit].Add(guide);
    }

    /// <summary>
    /// 清空引导节点配置
    /// </summary>
    public void ClearGuideConfig()
    {
        // finishGuides is not cleared here; onGuideInfoRes replaces it with the server list.
        guideConfigs.Clear();
        guideUnits.Clear();
        unfinishForceGuides.Clear();
        unfinishOptionGuides.Clear();
    }

    /// <summary>
    /// 在登录服务器成功之后发，用于获得新手引导单元信息数据
    /// </summary>
    public void GetGuideInfoReq()
    {
        CS_PacketIntroInfoReq request = new CS_PacketIntroInfoReq();
        request.id1 = PacketID.GAME_PROTOCOL;
        request.id2 = PacketID2.GAME_INTRO_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketIntroInfoReq>(request);
    }

    void onGuideInfoRes(MemoryStream ms)
    {
        // Pending lists are rebuilt from scratch on each info response.
        unfinishForceGuides.Clear();
        unfinishOptionGuides.Clear();
        // Start from every configured unit and remove the finished ones, leaving the pending
        // units; if configs are not loaded before this response arrives, no unit becomes pending.
        List<int> backupGuideUnits = new List<int>(guideUnits.Keys);

        CS_PacketIntroInfoRes response = ProtoBuf.Serializer.Deserialize<CS_PacketIntroInfoRes>(ms);
        // The server list becomes finishGuides itself; FinishiGuide adds to it and GetActiveGuide
        // passes it to JudgmentExpression for guideCondition.
        finishGuides = response.introlist;
		// When the list holds 999999, guiding is switched off until AppReset and both pending
		// lists stay empty.
		if(finishGuides.Contains(999999))
		{
			openGuide = false;
			return;
        }

        for (int i = 0; i < finishGuides.Count; i++)
        {
            if (backupGuideUnits.Contains(finishGuides[i]))
            {
                backupGuideUnits.Remove(finishGuides[i]);
            }
        }

        for (int i = 0; i < backupGuideUnits.Count; i++)
        {
            // The unit's first node decides whether the whole unit goes into the force list or the
            // optional list.
            NoviceGuide guide = guideUnits[backupGuideUnits[i]][0];
            if (guide.force)
            {
                unfinishForceGuides.Add(backupGuideUnits[i]);
            }
            else
            {
                unfinishOptionGuides.Add(backupGuideUnits[i]);
            }
        }
        // Sorting fixes the order OnActiveGuide tries units in: lowest unit id first, and force
        // units before optional ones; e.g. pending force units 12 and 5 are tried as 5, then 12.
        unfinishForceGuides.Sort();
        unfinishOptionGuides.Sort();
    }

    // 每完成一个引导单元需要调用这个方法
    void UpdateGuideReq(int unit)
    {
        CS_PacketIntroUpdateReq request = new CS_PacketIntroUpdateReq();
        request.id1 = PacketID.GAME_PROTOCOL;
        request.id2 = PacketID2.GAME_INTRO_UPDATE;
        request.intro = unit;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketIntroUpdateReq>(request);
    }

    void onGuideUpdateRes(MemoryStream ms)
    {
        CS_PacketIntroUpdateRes response = ProtoBuf.Serializer.Deserialize<CS_PacketIntroUpdateRes>(ms);
        // Only the error code is checked; local state was already updated by FinishiGuide before
        // the request was sent.
        Helper.CheckServerErrorCode(response.res);
    }

    void OnActiveGuide(params object[] args)
    {
        // Nothing happens while guides are off or while a node is already active, so a running
        // guide is never replaced by a new activation.
        if (!openGuide)
        {
            return;
        }

        if (null != curentGuide)
        {
            return;
        }

        // 强制指定的引导节点
        if(2 == args.Length)
        {
            // The two args are node ids (next and nextEx passed from OnGuideNext); each must be an
            // int present in guideConfigs or the indexer throws, and the first that passes
            // GetActiveGuide wins, so next is preferred over nextEx.
            for(int i=0; i<args.Length; ++i)
            {
                int id = (int)args[i];
                NoviceGuide guide = guideConfigs[id];
                if(GetActiveGuide(guide))
                {
                    curentGuide = guide;
                    break;
                }
            }
        }
        else
        {
            // 优先激活强制引导
            for (int i = 0; i < unfinishForceGuides.Count; i++)
            {
                // Only each unit's first node is tested, so a unit is always entered at its head.
                NoviceGuide guide = guideUnits[unfinishForceGuides[i]][0];
                if (GetActiveGuide(guide))
                {
                    curentGuide = guide;
                    break;
                }
            }

            // 激活合适的可选引导
            if (null == curentGuide)
            {
                for (int i = 0; i < unfinishOptionGuides.Count; i++)
                {
                    NoviceGuide guide = guideUnits[unfinishOptionGuides[i]][0];
                    if (GetActiveGuide(guide))
                    {
                        curentGuide = guide;
                        break;
                    }
                }
            }
        }

        // ActiveGuide runs only when a node was chosen; otherwise no state changes.
        if (null != curentGuide)
        {
            ActiveGuide();
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_BuildName,MsgAction.MA_Refresh);
        }
    }

    // 检查引导是否满足显示条件
    bool GetActiveGuide(NoviceGuide guide)
    {
        // Level must lie in [needLevel, expireLevel); e.g. needLevel 5 and expireLevel 10 admit
        // levels 5 through 9.
        if (RoleManager.Instance.SelfData.Level < guide.needLevel)
        {
            return false;
        }
        if(RoleManager.Instance.SelfData.Level >= guide.expireLevel)
        {
            return false;
        }

        // Each condition is skipped when empty; guideCondition is judged against finished unit
        // ids, taskCondition against canGetTasks and taskFinishCondition against finishiTasks.
        if (!string.IsNullOrEmpty(guide.guideCondition))
        {
            JudgmentExpression jExpression = new JudgmentExpression(guide.guideCondition, finishGuides);
            if (!jExpression.Judgment())
            {
                return false;
            }
        }

        if (!string.IsNullOrEmpty(guide.taskCondition))
        {
            JudgmentExpression tExpression = new JudgmentExpression(guide.taskCondition, TaskManager.Instance.canGetTasks);
            if (!tExpression.Judgment())
            {
                return false;
            }
        }
        if (!string.IsNullOrEmpty(guide.taskFinishCondition))
        {
            JudgmentExpression tExpression = new JudgmentExpression(guide.taskFinishCondition, TaskManager.Instance.finishiTasks);
            if (!tExpression.Judgment())
            {
                return false;
            }
        }

        // A malformed item expression leaves its root null, which Judgment turns into false, so
        // the node is rejected.
        if(!string.IsNullOrEmpty(guide.itemCondition))
        {
            ItemJudgmentExpression iExpression = new ItemJudgmentExpression(guide.itemCondition);
            if(!iExpression.Judgment())
            {
                return false;
            }
        }
        if(!string.IsNullOrEmpty(guide.itemTypeCondition))
        {
            ItemTypeJudgmentExpression iExpression = new ItemTypeJudgmentExpression(guide.itemTypeCondition);
            if (!iExpression.Judgment())
            {
                return false;
            }
        }

        if (!string.IsNullOrEmpty(guide.petCondition))
        {
            // Only the presence of petCondition matters; its text is never read, and the node just
            // needs at least one pet.
            if(PetManager.Instance.pets.Count == 0)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Requires curentGuide to be set; it prepares the screen for that node and decides when its UI
    /// appears.
    /// </summary>
    void ActiveGuide()
    {
        // The mask is opened for force nodes and closed for optional ones, and the flag prevents a
        // second open or close; switching out of force mode also closes the guide window that was
        // open.
        if (curentGuide.force && !isOpenGuideMaskWindow)
        {
            UIManager.OpenWindow(typeof(GuideMaskWindow).Name);
            isOpenGuideMaskWindow = true;
        }
        else if (!curentGuide.force && isOpenGuideMaskWindow)
        {
            UIManager.CloseWindow(typeof(GuideMaskWindow).Name);
            isOpenGuideMaskWindow = false;

            if (!string.IsNullOrEmpty(openingGuideWindow))
            {
                UIManager.CloseWindow(openingGuideWindow);
            }
            openingGuideWindow = string.Empty;
        }

        // The building refresh is sent only when the camera position or rotation was changed.
        bool refreshBuilding = false;
        if(!string.IsNullOrEmpty(curentGuide.cameraPos))
        {
            CameraControl.Instance.MainCamera.transform.localPosition = Helper.ParseVector3(curentGuide.cameraPos);
            refreshBuilding = true;
        }
        if(!string.IsNullOrEmpty(curentGuide.cameraRot))
        {
            CameraControl.Instance.MainCamera.transform.localRotation = Quaternion.Euler(Helper.ParseVector3(curentGuide.cameraRot));
            refreshBuilding = true;
        }
        if(refreshBuilding)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Building,MsgAction.MA_Refresh);
        }

        // finishType 1 marks the unit finished as soon as this node activates, while finishType 2
        // does it in OnGuideNext; in both cases the node stays active.
        if(curentGuide.finishType == 1)
        {
            FinishiGuide();
        }

        // 自动触发类型
        if (curentGuide.triggerType == (int)GuideTriggerType.GTT_Immediately)
        {
            // Immediate nodes show their UI through a TimerManager callback instead of a direct
            // call; other trigger types wait for OnTriggerWindow.
            Singleton<TimerManager>.Instance.AddFarmeTimer(1,WaiteTriggerGuide);
        }
    }

    void WaiteTriggerGuide(params object[] args)
    {
        ShowGuideUI();
    }

    // 刷新ui 
    void ShowGuideUI()
    {
        // GT_Arrow and GT_Empty return early and leave openingGuideWindow unchanged, and GT_Empty
        // advances straight to the following node.
        string guideWindow = string.Empty;
        switch ((GuideType)curentGuide.type)
        {
            case GuideType.GT_Choose:
                guideWindow = typeof(GuideStartWindow).Name;
                break;
            case GuideType.GT_Dialog:
                guideWindow = typeof(GuideWindow).Name;
                break;
            case GuideType.GT_Finger:
                guideWindow = typeof(Guide2Window).Name;
                break;
            case GuideType.GT_Arrow:
                ShowWeakGuide();
                return;
            case GuideType.GT_Empty:
                OnGuideNext();
                return;
            // An unknown type leaves guideWindow empty, so the code below closes any open guide
            // window and openingGuideWindow becomes empty.
            default:
                Debugger.Log("guide : " + curentGuide.id + " 's type is error!");
                break;
        }

        // A window different from the one already open is closed first, while the same window
        // stays open and only gets the new node through MA_GuideShow; e.g. two GT_Dialog nodes in
        // a row keep GuideWindow open and dispatch twice.
        if (!openingGuideWindow.Equals(guideWindow) && !string.IsNullOrEmpty(openingGuideWindow))
        {
            UIManager.CloseWindow(openingGuideWindow);
        }

        if (!string.IsNullOrEmpty(guideWindow))
        {
            if (!openingGuideWindow.Equals(guideWindow))
            {
                UIManager.OpenWindow(guideWindow);
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide,MsgAction.MA_GuideShow, curentGuide);
        }

        openingGuideWindow = guideWindow;
    }

    // 监听触发类型
    void OnTriggerWindow(params object[] args)
    {
        if (null == curentGuide)
        {
            return;
        }

        // args[0] is the trigger type and args[1] the window or message name; events whose type
        // differs from the current node's triggerType are ignored.
        GuideTriggerType triggerType = (GuideTriggerType)args[0];
        if (curentGuide.triggerType != (int)triggerType)
        {
            return;
        }
        // Window open and close triggers show the UI at once, while a server-message trigger goes
        // through the timer like an immediate node.
        switch (triggerType)
        {
            case GuideTriggerType.GTT_OpenWindow:
            case GuideTriggerType.GTT_CloseWindow:
                string strWindow = args[1] as string;
                if (curentGuide.triggerParam.Equals(strWindow))
                {
                    ShowGuideUI();
                }
                break;
            case GuideTriggerType.GTT_GetServerMsg:
                string msgName = args[1] as string;
                if (curentGuide.triggerParam.Equals(msgName))
                {
                    Singleton<TimerManager>.Instance.AddFarmeTimer(1, WaiteTriggerGuide);
                }
                break;
        }
    }

    // 监听下一步
    void OnGuideNext(params object[] args)
    {
        if (null == curentGuide)
        {
            return;
        }

        // A bool argument picks the branch (true follows nextEx, false follows next), an int only
        // sets showNextWeakGuide, and no argument follows next; any other type is logged and the
        // step is dropped.
        bool hasNextEx = false;
        bool isNextEx = false;
        if(null != args && args.Length > 0)
        {
            if(args[0] is bool)
            {
                hasNextEx = true;
                isNextEx = (bool)args[0];
            }
            else if(args[0] is int)
            {
                showNextWeakGuide = true;
            }
            else
            {
                Debugger.LogError("The parma is error!");
                return;
            }
        }

        if (0 != curentGuide.specialOperation)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide,MsgAction.MA_GuideSpecialOperation, curentGuide.specialOperation);
        }

        // 停止操作的情况
        if (curentGuide.finishType == 2)
        {
            // curentGuide is still set afterwards, so the step to the next node below proceeds
            // normally.
            FinishiGuide();
        }

        // With no bool given and both next and nextEx set, curentGuide is cleared so OnActiveGuide
        // does not bail out, and the first branch that passes its conditions is activated; if
        // neither passes, curentGuide stays null, nextId becomes 0 and the guide ends.
        if(!hasNextEx && 0 != curentGuide.next && 0 != curentGuide.nextEx)
        {
            int next1 = curentGuide.next;
            int next2 = curentGuide.nextEx;
            curentGuide = null;
            OnActiveGuide(next1, next2);
            if (null != curentGuide)
            {
                return;
            }
        }

        // E.g. a node with next 102 called with false gives nextId 102, and that node is activated
        // through ActiveGuide without any GetActiveGuide checks.
        int nextId = null == curentGuide ? 0 : (isNextEx ? curentGuide.nextEx : curentGuide.next);
        if (0 != nextId)
        {
            // An unknown id ends the guide the same way as reaching a node with no next.
            if(!guideConfigs.ContainsKey(nextId))
            {
                Debugger.LogError("can't find guide : " + nextId);
                curentGuide = null;
                if (null != weakGuideGo)
                {
                    GameObject.DestroyImmediate(weakGuideGo);
                }
            }
            else
            {
                curentGuide = guideConfigs[nextId];
                ActiveGuide();
            }
        }
        else
        {
            curentGuide = null;
            if (null != weakGuideGo)
            {
                GameObject.DestroyImmediate(weakGuideGo);
            }
        }

        // Once the guide has ended, the mask and any open guide window are closed.
        if (null == curentGuide)
        {
            if (isOpenGuideMaskWindow)
            {
                UIManager.CloseWindow(typeof(GuideMaskWindow).Name);
                isOpenGuideMaskWindow = false;
            }

            if (!string.IsNullOrEmpty(openingGuideWindow))
            {
                UIManager.CloseWindow(openingGuideWindow);
                openingGuideWindow = string.Empty;
            }
        }
    }
    // 监听关闭弱引导
    void OnGuideCloseWeak(params object[] args)
    {
        // The close is deferred to a timer callback, so an MA_GuideNext with an int argument that
        // arrives before the callback runs can set showNextWeakGuide and keep the guide.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, WaitCloseWeakGuide);
    }

    void WaitCloseWeakGuide(params object[] args)
    {
        if (!showNextWeakGuide)
        {
            curentGuide = null;
            if (null != weakGuideGo)
            {
                GameObject.DestroyImmediate(weakGuideGo);
            }
        }
        showNextWeakGuide = false;
    }

    //显示指示弱引导
    void ShowWeakGuide()
    {
        if (null == curentGuide)
        {
            return;
        }

        // Only one arrow exists at a time; the old one is destroyed before the next is placed.
        if (null != weakGuideGo)
        {
            GameObject.DestroyImmediate(weakGuideGo);
        }

        if (!string.IsNullOrEmpty(curentGuide.target))
        {
            GameObject parent = GameObject.Find(curentGuide.target);
            if (null != parent)
            {
                // The arrow is created under the target's parent, as its sibling, and placed at
                // the target's local position plus the parsed fixPos.
                weakGuideGo = PrefabManager.Instantiate(WeakGuidePfb, parent.transform.parent);
                Vector3 fixPos = Helper.ParseVector2(curentGuide.fixPos);
                weakGuideGo.transform.localPosition = parent.transform.localPosition + fixPos;
                weakGuideGo.GetComponent<GuideArrow>().SetInfo(parent, curentGuide.content);
            }
            else
            {
                Debugger.LogError("Can't find the target : " + curentGuide.target);
            }
        }
        else
        {
            Debugger.LogError("The target of the guide : " + curentGuide.id + " is empty!");
        }
    }

    /// <summary>
    /// Marks curentGuide's unit finished locally and reports it to the server; curentGuide itself
    /// stays active.
    /// </summary>
    void FinishiGuide()
    {
        // The unit's first node picks the pending list here, as when the lists were filled.
        if (IsForceGuiding)
        {
            unfinishForceGuides.Remove(curentGuide.unit);
        }
        else
        {
            unfinishOptionGuides.Remove(curentGuide.unit);
        }
        // Adding the unit here lets later guideCondition checks see it right away, without waiting
        // for the server.
        finishGuides.Add(curentGuide.unit);

        UpdateGuideReq(curentGuide.unit);
    }

    void AppReset(params object[] args)
    {
        // Guides are switched on and all node and pending data is cleared; configs have to be
        // added and the info requested again before any guide can run.
        openGuide = true;
        curentGuide = null;
        if (null != weakGuideGo)
        {
            GameObject.DestroyImmediate(weakGuideGo);
        }
        openingGuideWindow = string.Empty;
        isOpenGuideMaskWindow = false;
        ClearGuideConfig();
    }

    // 开启某个界面时需要提前检查设置相关引导
    public bool CheckCanOpenWindow(string winName,out string tip)
    {
        // Every window is allowed and the tip is always empty.
        tip = string.Empty;
        return true;
    }
}
