/*
 * Shows a seven-day task event window: a day picker on the left, the chosen day's tasks in a
 * scroll list, and that day's last task as a separate reward row at the bottom. OnOpen builds the
 * widgets and runs InitData, which groups the task configs by day and sorts them. It then asks the
 * server for progress, and onSevenDaysRes fills the per-task state, sets the selected day and end
 * time, redraws, and starts the per-frame countdown. Claim buttons send a claim request, and a
 * successful reply marks the task as claimed, redraws and opens a reward popup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;

using BELROREN;
using UnityEngine;
public class SevenBatWindow : UIWindow
{
    /// <summary>
    /// Holds the server-reported progress and claimed flag for one task. It starts at zero progress
    /// and unclaimed until onSevenDaysRes overwrites it.
    /// </summary>
    private class TaskCfg
    {
        public int taskid;
        public int prgid;
        public bool got;

        public TaskCfg(int id)
        {
            taskid = id;
            prgid = 0;
            got = false;
        }
    }

    /// <summary>
    /// One reward entry, pairing an item id with its count, as built by getRewardNum.
    /// </summary>
    private class Reward
    {
        public int itemid;
        public int itemnum;

        public Reward(int id, int cnt)
        {
            itemid = id;
            itemnum = cnt;
        }
    }

    //左侧日期选择
    private TableUISet _dayTables = null;
    /// <summary>
    /// The selected day, 1-based. It is also a key of _alltask, so reFlash and setTaskCell need a
    /// day that exists there.
    /// </summary>
    private int _dayselect = 1;

    //倒计时
    private UILabel _cdLabel = null;
    private UILabel _cdtipLabel = null;

    //任务列表滚动条
    private UIScrollView _taskscv = null;
    //任务列表表格
    private TableUISet _taskTables = null;
    //最后一行的奖励表格
    private TableUISet _lastRewardTable = null;
    private UIButton _lastRewardButton = null;
    private UILabel _lastPrgLabel = null;
    private GameObject _lastRewardFinish = null;
    private GameObject _lastRewardunFinish = null;

    //天数的中文
    string[] _CHchar = new string[] { Helper.GetLanguage(9155), Helper.GetLanguage(9156), Helper.GetLanguage(9157), Helper.GetLanguage(9158), Helper.GetLanguage(9159), Helper.GetLanguage(9160), Helper.GetLanguage(9161), Helper.GetLanguage(9162), Helper.GetLanguage(9163), Helper.GetLanguage(9164), Helper.GetLanguage(9165) };

    //所有任务数据
    Dictionary<int, List<SevenDays>> _alltask = null;
    /// <summary>
    /// The number of days the server reports as unlocked. Days above it are drawn as locked.
    /// </summary>
    int _createday = 0;
    //活动结束时间
    uint _endtime = 0;
    //是否有任务领取成功
    bool _dirty = false;

    /// <summary>
    /// Days whose cell shows the extra icon sprite.
    /// </summary>
    List<int> _showlist = new List<int>() { 2, 5, 7 };

    /// <summary>
    /// The phase of the previous frame. OnUpdate compares it with _curtype to catch the switch from
    /// phase 0 to phase 1.
    /// </summary>
    int _pretype = 0;
    /// <summary>
    /// 0 while the normal countdown runs and 1 in the final extday period. When it is above zero,
    /// unfinished tasks show the unfinished marker instead of the go button.
    /// </summary>
    int _curtype = 0;
    /// <summary>
    /// Per-task state keyed by taskid, built once in InitData so that server replies only update
    /// entries that already exist.
    /// </summary>
    Dictionary<int, TaskCfg> _taskcfgs = null;
    protected override void OnInit()
    {
        base.OnInit();
        //add network dispatcher
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_SEVENDAY_INFO, onSevenDaysRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_SEVENDAY_GET, onGetRewardRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();

        //remove network dispatcher
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_SEVENDAY_INFO, onSevenDaysRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_SEVENDAY_GET, onGetRewardRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
    }

    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.HideAll();
        base.OnOpen(pars);

        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;

        _dayTables = new TableUISet(GetChild("mask/LeftBoard/Scroll View/Grid"), setDayCell);
        _cdLabel = this.GetChildComponent<UILabel>("mask/cd/Labelcd");
        _cdtipLabel = this.GetChildComponent<UILabel>("mask/cd/Labeltip");

        _taskscv = this.GetChildComponent<UIScrollView>("mask/Board/Scroll View");
        _taskTables = new TableUISet(GetChild("mask/Board/Scroll View/Container"), setTaskCell);
        _lastRewardTable = new TableUISet(GetChild("mask/GridReward"), setLastRewardCell);
        _lastRewardButton = this.GetChildComponent<UIButton>("mask/ButtonRecv");
        UIEventListener.Get(_lastRewardButton.gameObject).onClick = onLastRecvClick;
        _lastPrgLabel = this.GetChildComponent<UILabel>("mask/LabelPrg");
        _lastRewardFinish = GetChild("mask/SpriteFinish");
        _lastRewardunFinish = GetChild("mask/SpriteunFinish");

        // InitData must run before sendInfoReq. The reply handler writes into _taskcfgs and reads
        // _alltask, and both are created here.
        InitData();
        sendInfoReq();
    }
    protected override void OnClose()
    {
        base.OnClose();

        if (_dirty)
        {
            
        }
    }

    protected override bool OnUpdate(float time)
    {
        // The round trip through DateTime leaves localsec equal to recvtimesec, in whole seconds.
        uint recvtimesec = Singleton<Client>.Instance.ServerTime;
        DateTime beijingtime = new DateTime((long)(recvtimesec) * 10000000, DateTimeKind.Utc);
        uint localsec = (uint)(beijingtime.Ticks / 10000000);

        uint cdsec = System.Math.Max(0, _endtime - localsec);

        _pretype = _curtype;
        // While more than extday days remain, the extension period is taken off the display. For
        // example, with extday 2 and 3 days left, cdsec goes from 259200 to 86400 and shows
        // "24:00:00".
        if (cdsec > Singleton<SevenBatMgr>.Instance.extday * 24 * 3600)
        {
            cdsec = cdsec - (uint)Singleton<SevenBatMgr>.Instance.extday * 24 * 3600;
            _cdtipLabel.text = Helper.GetLanguage(2506);
            _curtype = 0;
        }
        else
        {
            _cdtipLabel.text = Helper.GetLanguage(2506);
            _curtype = 1;
        }
        // Hours are not wrapped at 24. For example, cdsec 3725 gives "01:02:05".
        _cdLabel.text = string.Format("{0:D2}:{1:D2}:{2:D2}", cdsec / 3600, (cdsec / 60) % 60, cdsec % 60);
        // Once the end time has passed, the window closes and returns true. Otherwise, moving from
        // phase 0 to phase 1 redraws once and keeps the scroll position.
        if (_endtime < recvtimesec)
        {
            onCloseClick(null);
            return true;
        }
        else if(_curtype > _pretype)
        {
            reFlash(true);
        }

        return false;
    }

    private void InitData()
    {
        _alltask = new Dictionary<int, List<SevenDays>>();
        _taskcfgs = new Dictionary<int, TaskCfg>();
        // Groups every config row under its day and creates one TaskCfg per taskid. If a taskid
        // appears twice, the later row replaces the earlier TaskCfg.
        foreach (SevenDays cfg in Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits().Values)
        {
            if (!_alltask.ContainsKey(cfg.day))
            {
                _alltask.Add(cfg.day, new List<SevenDays>());
            }
            _alltask[cfg.day].Add(cfg);
            _taskcfgs[cfg.taskid] = new TaskCfg(cfg.taskid);
        }
        foreach (List<SevenDays> lcfg in _alltask.Values)
        {
            // Sorts each day's tasks by ascending taskid, so the last entry (the highest id) is
            // the one shown in the bottom reward row.
            lcfg.Sort(
                delegate (SevenDays a, SevenDays b)
                {
                    if (a.taskid < b.taskid) return -1;
                    else return 1;
                });
        }

        // A placeholder one day ahead of the server time. It is replaced when onSevenDaysRes
        // computes the real end time.
        _endtime = Singleton<Client>.Instance.ServerTime + 86400;
    }

    private string IntToDay(int day)
    {
        // A negative count is shown as language text 123 instead of a number.
        if (day < 0) return Helper.GetLanguage(123);
        else return day.ToString();
    }
    List<Reward> getRewardNum(SevenDays day)
    {
        List<Reward> info = new List<Reward>();
        // Item codes depend on the player's gender, while counts are shared by index. A slot whose
        // code is zero or less is skipped, so the list has zero to four entries in slot order.
        if (RoleManager.Instance.SelfData.Gender == Gender.Boy)
        {
            if (day.maleitemcode1 > 0) info.Add(new Reward(day.maleitemcode1, day.itemcnt1));
            if (day.maleitemcode2 > 0) info.Add(new Reward(day.maleitemcode2, day.itemcnt2));
            if (day.maleitemcode3 > 0) info.Add(new Reward(day.maleitemcode3, day.itemcnt3));
            if (day.maleitemcode4 > 0) info.Add(new Reward(day.maleitemcode4, day.itemcnt4));
        }
        else
        {
            if (day.femaleitemcode1 > 0) info.Add(new Reward(day.femaleitemcode1, day.itemcnt1));
            if (day.femaleitemcode2 > 0) info.Add(new Reward(day.femaleitemcode2, day.itemcnt2));
            if (day.femaleitemcode3 > 0) info.Add(new Reward(day.femaleitemcode3, day.itemcnt3));
            if (day.femaleitemcode4 > 0) info.Add(new Reward(day.femaleitemcode4, day.itemcnt4));
        }
        return info;
    }

    private void reFlash(bool save = false)
    {
        // One day cell is drawn per day key. The task list draws one row fewer than the day's task
        // count, because the last task appears in the bottom row instead.
        _dayTables.setData(_alltask.Keys.Count);
        _taskTables.setData(_alltask[_dayselect].Count - 1);

        // A full refresh resets the scroll to the top. Passing save as true keeps the current
        // scroll position after claims and phase changes.
        if (!save)
        {
            _taskscv.ResetPosition();
        }

        // Before the state is checked, the button is reset to visible and disabled and both
        // markers are hidden. A locked day (above _createday) keeps it that way.
        SevenDays selectday = _alltask[_dayselect][_alltask[_dayselect].Count - 1];
        _lastRewardTable.setData(getRewardNum(selectday).Count);
        _lastRewardButton.gameObject.SetActive(true);
        _lastRewardButton.isEnabled = false;
        _lastRewardFinish.SetActive(false);
        _lastRewardunFinish.SetActive(false);
        if (_dayselect > _createday)
        {

        }
        else if (_taskcfgs[selectday.taskid].prgid >= Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[selectday.taskid].goal && _taskcfgs[selectday.taskid].got)
        {
            _lastRewardButton.gameObject.SetActive(false);
            _lastRewardFinish.SetActive(true);
        }
        else if (_taskcfgs[selectday.taskid].prgid < Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[selectday.taskid].goal)
        {
            if (_curtype > 0)
            {
                _lastRewardButton.gameObject.SetActive(false);
                _lastRewardunFinish.SetActive(true);
            }
        }
        else
        {
            _lastRewardButton.isEnabled = true;
        }

        // Progress is capped at the goal. For example, progress 12 with goal 10 shows "10/10".
        _lastPrgLabel.text = string.Format("{0}/{1}", System.Math.Min(_taskcfgs[selectday.taskid].prgid, Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[selectday.taskid].goal), Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[selectday.taskid].goal);
    }

    private void setDayCell(int slot, GameObject root)
    {
        // Table slots are 0-based and days are 1-based, so slot 0 is day 1. The same value indexes
        // _CHchar for the day's text.
        int realday = slot + 1;
        GameObject normalroot = Helper.GetGo(root, "normal");
        UILabel labelday_normal = Helper.GetElement<UILabel>(normalroot, "Label_dengji");
        GameObject selectroot = Helper.GetGo(root, "select");
        UILabel labelday_select = Helper.GetElement<UILabel>(selectroot, "Label_dengji");
        GameObject disableroot = Helper.GetGo(root, "disable");
        UILabel labelday_disable = Helper.GetElement<UILabel>(disableroot, "Label_dengji");
        labelday_disable.text = labelday_select.text = labelday_normal.text = string.Format(Helper.GetLanguage(9166), _CHchar[realday]);

        GameObject rednotice = Helper.GetGo(root, "red");
        GameObject finishnoice = Helper.GetGo(root, "finish");
        GameObject clickbutton = Helper.GetGo(root, "btn");
        GameObject lockicon = Helper.GetGo(root, "lock");
        UISprite iconsprite = Helper.GetElement<UISprite>(root, "icon");

        clickbutton.SetActive(true);
        lockicon.SetActive(false);

        rednotice.SetActive(false);
        finishnoice.SetActive(false);
        // The click handler is replaced on every redraw, so a reused cell never stacks handlers.
        // It selects the day and runs a full refresh.
        UIEventListener.Get(clickbutton).onClick = (o) =>
        {
            _dayselect = slot + 1;
            reFlash();
        };

        normalroot.SetActive(realday != _dayselect);
        selectroot.SetActive(realday == _dayselect);

        if (_showlist.Contains(realday))
        {
            iconsprite.gameObject.SetActive(true);
        }
        else
        {
            iconsprite.gameObject.SetActive(false);
        }

        // For an unlocked day, prgcnt counts the tasks that reached their goal and recvcnt counts
        // those that were also claimed. For example, 5 tasks with 3 reached and 2 claimed shows
        // the red dot. With all 5 reached and claimed, the finish marker shows instead.
        if (realday <= _createday)
        {
            int taskcnt = 0;
            int prgcnt = 0;
            int recvcnt = 0;
            taskcnt = _alltask[realday].Count;
            foreach (SevenDays day in _alltask[realday])
            {
                if (!_taskcfgs.ContainsKey(day.taskid)) continue;
                if (_taskcfgs[day.taskid].prgid >= day.goal)
                {
                    prgcnt += 1;
                    if (_taskcfgs[day.taskid].got)
                    {
                        recvcnt += 1;
                    }
                }
            }
            if (prgcnt > recvcnt) rednotice.SetActive(true);
            if (prgcnt == taskcnt && prgcnt == recvcnt)
                finishnoice.SetActive(true);

        }
        else
        {
            // A locked day uses the disabled look unless it is selected, and it can still be
            // clicked to preview its tasks.
            normalroot.SetActive(false);
            disableroot.SetActive(realday != _dayselect);
            selectroot.SetActive(realday == _dayselect);

            rednotice.SetActive(false);
            finishnoice.SetActive(false);
            lockicon.SetActive(false);
            UIEventListener.Get(clickbutton).onClick = (o) =>
            {
                _dayselect = slot + 1;
                reFlash();
            };
        }
    }
    private void setTaskCell(int slot, GameObject root)
    {
        // The slot indexes the sorted task list of the selected day. Because reFlash asks for
        // Count minus one rows, the last task never appears here.
        SevenDays day = _alltask[_dayselect][slot];
        UISprite icon = Helper.GetElement<UISprite>(root, "icon");
        UILabel LabelTitle = Helper.GetElement<UILabel>(root, "LabelTitle");
        LabelTitle.text = day.explain;

        // A new reward table is made for this row on each draw. Its callback fills each reward
        // cell from this task's list.
        TableUISet table = new TableUISet(Helper.GetGo(root, "Table"), delegate (int xx, GameObject go2) {
            setRewardCell(getRewardNum(day)[xx], go2);
        });

        UILabel prglabel = Helper.GetElement<UILabel>(root, "LabelPrg");
        UIButton recvbutton = Helper.GetElement<UIButton>(root, "ButtonRecv");
        UIEventListener.Get(recvbutton.gameObject).onClick = (o) =>
        {
            getTaskReward(day.taskid);
        };
        UIButton gotaskbutton = Helper.GetElement<UIButton>(root, "ButtonGo");
        UIEventListener.Get(gotaskbutton.gameObject).onClick = (o) => {
            Helper.OpenTraceWindowById(day.taskdirectid, delegate () { });
        };

        GameObject finish = Helper.GetGo(root, "SpriteFinish");
        GameObject unfinish = Helper.GetGo(root, "SpriteunFinish");
        GameObject locksprite = Helper.GetGo(root, "Spritelock");

        icon.spriteName = day.title.ToString();
        table.setData(getRewardNum(day).Count);
        prglabel.text = string.Format("{0}/{1}", System.Math.Min(_taskcfgs[day.taskid].prgid, Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[day.taskid].goal), Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[day.taskid].goal);

        // Every state widget is hidden first, so that exactly one of them is shown by the checks
        // below. The order is: locked day, goal reached (finish marker or claim button), phase 1
        // (unfinished marker), and otherwise the go button, which opens a trace window for
        // taskdirectid.
        gotaskbutton.gameObject.SetActive(false);
        finish.SetActive(false);
        recvbutton.gameObject.SetActive(false);
        unfinish.SetActive(false);
        locksprite.SetActive(false);


        if (_dayselect > _createday)
        {
            locksprite.SetActive(true);
        }
        else if (_taskcfgs[day.taskid].prgid >= Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[day.taskid].goal)
        {
            if (_taskcfgs[day.taskid].got)
            {
                finish.SetActive(true);

            }
            else
            {
                recvbutton.gameObject.SetActive(true);
            }

        }
        else if (_curtype > 0)
        {
            unfinish.SetActive(true);
        }
        else
        {
            gotaskbutton.gameObject.SetActive(true);
        }

    }
    //最后一行奖励的数据
    private void setLastRewardCell(int slot, GameObject root)
    {
        // The slot indexes the reward list of the selected day's last task, the same task that
        // reFlash counts for this table.
        setRewardCell(getRewardNum(_alltask[_dayselect][_alltask[_dayselect].Count - 1])[slot], root);
    }
    private void setRewardCell(Reward reward, GameObject go2)
    {
        Item temitem = ItemDataManager.Instance.GetItem(reward.itemid);
        UITexture itemimg = Helper.GetElement<UITexture>(go2, "Texture");
        UILabel itemnum = Helper.GetElement<UILabel>(go2, "Anchor/Num");

        // The preview texture and its alpha texture are both loaded from the item's Avatar name.
        itemimg.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + temitem.Avatar + ".png"));
        UITextureAlpha alphascript = itemimg.gameObject.GetComponent<UITextureAlpha>();
        // The alpha component is added only when it is missing, so a reused cell does not collect
        // duplicates.
        if (alphascript == null)
            alphascript = itemimg.gameObject.AddComponent<UITextureAlpha>();
        alphascript.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + temitem.Avatar + ".png")));
        itemnum.text = IntToDay(reward.itemnum);
    }

    //点击关闭窗口
    private void onCloseClick(GameObject o)
    {
        UIManager.ReturnOpenWindow();
    }
    //最后一行领取按钮
    private void onLastRecvClick(GameObject o)
    {
        // Claims the selected day's last task, the one shown in the bottom row.
        getTaskReward(_alltask[_dayselect][_alltask[_dayselect].Count - 1].taskid);
    }

    //获取任务与任务奖励请求
    private void sendInfoReq()
    {
        // The reply arrives through onSevenDaysRes, which was registered in OnInit.
        CS_PacketSevenDayInfoReq pak = new CS_PacketSevenDayInfoReq();
        pak.id1 = PacketID.QUEST_PROTOCOL;
        pak.id2 = PacketID2.QUEST_SEVENDAY_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(pak);
    }
    private void getTaskReward(int taskid)
    {
        // The reply arrives through onGetRewardRes. Local state changes only when the server
        // confirms the claim.
        CS_PacketSevenDayGetReq pak = new CS_PacketSevenDayGetReq();
        pak.id1 = PacketID.QUEST_PROTOCOL;
        pak.id2 = PacketID2.QUEST_SEVENDAY_GET;
        pak.taskid = taskid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(pak);
    }
    //获取任务与任务奖励回应
    private void onSevenDaysRes(MemoryStream ms)
    {
        CS_PacketSevenDayInfoRes pak = Serializer.Deserialize<CS_PacketSevenDayInfoRes>(ms);
        // taskid, process and got are parallel lists read by the same index. Ids with no local
        // config are ignored.
        for (int i = 0; i < pak.taskid.Count; ++i)
        {
            int taskid = pak.taskid[i];
            if (_taskcfgs.ContainsKey(taskid))
            {
                _taskcfgs[taskid].prgid = pak.process[i];
                _taskcfgs[taskid].got = pak.got[i];
            }
        }

        _createday = pak.createday;
        _dayselect = _createday;
        // The selection starts on the newest unlocked day, capped at the number of configured
        // days.
        if (_dayselect > _alltask.Keys.Count)
        {
            _dayselect = _alltask.Keys.Count;
        }

        // The end time is local midnight of today, plus the remaining task days, plus the
        // extension days, plus one, stored as UTC seconds. For example, with 7 days, createday 3
        // and extday 2, it is midnight plus 1+2+7−3 = 7 days.
        DateTime servertime = new DateTime((long)(Singleton<Client>.Instance.ServerTime) * 10000000, DateTimeKind.Utc);
        DateTime beijingtime = servertime.ToLocalTime();
        DateTime daystartbeijing = new DateTime(beijingtime.Year, beijingtime.Month, beijingtime.Day, 0, 0, 0, DateTimeKind.Local);//当前日期00：00时刻
        daystartbeijing = daystartbeijing.AddDays(1 + Singleton<SevenBatMgr>.Instance.extday + _alltask.Keys.Count - _createday);
        daystartbeijing = daystartbeijing.ToUniversalTime();
        _endtime = (uint)(daystartbeijing.Ticks / 10000000);
        // When the unlocked day count is already past the last configured day, the window starts
        // in phase 1.
        if (_alltask.Keys.Count < _createday)
        {
            _curtype = 1;
        }
        else
        {
            _curtype = 0;
        }
        reFlash();
        // The countdown starts only here, so OnUpdate never runs before _endtime and the task data
        // are set.
        StartUpdate();
    }
    private void onGetRewardRes(MemoryStream ms)
    {
        CS_PacketSevenDayGetRes pak = Serializer.Deserialize<CS_PacketSevenDayGetRes>(ms);
        if (Helper.CheckServerErrorCode(pak.res))
        {
            _dirty = true;
            // The claimed flag is set locally, and the scroll position is kept on redraw. The
            // popup shows this task's gender-specific rewards as parallel id and count lists.
            _taskcfgs[pak.taskid].got = true;
            reFlash(true);

            List<int> ids = new List<int>();
            List<int> nums = new List<int>();
            var info = getRewardNum(Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[pak.taskid]);
            foreach (Reward reward in info)
            {
                ids.Add(reward.itemid);
                nums.Add(reward.itemnum);
            }
            UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), ids, nums);
        }
    }
    private void OnRetResolve(object[] pars)
    {
        // The first two parameters are taken as the id and count lists and passed on to the pet
        // resolve view.
        List<int> ids = pars[0] as List<int>;
        List<int> nums = pars[1] as List<int>;
        PetManager.Instance.openPetResolve(ids, nums);
    }
}
