using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;
using BELROREN;
using CWUtils;


public class DataManager : Singleton<DataManager>
{
	#region config
	
	public Dictionary<string, LuaTable> configDatas;

	//客户端不需要同步的配置
	public DataHash<ClientConfig> _clientConfigs;
    public DataHash<WindowConfig> _windowConfigDatas;
    public DataHash<BELROREN.SoundEffect> _soundEffectDatas;
    public DataHash<RoleInitial> _roleInitialDatas;
    public DataHash<RankRewardInfo> _rankRewardInfoDatas;
	public DataHash<Throne> _throneDatas;
    public DataVector<WeddingPlanning> _weddingPlanningDatas;  //婚礼策划
	public DataHash<Reverb> _reverbDatas;
    public DataVector<Weddingnpc> _WeddingnpcDatas;
    public DataVector<ModelExpression> _modelExpressions;
    public DataGuideLoader _guideDatas;    //新手引导
    public DataHash<Pitch> _pitchDatas;
    public DataHash<VideoSoundSet> _videoSoundSets;  //开演出视频声音设置
    public DataVector<DanceMovie> _DanceMovie;
    public DataVector<DanceGuide> _DanceGuide;
    public DataVector<RedBag> _RedBag_info;
    public DataVector<Partner> _Partner;
    public DataVector<ChannelConfig> _channelConfigDatas;
    public DataHash<PhotoAnimation> _PhotoAnimations;
    public DataHash<SceneWaiting> _sceneWaitingRooms;
    //需要同步的等级经验配置
    public DataVector<PlayerLevelInfo> _levelExpDatas;
    public DataVector<GuildLevellist> _guildLevelDatas;
    public DataHash<GuildRight> _guildRightDatas;
    public DataVector<int> _contributeLevelExpDatas;
    public DataHash<ContributeReturn> _contributeReturnDatas;
	public DataHash<GuildGift> _guildGiftDatas;
    public DataHash<GuildGiftOpen> _guildGiftOpenDatas;
    public DataVector<int> _coupleLevelExpDatas;
    public DataVector<int> _popularLevelExpDatas;
    public DataVector<int> _charmLevelExpDatas;
    public DataVector<int> _consumeLevelExpDatas;
    public DataHash<KSongInfo> _singSongDatas;
    public DataHash<DanceSongInfo> _danceSongDatas;
    public DataHash<SceneInfo> _sceneDatas;
    public DataHash<HeartGift> _heartGiftDatas;
    public DataHash<ChatSettingInfo> _chatSettingDatas;

    public DataHash<SignInfo> _signInfoDatas;//连续签到
    public DataRechargeLoader _rechargeDatas;
    public DataHash<RankInfo> _rankInfoDatas;//排行榜
    public DataVector<BuyMoneyInfo> _buyMoneyDatas;
    public DataVector<BuyTiliInfo> _buyTiliDatas;
    public DataHash<ExchangeShopInfo> _exchangeShopDatas;
    public DataHash<BannerInfo> _bannerInfoDatas;  //banner配置
    public DataHash<ShenmiShopDetail> _mysteryShopDatas; //神秘商店
    public DataHash<BadgeInfo> _BadgeDatas;  //家族徽章
    public DataStarRewardLoader _starRewardDatas;  //星星奖励
    public DataHash<SevenDays> _SevenDaysDatas;    //七日盛典
    public DataHash<GuildBadge> _guildBadgeDatas;  //家族徽章  

    public DataHash<PetDetail> _petInfoDatas;   //伙伴信息  
    public DataHash<PetStarUp> _petStarUpDatas;  //伙伴升级 
    public DataVector<int> _petLevelListDatas;  //伙伴等级列表
    public DataHash<ChallengeBuff> _partyChallengeBuffDatas;  //关卡挑战次数对应加buff信息
    public DataHash<FriendTask> _friendTaskInfoDatas;  //好友任务  
    public DataHash<FriendGift> _friendGiftInfoDatas;  //好友礼物
    public DataHash<LadderLevellist> _ladderLevellistDatas;  //天梯段位信息 
    public DataHash<LadderRewardlist> _ladderRewardlistDatas;  //天梯奖励信息 

