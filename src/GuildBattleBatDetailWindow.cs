/*
 * Shows a guild battle between the player's guild and one opposing guild: a header with both
 * guilds' badges, names and total scores, a scrolling list of battle songs, and countdowns for the
 * current battle phase. On open it requests sign-up info and song info. The two responses fill
 * _signInfo, _GuildBattlePlan and _songInfo, and setCell, the score helpers and the state helpers
 * all read these. Starting a battle takes several steps: a song-info request flagged by _battag,
 * optional replay downloads for rivals' runs, then a room-create request, and finally the room
 * slot list response calls Room.StartGameReq. Every method first hands its call to an XLua hotfix
 * delegate when one is assigned, and then skips its C# body.
 */
using UnityEngine;
using BELROREN;
using System;
using System.Collections.Generic;
using System.IO;
using XLua;
using ProtoBuf;
using Common;

public class GuildBattleBatDetailWindow : UIWindow
{
    /// <summary>
    /// Header widgets for the red team, which is shown on the left; GetRedTeam picks the lower of
    /// the two guild ids.
    /// </summary>
    private UITexture _leftIconTex;
    private UILabel _leftNameLab;
    private UILabel _leftScoreLab;
    private UISprite _leftWinSp;
    private UISprite _leftFailSp;
    private UISprite _leftPingSp;
    /// <summary>
    /// Header widgets for the blue team, shown on the right, which is the higher guild id.
    /// </summary>
    private UITexture _rightIconTex;
    private UILabel _rightNameLab;
    private UILabel _rightScoreLab;
    private UISprite _rightWinSp;
    private UISprite _rightFailSp;
    private UISprite _rightPingSp;
    private UIScrollView _scrollview;
    /// <summary>
    /// Pools the song rows under the Grid child; setData(n) asks for n rows, and each row is filled
    /// through setCell with its index.
    /// </summary>
    private TableUISet _tableUISet;
    private UnityEngine.GameObject _battimetip;
    private UILabel _battimeLab;
    private UILabel _batlasttimeLab;
    private UnityEngine.GameObject _battimetip2;
    /// <summary>
    /// Last sign-up response. GetMineSongState and the battle-phase branch of
    /// onGuildBattleSignInfoRes scan its userinfo for the player's own sign-up.
    /// </summary>
    private BELROREN.CS_PacketBattleSignInfoRes _signInfo;
    /// <summary>
    /// Last successful song-info response that named a guild. It holds the opponent guild, the song
    /// list, every user's results per song, and the player's per-song buy counts.
    /// </summary>
    private BELROREN.CS_PacketBattleSongInfoRes _songInfo;
    /// <summary>
    /// Current or next battle phase from GuildBattleMgr, set by onGuildBattleSignInfoRes. Its step
    /// decides which buttons rows show and whether win/lose marks appear.
    /// </summary>
    private GuildBattleMgr.BattlePlan _GuildBattlePlan;
    /// <summary>
    /// Timers rebuilt on every sign-up response; OnUpdate advances each of them every frame.
    /// </summary>
    private List<DanceGame1v1Window.Tick> _guildbattleticks;
    /// <summary>
    /// Scratch copy of _guildbattleticks that OnUpdate iterates over.
    /// </summary>
    private List<DanceGame1v1Window.Tick> _uplist;
    /// <summary>
    /// Song the player has chosen to fight. It is read by the replay requests, by BeginGuildBattle
    /// and by GetRoomSlotlistRes.
    /// </summary>
    private int _batsongid;
    /// <summary>
    /// Marks the next song-info response as part of starting a battle rather than a plain refresh.
    /// It is set by onBatClick and by a successful buy-times response, and cleared when that
    /// response arrives.
    /// </summary>
    private bool _battag;
    /// <summary>
    /// Badge effect objects currently attached to each header icon, kept so a later refresh can
    /// destroy them before adding new ones.
    /// </summary>
    private UnityEngine.GameObject _lastLeftEff;
    private UnityEngine.GameObject _lastRightEff;

	/// <summary>
	/// The tick lists are created here, before OnOpen can run, so OnUpdate and the sign-up handler
	/// never see them null.
	/// </summary>
	public GuildBattleBatDetailWindow()
	{
        _guildbattleticks = new List<DanceGame1v1Window.Tick>();
        _uplist = new List<DanceGame1v1Window.Tick>();
        // When a hotfix constructor is assigned, its returned Lua table is passed to every
        // instance-method hotfix as that instance's state.
        if (_c__Hotfix0_ctor != null)
        {
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }
private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;

    /// <summary>
    /// Registers the five network handlers this window depends on. OnDestroy removes the same five,
    /// so any handler added here needs a matching Unregister there.
    /// </summary>
    protected override void OnInit()
    {
            if (__Hotfix0_OnInit != null)
            {
                __Hotfix0_OnInit(__Hotfix_xluaStateTable);
            }
            else
            {
                GuildBattleMgr mgr = Singleton<GuildBattleMgr>.Instance;

                base.OnInit();

                // Guild protocol replies: song list and results, sign-up info, buy-times result,
                // and replay download result.
                Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SONGINFO, onGuildBattleSongInfoRes);
                Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
                Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_BUYTIMES, onGuildBattleBuyTimesRes);
                Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_REPLAY, onBattleFileDownRes);//服务器回复：文件下载结果

