/*
 * Drives one row of the baby task list. The constructor finds the row's labels, sprites, two
 * reward slots and three action buttons under the given object and wires their clicks. SetData
 * binds a task and picks the first button state. Update, called repeatedly, counts down to the
 * task's end time against the server clock and then swaps the finish button for the reward button.
 * Each button sends a start, complete or reward message for the bound task's id through the client
 * dispatcher, so SetData must run before any click or Update call; completion first asks for
 * confirmation in a message box.
 */
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

public class BabyTaskItemInfo : ChildWindow {

    public GameObject gameObject;

    // UIs
    UILabel nameLab;
    UILabel timeLab;
    UISprite starSprite;
    UISprite[] m_RewardQualitys;
    UITexture[] m_RewardItems;
    UILabel[] m_RewardCounts;
    GameObject m_CostLayer;
    UISprite m_CostFeed;
    UISprite m_CostHappy;
    UISprite m_CostActivity;
    UILabel m_CostLabel;
    UILabel m_CountDownLabel;
    UISprite genderSprite;
    UIButton m_btnStart;
    UIButton m_btnFinish;
    UIButton m_btnReward;

    // Data Fields
    BabyTaskObj m_task;
    bool m_isFinish;

    List<BagData> items;

    /// <summary>
    /// Child paths are relative to go. Reward slot i uses the item{i+1} node, so slot 0 reads
    /// item1/frame, item1/tex_icon and item1/count.
    /// </summary>
    public BabyTaskItemInfo(GameObject go) : base(go)
    {
        m_RewardQualitys = new UISprite[2];
        m_RewardItems = new UITexture[2];
        m_RewardCounts = new UILabel[2];

        gameObject = go;
        nameLab = this.GetChildComponent<UILabel>("lab_name");
        timeLab = this.GetChildComponent<UILabel>("time/lab_time");
        starSprite = this.GetChildComponent<UISprite>("Star/StarSprite");
        for (int i = 0; i < 2; i++)
        {
            m_RewardQualitys[i] = this.GetChildComponent<UISprite>(string.Format("item{0}/frame", i + 1));
            m_RewardItems[i] = this.GetChildComponent<UITexture>(string.Format("item{0}/tex_icon", i + 1));
            m_RewardCounts[i] = this.GetChildComponent<UILabel>(string.Format("item{0}/count", i + 1));
        }
        // The frame sprites also act as buttons: clicking item1 or item2 opens the tip for the
        // matching entry of items.
        EventDelegate.Add(this.GetChildComponent<UIButton>("item1/frame").onClick, OnShowTips1);
        EventDelegate.Add(this.GetChildComponent<UIButton>("item2/frame").onClick, OnShowTips2);
        m_CostLayer = GetChild("Cost");
        m_CostLabel = this.GetChildComponent<UILabel>("Cost/labelcost");
        m_CostFeed = this.GetChildComponent<UISprite>("Cost/spritecostfeed");
        m_CostHappy = this.GetChildComponent<UISprite>("Cost/spritecosthappy");
        m_CostActivity = this.GetChildComponent<UISprite>("Cost/spritecostactivity");
        m_CountDownLabel = this.GetChildComponent<UILabel>("LeftTime");
        genderSprite = this.GetChildComponent<UISprite>("LeftTime/gender");
        m_btnStart = this.GetChildComponent<UIButton>("btn_Start");
        EventDelegate.Add(m_btnStart.onClick, OnBtnStartClicked);
        m_btnFinish = this.GetChildComponent<UIButton>("btn_Finish");
        EventDelegate.Add(m_btnFinish.onClick, OnBtnFinishClicked);
        m_btnReward = this.GetChildComponent<UIButton>("btn_Reward");
        EventDelegate.Add(m_btnReward.onClick, OnBtnRewardClicked);
    }

    // Callbacks
    void OnBtnStartClicked()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BabyTakeTask, m_task.taskid);
    }

    void OnBtnFinishClicked()
    {
        // The code names no text for this question, so it asks with the finish button's own label.
        UIManager.OpenWindow("MessageBoxWindow", m_btnFinish.GetComponentInChildren<UILabel>().text, new OnBoolChange(OnFinishConfirm));
    }

    /// <summary>
    /// Receives the message box answer. Only a true answer sends the complete request; a refusal
    /// does nothing.
    /// </summary>
    void OnFinishConfirm(bool b)
    {
        if (b)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BabyCompleteTask, m_task.taskid);
        } 
    }

    void OnBtnRewardClicked()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BabyTaskGetReward, m_task.taskid);
    }

    /// <summary>
    /// Looks up the first reward's item data by id and opens the item tip window for it;
    /// OnShowTips2 does the same for the second entry.
    /// </summary>
    void OnShowTips1()
    {
        int id = items[0].ID;
        var item = ItemDataManager.Instance.GetItem(id);
        UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
    }

    void OnShowTips2()
    {
        int id = items[1].ID;
        var item = ItemDataManager.Instance.GetItem(id);
        UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
    }

    /// <summary>
    /// pars[0] is the task; a task no baby has taken shows its start button, and Update moves a
    /// taken one between finish and reward.
    /// </summary>
    public void SetData(params object[] pars)
    {
        m_task = (BabyTaskObj)pars[0];
        m_isFinish = false;
        m_btnStart.gameObject.SetActive(m_task.babyid == 0);
        m_btnFinish.gameObject.SetActive(false);
        m_btnReward.gameObject.SetActive(false);
        m_CountDownLabel.gameObject.SetActive(m_task.babyid != 0);
    }

    /// <summary>
    /// Does nothing for an untaken task. Once the end time is reached, m_isFinish latches, so later
    /// calls skip all work and the reward button stays shown until SetData clears the flag.
    /// </summary>
    public void Update()
    {
        if (m_task.babyid == 0) return;
        if (!m_isFinish)
        {
            // sec is the task's end time on the server clock. While it is still ahead, the finish
            // button is shown and the label counts down.
            if (m_task.sec > Singleton<Client>.Instance.ServerTime)
            {
                m_btnStart.gameObject.SetActive(false);
                m_btnFinish.gameObject.SetActive(true);
                m_btnReward.gameObject.SetActive(false);

                // The comparison above keeps this difference positive. Example: 3725 seconds gives
                // hour 1 and remainder 125, then min 2 and sec 5, shown as 01:02:05. Hours above
                // 99 print more digits.
                uint seconds = (uint)m_task.sec - Singleton<Client>.Instance.ServerTime;

                uint hour = seconds / 3600;
                seconds %= 3600;
                uint min = seconds / 60;
                uint sec = seconds % 60;

                m_CountDownLabel.text = string.Format("{0}:{1}:{2}", hour.ToString("00"), min.ToString("00"), sec.ToString("00"));
            }
            else
            {
                m_isFinish = true;
                m_btnStart.gameObject.SetActive(false);
                m_btnFinish.gameObject.SetActive(false);
                m_btnReward.gameObject.SetActive(true);
                // Once the countdown ends, the label shows a fixed localized text in its place.
                m_CountDownLabel.text = Helper.GetLanguage(8278);
            }
        }
    }
}