    public DataVector<ClawBuyCoin> _clawBuyCoinDatas;  //娃娃机购买奖励
    public DataVector<ClawInfo> _clawListDatas; //抓抓乐中奖信息

    public DataVector<loadingbg> _loadingBGDatas;  //配置logoing背景图

    public DataHash<WawaRewardInfo> _wawaExchange;  //娃娃兑换表
    public DataVector<InviteTaskInfo> _inviteTaskInfo;  //邀请好友任务列表

    public DataDekeyHash<PicTaskInfo> _pinTuTaskInfo;//拼图任务数据
    public DataHash<RankInfo> _rankRewardInfo;//升级排行奖励
    public DataHash<MountAnimations> _mountConfigDatas;
    public DataHash<NickName> _nickNameDatas;
    public DataHash<FragInfo> _fragmentDatas;
    public DataHash<QuestInfo> _questDatas;
    public DataHash<RewardDetail> _giftDatas;
    public DataHash<LotteryShopInfo> _lotterShopInfoDatas;
    public DataHash<BabylevelInfo> _BabyLevelDatas;
    public DataHash<GrowTaskInfo> _growTaskDatas;
    public DataHash<Effects> _effectDatas;
    public DataHash<Constell> _constellDatas;
    public DataDekeyHash<ActivityInfo> _activityInfoDatas;  // keyed by activity id, then getid
    public DataHash<VipLevelInfo> _vipLevelDatas;
    public DataVector<City> _cityDatas;
    #endregion
    
    public string _ServerConfigPath = Application.persistentDataPath
#if UNITY_EDITOR_WIN
        + "/../../persistent_data/serverfiles/";
#else
        + "/serverfiles/";
#endif
    
    private List<ConfigLoaderBase> _dataLoaders = new List<ConfigLoaderBase>();       //服务器不需要同步的数据

    public Dictionary<string, List<ConfigLoaderBase>> _serverDataLoaders = new Dictionary<string, List<ConfigLoaderBase>>();         //需要服务器同步的数据


