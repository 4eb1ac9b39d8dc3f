/*
 * Shows the details of one guild-battle song: its name, a line with mode, difficulty, level and
 * BPM, and up to five ranked player results. Each row's play button asks the server for that
 * player's replay. The response handler is registered in OnInit and removed in OnDestroy. On
 * success it plays the replay file saved in the museum directory. The position of each entry in
 * the user list is used directly as its rank.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;
using System.IO;
using ProtoBuf;
using Common;
using System;


public class GuildBattleSongDetailWindow : UIWindow
{
    UILabel _songname;
    UILabel _gamemode;
    TableView.TableScrollView<TableView.ElementBase> _table;
    List<GuildBattleUserSongInfo> _userlist;
    /// <summary>
    /// Whether the viewer's own side counts as red; setCell uses it to decide each row's team
    /// colour.
    /// </summary>
    bool _mineisred = false;

    protected override void OnInit()
    {
        base.OnInit();
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_REPLAY, onBattleFileDownRes);

    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_REPLAY, onBattleFileDownRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
        _songname = GetChildComponent<UILabel>("mask/SongName");
        _gamemode = GetChildComponent<UILabel>("mask/mode");
        _table = new TableView.TableScrollView<TableView.ElementBase>(
                GetChildComponent<UIScrollView>("mask/Scroll View"),
                GetChildComponent<UIWidget>("mask/Scroll View/Container"),
                GetChildComponent<UIWidget>("mask/Scroll View/Container/Item"),
                ChatUpdateHelper.GetInstance(_root));
        // Open parameters in order: pars[0] song info, pars[1] user list in rank order, pars[2] a
        // boxed bool for _mineisred. The unboxing cast throws if pars[2] is not a bool.
        GuildBattleSongInfo info = pars[0] as GuildBattleSongInfo;
        _mineisred = (bool)pars[2];
        _userlist = pars[1] as List<GuildBattleUserSongInfo>;
        DanceSongData dsd = MusicManager.Instance.GetDanceSongData((uint)info.musicid);
        _songname.text = dsd.Name;
         // gamemode % 100 keeps the last two digits for both the mode name and the level lookup.
         // For example, gamemode 203 gives 3, which selects language id 383 and GAMEMODE 3, and
         // diff 2 selects language id 4295.
         _gamemode.text = string.Format(Helper.GetLanguage(4275), Helper.GetLanguage((int)((uint)(info.gamemode) % 100) + 380),
                                       Helper.GetLanguage(info.diff + 4293), dsd.GetSongLevel((GAMEMODE)((uint)(info.gamemode) % 100), info.diff), dsd.BPM);

        // At most five rows are shown even if the list is longer; an empty list shows no rows.
        _table.setData(Math.Min(_userlist.Count,5), new Action<TableView.ElementBase>(setCell));
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void onCloseClick(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    void setCell(TableView.ElementBase cell)
    {
        // cell.slot indexes _userlist directly, so slot 0 is the first-ranked entry.
        var info = _userlist[cell.slot];
        UISprite _bg2 = Helper.GetElement<UISprite>(cell.root, "bg2");
        UILabel _name = Helper.GetElement<UILabel>(cell.root, "name");
        UILabel _score = Helper.GetElement<UILabel>(cell.root, "score");
        UILabel _num = Helper.GetElement<UILabel>(cell.root, "num");
        UIButton _play = Helper.GetElement<UIButton>(cell.root, "play");
        UITexture _icon = Helper.GetElement<UITexture>(cell.root, "SpriteGendergong/TextureIcon");
        UILabel _level = Helper.GetElement<UILabel>(cell.root, "SpriteGendergong/LabelLevel");
        UILabel _ranklabel = Helper.GetElement<UILabel>(cell.root, "rank");
        GameObject gold = Helper.GetGo(cell.root, "1");
        GameObject sliver = Helper.GetGo(cell.root, "2");
        GameObject brown = Helper.GetGo(cell.root, "3");
       
        // The second background is shown only on the viewer's own row.
        _bg2.gameObject.SetActive(info.usersn == RoleManager.Instance.SelfData.ID);
        RoleData.GetHeadIcon(info.usersn, _icon, info.icon, info.head_md5, info.head_md5);
        _level.text = string.Format("Lv.{0}", info.level);
        _name.text = info.nick;
        _score.text = string.Format(Helper.GetLanguage(4276), info.score);
        // Only completed entries get a rank score, looked up by one-based rank (slot 0 asks for
        // rank 1); incomplete entries show 0.
        _num.text = (info.iscomplete ? Singleton<GuildBattleMgr>.Instance.GetBattleRankScore(cell.slot + 1) : 0).ToString();
        gold.SetActive(cell.slot == 0);
        sliver.SetActive(cell.slot == 1);
        brown.SetActive(cell.slot == 2);
        // Slots 0 to 2 show the gold, silver and bronze objects with an empty label; from slot 3
        // on, the label shows the number, so slot 3 shows "4".
        _ranklabel.text = cell.slot >= 3 ? (cell.slot + 1).ToString() : string.Empty;
        // The handler is assigned with "=", which replaces any handler left from earlier use of
        // the same cell. The lambda captures this row's info for the request.
        UIEventListener.Get(_play.gameObject).onClick = _ => 
        {
            var cs = new CS_PacketBattleReplayReq();
            cs.id1 = PacketID.GUILD_PROTOCOL;
            cs.id2 = PacketID2.GUILD_BATTLE_REPLAY;
            cs.id = info.id;
            cs.playersn = info.usersn;
            Client.Instance._tcpClient.Channel.Send(cs);
        };
        _play.gameObject.SetActive(info.iscomplete);
        // A row is red when its guild membership matches the viewer's side: the viewer is red and
        // the row is in the viewer's guild, or the viewer is blue and the row is in another guild.
        if ((_mineisred && GuildManager.Instance.SelfGuildId == info.guildid) || (!_mineisred && GuildManager.Instance.SelfGuildId != info.guildid))
        {
            Helper.GetGo(cell.root, "redteam").SetActive(true);
            Helper.GetGo(cell.root, "blueteam").SetActive(false);
        }
        else
        {
            Helper.GetGo(cell.root, "redteam").SetActive(false);
            Helper.GetGo(cell.root, "blueteam").SetActive(true);
        }
    }

    private void onBattleFileDownRes(MemoryStream ms)
    {
        var sc = Serializer.Deserialize<CS_PacketBattleReplayRes>(ms);
        if (Helper.CheckServerErrorCode(sc.res))
        {
            // The file name is built from the response's playersn and id, in the form
            // "{playersn}_{id}.replay".
            var path = string.Format("{0}/{1}_{2}.{3}", Singleton<DirContainer>.Instance.museum, sc.playersn, sc.id, "replay");
            // A success code alone is not enough; if the file is missing, the path is logged and a
            // "load fail!" tip is shown.
            if (File.Exists(path))
                Singleton<GameRecordManager>.Instance.ReplayGame(path);
            else
            {
                Debugger.LogError(path + "_file save fail!");
                Debugger.LogError(File.Exists(path) + "_file!");
                TopUI.Instance.ShowTip("load fail!");
            }         
        }
    }
}
