/*
 * Holds one role's state: identity, money, levels, social flags, couple and guild data, and three
 * 61-slot item arrays for what the role wears, its creation defaults and a temporary look.
 * UpdateUserInfo, UpdateSlotUserInfo, UpdateUserInfoDetail and UpdateNpcInfo all funnel server
 * answers into the private UpdateBaseInfo. UpdateUpdateInfo and UpdateLevelInfo apply smaller
 * partial refreshes. Static factories build new roles from a packet, from an existing role, from a
 * gender and look, or from an ID and name. Money changes refresh the top bar only for the local
 * player's role, and a static group loads head icons from a local photo cache, downloading any
 * that are missing.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;

#endregion

/// <summary>
/// Every member first checks its static xLua hotfix delegate. When that delegate is set, the Lua
/// function replaces the whole body and its result is returned, and the C# after the check never
/// runs. The delegates are static, so one patch changes every instance at once. Per-instance Lua
/// state is kept in __Hotfix_xluaStateTable and handed to each instance patch; static members pass
/// no table.
/// </summary>
public class RoleData
{
    /// <summary>
    /// Builds the collections and the three 61-slot arrays first. Unlike the other patched members,
    /// the ctor patch runs after the C# body instead of replacing it, and its return value becomes
    /// this instance's Lua state table. mBadgeIdLst, mPassengers, mPenInfo and the two gift lists
    /// stay null until an update method fills them.
    /// </summary>
    public RoleData()
    {
        mWeddingRoom = new List<ROOMKIND>();
        _roomItemStates = new Dictionary<int, bool>();
        mMuseumList = new List<int>();
        // The three arrays share one slot layout: 21 is read by MountID, 22 by BaozuoID, 29 by
        // Color, and IndependentPart values start at slot 10.
        mParts = new int[61];
        mDefaltParts = new int[61];
        mTempParts = new int[61];
        if (_c__Hotfix0_ctor != null)
        {
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }

    /// <summary>
    /// The level and experience pairs below change only through UpdateBaseInfo, UpdateUpdateInfo
    /// and, for mExp and mLevel, UpdateLevelInfo; they are read through getter-only properties.
    /// </summary>
    private int mExp;
    private int mCharmLevel;
    private int mCharm;
    private int mPopularLevel;
    private int mPopul;
    private int mLevel;

    /// <summary>
    /// Loaded from the base info's costellation field; it can also be written through the Constell
    /// setter.
    /// </summary>
    private int mConstell;
    //星座
    private string mNick;

    private string mSign;

    /// <summary>
    /// Cast from the base info's gender number; CreateFormGender and CreateFormData set it
    /// directly.
    /// </summary>
    private Gender mGender;
    //性别

    private DateTime mBirth;

    //生日

    private int[] mParts;
    //装备

    private int mGold;

    //铜钱
    private int mDiamond;

    //创建角色默认形象列表
    private int[] mDefaltParts;

    /// <summary>
    /// A third look array that only the TempAvatar property touches; no update method fills it.
    /// </summary>
    private int[] mTempParts;

    /// <summary>
    /// No update method here sets this or mPayNum; they change only through their property setters.
    /// </summary>
    private bool mHasFirstPay;

    //是否充值过 MMO_core
    private string mAddress;

    //籍贯
    private int mPayNum;

    //已经充值总次数 MMO_core

    /// <summary>
    /// VIP级别
    /// </summary>
    private int mVIPLevel;

    /// <summary>
    /// Refreshed both by full base updates and by running updates.
    /// </summary>
    private int mConsumeLevel;
    private int mConsumeExp;

    /// <summary>
    /// Loaded from coupleinfo.coupleid with a cast to uint; mCoupleStatus and mCoupleLevel come
    /// from the same couple record.
    /// </summary>
    private uint mCoupleID;
    private COUPLE_STATUS mCoupleStatus;

    /// <summary>
    /// Backed by mCoupleLevel, which UpdateBaseInfo fills from the couple record and CreateFormData
    /// copies into its new role.
    /// </summary>
    public int CoupleLv
    {
        get { 
            if (__Hotfix0_get_CoupleLv != null)
            {
                return __Hotfix0_get_CoupleLv(__Hotfix_xluaStateTable);
            }
            return mCoupleLevel;  
        }
        set {
            if (__Hotfix0_set_CoupleLv != null)
            {
                __Hotfix0_set_CoupleLv(__Hotfix_xluaStateTable, value);
                return;
            }
            mCoupleLevel = value; 
        }
    }

    private int mCoupleLevel;

    /// <summary>
    /// mTili and mTiliNextSec come from tili and nexttili in base info, and from tili and
    /// tilinextsec in running updates; only mTili has a property.
    /// </summary>
    private int mTili;
    /// <summary>
    /// Public fields loaded in UpdateBaseInfo: mGodNum from ifan_cnt and mFansNum from myfan_cnt.
    /// </summary>
    public int mGodNum;
    public int mFansNum;
    private int mTiliNextSec;

    /// <summary>
    /// Backed by mPartyDanceCoin, which only base updates fill, from the dcash field.
    /// </summary>
    public int PartyDanceCoin
    {
        get {
            if (__Hotfix0_get_PartyDanceCoin != null)
            {
                return __Hotfix0_get_PartyDanceCoin(__Hotfix_xluaStateTable);
            }
            return mPartyDanceCoin;  
        }
        set {
            if (__Hotfix0_set_PartyDanceCoin != null)
            {
                __Hotfix0_set_PartyDanceCoin(__Hotfix_xluaStateTable, value);
                return;
            }
            mPartyDanceCoin = value; 
        }
    }

    /// <summary>
    /// True when the server's accept_invite_hide was false: UpdateBaseInfo stores the negation.
    /// </summary>
    public bool RefuseMountInvite
    {
        get {
            if (__Hotfix0_get_RefuseMountInvite != null)
            {
                return __Hotfix0_get_RefuseMountInvite(__Hotfix_xluaStateTable);
            }
            return mRefuseMountInvite;  
        }
        set {
            if (__Hotfix0_set_RefuseMountInvite != null)
            {
                __Hotfix0_set_RefuseMountInvite(__Hotfix_xluaStateTable, value);
                return;
            }
            mRefuseMountInvite = value; 
        }
    }

    /// <summary>
    /// Unlike the other Refuse flags, this one is stored as sent: it is true when
    /// need_invite_tohide is true.
    /// </summary>
    public bool RefuseMountRequire
    {
        get {
            if (__Hotfix0_get_RefuseMountRequire != null)
            {
                return __Hotfix0_get_RefuseMountRequire(__Hotfix_xluaStateTable);
            }
            return mRefuseMountRequire;  
        }
        set {
            if (__Hotfix0_set_RefuseMountRequire != null)
            {
                __Hotfix0_set_RefuseMountRequire(__Hotfix_xluaStateTable, value);
                return;
            }
            mRefuseMountRequire = value; 
        }
    }

    /// <summary>
    /// True when the server's acceptconfess was false.
    /// </summary>
    public bool RefuseLover
    {
        get {
            if (__Hotfix0_get_RefuseLover != null)
            {
                return __Hotfix0_get_RefuseLover(__Hotfix_xluaStateTable);
            }
            return mRefuseLover;  
        }
        set {
            if (__Hotfix0_set_RefuseLover != null)
            {
                __Hotfix0_set_RefuseLover(__Hotfix_xluaStateTable, value);
                return;
            }
            mRefuseLover = value; 
        }
    }

    /// <summary>
    /// True when the server's acceptbill was false.
    /// </summary>
    public bool RefuseOrderEmail
    {
        get {
            if (__Hotfix0_get_RefuseOrderEmail != null)
            {
                return __Hotfix0_get_RefuseOrderEmail(__Hotfix_xluaStateTable);
            }
            return mRefuseOrderEmail;  
        }
        set {
            if (__Hotfix0_set_RefuseOrderEmail != null)
            {
                __Hotfix0_set_RefuseOrderEmail(__Hotfix_xluaStateTable, value);
                return;
            }
            mRefuseOrderEmail = value; 
        }
    }

    /// <summary>
    /// 光环徽章激活的方案ID
    /// </summary>
    private List<int> mBadgeIdLst;

    /// <summary>
    /// 博物馆已领取过奖励的物品列表
    /// </summary>
    private List<int> mMuseumList;

    //以下宠物相关
    private int mPetID; //正在显示的宠物id

    /// <summary>
    /// Set from a worn item of subtype 336 and reset to 0 on every base update.
    /// </summary>
    private int mPersenalBoardID; //个性签名板id

    /// <summary>
    /// Both are taken from the base info as sent; CreateFormData carries both into its new role.
    /// </summary>
    private PetInfo petInfo;
    private BabyInfo babyInfo;

    private int mID;
    //ID
    private int mPartyDanceCoin;

    /// <summary>
    /// Loaded from bdw_cnt on base updates.
    /// </summary>
    private int mTumblerPlayCnt;

    // 拒绝情侣交友邮件
    private bool mRefuseLover;

    //拒绝成就邮件
    private bool mRefuseOrderEmail;

    /// <summary>
    /// Icon number, URL and md5 from the last base update. For an NPC they come from npc.icon,
    /// npc.headurl and npc.headmd5.
    /// </summary>
    private int mheadiconid;
    private string mheadurl;
    private string mheadurlmd5;

    private bool mRefuseMountInvite;

    private bool mRefuseMountRequire;

    /// <summary>
    /// Set only by UpdateUserInfo; the slot and detail paths leave it as it was.
    /// </summary>
    private List<PenInfo> mPenInfo;
    /// <summary>
    /// Loaded from the lottery field by both base and running updates.
    /// </summary>
    private int mLotteryJiFen;

    /// <summary>
    /// CanUseWeddingScene searches this list; nothing here adds to it, and the constructor only
    /// creates it empty.
    /// </summary>
    public List<ROOMKIND> mWeddingRoom;

    /// <summary>
    /// 角色创建时间
    /// </summary>
    public uint mbuildrolesec;

    /// <summary>
    /// Loaded from vip in base info and from viplevel in running updates; CreateFormData copies it.
    /// </summary>
    public int VIPLevel
    {
        get {
            if (__Hotfix0_get_VIPLevel != null)
            {
                return __Hotfix0_get_VIPLevel(__Hotfix_xluaStateTable);
            }
            return mVIPLevel;  
        }
        set {
            if (__Hotfix0_set_VIPLevel != null)
            {
                __Hotfix0_set_VIPLevel(__Hotfix_xluaStateTable, value);
                return;
            }
            mVIPLevel = value; 
        }
    }

    public int LotteryJiFen
    {
        get {
            if (__Hotfix0_get_LotteryJiFen != null)
            {
                return __Hotfix0_get_LotteryJiFen(__Hotfix_xluaStateTable);
            }
            return mLotteryJiFen;  
        }
        set {
            if (__Hotfix0_set_LotteryJiFen != null)
            {
                __Hotfix0_set_LotteryJiFen(__Hotfix_xluaStateTable, value);
                return;
            }
            mLotteryJiFen = value; 
        }
    }

    /// <summary>
    /// Returns the live list, so caller edits change the role. Each base update replaces the list
    /// with a new copy of badgeid, which discards those edits.
    /// </summary>
    public List<int> BadgeIdLst
    {
        get {
            if (__Hotfix0_get_BadgeIdLst != null)
            {
                return __Hotfix0_get_BadgeIdLst(__Hotfix_xluaStateTable);
            }
            return mBadgeIdLst;  
        }
        set {
            if (__Hotfix0_set_BadgeIdLst != null)
            {
                __Hotfix0_set_BadgeIdLst(__Hotfix_xluaStateTable, value);
                return;
            }
            mBadgeIdLst = value; 
        }
    }

    /// <summary>
    /// Guild record passed into UpdateBaseInfo; UpdateNpcInfo passes null for it.
    /// </summary>
    private PacketGuildInfo _guildInfo;

    public PacketGuildInfo GuildInfo
    {
        get {
            if (__Hotfix0_get_GuildInfo != null)
            {
                return __Hotfix0_get_GuildInfo(__Hotfix_xluaStateTable);
            }
            return _guildInfo;  
        }
        set {
            if (__Hotfix0_set_GuildInfo != null)
            {
                __Hotfix0_set_GuildInfo(__Hotfix_xluaStateTable, value);
                return;
            }
            _guildInfo = value; 
        }
    }

    //房间种子道具
    private Dictionary<int, bool> _roomItemStates;

    /// <summary>
    /// Has no setter, so callers read and change the dictionary itself; GetItemUsedStates reads the
    /// same dictionary.
    /// </summary>
    public Dictionary<int, bool> RoomItemStates
    {
        get {
            if (__Hotfix0_get_RoomItemStates != null)
            {
                return __Hotfix0_get_RoomItemStates(__Hotfix_xluaStateTable);
            }
            return _roomItemStates;  
        } 
    }

    /// <summary>
    /// An id with no entry reads as false, so an item that was never recorded looks the same as one
    /// recorded as false.
    /// </summary>
    public bool GetItemUsedStates(int id)
    {
        if (__Hotfix0_GetItemUsedStates != null)
        {
            return __Hotfix0_GetItemUsedStates(__Hotfix_xluaStateTable, id);
        }
        if (_roomItemStates.ContainsKey(id))
        {
            return _roomItemStates[id];
        }
        return false;
     }

    /// <summary>
    /// mTeamIdx, mFlyState and mDriver are set only by UpdateSlotUserInfo; CreateFormData also
    /// copies mFlyState.
    /// </summary>
    public TEAMIDX mTeamIdx;

    public FLY_STATE mFlyState;

	/// <summary>
	/// Both are loaded by base updates and by running updates.
	/// </summary>
	public int mRoomTopCode;

	public int mRoomTopTime;

	public int mDriver;

    /// <summary>
    /// Set only by UpdateSlotUserInfo; null before that.
    /// </summary>
    public List<int> mPassengers;
    /// <summary>
    /// 道具Code列表
    /// </summary>
    private List<int> mGiftItemCode;
    /// <summary>
    /// 道具数量列表
    /// </summary>
    private List<int> mGiftItemNum;

    /// <summary>
    /// Fills the new role through UpdateUserInfo, which checks its own patch slot. A patch on
    /// UpdateUserInfo therefore changes what this returns even when this overload has no patch.
    /// </summary>
    public static RoleData GetRoleData(PacketUserInfo pkt)
    {
        if (__Hotfix0_GetRoleData != null)
        {
            return __Hotfix0_GetRoleData(pkt);
        }
        var roleData = new RoleData();
        roleData.UpdateUserInfo(pkt);
        return roleData;
    }

    /// <summary>
    /// The slot-packet overload uses the second GetRoleData slot and goes through
    /// UpdateSlotUserInfo, so team, flight, driver and passengers are set as well.
    /// </summary>
    public static RoleData GetRoleData(PacketSlotUserInfo pkt)
    {
        if (__Hotfix1_GetRoleData != null)
        {
            return __Hotfix1_GetRoleData(pkt);
        }
        var roleData = new RoleData();
        roleData.UpdateSlotUserInfo(pkt);
        return roleData;
    }

    /// <summary>
    /// Copies inAvatar.Length entries into outAvatar at the same indices. outAvatar must be at
    /// least as long, or the copy throws IndexOutOfRangeException. Slots beyond the input's length
    /// keep their old values: for example, a 30-entry input into a new 61-slot array leaves slots
    /// 30 to 60 at 0.
    /// </summary>
    public static void CopyAvatar(int[] outAvatar, int[] inAvatar)
    {
        if (__Hotfix0_CopyAvatar != null)
        {
            __Hotfix0_CopyAvatar(outAvatar, inAvatar);
            return;
        }
        for (var i = 0; i < inAvatar.Length; ++i)
        {
            outAvatar[i] = inAvatar[i];
        }
    }

    /// <summary>
    /// Money, levels, badges, the couple ID and status, and TempAvatar are not carried over and
    /// keep their defaults. Both look arrays are copied slot by slot through CopyAvatar, so later
    /// slot edits on either role don't show on the other.
    /// </summary>
    public static RoleData CreateFormData(RoleData data)
    {
        if (__Hotfix0_CreateFormData != null)
        {
            return __Hotfix0_CreateFormData(data);
        }
        if (data == null)
            return null;
        // A copy to dress and show apart from the source: its look, name and companions; the couple
        // level too, which the self-info answer compares with the new one.
        var role = new RoleData();
        role.mID = data.mID;
        role.mNick = data.mNick;
        role.mGender = data.mGender;
        role.mVIPLevel = data.mVIPLevel;
        role.mCoupleLevel = data.mCoupleLevel;
        role._guildInfo = data._guildInfo;
        role.petInfo = data.petInfo;
        role.babyInfo = data.babyInfo;
        role.mFlyState = data.mFlyState;
        CopyAvatar(role.mParts, data.mParts);
        CopyAvatar(role.mDefaltParts, data.mDefaltParts);
        return role;
    }

    /// <summary>
    /// The new role keeps ID 0 and a null name. An avatar longer than 61 entries makes CopyAvatar
    /// throw.
    /// </summary>
    public static RoleData CreateFormGender(Gender gender, int[] avatar)
    {
        if (__Hotfix0_CreateFormGender != null)
        {
            return __Hotfix0_CreateFormGender(gender, avatar);
        }
        // The avatar given is both what the role wears and its defaults.
        var role = new RoleData();
        role.mGender = gender;
        CopyAvatar(role.mParts, avatar);
        CopyAvatar(role.mDefaltParts, avatar);
        return role;
    }

    /// <summary>
    /// Only the ID and name are set. Every slot of both looks stays 0, so CanFly is false and
    /// GetAvatar returns 0 for every part.
    /// </summary>
    public static RoleData CreateFormID(int id, string nickname)
    {
        if (__Hotfix0_CreateFormID != null)
        {
            return __Hotfix0_CreateFormID(id, nickname);
        }
        var role = new RoleData();
        role.mID = id;
        role.mNick = nickname;
        return role;
    }
    #region HeadIcon

    /// <summary>
    /// First turns backslashes into slashes, then repeats the double-slash replacement until no
    /// pair is left, because one Replace pass can leave a pair behind. Three backslashes in a row
    /// become "a///b"; one pass gives "a//b" and the second "a/b". A null path throws.
    /// </summary>
    public static string StandFilePath(string path)
    {
        if (__Hotfix0_StandFilePath != null)
        {
            return __Hotfix0_StandFilePath(path);
        }
        var tempPath = path.Replace("\\", "/");
        while (tempPath.IndexOf("//") != -1)
        {
            tempPath = tempPath.Replace("//", "/");
        }

        return tempPath;
    }

    /// <summary>
    /// Normalises the path, then creates each prefix that ends just before a slash, outermost
    /// first. For "root/a/b" it makes "root" and "root/a" but not "root/a/b", so a folder needs a
    /// trailing slash. Empty prefixes, as from a leading slash, are skipped.
    /// </summary>
    public static void CreateDirectory(string _path)
    {
        if (__Hotfix0_CreateDirectory != null)
        {
            __Hotfix0_CreateDirectory(_path);
            return;
        }
        _path = StandFilePath(_path);
        var index = -1;
        while ((index = _path.IndexOf("/", index + 1)) != -1)
        {
            var uri = _path.Substring(0, index);
            if (string.IsNullOrEmpty(uri))
                continue;
            if (!Directory.Exists(uri))
            {
                Directory.CreateDirectory(uri);
            }
        }
    }

    /// <summary>
    /// Creates the photo folder if it is missing, so later file checks and downloads have a parent.
    /// The raw path is checked and created; only the returned value is normalised.
    /// </summary>
    public static string GetHeadIconFolder()
    {
        if (__Hotfix0_GetHeadIconFolder != null)
        {
            return __Hotfix0_GetHeadIconFolder();
        }
        var folder = Singleton<DirContainer>.Instance.photo;
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);
        return StandFilePath(folder);
    }

    /// <summary>
    /// Loads the image through LocalTextureCache with its md5. When the cache returns null, the
    /// texture keeps whatever it showed, such as the default icon set before a download.
    /// </summary>
    private static void SetHeadIconByPath(UITexture texture, string path, string md5)
    {
        if (__Hotfix0_SetHeadIconByPath != null)
        {
            __Hotfix0_SetHeadIconByPath(texture, path, md5);
            return;
        }
        if (texture)
        {
            var t = Singleton<LocalTextureCache>.Instance.LoadLocalImage(path, md5);
            if (t != null)
                texture.mainTexture = t;
        }
    }

    /// <summary>
    /// Takes one of three paths. With no url or no md5, it shows the default icon. When the file
    /// named by md5 already exists in the head icon folder, it loads that file. Otherwise it shows
    /// the default now, starts a download, and loads the file once the download succeeds.
    /// </summary>
    public static void GetHeadIcon(int id, UITexture texture, int iconid = 2, string url = null, string md5 = null)
    {
        if (__Hotfix0_GetHeadIcon != null)
        {
            __Hotfix0_GetHeadIcon(id, texture, iconid, url, md5);
            return;
        }
        if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(md5))
        {
            if (texture != null)
            {
                // Falls back to icon 2 so an unknown iconid still shows a picture; if icon 2 also
                // fails, mainTexture is set to null.
                var icon = Singleton<LocalTextureCache>.Instance.LoadDefaultHeadIcon(iconid);
                if (icon == null)
                {
                    iconid = 2;
                    icon = Singleton<LocalTextureCache>.Instance.LoadDefaultHeadIcon(iconid);
                }
                texture.mainTexture = icon;
            }
            return;
        }

        // The md5 names the cached file: md5 "abc" gives "<folder>/abc.jpg", so an image with the
        // same md5 is found again without downloading.
        var iconname = md5 + ".jpg";
        var fullpath = StandFilePath(Path.Combine(GetHeadIconFolder(), iconname));

        if (!File.Exists(fullpath))
        {
            if (texture != null)
            {
                var icon = Singleton<LocalTextureCache>.Instance.LoadDefaultHeadIcon(iconid);
                if (icon == null)
                {
                    iconid = 2;
                    icon = Singleton<LocalTextureCache>.Instance.LoadDefaultHeadIcon(iconid);
                }
                texture.mainTexture = icon;
            }

            // A failed download leaves the default icon in place. On success the callback ignores
            // tex and reads the image back from fullpath.
            DownHeadIconHelper.getInstance().DownFile(url, md5, texture,
                delegate (bool ok, Texture tex)
                {
                    if (!ok) return;
                    SetHeadIconByPath(texture, fullpath, md5);

                    // Runs after each successful download and is passed the new file's name.
                    DirectorySizeMgr.LimitPhotosDir(iconname);
                });
        }
        else
        {
            SetHeadIconByPath(texture, fullpath, md5);
        }
    }

    #endregion

    public void UpdateNpcInfo(NpcInfo npc)
    {
        if (__Hotfix0_UpdateNpcInfo != null)
        {
            __Hotfix0_UpdateNpcInfo(__Hotfix_xluaStateTable, npc);
            return;
        }
        // A challenger the server plays: its look and all it wears, as a user's base info gives them.
        PacketBaseInfo info = new PacketBaseInfo { usersn = npc.usersn, gender = npc.gender, icon = npc.icon, nick = npc.nick, level = npc.level, headurl = npc.headurl, headmd5 = npc.headmd5 };
        // Every NPC item is marked as worn, so all of them pass the inuse filter in
        // UpdateBaseInfo; the guild is passed as null.
        info.defaultavatar.AddRange(npc.defaultavatar);
        UpdateBaseInfo(info, npc.itemcode.ConvertAll(code => new PacketItemInfo { itemcode = code, inuse = true }), null);
    }

    public void UpdateUserInfo(PacketUserInfo pkt)
    {
        if (__Hotfix0_UpdateUserInfo != null)
        {
            __Hotfix0_UpdateUserInfo(__Hotfix_xluaStateTable, pkt);
            return;
        }
        UpdateBaseInfo(pkt.baseinfo, pkt.iteminfo, pkt.guildinfo);
        // Set even when baseinfo was null, because the early return in UpdateBaseInfo ends only
        // that call.
        mPenInfo = pkt.peninfo;
    }

    public void UpdateSlotUserInfo(PacketSlotUserInfo pkt)
    {
        if (__Hotfix0_UpdateSlotUserInfo != null)
        {
            __Hotfix0_UpdateSlotUserInfo(__Hotfix_xluaStateTable, pkt);
            return;
        }
        // These slot fields are written whether or not baseinfo was present.
        UpdateBaseInfo(pkt.baseinfo, pkt.iteminfo, pkt.guildinfo);
        mTeamIdx = pkt.teamidx;
        mFlyState = pkt.flystate;
        mDriver = pkt.driversn;
        mPassengers = pkt.passengersn;
    }

    /// <summary>
    /// The role as the server records it, for the three user answers above and below. Base info
    /// missing (a user the server doesn't know) leaves the role as it was, ID 0 for a new one, which
    /// callers check. The money is stored without SetGold/SetDiamond: GetRoleData fills a role before
    /// RoleManager holds it, when the top bar's refresh would find no SelfData to read.
    /// </summary>
    private void UpdateBaseInfo(PacketBaseInfo info, List<PacketItemInfo> items, PacketGuildInfo guild)
    {
        if (info == null)
            return;
        mID = info.usersn;
        mNick = info.nick;
        mGender = (Gender)info.gender;
        mheadiconid = info.icon;
        mheadurl = info.headurl;
        mheadurlmd5 = info.headmd5;
        mGold = info.gcash;
        mDiamond = info.mcash;
        mLevel = info.level;
        mExp = info.exp;
        mVIPLevel = info.vip;
        // birthday counts whole days from the base day built here: 0 gives that day itself, and
        // 365 gives the day one year later.
        mBirth = new DateTime(1970, 1, 1).AddDays(info.birthday);
        mConstell = info.costellation;
        mAddress = info.location;
        mSign = info.sign;
        mCharmLevel = info.charmlevel;
        mCharm = info.charmexp;
        mPopularLevel = info.popularlevel;
        mPopul = info.popularexp;
        mConsumeLevel = info.consumelevel;
        mConsumeExp = info.consumeexp;
        mTili = info.tili;
        mTiliNextSec = info.nexttili;
        mLotteryJiFen = info.lottery;
        mPartyDanceCoin = info.dcash;
        mTumblerPlayCnt = info.bdw_cnt;
        mRoomTopCode = info.roomtopcode;
        mRoomTopTime = info.roomtopsec;
        mbuildrolesec = info.buildsec;
        mFansNum = info.myfan_cnt;
        mGodNum = info.ifan_cnt;
        // The server sends accept flags and the role stores refusals, so three flags are negated;
        // need_invite_tohide is stored as sent.
        mRefuseOrderEmail = !info.acceptbill;
        mRefuseLover = !info.acceptconfess;
        mRefuseMountInvite = !info.accept_invite_hide;
        mRefuseMountRequire = info.need_invite_tohide;
        // Copies badgeid into a new list, so ResetBadgeLst edits never write into the packet.
        mBadgeIdLst = new List<int>(info.badgeid);
        petInfo = info.petinfo;
        babyInfo = info.babyinfo;
        _guildInfo = guild;
        // A missing couple record becomes a new CoupleInfoLite, so the three couple fields take
        // its defaults and do not keep older values.
        var couple = info.coupleinfo ?? new CoupleInfoLite();
        mCoupleID = (uint)couple.coupleid;
        mCoupleStatus = couple.couplestatus;
        mCoupleLevel = couple.couplelevel;
        // As CoupleBoardWindow dresses a role: the look it was made with fills both arrays by site
        // (the skin colour in slot 29), then what it wears goes on where BagItem puts each kind.
        Array.Clear(mParts, 0, mParts.Length);
        // Clearing first means a slot that is empty in this packet ends as 0 and does not keep an
        // earlier item.
        Array.Clear(mDefaltParts, 0, mDefaltParts.Length);
        // Only Resource items from the creation look are placed, each at its Site in both arrays;
        // items of other types are skipped.
        foreach (var code in info.defaultavatar)
        {
            var item = ItemDataManager.Instance.GetItem(code);
            if (item.Type == ItemType.Resource)
                mParts[item.Site] = mDefaltParts[item.Site] = item.ID;
        }
        // Written after the loop, so defaultskin wins over any Resource item whose Site is 29.
        mParts[29] = mDefaltParts[29] = info.defaultskin;
        // Reset before the worn loop, so a role that wears no pet or board ends at 0 and not at
        // the previous value.
        mPetID = mPersenalBoardID = 0;
        // items must not be null. Each worn entry sets at most one target, tested in the order
        // below. Dismount items change only mParts, so DefaultAvatar keeps the creation look. A
        // Mount item goes to slot 21 when its subtype is ShopMountSubData.Mount and to slot 22
        // otherwise. A later item for the same slot overwrites an earlier one.
        foreach (var worn in items)
        {
            if (!worn.inuse)
                continue;
            var item = ItemDataManager.Instance.GetItem(worn.itemcode);
            if (item.Type == (int)ShopItemData.Type.Dismount)
                mParts[item.Site] = item.ID;
            else if (item.Type == (int)ShopItemData.Type.Mount)
                mParts[item.SubType == (int)ShopMountSubData.Mount ? 21 : 22] = item.ID;
            else if (item.Type == (int)ShopItemData.Type.Pet)
                mPetID = item.ID;
            else if (item.SubType == 336)
                mPersenalBoardID = item.ID;
        }
    }

    /// <summary>
    /// Makes the list match inUse: it adds a missing id when true, removes a present id when false,
    /// and otherwise does nothing, so repeated calls never duplicate an id. mBadgeIdLst must
    /// already have been set by a base update.
    /// </summary>
    public void ResetBadgeLst(int badgeId, bool inUse)
    {
        if (__Hotfix0_ResetBadgeLst != null)
        {
            __Hotfix0_ResetBadgeLst(__Hotfix_xluaStateTable, badgeId, inUse);
            return;
        }
        if (mBadgeIdLst.Contains(badgeId))
        {
            if (!inUse) mBadgeIdLst.Remove(badgeId);
        }
        else
        {
            if (inUse)
                mBadgeIdLst.Add(badgeId);
        }
    }

    /// <summary>
    /// Returns the itemcode list from the last detail answer, or null if none has arrived;
    /// GetGiftItemNum returns that answer's itemcnt list.
    /// </summary>
    public List<int> GetGiftItemCode()
    {
        if (__Hotfix0_GetGiftItemCode != null)
        {
            return __Hotfix0_GetGiftItemCode(__Hotfix_xluaStateTable);
        }
        return mGiftItemCode;
    }

    public List<int> GetGiftItemNum()
    {
        if (__Hotfix0_GetGiftItemNum != null)
        {
            return __Hotfix0_GetGiftItemNum(__Hotfix_xluaStateTable);
        }
        return mGiftItemNum;
    }

    /// <summary>
    /// A base refresh plus the two gift lists, which no other path sets; the lists are written even
    /// when baseinfo was null.
    /// </summary>
    public void UpdateUserInfoDetail(CS_PacketUserinfoDetailRes pkt)
    {
        if (__Hotfix0_UpdateUserInfoDetail != null)
        {
            __Hotfix0_UpdateUserInfoDetail(__Hotfix_xluaStateTable, pkt);
            return;
        }
        UpdateBaseInfo(pkt.baseinfo, pkt.iteminfo, pkt.guildinfo);
        mGiftItemCode = pkt.itemcode;
        mGiftItemNum = pkt.itemcnt;
    }

    public void UpdateUpdateInfo(PacketUpdateInfo pkt)
    {
        if (__Hotfix0_UpdateUpdateInfo != null)
        {
            __Hotfix0_UpdateUpdateInfo(__Hotfix_xluaStateTable, pkt);
            return;
        }
        // The server's running figures of the player; money goes through SetGold/SetDiamond for the top bar.
        SetGold(pkt.gcash);
        SetDiamond(pkt.mcash);
        // The look, names, social flags, badges and couple data are left as they were; only the
        // running figures below are replaced.
        mLevel = pkt.level;
        mExp = pkt.exp;
        mCharmLevel = pkt.charmlevel;
        mCharm = pkt.charmexp;
        mPopularLevel = pkt.popularlevel;
        mPopul = pkt.popularexp;
        mConsumeLevel = pkt.consumelevel;
        mConsumeExp = pkt.consumeexp;
        mTili = pkt.tili;
        mTiliNextSec = pkt.tilinextsec;
        mLotteryJiFen = pkt.lottery;
        mVIPLevel = pkt.viplevel;
        mRoomTopCode = pkt.roomtopcode;
        mRoomTopTime = pkt.roomtopsec;
    }

    /// <summary>
    /// Adds addexp to the stored experience and replaces the level outright: exp 120 with addexp 30
    /// becomes 150 at level newlevel. The top bar is not refreshed here.
    /// </summary>
    public void UpdateLevelInfo(int addexp, int newlevel)
    {
        if (__Hotfix0_UpdateLevelInfo != null)
        {
            __Hotfix0_UpdateLevelInfo(__Hotfix_xluaStateTable, addexp, newlevel);
            return;
        }
        mExp += addexp;
        mLevel = newlevel;
    }

    public int CurLoginDay()
    {
        if (__Hotfix0_CurLoginDay != null)
        {
            return __Hotfix0_CurLoginDay(__Hotfix_xluaStateTable);
        }
        // Days since the role was made, the first day counting as day 1; days change at midnight in
        // UTC+8, as Helper.CheckIsNextDay counts them.
        long secondsPerDay = 24 * 60 * 60;
        long timeDiffzone = 8 * 60 * 60;
        // Both times are shifted by 8 hours before the whole-day division. Example: mbuildrolesec
        // 57600 gives (57600+28800)/86400 = 1, and ServerTime 144000 gives (144000+28800)/86400 =
        // 2, so the result is 2 - 1 + 1 = 2. ServerTime 100000 gives day 1.
        return (int)(((long)Singleton<Client>.Instance.ServerTime + timeDiffzone) / secondsPerDay - (mbuildrolesec + timeDiffzone) / secondsPerDay) + 1;
    }

    /// <summary>
    /// Reads mParts at the part's enum value with no bounds check, so a value outside 0 to 60
    /// throws.
    /// </summary>
    public int GetAvatar(RolePart part)
    {
        if (__Hotfix0_GetAvatar != null)
        {
            return __Hotfix0_GetAvatar(__Hotfix_xluaStateTable, part);
        }
        return mParts[(int) part];
    }

    /// <summary>
    /// IndependentPart values map to slots from 10 upward: part 0 reads slot 10 and part 5 reads
    /// slot 15.
    /// </summary>
    public int GetAvatar(IndependentPart part)
    {
        if (__Hotfix1_GetAvatar != null)
        {
            return __Hotfix1_GetAvatar(__Hotfix_xluaStateTable, part);
        }
        return mParts[10 + (int) part];
    }

    /// <summary>
    /// Stores the value, then refreshes the top bar only when mID equals RoleManager's UID, so
    /// other players' roles change silently. The check reads mID directly, so a patch on the ID
    /// getter doesn't change it.
    /// </summary>
    public void SetGold(int num)
    {
        if (__Hotfix0_SetGold != null)
        {
            __Hotfix0_SetGold(__Hotfix_xluaStateTable, num);
            return;
        }
        mGold = num;
        if (mID != RoleManager.Instance.UID)
            return;

        TopUI.Instance.RefreshRiches();
    }

    /// <summary>
    /// No bounds check: a negative num lowers the total, and the int sum can wrap past its range.
    /// </summary>
    public void AddGold(int num)
    {
        if (__Hotfix0_AddGold != null)
        {
            __Hotfix0_AddGold(__Hotfix_xluaStateTable, num);
            return;
        }
        mGold += num;
        if (mID != RoleManager.Instance.UID)
            return;

        TopUI.Instance.RefreshRiches();
    }

    /// <summary>
    /// Subtracts with no floor: taking 50 from 30 leaves -20.
    /// </summary>
    public void ReduceGold(int num)
    {
        if (__Hotfix0_ReduceGold != null)
        {
            __Hotfix0_ReduceGold(__Hotfix_xluaStateTable, num);
            return;
        }
        mGold -= num;
        if (mID != RoleManager.Instance.UID)
            return;

        TopUI.Instance.RefreshRiches();
    }

    /// <summary>
    /// The diamond methods follow the gold ones: the same mID check before the top bar refresh, and
    /// no floor in ReduceDiamond.
    /// </summary>
    public void SetDiamond(int num)
    {
        if (__Hotfix0_SetDiamond != null)
        {
            __Hotfix0_SetDiamond(__Hotfix_xluaStateTable, num);
            return;
        }
        mDiamond = num;
        if (mID != RoleManager.Instance.UID)
            return;

        TopUI.Instance.RefreshRiches();
    }

    public void AddDiamond(int num)
    {
        if (__Hotfix0_AddDiamond != null)
        {
            __Hotfix0_AddDiamond(__Hotfix_xluaStateTable, num);
            return;
        }
        mDiamond += num;
        if (mID != RoleManager.Instance.UID)
            return;

        TopUI.Instance.RefreshRiches();
    }

    public void ReduceDiamond(int num)
    {
        if (__Hotfix0_ReduceDiamond != null)
        {
            __Hotfix0_ReduceDiamond(__Hotfix_xluaStateTable, num);
            return;
        }
        mDiamond -= num;
        if (mID != RoleManager.Instance.UID)
            return;

        TopUI.Instance.RefreshRiches();
    }

    /// <summary>
    /// Keeps the list free of duplicates: adding an id that is present, or removing one that is
    /// absent, does nothing.
    /// </summary>
    public void UpdateMuseumList(bool add, int id)
    {
        if (__Hotfix0_UpdateMuseumList != null)
        {
            __Hotfix0_UpdateMuseumList(__Hotfix_xluaStateTable, add, id);
            return;
        }
        if (add)
        {
            if (!mMuseumList.Contains(id))
                mMuseumList.Add(id);
        }
        else
        {
            if (mMuseumList.Contains(id))
                mMuseumList.Remove(id);
        }
    }

    /// <summary>
    /// Maps scene 101 to ROOMKIND_WEDDING and 102 to ROOMKIND_VIP_WEDDING. Any other id is looked
    /// up as ROOMKIND_ALL, so it is allowed only when that value itself is in mWeddingRoom.
    /// </summary>
    public bool CanUseWeddingScene(int id)
    {
        if (__Hotfix0_CanUseWeddingScene != null)
        {
            return __Hotfix0_CanUseWeddingScene(__Hotfix_xluaStateTable, id);
        }
        var roomKind = ROOMKIND.ROOMKIND_ALL;
        switch (id)
        {
            case 101:
                roomKind = ROOMKIND.ROOMKIND_WEDDING;
                break;
            case 102:
                roomKind = ROOMKIND.ROOMKIND_VIP_WEDDING;
                break;
        }

        return mWeddingRoom.Contains(roomKind);
    }

    /// <summary>
    /// Null until UpdateUserInfo has run.
    /// </summary>
    public List<PenInfo> GetPenInfo()
    {
        if (__Hotfix0_GetPenInfo != null)
        {
            return __Hotfix0_GetPenInfo(__Hotfix_xluaStateTable);
        }
        return mPenInfo;
    }

    /// <summary>
    /// Scans every slot of the worn look, skips zeros, and returns true at the first item whose
    /// data says CanFly; DefaultAvatar and TempAvatar are never checked.
    /// </summary>
    public bool CanFly()
    {
        if (__Hotfix0_CanFly != null)
        {
            return __Hotfix0_CanFly(__Hotfix_xluaStateTable);
        }
        for (var i = 0; i < mParts.Length; ++i)
        {
            var itemid = mParts[i];
            if (itemid == 0)
                continue;
            var item = ItemDataManager.Instance.GetItem(itemid);
            if (item.CanFly)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Needs both the server's STATE_FLY and a flying item worn now, so a role whose flying item
    /// was removed reads as not flying. It calls CanFly, so a CanFly patch also changes this
    /// result.
    /// </summary>
    public bool isFlying()
    {
        if (__Hotfix0_isFlying != null)
        {
            return __Hotfix0_isFlying(__Hotfix_xluaStateTable);
        }
        return mFlyState == FLY_STATE.STATE_FLY && CanFly();
    }

    #region ReadOnlyAttribute

    /// <summary>
    /// In this region only Constell has a setter; the other fields change only through the update
    /// methods.
    /// </summary>
    public int Exp
    {
        get {
            if (__Hotfix0_get_Exp != null)
            {
                return __Hotfix0_get_Exp(__Hotfix_xluaStateTable);
            }
            return mExp;  
        }
    }

    public int Charm
    {
        get {
            if (__Hotfix0_get_Charm != null)
            {
                return __Hotfix0_get_Charm(__Hotfix_xluaStateTable);
            }
            return mCharm;  
        }
    }

    public int CharmLevel
    {
        get {
            if (__Hotfix0_get_CharmLevel != null)
            {
                return __Hotfix0_get_CharmLevel(__Hotfix_xluaStateTable);
            }
            return mCharmLevel;  
        }
    }

    public int Popularity
    {
        get {
            if (__Hotfix0_get_Popularity != null)
            {
                return __Hotfix0_get_Popularity(__Hotfix_xluaStateTable);
            }
            return mPopul;  
        }
    }

    public int PopularLevel
    {
        get {
            if (__Hotfix0_get_PopularLevel != null)
            {
                return __Hotfix0_get_PopularLevel(__Hotfix_xluaStateTable);
            }
            return mPopularLevel;  
        }
    }

    public int Level
    {
        get {
            if (__Hotfix0_get_Level != null)
            {
                return __Hotfix0_get_Level(__Hotfix_xluaStateTable);
            }
            return mLevel;  
        }
    }

    /// <summary>
    /// The only member of this region with a setter; UpdateBaseInfo also loads its field from
    /// costellation.
    /// </summary>
    public int Constell
    {
        set {
            if (__Hotfix0_set_Constell != null)
            {
                __Hotfix0_set_Constell(__Hotfix_xluaStateTable, value);
                return;
            }
            mConstell = value; 
        }
        get {
            if (__Hotfix0_get_Constell != null)
            {
                return __Hotfix0_get_Constell(__Hotfix_xluaStateTable);
            }
            return mConstell;  
        } 
    }

    #endregion

    /// <summary>
    /// Writing ID changes whether the money methods treat this role as the local player's, because
    /// they compare mID with RoleManager's UID.
    /// </summary>
    public int ID
    {
        set {
            if (__Hotfix0_set_ID != null)
            {
                __Hotfix0_set_ID(__Hotfix_xluaStateTable, value);
                return;
            }
            mID = value; 
        }
        get {
            if (__Hotfix0_get_ID != null)
            {
                return __Hotfix0_get_ID(__Hotfix_xluaStateTable);
            }
            return mID; 
        }
    }

    /// <summary>
    /// Returns the live array, not a copy, so writes through it change the role. A replacement
    /// array needs at least 30 slots for Color, MountID and BaozuoID, and base updates clear and
    /// fill whichever array is set.
    /// </summary>
    public int[] Avatar
    {
        get {
            if (__Hotfix0_get_Avatar != null)
            {
                return __Hotfix0_get_Avatar(__Hotfix_xluaStateTable);
            }
            return mParts;
        }
        set {
            if (__Hotfix0_set_Avatar != null)
            {
                __Hotfix0_set_Avatar(__Hotfix_xluaStateTable, value);
                return;
            }
            mParts = value; 
        } //参考RolePart，0=空白（没有装备）
    }

    /// <summary>
    /// Backed by mNick, which base updates, CreateFormData and CreateFormID set.
    /// </summary>
    public string Name
    {
        set {
            if (__Hotfix0_set_Name != null)
            {
                __Hotfix0_set_Name(__Hotfix_xluaStateTable, value);
                return;
            }
            mNick = value; 
        }
        get 
        {
            if (__Hotfix0_get_Name != null)
            {
                return __Hotfix0_get_Name(__Hotfix_xluaStateTable);
            }
            return mNick; 
        }
    }

    public string Sign
    {
        set {
            if (__Hotfix0_set_Sign != null)
            {
                __Hotfix0_set_Sign(__Hotfix_xluaStateTable, value);
                return;
            }
            mSign = value; 
        }
        get 
        {
            if (__Hotfix0_get_Sign != null)
            {
                return __Hotfix0_get_Sign(__Hotfix_xluaStateTable);
            }
            return mSign; 
        }
    }

    /// <summary>
    /// Holds the cast server gender after a base update.
    /// </summary>
    public Gender Gender
    {
        set {
            if (__Hotfix0_set_Gender != null)
            {
                __Hotfix0_set_Gender(__Hotfix_xluaStateTable, value);
                return;
            }
            mGender = value; 
        }
        get 
        {
            if (__Hotfix0_get_Gender != null)
            {
                return __Hotfix0_get_Gender(__Hotfix_xluaStateTable);
            }
            return mGender; 
        }
    }

    /// <summary>
    /// Derived on base updates from the server's day count.
    /// </summary>
    public DateTime Birth
    {
        set {
            if (__Hotfix0_set_Birth != null)
            {
                __Hotfix0_set_Birth(__Hotfix_xluaStateTable, value);
                return;
            }
            mBirth = value; 
        }
        get 
        {
            if (__Hotfix0_get_Birth != null)
            {
                return __Hotfix0_get_Birth(__Hotfix_xluaStateTable);
            }
            return mBirth; 
        }
    }

    /// <summary>
    /// Read-only. It changes through the gold methods, or silently through a base update, which
    /// stores gcash without refreshing the top bar.
    /// </summary>
    public int Gold
    {
        get {
            if (__Hotfix0_get_Gold != null)
            {
                return __Hotfix0_get_Gold(__Hotfix_xluaStateTable);
            }
            return mGold;  
        }
    }

    public int Diamond
    {
        get {
            if (__Hotfix0_get_Diamond != null)
            {
                return __Hotfix0_get_Diamond(__Hotfix_xluaStateTable);
            }
            return mDiamond;  
        }
    }

    /// <summary>
    /// Read-only; loaded by base and running updates.
    /// </summary>
    public int Tili
    {
        get {
            if (__Hotfix0_get_Tili != null)
            {
                return __Hotfix0_get_Tili(__Hotfix_xluaStateTable);
            }
            return mTili;  
        }
    }

    /// <summary>
    /// A live array like Avatar. Worn items never write here, so it keeps the creation look plus
    /// skin slot 29.
    /// </summary>
    public int[] DefaultAvatar
    {
        get {
            if (__Hotfix0_get_DefaultAvatar != null)
            {
                return __Hotfix0_get_DefaultAvatar(__Hotfix_xluaStateTable);
            }
            return mDefaltParts;
        }
        set {
            if (__Hotfix0_set_DefaultAvatar != null)
            {
                __Hotfix0_set_DefaultAvatar(__Hotfix_xluaStateTable, value);
                return;
            }
            mDefaltParts = value; 
        } //创建角色默认形象列表
    }

    /// <summary>
    /// Loaded from the location field on base updates.
    /// </summary>
    public string Address
    {
        set {
            if (__Hotfix0_set_Address != null)
            {
                __Hotfix0_set_Address(__Hotfix_xluaStateTable, value);
                return;
            }
            mAddress = value; 
        }
        get 
        {
            if (__Hotfix0_get_Address != null)
            {
                return __Hotfix0_get_Address(__Hotfix_xluaStateTable);
            }
            return mAddress; 
        }
    }

    /// <summary>
    /// ConsumeLevel and ConsumeExp are also refreshed by UpdateUpdateInfo.
    /// </summary>
    public int ConsumeLevel
    {
        set {
            if (__Hotfix0_set_ConsumeLevel != null)
            {
                __Hotfix0_set_ConsumeLevel(__Hotfix_xluaStateTable, value);
                return;
            }
            mConsumeLevel = value; 
        }
        get {
            if (__Hotfix0_get_ConsumeLevel != null)
            {
                return __Hotfix0_get_ConsumeLevel(__Hotfix_xluaStateTable);
            }
            return mConsumeLevel;  
        }
    }

    public int ConsumeExp
    {
        set {
            if (__Hotfix0_set_ConsumeExp != null)
            {
                __Hotfix0_set_ConsumeExp(__Hotfix_xluaStateTable, value);
                return;
            }
            mConsumeExp = value; 
        }
        get {
            if (__Hotfix0_get_ConsumeExp != null)
            {
                return __Hotfix0_get_ConsumeExp(__Hotfix_xluaStateTable);
            }
            return mConsumeExp;  
        }
    }

    /// <summary>
    /// Icon number from the server's icon field.
    /// </summary>
    public int HeadIcon
    {
        set {
            if (__Hotfix0_set_HeadIcon != null)
            {
                __Hotfix0_set_HeadIcon(__Hotfix_xluaStateTable, value);
                return;
            }
            mheadiconid = value; 
        }
        get {
            if (__Hotfix0_get_HeadIcon != null)
            {
                return __Hotfix0_get_HeadIcon(__Hotfix_xluaStateTable);
            }
            return mheadiconid;  
        }
    }

    /// <summary>
    /// HeadIconUrl and HeadIconMd5 are replaced from headurl and headmd5 on every base update.
    /// </summary>
    public string HeadIconUrl
    {
        set {
            if (__Hotfix0_set_HeadIconUrl != null)
            {
                __Hotfix0_set_HeadIconUrl(__Hotfix_xluaStateTable, value);
                return;
            }
            mheadurl = value; 
        }
        get 
        {
            if (__Hotfix0_get_HeadIconUrl != null)
            {
                return __Hotfix0_get_HeadIconUrl(__Hotfix_xluaStateTable);
            }
            return mheadurl; 
        }
    }

    public string HeadIconMd5
    {
        set {
            if (__Hotfix0_set_HeadIconMd5 != null)
            {
                __Hotfix0_set_HeadIconMd5(__Hotfix_xluaStateTable, value);
                return;
            }
            mheadurlmd5 = value; 
        }
        get 
        {
            if (__Hotfix0_get_HeadIconMd5 != null)
            {
                return __Hotfix0_get_HeadIconMd5(__Hotfix_xluaStateTable);
            }
            return mheadurlmd5; 
        }
    }

    /// <summary>
    /// Nothing here fills this array, so it stays all 0 until a caller writes into it or replaces
    /// it.
    /// </summary>
    public int[] TempAvatar
    {
        get {
            if (__Hotfix0_get_TempAvatar != null)
            {
                return __Hotfix0_get_TempAvatar(__Hotfix_xluaStateTable);
            }
            return mTempParts;
        }
        set {
            if (__Hotfix0_set_TempAvatar != null)
            {
                __Hotfix0_set_TempAvatar(__Hotfix_xluaStateTable, value);
                return;
            }
            mTempParts = value; 
        }
    }

    /// <summary>
    /// No update path sets this flag.
    /// </summary>
    public bool HasFirstPay
    {
        get {
            if (__Hotfix0_get_HasFirstPay != null)
            {
                return __Hotfix0_get_HasFirstPay(__Hotfix_xluaStateTable);
            }
            return mHasFirstPay;  
        }
        set {
            if (__Hotfix0_set_HasFirstPay != null)
            {
                __Hotfix0_set_HasFirstPay(__Hotfix_xluaStateTable, value);
                return;
            }
            mHasFirstPay = value; 
        } //是否充值过 MMO_core
    }

    /// <summary>
    /// No update path sets this count.
    /// </summary>
    public int PayNum
    {
        get {
            if (__Hotfix0_get_PayNum != null)
            {
                return __Hotfix0_get_PayNum(__Hotfix_xluaStateTable);
            }
            return mPayNum;  
        }
        set {
            if (__Hotfix0_set_PayNum != null)
            {
                __Hotfix0_set_PayNum(__Hotfix_xluaStateTable, value);
                return;
            }
            mPayNum = value; 
        } //已经充值总次数 MMO_core
    }

    /// <summary>
    /// Loaded from bdw_cnt on base updates.
    /// </summary>
    public int TumblerPlayCnt
    {
        get {
            if (__Hotfix0_get_TumblerPlayCnt != null)
            {
                return __Hotfix0_get_TumblerPlayCnt(__Hotfix_xluaStateTable);
            }
            return mTumblerPlayCnt;  
        }
        set {
            if (__Hotfix0_set_TumblerPlayCnt != null)
            {
                __Hotfix0_set_TumblerPlayCnt(__Hotfix_xluaStateTable, value);
                return;
            }
            mTumblerPlayCnt = value; 
        } //玩翻牌次数，本身每天玩的次数是作为属性下的 MMO_core
    }

    /// <summary>
    /// Loaded from the couple record's coupleid on base updates; a missing record gives
    /// CoupleInfoLite's default.
    /// </summary>
    public uint CoupleID
    {
        get {
            if (__Hotfix0_get_CoupleID != null)
            {
                return __Hotfix0_get_CoupleID(__Hotfix_xluaStateTable);
            }
            return mCoupleID;  
        }
        set {
            if (__Hotfix0_set_CoupleID != null)
            {
                __Hotfix0_set_CoupleID(__Hotfix_xluaStateTable, value);
                return;
            }
            mCoupleID = value; 
        }
    }

    public COUPLE_STATUS CoupleStatus
    {
        get {
            if (__Hotfix0_get_CoupleStatus != null)
            {
                return __Hotfix0_get_CoupleStatus(__Hotfix_xluaStateTable);
            }
            return mCoupleStatus;  
        }
        set {
            if (__Hotfix0_set_CoupleStatus != null)
            {
                __Hotfix0_set_CoupleStatus(__Hotfix_xluaStateTable, value);
                return;
            }
            mCoupleStatus = value; 
        }
    }

    /// <summary>
    /// Set by UpdateBaseInfo to the last worn Pet item, or 0 when none is worn.
    /// </summary>
    public int PetID
    {
        set {
            if (__Hotfix0_set_PetID != null)
            {
                __Hotfix0_set_PetID(__Hotfix_xluaStateTable, value);
                return;
            }
            mPetID = value; 
        }
        get 
        {
            if (__Hotfix0_get_PetID != null)
            {
                return __Hotfix0_get_PetID(__Hotfix_xluaStateTable);
            }
            return mPetID; 
        }
    }
     
    /// <summary>
    /// 坐骑id
    /// </summary>
    public int MountID
    {
        // Slot 21 of the worn look, filled by Mount items whose subtype is ShopMountSubData.Mount.
        set {
            if (__Hotfix0_set_MountID != null)
            {
                __Hotfix0_set_MountID(__Hotfix_xluaStateTable, value);
                return;
            }
            mParts[21] = value; 
        }
        get 
        {
            if (__Hotfix0_get_MountID != null)
            {
                return __Hotfix0_get_MountID(__Hotfix_xluaStateTable);
            }
            return mParts[21]; 
        }
    }

    /// <summary>
    /// 抱嘴id
    /// </summary>
    public int BaozuoID
    {
        // Slot 22 of the worn look, filled by Mount items of any other subtype.
        set {
            if (__Hotfix0_set_BaozuoID != null)
            {
                __Hotfix0_set_BaozuoID(__Hotfix_xluaStateTable, value);
                return;
            }
            mParts[22] = value; 
        }
        get 
        {
            if (__Hotfix0_get_BaozuoID != null)
            {
                return __Hotfix0_get_BaozuoID(__Hotfix_xluaStateTable);
            }
            return mParts[22]; 
        }
    }

    /// <summary>
    /// 个性化颜色ID取装备30
    /// </summary>
    public int Color
    {
        // Slot 29 of the worn look. It starts as the server's defaultskin, and mColorTime matches
        // bag items against this value.
        set {
            if (__Hotfix0_set_Color != null)
            {
                __Hotfix0_set_Color(__Hotfix_xluaStateTable, value);
                return;
            }
            mParts[29] = value; 
        }
        get 
        {
            if (__Hotfix0_get_Color != null)
            {
                return __Hotfix0_get_Color(__Hotfix_xluaStateTable);
            }
            return mParts[29]; 
        }
    }

    /// <summary>
    /// proto需要的颜色ID(createScene使用)
    /// </summary>
    public int DefaultColor
    {
        // Slot 29 of the creation look. UpdateBaseInfo gives it the same defaultskin as Color, but
        // setting one leaves the other unchanged.
        set {
            if (__Hotfix0_set_DefaultColor != null)
            {
                __Hotfix0_set_DefaultColor(__Hotfix_xluaStateTable, value);
                return;
            }
            mDefaltParts[29] = value; 
        }
        get 
        {
            if (__Hotfix0_get_DefaultColor != null)
            {
                return __Hotfix0_get_DefaultColor(__Hotfix_xluaStateTable);
            }
            return mDefaltParts[29]; 
        }
    }

    /// <summary>
    /// When the skin colour the role wears runs out (server time): the bag entry of the colour item
    /// whose value is Color. 0 when that item is not in the bag; the bag is the local player's.
    /// </summary>
    public long mColorTime
    {
        // Has no patch slot and reads Color through the property, so a Color patch changes which
        // item matches; the first bag entry whose item Value equals Color wins.
        get
        {
            foreach (BagData bag in BagDataManager.Instance.GetSkinColorItems())
            {
                if (ItemDataManager.Instance.GetItem(bag.ID).Value == Color)
                    return bag.Number;
            }
            return 0;
        }
    }

    /// <summary>
    /// Set from a worn item of subtype 336, otherwise 0.
    /// </summary>
    public int PersonalBoardID
    {
        set {
            if (__Hotfix0_set_PersonalBoardID != null)
            {
                __Hotfix0_set_PersonalBoardID(__Hotfix_xluaStateTable, value);
                return;
            }
            mPersenalBoardID = value; 
        }
        get 
        {
            if (__Hotfix0_get_PersonalBoardID != null)
            {
                return __Hotfix0_get_PersonalBoardID(__Hotfix_xluaStateTable);
            }
            return mPersenalBoardID; 
        }
    }

    /// <summary>
    /// PetInfo and BabyInfo come straight from base info, and CreateFormData carries both.
    /// </summary>
    public PetInfo PetInfo
    {
        set {
            if (__Hotfix0_set_PetInfo != null)
            {
                __Hotfix0_set_PetInfo(__Hotfix_xluaStateTable, value);
                return;
            }
            petInfo = value; 
        }
        get 
        {
            if (__Hotfix0_get_PetInfo != null)
            {
                return __Hotfix0_get_PetInfo(__Hotfix_xluaStateTable);
            }
            return petInfo; 
        }
    }

    public BabyInfo BabyInfo
    {
        set {
            if (__Hotfix0_set_BabyInfo != null)
            {
                __Hotfix0_set_BabyInfo(__Hotfix_xluaStateTable, value);
                return;
            }
            babyInfo = value; 
        }
        get 
        {
            if (__Hotfix0_get_BabyInfo != null)
            {
                return __Hotfix0_get_BabyInfo(__Hotfix_xluaStateTable);
            }
            return babyInfo; 
        }
    }

    private long mRegisterTime;


#region XLua_Hotfix_Data
/// <summary>
/// Only the constructor assigns this field, so it stays null when no ctor patch was set at
/// construction, even if one is set later.
/// </summary>
private XLua.LuaTable __Hotfix_xluaStateTable;
/// <summary>
/// One static slot per member; a non-null slot reroutes that member for all instances. Overloads
/// are told apart by the 0 or 1 after __Hotfix, e.g. the two GetRoleData and GetAvatar variants.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
/// <summary>
/// Getter and setter slots are separate, so a property can be patched for reading alone.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_CoupleLv;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_CoupleLv;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_PartyDanceCoin;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_PartyDanceCoin;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_RefuseMountInvite;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_RefuseMountInvite;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_RefuseMountRequire;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_RefuseMountRequire;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_RefuseLover;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_RefuseLover;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_RefuseOrderEmail;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_RefuseOrderEmail;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_VIPLevel;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_VIPLevel;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_LotteryJiFen;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_LotteryJiFen;
private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_BadgeIdLst;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_BadgeIdLst;
private static XLua.__Gen_Hotfix_Delegate689 __Hotfix0_get_GuildInfo;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_GuildInfo;
private static XLua.__Gen_Hotfix_Delegate690 __Hotfix0_get_RoomItemStates;
private static XLua.__Gen_Hotfix_Delegate155 __Hotfix0_GetItemUsedStates;
private static XLua.__Gen_Hotfix_Delegate691 __Hotfix0_GetRoleData;
private static XLua.__Gen_Hotfix_Delegate691 __Hotfix1_GetRoleData;
private static XLua.__Gen_Hotfix_Delegate22 __Hotfix0_CopyAvatar;
private static XLua.__Gen_Hotfix_Delegate691 __Hotfix0_CreateFormData;
private static XLua.__Gen_Hotfix_Delegate692 __Hotfix0_CreateFormGender;
private static XLua.__Gen_Hotfix_Delegate693 __Hotfix0_CreateFormID;
private static XLua.__Gen_Hotfix_Delegate8 __Hotfix0_StandFilePath;
private static XLua.__Gen_Hotfix_Delegate15 __Hotfix0_CreateDirectory;
private static XLua.__Gen_Hotfix_Delegate361 __Hotfix0_GetHeadIconFolder;
private static XLua.__Gen_Hotfix_Delegate195 __Hotfix0_SetHeadIconByPath;
private static XLua.__Gen_Hotfix_Delegate694 __Hotfix0_GetHeadIcon;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_UpdateNpcInfo;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_UpdateUserInfo;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_UpdateSlotUserInfo;
private static XLua.__Gen_Hotfix_Delegate274 __Hotfix0_ResetBadgeLst;
private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_GetGiftItemCode;
private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_GetGiftItemNum;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_UpdateUserInfoDetail;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_UpdateUpdateInfo;
private static XLua.__Gen_Hotfix_Delegate105 __Hotfix0_UpdateLevelInfo;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_CurLoginDay;
private static XLua.__Gen_Hotfix_Delegate695 __Hotfix0_GetAvatar;
private static XLua.__Gen_Hotfix_Delegate696 __Hotfix1_GetAvatar;
/// <summary>
/// UpdateUpdateInfo calls SetGold and SetDiamond, so patches in these slots also apply to running
/// updates.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_SetGold;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_AddGold;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_ReduceGold;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_SetDiamond;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_AddDiamond;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_ReduceDiamond;
private static XLua.__Gen_Hotfix_Delegate697 __Hotfix0_UpdateMuseumList;
private static XLua.__Gen_Hotfix_Delegate155 __Hotfix0_CanUseWeddingScene;
private static XLua.__Gen_Hotfix_Delegate698 __Hotfix0_GetPenInfo;
/// <summary>
/// isFlying calls CanFly, so a patch in this slot changes both results.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_CanFly;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_isFlying;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Exp;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Charm;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_CharmLevel;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Popularity;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_PopularLevel;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Level;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_Constell;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Constell;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ID;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ID;
private static XLua.__Gen_Hotfix_Delegate383 __Hotfix0_get_Avatar;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_Avatar;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_Name;
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_Name;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_Sign;
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_Sign;
private static XLua.__Gen_Hotfix_Delegate319 __Hotfix0_set_Gender;
private static XLua.__Gen_Hotfix_Delegate318 __Hotfix0_get_Gender;
private static XLua.__Gen_Hotfix_Delegate699 __Hotfix0_set_Birth;
private static XLua.__Gen_Hotfix_Delegate700 __Hotfix0_get_Birth;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Gold;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Diamond;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Tili;
private static XLua.__Gen_Hotfix_Delegate383 __Hotfix0_get_DefaultAvatar;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_DefaultAvatar;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_Address;
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_Address;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ConsumeLevel;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ConsumeLevel;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ConsumeExp;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ConsumeExp;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_HeadIcon;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_HeadIcon;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_HeadIconUrl;
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_HeadIconUrl;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_HeadIconMd5;
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_HeadIconMd5;
private static XLua.__Gen_Hotfix_Delegate383 __Hotfix0_get_TempAvatar;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TempAvatar;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_HasFirstPay;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_HasFirstPay;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_PayNum;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_PayNum;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_TumblerPlayCnt;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_TumblerPlayCnt;
private static XLua.__Gen_Hotfix_Delegate251 __Hotfix0_get_CoupleID;
private static XLua.__Gen_Hotfix_Delegate250 __Hotfix0_set_CoupleID;
private static XLua.__Gen_Hotfix_Delegate701 __Hotfix0_get_CoupleStatus;
private static XLua.__Gen_Hotfix_Delegate702 __Hotfix0_set_CoupleStatus;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_PetID;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_PetID;
/// <summary>
/// The MountID, BaozuoID and Color patches do not cover UpdateBaseInfo, which writes slots 21, 22
/// and 29 of mParts directly.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_MountID;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_MountID;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_BaozuoID;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_BaozuoID;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_Color;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Color;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_DefaultColor;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_DefaultColor;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_PersonalBoardID;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_PersonalBoardID;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_PetInfo;
private static XLua.__Gen_Hotfix_Delegate703 __Hotfix0_get_PetInfo;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_BabyInfo;
private static XLua.__Gen_Hotfix_Delegate704 __Hotfix0_get_BabyInfo;
#endregion

}