	public DataManager()
	{
		configDatas = new Dictionary<string, LuaTable>();
		_clientConfigs = new DataHash<ClientConfig>("id");
		_windowConfigDatas = new DataHash<WindowConfig>("winName");
        _soundEffectDatas = new DataHash<BELROREN.SoundEffect>("id");
		_roleInitialDatas = new DataHash<RoleInitial> ("id");
        _rankRewardInfoDatas = new DataHash<RankRewardInfo>("id");
        _throneDatas = new DataHash<Throne>("type");
        _weddingPlanningDatas = new DataVector<WeddingPlanning>();
        _reverbDatas = new DataHash<Reverb>("id");
        _WeddingnpcDatas = new DataVector<Weddingnpc>();
        _modelExpressions = new DataVector<ModelExpression>();
        _guideDatas = new DataGuideLoader();
        _pitchDatas = new DataHash<Pitch>("id");
        _videoSoundSets = new DataHash<VideoSoundSet>("id");
        _DanceMovie = new DataVector<DanceMovie>();
        _DanceGuide = new DataVector<DanceGuide>();
        _RedBag_info = new DataVector<RedBag>();
        _Partner = new DataVector<Partner>();
        _channelConfigDatas = new DataVector<ChannelConfig>();
        _PhotoAnimations = new DataHash<PhotoAnimation>("id");
        _sceneWaitingRooms = new DataHash<SceneWaiting>("id");

        _dataLoaders.Clear();
		_dataLoaders.Add(_clientConfigs);
		_dataLoaders.Add(_windowConfigDatas);
        _dataLoaders.Add(_soundEffectDatas);
		_dataLoaders.Add(_roleInitialDatas);
        _dataLoaders.Add(_throneDatas);
		_dataLoaders.Add(_weddingPlanningDatas);
        _dataLoaders.Add(_reverbDatas);
        _dataLoaders.Add(_WeddingnpcDatas);
        _dataLoaders.Add(_modelExpressions);
        _dataLoaders.Add(_guideDatas);
        _dataLoaders.Add(_pitchDatas);
        _dataLoaders.Add(_videoSoundSets);
        _dataLoaders.Add(_DanceGuide);
        _dataLoaders.Add(_RedBag_info);
        _dataLoaders.Add(_Partner);
        _dataLoaders.Add(_channelConfigDatas);
        _dataLoaders.Add(_PhotoAnimations);
        _dataLoaders.Add(_sceneWaitingRooms);

        _levelExpDatas = new DataVector<PlayerLevelInfo>();
        _guildLevelDatas = new DataVector<GuildLevellist>();
        _guildRightDatas = new DataHash<GuildRight>("duty");
        _contributeLevelExpDatas = new DataVector<int>();
        _contributeReturnDatas = new DataHash<ContributeReturn>("id");
		_guildGiftDatas = new DataHash<GuildGift>("id");
        _guildGiftOpenDatas = new DataHash<GuildGiftOpen>("gift_level");
        _coupleLevelExpDatas = new DataVector<int>();
        _popularLevelExpDatas = new DataVector<int>();
        _charmLevelExpDatas = new DataVector<int>();
        _consumeLevelExpDatas = new DataVector<int>();
        _singSongDatas = new DataHash<KSongInfo>("id");
        _danceSongDatas = new DataHash<DanceSongInfo>("id");
        _sceneDatas = new DataHash<SceneInfo>("id");
        _heartGiftDatas = new DataHash<HeartGift>("id");
        _chatSettingDatas = new DataHash<ChatSettingInfo>("id");
        _signInfoDatas = new DataHash<SignInfo>("id");
        _rechargeDatas =  new DataRechargeLoader("pid");
        _rankInfoDatas = new DataHash<RankInfo>("rank1");
        _buyMoneyDatas = new DataVector<BuyMoneyInfo>();
        _buyTiliDatas = new DataVector<BuyTiliInfo>();
        _exchangeShopDatas = new DataHash<ExchangeShopInfo>("shopid");
        _bannerInfoDatas = new DataHash<BannerInfo>("id");
        _mysteryShopDatas = new DataHash<ShenmiShopDetail>("pid");
        _BadgeDatas = new DataHash<BadgeInfo>("badgeid");
        _starRewardDatas = new DataStarRewardLoader();
        _SevenDaysDatas = new DataHash<SevenDays>("taskid"); 
        _guildBadgeDatas = new DataHash<GuildBadge>("id"); 
        _petInfoDatas = new DataHash<PetDetail>("itemcode");
        _petStarUpDatas = new DataHash<PetStarUp>("evol");
        _petLevelListDatas = new DataVector<int>();
        _partyChallengeBuffDatas = new DataHash<ChallengeBuff>("id");
        _friendTaskInfoDatas = new DataHash<FriendTask>("id");
        _friendGiftInfoDatas = new DataHash<FriendGift>("id");
        _ladderLevellistDatas = new DataHash<LadderLevellist>("level");
        _ladderRewardlistDatas = new DataHash<LadderRewardlist>("id");
        _clawBuyCoinDatas = new DataVector<ClawBuyCoin>();
        _clawListDatas = new DataVector<ClawInfo>();
        _loadingBGDatas = new DataVector<loadingbg>();
        _wawaExchange = new DataHash<WawaRewardInfo>("wcash");
        _pinTuTaskInfo = new DataDekeyHash<PicTaskInfo>("puznum","id");
        _rankRewardInfo = new DataHash<RankInfo>("rank1");
        _inviteTaskInfo = new DataVector<InviteTaskInfo>();
        _mountConfigDatas = new DataHash<MountAnimations>("id");
        _nickNameDatas = new DataHash<NickName>("id");
        _fragmentDatas = new DataHash<FragInfo>("itemcode");
        _questDatas = new DataHash<QuestInfo>("id");
        _giftDatas = new DataHash<RewardDetail>("id");
        _lotterShopInfoDatas = new DataHash<LotteryShopInfo>("id");
        _BabyLevelDatas = new DataHash<BabylevelInfo>("level");
        _growTaskDatas = new DataHash<GrowTaskInfo>("id");
        _effectDatas = new DataHash<Effects>("id");
        _constellDatas = new DataHash<Constell>("id");
        _activityInfoDatas = new DataDekeyHash<ActivityInfo>("id", "getid");
        _vipLevelDatas = new DataHash<VipLevelInfo>("level");
        _cityDatas = new DataVector<City>();
        _serverDataLoaders.Clear();
        AddServerDataLoader("playerlevellist", _levelExpDatas);//角色等级配置
        AddServerDataLoader("guildlevellist", _guildLevelDatas);//家族等级
        AddServerDataLoader("guildright", _guildRightDatas);//家族职位权限
        AddServerDataLoader("contributelevellist", _contributeLevelExpDatas);//家族职位贡献
        AddServerDataLoader("contributereturn", _contributeReturnDatas);//家族贡献返回
        AddServerDataLoader("guildgift", _guildGiftDatas);//家族礼物
        AddServerDataLoader("guildgiftopen", _guildGiftOpenDatas);//家族礼物开槽消耗
        AddServerDataLoader("couplelevellist", _coupleLevelExpDatas);//情侣等级
        AddServerDataLoader("popularlevellist", _popularLevelExpDatas);//人气等级
        AddServerDataLoader("charmlevellist", _charmLevelExpDatas);//魅力等级
        AddServerDataLoader("consumelevellist", _consumeLevelExpDatas);//消费等级
        AddServerDataLoader("ksong", _singSongDatas);//唱
        AddServerDataLoader("dancesong", _danceSongDatas);//舞
        AddServerDataLoader("scene", _sceneDatas);//场景
        AddServerDataLoader("heartgift", _heartGiftDatas);//爱心
        AddServerDataLoader("chat", _chatSettingDatas);//聊天
        AddServerDataLoader("dailysign", _signInfoDatas);//连续签到
        AddServerDataLoader("recharge", _rechargeDatas);//充值列表
        AddServerDataLoader("rankreward", _rankInfoDatas);
        AddServerDataLoader("buymoney", _buyMoneyDatas);
        AddServerDataLoader("buytili", _buyTiliDatas);
        AddServerDataLoader("exchangeshop", _exchangeShopDatas);
        AddServerDataLoader("banner", _bannerInfoDatas);//banner
        AddServerDataLoader("shenmishop", _mysteryShopDatas);//神秘商店OK
        AddServerDataLoader("badge", _BadgeDatas);//家族徽章
        AddServerDataLoader("starreward", _starRewardDatas);//演出星星奖励
        AddServerDataLoader("sevenday", _SevenDaysDatas);//7日活动
        AddServerDataLoader("guildbadge", _guildBadgeDatas);//家族徽章OK
        AddServerDataLoader("petinfo", _petInfoDatas);//伙伴ok
        AddServerDataLoader("petstarup", _petStarUpDatas);//伙伴升级ok
        AddServerDataLoader("petlevellist", _petLevelListDatas);//伙伴等级列表ok
        AddServerDataLoader("challengebuff", _partyChallengeBuffDatas); //副本挑战次数加buff ok
        AddServerDataLoader("friendtask", _friendTaskInfoDatas); //好友任务
        AddServerDataLoader("friendgift", _friendGiftInfoDatas); //好友礼物
        AddServerDataLoader("ladderlevellist", _ladderLevellistDatas); //天梯段位
        AddServerDataLoader("ladderreward", _ladderRewardlistDatas); //天梯奖励ok
        AddServerDataLoader("clawcoin", _clawBuyCoinDatas); //娃娃次数购买
        AddServerDataLoader("claw", _clawListDatas); //中奖玩家信息
        AddServerDataLoader("loadingbg", _loadingBGDatas); //界面logoing图
        AddServerDataLoader("wawarewardinfo", _wawaExchange); //娃娃奖品回收
        AddServerDataLoader("invitetask", _inviteTaskInfo); //邀请好友任务列表
        AddServerDataLoader("pictask", _pinTuTaskInfo);//拼图任务数据
        AddServerDataLoader("rankreward", _rankRewardInfo);//排行奖励数据
        if (!Directory.Exists(_ServerConfigPath))
        {
            Directory.CreateDirectory(_ServerConfigPath);
        }

        Load();
    }


