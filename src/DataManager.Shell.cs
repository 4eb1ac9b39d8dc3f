/*
 * Holds the client's configuration tables as public fields. These are a string-keyed map of Lua
 * tables, many typed DataHash and DataVector containers over BELROREN record types, three
 * dedicated loader objects, a server config path and a map from names to lists of config loaders.
 * Nothing here fills them: Load returns true without touching any field. Every field except
 * _ServerConfigPath therefore stays null until other code assigns it. The generated Lua wrapper
 * reads and writes each field directly, so C# and Lua code share the same instance state.
 */
using System.Collections.Generic;
using System.IO.Compression;
using UnityEngine;
using CWNetwork;
using XLua;
using CWUtils;

/// <summary>
/// All 66 fields are public and mutable. The Lua wrapper registers one getter and one setter per
/// field plus the Load method, so Lua scripts can read any table or replace it wholesale.
/// </summary>
public class DataManager
{
    /// <summary>
    /// This is the only field whose values are LuaTable objects rather than C# records. Its entries
    /// belong to a Lua state, not to the containers below.
    /// </summary>
    public Dictionary<string, LuaTable> configDatas;
    public DataHash<BELROREN.ClientConfig> _clientConfigs;
    public DataHash<BELROREN.WindowConfig> _windowConfigDatas;
    public DataHash<BELROREN.SoundEffect> _soundEffectDatas;
    public DataHash<BELROREN.RoleInitial> _roleInitialDatas;
    public DataHash<BELROREN.RankRewardInfo> _rankRewardInfoDatas;
    public DataHash<BELROREN.Throne> _throneDatas;
    public DataVector<BELROREN.WeddingPlanning> _weddingPlanningDatas;
    public DataHash<BELROREN.Reverb> _reverbDatas;
    public DataVector<BELROREN.Weddingnpc> _WeddingnpcDatas;
    public DataVector<BELROREN.ModelExpression> _modelExpressions;
    public DataGuideLoader _guideDatas;
    public DataHash<BELROREN.Pitch> _pitchDatas;
    public DataHash<BELROREN.VideoSoundSet> _videoSoundSets;
    public DataVector<BELROREN.DanceMovie> _DanceMovie;
    public DataVector<BELROREN.DanceGuide> _DanceGuide;
    public DataVector<BELROREN.RedBag> _RedBag_info;
    public DataVector<BELROREN.Partner> _Partner;
    
    public DataVector<BELROREN.ChannelConfig> _channelConfigDatas;
    public DataHash<BELROREN.PhotoAnimation> _PhotoAnimations;
    public DataHash<BELROREN.SceneWaiting> _sceneWaitingRooms;

    public DataVector<BELROREN.PlayerLevelInfo> _levelExpDatas;
    public DataVector<BELROREN.GuildLevellist> _guildLevelDatas;
    public DataHash<BELROREN.GuildRight> _guildRightDatas;
    /// <summary>
    /// This is the first of six DataVector&lt;int&gt; fields, with couple, popular, charm, consume
    /// and pet level following. They hold plain integers instead of record objects.
    /// </summary>
    public DataVector<int> _contributeLevelExpDatas;
    public DataHash<BELROREN.ContributeReturn> _contributeReturnDatas;
    public DataHash<BELROREN.GuildGift> _guildGiftDatas;
    public DataHash<BELROREN.GuildGiftOpen> _guildGiftOpenDatas;
    public DataVector<int> _coupleLevelExpDatas;
    public DataVector<int> _popularLevelExpDatas;
    public DataVector<int> _charmLevelExpDatas;
    public DataVector<int> _consumeLevelExpDatas;
    public DataHash<BELROREN.KSongInfo> _singSongDatas;
    public DataHash<BELROREN.DanceSongInfo> _danceSongDatas;
    public DataHash<BELROREN.SceneInfo> _sceneDatas;
    public DataHash<BELROREN.HeartGift> _heartGiftDatas;
    public DataHash<BELROREN.ChatSettingInfo> _chatSettingDatas;
    public DataHash<BELROREN.SignInfo> _signInfoDatas;
    /// <summary>
    /// _guideDatas, _rechargeDatas and _starRewardDatas use dedicated loader types instead of
    /// DataHash or DataVector, so their shape comes from those classes.
    /// </summary>
    public DataRechargeLoader _rechargeDatas;
    public DataHash<BELROREN.RankInfo> _rankInfoDatas;
    public DataVector<BELROREN.BuyMoneyInfo> _buyMoneyDatas;
    public DataVector<BELROREN.BuyTiliInfo> _buyTiliDatas;
    public DataHash<BELROREN.ExchangeShopInfo> _exchangeShopDatas;
    public DataHash<BELROREN.BannerInfo> _bannerInfoDatas;
    public DataHash<BELROREN.ShenmiShopDetail> _mysteryShopDatas;
    public DataHash<BELROREN.BadgeInfo> _BadgeDatas;
    public DataStarRewardLoader _starRewardDatas;
    public DataHash<BELROREN.SevenDays> _SevenDaysDatas;
    public DataHash<BELROREN.GuildBadge> _guildBadgeDatas;
    public DataHash<BELROREN.PetDetail> _petInfoDatas;
    public DataHash<BELROREN.PetStarUp> _petStarUpDatas;
    public DataVector<int> _petLevelListDatas;
    public DataHash<BELROREN.ChallengeBuff> _partyChallengeBuffDatas;
    public DataHash<BELROREN.FriendTask> _friendTaskInfoDatas;
    public DataHash<BELROREN.FriendGift> _friendGiftInfoDatas;
    public DataHash<BELROREN.LadderLevellist> _ladderLevellistDatas;
    public DataHash<BELROREN.LadderRewardlist> _ladderRewardlistDatas;
    public DataVector<BELROREN.ClawBuyCoin> _clawBuyCoinDatas;
    public DataVector<BELROREN.ClawInfo> _clawListDatas;
    public DataVector<BELROREN.loadingbg> _loadingBGDatas;
    public DataHash<BELROREN.WawaRewardInfo> _wawaExchange;
    public DataVector<BELROREN.InviteTaskInfo> _inviteTaskInfo;
    /// <summary>
    /// This is the only field typed DataDekeyHash. Its Lua setter converts incoming values to
    /// exactly that type.
    /// </summary>
    public DataDekeyHash<BELROREN.PicTaskInfo> _pinTuTaskInfo;
    /// <summary>
    /// _rankInfoDatas and _rankRewardInfo hold the same record type in two separate fields.
    /// Assigning one leaves the other unchanged.
    /// </summary>
    public DataHash<BELROREN.RankInfo> _rankRewardInfo;

    /// <summary>
    /// This is the only field with an initializer. Its Lua accessors push and read it as a raw Lua
    /// string, not through the object translator.
    /// </summary>
    public string _ServerConfigPath = "/config"; //配置文件服务器用路径
    public Dictionary<string, List<ConfigLoaderBase>> _serverDataLoaders;//从服务器下载配置文件对应的解析类


    /// <summary>
    /// Returns true without reading or assigning any field. The Lua wrapper passes this value back
    /// to scripts as a boolean.
    /// </summary>
    public bool Load()
    {
        return true;
    }

}
