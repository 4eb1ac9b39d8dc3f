/*
 * Drives the guild battle entry screen. On open it sends a sign-info request, hides the sign-up
 * and signed-up buttons until the reply arrives, and starts a countdown to the next battle plan's
 * stependtime. The sign-info reply picks which button shows and sets the signed-guild counter. A
 * successful sign-up reply flips the buttons at once and requests the list again. OnUpdate drives
 * the ticks in _guildbattleticks, and closing the window also closes the child windows it opens.
 */
using UnityEngine;
using System;
using System.IO;
using ProtoBuf;
using System.Collections.Generic;
using BELROREN;

public class GuildBattleEnteredWindow : UIWindow
{
    private UILabel _timelab;
    private GameObject _baoming;
    private GameObject _cansai;
    private UILabel _rednum;

    private GuildBattleMgr.BattlePlan _GuildBattlePlan;

    private List<DanceGame1v1Window.Tick> _guildbattleticks = new List<DanceGame1v1Window.Tick>();
    private List<DanceGame1v1Window.Tick> _uplist = new List<DanceGame1v1Window.Tick>();
    protected override void OnInit()
    {
        base.OnInit();
        // Registered in OnInit and removed in OnDestroy, so the handlers stay registered while the
        // window is closed and reopened.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGN, onGuildBattleSignRes);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGN, onGuildBattleSignRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        StartUpdate();

        TopUI.Instance.HideAll();

        UIEventListener.Get(GetChild("mask/lt/ButtonBack")).onClick = onBackClick;
        UIEventListener.Get(GetChild("mask/rt/btnbisgz")).onClick = onbisgzClick;
        UIEventListener.Get(GetChild("mask/rt/btnjapm")).onClick = onjapmClick;
        UIEventListener.Get(GetChild("mask/cc/reward1")).onClick = onReward1Click;
        UIEventListener.Get(GetChild("mask/cc/reward2")).onClick = onReward2Click;
        UIEventListener.Get(GetChild("mask/cc/Buttoncansai")).onClick = oncansaiClick;
        _baoming = GetChild("mask/cc/Buttonbm");
        UIEventListener.Get(_baoming).onClick = onbmClick;
        _cansai = GetChild("mask/cc/Buttonbz");
        UIEventListener.Get(_cansai).onClick = onbzClick;
        _timelab = GetChildComponent<UILabel>("mask/cc/tiplab");
        _rednum = GetChildComponent<UILabel>("mask/cc/rednum");

        // Hidden until onGuildBattleSignInfoRes learns whether the own guild is signed up.
        _baoming.SetActive(false);
        _cansai.SetActive(false);

        Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();

        // Zero hides the counter until the reply brings the real count.
        SetGuildNum(0);
        SetTimerTick();
    }

    protected override void OnClose()
    {
        base.OnClose();

        // Closes the child windows opened from this screen's buttons.
        UIManager.CloseWindow("GuildBattleRuleWindow", true);
        UIManager.CloseWindow("GuildBattleGamersListWindow", true);
        UIManager.CloseWindow("GuildBattleSelectSoldiersWindow", true);
    }

    protected override bool OnUpdate(float time)
    {
        // Looping over a copy means a tick callback that changes _guildbattleticks cannot break
        // this loop.
        _uplist.Clear();
        _uplist.AddRange(_guildbattleticks);
        foreach (var item in _uplist)
        {
            item.update();
        }
        return false;
    }

    private void onBackClick(GameObject go)
    {
        UIManager.OpenWindow("DanceGameArenaStageWindow");
    }

    private void onbisgzClick(GameObject go)
    {
        UIManager.OpenWindow("GuildBattleRuleWindow", Helper.GetLanguage(4250), Helper.GetLanguage(4251));
    }

    private void onjapmClick(GameObject go)
    {
        Singleton<GuildBattleMgr>.Instance.OpenSofaDlg();
    }

    private void onReward1Click(GameObject go)
    {
        // Passing only a name and a tip leaves GuildBattleItemTip at its origin position.
        Item item = ItemDataManager.Instance.GetItem(Helper.GetGlobalConfig("FAMILY_MATCH_SENIOR_GIFT"));
        UIManager.OpenWindow("GuildBattleItemTip", item.Name, item.Tip);
    }