    private void AddServerDataLoader(string uc, ConfigLoaderBase loader)
    {
        if (!_serverDataLoaders.ContainsKey(uc))
        {
            _serverDataLoaders.Add(uc, new List<ConfigLoaderBase>());
        }
        _serverDataLoaders[uc].Add(loader);
    }
    
    public bool Load()
    {
        Debugger.Log("Start load config : " + Time.realtimeSinceStartup);
        bool suc = true;
        for (int i = 0; i < _dataLoaders.Count; i++)
        {
            ConfigLoaderBase loader = _dataLoaders[i];
            if (!loader.Load())
                suc = false;
        }
        Debugger.Log("Finish load config : " + Time.realtimeSinceStartup);
        return suc;
    }

}


public class DataRechargeLoader : DataHash<RechargeInfo>
{
    public DataRechargeLoader(string key)
        : base(key)
    {
    }
    
    protected override bool OnGetUnit(RechargeInfo metaUnit)
    {
        bool bFuzhi = false;
        int iPlantform = 0;
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            bFuzhi = true;
        }
        if (metaUnit.plantform == iPlantform || (bFuzhi && metaUnit.plantform != 1))
        {
            return base.OnGetUnit(metaUnit);
        }
        return true;    
    }
}

public class DataStarRewardLoader : ConfigLoader<StarReward>
{
    public DataStarRewardLoader()
        : base()
    {
    }

