/*
 * Tracks the weekly guild dance battle from the client side: it works out the current phase from
 * configured minute offsets, and it loads recorded rival replays to play against. While a match
 * runs, those replays are merged into the live game's scores, actions and player slots, and
 * ranking is settled by score and then by battle order. Afterwards the local replay is saved,
 * compressed and uploaded, and the result window waits on the server's answer. Server replies
 * arrive through packet handlers that the constructor registers. Two lists, _roomInfos and
 * _gameRecorders, run in parallel by index and are shared by nearly every method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using XLua;
using Debug = UnityEngine.Debug;

public class GuildBattleMgr : Singleton<GuildBattleMgr>
{
    /// <summary>
    /// One battle cycle's schedule, with each value read as a number of minutes. Start values count
    /// from Monday 00:00 local time, and durations are added to their start.
    /// </summary>
    private class cfgTime
    {
        public int signbegintick;
        /// <summary>
        /// Length of signup, added to signbegintick to find where signup ends.
        /// </summary>
        public int signtick;
        public int batbegintick;
        public int battick;
        /// <summary>
        /// Absolute minute offset where the review phase closes and the next cycle is chosen.
        /// </summary>
        public int reviewtick;
    }

    /// <summary>
    /// Phases in the order they occur within one cycle.
    /// </summary>
    public enum BattleStep
    {
        Prepare,
        Signup,
        Sleep,
        Battle,
        BattleReview
    }

    /// <summary>
    /// Result of GetNextBattlePlan: the current phase, the moment it ends, and the battle window of
    /// the cycle it belongs to.
    /// </summary>
    public class BattlePlan
    {
        public BattleStep step;
        public DateTime stependtime;
        public DateTime battlebegin;
        public DateTime battleend;
    }

    /// <summary>
    /// Header records of loaded rival replays, kept index-aligned with _gameRecorders (entry i of
    /// one describes entry i of the other).
    /// </summary>
    private List<RoomInfoRecord> _roomInfos;
    public List<DanceRecorder> _gameRecorders;
    /// <summary>
    /// Original slot entries that AddHisRoleData replaced, kept so DelHisRoleData can put them back
    /// in the same order.
    /// </summary>
    private List<PacketSlotUserInfo> _deluserinfos;

    /// <summary>
    /// Battle-order times for the loaded rivals, by _roomInfos index, used to break score ties.
    /// </summary>
    public List<float> _battletime;
    /// <summary>
    /// Index of the next playerScores entry that GetHisUserScore reads from every recorder.
    /// </summary>
    private int _notesslot;

    public bool UpRecordFinish;

    /// <summary>
    /// Upload failure code. 0 means no failure yet, 1 means saving failed, 2 means the compressed
    /// file is missing, 3 means reading or sending threw, and 5 means the server rejected the
    /// upload.
    /// </summary>
    private int _upfileres;

    private float _upfileclock;
    /// <summary>
    /// Number of one-step polls WaitShowResult schedules before the timeout fires.
    /// </summary>
    private int _maxwaitupfiletime;

    private bool _upfilefinish;

    /// <summary>
    /// Song id sent with the uploaded replay as the request's id.
    /// </summary>
    public int _batsongid;
    public int _gggg;

    /// <summary>
    /// Set by OpenSofaDlg so that only a rank-info reply which follows that request opens the
    /// window.
    /// </summary>
    private bool _opensofadlgtag;

    /// <summary>
    /// 获得下一个比赛阶段
    /// </summary>
    public BattlePlan GetNextBattlePlan()
    {
        // Example: with config 1 at signup 600+120, battle 1200+60, review 1500 and nowmin 1230,
        // index 0 is chosen and 1230 falls in [1200,1260), so the step is Battle ending at
        // weekstart+1260.
        var res = new BattlePlan();
        var now = GetCurDateTime();
        var weekstart = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0, DateTimeKind.Local);
        // Steps back to Monday. (DayOfWeek+6)%7 gives 0 for Monday and 6 for Sunday, so weekstart
        // is Monday 00:00 local.
        weekstart = weekstart.AddDays(-1 * (((int)now.DayOfWeek + 6) % 7));
        var span = (now - (weekstart));
        var nowmin = span.TotalMinutes;

        var cfglist = new List<cfgTime>();

        var cfg = new cfgTime();
        cfg.signbegintick = Helper.GetGlobalConfig("FAMILY_REGISTRATION_START1");
        cfg.signtick = Helper.GetGlobalConfig("FAMILY_REGISTRATION_DURATION1");
        cfg.batbegintick = Helper.GetGlobalConfig("FAMILY_MATCH_START1");
        cfg.battick = Helper.GetGlobalConfig("FAMILY_MATCH_DURATION1");
        cfg.reviewtick = Helper.GetGlobalConfig("FAMILY_MATCH_SCORE_CLOSE1");
        cfglist.Add(cfg);

        cfg = new cfgTime();
        cfg.signbegintick = Helper.GetGlobalConfig("FAMILY_REGISTRATION_START2");
        cfg.signtick = Helper.GetGlobalConfig("FAMILY_REGISTRATION_DURATION2");
        cfg.batbegintick = Helper.GetGlobalConfig("FAMILY_MATCH_START2");
        cfg.battick = Helper.GetGlobalConfig("FAMILY_MATCH_DURATION2");
        cfg.reviewtick = Helper.GetGlobalConfig("FAMILY_MATCH_SCORE_CLOSE2");
        cfglist.Add(cfg);

        // Orders the two cycles by signup start so the scan below finds the earliest one still
        // running.
        cfglist.Sort((i, j) => { if (i.signbegintick < j.signbegintick) return -1; return 1; });
        var index = 0;
        // index ends at the first cycle whose review has not yet closed, or at Count if every
        // cycle this week is over.
        foreach (var item in cfglist)
        {
            if (nowmin < item.reviewtick) break;
            index++;
        }

        if (index < cfglist.Count)
        {
            var curcfg = cfglist[index];
            // The branches test ascending boundaries, so each phase begins where the previous
            // one's end check fails.
            if (nowmin < curcfg.signbegintick)
            {
                res.step = BattleStep.Prepare;
                res.stependtime = weekstart.AddMinutes(curcfg.signbegintick);
            }
            else if (nowmin < curcfg.signbegintick + curcfg.signtick)
            {
                res.step = BattleStep.Signup;
                res.stependtime = weekstart.AddMinutes(curcfg.signbegintick).AddMinutes(curcfg.signtick);
            }
            else if (nowmin < curcfg.batbegintick)
            {
                res.step = BattleStep.Sleep;
                res.stependtime = weekstart.AddMinutes(curcfg.batbegintick);
            }
            else if (nowmin < curcfg.battick + curcfg.batbegintick)
            {
                res.step = BattleStep.Battle;
                res.stependtime = weekstart.AddMinutes(curcfg.batbegintick).AddMinutes(curcfg.battick);
            }
            else
            {
                res.step = BattleStep.BattleReview;
                res.stependtime = weekstart.AddMinutes(curcfg.reviewtick);
            }
            res.battlebegin = weekstart.AddMinutes(curcfg.batbegintick);
            res.battleend = res.battlebegin.AddMinutes(curcfg.battick);
        }
        else
        {
            res.step = BattleStep.Prepare;
            // Every cycle this week has finished, so the plan points at the earliest cycle next
            // week. 10080 is the number of minutes in seven days.
            res.stependtime = weekstart.AddMinutes(10080 + cfglist[0].signbegintick);
            res.battlebegin = weekstart.AddMinutes(10080 + cfglist[0].batbegintick);
            res.battleend = res.battlebegin.AddMinutes(cfglist[0].battick);
        }

        return res;
    }

    /// <summary>
    /// 当前时间，根据服务器运行时间预估
    /// </summary>
    public DateTime GetCurDateTime()
    {
        // ServerTime is treated as seconds since the Unix epoch in UTC, then converted to local
        // time to match weekstart.
        var st = Singleton<Client>.Instance.ServerTime;
        var dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        dt = dt.AddSeconds(st);
        dt = dt.ToLocalTime();
        Debugger.Log(dt.ToString());
        return dt;
    }

    /// <summary>
    /// 得到歌曲回合排名得分
    /// </summary>
    public int GetBattleRankScore(int rank)
    {
        // Ranks 1 to 5 map to configured points, and any other rank scores 0.
        if (rank == 1)
            return Helper.GetGlobalConfig("FAMILY_MATCH_SONG_SCORES1");
        if (rank == 2)
            return Helper.GetGlobalConfig("FAMILY_MATCH_SONG_SCORES2");
        if (rank == 3)
            return Helper.GetGlobalConfig("FAMILY_MATCH_SONG_SCORES3");
        if (rank == 4)
            return Helper.GetGlobalConfig("FAMILY_MATCH_SONG_SCORES4");
        if (rank == 5)
            return Helper.GetGlobalConfig("FAMILY_MATCH_SONG_SCORES5");
        return 0;
    }

    /// <summary>
    /// Returns one best entry per user for songid, with completed entries first, then higher score,
    /// then shorter sec. Entries in indata that are incomplete have their score set to 0 in place.
    /// </summary>
    public List<GuildBattleUserSongInfo> GetSortUserSongInfo(List<GuildBattleUserSongInfo> indata, int songid)
    {
        var res = new List<GuildBattleUserSongInfo>();
        foreach (var v in indata)
        {
            if (!v.iscomplete)
            {
                v.score = 0;
            }
            if (v.id == songid)
            {
                var index = -1;
                index = res.FindIndex(a => a.usersn == v.usersn);
                // A user already kept is replaced only by a completed entry with a higher score,
                // or an equal score and a sec that is not larger. For example, (900, 30s) is
                // replaced by (900, 25s).
                if (index != -1)
                {
                    if (v.iscomplete == false) continue;
                    if (res[index].score > v.score) continue;
                    if (res[index].score == v.score && res[index].sec < v.sec) continue;
                    res.RemoveAt(index);
                }

                res.Add(v);
            }
        }
        res.Sort(delegate (GuildBattleUserSongInfo a, GuildBattleUserSongInfo b)
        {
            // An incomplete entry always sorts after a completed one.
            if (!a.iscomplete || !b.iscomplete)
            {
                if (a.iscomplete == true) return -1;
                return 1;
            }
            if (a.score > b.score) return -1;
            if (a.score < b.score) return 1;
            if (a.sec < b.sec) return -1;
            if (a.sec > b.sec) return 1;
            return 0;
        });
        return res;
    }

    public void SendSignInfoReq()
    {
        CS_PacketBattleSignInfoReq a = new CS_PacketBattleSignInfoReq();
        a.id1 = PacketID.GUILD_PROTOCOL;
        a.id2 = PacketID2.GUILD_BATTLE_SIGNINFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(a);
    }

    public void SendSongInfoReq()
    {
        CS_PacketBattleSongInfoReq a = new CS_PacketBattleSongInfoReq();
        a.id1 = PacketID.GUILD_PROTOCOL;
        a.id2 = PacketID2.GUILD_BATTLE_SONGINFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(a);
    }

    /// <summary>
    /// Registers the handlers for upload, replay download and rank info. The client's TCP
    /// dispatcher must therefore exist before the singleton is first used.
    /// </summary>
    public GuildBattleMgr()
    {
        _roomInfos = new List<RoomInfoRecord>();
        _gameRecorders = new List<DanceRecorder>();
        _deluserinfos = new List<PacketSlotUserInfo>();
        _battletime = new List<float>();

        _maxwaitupfiletime = 20;

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_UPLOADFILE, new HandleMsgCallback(onBattleUpLoadFileRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_REPLAY, new HandleMsgCallback(onBattleFileDownRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_RANK_INFO, new HandleMsgCallback(onBattleRankInfoRes));
    }

    public void LoadTmpData()
    {
        Clear();
        // Battle times 1, 2 and 3 go with the three replays loaded next, in that order.
        _battletime.Add(1);
        _battletime.Add(2);
        _battletime.Add(3);

        LoadRec(Singleton<DirContainer>.Instance.museum + "/2.replay");
        LoadRec(Singleton<DirContainer>.Instance.museum + "/10.replay");
        LoadRec(Singleton<DirContainer>.Instance.museum + "/20.replay");
    }

    /// <summary>
    /// Resets all per-match state, including the score cursor and the upload flag, so the next
    /// match starts from slot 0.
    /// </summary>
    public void Clear()
    {
        _roomInfos.Clear();
        _gameRecorders.Clear();
        _deluserinfos.Clear();
        _notesslot = 0;
        _battletime.Clear();
        UpRecordFinish = false;
    }

    public void OpenSofaDlg()
    {
        _opensofadlgtag = true;
        CS_PacketBattleRankInfoReq req = new CS_PacketBattleRankInfoReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_BATTLE_RANK_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Replay header layout: int32 index, int32 name length, name bytes, int32 length, then a
    /// protobuf RoomInfoRecord of that length. The ints use BitConverter's machine byte order.
    /// </summary>
    private RoomInfoRecord GetRoomInfo(Stream stream)
    {
        var temp = new byte[4];
        stream.Read(temp, 0, 4);
        var nIndex = BitConverter.ToInt32(temp, 0);

        temp = new byte[4];
        stream.Read(temp, 0, 4);
        var nLength = BitConverter.ToInt32(temp, 0);
        // Rejects negative lengths and lengths past the end of the stream, and throws
        // EndOfStreamException, which LoadRec catches.
        if (nLength < 0 || nLength > stream.Length - stream.Position)
            throw new EndOfStreamException("Replay name length out of range: " + nLength);

        temp = new byte[nLength];
        stream.Read(temp, 0, nLength);
        var szName = BitConverter.ToString(temp, 0);

        temp = new byte[4];
        stream.Read(temp, 0, 4);
        var nLen = BitConverter.ToInt32(temp, 0);
        if (nLen < 0 || nLen > stream.Length - stream.Position)
            throw new EndOfStreamException("Replay room info length out of range: " + nLen);

        temp = new byte[nLen];
        stream.Read(temp, 0, nLen);

        MemoryStream ms = new MemoryStream(temp);
        var packetRoomInfoRecord = ProtoBuf.Serializer.Deserialize<RoomInfoRecord>(ms);
        return packetRoomInfoRecord;
    }

    /// <summary>
    /// Returns false and leaves both lists unchanged when the file cannot be read or parsed, or
    /// when the game mode has no recorder.
    /// </summary>
    public bool LoadRec(string file)
    {
        try
        {
            var data = File.ReadAllBytes(file);
            var ms = new MemoryStream(data);
            var info = GetRoomInfo(ms);

            GameRecorder rec = null;
            // The last two digits of gamemode select the recorder type (values 1 to 4).
            switch ((int)info.roominfo.gamemode % 100)
            {
                case 1:
                    rec = new ClassicsDanceRecoder();
                    break;
                case 2:
                    rec = new MusicDanceRecorder();
                    break;
                case 3:
                    rec = new TaiguDanceRecorder();
                    break;
                case 4:
                    rec = new BubbleDanceRecorder();
                    break;
                default:
                    Debugger.LogError("TODO:");
                    break;
            }
            if (rec == null) return false;
            // Rewinds because the recorder's Load reads the whole file, header included, from the
            // start.
            ms.Position = 0;
            rec.Load(ms);
            ms.Flush();
            ms.Close();

            // Both adds happen together, which keeps _roomInfos and _gameRecorders aligned by
            // index.
            _roomInfos.Add(info);
            var danceRec = rec as DanceRecorder;
            _gameRecorders.Add(danceRec);
            info.players[0].ismaster = false;
            info.players[0].ready = true;
            // Rival slots are 1-based (the first replay gets 1), because slot 0 belongs to the
            // local player. SortScoreRankBySlotFun relies on this.
            danceRec.baseInfo.results[0].slot = _roomInfos.Count;
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
            return false;
        }
        return true;
    }

    /// <summary>
    /// 添加历史角色
    /// </summary>
    public void AddHisRoleData(List<PacketSlotUserInfo> list)
    {
        _deluserinfos.Clear();
        for (int i = 0; i < _roomInfos.Count; i++)
        {
            _deluserinfos.Add(list[i + 1]);
            list[i + 1] = _roomInfos[i].players[0];
        }
    }

    /// <summary>
    /// 还原历史角色
    /// </summary>
    public void DelHisRoleData(List<PacketSlotUserInfo> list)
    {
        // Restores entries 1..N from what AddHisRoleData saved. It writes nothing if
        // AddHisRoleData was never called.
        for (int i = 0; i < _deluserinfos.Count; i++)
        {
            list[i + 1] = _deluserinfos[i];
        }
    }

    /// <summary>
    /// 加载历史分数
    /// </summary>
    public void GetHisUserScore(DanceGame game)
    {
        for (int i = 0; i < _gameRecorders.Count; i++)
        {
            if (_notesslot < _gameRecorders[i].baseInfo.playerScores.Count)
            {
                var score = _gameRecorders[i].baseInfo.playerScores[_notesslot];
                foreach (var item in score.scores)
                {
                    if (item.id == _roomInfos[i].players[0].baseinfo.usersn)
                    {
                        game.GetScore(item.id, item.value, false);
                    }
                }
            }
            else
                Debugger.LogError("noteslot too big:" + _notesslot);
        }

        _notesslot++;
    }

    /// <summary>
    /// Merges every recorder's actions at this time, filtered to each replay's own player. The
    /// result is null when no recorder has actions at that time.
    /// </summary>
    public DanceIntIntIntRecords GetDanceIntIntIntRecords(float time)
    {
        DanceIntIntIntRecords res = null;
        for (int i = 0; i < _gameRecorders.Count; i++)
        {
            var rec = _gameRecorders[i].GetPlayerActions(time);
            if (rec != null)
            {
                if (res == null)
                    res = new DanceIntIntIntRecords();
                res.time = time;
                foreach (var item in rec.actions)
                {
                    if (item.id == _roomInfos[i].players[0].baseinfo.usersn)
                    {
                        res.actions.Add(item);
                    }
                }
            }
        }
        return res;
    }

    /// <summary>
    /// Same merge as GetDanceIntIntIntRecords, applied to recorded scores.
    /// </summary>
    public DanceIntIntRecords GetDanceIntIntRecords(float time)
    {
        DanceIntIntRecords res = null;
        for (int i = 0; i < _gameRecorders.Count; i++)
        {
            var rec = _gameRecorders[i].GetPlayerScore(time);
            if (rec != null)
            {
                if (res == null)
                    res = new DanceIntIntRecords();
                res.time = time;
                foreach (var item in rec.scores)
                {
                    if (item.id == _roomInfos[i].players[0].baseinfo.usersn)
                    {
                        res.scores.Add(item);
                    }
                }
            }
        }
        return res;
    }

    /// <summary>
    /// Returns a value whose order decides score ties. During replay it reads the saved battletime
    /// by player position. Live, the local player gets float.MaxValue (so comes last) and rivals
    /// get _battletime[i]. A user with no match returns the sn itself.
    /// </summary>
    private float GetBattaleTime(int sn)
    {
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            var rec = Singleton<GameRecordManager>.Instance.CurRecorder;
            var bt = rec.roomInfo.battletime;
            for (int i = 0; i < rec.roomInfo.players.Count; i++)
            {
                if (sn == rec.roomInfo.players[i].baseinfo.usersn)
                {
                    if (i < bt.Count)
                        return bt[i];
                    return i;
                }
            }
        }
        else
        {
            if (sn == RoleManager.Instance.SelfData.ID)
                return float.MaxValue;
            for (int i = 0; i < _roomInfos.Count; i++)
            {
                if (sn == _roomInfos[i].players[0].baseinfo.usersn)
                {
                    if (i < _battletime.Count)
                        return _battletime[i];
                    return i;
                }
            }
        }
        return sn;
    }

    /// <summary>
    /// 公平排序
    /// </summary>
    public int SortScoreRankFun(int sn1, int score1, int sn2, int score2)
    {
        if (score1 != score2)
            return score1 > score2 ? -1 : 1;
        return GetBattaleTime(sn1) < GetBattaleTime(sn2) ? -1 : 1;
    }

    /// <summary>
    /// Slot 0 means the local player, and slot k means _roomInfos[k-1]. When slot1 is past the last
    /// rival, it returns 0.
    /// </summary>
    public int SortScoreRankBySlotFun(int slot1, int score1, int slot2, int score2)
    {
        if (slot1 <= _roomInfos.Count)
        {
            var sn1 = slot1 == 0 ? RoleManager.Instance.SelfData.ID : _roomInfos[slot1 - 1].players[0].baseinfo.usersn;
            var sn2 = slot2 == 0 ? RoleManager.Instance.SelfData.ID : _roomInfos[slot2 - 1].players[0].baseinfo.usersn;
            return SortScoreRankFun(sn1, score1, sn2, score2);
        }
        return 0;
    }

    /// <summary>
    /// 添加一个历史结果
    /// </summary>
    public void AddHisUserResult(List<PacketRecord> records)
    {
        for (int i = 0; i < _gameRecorders.Count; i++)
        {
            records.Add(_gameRecorders[i].baseInfo.results[0]);
        }
        records.Sort(delegate (PacketRecord a, PacketRecord b)
        {
            return SortScoreRankFun(a.usersn, a.score, b.usersn, b.score);
        });
    }

    /// <summary>
    /// 删除历史结果
    /// </summary>
    public void DelHisUserResult(List<PacketRecord> records)
    {
        var slot = -1;
        while ((slot = records.FindIndex(a => RoleManager.Instance.SelfData.ID != a.usersn)) != -1)
        {
            records.RemoveAt(slot);
        }
    }

    /// <summary>
    /// 保存比赛记录
    /// </summary>
    public bool SaveRec(String path = null)
    {
        var rec = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;

        var list = new List<int>();
        list.Add(RoleManager.Instance.SelfData.ID);
        for (int i = 0; i < _roomInfos.Count; i++)
        {
            list.Add(_roomInfos[i].players[0].baseinfo.usersn);
        }
        list.Sort(delegate (int a, int b)
        {
            float na = GetBattaleTime(a);
            float nb = GetBattaleTime(b);
            if (na < nb) return -1;
            return 1;
        });

        rec.roomInfo.battletime.Clear();
        // Runs over _roomInfos.Count+1 players, so rec.roomInfo.players must hold at least that
        // many. Each value is the player's index in the sorted list.
        for (int i = 0; i <= _roomInfos.Count; i++)
        {
            rec.roomInfo.battletime.Add(list.FindIndex(a => rec.roomInfo.players[i].baseinfo.usersn == a));
        }
        if ((int)rec.roomInfo.roominfo.gamemode % 100 == (int)GAMEMODE.SINGLE_GAMEMODE_KSONG)
        {
            rec.ClearSelfHitTouch();
        }
        var ret = rec.Save(path);
        return ret;
    }

    /// <summary>
    /// 上传录像文件
    /// </summary>
    public void UpRecord()
    {
        UpRecordFinish = false;
        _upfileres = 0;
        _upfileclock = UnityEngine.Time.realtimeSinceStartup;
        String tmppath = Singleton<DirContainer>.Instance.museum + "/guildbattletmp.replay";
        // Old temp files are deleted first so a stale file cannot be taken for this match's
        // output.
        if (File.Exists(tmppath))
            File.Delete(tmppath);
        if (SaveRec(tmppath))
        {
            String tmpcompresspath = Singleton<DirContainer>.Instance.museum + "/guildbattletmp.replay.7z";
            if (File.Exists(tmpcompresspath))
                File.Delete(tmpcompresspath);
            SevenZipHelper.CompressFile(tmppath, tmpcompresspath);
            if (File.Exists(tmpcompresspath))
            {
                try
                {
                    byte[] filecontent = File.ReadAllBytes(tmpcompresspath);
                    CS_PacketBattleUploadFileReq req = new CS_PacketBattleUploadFileReq();
                    req.id1 = PacketID.GUILD_PROTOCOL;
                    req.id2 = PacketID2.GUILD_BATTLE_UPLOADFILE;
                    req.id = _batsongid;
                    req.replay = filecontent;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                    _upfilefinish = true;
                }
                catch (Exception e)
                {
                    Debugger.LogError(e);
                    _upfileres = 3;
                }
            }
            else
            {
                _upfileres = 2;
            }
        }
        else
        {
            _upfileres = 1;
        }
    }

    /// <summary>
    /// 展示比赛结果
    /// </summary>
    public void WaitShowResult()
    {
        for (int i = 0; i < _maxwaitupfiletime; i++)
        {
            Singleton<TimerManager>.Instance.AddTimer(i + 1, new TimerFinish(WaitShowResult), new object[0]);
        }
        Singleton<TimerManager>.Instance.AddTimer(_maxwaitupfiletime + 1, new TimerFinish(WaitShowResultTimeOut), new object[0]);
    }

    private void WaitShowResult(object[] args)
    {
        if (UpRecordFinish)
        {
            Singleton<TimerManager>.Instance.DelTimer(new TimerFinish(WaitShowResult));
            Singleton<TimerManager>.Instance.DelTimer(new TimerFinish(WaitShowResultTimeOut));

            var rec = (Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder);
            // Upload confirmed, so the normal result window opens with the current recorder's
            // results.
            UIManager.OpenWindow("DanceResultWindow", rec.baseInfo.results, Room.CurrentRoom.Game.m_TeamMode);
        }
        else if (_upfileres != 0)
        {
            Singleton<TimerManager>.Instance.DelTimer(new TimerFinish(WaitShowResult));
            Singleton<TimerManager>.Instance.DelTimer(new TimerFinish(WaitShowResultTimeOut));

            // The failure message gets the numeric _upfileres code appended, and confirming it
            // leaves the room.
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4350) + _upfileres,
                new OnBoolChange(delegate (bool ok)
                {
                    if (ok)
                        ForceLeaveRoom();
                }));
        }
    }

    /// <summary>
    /// Reached only if no poll saw success or failure before the last scheduled delay.
    /// </summary>
    private void WaitShowResultTimeOut(object[] args)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4351),
            new OnBoolChange(delegate (bool ok)
            {
                if (ok)
                    ForceLeaveRoom();
            }));
    }

    private void ForceLeaveRoom()
    {
        Room.LeaveRoomReq(null);
    }

    /// <summary>
    /// 上传文件结果
    /// </summary>
    private void onBattleUpLoadFileRes(MemoryStream ms)
    {
        CS_PacketBattleUploadFileRes data = ProtoBuf.Serializer.Deserialize<CS_PacketBattleUploadFileRes>(ms);
        // Any code other than ERROR_NONE becomes failure code 5, which the next poll reports.
        if (data.res == ret_error_code.ERROR_NONE)
        {
            UpRecordFinish = true;
        }
        else
        {
            Debugger.LogError(data.res);
            _upfileres = 5;
        }
    }

    /// <summary>
    /// 录像文件下载
    /// </summary>
    private void onBattleFileDownRes(MemoryStream ms)
    {
        CS_PacketBattleReplayRes data = ProtoBuf.Serializer.Deserialize<CS_PacketBattleReplayRes>(ms);
        if (data.res == ret_error_code.ERROR_NONE)
        {
            // Saves the decompressed replay as museum/<playersn>_<id>.replay, replacing any
            // earlier copy.
            string path = Singleton<DirContainer>.Instance.museum + "/" + data.playersn + "_" + data.id + ".replay";
            if (File.Exists(path))
                File.Delete(path);
            var fs = new FileStream(path, FileMode.Create);
            SevenZipHelper.DecompressFile(data.replay, fs);
        }
    }

    /// <summary>
    /// 显示
    /// </summary>
    private void onBattleRankInfoRes(MemoryStream ms)
    {
        // Replies that were not requested through OpenSofaDlg are ignored without being
        // deserialized.
        if (_opensofadlgtag)
        {
            _opensofadlgtag = false;
            CS_PacketBattleRankInfoRes data = ProtoBuf.Serializer.Deserialize<CS_PacketBattleRankInfoRes>(ms);
            if (data.guildinfo.Count > 0)
            {
                // Opens the window with the first guild's id and name plus 0. When there is no
                // guild it passes a lone 0.
                UIManager.OpenWindow("GuildBattleSofaWindow", new object[] { data.guildinfo[0].guildid, data.guildinfo[0].name, 0 });
            }
            else
                UIManager.OpenWindow("GuildBattleSofaWindow", new object[] { 0 });
        }
    }
}
