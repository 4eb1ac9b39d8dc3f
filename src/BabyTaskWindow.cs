/*
 * Shows one baby's feed, happy and activity stats, its 3D model drawn through an avatar camera,
 * and the baby's task list, and sends the task requests to the server. OnInit registers the packet
 * handlers and the client message handlers, and OnDestroy removes them. OnOpen picks the baby,
 * builds the UI and asks for task info. OnUpdate then counts down to the next task refresh and
 * asks again when it expires. The waitTaskInfo flag blocks duplicate task-info or refresh requests
 * until a response clears it. m_oldLevels holds the last level seen for each baby, so a later info
 * or reward response can pop up a level-up window.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BELROREN;
using Common;
using ProtoBuf;
using System.IO;

/// <summary>
/// 宝宝任务面板
/// </summary>
public class BabyTaskWindow : UIWindow
{
    #region 界面元素

    //顶部信息区

    private int m_babyId;
    /// <summary>
    /// Passed to BabyManager.ShowValues in RefreshBabyInfo, which fills them from the currently
    /// selected baby.
    /// </summary>
    private UIProgressBar m_feedBar;
    private UIProgressBar m_happyBar;
    private UIProgressBar m_activityBar;
    private UILabel m_feedLabel;
    private UILabel m_happyLabel;
    private UILabel m_activityLabel;

    /// <summary>
    /// Label filled by OnUpdate with an hh:mm:ss countdown to the next server task refresh.
    /// </summary>
    private UILabel m_refreshTime;
    private UIButton m_refreshBtn;
    private UILabel m_refreshPrice;
    /// <summary>
    /// Template row cloned once per task; m_taskList is the pool of row wrappers, which only grows,
    /// and RefreshBabyTask hides spare rows instead of destroying them.
    /// </summary>
    private GameObject m_taskGO;
    private List<BabyTaskItemInfo> m_taskList;
    private UIGrid m_taskGrid;
    private GameObject m_taskView;

    /// <summary>
    /// Created by AvatarCameras in OnOpen and removed in OnClose; the baby model is parented under
    /// its transform.
    /// </summary>
    private Camera CameraBaby;
    private UISprite m_babyDizuo;

    //宝宝选择
    private GameObject m_layerSelect;
    private UIButton m_btnLeft;
    private UIButton m_btnRight;
    /// <summary>
    /// Fixed at two entries, and toggle i stands for MyBabyInfo[i], so baby selection covers only
    /// the first two babies.
    /// </summary>
    private UIToggle[] m_ToggleBaby = new UIToggle[2];
    private Baby m_Baby;

    //内部数据信息

    private Dictionary<int, int> m_oldLevels = new Dictionary<int, int>();

    #endregion

    #region 界面基本操作

    /// <summary>
    /// Each Register here has a matching Unregister in OnDestroy with the same delegate, so adding
    /// a handler means changing both places.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnBabyInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASKINFO, OnBabyTaskInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH, OnBabyTaskRefreshRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE, OnBabyTakeTaskRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_GET, OnBabyTaskGetRewardRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BabyTakeTask, TakeTask);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BabyCompleteTask, CompleteTask);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BabyTaskGetReward, GetReward);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnBabyInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASKINFO, OnBabyTaskInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH, OnBabyTaskRefreshRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE, OnBabyTakeTaskRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_GET, OnBabyTaskGetRewardRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BabyTakeTask, TakeTask);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BabyCompleteTask, CompleteTask);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BabyTaskGetReward, GetReward);
    }

    /// <summary>
    /// pars[0], when given, must be a boxed int baby id or the cast throws. Otherwise the house's
    /// current baby is used.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.Show(TopName.Riches);
        if (pars.Length > 0)
            m_babyId = (int)pars[0];
        else
            m_babyId = CoupleHouse.CurrentHouse.m_CurrentBabyId;
		
		// An id of 0 means no baby was chosen, so the first of the player's babies is used; this
		// indexing throws if MyBabyInfo is empty.
		if (m_babyId == 0) {
			m_babyId = BabyManager.Instance.MyBabyInfo [0].id;
		}
		
        #region 初始化界面元素及变量

        EventDelegate.Add(GetChildComponent<UIButton>("Mask/TopLeft/Return").onClick, onBtnReturnClicked);

        m_feedBar = GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyFeed/progressBar");
        m_happyBar = GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyHappy/progressBar");
        m_activityBar = GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyActivity/progressBar");
        m_feedLabel = GetChildComponent<UILabel>("Mask/TopLeft/BabyFeed/progressBar/label");
        m_happyLabel = GetChildComponent<UILabel>("Mask/TopLeft/BabyHappy/progressBar/label");
        m_activityLabel = GetChildComponent<UILabel>("Mask/TopLeft/BabyActivity/progressBar/label");

        EventDelegate.Add(GetChildComponent<UIButton>("Mask/TopLeft/btnHelp").onClick, onBtnHelpClicked);

        m_layerSelect = GetChild("Mask/BoardLeft/select");
        // The left/right selector appears only when the player has more than one baby.
        if (BabyManager.Instance.MyBabyInfo.Count > 1)
        {
            m_layerSelect.SetActive(true);
        }
        else
        {
            m_layerSelect.SetActive(false);
        }
        m_btnLeft = GetChildComponent<UIButton>("Mask/BoardLeft/select/btnLeft");
        EventDelegate.Add(m_btnLeft.onClick, OnBtnLeft);
        m_btnRight = GetChildComponent<UIButton>("Mask/BoardLeft/select/btnRight");
        EventDelegate.Add(m_btnRight.onClick, OnBtnRight);
        for (int i = 0; i < 2; i++)
        {
            m_ToggleBaby[i] = GetChildComponent<UIToggle>(string.Format("Mask/BoardLeft/select/selectGrid/selectToggle{0}", i + 1));
            EventDelegate.Add(m_ToggleBaby[i].onChange, OnChangeBaby);
            // A toggle past the end of MyBabyInfo is forced off. The toggle turned on here matches
            // m_babyId, so the guard in OnChangeBaby will not rebuild the model for it.
            if (BabyManager.Instance.MyBabyInfo.Count > i && m_babyId == BabyManager.Instance.MyBabyInfo[i].id)
            {
                m_ToggleBaby[i].value = true;
            }
            else
            {
                m_ToggleBaby[i].value = false;
            }
        }

        m_babyDizuo = GetChildComponent<UISprite>("Mask/BoardLeft/dizuo");
        // GetBaby must return a baby for m_babyId. The gender only picks the background sprite.
        if (BabyManager.Instance.GetBaby(m_babyId).gender == GENDER.GENDER_MALE)
        {
            m_babyDizuo.spriteName = "pic_child_nanbaby_bg";
        }
        else
        {
            m_babyDizuo.spriteName = "pic_child_nvbaby_bg";
        }

        // The avatar camera renders into the rectangle marked by the TopLeft and BottomRight
        // children, and dragging over that area rotates the model through OnDrag.
        CameraBaby = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), GetChild("Mask/BoardLeft/AvatarShow/TopLeft").transform, GetChild("Mask/BoardLeft/AvatarShow/BottomRight").transform);

        UIEventListener.Get(GetChild("Mask/BoardLeft/AvatarShow")).onDrag = OnDrag;

        // Same placement as ChangeBaby: the model is moved onto the camera's layer, shrunk by
        // evolution stage (3 gives 0.7, 2 gives 0.85, anything else 1), and turned 180 degrees
        // about Y.
        m_Baby = Baby.CreateBaby(new BabyData(BabyManager.Instance.GetBaby(m_babyId)), CameraBaby.transform);
        Helper.SetLayer(m_Baby.gameObject, CameraBaby.gameObject.layer);
        m_Baby.transform.localPosition = new Vector3(0, -0.1f, 0.625f);
        if (m_Baby.babyData.evol == 3)
        {
            m_Baby.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        }
        else if (m_Baby.babyData.evol == 2)
        {
            m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
        }
        else
        {
            m_Baby.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        m_Baby.transform.localEulerAngles = new Vector3(0, -180, 0);
        m_Baby.ShowName(true);

        m_refreshTime = GetChildComponent<UILabel>("Mask/BoardRight/RefreshTime/time");
        m_refreshBtn = GetChildComponent<UIButton>("Mask/BoardRight/bg/btn_Refresh");
        EventDelegate.Add(m_refreshBtn.onClick, onBtnRefreshClicked);
        m_refreshPrice = GetChildComponent<UILabel>("Mask/BoardRight/bg/btn_Refresh/labPrice");
        // The button shows the refresh price straight from the global config value.
        m_refreshPrice.text = Helper.GetGlobalConfig("BABY_TASK_REFRESH_COST").ToString();
        m_taskGO = GetChild("Mask/BoardRight/bg/task_list/Grid/TaskInfo");
        // An existing list is kept, so row wrappers built in an earlier opening are reused by
        // RefreshBabyTask.
        if (m_taskList == null) m_taskList = new List<BabyTaskItemInfo>();
        m_taskGrid = GetChildComponent<UIGrid>("Mask/BoardRight/bg/task_list/Grid");
        m_taskView = GetChild("Mask/BoardRight/bg/task_list/Grid");

        #endregion

        // Stats show at once. The task list waits for OnBabyTaskInfoRes. The flag is set with the
        // request so OnUpdate and the refresh button send nothing more until the response arrives.
        RefreshBabyInfo();
        waitTaskInfo = true;
        BabyManager.SendBabyTaskInfoReq();
        StartUpdate();
    }

    protected override void OnClose()
    {
        // Only the camera is released here; the network handlers stay registered until OnDestroy.
        if (CameraBaby) AvatarCameras.Instance.DelCamera(CameraBaby);
                
    }

    private bool waitTaskInfo = false;
    /// <summary>
    /// Once task info has arrived, this shows the time left before the server refresh. For example,
    /// 3725 seconds left becomes 1 hour, 125 seconds, then 2 minutes and 5 seconds, shown as
    /// "01:02:05". On expiry it sends one new request and sets the flag so that no further request
    /// goes out until the response. Task rows are updated every frame either way.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        if (!waitTaskInfo)
        {
            if (BabyManager.Instance.m_TaskRefreshTime > Singleton<Client>.Instance.ServerTime)
            {
                m_refreshTime.gameObject.SetActive(true);
                // This branch runs only when the refresh time is later than the server time, so
                // the unsigned difference is positive.
                uint t = (uint)BabyManager.Instance.m_TaskRefreshTime - Singleton<Client>.Instance.ServerTime;
                uint hour = t / 3600;
                t %= 3600;
                uint min = t / 60;
                t %= 60;
                m_refreshTime.text = string.Format("{0}:{1}:{2}", hour.ToString("00"), min.ToString("00"), t.ToString("00"));
            }
            else
            {
                waitTaskInfo = true;
                BabyManager.SendBabyTaskInfoReq();
            }
        }
        for (int i = 0; i < m_taskList.Count; i++)
        {
            m_taskList[i].Update();
        }
        return false;
    }
    #endregion

    #region UI事件
    /// <summary>
    /// Both arrow buttons do the same thing: they turn on the toggle of the first baby that is not
    /// the current one. With two babies, that is the other baby.
    /// </summary>
    private void OnBtnLeft()
    {
        for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
        {
            if (BabyManager.Instance.MyBabyInfo[i].id != m_babyId)
            {
                m_ToggleBaby[i].value = true;
                break;
            }
        }
    }
    private void OnBtnRight()
    {
        for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
        {
            if (BabyManager.Instance.MyBabyInfo[i].id != m_babyId)
            {
                m_ToggleBaby[i].value = true;
                break;
            }
        }
    }
    /// <summary>
    /// Because of the short-circuit, MyBabyInfo[i] is read only for a toggle that is on. The id
    /// check stops the current baby from being rebuilt when its own toggle fires.
    /// </summary>
    private void OnChangeBaby()
    {
        for (int i = 0; i < 2; i++)
        {
            if (m_ToggleBaby[i].value && m_babyId != BabyManager.Instance.MyBabyInfo[i].id)
            {
                m_babyId = BabyManager.Instance.MyBabyInfo[i].id;
                ChangeBaby();
            }
        }
    }
    /// <summary>
    /// Destroys the old model and builds the new one with the same placement and scale rules as
    /// OnOpen, then refreshes the stats bars.
    /// </summary>
    private void ChangeBaby()
    {
        if (m_Baby)
        {
            Object.Destroy(m_Baby.gameObject);
        }
        m_Baby = Baby.CreateBaby(new BabyData(BabyManager.Instance.GetBaby(m_babyId)), CameraBaby.transform);
        Helper.SetLayer(m_Baby.gameObject, CameraBaby.gameObject.layer);
        m_Baby.transform.localPosition = new Vector3(0, -0.1f, 0.625f);
        if (m_Baby.babyData.evol == 3)
        {
            m_Baby.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        }
        else if (m_Baby.babyData.evol == 2)
        {
            m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
        }
        else
        {
            m_Baby.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        m_Baby.transform.localEulerAngles = new Vector3(0, -180, 0);
        m_Baby.ShowName(true);
        RefreshBabyInfo();
    }

    /// <summary>
    /// 刷新宝宝信息
    /// </summary>
    private void RefreshBabyInfo()
    {
        BabyManager.ShowValues(BabyManager.Instance.GetBaby(m_babyId), m_feedBar, m_feedLabel, m_happyBar, m_happyLabel, m_activityBar, m_activityLabel);
    }

    /// <summary>
    /// Matches the row pool to BabyManager's task list. For example, 5 tasks and 3 rows clone 2
    /// more rows and fill all 5. Later, with 2 tasks, rows 2 to 4 are hidden. Each row gets the
    /// current baby id, and the grid is laid out again after that.
    /// </summary>
    private void RefreshBabyTask()
    {
        for (int i = 0; i < BabyManager.Instance.m_TaskList.Count(); i++)
        {
            if (i >= m_taskList.Count())
            {
                GameObject t = PrefabManager.Instantiate(m_taskGO, m_taskView.transform);
                t.SetActive(true);
                BabyTaskItemInfo tdo = new BabyTaskItemInfo(t);
                m_taskList.Add(tdo);
            }
            m_taskList[i].SetData(BabyManager.Instance.m_TaskList[i], m_babyId);
            m_taskList[i].gameObject.SetActive(true);
        }
        for (int i = BabyManager.Instance.m_TaskList.Count(); i < m_taskList.Count(); i++)
        {
            m_taskList[i].gameObject.SetActive(false);
        }
        m_taskGrid.Reposition();
    }

    private void onBtnReturnClicked()
    {
        UIManager.ReturnOpenWindow();
    }
    private void onBtnHelpClicked()
    {
        UIManager.OpenWindow(UINames.MessageBoxWindow.ToString(), Helper.GetLanguage(8320));
    }

    private void onBtnRefreshClicked()
    {
        SendBabyTasRefreshReq();
    }

    #endregion

    #region 协议
    /// <summary>
    /// The packet body is not read, and the values come from BabyManager. The level-up check is put
    /// off while a reward window is open, and OnRewardClosed runs it later.
    /// </summary>
    private void OnBabyInfoRes(MemoryStream ms)
    {
        RefreshBabyInfo();
        if (UIManager.GetWindow(UINames.CommonRewardWindow.ToString()) == null)
        {
            ShowLevelUp();
        }
    }

    /// <summary>
    /// The stream is only rewound, and the rows are rebuilt from BabyManager.m_TaskList. Clearing
    /// the flag restarts the countdown and allows refresh requests again.
    /// </summary>
    private void OnBabyTaskInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        waitTaskInfo = false;
        RefreshBabyTask();
    }

    /// <summary>
    /// This does nothing while a task-info or refresh response is pending. The request reuses the
    /// task-info packet type with the refresh sub-id.
    /// </summary>
    private void SendBabyTasRefreshReq()
    {
        if (waitTaskInfo) return;
        CS_PacketBabyTaskInfoReq req = new CS_PacketBabyTaskInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        waitTaskInfo = true;
    }

    private void OnBabyTaskRefreshRes(MemoryStream ms)
    {
        // The flag is cleared before the result is checked, so a failed refresh still allows a new
        // request. Only success redraws the rows.
        this.waitTaskInfo = false;
        ms.Position = 0;
        CS_PacketBabyTaskRefreshRes res = Serializer.Deserialize<CS_PacketBabyTaskRefreshRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            RefreshBabyTask();
        }
    }

    /// <summary>
    /// These three message handlers expect pars[0] to be a boxed int task id and forward it to the
    /// matching request sender.
    /// </summary>
    private void TakeTask(object[] pars)
    {
        int taskid = (int)pars[0];
        SendBabyTakeTaskReq(taskid);
    }

    private void CompleteTask(object[] pars)
    {
        int taskid = (int)pars[0];
        SendBabyCompleteTaskReq(taskid);
    }

    private void GetReward(object[] pars)
    {
        int taskid = (int)pars[0];
        SendBabyTaskGetRewardReq(taskid);
    }

    private void SendBabyTakeTaskReq(int taskid)
    {
        // Taking a task sends the selected baby's id as well as the task id; the complete and
        // reward requests send only the task id.
        CS_PacketBabyTaskTakeReq req = new CS_PacketBabyTaskTakeReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE;
        req.taskid = taskid;
        req.babyid = m_babyId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void OnBabyTakeTaskRes(MemoryStream ms)
    {
        // On success the client shows a tip and plays an animation on the model on display.
        CS_PacketBabyTaskTakeRes res = Serializer.Deserialize<CS_PacketBabyTaskTakeRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(8313), 0.5f);
            m_Baby.PlayAnimation("daiji_02");
        }
    }

    private void OnBabyTaskGetRewardRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyTaskGetRes res = Serializer.Deserialize<CS_PacketBabyTaskGetRes>(ms);
        // The reward window opens only on success with at least one item. It gets the item codes
        // and the item counts from the same response.
        if (res.res == ret_error_code.ERROR_NONE && res.unzippedinfo != null && res.unzippedinfo.iteminfo.Count > 0)
        {
            List<int> ids = res.unzippedinfo.iteminfo.Select(i => i.itemcode).ToList();
            // The level-up popup waits for the reward window to close (OnRewardClosed).
            UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), ids, res.unzippedinfo.itemcnt, null, new MethodCallback1(OnRewardClosed));
        }
    }

    private void SendBabyCompleteTaskReq(int taskid)
    {
        CS_PacketBabyTaskCompleteReq req = new CS_PacketBabyTaskCompleteReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TASK_COMPLETE;
        req.taskid = taskid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void SendBabyTaskGetRewardReq(int taskid)
    {
        CS_PacketBabyTaskGetReq req = new CS_PacketBabyTaskGetReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TASK_GET;
        req.taskid = taskid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    #endregion
    private void OnRewardClosed()
    {
        ShowLevelUp();
    }

    /// <summary>
    /// The first time a baby is seen, its level is only recorded. Later calls compare the current
    /// level against the recorded one. For example, recorded 3 and now 5 opens the level-up window
    /// with old level 3 and the baby info, records 5, and plays a sound. The model plays its
    /// level-up animation only if that baby is the one on display.
    /// </summary>
    private void ShowLevelUp()
    {
        for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
        {
            int curId = BabyManager.Instance.MyBabyInfo[i].id;
            if (m_oldLevels.ContainsKey(curId))
            {
                if (BabyManager.Instance.MyBabyInfo[i].level > m_oldLevels[curId])
                {
                    UIManager.OpenWindow(UINames.BabyLevelUpWindow.ToString(), m_oldLevels[curId], BabyManager.Instance.MyBabyInfo[i]);
                    m_oldLevels[curId] = BabyManager.Instance.MyBabyInfo[i].level;
                    SoundController.Instance.PlaySoundEffect(2077);
                    if (m_babyId == BabyManager.Instance.MyBabyInfo[i].id)
                    {
                        m_Baby.PlayAnimation("lvup");
                    }
                }
            }
            else
            {
                m_oldLevels.Add(curId, BabyManager.Instance.MyBabyInfo[i].level);
            }
        }
    }

    /// <summary>
    /// A horizontal drag of dir.x turns the model about Y by -dir.x degrees; for example, a drag of
    /// 10 turns it by -10.
    /// </summary>
    private void OnDrag(GameObject go, Vector2 dir)
    {
        Vector3 t = m_Baby.transform.localRotation.eulerAngles;
        t += new Vector3(0, -dir.x, 0);
        m_Baby.transform.localRotation = Quaternion.Euler(t);
    }
}
