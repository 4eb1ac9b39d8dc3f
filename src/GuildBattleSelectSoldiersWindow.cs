/*
 * Lets guild members see who is signed up for a guild battle, and lets members with either of two
 * leader duties pick up to ten participants. Opening the window wires the close button and the
 * table, then asks the server for sign-up info. The response handler fills and sorts _list,
 * updates the count label and hands the row count to the table, which draws each row through
 * SetUI. Check toggles change issigned on the shared _list entries, and closing the window as a
 * leader sends every signed usersn back to the server. The handler is registered in OnInit and
 * unregistered in OnDestroy, so it lives as long as the window object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TableView;
using System.IO;
using BELROREN;
using System.Linq;
using ProtoBuf;

public class GuildBattleSelectSoldiersWindow : UIWindow
{
    /// <summary>
    /// Shows "selected/max", rewritten by SetNum after each response and toggle.
    /// </summary>
    UILabel _numlab;
    TableScrollView<ElementBase> _table;
    /// <summary>
    /// Rows in display order, indexed by cell.slot; toggles change these entries in place and
    /// onCloseClick reads them back.
    /// </summary>
    List<BELROREN.GuildBattleSignedUser> _list = new List<GuildBattleSignedUser>();
    /// <summary>
    /// Upper limit on signed rows that the check toggle allows, also shown as the label's
    /// denominator.
    /// </summary>
    int _maxnum = 10;

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
        _table = new TableScrollView<ElementBase>(
                   GetChildComponent<UIScrollView>("mask/Scroll View"),
                    GetChildComponent<UIWidget>("mask/Scroll View/Container"),
                    GetChildComponent<UIWidget>("mask/Scroll View/Container/Item"),
                    ChatUpdateHelper.GetInstance(_root));
        _numlab = GetChildComponent<UILabel>("mask/num");
        // Sent after _table is built, because the response handler calls _table.setData.
        Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();
    }
    protected override void OnClose()
    {
        base.OnClose();
    }

    void onCloseClick(GameObject a)
    {
        UIManager.CloseWindow(_configData.winName,true);
        // Only the two duties that can see the check buttons send a change; the packet lists every
        // signed row, not just the toggled ones, so three signed rows produce three usersn
        // entries.
        if(GuildManager.Instance.Duty == GUILDDUTY.GUILD_DUTY_SHAIKH || GuildManager.Instance.Duty == GUILDDUTY.GUILD_DUTY_CP)
        {
            CS_PacketBattleModifyMemberReq packet = new CS_PacketBattleModifyMemberReq();
            packet.id1 = PacketID.GUILD_PROTOCOL;
            packet.id2 = PacketID2.GUILD_BATTLE_MODIFY_MEMBER;
            foreach(var d in _list)
            {
                if(d.issigned)
                    packet.usersn.Add(d.usersn);
            }
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
        }
    }

    /// <summary>
    /// Counts signed rows for the label; for example 4 signed with _maxnum 10 shows "4/10".
    /// </summary>
    void SetNum()
    {
        int num = 0;
        foreach(var d in _list)
        {
            if(d.issigned)
            {
                num++;
            }
        }
        _numlab.text = string.Format("{0}/{1}", num,_maxnum);
    }

    void SetUI(ElementBase cell)
    {
        // cell.slot stays within _list because setData was given _list.Count.
        var info = _list[cell.slot];

        UITexture icon = Helper.GetElement<UITexture>(cell.root, "SpriteGendergong/TextureIcon");
        UILabel playername = Helper.GetElement<UILabel>(cell.root, "name");
        UILabel level = Helper.GetElement<UILabel>(cell.root, "SpriteGendergong/LabelLevel");
        UILabel score = Helper.GetElement<UILabel>(cell.root, "score");
        UIButton check = Helper.GetElement<UIButton>(cell.root, "check");
        UISprite select = Helper.GetElement<UISprite>(cell.root, "check/Sprite");
        // Hides the toggle from other duties, so only leaders can change selections.
        check.gameObject.SetActive(GuildManager.Instance.Duty == GUILDDUTY.GUILD_DUTY_SHAIKH || GuildManager.Instance.Duty == GUILDDUTY.GUILD_DUTY_CP);

        playername.text = info.nick;
        level.text = string.Format("Lv.{0}",info.level);
        RoleData.GetHeadIcon(info.usersn,icon, info.icon, info.head_url, info.head_md5);
        score.text = info.score.ToString();

        select.gameObject.SetActive(info.issigned);
        // The closure captures this row's info and select sprite; assigning onClick replaces any
        // handler left from when the cell showed another slot.
        UIEventListener.Get(check.gameObject).onClick = delegate(GameObject _)
        {
            // Recounted at click time because other rows may have been toggled since this cell was
            // drawn.
            int num = 0;
            foreach(var d in _list)
            {
                if(d.issigned)
                {
                    num++;
                }      
            }
            // Unchecking is always allowed, and checking only while fewer than _maxnum are signed;
            // with 10 of 10 signed, a click on an unsigned row returns and nothing changes.
            if (info.issigned)
            {
                info.issigned = !info.issigned;
            }
            else
            {
                if (num < _maxnum)
                {
                    info.issigned = !info.issigned;
                }
                else
                {
                    return;
                }
            }
            select.gameObject.SetActive(info.issigned);
            SetNum();
        };
    }

    void onGuildBattleSignInfoRes(MemoryStream ms)
    {
        CS_PacketBattleSignInfoRes packet = Serializer.Deserialize<CS_PacketBattleSignInfoRes>(ms);
        int id = GuildManager.Instance.SelfGuildId;
        // Cleared first so a repeated response replaces the rows instead of appending duplicates.
        _list.Clear();
        if (GuildManager.Instance.Duty == GUILDDUTY.GUILD_DUTY_SHAIKH || GuildManager.Instance.Duty == GUILDDUTY.GUILD_DUTY_CP)
        {
            _list.AddRange(packet.userinfo);
        }
        else
        {
            foreach (var d in packet.userinfo)
            {
                if (d.issigned)
                {
                    _list.Add(d);
                }
            }
        }
        // Higher score first and, on equal scores, smaller usersn first; scores 80, 50 (sn 7) and
        // 50 (sn 3) order as 80, sn 3, sn 7.
        _list.Sort(delegate(GuildBattleSignedUser a, GuildBattleSignedUser b)
        {
            if (a.score > b.score)
                return -1;
            else if (a.score < b.score)
                return 1;
            else
            {
                if (a.usersn < b.usersn)
                    return -1;
                else
                    return 1;
            }
        });
        SetNum();
        _table.setData(_list.Count, new Action<ElementBase>(SetUI));
    }


}
