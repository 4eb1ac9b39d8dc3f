/*
 * Displays the guild battle ranking and lets a guildless player apply to listed guilds or cancel
 * an application. OnOpen always requests rank info; it also requests the player's pending
 * applications and the guild list when SelfGuildId is not positive. Each reply is stored in a
 * field (_rankinfo, _myapps, _guildlist), and setCell reads all three whenever the table is
 * rebuilt from _rankinfo. Button clicks send apply or cancel requests, and apply requests queue
 * the guild id in _applists so onGuildAppRes can pair a reply with a guild by arrival order. The
 * handlers that rebuild the table read _rankinfo.guildinfo, so they rely on the rank reply having
 * been stored first.
 */
using Common;
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using TableView;
using UnityEngine;

public class GuildBattleRankWindow : UIWindow
{
    private GameObject _hasguild;
    private GameObject _noguild;
    private UILabel _guildrank;
    private UILabel _guildlv;
    private UIProgressBar _guildpro;
    private UILabel _guildexp;
    private UILabel _guildscore;
    private GameObject _noboard;

    /// <summary>
    /// One row per entry of _rankinfo.guildinfo, each filled by setCell.
    /// </summary>
    private TableScrollView<ElementBase> _table;
    /// <summary>
    /// Stays null until the guild list reply arrives; until then GetGuildAppState returns 2 and no
    /// apply or cancel button is shown.
    /// </summary>
    private CS_PacketGuildListRes _guildlist;
    /// <summary>
    /// Ids of guilds the player has a pending application to. onGuildMyAppListRes replaces it, an
    /// accepted apply reply adds to it, and a successful cancel removes from it.
    /// </summary>
    private List<int> _myapps;
    /// <summary>
    /// Queue of guild ids for apply requests that have not been answered yet. onGuildAppRes takes
    /// the oldest one, so replies are matched to requests by order.
    /// </summary>
    private List<int> _applists;
    private List<int> _unapplists;
    /// <summary>
    /// The order of guildinfo is the ranking: index 0 is first place.
    /// </summary>
    private CS_PacketBattleRankInfoRes _rankinfo;

    public GuildBattleRankWindow()
    {

        _myapps = new List<int>();
        _applists = new List<int>();
        _unapplists = new List<int>();
    }