    private void onReward2Click(GameObject go)
    {
        Item item = ItemDataManager.Instance.GetItem(Helper.GetGlobalConfig("FAMILY_MATCH_ORDINARY_GIFT"));
        UIManager.OpenWindow("GuildBattleItemTip", item.Name, item.Tip);
    }

    private void oncansaiClick(GameObject go)
    {
        UIManager.OpenWindow("GuildBattleGamersListWindow");
    }

    private void onbmClick(GameObject go)
    {
        // Only the two packet ids are set; onGuildBattleSignRes handles the reply.
        CS_PacketBattleSignReq cs = new CS_PacketBattleSignReq();
        cs.id1 = PacketID.GUILD_PROTOCOL;
        cs.id2 = PacketID2.GUILD_BATTLE_SIGN;

        Singleton<Client>.Instance._tcpClient.Channel.Send(cs);
    }

    private void onbzClick(GameObject go)
    {
        UIManager.OpenWindow("GuildBattleSelectSoldiersWindow");
    }

    private void SetTimerTick()
    {
        _guildbattleticks.Clear();

        _GuildBattlePlan = Singleton<GuildBattleMgr>.Instance.GetNextBattlePlan();

        DateTime t = Singleton<GuildBattleMgr>.Instance.GetCurDateTime();
        // Negative if stependtime has already passed.
        int totalsec = (int)(_GuildBattlePlan.stependtime - t).TotalSeconds;
        int total = totalsec;
        {
            var temp = new DanceGame1v1Window.Tick(1.0f, null, totalsec);
            // Assigned after construction because the lambda reads temp.num, and C# forbids using
            // temp in its own initializer.
            temp.fun = () =>
            {
                // Example: total 3725 with temp.num 0 gives sec 3724, shown after language text
                // 4269 as 01:02:04. Math.Max holds it at 00:00:00 once the count passes total or
                // when total is negative.
                int sec = Math.Max(total - temp.num - 1, 0);
                _timelab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}", sec / 3600, (sec % 3600) / 60, sec % 60, Helper.GetLanguage(4269));
            };
            // Run once now so the label is filled before the first tick.
            temp.fun();
            _guildbattleticks.Add(temp);
        }

        // Takes totalsec and 1 in the opposite places from the countdown tick; its callback
        // returns to the arena stage window.
        var temp2 = new DanceGame1v1Window.Tick(totalsec, null, 1);
        temp2.fun = () =>
        {
            UIManager.OpenWindow("DanceGameArenaStageWindow");
        };
        _guildbattleticks.Add(temp2);
    }

    private void SetGuildNum(int cnt)
    {
        if (cnt <= 0)
        {
            _rednum.gameObject.SetActive(false);
        }
        else
        {
            _rednum.gameObject.SetActive(true);
            _rednum.text = cnt.ToString();
        }
    }

    private void onGuildBattleSignInfoRes(MemoryStream ms)
    {
        var d = Serializer.Deserialize<CS_PacketBattleSignInfoRes>(ms);
        int id = GuildManager.Instance.SelfGuildId;

        bool isok = false;
        // An empty list leaves isok false, so the sign-up button shows and the counter stays
        // hidden.
        for (int i = 0; i < d.guildinfo.Count; i++)
        {
            if (d.guildinfo[i].guildid == id)
            {
                isok = true;
                break;
            }
        }

        _baoming.SetActive(!isok);
        _cansai.SetActive(isok);

        SetGuildNum(d.guildinfo.Count);
    }

    private void onGuildBattleSignRes(MemoryStream ms)
    {
        var d = Serializer.Deserialize<CS_PacketBattleSignRes>(ms);
        // Only an accepted result flips the buttons right away and requests the list again to
        // refresh the counter; other results change nothing here.
        if (Helper.CheckServerErrorCode(d.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4283));
            Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();
            _baoming.SetActive(false);
            _cansai.SetActive(true);
        }
    }

}
