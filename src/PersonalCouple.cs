/*
 * Shows one role's couple page inside a child window: both partners' names, icons and levels, the
 * ring, closeness level and progress, days together, bless count, ranking, and a manifesto that
 * only the page's owner can edit. SetData picks the role and clears any cached couple info. OnOpen
 * registers two network handlers and calls RefreshUI, which sends at most one couple-info request
 * per SetData and draws what is already known. OnCoupleInfoRes keeps a matching reply, redraws
 * through SetUI and opens CoupleBoardWindow. OnClose unregisters the handlers and puts
 * RoleBoardWindow back in place of that board.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;

public class PersonalCouple : ChildWindow
{
	/// <summary>
	/// True when the shown role is the local player; SetData sets it, and it decides between the
	/// editable manifesto and the read-only one.
	/// </summary>
	private bool isMine;

	private GameObject m_HasCouple;

	private UILabel m_LabelMyName;

	private UILabel m_LabelOtherName;

	private UITexture m_MyIcon;

	private UITexture m_OtherIcon;

	private UITexture m_CoupleRingIcon;

	private UILabel m_LabelCoupleLevel;

	private UILabel m_LabelCoupleIntinacy;

	private UILabel m_LabelCoupleTime;

	private UIProgressBar m_CoupleIntinacy;

	private UILabel m_LabelMyLv;

	private UILabel m_labelOtherLv;

	private UILabel m_labelRanking;

	private GameObject m_stanger;

	private UILabel m_LabelCoupleManifesto;

	private GameObject m_mine;

	private UIInput m_InputCoupleManifesto;

	private UILabel m_LabelCoupleManifestoTip;

	private UIButton m_blesslistbtn;

	private GameObject m_HasNoCouple;

	private GameObject m_OtherHasNoCouple;

	private RoleData m_Data;

	/// <summary>
	/// Latest couple info received for m_Data; null until a matching reply arrives, and reset by
	/// every SetData call.
	/// </summary>
	private CoupleInfo m_CoupleInfo;

	/// <summary>
	/// The other partner's id, worked out in SetUI from whichever side matches m_Data; a click on
	/// that partner's icon requests their details.
	/// </summary>
	private int m_PartnerId;

	private UILabel m_couplebless;

	/// <summary>
	/// Guard so SendCoupleInfoReq sends only once per SetData, even when RefreshUI runs again.
	/// </summary>
	private bool sendCoupleInfoOnce;

	/// <summary>
	/// Finds the NGUI widgets by path under the window root and wires the click, change and submit
	/// handlers. All three panels start hidden until SetUI decides which one to show.
	/// </summary>
	public PersonalCouple(GameObject go) : base(go)
	{
		m_HasCouple = GetChild("CoupleData");
		m_LabelMyName = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/head1/LabelNamegong");
		m_MyIcon = this.GetChildComponent<UITexture>("CoupleData/coupleInfo/head1/TextureIcongong");
		m_LabelMyLv = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/head1/LabelLevelgong");
		m_labelOtherLv = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/head2/LabelLevelshou");
		m_LabelOtherName = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/head2/LabelNameshou");
		m_OtherIcon = this.GetChildComponent<UITexture>("CoupleData/coupleInfo/head2/TextureIconshou");
		m_CoupleRingIcon = this.GetChildComponent<UITexture>("CoupleData/coupleInfo/ring/RingIcon");
        UIEventListener.Get(((Component)m_CoupleRingIcon).gameObject).onClick = onRingClick;
		m_LabelCoupleLevel = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/couplelevel/LabelCoupleLevel");
		m_CoupleIntinacy = this.GetChildComponent<UIProgressBar>("CoupleData/coupleInfo/couplelevel/ProgressBar");
		m_LabelCoupleIntinacy = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/couplelevel/ProgressBar/LabelProgress");
		m_LabelCoupleTime = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/LabelCoupleDay");
		m_couplebless = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/bless/LabelCoupleBless");
		m_labelRanking = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/ranking/Labelranking");
		m_stanger = GetChild("CoupleData/stranger");
		m_LabelCoupleManifesto = this.GetChildComponent<UILabel>("CoupleData/stranger/LabelCoupleManifesto");
		m_mine = GetChild("CoupleData/mine");
		m_InputCoupleManifesto = this.GetChildComponent<UIInput>("CoupleData/mine/InputCoupleManifesto");
		EventDelegate.Add(m_InputCoupleManifesto.onChange, new EventDelegate.Callback(OnManifestoChange));
		EventDelegate.Add(m_InputCoupleManifesto.onSubmit, new EventDelegate.Callback(OnManifestoSubmit));
		m_LabelCoupleManifestoTip = this.GetChildComponent<UILabel>("CoupleData/mine/LabelMineManifestoTip");
		m_blesslistbtn = this.GetChildComponent<UIButton>("CoupleData/mine/ButtonBless");
        UIEventListener.Get(((Component)m_blesslistbtn).gameObject).onClick = onBlessListClick;
		m_HasNoCouple = GetChild("NoCouple");
        UIEventListener.Get(GetChild("NoCouple/ButtonGaoBai")).onClick = OnSelfClickGaoBai;
		m_OtherHasNoCouple = GetChild("OtherNoCouple");
        UIEventListener.Get(GetChild("OtherNoCouple/ButtonGaoBai")).onClick = OnClickGaoBai;
        UIEventListener.Get(GetChild("OtherNoCouple/ButtonBuy")).onClick = OnClickBuy;
		m_HasCouple.SetActive(false);
		m_HasNoCouple.SetActive(false);
		m_OtherHasNoCouple.SetActive(false);
	}

	public override void Destroy()
	{
	}

	public override void OnOpen()
	{
		 // Both handlers must be registered before RefreshUI sends its request, otherwise the
		 // reply could arrive with no handler.
		 Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, new HandleMsgCallback(onUserInfoRes));
		 Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, new HandleMsgCallback(OnCoupleInfoRes));
		RefreshUI();
	}

	public override void OnClose()
	{
		 Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, new HandleMsgCallback(onUserInfoRes));
		 Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, new HandleMsgCallback(OnCoupleInfoRes));
		base.OnClose();
		// Undoes the board swap done in RefreshUI: closes CoupleBoardWindow if it is open and
		// reopens RoleBoardWindow for the same role.
		if (UIManager.GetWindow("CoupleBoardWindow") != null)
		{
			UIManager.CloseWindow("CoupleBoardWindow", true);
		}
		if (m_Data != null)
		{
			UIManager.OpenWindow("RoleBoardWindow", m_Data);
		}
	}

	/// <summary>
	/// Call before opening or refreshing. Clearing m_CoupleInfo and the send guard makes the next
	/// RefreshUI request fresh data for the new role.
	/// </summary>
	public void SetData(RoleData data)
	{
		m_Data = data;
		m_CoupleInfo = null;
		if (m_Data != null)
		{
			isMine = (m_Data.ID == RoleManager.Instance.SelfData.ID);
			m_mine.gameObject.SetActive(isMine);
			m_stanger.gameObject.SetActive(!isMine);
			sendCoupleInfoOnce = false;
		}
	}

	public void RefreshUI()
	{
		if (m_Data != null)
		{
			// SendCoupleInfoReq checks CoupleID itself, so for the local player with no couple it
			// only sets the guard and sends nothing.
			if (isMine)
			{
				SendCoupleInfoReq();
			}
			else if (m_Data.CoupleID != 0)
			{
				SendCoupleInfoReq();
			}
			// Draws at once with whatever info is cached; after SetData that is nothing, so only
			// the no-couple panels can appear until the reply comes.
			SetUI();
			if (m_Data.CoupleID != 0)
			{
				// CoupleBoardWindow is opened here only when info is already cached, for example
				// on a second RefreshUI without SetData; otherwise OnCoupleInfoRes opens it.
				UIManager.CloseWindow("RoleBoardWindow", true);
				if (m_CoupleInfo != null)
				{
					UIManager.OpenWindow("CoupleBoardWindow", m_CoupleInfo);
				}
			}
		}
	}

	public void SetUI()
	{
		// With no info yet, the own case checks the player's own CoupleID, and the other case
		// checks the role's. When that id is nonzero, no panel is changed and the panels keep
		// their previous state.
		if (m_CoupleInfo == null)
		{
			if (isMine && RoleManager.Instance.SelfData.CoupleID == 0)
			{
				m_HasCouple.SetActive(false);
				m_HasNoCouple.SetActive(true);
				m_OtherHasNoCouple.SetActive(false);
			}
			else if (!isMine && m_Data.CoupleID == 0)
			{
				m_HasCouple.SetActive(false);
				m_HasNoCouple.SetActive(false);
				m_OtherHasNoCouple.SetActive(true);
			}
		}
		else if (m_Data.CoupleID == 0)
		{
			m_HasCouple.SetActive(false);
			m_HasNoCouple.SetActive(m_Data.ID == RoleManager.Instance.UID);
			m_OtherHasNoCouple.SetActive(m_Data.ID != RoleManager.Instance.UID);
		}
		else
		{
			m_HasCouple.SetActive(true);
			m_HasNoCouple.SetActive(false);
			m_OtherHasNoCouple.SetActive(false);
			m_LabelMyName.text = m_CoupleInfo.malenick;
			m_LabelOtherName.text = m_CoupleInfo.femalenick;
			RoleData.GetHeadIcon(m_CoupleInfo.malesn, m_MyIcon, m_CoupleInfo.maleicon, m_CoupleInfo.maleurl, m_CoupleInfo.malemd5);
			RoleData.GetHeadIcon(m_CoupleInfo.femalesn, m_OtherIcon, m_CoupleInfo.femaleicon, m_CoupleInfo.femaleurl, m_CoupleInfo.femalemd5);
			// The partner is the side that is not m_Data, and only that side's icon gets the
			// look-up click. If neither id matches, m_PartnerId keeps its old value.
			if (m_CoupleInfo.malesn == m_Data.ID)
			{
				m_PartnerId = m_CoupleInfo.femalesn;
                UIEventListener.Get(((Component)m_OtherIcon).gameObject).onClick = OnClickLookCoupleInfo;
			}
			else if (m_CoupleInfo.femalesn == m_Data.ID)
			{
				m_PartnerId = m_CoupleInfo.malesn;
                UIEventListener.Get(((Component)m_MyIcon).gameObject).onClick = OnClickLookCoupleInfo;
			}
			// A ring code of 0 falls back to a fixed default ring image. The UITextureAlpha
			// component is added only if it is missing, so repeated redraws reuse it.
			if (m_CoupleInfo.ringcode != 0)
			{
				Item item = ItemDataManager.Instance.GetItem(m_CoupleInfo.ringcode);
				m_CoupleRingIcon.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
				UITextureAlpha ringTextureAlpha = ((Component)m_CoupleRingIcon).gameObject.GetComponent<UITextureAlpha>();
				if (ringTextureAlpha == (UnityEngine.Object)null)
				{
					ringTextureAlpha = ((Component)m_CoupleRingIcon).gameObject.AddComponent<UITextureAlpha>();
				}
                ringTextureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
			}
			else
			{
				m_CoupleRingIcon.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/pic_jiezhi1.png"));
				UITextureAlpha defaultTextureAlpha = ((Component)m_CoupleRingIcon).gameObject.GetComponent<UITextureAlpha>();
				if (defaultTextureAlpha == (UnityEngine.Object)null)
				{
					defaultTextureAlpha = ((Component)m_CoupleRingIcon).gameObject.AddComponent<UITextureAlpha>();
				}
                defaultTextureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/pic_jiezhi1.png")));
			}
			// The 0.9 scale is set after MakePixelPerfect, which sizes the texture to its native
			// pixels.
			m_CoupleRingIcon.MakePixelPerfect();
			((Component)m_CoupleRingIcon).transform.localScale = new Vector3(0.9f, 0.9f);
			m_couplebless.text = m_CoupleInfo.bless.ToString();
			if (isMine)
			{
				m_InputCoupleManifesto.defaultText = Helper.GetLanguage(2498);
				m_InputCoupleManifesto.value = m_CoupleInfo.notice;
			}
			else
			{
				m_LabelCoupleManifesto.text = m_CoupleInfo.notice;
			}
			// Day count is couplesec turned into whole days plus one. If couplesec is an integer
			// type, 90000 seconds gives 25 hours, then 1 day, so the text shows 2.
			m_LabelCoupleTime.text = string.Format(Helper.GetLanguage(4057), m_CoupleInfo.couplesec / 3600 / 24 + 1);
			m_LabelCoupleLevel.text = "Lv." + m_CoupleInfo.closelevel;
			// units holds the experience needed for each level, indexed by closelevel − 1. Beyond
			// the table the last entry is used. For example, with 5 entries, level 3 uses
			// units[2], and level 6 uses units[4].
			List<int> units = Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits();
			int levelExp = units[units.Count - 1];
			if (m_CoupleInfo.closelevel <= units.Count)
			{
				levelExp = units[m_CoupleInfo.closelevel - 1];
			}
			int currentExp = m_CoupleInfo.closeexp;
			// At level units.Count + 1 the bar is shown full: current experience is set equal to
			// the level requirement, so 6 with 5 entries shows units[4]/units[4].
			bool isMaxLevel = m_CoupleInfo.closelevel == units.Count + 1;
			if (isMaxLevel)
			{
				currentExp = levelExp;
			}
			m_CoupleIntinacy.value = (float)currentExp / (float)levelExp;
			m_LabelCoupleIntinacy.text = $"{currentExp}/{levelExp}";
			m_LabelMyLv.text = "Lv." + m_CoupleInfo.malelevel;
			m_labelOtherLv.text = "Lv." + m_CoupleInfo.femalelevel;
			// A rank of 0 shows language entry 4058 in place of a numbered rank.
			if (m_CoupleInfo.rank == 0)
			{
				m_labelRanking.text = Helper.GetLanguage(4058);
			}
			else
			{
				m_labelRanking.text = string.Format(Helper.GetLanguage(4059), m_CoupleInfo.rank);
			}
		}
	}

	/// <summary>
	/// The tip label is visible only while the manifesto input is empty.
	/// </summary>
	private void OnManifestoChange()
	{
		if (string.IsNullOrEmpty(m_InputCoupleManifesto.value))
		{
			m_LabelCoupleManifestoTip.gameObject.SetActive(true);
		}
		else
		{
			m_LabelCoupleManifestoTip.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Sends only the new notice from the input; the couple name and ring code are taken from
	/// LoversTreeMgr's couple info, not from m_CoupleInfo.
	/// </summary>
	private void OnManifestoSubmit()
	{
		string manifesto = m_InputCoupleManifesto.value;
		CS_PacketCoupleModifyReq req = new CS_PacketCoupleModifyReq();
		req.id1 = (PacketID.SOCIAL_PROTOCOL);
		req.id2 = (PacketID2.SOCIAL_COUPLE_MODIFY);
		req.name = Singleton<LoversTreeMgr>.Instance.coupleInfo.name;
		req.notice = manifesto;
		req.ring = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	private void OnClickLookCoupleInfo(GameObject go)
	{
		CS_PacketUserinfoDetailReq req = new CS_PacketUserinfoDetailReq();
		req.id1 = (PacketID.GAME_PROTOCOL);
		req.id2 = (PacketID2.GAME_USERINFO_DETAIL);
		req.targetsn = m_PartnerId;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	/// <summary>
	/// Builds a new RoleData from the detail reply. It opens EmptyWindowForReOpen first, then
	/// PersonalWindow with that data.
	/// </summary>
	private void onUserInfoRes(MemoryStream ms)
	{
		ms.Position = 0L;
		CS_PacketUserinfoDetailRes cS_PacketUserinfoDetailRes = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
		RoleData roleData = new RoleData();
		roleData.UpdateUserInfoDetail(cS_PacketUserinfoDetailRes);
		UIManager.OpenWindow("EmptyWindowForReOpen", new object[0]);
		UIManager.OpenWindow(UINames.PersonalWindow.ToString(), roleData);
	}

	private void OnSelfClickGaoBai(GameObject go)
	{
		UIManager.OpenWindow(UINames.SocialSystemWindow.ToString());
	}

	private void OnClickGaoBai(GameObject go)
	{
		Singleton<LoversTreeMgr>.Instance.SendConfession(m_Data.ID);
	}

	private void OnClickBuy(GameObject go)
	{
		UIManager.OpenWindow("ShopWindow", 1);
	}

	private void onBlessListClick(GameObject go)
	{
		UIManager.OpenWindow("BlessListViewWindow");
	}

	private void onRingClick(GameObject go)
	{
		if (m_CoupleInfo.ringcode != 0)
		{
			UIManager.OpenWindow(UINames.ItemTip.ToString(), false, ItemDataManager.Instance.GetItem(m_CoupleInfo.ringcode), null);
		}
	}

	/// <summary>
	/// Sets the guard before checking CoupleID, so a role without a couple uses up its one request
	/// without sending anything.
	/// </summary>
	private void SendCoupleInfoReq()
	{
		if (!sendCoupleInfoOnce)
		{
			sendCoupleInfoOnce = true;
			if (m_Data.CoupleID != 0)
			{
				CS_PacketCoupleInfoReq req = new CS_PacketCoupleInfoReq();
				req.id1 = (PacketID.SOCIAL_PROTOCOL);
				req.id2 = (PacketID2.SOCIAL_COUPLE_INFO);
				req.coupleid = (int)m_Data.CoupleID;
				Singleton<Client>.Instance._tcpClient.Channel.Send(req);
			}
		}
	}

	/// <summary>
	/// The handler is shared, so replies are ignored when the window root is gone or inactive, when
	/// they carry no info, or when their coupleid differs from the current role's.
	/// </summary>
	private void OnCoupleInfoRes(MemoryStream _ms)
	{
		if (!((UnityEngine.Object)m_Root == (UnityEngine.Object)null) && m_Root.activeSelf)
		{
			_ms.Position = 0L;
			CS_PacketCoupleInfoRes cS_PacketCoupleInfoRes = Serializer.Deserialize<CS_PacketCoupleInfoRes>(_ms);
			if (cS_PacketCoupleInfoRes.coupleinfo == null)
			{
				return;
			}
			if (cS_PacketCoupleInfoRes.coupleinfo.coupleid == (int)m_Data.CoupleID)
			{
				m_CoupleInfo = cS_PacketCoupleInfoRes.coupleinfo;
				SetUI();
				if (m_CoupleInfo != null)
				{
					UIManager.OpenWindow("CoupleBoardWindow", m_CoupleInfo);
				}
				// The bless-list button depends on the marriage status in LoversTreeMgr's couple
				// info, not on the reply just received.
				if (isMine && m_CoupleInfo != null)
				{
					((Component)m_blesslistbtn).gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);
				}
			}
		}
	}

	/// <summary>
	/// Deserializes a confession reply and shows language entry 2499 for half a second when
	/// CheckServerErrorCode returns true.
	/// </summary>
	private void OnCoupleConfessionRes(MemoryStream _ms)
	{
		_ms.Position = 0L;
		CS_PacketCoupleConfessionRes cS_PacketCoupleConfessionRes = Serializer.Deserialize<CS_PacketCoupleConfessionRes>(_ms);
		if (Helper.CheckServerErrorCode(cS_PacketCoupleConfessionRes.res))
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2499), 0.5f, null);
		}
	}
}