                // The room slot list reply is taken as the sign that the room from
                // BeginGuildBattle exists, and it triggers game start.
                Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);
            }
        }




    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnInit = null;

    /// <summary>
    /// Removes exactly the handlers added in OnInit, so a destroyed window receives no more
    /// packets.
    /// </summary>
    protected override void OnDestroy()
    {
            if (__Hotfix0_OnDestroy != null)
            {
                __Hotfix0_OnDestroy(__Hotfix_xluaStateTable);
            }
            else
            {
                base.OnDestroy();

                Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SONGINFO, onGuildBattleSongInfoRes);
                Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
                Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_BUYTIMES, onGuildBattleBuyTimesRes);
                Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_REPLAY, onBattleFileDownRes);//服务器回复：文件下载结果

                Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);
            }
        }




    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnDestroy = null;

    /// <summary>
    /// Caches every widget by path, wires the four fixed buttons, clears the list, and then asks
    /// for sign-up and song info. The list is filled only when the song-info reply arrives.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
            if (__Hotfix0_OnOpen != null)
            {
                __Hotfix0_OnOpen(__Hotfix_xluaStateTable, pars);
                return;
            }

            base.OnOpen(pars);

            // Hides the shared top bar while this full-screen window is up.
            TopUI.Instance.HideAll();
		
		    // Turns on per-frame OnUpdate calls, which drive the countdown ticks.
		    StartUpdate();
		
		    _leftIconTex = GetChildComponent<UITexture>("mask/cc/title/lefticon");
		    _leftNameLab = GetChildComponent<UILabel>("mask/cc/title/leftname");
		    _leftScoreLab = GetChildComponent<UILabel>("mask/cc/title/leftscore");
		    _leftWinSp = GetChildComponent<UISprite>("mask/cc/title/leftscore1");
		    _leftFailSp = GetChildComponent<UISprite>("mask/cc/title/leftscore2");
		    _leftPingSp = GetChildComponent<UISprite>("mask/cc/title/leftscore3");
		
		    _rightIconTex = GetChildComponent<UITexture>("mask/cc/title/righticon");
		    _rightNameLab = GetChildComponent<UILabel>("mask/cc/title/rightname");
		    _rightScoreLab = GetChildComponent<UILabel>("mask/cc/title/rightscore");
		    _rightWinSp = GetChildComponent<UISprite>("mask/cc/title/rightscore1");
		    _rightFailSp = GetChildComponent<UISprite>("mask/cc/title/rightscore2");
		    _rightPingSp = GetChildComponent<UISprite>("mask/cc/title/rightscore3");
		
		    _scrollview = GetChildComponent<UIScrollView>("mask/cc/Scroll View");
		    // setCell is passed as the row filler, so it runs once for each row index that setData
		    // requests.
		    _tableUISet = new TableUISet(GetChild("mask/cc/Scroll View/Grid"), setCell);
		
		    _battimetip = GetChild("mask/cc/battimetip");
		    _battimeLab = GetChildComponent<UILabel>("mask/cc/battimetip/battime");
		    _batlasttimeLab = GetChildComponent<UILabel>("mask/cc/tiplab");
		    _battimetip2 = GetChild("mask/cc/battimetip2");
		
		    // Starts with zero rows so no row reads _songInfo before a song-info reply has stored
		    // it.
		    _tableUISet.setData(0);
		    _batlasttimeLab.text = string.Empty;
		
		    // Back goes to the arena stage window; the other three open the rules, the ranking
		    // dialog and the per-song score view.
		    UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onBackClick;
		    UIEventListener.Get(GetChild("mask/rt/btnbisgz")).onClick = onbsgzClick;
		    UIEventListener.Get(GetChild("mask/rt/btnjapm")).onClick = onjzpmClick;
		    UIEventListener.Get(GetChild("mask/rt/btncsdf")).onClick = oncsdfClick;

            // Both replies arrive asynchronously in either order. setCell reads _signInfo and
            // _GuildBattlePlan, which only the sign-up reply sets.
            Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();
            Singleton<GuildBattleMgr>.Instance.SendSongInfoReq();
        }




    private static XLua.__Gen_Hotfix_Delegate610 __Hotfix0_OnOpen = null;

    protected override void OnClose()
    {
            if (__Hotfix0_OnClose != null)
            {
                __Hotfix0_OnClose(__Hotfix_xluaStateTable);
            }
            else
            {
                base.OnClose();
            }
        }




    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnClose = null;

    /// <summary>
    /// Advances every countdown tick by one frame.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
            if (__Hotfix0_OnUpdate != null)
            {
                return __Hotfix0_OnUpdate(__Hotfix_xluaStateTable, time);
            }

            // The foreach runs over a copy, so a tick callback that adds to or clears
            // _guildbattleticks cannot break the enumeration with a changed-collection error.
            _uplist.Clear();
		
		    _uplist.AddRange(_guildbattleticks);
		    foreach (DanceGame1v1Window.Tick t in _uplist)
		    {
			    t.update();
		    }

            return false;
        }




    private static XLua.__Gen_Hotfix_Delegate466 __Hotfix0_OnUpdate = null;

    private void onBackClick(GameObject go)
    {
            if (__Hotfix0_onBackClick != null)
            {
                __Hotfix0_onBackClick(__Hotfix_xluaStateTable, go);
                return;
            }
            UIManager.OpenWindow("DanceGameArenaStageWindow");
	}




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onBackClick = null;

        private void onbsgzClick(GameObject go)
        {
            if (__Hotfix0_onbsgzClick != null)
            {
                __Hotfix0_onbsgzClick(__Hotfix_xluaStateTable, go);
                return;
            }

            // Two language-table strings are passed as the rule window's parameters.
            UIManager.OpenWindow("GuildBattleRuleWindow", Helper.GetLanguage(4250), Helper.GetLanguage(4251));
	}




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onbsgzClick = null;

        private void onjzpmClick(GameObject go)
        {
            if (__Hotfix0_onjzpmClick != null)
            {
                __Hotfix0_onjzpmClick(__Hotfix_xluaStateTable, go);
                return;
            }

            Singleton<GuildBattleMgr>.Instance.OpenSofaDlg();
	}




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onjzpmClick = null;

        private void oncsdfClick(GameObject go)
        {
            if (__Hotfix0_oncsdfClick != null)
            {
                __Hotfix0_oncsdfClick(__Hotfix_xluaStateTable, go);
                return;
            }
            // Hands the whole last song-info response to the per-song score window.
            UIManager.OpenWindow("GuildBattleSingleScore", _songInfo);
	}




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_oncsdfClick = null;

        /// <summary>
        /// Opens a song's detail view only once the player's own guild has a result on it (state
        /// 3); otherwise it shows a tip.
        /// </summary>
        private void onXxClick(GuildBattleSongInfo info)
        {
            if (__Hotfix0_onXxClick != null)
            {
                __Hotfix0_onXxClick(__Hotfix_xluaStateTable, info);
                return;
            }
            if (GetSongState(info.id) == 3)
            {
                // The detail window gets this song's results in GuildBattleMgr's sorted order,
                // plus a flag that is true when the player's guild id is below the opponent's,
                // which is the case where the player is red (left).
                UIManager.OpenWindow("GuildBattleSongDetailWindow", info, Singleton<GuildBattleMgr>.Instance.GetSortUserSongInfo(_songInfo.usersonginfo, info.id), GuildManager.Instance.SelfGuildId < _songInfo.guildid);
            }
            else
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(4284), 0.5f);
            }
        }




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onXxClick = null;

        /// <summary>
        /// First step of a normal battle start: it remembers the song, sets _battag, shows the
        /// blocking mask window, and asks for fresh song info. The flagged reply then fetches
        /// replays or calls BeginGuildBattle.
        /// </summary>
        private void onBatClick(GuildBattleSongInfo info)
        {
            if (__Hotfix0_onBatClick != null)
            {
                __Hotfix0_onBatClick(__Hotfix_xluaStateTable, info);
                return;
            }
            _batsongid = info.id;
            // Must be set before the request goes out, so the reply handler takes the battle-start
            // branch instead of just redrawing the list.
            _battag = true;
            UIManager.OpenWindow("GuildBattleMaskWindow");
		

            Singleton<GuildBattleMgr>.Instance.SendSongInfoReq();
        }




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onBatClick = null;

        /// <summary>
        /// Sends a buy-times request for this song while the mask window blocks input. On success,
        /// onGuildBattleBuyTimesRes sets _battag and re-requests song info, which joins the same
        /// start path as onBatClick.
        /// </summary>
        private void onReBatClick(GuildBattleSongInfo info)
        {
            if (__Hotfix0_onReBatClick != null)
            {
                __Hotfix0_onReBatClick(__Hotfix_xluaStateTable, info);
                return;
            }
            //重打确认
            _batsongid = info.id;
            UIManager.OpenWindow("GuildBattleMaskWindow");

            // The packet carries both protocol ids and the song id; the reply is handled by
            // onGuildBattleBuyTimesRes.
            CS_PacketBattleBuyTimesReq req = new CS_PacketBattleBuyTimesReq();
            req.id1 = PacketID.GUILD_PROTOCOL;
            req.id2 = PacketID2.GUILD_BATTLE_BUYTIMES;
            req.id = info.id;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onReBatClick = null;

        /// <summary>
        /// Used when an extra play has already been bought (state 96), so it skips the purchase and
        /// starts the battle straight away through onBatClick.
        /// </summary>
        private void onReBat1Click(GuildBattleSongInfo info)
        {
            if (__Hotfix0_onReBat1Click != null)
            {
                __Hotfix0_onReBat1Click(__Hotfix_xluaStateTable, info);
                return;
            }
            _batsongid = info.id;
            onBatClick(info);
        }




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onReBat1Click = null;

        /// <summary>
        /// Fills one list row from _songInfo.songinfo[slot]. It hides the song's identity until the
        /// player's guild has played it, shows both teams' scores for the song, and chooses which
        /// of the four action buttons is visible.
        /// </summary>
        private void setCell(int slot, GameObject go)
        {
            if (__Hotfix0_setCell != null)
            {
                __Hotfix0_setCell(__Hotfix_xluaStateTable, slot, go);
                return;
            }
            //tt  mode lv bpm icon songname LeftScore RightScore detail bat rebat rebat1 graybat
            UISprite tt = Helper.GetElement<UISprite>(go, "tt");
            UILabel mode = Helper.GetElement<UILabel>(go, "mode");
            UILabel lv = Helper.GetElement<UILabel>(go, "lv");
            UILabel bpm = Helper.GetElement<UILabel>(go, "bpm");
            UITexture icon = Helper.GetElement<UITexture>(go, "icon");
            UILabel songname = Helper.GetElement<UILabel>(go, "songname");
            UILabel LeftScore = Helper.GetElement<UILabel>(go, "LeftScore");
            UILabel RightScore = Helper.GetElement<UILabel>(go, "RightScore");
            UIButton detail = Helper.GetElement<UIButton>(go, "detail");

            UIButton bat = Helper.GetElement<UIButton>(go, "bat");
            UIButton rebat = Helper.GetElement<UIButton>(go, "rebat");
            UISprite graybat = Helper.GetElement<UISprite>(go, "graybat");
            UILabel cost = Helper.GetElement<UILabel>(go, "rebat/cost");

            UIButton rebat1 = Helper.GetElement<UIButton>(go, "rebat1");

            // Shows the configured price of an extra attempt on the rebat button.
            cost.text = Helper.GetGlobalConfig("FAMILY_FIGHT_AGAIN_MONEY").ToString();

            // slot is an index into songinfo; setData was given songinfo.Count, so every slot is
            // in range.
            GuildBattleSongInfo song = _songInfo.songinfo[slot];

            int state = GetSongState(song.id);

            DanceSongData dsd = MusicManager.Instance.GetDanceSongData((uint)song.musicid);
            // Only songs the player's guild has played (GetSongState returns 3) reveal name,
            // cover, mode, level and BPM.
            if (state == 3)//已经打过
            {
                songname.text = dsd.Name;
                Texture tex = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/" + dsd.ID) + ".png");
                // When the song has no cover texture, cd_pic1 is used instead.
                if (tex == null)
                {
                    tex = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/cd_pic1") + ".png");
                }
                icon.mainTexture = tex;


                // Only gamemode modulo 100 is used. For example 104 gives 4, so the sprite is
                // huangdi. Any remainder outside 1 to 4 falls back to landi, the same sprite as 1.
                if ((int)song.gamemode % 100 == 1)
                {
                    tt.spriteName = "landi";
                }
                else if ((int)song.gamemode % 100 == 4)
                {
                    tt.spriteName = "huangdi";
                }
                else if ((int)song.gamemode % 100 == 3)
                {
                    tt.spriteName = "lvdi";
                }
                else if ((int)song.gamemode % 100 == 2)
                {
                    tt.spriteName = "hongdi";
                }
                else
                {
                    tt.spriteName = "landi";
                }


                // The mode label comes from language id 8000 plus the same remainder, so 104 reads
                // entry 8004.
                mode.text = Helper.GetLanguage((int)song.gamemode % 100 + 8000);
                lv.text = "LV " + dsd.GetSongLevel((GAMEMODE)((int)song.gamemode % 100), song.diff);
                bpm.text = "BPM " + dsd.BPM;
            }
            else//未打过
            {
                if (state == 2)//对方
                {
                    songname.text = Helper.GetLanguage(4274);
                }
                else
                {
                    songname.text = Helper.GetLanguage(4274);
                }
                // Unplayed songs get the default cover, the landi sprite and question marks in
                // place of the details.
                icon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/cd_pic1") + ".png");
                tt.spriteName = "landi";
                mode.text = "??";
                lv.text = "LV ??";
                bpm.text = "BPM ??";
            }

            // The left score is always the red (lower id) guild's and the right score the blue
            // guild's, which matches the header.
            LeftScore.text = GetSongBattleScore(GetRedTeam(), song.id).ToString();
            RightScore.text = GetSongBattleScore(GetBlueTeam(), song.id).ToString();

            // Each lambda captures this call's song, so every button acts on its own row. Because
            // onClick is assigned rather than added to, a reused row object does not keep handlers
            // from a previous fill.
            UIEventListener.Get(detail.gameObject).onClick = (go1) =>
            {
                onXxClick(song);
            };

            UIEventListener.Get(bat.gameObject).onClick = (go1) =>
            {
                onBatClick(song);
            };

            UIEventListener.Get(rebat.gameObject).onClick = (go1) =>
            {
                onReBatClick(song);
            };

            UIEventListener.Get(rebat1.gameObject).onClick = (go1) =>
            {
                onReBat1Click(song);
            };

            // Reads the player's own state for this song; the return values are explained in
            // GetMineSongState.
            int us = GetMineSongState(song.id);
            
            // During the review phase every row shows only the grey button.
            if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)//复盘中不能打
            {
                rebat.gameObject.SetActive(false);
                bat.gameObject.SetActive(false);
                graybat.gameObject.SetActive(true);
                rebat1.gameObject.SetActive(false);
            }
            else
            {
                // Codes 100 (not signed up), 99 (no challenges left) and 0 (no attempts left) show
                // grey. 98 shows bat, 96 shows rebat1 (attempt already bought), and anything else,
                // such as 97, 1 or 2, shows the paid rebat.
                if (us==100||us==99||us==0)
                {
                    rebat.gameObject.SetActive(false);
                    bat.gameObject.SetActive(false);
                    graybat.gameObject.SetActive(true);
                    rebat1.gameObject.SetActive(false);
                }
                else if (us==98)//可打
                {
                    rebat.gameObject.SetActive(false);
                    bat.gameObject.SetActive(true);
                    graybat.gameObject.SetActive(false);
                    rebat1.gameObject.SetActive(false);
                }
                else if(us==96)//重打
                {
                    rebat.gameObject.SetActive(false);
                    bat.gameObject.SetActive(false);
                    graybat.gameObject.SetActive(false);
                    rebat1.gameObject.SetActive(true);
                }
                else
                {
                    rebat.gameObject.SetActive(true);
                    bat.gameObject.SetActive(false);
                    graybat.gameObject.SetActive(false);
                    rebat1.gameObject.SetActive(false);
                }
            }
 
        }




        private static XLua.__Gen_Hotfix_Delegate443 __Hotfix0_setCell = null;

        /// <summary>
        /// Returns 3 if any result for the song came from the player's guild, 2 if results exist
        /// but all came from other guilds, and 1 if there are none. An own-guild result returns at
        /// once, so it wins over earlier entries from other guilds.
        /// </summary>
        private int GetSongState(int songid)
        {
            if (__Hotfix0_GetSongState != null)
            {
                return __Hotfix0_GetSongState(__Hotfix_xluaStateTable, songid);
            }
            // Default when no result entry matches the song.
            int ret = 1;
            int myteamid = GuildManager.Instance.SelfGuildId;

            foreach (GuildBattleUserSongInfo info in _songInfo.usersonginfo)
            {
                if (info.id == songid)//打过
                {
                    if (info.guildid != myteamid)//打的对方的
                    {
                        ret = 2;
                    }
                    else
                    {
                        return 3;//打的自己的
                    }
                }
            }

            return ret;
        }




        private static XLua.__Gen_Hotfix_Delegate104 __Hotfix0_GetSongState = null;

        /// <summary>
        /// Sums the rank points one guild earned on one song. Entries come in GuildBattleMgr's
        /// sorted order, and each entry's 1-based position is passed to GetBattleRankScore.
        /// </summary>
        private int GetSongBattleScore(int guildid, int songid)
        {
            if (__Hotfix0_GetSongBattleScore != null)
            {
                return __Hotfix0_GetSongBattleScore(__Hotfix_xluaStateTable, guildid, songid);
            }
            // Sorting and filtering by song are done by GuildBattleMgr; here only positions and
            // guild ids are read.
            List<GuildBattleUserSongInfo> sorten1 = Singleton<GuildBattleMgr>.Instance.GetSortUserSongInfo(_songInfo.usersonginfo, songid);
            int index = 0;
            int score = 0;
            foreach (GuildBattleUserSongInfo info in sorten1)
            {
                // Position is counted across entries from both guilds, so a guild's entry at
                // position 3 scores rank 3 even if it is that guild's first. Incomplete entries
                // take a position but add 0.
                index++;
                if (info.guildid == guildid)
                {
                    score += info.iscomplete?Singleton<GuildBattleMgr>.Instance.GetBattleRankScore(index):0;
                }
            }
            return score;
        }




        private static XLua.__Gen_Hotfix_Delegate982 __Hotfix0_GetSongBattleScore = null;
        /// <summary>
        /// A guild's total for the header is the sum of its per-song scores over every song in
        /// songinfo.
        /// </summary>
        private int GetSongBattleScore(int guildid)
        {
            if (__Hotfix1_GetSongBattleScore != null)
            {
                return __Hotfix1_GetSongBattleScore(__Hotfix_xluaStateTable, guildid);
            }
            int score = 0;
            foreach (GuildBattleSongInfo song in _songInfo.songinfo)
            {
                score += GetSongBattleScore(guildid, song.id);
            }
            return score;
        }




        private static XLua.__Gen_Hotfix_Delegate104 __Hotfix1_GetSongBattleScore = null;

        /// <summary>
        /// Red is the lower of the two guild ids. For example, own guild 12 and opponent 7 gives
        /// red 7; if the ids are equal, the player's own id is returned.
        /// </summary>
        private int GetRedTeam()
        {
            if (__Hotfix0_GetRedTeam != null)
            {
                return __Hotfix0_GetRedTeam(__Hotfix_xluaStateTable);
            }
            if (_songInfo.guildid < GuildManager.Instance.SelfGuildId)
            {
                return _songInfo.guildid;
            }
            else
            {
                return GuildManager.Instance.SelfGuildId;
            }
        }




        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_GetRedTeam = null;

        /// <summary>
        /// Blue is the other id. With own guild 12 and opponent 7 this gives 12, so every screen
        /// puts the higher id on the right.
        /// </summary>
        private int GetBlueTeam()
        {
            if (__Hotfix0_GetBlueTeam != null)
            {
                return __Hotfix0_GetBlueTeam(__Hotfix_xluaStateTable);
            }
            if (_songInfo.guildid < GuildManager.Instance.SelfGuildId)
            {
                return GuildManager.Instance.SelfGuildId;
            }
            else
            {
                return _songInfo.guildid;
            }
        }




        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_GetBlueTeam = null;

        /// <summary>
        /// Counts the distinct songs the player has a result on, however many times each was
        /// played. Two entries on song 5 and one on song 8 count as 2.
        /// </summary>
        private int GetMineBatTime()
        {
            if (__Hotfix0_GetMineBatTime != null)
            {
                return __Hotfix0_GetMineBatTime(__Hotfix_xluaStateTable);
            }
            List<int> songids = new List<int>();
            foreach (GuildBattleUserSongInfo info in _songInfo.usersonginfo)
            {
                if (info.usersn == RoleManager.Instance.SelfData.ID)
                {
                    if (!songids.Contains(info.id))
                    {
                        songids.Add(info.id);
                    }
                }
            }
            return songids.Count;
        }




        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_GetMineBatTime = null;

        /// <summary>
        /// The total number of distinct songs a player may challenge, taken from the global
        /// configuration.
        /// </summary>
        private int GetMineTotalBatTime()
        {
            if (__Hotfix0_GetMineTotalBatTime != null)
            {
                return __Hotfix0_GetMineTotalBatTime(__Hotfix_xluaStateTable);
            }
            return Helper.GetGlobalConfig("FAMILY_MATCH_CHALLENGE_NUM");
        }




        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_GetMineTotalBatTime = null;

        /// <summary>
        /// 我的娱乐状态
        /// </summary>
        private int GetMineSongState(int songid)
        {
            // Return codes: 100 not signed up, 99 no new songs left, 98 may play this song, 96 a
            // bought attempt is unused, 97 one play done and more may be bought, otherwise the
            // remaining purchasable attempts (never below 0).
            if (__Hotfix0_GetMineSongState != null)
            {
                return __Hotfix0_GetMineSongState(__Hotfix_xluaStateTable, songid);
            }
            //获取自己是否报过名
            bool issigned = false;
            // Only the player's own entry decides; the loop stops there whether or not it is
            // marked signed.
            foreach (GuildBattleSignedUser user in _signInfo.userinfo)
            {
                if (user.usersn == RoleManager.Instance.SelfData.ID)
                {
                    if (user.issigned)
                    {
                        issigned = true;
                    }
                    break;
                }
            }

            if (!issigned)
            {
                return 100;//未报名
            }

            // Counts every one of the player's entries on this song, complete or not.
            int battleCount = 0;

            //总可打次数
            int totalCanUseCount = 1 + Helper.GetGlobalConfig("FAMILY_MATCH_BUY_NUM");

            //已购买歌曲次数
            int buyTimes = 0;

            // musicuid and buytimes are parallel lists; the count at the matching index is how
            // many extra attempts were bought for this song, and 0 when the song is absent.
            for (int i = 0; i < _songInfo.musicuid.Count; i++)
            {
                if (_songInfo.musicuid[i] == songid)
                {
                    buyTimes = _songInfo.buytimes[i];
                }
            }

            // After this, buyTimes is the total number of attempts the player has, with the free
            // attempt counted as 1.
            buyTimes++;//加上初始可打1次

            //已打次数
            // songids保存已打曲目
            List<int> songids = new List<int>();
            // This loop builds both the set of songs the player has played and, for this song,
            // battleCount.
            foreach (GuildBattleUserSongInfo info in _songInfo.usersonginfo)
            {
                if (info.usersn == RoleManager.Instance.SelfData.ID)
                {
                    if (!songids.Contains(info.id))
                    {
                        songids.Add(info.id);
                    }
                }

                if (info.usersn == RoleManager.Instance.SelfData.ID && info.id == songid)
                {
                    if (info.iscomplete)
                    {
                        battleCount++;
                    }
                    else
                    {
                        battleCount++;
                    }
                }
            }

            // A song not yet played needs a free challenge slot. With a limit of 3 and three other
            // songs played, it returns 99; with two played, it returns 98.
            if (!songids.Contains(songid))
            {
                //判断总次数是否打完
                if (songids.Count >= GetMineTotalBatTime())
                {
                    return 99;//总次数超把完了
                }
                else
                {
                    return 98;//可打
                }
            }

            // An unused attempt exists. For example, buying once gives buyTimes 2; after one play,
            // battleCount is 1, so the result is 96.
            if (buyTimes > battleCount)
            {
                return 96;//可重打
            }

            // Example: FAMILY_MATCH_BUY_NUM 2 gives totalCanUseCount 3. With one play and nothing
            // bought, buyTimes 1 is not greater than 1, so 97 is returned and the row offers the
            // paid rebat.
            if (battleCount == 1)
            {
                //判断购买次数是否使用信息
                if (totalCanUseCount > battleCount)
                {
                    return 97;
                }
                else
                {
                    return Math.Max(totalCanUseCount - battleCount, 0);
                }
            }


            // Example with total 3: two plays give 1, and three plays give 0, which greys the row
            // in setCell.
            return Math.Max(totalCanUseCount - battleCount, 0);
        }




        private static XLua.__Gen_Hotfix_Delegate104 __Hotfix0_GetMineSongState = null;

        /// <summary>
        /// Last step before the game. It finds the chosen song in _songInfo and sends a room-create
        /// request with that song's mode, music and difficulty on a random stage. The slot list
        /// reply later starts the game.
        /// </summary>
        private void BeginGuildBattle()
        {
            if (__Hotfix0_BeginGuildBattle != null)
            {
                __Hotfix0_BeginGuildBattle(__Hotfix_xluaStateTable);
                return;
            }
            GuildBattleSongInfo targetsong = null;
            foreach (GuildBattleSongInfo song in _songInfo.songinfo)
            {
                if (song.id == _batsongid)
                {
                    targetsong = song;
                    break;
                }
            }

            // A song id that is not in the list ends the attempt: the mask window closes so the
            // screen is not left blocked.
            if (targetsong == null)
            {
                UIManager.CloseWindow("GuildBattleMaskWindow");
                Debugger.LogError("err songid:" + _batsongid);
                return;
            }

            CS_PacketRoomCreateReq req = new CS_PacketRoomCreateReq();
            req.id1 = PacketID.ROOM_PROTOCOL;
            req.id2 = PacketID2.ROOM_CREATE;
            req.roomname = Helper.GetLanguage(9049);
            req.gamemode = targetsong.gamemode;
            req.passwd = "dsfdsf";
            req.randstage = true;
            // Only scene rows whose jurisdiction is 0 are candidates for the random stage.
            List<SceneInfo> scs = new List<SceneInfo>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values);

            List<int> sceneids = new List<int>();
            foreach (SceneInfo cc in scs)
            {
                if (cc.jurisdiction == 0)
                {
                    sceneids.Add(cc.id);
                }
            }

            // The int overload of Random.Range excludes its upper bound, so ind stays below
            // sceneids.Count.
            int ind = UnityEngine.Random.Range(0, sceneids.Count);

            req.stage = sceneids[ind];
            req.randmusic = false;
            req.musicdiff = targetsong.diff;
            req.roomkind = ROOMKIND.ROOMKIND_GUILDBATTLE;

            // Music, difficulty and game mode are copied from the chosen song; roomkind marks the
            // room as a guild battle room.
            req.musicid = targetsong.musicid;
            req.teammode = 4;//TEAM
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);

        }




        private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_BeginGuildBattle = null;

        /// <summary>
        /// Stores the sign-up info, looks up the current battle phase, and rebuilds the timers.
        /// Review and battle phases each get a per-second countdown label plus a one-shot timer
        /// that leaves the window at the phase end; any other phase leaves at once through
        /// OnIdleTimeUp.
        /// </summary>
        private void onGuildBattleSignInfoRes(MemoryStream ms)
        {
            if (__Hotfix0_onGuildBattleSignInfoRes != null)
            {
                __Hotfix0_onGuildBattleSignInfoRes(__Hotfix_xluaStateTable, ms);
                return;
            }
            CS_PacketBattleSignInfoRes res = Serializer.Deserialize<CS_PacketBattleSignInfoRes>(ms);

            _signInfo = res;

            // Clearing first keeps a repeated response from leaving two sets of countdowns
            // running.
            _guildbattleticks.Clear();


            // Also read later by setCell and the song-info handler to decide button visibility and
            // win/lose marks.
            _GuildBattlePlan = Singleton<GuildBattleMgr>.Instance.GetNextBattlePlan();
            Debugger.Log(_GuildBattlePlan.step);

            DateTime nowtime = Singleton<GuildBattleMgr>.Instance.GetCurDateTime();

            // In review, both challenge-count tips are hidden.
            if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)//复盘中
            {
                _battimetip.SetActive(false);
                _battimetip2.SetActive(false);
                // The added second rounds the count up: 59.4 seconds left becomes 60.4, which
                // casts to 60.
                double reviesecs = (_GuildBattlePlan.stependtime - nowtime).TotalSeconds + 1;
                int reviemiao = (int)reviesecs;
                DanceGame1v1Window.Tick up = new DanceGame1v1Window.Tick(1f, null, reviemiao);
                up.fun = () =>
                {
                    // Remaining seconds shown are reviemiao minus up.num minus 1, floored at 0.
                    // For example, 3726 with up.num 0 gives 3725, shown as 01:02:05. The language
                    // string goes in front of the time.
                    int t = Math.Max(reviemiao - up.num - 1, 0);
                    _batlasttimeLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}", t / 3600, (t % 3600) / 60, (t % 60), Helper.GetLanguage(4322));
                };
                up.fun();
                _guildbattleticks.Add(up);
                // The closing tick is built with the full fractional phase length, so
                // OnReviewTimeUp fires when review ends.
                DanceGame1v1Window.Tick over = new DanceGame1v1Window.Tick((float)reviesecs, OnReviewTimeUp, 1);
                _guildbattleticks.Add(over);

            }
            else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Battle)//战斗中
            {
                // Same countdown setup as review, with a different label text and OnBattleTimeUp
                // at the end.
                double revies = (_GuildBattlePlan.stependtime - nowtime).TotalSeconds + 1;
                int reviem = (int)revies;

                DanceGame1v1Window.Tick up = new DanceGame1v1Window.Tick(1f, null, reviem);
                up.fun = () =>
                {
                    int t = Math.Max(reviem - up.num - 1, 0);
                    _batlasttimeLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}", t / 3600, (t % 3600) / 60, (t % 60), Helper.GetLanguage(4293));
                };
                up.fun();
                _guildbattleticks.Add(up);

                DanceGame1v1Window.Tick over = new DanceGame1v1Window.Tick((float)revies, OnBattleTimeUp, 1);
                _guildbattleticks.Add(over);
                //判断是否报名
                bool issigned = false;
                // A signed-up player sees the tip with the remaining challenge count; everyone
                // else sees the other tip.
                foreach (GuildBattleSignedUser user in _signInfo.userinfo)
                {
                    if (user.usersn == RoleManager.Instance.SelfData.ID)
                    {
                        if (user.issigned)
                        {
                            issigned = true;
                        }
                        break;
                    }
                }
                if (!issigned)
                {
                    _battimetip.SetActive(false);
                    _battimetip2.SetActive(true);
                }
                else
                {
                    _battimetip.SetActive(true);
                    _battimetip2.SetActive(false);
                }
            }
            else//空挡
            {
                // Outside review and battle, a tick built with 0 and OnIdleTimeUp sends the player
                // back to the arena stage window.
                DanceGame1v1Window.Tick up = new DanceGame1v1Window.Tick(0f, OnIdleTimeUp, 1);
                _guildbattleticks.Add(up);
            }
        }




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGuildBattleSignInfoRes = null;

        /// <summary>
        /// Handles every song-info reply. When _battag is set it continues a battle start by
        /// requesting up to three rival replays or starting directly. Otherwise it stores the data
        /// and redraws the list and header. On a server error during a start, it only clears the
        /// flag and the mask.
        /// </summary>
        private void onGuildBattleSongInfoRes(MemoryStream ms)
        {
            if (__Hotfix0_onGuildBattleSongInfoRes != null)
            {
                __Hotfix0_onGuildBattleSongInfoRes(__Hotfix_xluaStateTable, ms);
                return;
            }
            CS_PacketBattleSongInfoRes res = Serializer.Deserialize<CS_PacketBattleSongInfoRes>(ms);
            // CheckServerErrorCode decides the branch; a failed plain refresh leaves the previous
            // _songInfo in place.
            if (Helper.CheckServerErrorCode(res.res))
            {
                if (_battag)
                {
                    _battag = false;
                    // Resets GuildBattleMgr before the replay and time lists are rebuilt for this
                    // battle.
                    Singleton<GuildBattleMgr>.Instance.Clear();
                    //服务器上传曲目进度的用户信息 逐个读取文件 曲目通关需要等待所有对战文件读取通过才进行
                    List<GuildBattleUserSongInfo> battles = Singleton<GuildBattleMgr>.Instance.GetSortUserSongInfo(res.usersonginfo, _batsongid);

                    // At most three replays are requested; only completed runs by other players
                    // count, taken in the sorted order.
                    int maxtime = 3;
                    int alt = 0;
                    foreach (GuildBattleUserSongInfo userbattle in battles)
                    {
                        if (alt >= maxtime) break;
                        // The player's own runs and incomplete runs are skipped, so they use none
                        // of the three slots.
                        if (userbattle.usersn != RoleManager.Instance.SelfData.ID && userbattle.iscomplete)
                        {
                            //下载文件
                            {
                                CS_PacketBattleReplayReq req = new CS_PacketBattleReplayReq();
                                req.id1 = PacketID.GUILD_PROTOCOL;
                                req.id2 = PacketID2.GUILD_BATTLE_REPLAY;
                                req.id = _batsongid;
                                req.playersn = userbattle.usersn;
                                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                            }
                            alt++;
                            // Each requested replay adds its run time to _battletime in the same
                            // order. onBattleFileDownRes compares this list's length with the
                            // loaded recorders to know when all downloads have been handled.
                            Singleton<GuildBattleMgr>.Instance._battletime.Add((float)userbattle.sec);
                        }
                    }

                    // When no replay is needed, the room is created right away.
                    if (alt == 0)
                    {
                        //开打
                        BeginGuildBattle();
                    }

                }
                else
                {
                    // A guild id of 0 means the player is not in a guild; a tip is shown and the
                    // window goes back to the arena stage.
                    if (res.guildid == 0)//没加入公会这里会返回guildid 给0
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(4273),0.5f);
                        UIManager.OpenWindow("DanceGameArenaStageWindow");
                    }
                    else
                    {
                        // Stores the new data before setData, because setData fills rows through
                        // setCell, which reads _songInfo.
                        _songInfo = res;
                        _tableUISet.setData(res.songinfo.Count);
                        _scrollview.ResetPosition();

                        // Shows remaining over total distinct-song challenges. For example, a
                        // limit of 5 with 2 songs played reads 3/5; the remaining count never goes
                        // below 0.
                        _battimeLab.text = string.Format("{0}/{1}", Math.Max(GetMineTotalBatTime() - GetMineBatTime(), 0), GetMineTotalBatTime());
                        // Names, badge ids and scores are mapped to red and blue by guild id, so
                        // the player's guild may appear on either side.
                        int redteam = GetRedTeam();
                        int blueteam = GetBlueTeam();
                        string redname = redteam == GuildManager.Instance.SelfGuildId ? GuildManager.Instance.SelfGuildInfoDetail.name : _songInfo.guildname;
                        string bluename = blueteam == GuildManager.Instance.SelfGuildId ? GuildManager.Instance.SelfGuildInfoDetail.name : _songInfo.guildname;
                        int redicon = redteam == GuildManager.Instance.SelfGuildId ? GuildManager.Instance.SelfGuildInfoDetail.icon : _songInfo.guildicon;
                        int blueicon = blueteam == GuildManager.Instance.SelfGuildId ? GuildManager.Instance.SelfGuildInfoDetail.icon : _songInfo.guildicon;
                        int redscore = GetSongBattleScore(redteam);
                        int bluescore = GetSongBattleScore(blueteam);

                        GuildBadge redicondata = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(redicon);
                        _leftIconTex.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + redicondata.model) + ".png");

                        // A UITextureAlpha component is added only if the icon lacks one, so
                        // repeated refreshes reuse it.
                        UITextureAlpha uita = _leftIconTex.gameObject.GetComponent<UITextureAlpha>();
                        if (uita == null)
                        {
                            uita = _leftIconTex.gameObject.AddComponent<UITextureAlpha>();
                        }
                        uita.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath
                            ("GuildIconPreviewAlpha/" + redicondata.model + ".png")));

                        _leftNameLab.text = redname;
                        _leftScoreLab.text = redscore.ToString();

                        int redschooldata = redicondata.uieffect;
                        // The previous effect is destroyed before a new one is attached, so
                        // refreshes never stack effects. An effect id of 0 or less attaches none
                        // and clears the reference.
                        if (_lastLeftEff)
                        {
                            UnityEngine.Object.Destroy(_lastLeftEff);
                        }
                        if (redschooldata > 0)
                        {
                            GameObject go = PrefabManager.CreateEmptyGameObject("SoundEffect", _leftIconTex.transform);
                            go.name = "eff_" + redschooldata;
                            _lastLeftEff = go;
                            EffectTarget etc0 = go.AddComponent<EffectTarget>();
                            etc0.setEffectId(redschooldata);
                            etc0.ShowEffect(0);
                        }
                        else
                        {
                            _lastLeftEff = null;
                        }

                        // The right badge follows the same steps as the left, using the blue
                        // guild's data.
                        GuildBadge blueicondata = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(blueicon);
                        _rightIconTex.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + blueicondata.model) + ".png");
                        UITextureAlpha uita1 = _rightIconTex.gameObject.GetComponent<UITextureAlpha>();
                        if (uita1 == null)
                        {
                            uita1 = _rightIconTex.gameObject.AddComponent<UITextureAlpha>();
                        }
                        uita1.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath
                            ("GuildIconPreviewAlpha/" + blueicondata.model + ".png")));

                        _rightNameLab.text = bluename;
                        _rightScoreLab.text = bluescore.ToString();


                        int blueschooldata = blueicondata.uieffect;
                        if (_lastRightEff)
                        {
                            UnityEngine.Object.Destroy(_lastRightEff);
                        }
                        if (blueschooldata > 0)
                        {
                            GameObject go = PrefabManager.CreateEmptyGameObject("SoundEffect", _rightIconTex.transform);
                            go.name = "eff_" + blueschooldata;
                            _lastRightEff = go;
                            EffectTarget etc0 = go.AddComponent<EffectTarget>();
                            etc0.setEffectId(blueschooldata);
                            etc0.ShowEffect(0);
                        }
                        else
                        {
                            _lastRightEff = null;
                        }

                        // Win, lose and draw marks appear only in the review phase; otherwise all
                        // six stay hidden. Equal totals show the draw mark on both sides.
                        if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
                        {
                            _leftWinSp.gameObject.SetActive(false);
                            _leftFailSp.gameObject.SetActive(false);
                            _leftPingSp.gameObject.SetActive(false);

                            _rightWinSp.gameObject.SetActive(false);
                            _rightFailSp.gameObject.SetActive(false);
                            _rightPingSp.gameObject.SetActive(false);

                            if (redscore > bluescore)
                            {
                                _leftWinSp.gameObject.SetActive(true);
                                _rightFailSp.gameObject.SetActive(true);
                            }
                            else if (redscore < bluescore)
                            {
                                _leftFailSp.gameObject.SetActive(true);
                                _rightWinSp.gameObject.SetActive(true);
                            }
                            else
                            {
                                _leftPingSp.gameObject.SetActive(true);
                                _rightPingSp.gameObject.SetActive(true);
                            }
                        }
                        else
                        {
                            _leftWinSp.gameObject.SetActive(false);
                            _leftFailSp.gameObject.SetActive(false);
                            _leftPingSp.gameObject.SetActive(false);

                            _rightWinSp.gameObject.SetActive(false);
                            _rightFailSp.gameObject.SetActive(false);
                            _rightPingSp.gameObject.SetActive(false);
                        }

                    }
                }


            }
            else if (_battag)
            {
                // A failed reply during a battle start closes the mask window and drops the flag,
                // so the next reply is treated as a refresh.
                _battag = false;
                UIManager.CloseWindow("GuildBattleMaskWindow");
            }
        }




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGuildBattleSongInfoRes = null;

        /// <summary>
        /// Result of buying an extra attempt. On success it continues into the same flagged
        /// song-info path as onBatClick; on failure it only removes the mask.
        /// </summary>
        private void onGuildBattleBuyTimesRes(MemoryStream ms)
        {
            if (__Hotfix0_onGuildBattleBuyTimesRes != null)
            {
                __Hotfix0_onGuildBattleBuyTimesRes(__Hotfix_xluaStateTable, ms);
                return;
            }

            CS_PacketBattleBuyTimesRes res = Serializer.Deserialize<CS_PacketBattleBuyTimesRes>(ms);
            if (Helper.CheckServerErrorCode(res.res))
            {
                // Set before the request so its reply takes the battle-start branch.
                _battag = true;
                Singleton<GuildBattleMgr>.Instance.SendSongInfoReq();
            }
            else
            {
                UIManager.CloseWindow("GuildBattleMaskWindow");
            }
        }




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGuildBattleBuyTimesRes = null;

        /// <summary>
        /// Handles one replay download. The replay is loaded from the local museum directory; if
        /// loading fails, the matching run time is dropped. Once the number of loaded recorders
        /// equals the number of run times, every pending replay has been handled and the room is
        /// created.
        /// </summary>
        private void onBattleFileDownRes(MemoryStream ms)
        {
            if (__Hotfix0_onBattleFileDownRes != null)
            {
                __Hotfix0_onBattleFileDownRes(__Hotfix_xluaStateTable, ms);
                return;
            }
            CS_PacketBattleReplayRes res = Serializer.Deserialize<CS_PacketBattleReplayRes>(ms);
            if (Helper.CheckServerErrorCode(res.res))
            {
                // The path is built from the reply's player id and song id, for example
                // museum/1234_5.replay.
                string strfilename = Singleton<DirContainer>.Instance.museum + "/" + res.playersn + "_" + res.id + ".replay";
                if (File.Exists(strfilename) && Singleton<GuildBattleMgr>.Instance.LoadRec(strfilename))
                {
                }
                else
                {
                    // A missing file or failed load removes the run time at the index the next
                    // recorder would take, so both lists stay in step.
                    Debugger.LogError(strfilename + "_file save fail!");
                    Debugger.LogError(File.Exists(strfilename) + "_file!");

                    //丢弃了对应的时间
                    Singleton<GuildBattleMgr>.Instance._battletime.RemoveAt(Singleton<GuildBattleMgr>.Instance._gameRecorders.Count);
                }


                // Each reply either adds a recorder or removes a time, so the counts meet exactly
                // once, after the last pending reply.
                if (Singleton<GuildBattleMgr>.Instance._gameRecorders.Count == Singleton<GuildBattleMgr>.Instance._battletime.Count)
                {
                    //开打
                    BeginGuildBattle();
                }
            }
            else
            {
                // A server error drops that replay's run time in the same way, so a failed
                // download still counts toward starting the battle.
                Singleton<GuildBattleMgr>.Instance._battletime.RemoveAt(Singleton<GuildBattleMgr>.Instance._gameRecorders.Count);
                if (Singleton<GuildBattleMgr>.Instance._gameRecorders.Count == Singleton<GuildBattleMgr>.Instance._battletime.Count)
                {
                    //开打
                    BeginGuildBattle();
                }
            }
        }




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onBattleFileDownRes = null;

        /// <summary>
        /// The slot list reply means the room exists. It starts the game for the chosen song,
        /// removes the loading mask, and records the song id in GuildBattleMgr.
        /// </summary>
        private void GetRoomSlotlistRes(MemoryStream ms)
        {
            if (__Hotfix0_GetRoomSlotlistRes != null)
            {
                __Hotfix0_GetRoomSlotlistRes(__Hotfix_xluaStateTable, ms);
                return;
            }

            // The game-start request is sent before the mask closes.
            Room.StartGameReq(_batsongid);
            //关闭loading
            UIManager.CloseWindow("GuildBattleMaskWindow");

            Singleton<GuildBattleMgr>.Instance._batsongid = _batsongid;
        }




        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_GetRoomSlotlistRes = null;

        /// <summary>
        /// Called by the closing review tick: returns to the arena stage window.
        /// </summary>
        private static void OnReviewTimeUp()
        {
            if (__Hotfix0_OnReviewTimeUp != null)
            {
                __Hotfix0_OnReviewTimeUp();
                return;
            }
            UIManager.OpenWindow("DanceGameArenaStageWindow");
            Debugger.Log("Prepare End");
        }

        /// <summary>
        /// Called by the closing battle-phase tick: returns to the arena stage window.
        /// </summary>
        private static void OnBattleTimeUp()
        {
            if (__Hotfix0_OnBattleTimeUp != null)
            {
                __Hotfix0_OnBattleTimeUp();
                return;
            }
            UIManager.OpenWindow("DanceGameArenaStageWindow");
            Debugger.Log("Battle End");
        }

        /// <summary>
        /// Called by the tick set up outside review and battle phases: returns to the arena stage
        /// window.
        /// </summary>
        private static void OnIdleTimeUp()
        {
            if (__Hotfix0_OnIdleTimeUp != null)
            {
                __Hotfix0_OnIdleTimeUp();
                return;
            }
            UIManager.OpenWindow("DanceGameArenaStageWindow");
            Debugger.Log("Battle End");
        }

        /// <summary>
        /// The three static timer callbacks have no instance, so their hotfix delegates receive no
        /// state table.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate121 __Hotfix0_OnReviewTimeUp = null;
        private static XLua.__Gen_Hotfix_Delegate121 __Hotfix0_OnBattleTimeUp = null;
        private static XLua.__Gen_Hotfix_Delegate121 __Hotfix0_OnIdleTimeUp = null;
    }