    Dictionary<GAMEMODE, SortedList<int, StarReward>> m_Datas = new Dictionary<GAMEMODE, SortedList<int, StarReward>>();

    protected override bool OnGetUnit(StarReward metaUnit)
    {
        if (!m_Datas.ContainsKey(metaUnit.gamemode))
        {
            SortedList<int, StarReward> temp = new SortedList<int, StarReward>();
            m_Datas.Add(metaUnit.gamemode, temp);
        }

        m_Datas[metaUnit.gamemode].Add(metaUnit.starnum, metaUnit);

        return true;
    }

    protected override void Clear()
    {
        m_Datas.Clear();
    }

    public SortedList<int, StarReward> GetStarRewards(GAMEMODE gamemode)
    {
        if (m_Datas.ContainsKey(gamemode))
        {
            return m_Datas[gamemode];
        }
        return null;
    }

    public int GetNextNeedStar(GAMEMODE gamemode, int nowStar, ref int rewardID)
    {
        if (m_Datas.ContainsKey(gamemode))
        {
            int needStar = 0;
            foreach (KeyValuePair<int, StarReward> kv in m_Datas[gamemode])
            {
                needStar = kv.Key;
                rewardID = kv.Value.id;
                if (!MusicManager.Instance.mGotStarRewards.Contains(kv.Value.id) || kv.Key > nowStar)
                {
                    break;
                }
            }
            return needStar;
        }
        return 0;
    }

    protected override void GetUnitsFromLua()
    {
    }
}
