/*
 * Shows each player's guild battle score in one of two modes, chosen by OnOpen's first parameter:
 * a current-battle song info packet, with tabs for the player's own guild and the opposing side,
 * or four parallel lists of role data, player sns, scores and counts. CalcData builds _userdatas1
 * and _userdatas2 from that input, setTableData picks one of them by _ismine, and setCell draws
 * each row. A row with no nick triggers a user-detail request, and onUserInfoRes stores the reply,
 * rebuilds the data and redraws that row. The static holdpos and curPos keep the scroll position
 * while the player visits another view and comes back.
 */
using System;
using System.IO;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;
using TableView;
using System.Linq;
using ProtoBuf;

public class GuildBattleSingleScore : UIWindow
{
    /// <summary>
    /// One table row; battime counts the entries seen for the player and score sums their per-song
    /// scores.
    /// </summary>
    class UserData
    {
        public string nick;
        public int level;
        public int usersn;
        public int icon;
        public string head_url;
        public string head_md5;
        public int viplv;
        public int score;
        public int battime;
    }

    /// <summary>
    /// Static so it outlives the window; set before leaving for another view and cleared by Back,
    /// it decides whether OnOpen restores curPos.
    /// </summary>
    static bool holdpos = false;

    UILabel _titlelab;
    UIButton _minescorebtn;
    UIButton _otherscorebtn;
    TableScrollView<ElementBase> _table;

    /// <summary>
    /// Picks which list the table shows; true by default, so the own-guild list appears first.
    /// </summary>
    bool _ismine = true;
    /// <summary>
    /// True when opened with a song info packet; drives tab visibility, the title and which branch
    /// CalcData takes.
    /// </summary>
    bool _curbatscroe;
    CS_PacketBattleSongInfoRes _songinfo;
    /// <summary>
    /// In list mode _player, _score and _cnt are parallel, with index i describing the same player
    /// in each; onUserInfoRes can add to _roledata.
    /// </summary>
    List<int> _player = new List<int>();
    List<RoleData> _roledata = new List<RoleData>();
    List<int> _score = new List<int>();
    List<int> _cnt = new List<int>();

    /// <summary>
    /// Scroll position saved by OnGoLookClick and reapplied by OnOpen when holdpos is set.
    /// </summary>
    static TableScrollView<ElementBase>.Progress curPos;