    protected override void OnInit()
    {
        base.OnInit();
        // A delegate made from the same method on the same instance compares equal to this one, so
        // OnDestroy can build fresh delegates instead of keeping these.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_RANK_INFO, new HandleMsgCallback(onGuildBattleRankInfoRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_LIST, new HandleMsgCallback(onGuildListRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APP, new HandleMsgCallback(onGuildAppRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_CANCEL_MYAPP, new HandleMsgCallback(onGuildCancelAppRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MY_APPLIST, new HandleMsgCallback(onGuildMyAppListRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, new HandleMsgCallback(onGuildMyInfoRes));
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_RANK_INFO, new HandleMsgCallback(onGuildBattleRankInfoRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_LIST, new HandleMsgCallback(onGuildListRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APP, new HandleMsgCallback(onGuildAppRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_CANCEL_MYAPP, new HandleMsgCallback(onGuildCancelAppRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MY_APPLIST, new HandleMsgCallback(onGuildMyAppListRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, new HandleMsgCallback(onGuildMyInfoRes));
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        TopUI.Instance.HideAll();

        UIEventListener.Get(this.GetChild("mask/TopLeft/ButtonBack")).onClick = onCloseClick;
        UIEventListener.Get(this.GetChild("mask/ButtonClose")).onClick = onCloseClick;

        _hasguild = this.GetChild("mask/hasguild");
        _noguild = this.GetChild("mask/noguild");
        _guildrank = this.GetChildComponent<UILabel>("mask/hasguild/rank");
        _guildlv = this.GetChildComponent<UILabel>("mask/hasguild/lv");
        _guildpro = this.GetChildComponent<UIProgressBar>("mask/hasguild/ProgressBar");
        _guildexp = this.GetChildComponent<UILabel>("mask/hasguild/prg");
        _guildscore = this.GetChildComponent<UILabel>("mask/hasguild/score");

        _table = new TableScrollView<ElementBase>(this.GetChildComponent<UIScrollView>("mask/Board/Scroll View")
            , this.GetChildComponent<UIWidget>("mask/Board/Scroll View/Container")
            , this.GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Item"), ChatUpdateHelper.GetInstance(_root));

        UIEventListener.Get(this.GetChild("mask/rt/btnbisgz")).onClick = onbsgzClick;
        _noboard = this.GetChild("mask/noboard");

        // Only a player without a guild needs the application list and guild list, because setCell
        // hides every apply or cancel button for guild members.
        if (GuildManager.Instance.SelfGuildId <= 0)
        {
            CS_PacketGuildMyAppListReq req = new CS_PacketGuildMyAppListReq();
            req.id1 = PacketID.GUILD_PROTOCOL;
            req.id2 = PacketID2.GUILD_MY_APPLIST;
            Client.Instance._tcpClient.Channel.Send(req);

            CS_PacketGuildListReq req2 = new CS_PacketGuildListReq();
            req2.id1 = PacketID.GUILD_PROTOCOL;
            req2.id2 = PacketID2.GUILD_LIST;
            Client.Instance._tcpClient.Channel.Send(req2);
        }

        // Requested in every case, and its reply is what first fills the table.
        CS_PacketBattleRankInfoReq req3 = new CS_PacketBattleRankInfoReq();
        req3.id1 = PacketID.GUILD_PROTOCOL;
        req3.id2 = PacketID2.GUILD_BATTLE_RANK_INFO;
        Client.Instance._tcpClient.Channel.Send(req3);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void onbsgzClick(GameObject a)
    {
        UIManager.OpenWindow("GuildBattleRuleWindow",Helper.GetLanguage(4250), Helper.GetLanguage(4251));
    }

    private void onCloseClick(GameObject a)
    {
        UIManager.CloseWindow(this._configData.winName, true);
    }

    private void setCell(ElementBase cell)
    {
        // cell.slot is both the row's index into guildinfo and its zero-based rank.
        var info = _rankinfo.guildinfo[cell.slot];
        var mname = Helper.GetElement<UILabel>(cell.root, "name");
        var mlv = Helper.GetElement<UILabel>(cell.root, "lv");
        var scrore = Helper.GetElement<UILabel>(cell.root, "num");
        var people = Helper.GetElement<UILabel>(cell.root, "renshu");
        var rank = Helper.GetElement<UILabel>(cell.root, "rank");
        var zu1 = Helper.GetGo(cell.root, "1");
        var zu2 = Helper.GetGo(cell.root, "2");
        var zu3 = Helper.GetGo(cell.root, "3");
        var guildicon = Helper.GetElement<UITexture>(cell.root, "guild/icon");
        var btn = Helper.GetElement<UIButton>(cell.root, "btn");
        var btn2 = Helper.GetElement<UIButton>(cell.root, "btn2");
        var btn3 = Helper.GetElement<UIButton>(cell.root, "btn3");
        var obg2 = Helper.GetElement<UISprite>(cell.root, "bg2");

        mname.text = info.name;
        mlv.text = string.Format("Lv.{0}", info.level);
        scrore.text = info.point.ToString();
        people.text = string.Format("{0}/{1}", info.curmember, info.maxmember);

        // The top three rows show a marker object instead of a number. Setting the scale to zero
        // hides the others while leaving them active.
        zu1.transform.localScale = (cell.slot == 0) ? Vector3.one : Vector3.zero;
        zu2.transform.localScale = (cell.slot == 1) ? Vector3.one : Vector3.zero;
        zu3.transform.localScale = (cell.slot == 2) ? Vector3.one : Vector3.zero;

        // Example: slot 0 gets an empty label and shows marker "1", while slot 3 shows "4".
        rank.text = cell.slot >= 3 ? (cell.slot + 1).ToString() : string.Empty;

        if (GuildManager.Instance.SelfGuildId > 0)
        {
            btn.gameObject.SetActive(false);
            btn2.gameObject.SetActive(false);
            btn3.gameObject.SetActive(false);

        }
        else
        {
            // State comes from the guild list: 0 means the guild has needacp set, 1 means it does
            // not, and 2 means it is missing from the list or the list has not arrived. State 0
            // shows btn2 (cancel) if an application is pending and btn (apply) if not. State 1
            // shows btn3, and state 2 shows no button.
            int guildappstate = GetGuildAppState(info.guildid);
            if (guildappstate == 0)
            {
                if (IsGuildHasApp(info.guildid))
                {
                    btn2.gameObject.SetActive(true);
                    btn.gameObject.SetActive(false);
                    btn3.gameObject.SetActive(false);
                }
                else
                {
                    btn2.gameObject.SetActive(false);
                    btn.gameObject.SetActive(true);
                    btn3.gameObject.SetActive(false);
                }
            }
            else if (guildappstate == 1)
            {
                btn2.gameObject.SetActive(false);
                btn.gameObject.SetActive(false);
                btn3.gameObject.SetActive(true);
            }
            else
            {
                btn2.gameObject.SetActive(false);
                btn.gameObject.SetActive(false);
                btn3.gameObject.SetActive(false);
            }
        }

        // A positive icon is a badge id. Its model name selects a color texture and a separate
        // alpha texture.
        if (info.icon > 0)
        {
            guildicon.gameObject.SetActive(true);
            var _guildBadge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(info.icon);
            guildicon.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + _guildBadge.model) + ".png");
            // The alpha component is added only when missing, so calling setCell again on the same
            // cell does not stack components.
            var alpahIcon = guildicon.gameObject.GetComponent<UITextureAlpha>();
            if (alpahIcon == null)
            {
                alpahIcon = guildicon.gameObject.AddComponent<UITextureAlpha>();
            }
            alpahIcon.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + _guildBadge.model + ".png")));
        }
        else
        {
            guildicon.gameObject.SetActive(false);
        }

        // bg2 marks the row whose guildid equals the player's own guild id.
        obg2.gameObject.SetActive(info.guildid == GuildManager.Instance.SelfGuildId);

        // Handlers are assigned with = on every setCell. This replaces the previous handler and
        // captures the info for the row now shown.
        UIEventListener.Get(btn.gameObject).onClick = (go) =>
        {
            CS_PacketGuildAppReq req = new CS_PacketGuildAppReq();
            req.id1 = PacketID.GUILD_PROTOCOL;
            req.id2 = PacketID2.GUILD_APP;
            req.guildid = info.guildid;
            Client.Instance._tcpClient.Channel.Send(req);
            // Queued so that onGuildAppRes can tell which guild the reply is for.
            _applists.Add(info.guildid);
        };

        // btn3 sends the same apply request as btn. Whether the player joins at once or waits is
        // decided by the reply.
        UIEventListener.Get(btn3.gameObject).onClick = (go) =>
        {
            CS_PacketGuildAppReq req = new CS_PacketGuildAppReq();
            req.id1 = PacketID.GUILD_PROTOCOL;
            req.id2 = PacketID2.GUILD_APP;
            req.guildid = info.guildid;
            Client.Instance._tcpClient.Channel.Send(req);
            _applists.Add(info.guildid);
        };


        UIEventListener.Get(btn2.gameObject).onClick = (go) =>
        {
            CS_PacketGuildCancelMyAppListReq req = new CS_PacketGuildCancelMyAppListReq();
            req.id1 = PacketID.GUILD_PROTOCOL;
            req.id2 = PacketID2.GUILD_CANCEL_MYAPP;
            req.guildid = info.guildid;
            Client.Instance._tcpClient.Channel.Send(req);
            _unapplists.Add(info.guildid);
        };

        // Clicking the row, or btn4 below, opens the sofa window for this guild, or retargets an
        // open one, passing the slot as its rank index. This window then closes.
        UIEventListener.Get(cell.root).onClick = (go) =>
        {
            // The as cast yields null if a window under that name is not a GuildBattleSofaWindow,
            // and a new one is then opened.
            var sofawin = UIManager.GetWindow("GuildBattleSofaWindow") != null ? UIManager.GetWindow("GuildBattleSofaWindow") as GuildBattleSofaWindow : null;
            if (sofawin == null)
            {
                UIManager.OpenWindow("GuildBattleSofaWindow", info.guildid, info.name, cell.slot);
            }
            else
            {
                sofawin.ChangeShowGuild(info.guildid, info.name, cell.slot);
            }
            
            UIManager.CloseWindow(this._configData.winName, true);
        };

        UIEventListener.Get(Helper.GetElement<UIButton>(cell.root, "btn4").gameObject).onClick = (go) =>
        {
            var sofawin = UIManager.GetWindow("GuildBattleSofaWindow") != null ? UIManager.GetWindow("GuildBattleSofaWindow") as GuildBattleSofaWindow : null;
            if (sofawin == null)
            {
                UIManager.OpenWindow("GuildBattleSofaWindow", info.guildid, info.name, cell.slot);
            }
            else
            {
                sofawin.ChangeShowGuild(info.guildid, info.name, cell.slot);
            }

            UIManager.CloseWindow(this._configData.winName, true);
        };
    }

    /// <summary>
    /// Fills the header for the player's own guild. Rank and score come from _rankinfo, and level
    /// and experience come from GuildManager.
    /// </summary>
    private void setMineData()
    {
        if (GuildManager.Instance.SelfGuildId > 0)
        {
            _hasguild.SetActive(true);
            _noguild.SetActive(false);

            // The displayed rank is index plus one: a guild at index 4 shows "5". If the guild is
            // not in the ranking, language text 4277 and a score of 0 are shown.
            var myinfo = _rankinfo.guildinfo.FindIndex(a => a.guildid == GuildManager.Instance.SelfGuildId);
            if (myinfo != -1)
            {
                _guildrank.text = (myinfo + 1).ToString();
                _guildscore.text = _rankinfo.guildinfo[myinfo].point.ToString();
            }
            else
            {
                _guildrank.text = Helper.GetLanguage(4277);
                _guildscore.text = "0";
            }

            _guildlv.text = "Lv." + GuildManager.Instance.SelfGuildInfoDetail.level.ToString();
            var max = GuildManager.Instance.getTargetExp();
            // The float cast avoids integer division. For example, 300 of 1000 experience gives
            // 0.3 rather than 0.
            _guildpro.value = GuildManager.Instance.SelfGuildInfoDetail.exp / (float)max;
            _guildexp.text = string.Format("{0}/{1}", GuildManager.Instance.SelfGuildInfoDetail.exp, max);
        }
        else
        {
            _hasguild.SetActive(false);
            _noguild.SetActive(true);
        }
    }

    /// <summary>
    /// Returns 0, 1 or 2 as described in setCell, scanning the stored guild list for the first
    /// matching id.
    /// </summary>
    private  int GetGuildAppState(int guildid)
    {
        if (_guildlist == null)
        {
            return 2;
        }
        foreach (var a in _guildlist.guildinfo)
        {
            if (a.guildid == guildid)
            {
                if (a.needacp)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
        }
        return 2;
    }

    /// <summary>
    /// True when guildid is among the player's pending applications.
    /// </summary>
    private  bool IsGuildHasApp(int guildid)
    {
        if (_myapps == null)
        {
            return false;
        }
        return _myapps.Contains(guildid);
    }

    /// <summary>
    /// Reached after an apply reply reports membership. A reply with no guild or guild id 0 is
    /// ignored. Otherwise the rows are rebuilt, now with buttons hidden and the own row marked, and
    /// the header is refreshed.
    /// </summary>
    private void onGuildMyInfoRes(MemoryStream ms)
    {
        CS_PacketGuildMyInfoRes packet = Serializer.Deserialize<CS_PacketGuildMyInfoRes>(ms);
        if (packet.guildinfo == null || packet.guildinfo.guildid == 0)
        {
            return;
        }
        // Saving the scroll progress before setData and restoring it afterward keeps the list
        // where the player left it.
        var p = _table.GetProgress();
        _table.setData(_rankinfo.guildinfo.Count, new System.Action<ElementBase>(setCell));
        _table.SetProgress(p);
        setMineData();
    }

    private void onGuildListRes(MemoryStream ms)
    {
        CS_PacketGuildListRes packet = Serializer.Deserialize<CS_PacketGuildListRes>(ms);
        // Only stored, without a redraw, so the list affects buttons at the next table rebuild.
        _guildlist = packet;
    }

    private void sendGuildMyInfoRequest()
    {
        var req = new CS_PacketGuildMyInfoReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_MYINFO;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    private  void onGuildAppRes(MemoryStream ms)
    {
        CS_PacketGuildAppRes packet = Serializer.Deserialize<CS_PacketGuildAppRes>(ms);

        // If nothing is queued, g stays 0, and 0 is what gets recorded as pending below.
        var g = 0;
        if (_applists.Count > 0)
        {
            g = _applists[0];
            _applists.RemoveAt(0);
        }        

        // ERROR_GUILD_APP_APPING is handled the same as success.
        if (packet.res == ret_error_code.ERROR_NONE || packet.res == ret_error_code.ERROR_GUILD_APP_APPING)
        {
            // A guildinfo in the reply is taken as membership: SelfGuildId is set and my-info is
            // requested, which then rebuilds the view. Without one, the application is pending,
            // and the row is redrawn to show the cancel button.
            if (packet.guildinfo != null)
            {
                GuildManager.Instance.SelfGuildId = packet.guildinfo.guildid;
                sendGuildMyInfoRequest();
            }
            else
            {
                _myapps.Add(g);
                var p = _table.GetProgress();
                _table.setData(_rankinfo.guildinfo.Count, new System.Action<ElementBase>(setCell));
                _table.SetProgress(p);
            }
        }
    }

    private  void onGuildCancelAppRes(MemoryStream ms)
    {
        CS_PacketGuildCancelMyAppListRes packet = Serializer.Deserialize<CS_PacketGuildCancelMyAppListRes>(ms);
        // The cancel reply carries its own guildid, so the id is removed using the packet rather
        // than a queue.
        if (Helper.CheckServerErrorCode(packet.res))
        {
            _myapps.Remove(packet.guildid);
            var p = _table.GetProgress();
            _table.setData(_rankinfo.guildinfo.Count, new System.Action<ElementBase>(setCell));
            _table.SetProgress(p);
        }
    }

    private  void onGuildMyAppListRes(MemoryStream ms)
    {
        CS_PacketGuildMyAppListRes packet = Serializer.Deserialize<CS_PacketGuildMyAppListRes>(ms);
        // Replaced rather than cleared, and a null guildinfo leaves it empty. There is no redraw
        // here, so the rows change at the next rebuild.
        _myapps = new List<int>();
        if (packet.guildinfo != null)
        {
            foreach (var t in packet.guildinfo)
            {
                _myapps.Add(t.guildid);
            }
        }
    }

    private void onGuildBattleRankInfoRes(MemoryStream ms)
    {
        CS_PacketBattleRankInfoRes packet = Serializer.Deserialize<CS_PacketBattleRankInfoRes>(ms);
        _rankinfo = packet;
        _table.setData(_rankinfo.guildinfo.Count, new System.Action<ElementBase>(setCell));
        // The "no board" object is shown only when the ranking is empty.
        _noboard.SetActive(_rankinfo.guildinfo.Count == 0);
        setMineData();
    }

    /// <summary>
    /// Shows tip text 4056 when an apply reply reports success or an application already pending.
    /// </summary>
    private  void OnGuildAppRes(MemoryStream ms)
    {
        CS_PacketGuildAppRes packet = Serializer.Deserialize<CS_PacketGuildAppRes>(ms);
        if (packet.res == ret_error_code.ERROR_NONE || packet.res == ret_error_code.ERROR_GUILD_APP_APPING)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4056));
        }
    }
}
