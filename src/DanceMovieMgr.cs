/*
 * A singleton that builds a local replay file for the intro dance movie of the current game type.
 * It loads a bundled recording for that type and rewrites the first existing player slot as the
 * local user. It rewrites the following existing slots as partner characters while partner table
 * entries remain. It then remaps action and score IDs to the new serials, trims the results to one
 * and saves the file under the museum directory. User info comes from a cached PacketUserInfo or,
 * when none is cached, from a server request whose reply re-enters the conversion through
 * onGetSelfInfo.
 */
using BELROREN;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;
using Debug = UnityEngine.Debug;

[Hotfix]
public class DanceMovieMgr : Singleton<DanceMovieMgr>
{
    private DanceMovieConfigCell.GameType _curgamemovietype;
    private bool _isbusy;
    private bool _isplaying;
    private bool _isguide;
    private PacketUserInfo _mine;
    public bool _isqiangzhiyindao;
    public DanceMovieConfigCell.GameType gamemovietype
    {
        get { return _curgamemovietype; }
        set
        {
            _curgamemovietype = value;
        }
    }

    public bool IsPlaying
    {
        get
        {
            return _isplaying;
        }
        set
        {
            _isplaying = value;
        }
    }

    public bool IsGuide
    {
        get
        {
            return _isguide;
        }
        set
        {
            _isguide = value;
        }
    }

    /// <summary>
    /// Caches the user info so that later ConverLocalRecordData calls convert at once, with no
    /// server round trip.
    /// </summary>
    public void MinePacketUserInfoRecv(PacketUserInfo me)
    {
        _mine = me;
    }

    /// <summary>
    /// The constructor registers the handlers, so the slot-user-info reply and the app reset
    /// message reach this instance.
    /// </summary>
    public DanceMovieMgr()
    {
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GET_SLOTUSERINFO, onGetSelfInfo);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    /// <summary>
    /// Handles the reply to the request that ConverLocalRecordData sends when nothing is cached;
    /// the slot user info is converted at once but is not stored in _mine.
    /// </summary>
    public void onGetSelfInfo(MemoryStream ms)
    {
        CS_PacketRoomSlotUserInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomSlotUserInfoRes>(ms);
        ConverLocalRecordData(res.userinfo);
    }

    /// <summary>
    /// Reads a 4-byte int, then a 4-byte length and that many bytes, then another 4-byte length and
    /// that many bytes, which are deserialized as a protobuf RoomInfoRecord. BitConverter decodes
    /// each int in the machine's byte order. For example, a final prefix of 120 reads the next 120
    /// bytes as the record.
    /// </summary>
    private RoomInfoRecord GetRoomInfo(Stream stream)
    {
        byte[] bytes1 = new byte[4];
        stream.Read(bytes1, 0, 4);
        var recordVer = BitConverter.ToInt32(bytes1, 0);
        bytes1 = new byte[4];
        stream.Read(bytes1, 0, 4);
        var versionLength = BitConverter.ToInt32(bytes1, 0);
        bytes1 = new byte[versionLength];
        stream.Read(bytes1, 0, versionLength);
        var version = BitConverter.ToString(bytes1, 0);
        //保存记录带会话的  读取会话 然后保存
        byte[] bytes = new byte[4];
        stream.Read(bytes, 0, 4);
        var length = BitConverter.ToInt32(bytes, 0);
        bytes = new byte[length];
        stream.Read(bytes, 0, length);
        MemoryStream videooms = new MemoryStream(bytes);
        RoomInfoRecord roomInfoRecord = ProtoBuf.Serializer.Deserialize<RoomInfoRecord>(videooms);
        return roomInfoRecord;
    }

    /// <summary>
    /// With no cached user info this only sends a request, so the replay file is not rewritten
    /// before the method returns; conversion runs later, when onGetSelfInfo gets the reply.
    /// </summary>
    public void ConverLocalRecordData()
    {
        if (_mine == null)
        {
            CS_PacketRoomSlotUserInfoReq req = new CS_PacketRoomSlotUserInfoReq();
            req.id1 = PacketID.ROOM_PROTOCOL;
            req.id2 = PacketID2.ROOM_GET_SLOTUSERINFO;
            Client.Instance._tcpClient.Channel.Send(req);
        }
        else
        {
            ConverLocalRecordData(_mine);
        }
    }

