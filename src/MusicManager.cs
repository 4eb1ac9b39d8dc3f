/*
 * Keeps the in-memory catalogs of sing and dance songs, the per-mode star records and the claimed
 * star rewards behind one lazily created instance. InitDatas fills the catalogs from DataManager
 * tables and loads the recently sung list from persistent storage. The search, lookup and
 * file-path helpers then read those catalogs. Star data comes from the server: GetStarInfoReq
 * sends a request, GetStarInfoRes merges the reply, OnRoomStarGetRes records a claimed reward, and
 * an app reset clears both. The handlers are registered when the instance is first created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Audio;
using ProtoBuf;
using CWUtils;
using Common;
using BELROREN;

public class MusicManager
{
    public static string FOLDER = "music/";
    public static string SUFFIX = ".mp3";

    Dictionary<uint, SingSongData> mSingSongs;
    Dictionary<uint, DanceSongData> mDanceSongs;
    /// <summary>
    /// Filled only through AddDanceSongDataOffline; InitDatas does not clear it, so it keeps its
    /// entries across reloads.
    /// </summary>
    Dictionary<uint, DanceSongData> mDanceSongsOffline;
    DataVector<int> mHasSingSongs; //最近唱过的歌曲id列表
    /// <summary>
    /// Inner keys have the form "musicid_diff", for example "20001_2" for music 20001 at difficulty
    /// 2, and values hold the best star count seen.
    /// </summary>
    Dictionary<GAMEMODE, Dictionary<string, int>> mSongStars; //玩法星级数据
    public List<int> mGotStarRewards; //已经领取的星级奖励

    /// <summary>
    /// Registering the two packet handlers and the reset handler here means they are active from
    /// the first access to Instance onward.
    /// </summary>
    private MusicManager()
    {
        mHasSingSongs = new DataVector<int>();
        mSongStars = new Dictionary<GAMEMODE, Dictionary<string, int>>();
        mGotStarRewards = new List<int>();
        mDanceSongs = new Dictionary<uint, DanceSongData>();
        mDanceSongsOffline = new Dictionary<uint, DanceSongData>();
        mSingSongs = new Dictionary<uint, SingSongData>();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STARINFO, GetStarInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STAR_GET, OnRoomStarGetRes);

        //绑定客户端消息管理器
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    static MusicManager mInstance;

    public static MusicManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new MusicManager();
            }

            return mInstance;
        }
    }

    /// <summary>
    /// Clears only the star data and claimed rewards; the song catalogs and the recently sung list
    /// stay loaded.
    /// </summary>
    void AppReset(object[] pars)
    {
        mSongStars.Clear();
        mGotStarRewards.Clear();
    }

    /// <summary>
    /// Both catalogs are cleared first, so calling this again rebuilds them instead of failing on
    /// duplicate keys in AddSongData.
    /// </summary>
    public void InitDatas()
    {
        mSingSongs.Clear();
        mDanceSongs.Clear();

        foreach (KSongInfo info in Singleton<DataManager>.Instance._singSongDatas.GetUnits().Values)
        {
            AddSongData(SingSongData.Create(info));
        }

        foreach (DanceSongInfo info in Singleton<DataManager>.Instance._danceSongDatas.GetUnits().Values)
        {
            AddDanceSongData(new DanceSongData(info));
        }

        string path = Application.persistentDataPath + "/serverfiles/has_sing_list.bytes";
        // Must run before AddHasSingSongs, which saves to the same path.
        mHasSingSongs.Load(path);
    }

    /// <summary>
    /// Uses Dictionary.Add, so a second song with the same ID throws; the local flag is set from
    /// the asset bundle check before insertion.
    /// </summary>
    public void AddSongData(SingSongData data)
    {
        data.SetLocalStatus(CheckLocal(data.ID));

        mSingSongs.Add(data.ID, data);
    }

    /// <summary>
    /// Reads the raw DataManager tables, not the catalogs. It returns the first song whose name
    /// matches exactly, and 0 when nothing matches or the type is neither KTV nor dance.
    /// </summary>
    public int GetMusicIdByTypeAndSongName(MEDIA_TYPE type, string songName)
    {
        int musicid = 0;
        if (type == MEDIA_TYPE.MEDIA_KTV)
        {
            foreach (KSongInfo song in Singleton<DataManager>.Instance._singSongDatas.GetUnits().Values)
            {
                if (song.name.Equals(songName))
                {
                    musicid = song.id;
                    break;
                }
            }
        }
        else if (type == MEDIA_TYPE.MEDIA_DANCE)
        {
            foreach (DanceSongInfo song in Singleton<DataManager>.Instance._danceSongDatas.GetUnits().Values)
            {
                if (song.name.Equals(songName))
                {
                    musicid = song.id;
                    break;
                }
            }
        }

        return musicid;
    }

    //根据难度随机歌曲id
    public int RandDanceSong(GAMEMODE mode, int diff)
    {
        // Works on a copy of the keys, so picks that are rejected can be removed without touching
        // mDanceSongs.
        List<uint> songIds = new List<uint>(mDanceSongs.Keys);
        int ret = 0;
        // Each pass either sets ret or removes one id, so the loop ends after at most as many
        // passes as there are songs.
        while (ret == 0 && songIds.Count > 0)
        {
            int index = UnityEngine.Random.Range(0, songIds.Count);
            uint songId = songIds[index];
            DanceSongData songData = mDanceSongs[songId];

            // Song id 30000 is never returned by this picker.
            if (songId == 30000)
            {
                songIds.RemoveAt(index);
                continue;
            }

            if (!songData.IsInModel(mode))
            {
                songIds.RemoveAt(index);
                continue;
            }

            // In this channel a song qualifies only if its level for this mode and difficulty is 5
            // or lower. Otherwise the first random song that is in the mode is accepted.
            if (RoleManager.Instance.InNewerChannel)
            {
                if (songData.GetSongLevel(mode, diff) <= 5)
                {
                    ret = (int)songId;
                }
                else
                {
                    songIds.RemoveAt(index);
                }
            }
            else
            {
                ret = (int)songId;
            }
        }

        if (mode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC && ret == 20006)
        {
            Debugger.LogError("CLASSIC mode rand song 20006 " + mDanceSongs[(uint)ret].IsInModel(mode) + "  " + mDanceSongs[(uint)ret].ModelTag);
        }

        // A return of 0 means no dance song passed the filters, including when the catalog is
        // empty.
        if (ret == 0)
        {
            Debugger.LogError("Rand song fail!");
        }

        return ret;
    }

    public void AddDanceSongData(DanceSongData data)
    {
        // The indexer overwrites, so adding an existing ID replaces the earlier entry instead of
        // throwing.
        mDanceSongs[data.ID] = data;
    }

    public void AddDanceSongDataOffline(DanceSongData data)
    {
        mDanceSongsOffline[data.ID] = data;
    }

    /// <summary>
    /// The sing catalog is checked first, so an ID present in both catalogs resolves to the sing
    /// song.
    /// </summary>
    public SongData GetSongData(uint id)
    {
        if (mSingSongs.ContainsKey(id))
            return mSingSongs[id];

        if (mDanceSongs.ContainsKey(id))
            return mDanceSongs[id];

        return null;
    }

    public SingSongData GetSingSongData(uint id)
    {
        return mSingSongs.ContainsKey(id) ? mSingSongs[id] : null;
    }

    /// <summary>
    /// Where is deferred, so the result reflects the catalog at the time it is enumerated, not when
    /// this is called.
    /// </summary>
    public IEnumerable<SingSongData> GetLocalSingSongs()
    {
        return mSingSongs.Values.Where(song => song.Local);
    }

    public DanceSongData GetDanceSongData(uint id)
    {
        return mDanceSongs.ContainsKey(id) ? mDanceSongs[id] : null;
    }

    public DanceSongData GetDanceSongDataOffline(uint id)
    {
        return mDanceSongsOffline.ContainsKey(id) ? mDanceSongsOffline[id] : null;
    }

    public IEnumerable<SingSongData> SearchSingSongs(int type)
    {
        return mSingSongs.Values.Where(song => song.Type == type && song.IsOpen);
    }

    /// <summary>
    /// Contains is an ordinal, case-sensitive substring test. An empty text matches every open
    /// song.
    /// </summary>
    public IEnumerable<SingSongData> SearchSingSongs(string text)
    {
        return mSingSongs.Values.Where(song => song.IsOpen && (song.Name.Contains(text) || song.Artist.Contains(text)));
    }

    public IEnumerable<SingSongData> SearchSingSongs(Gender gender)
    {
        return mSingSongs.Values.Where(song => song.IsOpen && song.Gender == gender);
    }

    /// <summary>
    /// Keeps the saved order and skips saved ids that are no longer in the sing catalog.
    /// </summary>
    public List<SingSongData> GetHasSingSongs()
    {
        List<SingSongData> songs = new List<SingSongData>();
        List<int> ids = mHasSingSongs.GetUnits();
        for (int i = 0; i < ids.Count; i++)
        {
            if (mSingSongs.ContainsKey((uint)ids[i]))
            {
                SingSongData song = mSingSongs[(uint)ids[i]];
                songs.Add(song);
            }
        }
        return songs;
    }

    /// <summary>
    /// Ignores an id already in the list. Otherwise it appends the id and writes the whole list
    /// back to the file InitDatas loaded.
    /// </summary>
    public void AddHasSingSongs(int id)
    {
        List<int> songs = mHasSingSongs.GetUnits();
        if (songs.Contains(id))
            return;

        songs.Add(id);
        string path = Application.persistentDataPath + "/serverfiles/has_sing_list.bytes";
        ResourceManager.SaveProtoBin<List<int>>(path, songs, false);
    }

    public DanceSongData[] SearchDanceSongs(string text)
    {
        // ToArray takes a snapshot, unlike the deferred sing-song searches.
        return mDanceSongs.Values.Where(song => song.IsOpen && (song.Name.Contains(text) || song.Artist.Contains(text))).ToArray();
    }

    /// <summary>
    /// The id must already be in the sing catalog, or the indexer throws.
    /// </summary>
    public void UpdateSongData(uint id, bool local)
    {
        mSingSongs[id].SetLocalStatus(local);
    }

    bool CheckLocal(uint id)
    {
        // Local status depends on the asset bundle file under FOLDER, not on the mp3 path that
        // GetFilePaths builds.
        return Helper.CheckLocalFileExists(FOLDER + id + Constants.SUFFIX_ASSETBUNDLE, false);
    }

    public string[] GetFilePaths(uint id)
    {
        // The order is main audio, accompaniment audio, BMS chart, then lyrics.
        return new string[]{FOLDER + id + SUFFIX,
                            FOLDER + id + Constants.SUFFIX_ACCOMPANY + SUFFIX,
                            FOLDER + id + ".bms", 
                            FOLDER + id + ".lrc"};
    }

    public string GetPostfix(uint id)
    {
        // Produces the same four suffixes, in the same order as GetFilePaths, joined by commas.
        return string.Join(",", new string[]{SUFFIX, 
                                    Constants.SUFFIX_ACCOMPANY + SUFFIX, 
                                    ".bms", 
                                    ".lrc"});
    }

    public string[] GetDataPaths(uint id)
    {
        return new string[]{FOLDER + id + ".bms", 
                            FOLDER + id + ".lrc"};
    }

    MethodCallback1 mOnDataLoaded;
    public void LoadSongData(uint id, MethodCallback1 callback = null)
    {
        mOnDataLoaded = callback;
    }

    /// <summary>
    /// The state must be the boxed uint song id. loaders[0] holds the BMS chart and loaders[1] the
    /// lyrics, matching the order of GetDataPaths.
    /// </summary>
    void OnDataLoaded(WWW[] loaders, object state)
    {
        uint id = (uint)state;
        SingSongData song = mSingSongs[id];
        song.SetBmsData(loaders[0].bytes);
        song.SetLyricData(loaders[1].bytes);
        // The stored callback runs at most once and is then cleared, so a later load does not fire
        // it again.
        if (mOnDataLoaded != null)
        {
            mOnDataLoaded();
            mOnDataLoaded = null;
        }
    }

    public static float GetCoefficient(BpmLevel level)
    {
        // The enum value of the matching BpmCoefficient adds tenths to 1. For example, an enum
        // value of 3 gives 1 + 3 * 0.1 = 1.3.
        return 1 + (int)Helper.GetEnumValue<BpmCoefficient>(level.ToString()) * 0.1f;
    }

    //获取指定游戏模式下的单曲星级
    public int GetSongStar(GAMEMODE gamemode, int musicid, int diff)
    {
        // Returns 0 when there is no entry for the mode or for this music and difficulty.
        if (mSongStars.ContainsKey(gamemode))
        {
            string key = string.Format("{0}_{1}", musicid, diff);
            if (mSongStars[gamemode].ContainsKey(key))
            {
                return mSongStars[gamemode][key];
            }
        }

        return 0;
    }

    //更新做一个歌曲的星级评分
    public void UpdateSongStar(GAMEMODE gamemode, int musicid, int diff, int star)
    {
        if (!mSongStars.ContainsKey(gamemode))
        {
            mSongStars.Add(gamemode, new Dictionary<string, int>());
        }

        string key = string.Format("{0}_{1}", musicid, diff);
        
        // Keeps the maximum: an update with 2 stars after a recorded 3 leaves the 3 in place.
        if (!mSongStars[gamemode].ContainsKey(key))
        {
            mSongStars[gamemode].Add(key, star);
        }
        else if (star > mSongStars[gamemode][key])
        {
            mSongStars[gamemode][key] = star;
        }
    }

    //获取玩法总星星数
    public int GetModeSongStars(GAMEMODE gamemode)
    {
        // Sums every music and difficulty entry in the mode, so one song played at two
        // difficulties counts twice.
        if (mSongStars.ContainsKey(gamemode))
        {
            int totalStar = 0;
            foreach (int star in mSongStars[gamemode].Values)
            {
                totalStar += star;
            }

            return totalStar;
        }

        return 0;
    }

    public void GetStarInfoReq()
    {
        CS_PacketStarInfoReq req = new CS_PacketStarInfoReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_STARINFO;

        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void GetStarInfoRes(MemoryStream ms)
    {
        CS_PacketStarInfoRes res = Serializer.Deserialize<CS_PacketStarInfoRes>(ms);

        // Merging through UpdateSongStar keeps any higher local value instead of replacing it with
        // the server's value.
        foreach (StarInfo info in res.starinfo)
        {
            UpdateSongStar(info.gamemode, info.musicid, info.diff, info.star);
        }

        // Replaces the claimed-reward list with the server's list rather than merging the two.
        mGotStarRewards = res.gotstarrewardid;
    }

    void OnRoomStarGetRes(MemoryStream ms)
    {
        CS_PacketRoomStarGetRes res = Serializer.Deserialize<CS_PacketRoomStarGetRes>(ms);
        // The reward id is recorded and the tip shown only when the server reports success.
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f);
            mGotStarRewards.Add(res.id);
            Singleton<AliCollection>.Instance.Pop("ROOM_STAR_GET");
        }
    }

    DanceSongData _currentDanceSong;
    public DanceSongData CurrentDanceSong
    {
        get { return _currentDanceSong; }
        set { _currentDanceSong = value; }
    }

    public IEnumerable<SingSongData> AllSingSongs
    {
        get
        {
            return mSingSongs.Values;
        }
    }

    public IEnumerable<DanceSongData> AllDanceSongs
    {
        get
        {
            return mDanceSongs.Values;
        }
    }

    public IEnumerable<DanceSongData> AllDanceSongsOffline
    {
        get
        {
            return mDanceSongsOffline.Values;
        }
    }

    /// <summary>
    /// Loaded on first use of Mixer and cached for later calls.
    /// </summary>
    private static AudioMixer m_AudioMixer;
    public static AudioMixer Mixer
    {
        get
        {
            if (m_AudioMixer == null)
            {
                m_AudioMixer = ResourceLoader.Load<AudioMixer>("AudioMixer.mixer");
            }
            return m_AudioMixer;
        }
    }

    /// <summary>
    /// Searches the DataManager table rather than mDanceSongs, so it can find songs even before
    /// InitDatas runs. It returns null if no song has this id.
    /// </summary>
    public DanceSongInfo GetDanceSongInfo(int id)
    {
        foreach (DanceSongInfo song in Singleton<DataManager>.Instance._danceSongDatas.GetUnits().Values)
        {
            if (song.id == id)
            {
                return song;
            }
        }

        return null;
    }
}
