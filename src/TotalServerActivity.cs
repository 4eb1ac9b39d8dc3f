/*
 * A window for a server-wide activity in group 8001. Packet handlers are registered in OnInit and
 * removed in OnDestroy. On open it binds widgets and reads the tier list, own progress and the
 * ranking from ActivityMgr, then draws the tier bar with its gift states, the heart bar and the
 * ranking list. Clicking a gift either previews its rewards, when a condition is unmet, or sends a
 * claim request. The claim reply shows the rewards and asks for fresh info. The info reply redraws
 * own points and the tier bar.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public class TotalServerActivity : UIWindow
{
    UIButton btnBack;
    UISlider heartSlider;   //大奖的进度
    UISlider progressBar;   //人物的进度
    UILabel labSlider;
    UILabel labTime;
    UILabel labDesc;
    UILabel labMyPoint; //我的积分
    UIGrid grid;
    GameObject labPfb;
    Activity_Process progressData;  //人物的活动进度以及领取信息
    List<ActivityInfo> lstActivityInfo; //获取的每个活动档次的信息
    UIScrollViewLoop loopPanel;
    /// <summary>
    /// Filled in InitElement from the parallel lists totalServerActivityName and
    /// totalServerActivityVal, so index i pairs a nickname with its value.
    /// </summary>
    List<playerValueData> lstPlayerValueData = new List<playerValueData>();   //持有玩家的活动进度以及昵称

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, OnGotActivityInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_GET, OnGotActivityRewardRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, OnGotActivityInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_GET, OnGotActivityRewardRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // InitElement must run before the update calls, because they read lstActivityInfo and
        // progressData, which it sets.
        base.OnOpen(pars);
        InitElement();
        TopUI.Instance.Show(new[] { TopName.Riches });
        UpdateProgressBar();
        UpdateHeartProgress();
        UpdatePlayerLst();
    }

    void InitElement()
    {
        btnBack = Helper.GetElement<UIButton>(Root, "Mask/Board/TopLeft/btn_close");
        heartSlider = Helper.GetElement<UISlider>(Root, "Mask/Board/HeartBar");
        progressBar = Helper.GetElement<UISlider>(Root, "Mask/Board/Progress/ProgressBar");
        labSlider = Helper.GetElement<UILabel>(Root, "Mask/Board/HeartBar/Label");
        labTime = Helper.GetElement<UILabel>(Root, "Mask/Board/labContainer/Bg/labTime");
        labDesc = Helper.GetElement<UILabel>(Root, "Mask/Board/labContainer/Bg/labDesc");
        grid = Helper.GetElement<UIGrid>(Root, "Mask/Board/labContainer/Bg/Scroll View/labGrid");
        labPfb = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("labTotalServerActivityIitem") + ".prefab");
        loopPanel = Helper.GetElement<UIScrollViewLoop>(Root, "Mask/Board/labContainer/Bg/Scroll View");
        labMyPoint = Helper.GetElement<UILabel>(Root, "Mask/Board/labContainer/labMyPoint");

        // The template is hidden; OnSetItemData activates each row made from it.
        labPfb.SetActive(false);

        //获取此活动里各个档位数据
        lstActivityInfo = ActivityMgr.Ins.GetInfoLstByGrpId(8001);

        //初始化活动进度领取档次状态
        progressData = ActivityMgr.Ins.GetProcessByGrpId(8001);

        //初始化时间
        labTime.text = ActivityMgr.Ins.GetTimeDurationByGrpId(8001);

        //进度条的labSlider值
        labSlider.text = Convert.ToString(ActivityMgr.Ins.TotalServerActivityProgress);

        string desc = Helper.GetLanguage(9652);
        // Inserts 20 spaces before language text 9652, indenting its first line.
        string replace = desc.Insert(0, string.Empty.PadLeft(20, ' '));
        labDesc.text = replace;

        EventDelegate.Add(btnBack.onClick, OnClickBack);

        //初始化玩家自己的活动进度
        labMyPoint.text = progressData.process.ToString();

        //初始化排行榜玩家数据
        lstPlayerValueData.Clear();
        // Loops over the name count, so the value list needs at least as many entries as the name
        // list.
        for (int i = 0; i < ActivityMgr.Ins.totalServerActivityName.Count; i++)
        {
            playerValueData data = new playerValueData(ActivityMgr.Ins.totalServerActivityName[i], ActivityMgr.Ins.totalServerActivityVal[i]);
            lstPlayerValueData.Add(data);
        }
    }

    //更新大奖的进度值
    void UpdateHeartProgress()
    {
        // Shows progress within the current segment only. Below the first goal2 it shows progress
        // as a fraction of it: 300 of 1000 gives 0.3. At or above the sum of all goal2 it is full.
        // Otherwise it finds the first tier whose goal2 exceeds progress: with goals 1000 and
        // 3000, progress 2000 gives (2000-1000)/(3000-1000) = 0.5.
        int lastProgress = 0;
        int allProgress = 0;

        if (ActivityMgr.Ins.TotalServerActivityProgress < lstActivityInfo[0].goal2)
            heartSlider.value = (float)ActivityMgr.Ins.TotalServerActivityProgress / lstActivityInfo[0].goal2;
        else
        {
            for (int i = 0; i < lstActivityInfo.Count; i++)
                allProgress += lstActivityInfo[i].goal2;

            if (ActivityMgr.Ins.TotalServerActivityProgress >= allProgress)
            {
                heartSlider.value = 1.0f;
                return;
            }

            //计算各个阶段的总长度
            allProgress = 0;
            // Preset to full, so the bar stays full if no later goal2 exceeds progress.
            heartSlider.value = 1.0f;
            for (int i = 0; i < lstActivityInfo.Count; i++)
            {
                allProgress += lstActivityInfo[i].goal2;

                // In this branch progress is at least goal2 of tier 0, so the first match has i of
                // 1 or more and index i-1 is valid.
                if (ActivityMgr.Ins.TotalServerActivityProgress < lstActivityInfo[i].goal2)
                {
                    lastProgress = lstActivityInfo[i].goal2 - lstActivityInfo[i - 1].goal2;
                    int myProgress = ActivityMgr.Ins.TotalServerActivityProgress - lstActivityInfo[i - 1].goal2;
                    heartSlider.value = (float)myProgress / (float)lastProgress;
                    break;
                }

                else if (ActivityMgr.Ins.TotalServerActivityProgress == allProgress)
                {
                    heartSlider.value = 1.0f;
                    break;
                }
            }
        }
    }

    //更新整个进度条以及礼包的状况
    void UpdateProgressBar()
    {
        UILabel labFen;
        GameObject libaoGo, getGo, eftImage;
        bool done = false;
        bool hasDondeCondition = false;
        for (int i = 0; i < lstActivityInfo.Count; i++)
        {
            // Each tier i uses the child node "libao"+i, so the scene needs one such node per
            // tier.
            labFen = Helper.GetElement<UILabel>(Root, "Mask/Board/Progress/libao" + i + "/labFen");
            labFen.text = lstActivityInfo[i].goal2.ToString();
            eftImage = Helper.GetGo(Root, "Mask/Board/Progress/libao" + i);
            libaoGo = Helper.GetGo(Root, "Mask/Board/Progress/libao" + i + "/libaoSpr");
            getGo = Helper.GetGo(Root, "Mask/Board/Progress/libao" + i + "/libaoOpen");
            var effectTarget = Helper.GetElement<EffectTarget>(Root, "Mask/Board/Progress/libao" + i);
            // A tier is claimable only when the server total reaches goal2 and own progress
            // reaches goal.
            hasDondeCondition = ActivityMgr.Ins.TotalServerActivityProgress >= lstActivityInfo[i].goal2 &&
                                progressData.process >= lstActivityInfo[i].goal;
            // Bit i of gotmask marks tier i as claimed; for example, a mask of 5 (binary 101)
            // means tiers 0 and 2.
            done = (progressData.gotmask & (1 << i)) != 0;
            getGo.SetActive(done);
            // A claimed tier shows the open sprite. A claimable tier hides both sprites and plays
            // the effect. Any other tier shows the closed gift.
            libaoGo.SetActive(!done && !hasDondeCondition);
            if (!done && hasDondeCondition)
            {
                effectTarget.ShowEffect(0);
            }
            else
            {
                effectTarget.HideEffect();
            }
            // OnClickGet takes the tier index from the last character of this node's name.
            UIEventListener.Get(eftImage).onClick = OnClickGet;
        }

        //计算总的进度
        int allProgress = 0;
        for (int i = 0; i < lstActivityInfo.Count; i++)
            allProgress += lstActivityInfo[i].goal2;

        if (ActivityMgr.Ins.TotalServerActivityProgress >= allProgress)
        {
            progressBar.value = 1.0f;
            return;
        }

        //计算各个阶段的总长度
        allProgress = 0;

        // Below the first goal2, the fill is progress divided by that goal across the whole bar.
        if (ActivityMgr.Ins.TotalServerActivityProgress < lstActivityInfo[0].goal2)
            progressBar.value = (float)ActivityMgr.Ins.TotalServerActivityProgress / lstActivityInfo[0].goal2;
        else
        {
            progressBar.value = 1.0f;
            for (int i = 0; i < lstActivityInfo.Count; i++)
            {
                if (ActivityMgr.Ins.TotalServerActivityProgress < lstActivityInfo[i].goal2)
                {
                    // Later segments split the bar into Count equal parts: i/Count plus dis/Count.
                    // With goals 1000, 2000, 4000 and 8000 and progress 3000, i is 2, dis is 0.5,
                    // and the value is 0.5 + 0.125 = 0.625. When dis is 0, float division gives
                    // infinity and then 0, so the value is exactly i/Count.
                    float lastIndex = (float)i / (float)lstActivityInfo.Count;
                    int lastProgress = lstActivityInfo[i].goal2 - lstActivityInfo[i - 1].goal2;
                    int myProgress = ActivityMgr.Ins.TotalServerActivityProgress - lstActivityInfo[i - 1].goal2;
                    float dis = (float)myProgress / (float)lastProgress;
                    progressBar.value = lastIndex + 1f / (1f / dis * lstActivityInfo.Count);
                    break;
                }
            }
        }
    }

    void UpdatePlayerLst()
    {
        // With an empty ranking, loopPanel is never initialised.
        if (lstPlayerValueData.Count > 0)
        {
            List<object> _lstplayerValueData = lstPlayerValueData.ConvertAll<object>(data => data);
            loopPanel.Init(labPfb, _lstplayerValueData, OnSetItemData);
        }
    }

    //设置每个item的msg
    void OnSetItemData(GameObject go, object data)
    {
        go.SetActive(true);
        playerValueData item_data = (playerValueData)data;
        UILabel label = Helper.GetElement<UILabel>(go, "Label");
        // Language text 9651 is formatted with the nickname as argument 0 and the value as
        // argument 1.
        label.text = string.Format(Helper.GetLanguage(9651), item_data.nickName, item_data.value);
    }

    //返回界面
    void OnClickBack()
    {
        UIManager.ReturnOpenWindow();
    }

    //领取一次奖励
    void OnClickGet(GameObject go)
    {
        string btnName = go.name;
        // Only one digit is read, so "libao3" gives 3 and only tiers 0 to 9 can be addressed.
        int index = int.Parse(btnName.Substring(btnName.Length - 1, 1));
        ActivityInfo random_data = lstActivityInfo[index];
        // If either own progress or the server total falls short, the window shows a preview of
        // the player's gender-specific rewards and sends nothing.
        if (progressData.process < random_data.goal || ActivityMgr.Ins.TotalServerActivityProgress < random_data.goal2)
        {
            List<int> codes;
            List<int> cnt;
            List<BagData> rewardLst = new List<BagData>();
            bool isMale = (RoleManager.Instance.SelfData.Gender == Gender.Boy);
            if (isMale)
            {
                codes = random_data.maleitemocde;
                cnt = random_data.malecnt;
            }
            else
            {
                codes = random_data.femaleitemcode;
                cnt = random_data.femalecnt;
            }

            // Codes and counts are paired by index, so cnt needs at least as many entries as
            // codes.
            for (int i = 0; i < codes.Count; i++)
                rewardLst.Add(new BagData(codes[i], cnt[i]));

            string label = string.Format(Helper.GetLanguage(9654), progressData.process, random_data.goal);
            UIManager.OpenWindow("RewardWindow", Helper.GetLanguage(9087), label, string.Empty, rewardLst);
            return;
        }
        // The request carries the tier's id and getid; the reply is handled in
        // OnGotActivityRewardRes.
        CS_PacketActivityGetReq getMsg = new CS_PacketActivityGetReq();
        getMsg.id1 = PacketID.GAME_PROTOCOL;
        getMsg.id2 = PacketID2.GAME_ACTIVITY_GET;
        getMsg.id = random_data.id;
        getMsg.getid = random_data.getid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(getMsg);
    }

    //收到服务端活动信息返回值
    void OnGotActivityInfoRes(MemoryStream ms)
    {
        // The stream is rewound before deserializing it from the start.
        ms.Position = 0;
        CS_PacketActivityInfoRes msgData = Serializer.Deserialize<CS_PacketActivityInfoRes>(ms);
        // Stores the reply in ActivityMgr and then reloads progressData from it. Only own points
        // and the tier bar are redrawn; the heart bar and the ranking list are not.
        ActivityMgr.Ins.ActivityProcess = msgData.activityprocess;
        ActivityMgr.Ins.TotalServerActivityProgress = msgData.server_process;
        ActivityMgr.Ins.totalServerActivityName = msgData.nick;
        ActivityMgr.Ins.totalServerActivityVal = msgData.val;

        progressData = ActivityMgr.Ins.GetProcessByGrpId(8001);
        labMyPoint.text = progressData.process.ToString();
        UpdateProgressBar();
    }

    //收到服务端返回值
    void OnGotActivityRewardRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketActivityGetRes msgData = Serializer.Deserialize<CS_PacketActivityGetRes>(ms);
        // If the error-code check fails, the method returns without showing rewards or refreshing.
        if (!Helper.CheckServerErrorCode(msgData.res))
            return;

        List<int> Codes, Cnt;
        // The rewards are looked up by the id and getid in the reply, not by the tier that was
        // clicked.
        ActivityInfo actData = ActivityMgr.Ins.GetInfoByGidAndGetid(msgData.id, msgData.getid);
        bool isMale = RoleManager.Instance.SelfData.Gender == Gender.Boy;
        if (isMale)
        {
            Codes = actData.maleitemocde;
            Cnt = actData.malecnt;
        }
        else
        {
            Codes = actData.femaleitemcode;
            Cnt = actData.femalecnt;
        }
        UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), Codes, Cnt);

        // Fetches fresh info; its reply, through OnGotActivityInfoRes, redraws the gift states.
        ActivityMgr.Ins.RequestAcitivtyInfo();
    }
}
/// <summary>
/// An immutable nickname and value pair, one per ranking row shown by the loop panel.
/// </summary>
public class playerValueData
{
    string _nickName;
    int _value;
    public playerValueData(string name, int value)
    {
        _nickName = name;
        _value = value;
    }
    public string nickName
    {
        get { return _nickName; }
    }

    public int value
    {
        get { return _value; }
    }
}