    private void ConverLocalRecordData(PacketUserInfo me)
    {
        ConverLocalRecordData(me.baseinfo, me.iteminfo, me.guildinfo);
    }

    private void ConverLocalRecordData(PacketSlotUserInfo me)
    {
        ConverLocalRecordData(me.baseinfo, me.iteminfo, me.guildinfo);
    }
    private void ConverLocalRecordData(PacketBaseInfo baseinfo, List<PacketItemInfo> iteminfo, PacketGuildInfo guildinfo)
    {
        // Any earlier replay for this game type is deleted first, so an early return below leaves
        // no replay file behind.
        string path = getSavePath();

        //如果已经有了记录  重新转换会先删除
        if (File.Exists(path))
        {
            File.Delete(path);
        }
        //1 取当前模式的记录
        string p;
        // Any type other than dance, music and paopao, including result, falls back to the taigu
        // recording.
        if (_curgamemovietype == DanceMovieConfigCell.GameType.dance)
        {
            p = "DanceMovie/dance.bytes";
        }
        else if (_curgamemovietype == DanceMovieConfigCell.GameType.music)
        {
            p = "DanceMovie/music.bytes";
        }
        else if (_curgamemovietype == DanceMovieConfigCell.GameType.paopao)
        {
            p = "DanceMovie/paopao.bytes";
        }
        else
        {
            p = "DanceMovie/taigu.bytes";
        }
        TextAsset txtasset = Common.ResourceLoader.Load<TextAsset>(p);
        var stream = new MemoryStream(txtasset.bytes);
        RoomInfoRecord roominfo = GetRoomInfo(stream);
        GameRecorder recorder = default(GameRecorder);
        // The recorder class is picked from the game mode stored inside the recording, not from
        // the current movie type; an unknown mode logs an error and the method returns after the
        // old file has already been deleted.
        switch (roominfo.roominfo.gamemode)
        {
            case GAMEMODE.SINGLE_GAMEMODE_CLASSIC:
                recorder = new ClassicsDanceRecoder();
                break;
            case GAMEMODE.SINGLE_GAMEMODE_VOS:
                recorder = new MusicDanceRecorder();
                break;
            case GAMEMODE.SINGLE_GAMEMODE_TAIKO:
                recorder = new TaiguDanceRecorder();
                break;
            case GAMEMODE.SINGLE_GAMEMODE_PAOPAO:
                recorder = new BubbleDanceRecorder();
                break;
            default:
                Debugger.LogError("TODO:");
                break;
        }
        if (recorder == null)
            return;
        // GetRoomInfo moved the stream past the header, so the stream is rewound and the recorder
        // reads from the start.
        stream.Position = 0;
        recorder.Load(stream);
        recorder.roomInfo.self = RoleManager.Instance.SelfData.ID;
        // step counts the slots already rewritten. At 0 the local user is not yet placed; at n of
        // 1 or more, the next existing slot gets partner unit n-1 and serial 1000+n. Example: four
        // existing slots and two partner units give the user, then serial 1001, then 1002, and the
        // fourth slot keeps its recorded data because 2 is less than step 3.
        int step = 0;
        int selfslot = 0;
        // Maps each rewritten player's recorded serial to its new one; unchanged slots get no
        // entry, so their actions and scores keep their IDs.
        Dictionary<int, int> usersnMap = new Dictionary<int, int>();
        for (int i = 0; i < recorder.roomInfo.players.Count; ++i)
        {
            if (step == 0)
            {
                var player = recorder.roomInfo.players[i];
                if (player.slotstate == SLOT_STATE.STATE_EXIST)
                {
                    selfslot = i;
                    usersnMap[player.baseinfo.usersn] = RoleManager.Instance.SelfData.ID;
                    player.baseinfo = baseinfo;
                    player.baseinfo.usersn = RoleManager.Instance.SelfData.ID;
                    player.iteminfo.Clear();
                    player.iteminfo.AddRange(iteminfo);
                    player.guildinfo = guildinfo;
                    player.ismaster = true;

                    recorder.roomInfo.roominfo.mastersn = RoleManager.Instance.SelfData.ID;
                    recorder.roomInfo.roominfo.masternick = RoleManager.Instance.SelfData.Name;
                    ++step;
                }
            }
            else if (step >= 1 && Singleton<DataManager>.Instance._Partner.GetUnits().Count >= step)
            {
                var player = recorder.roomInfo.players[i];
                if (player.slotstate == SLOT_STATE.STATE_EXIST)
                {
                    int s = 1000 + step;
                    usersnMap[player.baseinfo.usersn] = s;
                    var cell = Singleton<DataManager>.Instance._Partner.GetUnit(step - 1);
                    player.baseinfo.nick = cell.name;
                    player.baseinfo.usersn = s;
                    // The avatar list is rebuilt from the partner cell's parts, skipping any part
                    // whose ID is 0 or less.
                    player.baseinfo.defaultavatar.Clear();
                    if (cell.hair > 0)
                        player.baseinfo.defaultavatar.Add(cell.hair);
                    if (cell.coat > 0)
                        player.baseinfo.defaultavatar.Add(cell.coat);
                    if (cell.face > 0)
                        player.baseinfo.defaultavatar.Add(cell.face);
                    if (cell.pant > 0)
                        player.baseinfo.defaultavatar.Add(cell.pant);
                    if (cell.shoes > 0)
                        player.baseinfo.defaultavatar.Add(cell.shoes);
                    if (cell.one > 0)
                        player.baseinfo.defaultavatar.Add(cell.one);
                    player.iteminfo.Clear();
                    player.guildinfo = null;
                    player.ismaster = false;
                    ++step;
                }
            }
        }

        DanceRecorder danceRecoder = recorder as DanceRecorder;
        // Actions and scores are keyed by user serial, so they are remapped through usersnMap to
        // stay attached to the rewritten players.
        foreach (var actions in danceRecoder.baseInfo.playerAction)
        {
            foreach (var action in actions.actions)
            {
                if (usersnMap.ContainsKey(action.id))
                {
                    action.id = usersnMap[action.id];
                }

            }
        }
        foreach (var scores in danceRecoder.baseInfo.playerScores)
        {
            foreach (var score in scores.scores)
            {
                if (usersnMap.ContainsKey(score.id))
                {
                    score.id = usersnMap[score.id];
                }
            }
        }

        var results = danceRecoder.baseInfo.results;
        // Each pass removes the first result whose slot differs from selfslot, until one result is
        // left. Example: results for slots 2, 0 and 1 with selfslot 0 lose slot 2, then slot 1,
        // leaving slot 0.
        while (results.Count > 1)
        {
            for (int i = 0; i < results.Count; ++i)
            {
                if (results[i].slot != selfslot)
                {
                    results.RemoveAt(i);
                    break;
                }
            }
        }
        // The remaining result is overwritten with fixed values: 8 stars, rank S, gift 12, and
        // zero base exp and gcash.
        foreach (var rec in results)
        {
            rec.star_num = 8;
            rec.star_desc = -1;
            rec.miss_heartgift = true;
            rec.giftid.Clear();
            rec.giftid.Add(12);
            rec.base_gcash = 0;
            rec.rank_panding = RANK_PANDING.RANK_S;
            rec.base_exp = 0;
        }

        //存到本地
        recorder.Save(path);
    }

    /// <summary>
    /// Creates the museum directory when it is missing, then names the file after the enum name of
    /// the current game type, such as paopao.replay, and passes the path through
    /// RoleData.StandFilePath. Both the path and the recording are read from _curgamemovietype when
    /// the conversion actually runs, so a type change while a reply is pending affects both.
    /// </summary>
    public string getSavePath()
    {
        string bundlePath = Singleton<DirContainer>.Instance.museum;
        if (!Directory.Exists(bundlePath))
        {
            RoleData.CreateDirectory(bundlePath + "/");
        }
        var path = RoleData.StandFilePath(bundlePath + "/" + _curgamemovietype + ".replay");
        return path;
    }


    /// <summary>
    /// Clears the session state; _isqiangzhiyindao and the current game type keep their values.
    /// </summary>
    private void AppReset(params object[] obj)
    {
        _isbusy = false;
        _isplaying = false;
        _isguide = false;
        _mine = null;
    }
}