    /// <summary>
    /// _userdatas1 holds the own guild in battle mode and every player in list mode; _userdatas2
    /// holds the other guilds in battle mode only.
    /// </summary>
    List<UserData> _userdatas1 = new List<UserData>();
    List<UserData> _userdatas2 = new List<UserData>();

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        TopUI.Instance.HideAll();
        // The other path reads four entries by position: role data, player sns, scores and counts.
        if (pars.Length > 0 && pars[0] is CS_PacketBattleSongInfoRes)
        {
            _songinfo = pars[0] as CS_PacketBattleSongInfoRes;
            _curbatscroe = true; 
        }
        else
        {
            _roledata = pars[0] as List<RoleData>;
            _player = pars[1] as List<int>;
            _score = pars[2] as List<int>;
            _cnt = pars[3] as List<int>;
            _curbatscroe = false;
        }
        _titlelab = GetChildComponent<UILabel>("mask/center/title");
        _minescorebtn = GetChildComponent<UIButton>("mask/br/Buttonmine");
        UIEventListener.Get(_minescorebtn.gameObject).onClick = onmineScoreClick;
        _otherscorebtn = GetChildComponent<UIButton>("mask/br/Buttonother");
        UIEventListener.Get(_otherscorebtn.gameObject).onClick = onotherScoreClick;
        UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onBackClick;
        UIEventListener.Get(GetChild("mask/rt/btnbisgz")).onClick = onbsgzClick;
        UIEventListener.Get(GetChild("mask/rt/btnjapm")).onClick = onjzpmClick;
        _table = new TableScrollView<ElementBase>(
                   GetChildComponent<UIScrollView>("mask/center/Scroll View"),
                    GetChildComponent<UIWidget>("mask/center/Scroll View/Container"),
                    GetChildComponent<UIWidget>("mask/center/Scroll View/Container/Item"),
                    ChatUpdateHelper.GetInstance(_root));
        _table.setProgressBar(GetChildComponent<UIScrollBar>("mask/center/Scroll Bar"));
        // setUIState sets the title and tabs, CalcData must fill the lists before setTableData
        // reads their counts, and the scroll position is restored only after the table has rows.
        setUIState();
        CalcData();
        setTableData();
        if (holdpos)
        {
            _table.SetProgress(curPos);
        }
    }
    protected override void OnClose()
    {
        base.OnClose();
    }

    void SendUserInfoReq(int sn)
    {
        CS_PacketUserinfoDetailReq packet = new CS_PacketUserinfoDetailReq();
        packet.id1 = PacketID.GAME_PROTOCOL;
        packet.id2 = PacketID2.GAME_USERINFO_DETAIL;
        packet.targetsn = sn;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Tabs appear only in battle mode; the title uses one of three language entries, picked by
    /// mode and then by tab.
    /// </summary>
    void setUIState()
    {
        _otherscorebtn.gameObject.SetActive(_curbatscroe);
        _minescorebtn.gameObject.SetActive(_curbatscroe);
        if (!_curbatscroe)
        {
            _titlelab.text = Helper.GetLanguage(4312);
        }
        else if (_ismine)
        {
            _titlelab.text = Helper.GetLanguage(4303);
        }
        else
        {
            _titlelab.text = Helper.GetLanguage(4304);
        }
    }

    void CalcData()
    {
        // Cleared so the rebuild in onUserInfoRes replaces the rows instead of appending.
        _userdatas1.Clear();
        _userdatas2.Clear();

        if(_curbatscroe)
        {
            // Each entry is one appearance of a player; the first creates the row with battime 1
            // and each later one adds 1, so a player listed three times gets battime 3. Rows go to
            // the own-guild list when guildid matches SelfGuildId.
            foreach (var v in _songinfo.usersonginfo)
            {
                List<UserData> tmp;
                if (v.guildid != GuildManager.Instance.SelfGuildId)
                {
                    tmp = _userdatas2;
                }
                else
                {
                    tmp = _userdatas1;
                }
                int index = -1;
                if ((index = tmp.FindIndex((UserData a) => {return a.usersn == v.usersn;})) == -1)
                {
                    UserData dat = new UserData();
                    dat.usersn = v.usersn;
                    dat.nick = v.nick;
                    dat.level = v.level;
                    dat.icon = v.icon;
                    dat.head_url = v.head_url;
                    dat.head_md5 = v.head_md5;
                    dat.viplv = v.viplevel;
                    dat.battime = 1;
                    tmp.Add(dat);
                }
                else
                {
                    tmp[index].battime++;
                }
            }

            foreach (var d in _songinfo.songinfo)
            {
                // score is set per player from that player's own rank. For example, if the first
                // two players complete with rank scores 5 and 3, the first gets 5 and the second
                // gets 3.
                List<GuildBattleUserSongInfo> list = Singleton<GuildBattleMgr>.Instance.GetSortUserSongInfo(_songinfo.usersonginfo, d.id);
                // index is raised before use, so the first player in the sorted list gets rank 1;
                // a player in neither list gets no score.
                int index = 0;
                int score = 0;
                foreach (var v in list)
                {
                    index++;
                    // A player who did not complete gets 0.
                    score = v.iscomplete ? Singleton<GuildBattleMgr>.Instance.GetBattleRankScore(index) : 0;
                    int i = -1;
                    if ((i = _userdatas1.FindIndex((UserData a) => {return a.usersn == v.usersn;})) != -1)
                    {
                        _userdatas1[i].score += score;
                    }
                    else if ((i = _userdatas2.FindIndex((UserData a) => { return a.usersn == v.usersn; })) != -1)
                    {
                        _userdatas2[i].score += score;
                    }
                }
            }
        }
        else
        {
            // List mode puts every player in _userdatas1; without matching RoleData the nick stays
            // null, and setCell then requests the details.
            for (int i = 0; i < _player.Count; i++)
            {
                UserData dat = new UserData();
                dat.usersn = _player[i];
                dat.score = _score[i];
                dat.battime = _cnt[i];
                RoleData data = _roledata.Find((RoleData a) => { return a.ID == dat.usersn; });
                if (data != null)
                {
                    dat.nick = data.Name;
                    dat.icon = data.HeadIcon;
                    dat.level = data.Level;
                    dat.viplv = data.VIPLevel;
                    dat.head_url = data.HeadIconUrl;
                    dat.head_md5 = data.HeadIconMd5;
                }
                _userdatas1.Add(dat);
            }
        }
    }

    void setTableData()
    {
        if(_ismine)
        {
            _table.setData(_userdatas1.Count, new Action<ElementBase>(setCell));
        }
        else
        {
            _table.setData(_userdatas2.Count, new Action<ElementBase>(setCell));
        }
    }
    void setCell(ElementBase cell)
    {
        GameObject first = Helper.GetGo(cell.root, "1");
        GameObject second = Helper.GetGo(cell.root, "2");
        GameObject third = Helper.GetGo(cell.root, "3");
        UILabel rank = Helper.GetElement<UILabel>(cell.root, "rank");
        UITexture icon = Helper.GetElement<UITexture>(cell.root, "SpriteGendergong/TextureIcon");
        UILabel level = Helper.GetElement<UILabel>(cell.root, "SpriteGendergong/LabelLevel");
        UILabel playername = Helper.GetElement<UILabel>(cell.root, "name");
        UILabel score = Helper.GetElement<UILabel>(cell.root, "num");
        UILabel count = Helper.GetElement<UILabel>(cell.root, "time");
        UISprite bg1 = Helper.GetElement<UISprite>(cell.root, "bg1");

        List<UserData> tmp;
        if (!_ismine)
        {
            tmp = _userdatas2;
        }
        else
        {
            tmp = _userdatas1;
        }

        // The first three slots show their medal objects by scale, and the number label starts at
        // the fourth row, where slot 3 shows "4".
        first.transform.localScale = cell.slot == 0 ? Vector3.one : Vector3.zero;
        second.transform.localScale = cell.slot == 1 ? Vector3.one : Vector3.zero;
        third.transform.localScale = cell.slot == 2 ? Vector3.one : Vector3.zero;

        rank.text = cell.slot > 2 ? (cell.slot + 1).ToString() : string.Empty;

        RoleData.GetHeadIcon(tmp[cell.slot].usersn,icon, tmp[cell.slot].icon, tmp[cell.slot].head_url, tmp[cell.slot].head_md5);
        level.text = string.Format("Lv.{0}", tmp[cell.slot].level);
        playername.text = tmp[cell.slot].nick;
        score.text = tmp[cell.slot].score.ToString();
        count.text = tmp[cell.slot].battime.ToString();

        // Highlights the row belonging to the local player.
        bg1.gameObject.SetActive(tmp[cell.slot].usersn == RoleManager.Instance.SelfData.ID);

        // Each draw of a row without a nick sends a new request until a reply fills in its data.
        if(string.IsNullOrEmpty(tmp[cell.slot].nick))
        {
            SendUserInfoReq(tmp[cell.slot].usersn);
        }

        // Clicks on the local player's row do nothing. Other rows open a menu whose view button is
        // always present; the add-friend button appears only when the player is neither a friend
        // nor blacklisted.
        UIEventListener.Get(cell.root).onClick = delegate(GameObject a)
        {
            // tmp and cell.slot are read when the click happens, so the action uses the row the
            // cell shows at that moment.
            int sn = tmp[cell.slot].usersn;
            if(sn == RoleManager.Instance.SelfData.ID)
                return;
            var cell_go = cell.root.gameObject;
            UnityEngine.Vector2 pos;
            if (Helper.TryGetClickButtonPosition(cell_go,out pos))
            {
                var btns = new List<MenuButton>();
                MenuButton mbtn;
                if(!SocialSystemMgr.Ins.IsFriend(sn) && !SocialSystemMgr.Ins.IsBlack(sn))
                {
                    mbtn = new MenuButton(Helper.GetLanguage(4118), delegate(object n)
                    {
                        OnAddFriendClick(null,sn);
                    });
                    btns.Add(mbtn);
                }
                mbtn = new MenuButton(Helper.GetLanguage(4120), delegate (object n)
                {
                    OnGoLookClick(null, sn);
                });
                btns.Add(mbtn);
                UIManager.OpenWindow("PopupMenuWindow", pos, btns);
            }
        };
    }
    private void OnAddFriendClick(object _ob, int sn)
    {
        SocialSystemMgr.Ins.AddFriend(sn);
    }
    private void OnGoLookClick(object _ob, int sn)
    {
        // Saves the scroll position so that OnOpen can restore it when this window is shown again.
        holdpos = true;
        curPos = _table.GetProgress();
        SocialSystemMgr.Ins.GoLookPlayer(sn);
    }

    void onBackClick(GameObject a)
    {
        // Clearing holdpos makes the next open start from the default scroll position.
        holdpos = false;
        UIManager.ReturnOpenWindow();
    }

    void onbsgzClick(GameObject a)
    {
        UIManager.OpenWindow("GuildBattleRuleWindow", Helper.GetLanguage(4250), Helper.GetLanguage(4251));
    }
    void onjzpmClick(GameObject a)
    {
        // curPos is not updated here, so the position restored later is whichever one was last
        // saved.
        holdpos = true;
        Singleton<GuildBattleMgr>.Instance.OpenSofaDlg();
    }
    void onmineScoreClick(GameObject a)
    {
        // Both lists are already built, so a tab switch only updates the title and reloads the
        // table.
        _ismine = true;
        setUIState();
        setTableData();
    }

    void onotherScoreClick(GameObject a)
    {
        _ismine = false;
        setUIState();
        setTableData();
    }

    /// <summary>
    /// Acts only for a player in _player with no RoleData stored yet, so it never adds the same
    /// player twice; _player is filled only by list-mode opens.
    /// </summary>
    void onUserInfoRes(MemoryStream ms)
    {
        CS_PacketUserinfoDetailRes packet = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
        RoleData data = new RoleData();
        data.UpdateUserInfoDetail(packet);
        if (_player.Contains(data.ID) && _roledata.Find(
            (RoleData a)=> 
            {
                return 
                    a.ID == data.ID;
            }) == null)
        {
            _roledata.Add(data);
            // CalcData rebuilds the rows so the new name, icon and levels reach the row data
            // before the cells are redrawn.
            CalcData();
            List<ElementBase> cells = _table.GetAllElement();
            List<UserData> tmp;
            if (!_ismine)
            {
                tmp = _userdatas2;
            }
            else
            {
                tmp = _userdatas1;
            }
            foreach(var d in cells)
            {
                // Finds the cell currently showing the replied player's row and redraws it.
                ElementBase ele = cells.Find((ElementBase n)=> { return tmp[n.slot].usersn == data.ID; });
                if (ele != null)
                    ele.update();  
            }
        }
    }

}
