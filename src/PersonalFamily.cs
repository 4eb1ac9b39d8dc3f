/*
 * Shows the guild part of a role's profile: a no-guild view, or a guild card with badge, name,
 * leader, member count, duty, level bar and notice. SetData picks the role and whether it is the
 * local player, then RefreshUI draws the card. For another role the card comes from that role's
 * own GuildInfo. For the local player one GUILD_MYINFO request is sent and the card is drawn from
 * GuildManager when the reply arrives. OnOpen registers the application and info reply handlers
 * and OnClose removes them, so replies only reach an open panel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;
using ProtoBuf;
using BELROREN;
using System.Security.Cryptography;

[LuaCallCSharp][Hotfix]
public class PersonalFamily : ChildWindow
{
	/// <summary>
	/// True when the shown role has the local player's ID; it decides whether the card reads
	/// GuildManager or the role's GuildInfo.
	/// </summary>
	private bool isMine;

	private GameObject mSelfNoFamily;
	private GameObject mOtherNoFamily;

	private GameObject mHasFamily;
	private UITexture mFamilyIcon;
	private UILabel mFamilyName;
	private UILabel mFamilyHeadman;
	private UILabel mFamilyMember;
	private UILabel mFamilyDuty;
	private UIButton mAppFamily;
	private UILabel mFamilyLv;
	private UIProgressBar mFamilyLvBar;
	private UILabel mFamilyLvProgress;

	private GameObject mstranger;
	private UILabel mFamilyPub;

	private GameObject mmine;
	private UIInput mInputFamilyPub;

	private RoleData mData;

	/// <summary>
	/// Makes sure GUILD_MYINFO is requested only once for each SetData. While it is false,
	/// setMineUI sends the request and hides every panel instead of drawing.
	/// </summary>
	private bool sendGuildInfoOnce;

	public PersonalFamily(GameObject go)
		: base(go)
	{
		mSelfNoFamily = GetChild("NoFamily");
		mOtherNoFamily = GetChild("OtherNoFamily");
		mHasFamily = GetChild("HasFamily");
		mFamilyIcon = this.GetChildComponent<UITexture>("HasFamily/familyinfo/icon/FamilyIcon");
		mAppFamily = this.GetChildComponent<UIButton>("HasFamily/familyinfo/icon/ButtonAdd");
		mFamilyName = this.GetChildComponent<UILabel>("HasFamily/familyinfo/name/LabelFamilyName");
		mFamilyHeadman = this.GetChildComponent<UILabel>("HasFamily/familyinfo/headman/LabelFamilyHeadman");
		mFamilyMember = this.GetChildComponent<UILabel>("HasFamily/familyinfo/member/LabelFamilyMember");
		mFamilyDuty = this.GetChildComponent<UILabel>("HasFamily/familyinfo/duty/LabelFamilyDuty");
		mFamilyLv = this.GetChildComponent<UILabel>("HasFamily/familyinfo/level/LabelFamilyLv");
		mFamilyLvBar = this.GetChildComponent<UIProgressBar>("HasFamily/familyinfo/level/ProgressBarFamily");
		mFamilyLvProgress = this.GetChildComponent<UILabel>("HasFamily/familyinfo/level/ProgressBarFamily/Label");
		mstranger = GetChild("HasFamily/stranger");
		mFamilyPub = this.GetChildComponent<UILabel>("HasFamily/stranger/LabelFamilyPub");
		mmine = GetChild("HasFamily/mine");
		mInputFamilyPub = this.GetChildComponent<UIInput>("HasFamily/mine/InputFamilyPub");
		EventDelegate.Add(mInputFamilyPub.onChange, OnFamilyPubChange);
		
		EventDelegate.Add(mAppFamily.onClick, ClickAddToFamily);
		// The join button on the no-guild panel opens the guild list window.
		EventDelegate.Add(this.GetChildComponent<UIButton>("NoFamily/ButtonAdd").onClick, ClickAddAFamily);
	}

    public override void Destroy()
    {
        base.Destroy();
    }

	private void OnSendGuildInfoReq()
	{
		// Returns early so that repeated refreshes, such as each OnOpen, don't send the request
		// again; SetData clears the flag.
		if (sendGuildInfoOnce) return;
		sendGuildInfoOnce = true;
		CS_PacketGuildMyInfoReq guildmyInfo = new CS_PacketGuildMyInfoReq();
		guildmyInfo.id1 = PacketID.GUILD_PROTOCOL;
		guildmyInfo.id2 = PacketID2.GUILD_MYINFO;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildMyInfoReq>(guildmyInfo);
	}

	public override void OnOpen()
	{
		// These registrations are paired with the Unregister calls in OnClose; both must use the
		// same handler so that removal matches.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APP, OnGuildAppRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, OnGuildInfoRes);
		RefreshUI();
	}

	public override void OnClose()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APP, OnGuildAppRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, OnGuildInfoRes);
		base.OnClose();
	}

	public void SetData(RoleData data)
	{
		this.mData = data;
		if (this.mData == null)
		{ 
			return;
		}
		// The comparison is made once here, so a later change to SelfData is not seen until
		// SetData is called again.
		this.isMine = this.mData.ID == RoleManager.Instance.SelfData.ID;
		// A newly set role needs fresh guild info, so the next setMineUI asks the server again.
		sendGuildInfoOnce = false;
	}

	public void RefreshUI()
	{
		if (mData == null)
		{
			return;
		}
		// The local player's card is filled from GuildManager by setMineUI, not from
		// mData.GuildInfo.
		if (isMine )
		{
			setMineUI();
			return;
		}

		// Another role with guildid 0 gets the OtherNoFamily panel; isMine is false here, so the
		// self panel stays hidden.
		if (!isMine && mData.GuildInfo.guildid == 0)
		{
			mSelfNoFamily.SetActive(isMine);
			mOtherNoFamily.SetActive(!isMine);
			mHasFamily.SetActive(false);
		}
		else
		{
			mSelfNoFamily.SetActive(false);
			mOtherNoFamily.SetActive(false);
			mHasFamily.SetActive(true);
			// The stranger sub-panel shows the notice as a read-only label, and the editable mine
			// sub-panel stays hidden.
			mstranger.SetActive(true);
			mmine.SetActive(false);
			// The apply button appears only when viewing another role that is in a guild.
			mAppFamily.gameObject.SetActive(!isMine && mData != null && this.mData.GuildInfo.guildid != 0);
			// The badge id is mapped through the badge table to a model name, which builds the
			// preview texture path.
			GuildBadge guildIcon = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(this.mData.GuildInfo.icon);
			this.mFamilyIcon.mainTexture = Common.ResourceLoader.Load<UnityEngine.Texture>("UI/LD/GuildIconPreview/" + guildIcon.model + ".png");

			// mask
			UITextureAlpha tA = mFamilyIcon.gameObject.GetComponent<UITextureAlpha>();
			// The UITextureAlpha component is added on first use and reused after that, so
			// repeated refreshes don't stack components; its mask comes from the
			// GuildIconPreviewAlpha image of the same model.
			if (tA == null)
			{
				tA = mFamilyIcon.gameObject.AddComponent<UITextureAlpha>();
			}
			tA.SetAlphaTexture(Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + (guildIcon.model + ".png"))));

			this.mFamilyName.text = this.mData.GuildInfo.guildname;
			this.mFamilyHeadman.text = this.mData.GuildInfo.shaikhnick;
			this.mFamilyMember.text = string.Format("{0}/{1}", this.mData.GuildInfo.cur_cnt, this.mData.GuildInfo.max_cnt);
			// The duty value is cast to int and used as a key into the guild rights table to get
			// the display name.
			this.mFamilyDuty.text = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)this.mData.GuildInfo.guildduty).name;
			this.mFamilyLv.text = "Lv." + this.mData.GuildInfo.guild_level;

			List<GuildLevellist> guildLevelList = Singleton<DataManager>.Instance._guildLevelDatas.GetUnits();
			
			// The target exp defaults to the last table row and is replaced by row level-1 when
			// the level is within the table. With 5 rows, level 3 uses row index 2, and level 6
			// keeps the last row's exp.
			int levelupV = guildLevelList[guildLevelList.Count - 1].exp;
			if (this.mData.GuildInfo.guild_level <= guildLevelList.Count)
			{
				levelupV = guildLevelList[this.mData.GuildInfo.guild_level - 1].exp;
			}
	
			int value = this.mData.GuildInfo.guild_exp;
			// One past the table length counts as max level. The exp is then pinned to the target,
			// so the bar is full and the label reads e.g. 900/900.
			bool lvMax = this.mData.GuildInfo.guild_level == guildLevelList.Count + 1;
			if (lvMax)
			{
				value = levelupV;
			}
			this.mFamilyLvBar.value = (float)value / levelupV;
			this.mFamilyLvProgress.text = string.Format("{0}/{1}", value, levelupV);
		
			// Contribution level and points follow the same rule with the contribute-level table:
			// row level-1, or the last row, which is also pinned at count+1.
			List<int> guild_contribute_level_list = Singleton<DataManager>.Instance._contributeLevelExpDatas.GetUnits();
			int contributeLevelUp = guild_contribute_level_list[guild_contribute_level_list.Count - 1];
			if (this.mData.GuildInfo.contribute_level <= guild_contribute_level_list.Count)
			{
				contributeLevelUp = guild_contribute_level_list[this.mData.GuildInfo.contribute_level - 1];
			}

			int contributeValue = this.mData.GuildInfo.contribute_point;
			bool contributeLvMax = this.mData.GuildInfo.contribute_level == guild_contribute_level_list.Count + 1;
			if (contributeLvMax)
			{
				contributeValue = contributeLevelUp;
			}

			this.mFamilyPub.text = this.mData.GuildInfo.notice;
		}

		if (isMine)
		{
			OnSendGuildInfoReq();
		}
	}

	void setMineUI()
	{
		// On the first call the request is sent and all three panels are hidden until
		// OnGuildInfoRes calls back in with the flag set.
		if (!sendGuildInfoOnce)
		{
			OnSendGuildInfoReq();
			mSelfNoFamily.SetActive(false);
			mOtherNoFamily.SetActive(false);
			mHasFamily.SetActive(false);
			return;
		}

		// GuildManager's guild id 0 means the local player has no guild; isMine is true here, so
		// the self NoFamily panel with its join button is shown.
		if (GuildManager.Instance.SelfGuildId == 0)
		{
			mSelfNoFamily.SetActive(isMine);
			mOtherNoFamily.SetActive(!isMine);
			mHasFamily.SetActive(false);
		}
		else
		{
			mSelfNoFamily.SetActive(false);
			mOtherNoFamily.SetActive(false);
			mHasFamily.SetActive(true);
			mstranger.SetActive(true);
			mmine.SetActive(false);
			// There is no apply button on the player's own guild.
			mAppFamily.gameObject.SetActive(false);

			// All card fields below come from GuildManager, not from mData.
			GuildInfoDetail guildDetail = GuildManager.Instance.SelfGuildInfoDetail;
			var icon= Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(guildDetail.icon);

			mFamilyIcon.mainTexture = Common.ResourceLoader.Load<UnityEngine.Texture>("UI/LD/GuildIconPreview/" + icon.model + ".png");

			// mask
			UITextureAlpha aT = mFamilyIcon.gameObject.GetComponent<UITextureAlpha>();
			if (aT == null)
			{
				aT = mFamilyIcon.gameObject.AddComponent<UITextureAlpha>();
			}
			aT.SetAlphaTexture(Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + (icon.model + ".png"))));

			this.mFamilyName.text = guildDetail.name;
			this.mFamilyHeadman.text = GuildManager.Instance.SelfGuildInfoDetail.shaikhnick;
			this.mFamilyMember.text = string.Format("{0}/{1}", GuildManager.Instance.SelfGuildInfoDetail.curuser, GuildManager.Instance.SelfGuildInfoDetail.maxuser);

			// The duty comes from GuildManager.Duty, mapped through the same rights table as for
			// other roles.
			this.mFamilyDuty.text = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty).name;
			this.mFamilyLv.text = "Lv." + GuildManager.Instance.SelfGuildInfoDetail.level;

			List<GuildLevellist> guildLevelList = Singleton<DataManager>.Instance._guildLevelDatas.GetUnits();
			// Same level-to-target rule as in RefreshUI, using the GuildManager level and exp.
			int levelupV = guildLevelList[guildLevelList.Count - 1].exp;
			if (GuildManager.Instance.SelfGuildInfoDetail.level <= guildLevelList.Count)
			{
				levelupV = guildLevelList[GuildManager.Instance.SelfGuildInfoDetail.level - 1].exp;
			}
			int value = GuildManager.Instance.SelfGuildInfoDetail.exp;
			bool lvMax = GuildManager.Instance.SelfGuildInfoDetail.level == guildLevelList.Count + 1;
			if (lvMax)
			{
				value = levelupV;
			}
			this.mFamilyLvBar.value = (float)value / levelupV;
			

			this.mFamilyLvProgress.text = string.Format("{0}/{1}", value, levelupV);
			
			List<int> guild_contribute_level_list = Singleton<DataManager>.Instance._contributeLevelExpDatas.GetUnits();
			int contributeLevelUp = guild_contribute_level_list[guild_contribute_level_list.Count - 1];
			// The contribution target uses GuildManager's contribute level with the same
			// row-or-last-row rule.
			if (GuildManager.Instance.ContributeLevel <= guild_contribute_level_list.Count)
			{
				contributeLevelUp = guild_contribute_level_list[GuildManager.Instance.ContributeLevel - 1];
			}
			int contributeValue =GuildManager.Instance.ContributePoint;
			bool contributeLvMax = GuildManager.Instance.ContributeLevel == guild_contribute_level_list.Count + 1;
			if (contributeLvMax)
			{
				contributeValue = contributeLevelUp;
			}

			this.mFamilyPub.text = guildDetail.notice;
		}
	}

	private void OnFamilyPubChange()
	{
		if (string.IsNullOrEmpty(mInputFamilyPub.value))
		{
		}
	}

	private void ClickAddToFamily()
	{
		// Players below level 15 get tip 181 and no request is sent.
		if (RoleManager.Instance.SelfData.Level < 15)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(181), 0.5f);
			return;
		}

		CS_PacketGuildAppReq req = new CS_PacketGuildAppReq();
		req.id1 = PacketID.GUILD_PROTOCOL;
		req.id2 = PacketID2.GUILD_APP;
		// The application targets the guild of the role being viewed.
		req.guildid = this.mData.GuildInfo.guildid;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildAppReq>(req);
	}

	private void ClickCreateFamily()
	{
		//创建氏族
		UIManager.OpenWindow("CreateGuildWindow");
	}

	private void ClickAddAFamily()
	{
		UIManager.OpenWindow("GuildWindow");
	}



	void OnGuildAppRes(MemoryStream _ms)
	{
		// The stream is rewound before protobuf deserialization so that reading starts at the
		// first byte.
		_ms.Position = 0;
		CS_PacketGuildAppRes AppRes = Serializer.Deserialize<CS_PacketGuildAppRes>(_ms);

		// Both a fresh success and an already-pending application show tip 4056; other result
		// codes show nothing.
		if (AppRes.res == ret_error_code.ERROR_NONE || AppRes.res == ret_error_code.ERROR_GUILD_APP_APPING)
		{	
			TopUI.Instance.ShowTip(Helper.GetLanguage(4056), 0.5f);
		}
	}

	void OnGuildInfoRes(MemoryStream ms)
	{
		// Other roles' cards don't use this reply. The packet body isn't read, and setMineUI now
		// finds the flag set, so it draws from GuildManager.
		if (!isMine) return;
		setMineUI();
	}
}
