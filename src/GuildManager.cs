/*
 * Keeps the client's view of the player's own guild: the guild id and detail, the player's duty
 * and contribution figures, and lists of members, applicants, contribution logs, operation logs
 * and icons. The private constructor subscribes guild packet handlers and a reset message, so none
 * of them run until something first reads Instance. A guild notice either clears the guild id
 * (kick) or sends a fresh my-info request, and the my-info reply rebuilds every list and may show
 * a pending acceptance tip through needNoticeAcp. Every member first checks a static XLua hotfix
 * delegate; when one is set, the call is forwarded with the instance's Lua state table and the C#
 * body is skipped.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Singleton reached only through Instance; the private constructor prevents other construction.
/// </summary>
public class GuildManager
{
    public static int CHANGE_NAME_CARD_ID = 100033;
    public static int CHANGE_NAME_SHOP_ID = 1100033;
    public static int CHANGE_NAME_CARD_PRICE = 100;
    /// <summary>
    /// Minimum role level CanCreateGuild compares against with &gt;=; at 1, a role at level 1 or
    /// higher passes.
    /// </summary>
    public static int CREATE_LEVEL = 1;
    public static int GUILD_EXPAND_COST = 10;
    public static int CONTRIBUTE_MAX_COUNT = 1;
    /// <summary>
    /// Applicants, rebuilt from appuser on each in-guild my-info reply and trimmed one at a time by
    /// removeCandidate.
    /// </summary>
    public List<BELROREN.GuildMemberInfo> candidates = new List<BELROREN.GuildMemberInfo>();
    /// <summary>
    /// Cleared and refilled in place on each in-guild my-info reply, so code holding this same List
    /// object sees the new contents.
    /// </summary>
    public List<BELROREN.GuildMemberInfo> members = new List<BELROREN.GuildMemberInfo>();
    public List<GuildContributeInfo> contributionLogs = new List<GuildContributeInfo>();
    public List<GuildOperLog> operLogs = new List<GuildOperLog>();
    public List<int> iconList = new List<int>();
    public Dictionary<int, int> guildIconOpenLevel = new Dictionary<int, int>();
    /// <summary>
    /// Set by a GUILD_UPDATE_ACP notice and consumed by the next my-info reply that carries a
    /// guild, which shows the tip once and clears it.
    /// </summary>
    private bool needNoticeAcp;
    /// <summary>
    /// Created lazily by Instance on first read.
    /// </summary>
    private static GuildManager mInstance;
    private int _selfGuildId;
    private GuildInfoDetail _selfGuildInfoDetail;
    private bool _isSignedToday;
    private GUILDDUTY _duty;
    private int _contributeLevel;
    private int _contributePoint;
    private string _joinDate;
    private int _contributeCnt;
    private int _selfPoint;
    /// <summary>
    /// Assigned in the constructor only when the constructor hotfix is set; otherwise it stays null
    /// and instance hotfix delegates receive null.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Static hotfix hooks, null unless patched at run time. Instance members pass the state table
    /// to them and static members pass only their arguments.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_SelfGuildId;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_SelfGuildId;
    private static XLua.__Gen_Hotfix_Delegate373 __Hotfix0_get_SelfGuildInfoDetail;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_SelfGuildInfoDetail;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_IsSignedToday;
    private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_IsSignedToday;
    private static XLua.__Gen_Hotfix_Delegate374 __Hotfix0_get_Duty;
    private static XLua.__Gen_Hotfix_Delegate375 __Hotfix0_set_Duty;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ContributeLevel;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ContributeLevel;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ContributePoint;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ContributePoint;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_JoinDate;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_JoinDate;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_contributeCnt;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_contributeCnt;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_selfPoint;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_selfPoint;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_MemberMaxNormalLevel;
    private static XLua.__Gen_Hotfix_Delegate376 __Hotfix0_get_Instance;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_CanCreateGuild;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_reset;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_Initialize;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_getMaxNormalLevel;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_getTargetExp;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_getContributionTargetExp;
    private static XLua.__Gen_Hotfix_Delegate17 __Hotfix0_getTokenName;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_getCurrentGiftLevel;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_getNextMemberLimitLevel;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_removeCandidate;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGuildMyInfoRes;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGuildInviteRes;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGuildNotice;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGuildAppRes;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGuildEnlargeRes;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_showNotice;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_inviteUserReq;
    private static XLua.__Gen_Hotfix_Delegate27 __Hotfix0_getIconType;
    private static XLua.__Gen_Hotfix_Delegate27 __Hotfix0_getIconLevel;

    /// <summary>
    /// 0 means no guild; it is set to 0 on a kick notice or a my-info reply without a guild. Like
    /// the other wrapped properties, the setter writes the backing field only when no hotfix setter
    /// is installed.
    /// </summary>
    public int SelfGuildId
    {
        get
        {
            if (GuildManager.__Hotfix0_get_SelfGuildId != null)
                return GuildManager.__Hotfix0_get_SelfGuildId(this.__Hotfix_xluaStateTable);
            return this._selfGuildId;
        }
        set
        {
            if (GuildManager.__Hotfix0_set_SelfGuildId != null)
            {
                GuildManager.__Hotfix0_set_SelfGuildId(this.__Hotfix_xluaStateTable, value);
            }
            else
            {
                this._selfGuildId = value;
            }
        }
    }

    /// <summary>
    /// Not cleared when SelfGuildId drops to 0, so after a kick it still holds the last guild
    /// detail received.
    /// </summary>
    public GuildInfoDetail SelfGuildInfoDetail
    {
        get
        {
            if (GuildManager.__Hotfix0_get_SelfGuildInfoDetail != null)
                return GuildManager.__Hotfix0_get_SelfGuildInfoDetail(this.__Hotfix_xluaStateTable);
            return this._selfGuildInfoDetail;
        }
        set
        {
            if (GuildManager.__Hotfix0_set_SelfGuildInfoDetail != null)
            {
                GuildManager.__Hotfix0_set_SelfGuildInfoDetail(this.__Hotfix_xluaStateTable, value);
            }
            else
            {
                this._selfGuildInfoDetail = value;
            }
        }
    }

    public bool IsSignedToday
    {
        get
        {
            if (GuildManager.__Hotfix0_get_IsSignedToday != null)
                return GuildManager.__Hotfix0_get_IsSignedToday(this.__Hotfix_xluaStateTable);
            return this._isSignedToday;
        }
        set
        {
            if (GuildManager.__Hotfix0_set_IsSignedToday != null)
            {
                GuildManager.__Hotfix0_set_IsSignedToday(this.__Hotfix_xluaStateTable, value);
            }
            else
            {
                this._isSignedToday = value;
            }
        }
    }

    public GUILDDUTY Duty
    {
        get
        {
            if (GuildManager.__Hotfix0_get_Duty != null)
                return GuildManager.__Hotfix0_get_Duty(this.__Hotfix_xluaStateTable);
            return this._duty;
        }
        set
        {
            if (GuildManager.__Hotfix0_set_Duty != null)
            {
                GuildManager.__Hotfix0_set_Duty(this.__Hotfix_xluaStateTable, value);
            }
            else
            {
                this._duty = value;
            }
        }
    }

    public int ContributeLevel
    {
        get
        {
            if (GuildManager.__Hotfix0_get_ContributeLevel != null)
                return GuildManager.__Hotfix0_get_ContributeLevel(this.__Hotfix_xluaStateTable);
            return this._contributeLevel;
        }
        set
        {
            if (GuildManager.__Hotfix0_set_ContributeLevel != null)
            {
                GuildManager.__Hotfix0_set_ContributeLevel(this.__Hotfix_xluaStateTable, value);
            }
            else
            {
                this._contributeLevel = value;
            }
        }
    }

    public int ContributePoint
    {
        get
        {
            if (GuildManager.__Hotfix0_get_ContributePoint != null)
                return GuildManager.__Hotfix0_get_ContributePoint(this.__Hotfix_xluaStateTable);
            return this._contributePoint;
        }
        set
        {
            if (GuildManager.__Hotfix0_set_ContributePoint != null)
            {
                GuildManager.__Hotfix0_set_ContributePoint(this.__Hotfix_xluaStateTable, value);
            }
            else
            {
                this._contributePoint = value;
            }
        }
    }

    public string JoinDate
    {
        get
        {
            if (GuildManager.__Hotfix0_get_JoinDate != null)
                return GuildManager.__Hotfix0_get_JoinDate(this.__Hotfix_xluaStateTable);
            return this._joinDate;
        }
        set
        {
            if (GuildManager.__Hotfix0_set_JoinDate != null)
            {
                GuildManager.__Hotfix0_set_JoinDate(this.__Hotfix_xluaStateTable, value);
            }
            else
            {
                this._joinDate = value;
            }
        }
    }

    /// <summary>
    /// Filled from contribute_cnt in the my-info reply.
    /// </summary>
    public int contributeCnt
    {
        get
        {
            if (GuildManager.__Hotfix0_get_contributeCnt != null)
                return GuildManager.__Hotfix0_get_contributeCnt(this.__Hotfix_xluaStateTable);
            return this._contributeCnt;
        }
        set
        {
            if (GuildManager.__Hotfix0_set_contributeCnt != null)
            {
                GuildManager.__Hotfix0_set_contributeCnt(this.__Hotfix_xluaStateTable, value);
            }
            else
            {
                this._contributeCnt = value;
            }
        }
    }

    /// <summary>
    /// Filled from point_canuse in the my-info reply. The enlarge handler changes
    /// SelfGuildInfoDetail.point_canuse and leaves this value as it was.
    /// </summary>
    public int selfPoint
    {
        get
        {
            if (GuildManager.__Hotfix0_get_selfPoint != null)
                return GuildManager.__Hotfix0_get_selfPoint(this.__Hotfix_xluaStateTable);
            return this._selfPoint;
        }
        set
        {
            if (GuildManager.__Hotfix0_set_selfPoint != null)
            {
                GuildManager.__Hotfix0_set_selfPoint(this.__Hotfix_xluaStateTable, value);
            }
            else
            {
                this._selfPoint = value;
            }
        }
    }

    /// <summary>
    /// Recomputed from the rights table on every read, with no caching.
    /// </summary>
    public int MemberMaxNormalLevel
    {
        get
        {
            if (GuildManager.__Hotfix0_get_MemberMaxNormalLevel != null)
                return GuildManager.__Hotfix0_get_MemberMaxNormalLevel(this.__Hotfix_xluaStateTable);
            return this.getMaxNormalLevel();
        }
    }

    /// <summary>
    /// The lazy creation has no locking. The first read runs the constructor, which registers the
    /// network handlers.
    /// </summary>
    public static GuildManager Instance
    {
        get
        {
            if (GuildManager.__Hotfix0_get_Instance != null)
                return GuildManager.__Hotfix0_get_Instance();
            if (GuildManager.mInstance == null)
                GuildManager.mInstance = new GuildManager();
            return GuildManager.mInstance;
        }
    }

    /// <summary>
    /// Reading this is not free of side effects: when the role level is below CREATE_LEVEL it also
    /// shows a tip before returning false.
    /// </summary>
    public bool CanCreateGuild
    {
        get
        {
            if (GuildManager.__Hotfix0_get_CanCreateGuild != null)
                return GuildManager.__Hotfix0_get_CanCreateGuild(this.__Hotfix_xluaStateTable);
            if (RoleManager.Instance.SelfData.Level >= GuildManager.CREATE_LEVEL)
                return true;
            TopUI.Instance.ShowTip(Helper.GetLanguage(1103), 0.5f);
            return false;
        }
    }

    /// <summary>
    /// Handlers are registered before the constructor hotfix runs, so a patched constructor sees
    /// them already in place.
    /// </summary>
    private GuildManager()
    {
        List<GuildLevellist> guildLevelDatas = Singleton<DataManager>.Instance._guildLevelDatas.GetUnits();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, new HandleMsgCallback(onGuildMyInfoRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_INVITE, new HandleMsgCallback(onGuildInviteRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_NOTICE, new HandleMsgCallback(onGuildNotice));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APP, new HandleMsgCallback(onGuildAppRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ENLARGE, new HandleMsgCallback(onGuildEnlargeRes));
        // Ties reset to the client-wide reset message, so a global reset empties the collections
        // below.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, new ClinetMessage(reset));
        if (GuildManager._c__Hotfix0_ctor == null)
            return;
        this.__Hotfix_xluaStateTable = GuildManager._c__Hotfix0_ctor(this);
    }

    /// <summary>
    /// Empties the six collections only. SelfGuildId, the detail, duty, contribution fields and
    /// needNoticeAcp keep their values until the next my-info reply.
    /// </summary>
    private void reset(params object[] pars)
    {
        if (GuildManager.__Hotfix0_reset != null)
        {
            GuildManager.__Hotfix0_reset(this.__Hotfix_xluaStateTable, pars);
        }
        else
        {
            this.candidates.Clear();
            this.members.Clear();
            this.contributionLogs.Clear();
            this.guildIconOpenLevel.Clear();
            this.operLogs.Clear();
            this.iconList.Clear();
        }
    }

    /// <summary>
    /// Has no C# body; it does something only when a hotfix is installed.
    /// </summary>
    public void Initialize()
    {
        if (GuildManager.__Hotfix0_Initialize != null)
            GuildManager.__Hotfix0_Initialize(this.__Hotfix_xluaStateTable);
    }

    /// <summary>
    /// Returns the highest duty below 254 across the rights table; duties 1, 2, 3 and 254 give 3,
    /// and an empty table gives 0.
    /// </summary>
    private int getMaxNormalLevel()
    {
        if (GuildManager.__Hotfix0_getMaxNormalLevel != null)
            return GuildManager.__Hotfix0_getMaxNormalLevel(this.__Hotfix_xluaStateTable);
        int maxLevel = 0;
        foreach (GuildRight guildRight in Singleton<DataManager>.Instance._guildRightDatas.GetUnits().Values)
        {
            if (guildRight.duty > maxLevel && guildRight.duty < 254)
                maxLevel = guildRight.duty;
        }
        return maxLevel;
    }

    /// <summary>
    /// Level rows are indexed from 0, so guild level 1 reads row 0. Needs SelfGuildInfoDetail to be
    /// set, which only an in-guild my-info reply does.
    /// </summary>
    public int getTargetExp()
    {
        if (GuildManager.__Hotfix0_getTargetExp != null)
            return GuildManager.__Hotfix0_getTargetExp(this.__Hotfix_xluaStateTable);
        return Singleton<DataManager>.Instance._guildLevelDatas.GetUnit(GuildManager.Instance.SelfGuildInfoDetail.level - 1).exp;
    }

    /// <summary>
    /// Uses the same level-minus-one indexing on the contribution table, so contribution level 1
    /// reads entry 0.
    /// </summary>
    public int getContributionTargetExp()
    {
        if (GuildManager.__Hotfix0_getContributionTargetExp != null)
            return GuildManager.__Hotfix0_getContributionTargetExp(this.__Hotfix_xluaStateTable);
        return Singleton<DataManager>.Instance._contributeLevelExpDatas.GetUnit(this.ContributeLevel - 1);
    }

    /// <summary>
    /// Only token types 0 and 1 have names; any other value yields an empty string.
    /// </summary>
    public static string getTokenName(int tokenType)
    {
        if (GuildManager.__Hotfix0_getTokenName != null)
            return GuildManager.__Hotfix0_getTokenName(tokenType);
        if (tokenType == 0)
            return Helper.GetLanguage(31);
        if (tokenType == 1)
            return Helper.GetLanguage(32);
        return string.Empty;
    }

    /// <summary>
    /// Takes the largest gift_level among rows whose contribution and guild level thresholds are
    /// both met, starting from 1, so the result is never below 1. With contribution level 3 and
    /// guild level 5, rows (2, 4, gift 2) and (3, 6, gift 3) give 2, because the second row needs
    /// guild level 6.
    /// </summary>
    public int getCurrentGiftLevel()
    {
        if (GuildManager.__Hotfix0_getCurrentGiftLevel != null)
            return GuildManager.__Hotfix0_getCurrentGiftLevel(this.__Hotfix_xluaStateTable);
        int giftLevel = 1;
        Dictionary<object, GuildGiftOpen> units = Singleton<DataManager>.Instance._guildGiftOpenDatas.GetUnits();
        foreach (KeyValuePair<object, GuildGiftOpen> current in units)
        {
            if (this.ContributeLevel >= current.Value.player_contributellevel && this.SelfGuildInfoDetail.level >= current.Value.guild_level && current.Value.gift_level > giftLevel)
                giftLevel = current.Value.gift_level;
        }
        return giftLevel;
    }

    /// <summary>
    /// Scans from index level, which is the row for level + 1, for the first row whose maxuser
    /// exceeds the guild's current maxuser, and returns that row's level (index + 1); 0 when none
    /// does. At level 2 with maxuser 30, row 2 at 30 and row 3 at 35 give 4. Bought expansions
    /// raise maxuser, so they can move the answer to a later level.
    /// </summary>
    public int getNextMemberLimitLevel()
    {
        if (GuildManager.__Hotfix0_getNextMemberLimitLevel != null)
            return GuildManager.__Hotfix0_getNextMemberLimitLevel(this.__Hotfix_xluaStateTable);
        List<GuildLevellist> units = Singleton<DataManager>.Instance._guildLevelDatas.GetUnits();
        int nextLevel = 0;
        int level = this.SelfGuildInfoDetail.level;
        for (int index = level; index < units.Count; ++index)
        {
            if (units[index].maxuser > this.SelfGuildInfoDetail.maxuser)
            {
                nextLevel = index + 1;
                break;
            }
        }
        return nextLevel;
    }

    /// <summary>
    /// Removes only the first candidate with that usersn; when none matches, the list is left
    /// unchanged.
    /// </summary>
    public void removeCandidate(int usersn)
    {
        if (GuildManager.__Hotfix0_removeCandidate != null)
        {
            GuildManager.__Hotfix0_removeCandidate(this.__Hotfix_xluaStateTable, usersn);
        }
        else
        {
            BELROREN.GuildMemberInfo guildMemberInfo = this.candidates.Find(new Predicate<BELROREN.GuildMemberInfo>(info => info.usersn == usersn));
            this.candidates.Remove(guildMemberInfo);
        }
    }

    /// <summary>
    /// A reply with no guildinfo, or guild id 0, only sets SelfGuildId to 0. Every other field and
    /// list keeps its old value, and needNoticeAcp stays set. Otherwise each scalar is overwritten
    /// and every list is cleared and refilled. Only appuser is checked for null before it is
    /// iterated.
    /// </summary>
    private void onGuildMyInfoRes(MemoryStream ms)
    {
        if (GuildManager.__Hotfix0_onGuildMyInfoRes != null)
        {
            GuildManager.__Hotfix0_onGuildMyInfoRes(this.__Hotfix_xluaStateTable, ms);
        }
        else
        {
            CS_PacketGuildMyInfoRes guildMyInfoRes = Serializer.Deserialize<CS_PacketGuildMyInfoRes>(ms);
            if (guildMyInfoRes.guildinfo == null || guildMyInfoRes.guildinfo.guildid == 0)
            {
                this.SelfGuildId = 0;
            }
            else
            {
                this.SelfGuildId = guildMyInfoRes.guildinfo.guildid;
                this.SelfGuildInfoDetail = guildMyInfoRes.guildinfo;
                this.Duty = guildMyInfoRes.duty;
                this.ContributeLevel = guildMyInfoRes.contribute_level;
                this.ContributePoint = guildMyInfoRes.contribute_point;
                this.IsSignedToday = guildMyInfoRes.signed_today;
                this.JoinDate = guildMyInfoRes.join_date;
                this.contributeCnt = guildMyInfoRes.contribute_cnt;
                this.selfPoint = guildMyInfoRes.point_canuse;
                this.members.Clear();
                foreach (BELROREN.GuildMemberInfo current in guildMyInfoRes.memberlist)
                {
                    this.members.Add(current);
                }
                this.candidates.Clear();
                if (guildMyInfoRes.appuser != null)
                {
                    foreach (BELROREN.GuildMemberInfo current in guildMyInfoRes.appuser)
                    {
                        this.candidates.Add(current);
                    }
                }
                this.contributionLogs.Clear();
                foreach (GuildContributeInfo current in guildMyInfoRes.contribute_list)
                {
                    this.contributionLogs.Add(current);
                }
                this.operLogs.Clear();
                foreach (GuildOperLog current in guildMyInfoRes.operlog)
                {
                    this.operLogs.Add(current);
                }
                this.iconList.Clear();
                foreach (int current in guildMyInfoRes.icon)
                {
                    this.iconList.Add(current);
                }
                if (!this.needNoticeAcp)
                    return;
                this.showNotice();
                this.needNoticeAcp = false;
            }
        }
    }

    /// <summary>
    /// Only ERROR_GUILD_INVITE_NOTICE is treated as an incoming invite; any other code, including
    /// replies to this client's own inviteUserReq, is just logged.
    /// </summary>
    private void onGuildInviteRes(MemoryStream ms)
    {
        if (GuildManager.__Hotfix0_onGuildInviteRes != null)
        {
            GuildManager.__Hotfix0_onGuildInviteRes(this.__Hotfix_xluaStateTable, ms);
        }
        else
        {
            CS_PacketGuildInviteRes res = Serializer.Deserialize<CS_PacketGuildInviteRes>(ms);
            if (res.res == ret_error_code.ERROR_GUILD_INVITE_NOTICE)
            {
                // During a forced guide or a running game the invite is queued with NoticeMsgMgr
                // instead of opening a dialog.
                if (Singleton<GuideManager>.Instance.IsForceGuiding || Room.IsGaming())
                {
                    NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketGuildInviteRes, res);
                }
                else
                {
                    string str = string.Format(Helper.GetLanguage(3040), (object)res.sourcenick, (object)res.guildname);
                    UIManager.OpenWindow("MessageBoxWindow", new object[]
                    {
                        str,
                        new OnBoolChange(isConfirm =>
                        {
                            // Declining sends nothing. Confirming applies to the inviting guild
                            // with invited set, and the reply arrives in onGuildAppRes.
                            if (isConfirm)
                            {
                                CS_PacketGuildAppReq guildAppReq = new CS_PacketGuildAppReq();
                                guildAppReq.id1 = PacketID.GUILD_PROTOCOL;
                                guildAppReq.id2 = PacketID2.GUILD_APP;
                                guildAppReq.invited = true;
                                guildAppReq.guildid = res.guildid;
                                Singleton<Client>.Instance._tcpClient.Channel.Send(guildAppReq);
                            }
                        })
                    });
                }
            }
            else
                Debugger.Log((object)res.res);
        }
    }

    /// <summary>
    /// A kick only clears the guild id and shows a tip. Every other notice type sends a my-info
    /// request, whose reply is handled by onGuildMyInfoRes.
    /// </summary>
    private void onGuildNotice(MemoryStream ms)
    {
        if (GuildManager.__Hotfix0_onGuildNotice != null)
        {
            GuildManager.__Hotfix0_onGuildNotice(this.__Hotfix_xluaStateTable, ms);
        }
        else
        {
            CS_PacketGuildNotcieRes guildNotcieRes = Serializer.Deserialize<CS_PacketGuildNotcieRes>(ms);
            if (guildNotcieRes.type == GUILD_UPDATE_TYPE.GUILD_UPDATE_KICK)
            {
                this.SelfGuildId = 0;
                TopUI.Instance.ShowTip(Helper.GetLanguage(5005), 0.5f);
            }
            else
            {
                CS_PacketGuildMyInfoReq guildMyInfoReq = new CS_PacketGuildMyInfoReq();
                guildMyInfoReq.id1 = PacketID.GUILD_PROTOCOL;
                guildMyInfoReq.id2 = PacketID2.GUILD_MYINFO;
                Singleton<Client>.Instance._tcpClient.Channel.Send(guildMyInfoReq);
            }
            // Marks the acceptance so the later my-info reply shows the guild-name tip once.
            if (guildNotcieRes.type == GUILD_UPDATE_TYPE.GUILD_UPDATE_ACP)
                this.needNoticeAcp = true;
            // Runs for every notice type, kicks included.
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        }
    }

    /// <summary>
    /// Success and an application already pending return silently; any other code goes to the
    /// shared server error handler.
    /// </summary>
    private void onGuildAppRes(MemoryStream ms)
    {
        if (GuildManager.__Hotfix0_onGuildAppRes != null)
        {
            GuildManager.__Hotfix0_onGuildAppRes(this.__Hotfix_xluaStateTable, ms);
        }
        else
        {
            CS_PacketGuildAppRes packetGuildAppRes = Serializer.Deserialize<CS_PacketGuildAppRes>(ms);
            if (packetGuildAppRes.res == ret_error_code.ERROR_NONE || packetGuildAppRes.res == ret_error_code.ERROR_GUILD_APP_APPING)
                return;
            Helper.CheckServerErrorCode(packetGuildAppRes.res);
        }
    }

    /// <summary>
    /// Adjusts local state only after CheckServerErrorCode returns true. It raises maxuser and
    /// deducts the cost from the detail's point_canuse without asking the server for fresh guild
    /// info.
    /// </summary>
    private void onGuildEnlargeRes(MemoryStream ms)
    {
        if (GuildManager.__Hotfix0_onGuildEnlargeRes != null)
        {
            GuildManager.__Hotfix0_onGuildEnlargeRes(this.__Hotfix_xluaStateTable, ms);
        }
        else
        {
            CS_PacketGuildEnlargeRes guildEnlargeRes = Serializer.Deserialize<CS_PacketGuildEnlargeRes>(ms);
            if (!Helper.CheckServerErrorCode(guildEnlargeRes.res))
                return;
            // This global config value is both the per-purchase increase and the divisor in the
            // cost formula below.
            int expandNum = Helper.GetGlobalConfig("FAMILY_EXPAND_NUM");
            this.SelfGuildInfoDetail.maxuser += expandNum;
            int expandCost = Helper.GetGlobalConfig("GUILD_EXPAND_COST");
            int expandGrow = Helper.GetGlobalConfig("GUILD_EXPAND_GROW");
            int baseMaxUser = Singleton<DataManager>.Instance._guildLevelDatas.GetUnit(0).maxuser;
            // The cost is computed from maxuser after the increment above, so it counts the
            // expansion just bought. With a base of 20, an expand number of 5 and maxuser now 30,
            // steps is 2 and the cost is GUILD_EXPAND_COST + 2 * GUILD_EXPAND_GROW. A
            // FAMILY_EXPAND_NUM of 0 makes this division throw DivideByZeroException.
            int steps = (GuildManager.Instance.SelfGuildInfoDetail.maxuser - baseMaxUser) / expandNum;
            int cost = expandCost + steps * expandGrow;
            GuildManager.Instance.SelfGuildInfoDetail.point_canuse -= cost;
            Singleton<AliCollection>.Instance.Pop("jiazukuojian");
        }
    }

    /// <summary>
    /// Shows the tip only outside a room and only when guild detail exists; otherwise the notice is
    /// dropped, because needNoticeAcp is already cleared by its caller.
    /// </summary>
    private void showNotice()
    {
        if (GuildManager.__Hotfix0_showNotice != null)
            GuildManager.__Hotfix0_showNotice(this.__Hotfix_xluaStateTable);
        else if (Room.CurrentRoom == null && this.SelfGuildInfoDetail != null)
        {
            string str = string.Format(Helper.GetLanguage(9042), (object)this.SelfGuildInfoDetail.name);
            TopUI.Instance.ShowTip(str, 0.5f);
        }
    }

    /// <summary>
    /// Sends the request and returns. The server's GUILD_INVITE reply goes to onGuildInviteRes.
    /// </summary>
    public void inviteUserReq(int usersn)
    {
        if (GuildManager.__Hotfix0_inviteUserReq != null)
        {
            GuildManager.__Hotfix0_inviteUserReq(this.__Hotfix_xluaStateTable, usersn);
        }
        else
        {
            CS_PacketGuildInviteReq guildInviteReq = new CS_PacketGuildInviteReq();
            guildInviteReq.id1 = PacketID.GUILD_PROTOCOL;
            guildInviteReq.id2 = PacketID2.GUILD_INVITE;
            guildInviteReq.targetsn = usersn;
            Singleton<Client>.Instance._tcpClient.Channel.Send(guildInviteReq);
        }
    }

    /// <summary>
    /// Integer division by 1000, so 3012 gives type 3. With getIconLevel, this splits ids of the
    /// form type * 1000 + level.
    /// </summary>
    public static int getIconType(int iconId)
    {
        if (GuildManager.__Hotfix0_getIconType != null)
            return GuildManager.__Hotfix0_getIconType(iconId);
        return iconId / 1000;
    }

    /// <summary>
    /// Remainder by 1000, so 3012 gives level 12. A level of 1000 or more would carry into the
    /// type, and for negative ids C# truncation makes both parts negative.
    /// </summary>
    public static int getIconLevel(int iconId)
    {
        if (GuildManager.__Hotfix0_getIconLevel != null)
            return GuildManager.__Hotfix0_getIconLevel(iconId);
        return iconId % 1000;
    }
}
