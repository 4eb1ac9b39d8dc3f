/*
 * A UI window that shows a player's action menu (go look, add or remove friend, chat, follow,
 * blacklist, gifts, confession, blessing) and can also show a personal info panel. Each menu is an
 * int bitmask with one bit per BtnSlot value. OnInit registers local message and server packet
 * handlers, and OnDestroy unregisters them. OnOpen fills m_btn with the button objects; until then
 * a menu message walks an empty dictionary and shows nothing. onUser unpacks the menu parameters
 * and adjusts the mask for self, couple and gift rules, then handleMenuList shows or hides each
 * button using the live friend and blacklist state. Button clicks send requests, and each
 * successful server response calls onRefresh, which replays the last parameters.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using System.IO;
using BELROREN;

/// <summary>
/// Role system menu logic.
/// </summary>
public class SocialSystemMenu : UIWindow
{
    /// <summary>
    /// Role shown in the info panel, set by ShowInfo; OnSwitchPersonalBoard shows it again.
    /// </summary>
    private RoleData m_Data;
    /// <summary>
    /// Created on the first ShowInfo and reused after that; OnClose destroys it and sets it to
    /// null, so the next ShowInfo builds a new one.
    /// </summary>
    private PersonalDetail m_Detail;
    private GameObject m_PersonalInfo;
	private GameObject m_Return;
    private GameObject m_SelectBoard;
    private UIButton   m_BtnSelectBoard;

    private EffectTarget KissItEffect;

    private bool trigged;
    private int lastpersonalboard;

    /// <summary>
    /// 按钮类型
    /// </summary>
    public enum BtnSlot
    {
        /// <summary>
        /// Each value is a bit index in the menu masks: slot n stands for 1 &lt;&lt; n. For
        /// example, sendgifts is 7, so its bit is 128.
        /// </summary>
        golook = 0, 	     //去看看

        addfriend,		    //加为好友

        privatechat,	    //私聊

        followit,		    //去Ta那里	

        blackit,		    //加入黑名单

        unblackit,	        //解除黑名单
        
        delfriend,	        //解除好友关系

		sendgifts,		    //送礼物

        kissit,             //表白
        bless,              //爱的祝福

        /// <summary>
        /// 1 &lt;&lt; 31 is the sign bit, so rankCoupleType is negative. No button is keyed to this
        /// slot, so the bit never shows anything.
        /// </summary>
        max = 31,
    }

    /// <summary>
    ///  所有按钮
    /// </summary>
    private static int all = ~(1 << (int)BtnSlot.bless);

    /// <summary>
    /// 自己点击自己(看装扮，跳转查看商城道具)
    /// </summary>
    public static int selfType = (1 << (int)BtnSlot.golook);

    /// <summary>
    /// 点击查看玩家
    /// </summary>
    public static int personType = all & (~(1 << (int)BtnSlot.golook));

    /// <summary>
    /// 社会系统
    /// </summary>
    public static int socialType = all;

    /// <summary>
    /// golook, sendgifts and kissit give 1 + 128 + 256 = 385.
    /// </summary>
    public const int samecity = (1 << (int)BtnSlot.golook | 1 << (int)BtnSlot.sendgifts | 1 << (int)BtnSlot.kissit);

    /// <summary>
    /// The menus of the social window's other tabs; SocialSystemWindow also tells its tabs apart by
    /// them, so no two are equal.
    /// </summary>
    public const int friend = (1 << (int)BtnSlot.golook | 1 << (int)BtnSlot.privatechat | 1 << (int)BtnSlot.followit | 1 << (int)BtnSlot.blackit | 1 << (int)BtnSlot.delfriend | 1 << (int)BtnSlot.sendgifts | 1 << (int)BtnSlot.kissit);
    /// <summary>
    /// 1 + 2 + 4 + 8 + 16 + 128 = 159. It is search without kissit.
    /// </summary>
    public const int record = (1 << (int)BtnSlot.golook | 1 << (int)BtnSlot.addfriend | 1 << (int)BtnSlot.privatechat | 1 << (int)BtnSlot.followit | 1 << (int)BtnSlot.blackit | 1 << (int)BtnSlot.sendgifts);
    /// <summary>
    /// Only golook and unblackit: 1 + 32 = 33.
    /// </summary>
    public const int shield = (1 << (int)BtnSlot.golook | 1 << (int)BtnSlot.unblackit);
    /// <summary>
    /// 1 + 2 + 4 + 8 + 16 + 128 + 256 = 415.
    /// </summary>
    public const int search = (1 << (int)BtnSlot.golook | 1 << (int)BtnSlot.addfriend | 1 << (int)BtnSlot.privatechat | 1 << (int)BtnSlot.followit | 1 << (int)BtnSlot.blackit | 1 << (int)BtnSlot.sendgifts | 1 << (int)BtnSlot.kissit);
    /// <summary>
    /// 1 + 2 + 4 + 128 = 135.
    /// </summary>
    public const int fans = (1 << (int)BtnSlot.golook | 1 << (int)BtnSlot.addfriend | 1 << (int)BtnSlot.privatechat | 1 << (int)BtnSlot.sendgifts);
    /// <summary>
    /// 1 + 2 + 4 + 8 = 15.
    /// </summary>
    public const int invitees = (1 << (int)BtnSlot.golook | 1 << (int)BtnSlot.addfriend | 1 << (int)BtnSlot.privatechat | 1 << (int)BtnSlot.followit);

    /// <summary>
    /// 在排行榜打开的菜单
    /// </summary>
    public static int rankType = all;

    /// <summary>
    /// 在排行榜打开的菜单
    /// </summary>
    public static int rankCoupleType = (1 << (int)BtnSlot.max | 1 << (int)BtnSlot.golook);

    /// <summary>
    /// 在排行榜打开的菜单
    /// </summary>
    public static int ladderrankType = (1 << (int)BtnSlot.golook | 1 << (int)BtnSlot.addfriend | 1 << (int)BtnSlot.delfriend | 1 << (int)BtnSlot.sendgifts);

	/// <summary>
	/// 按钮列表
	/// </summary>
	private Dictionary<BtnSlot, GameObject> m_btn = new Dictionary<BtnSlot, GameObject> ();

	/// <summary>
	/// 当前显示的菜单
	/// </summary>
	private int m_curmenulist = all;

	/// <summary>
	/// 当前用户SN
	/// </summary>
	private int m_curusersn = RoleManager.Instance.SelfData.ID;

	/// <summary>
	/// 当前用户角色名
	/// </summary>
	private string m_curusername = RoleManager.Instance.SelfData.Name;

    /// <summary>
    /// 情侣ID
    /// </summary>
    private int m_coupleid = (int)RoleManager.Instance.SelfData.CoupleID;

	/// <summary>
	/// 传入菜单参数
	/// </summary>
	private object[] m_uiparam = new object[]{};
    /// <summary>
    /// ShowInfo copies m_uiparam into this field, and OnReturnClick passes it back to onUser. That
    /// restores the menu that was shown before the info panel opened.
    /// </summary>
    private object[] m_oldparam = new object[]{};

	/// <summary>
	/// Every Register here has a matching Unregister in OnDestroy with the same handle, action and
	/// delegate. Adding or removing a handler means changing both places.
	/// </summary>
	protected override void OnInit ()
	{
		base.OnInit ();
        
		// 注册菜单消息
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, this.onUser);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh, this.onRefresh);
		// Handlers for server packets get the raw MemoryStream and deserialize it with protobuf
		// themselves.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShowKissEffect, MsgAction.MA_ShowKissEffect, this.OnShowKissEffect);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_ADD, onAddBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_DEL, onDelBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EQUIP, onEquipRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, OnSwitchPersonalBoard);
        
	}

    /// <summary>
    /// Removes exactly the handlers that OnInit added.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        // 注销菜单消息
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, this.onUser);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh, this.onRefresh);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShowKissEffect, MsgAction.MA_ShowKissEffect, this.OnShowKissEffect);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_ADD, onAddBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_DEL, onDelBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EQUIP, onEquipRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, OnSwitchPersonalBoard);
    }

	/// <summary>
	/// Reopening assigns the m_btn entries through the indexer and replaces each onClick with =, so
	/// keys and click handlers are not duplicated.
	/// </summary>
	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen (pars);
		
		// 注册各按钮事件
		m_btn[BtnSlot.golook] = GetChild ("Mask/BottomLeft/ButtonGoLook");
		UIEventListener.Get (m_btn[BtnSlot.golook]).onClick = OnGoLookButtonClick;

		m_btn[BtnSlot.addfriend] = GetChild ("Mask/BottomLeft/ButtonAddFriend");
		UIEventListener.Get (m_btn[BtnSlot.addfriend]).onClick = OnAddFriendButtonClick;

		m_btn[BtnSlot.privatechat] = GetChild ("Mask/BottomLeft/ButtonPrivateChat");
		UIEventListener.Get (m_btn[BtnSlot.privatechat]).onClick = OnPrivateChatButtonClick;

		m_btn[BtnSlot.followit] = GetChild ("Mask/BottomLeft/ButtonFollowIt");
		UIEventListener.Get (m_btn[BtnSlot.followit]).onClick = OnFollowItButtonClick;

		m_btn[BtnSlot.blackit] = GetChild ("Mask/BottomLeft/ButtonBlackIt");
		UIEventListener.Get (m_btn[BtnSlot.blackit]).onClick = OnBlackItButtonClick;

		m_btn[BtnSlot.unblackit] = GetChild ("Mask/BottomLeft/ButtonUnBlackIt");
		UIEventListener.Get (m_btn[BtnSlot.unblackit]).onClick = OnUnBlackItButtonClick;

		m_btn[BtnSlot.delfriend] = GetChild ("Mask/BottomLeft/ButtonDelFriend");
		UIEventListener.Get (m_btn[BtnSlot.delfriend]).onClick = OnDelFriendButtonClick;

		m_btn[BtnSlot.sendgifts] = GetChild ("Mask/BottomLeft/Container/Anchor/SendGifts");
        // For sendgifts, kissit and bless, m_btn holds the container, which is what gets shown or
        // hidden. The click is wired to its child named "Button".
        UIEventListener.Get(Helper.GetGo(m_btn[BtnSlot.sendgifts], "Button")).onClick = OnSendGiftsButtonClick;

        m_btn[BtnSlot.kissit] = GetChild("Mask/BottomLeft/Container/Anchor/KissIt");
        UIEventListener.Get(Helper.GetGo(m_btn[BtnSlot.kissit], "Button")).onClick = OnKissItButtonClick;

        m_btn[BtnSlot.bless] = GetChild("Mask/BottomLeft/Container/Anchor/Bless");
        UIEventListener.Get(Helper.GetGo(m_btn[BtnSlot.bless], "Button")).onClick = OnBlessButtonClick;
        
        KissItEffect = Helper.GetElement<EffectTarget>(_root, "Mask/BottomLeft/Container/Anchor/KissIt/Button");

        m_SelectBoard = GetChild("Mask/BottomLeft/Container/Anchor/selectBoard");
        m_BtnSelectBoard = this.GetChildComponent<UIButton>("Mask/BottomLeft/Container/Anchor/selectBoard/Button");
        EventDelegate.Add(m_BtnSelectBoard.onClick, OnBtnSelectBoard);
        // The board selector stays hidden until ShowInfo runs for the player's own role.
        m_SelectBoard.gameObject.SetActive(false);
			

        // 注册信息栏显示事件
        m_PersonalInfo = GetChild("Mask/BottomRight");
		m_Return = GetChild("Mask/TopLeft");
        UIEventListener.Get(GetChild("Mask/TopLeft/ButtonBack")).onClick = OnReturnClick;
        // The info panel and back button stay hidden until ShowInfo is called.
        m_PersonalInfo.SetActive(false);
		m_Return.SetActive(false);
	}

    protected override void OnClose()
    {
        // Clears the value that OnGoLookButtonClick may set to 4.
        PersonalDetail.curSelectType = 0;

        if (m_Detail != null)
        {
            m_Detail.Close();
            m_Detail.Destroy();
            m_Detail = null;
        }

        UIManager.CloseWindow("RoleBoardWindow", true);

        base.OnClose();
    }

    /// <summary>
    /// Shows the info panel for data. The back button's visibility follows showReturn, and the
    /// panel contents come from PersonalDetail.
    /// </summary>
    public void ShowInfo(int personalboard, RoleData data,bool showReturn = true)
    {
        m_Data = data;
        // Snapshot taken before anything else, so the back button can later restore this menu.
        m_oldparam = m_uiparam;

        //Show Info Panel
        m_PersonalInfo.SetActive(true);
		m_Return.SetActive(showReturn);
        // Own role: the board selector is shown and the title uses text 131. For another role the
        // selector is hidden.
        if (m_Data.ID == RoleManager.Instance.SelfData.ID)
        {
            m_SelectBoard.SetActive(true);
            Helper.GetElement<UILabel>(_root, "Mask/TopLeft/Label").text = Helper.GetLanguage(131);
        }
        else
        {
            if (RoleManager.Instance.GetRoleData(m_Data.ID) == null)
            {
                // Adds the role only when RoleManager has no entry for that ID, so an existing
                // entry is kept.
                RoleManager.Instance.AddRoleData(m_Data);
            }
            m_SelectBoard.SetActive(false);
            // The title depends on m_coupleid from the last onUser call, not on data.
            Helper.GetElement<UILabel>(_root, "Mask/TopLeft/Label").text = m_coupleid == 0 ? Helper.GetLanguage(130) : Helper.GetLanguage(133);
        }

        if (null != m_Return && m_Return.activeSelf)
        {
            // Moved only while visible: to x = -524 for the player's own role, otherwise to the
            // origin.
            m_Return.transform.localPosition = m_Data.ID == RoleManager.Instance.SelfData.ID ? new Vector3(-524,0,0) : new Vector3(0,0,0);
        }
        //CreatePersonalDetail
        if (m_Detail == null)
        {
            m_Detail = new PersonalDetail(m_PersonalInfo);
        }
        // Open runs before ShowInfo on both new and reused detail objects.
        m_Detail.Open();
        m_Detail.ShowInfo(m_Data);
	}

    #region 界面事件

    /// <summary>
    /// 隐藏信息面板
    /// </summary>
    public void HideInfo()
    {
        m_PersonalInfo.SetActive(false);
        if (m_Detail != null)
        {
            m_Detail.HideInfo();
        }
        m_SelectBoard.SetActive(false);
    }

    /// <summary>
    /// Hides the panel, dispatches MA_ShowInfo with false, then replays the saved parameters
    /// through onUser to rebuild the earlier menu.
    /// </summary>
    public void OnReturnClick(GameObject go)
	{
		HideInfo ();
		m_Return.SetActive(false);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, false);
		onUser (m_oldparam);
    }

    public void OnBtnSelectBoard()
    {
        UIManager.OpenWindow("PersonalBoardSelect", new object[]{});
    }
    #endregion
    
    /// <summary>
    /// b[0] must be a boxed int. It is cast but not used further. The same role is shown again, and
    /// the back button keeps its current visibility.
    /// </summary>
    void OnSwitchPersonalBoard(params object[] b)
    {
        int id = (int)b[0];
        ShowInfo(id, m_Data, m_Return.activeSelf);
    }
    
    /// <summary>
	/// 设置活动窗口
	/// </summary>
	/// <param name="_ob">按钮控件</param>
	/// <param name="_show">是否显示</param>
	void setObVisible(GameObject _ob, bool _show)
	{
		// 查询需要显示的菜单是否开放
		foreach (BtnSlot i in m_btn.Keys) {
			// Forces _show to false when _ob belongs to a slot whose bit is clear in
			// m_curmenulist. An object that is not in m_btn keeps the requested value.
			if(m_btn[i] == _ob && (m_curmenulist & (1 << (int)i)) == 0){
				_show = false;
			}
		}
		// 菜单显示早未设置
		if (_ob.activeSelf != _show) {
			// SetActive is called only when the state actually changes.
			_ob.SetActive(_show);
		}
	}
	void HideAllBtn()
	{
		foreach (BtnSlot i in m_btn.Keys) {
			m_btn[i].SetActive(false);
		}
	}
    
	/// <summary>
	/// 处理菜单列表中的逻辑
	/// </summary>
	void handleMenuList()
	{
        // Friend and blacklist state for m_curusersn are read again on every call.
        bool balck = SocialSystemMgr.Ins.IsBlack(m_curusersn);
        bool friend = SocialSystemMgr.Ins.IsFriend(m_curusersn);

        // A slot with a clear bit is always hidden. With the bit set, a blacklisted target shows
        // only unblackit. Otherwise unblackit is hidden, addfriend is hidden for friends and
        // delfriend is hidden for non-friends. Example: record (159) for a friend who is not
        // blacklisted shows golook, privatechat, followit, blackit and sendgifts.
        foreach (BtnSlot i in m_btn.Keys)
        {
			// 以下是所有内容侦测原则
			if((m_curmenulist & 1 << (int)i) > 0)
            {
                if(balck)
                {
                    if(i == BtnSlot.unblackit)
                        //如果是黑名单 关闭所有菜单 输出解除黑名单
                        setObVisible(m_btn[i], true);
                    else
                        setObVisible(m_btn[i], false);
                }
                else
                {
                    // Also handles a target that is both friend and non-blacklisted with delfriend
                    // set: delfriend falls through to the visible branch.
                    if (i == BtnSlot.unblackit)
                        setObVisible(m_btn[i], false);
                    else if (friend && i == BtnSlot.addfriend)
                        setObVisible(m_btn[i], false);
                    else if (!friend && i == BtnSlot.delfriend)
                        setObVisible(m_btn[i], false);
                    else
                        setObVisible(m_btn[i], true);
                }
			}
			else
			{
				setObVisible(m_btn[i],false);
			}
		} // end of foreach

    }//end of handleMenuList

    /// <summary>
    /// pars[0] must be a boxed bool. True shows the effect on the KissIt button and false hides it.
    /// </summary>
    void OnShowKissEffect(object[] pars)
    {
        if((bool)pars[0])
        {
            KissItEffect.ShowEffect();
        }
        else
        {
            KissItEffect.HideEffect();
        }
    }

	#region Response
	/// <summary>
	/// 刷新菜单
	/// </summary>
	/// <param name="b">菜单参数</param>
	void onUser(params object[] b)
	{
		// 记录参数列表
		m_uiparam = b;
		// 解包参数
		if (b.Length > 0) {
			// Parameter layout: [0] menu mask, [1] target ID, [2] name, [3] couple ID. Anything
			// past what is given falls back to a default.
			m_curmenulist = (int)b[0];
			if (b.Length > 1) {
				m_curusersn = (int)b[1];
				if(b.Length > 2){
					m_curusername = (string)b[2];
				}else{
					// A missing name becomes empty, and that empty name is what PresentWindow
					// receives.
					m_curusername = string.Empty;
				}
                if(b.Length > 3)
                {
                    m_coupleid = (int)b[3];
                }
                else
                {
                    m_coupleid = 0;
                }
				
			} else {
				// With only a mask, the target is the player's own role.
				m_curusersn = RoleManager.Instance.SelfData.ID;
				m_curusername = RoleManager.Instance.SelfData.Name;
                m_coupleid = 0;
			}
		} else {
			// With no parameters the mask is 0, so handleMenuList hides every button.
			m_curmenulist = 0;
			m_curusersn = RoleManager.Instance.SelfData.ID;
			m_curusername = RoleManager.Instance.SelfData.Name;
            m_coupleid = 0;
        }

        // 自己只看到自己底下的菜单
        if (m_curusersn == RoleManager.Instance.SelfData.ID) {
			// The player's own menu is reduced to at most the golook bit.
			m_curmenulist = m_curmenulist & SocialSystemMenu.selfType;		// 自己只能看到自己的菜单
		} else {
            // Example with samecity (385): with couple ID 0 it stays 385, since sendgifts is
            // already set. With a couple ID different from the player's own, 385 & ~128 = 257,
            // then | 512 = 769, which shows golook, kissit and bless.
            if (m_coupleid == 0)
            {
                m_curmenulist = m_curmenulist | (1 << (int)BtnSlot.sendgifts);
            }
            else
            {
                m_curmenulist = m_curmenulist & ~(1 << (int)BtnSlot.sendgifts);
                // If the target's couple ID equals the player's own CoupleID, bless is cleared.
                if (m_coupleid == RoleManager.Instance.SelfData.CoupleID)
                {
                    m_curmenulist = m_curmenulist & ~(1 << (int)BtnSlot.bless);
                }
                else
                {
                    m_curmenulist = m_curmenulist | (1 << (int)BtnSlot.bless);
                }
            }
            // 陌生人的菜单中,有些菜单自动关闭
        }
		// 自动设置为当前模式
		handleMenuList ();
	}

	/// <summary>
	/// 刷新菜单
	/// </summary>
	/// <param name="b">菜单参数</param>
	void onRefresh(params object[] b)
	{
		// Rebuilds the menu from the last parameters, so friend and blacklist changes show up.
		onUser (m_uiparam);
	}
    #endregion

    #region 普通事件

    void OnGoLookButtonClick(GameObject _ob)
	{
        // Set only when the target has a couple ID; OnClose sets it back to 0.
        if (m_coupleid != 0)
        {
            PersonalDetail.curSelectType = 4;
        }
        SocialSystemMgr.Ins.GoLookPlayer (m_curusersn);
	}

	void OnAddFriendButtonClick(GameObject _ob)
	{
		SocialSystemMgr.Ins.SendAddFriendtReq (m_curusersn);
	}

	void OnPrivateChatButtonClick(GameObject _ob)
	{
		SocialSystemMgr.Ins.PrivateChatPlayer (m_curusersn);
	}

	void OnFollowItButtonClick(GameObject _ob)
	{
		// Passes a one-element array holding the target ID.
		Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new []{m_curusersn});
	}
	void OnBlackItButtonClick(GameObject _ob)
	{
		SocialSystemMgr.Ins.SendAddBlackListtReq (m_curusersn);
	}
	void OnUnBlackItButtonClick(GameObject _ob)
	{
		SocialSystemMgr.Ins.SendDelBlackListtReq (m_curusersn);
	}
	void OnDelFriendButtonClick(GameObject _ob)
	{
		// The request is sent only if the confirmation callback gets true. The lambda reads
		// m_curusersn when it runs, not when the box opens.
		UIManager.OpenWindow("MessageBoxWindow", new object[]{ Helper.GetLanguage(2509), new OnBoolChange(
            (b) => { if(b) SocialSystemMgr.Ins.SendDelFriendtReq(m_curusersn); })
        });
	}


	void OnSendGiftsButtonClick(GameObject _ob)
	{
        // Passes the target ID and the name stored by onUser.
        UIManager.OpenWindow("PresentWindow", new object[]{ m_curusersn, m_curusername });
	}

    void OnKissItButtonClick(GameObject _ob)
    {
        Singleton<LoversTreeMgr>.Instance.SendConfession(m_curusersn);
    }

    void OnBlessButtonClick(GameObject _ob)
    {
        // Nothing is sent when the target has no couple ID.
        if (m_coupleid != 0)
        {
            Singleton<LoversTreeMgr>.Instance.SendCoupleBless(m_coupleid);
        }
    }
    #endregion
    #region 返回事件

    void onItemSendRes(MemoryStream ms)
	{
		// Deserialization reads from the stream's current position, so the stream is rewound to
		// the start first. Every response handler below does the same.
		ms.Position = 0;
		CS_PacketItemSendPresentRes res = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
		// Only failures show feedback here: a shortage of money gets text 1862 and any other error
		// gets text 4028. Success does not refresh the menu.
		if (res.res != ret_error_code.ERROR_NONE) {
			// 送礼失败
            switch (res.res)
            {
                case ret_error_code.ERROR_SHOP_SEND_NO_MONEY:
                    {
                        UIManager.ShowTipPanel(Helper.GetLanguage(1862));
                        break;
                    }
                default:
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(4028), 0.5f, null); break;
                    }
            }
		}
	}
	
	void onAddFriendRes(MemoryStream ms)
	{
		ms.Position = 0;
		CS_PacketFriendAddRes res = Serializer.Deserialize<CS_PacketFriendAddRes>(ms);
		// A friend who was already added counts as success, so the menu refreshes and tip 4020 is
		// shown either way.
		if(res.res == ret_error_code.ERROR_NONE || res.res == ret_error_code.ERROR_SOCIAL_FRIEND_ALREADY)
        {
			// 请求成功
			onRefresh ();
			TopUI.Instance.ShowTip(Helper.GetLanguage(4020), 0.5f, null);
        }
        else
        {
            // The bool returned here is ignored. The handlers below use it as their success test.
            Helper.CheckServerErrorCode(res.res);
        }
	}

    void onDelFriendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFriendDelRes res = Serializer.Deserialize<CS_PacketFriendDelRes>(ms);
        // The menu refreshes and tip 4025 is shown only when CheckServerErrorCode returns true.
        if (Helper.CheckServerErrorCode(res.res))
        {
            // 请求成功
            onRefresh();
            TopUI.Instance.ShowTip(Helper.GetLanguage(4025), 0.5f, null);
        }
        
    }
	
	void onAddBlackListRes(MemoryStream ms)
	{
		ms.Position = 0;
		CS_PacketBlackListAddRes res = Serializer.Deserialize<CS_PacketBlackListAddRes>(ms);
		// On success the menu refreshes, which hides blackit and shows unblackit.
		if (Helper.CheckServerErrorCode(res.res))
		{
			// 请求成功
			onRefresh ();
			TopUI.Instance.ShowTip(Helper.GetLanguage(4023), 0.5f, null);
		}
	}

    void onDelBlackListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBlackListDelRes res = Serializer.Deserialize<CS_PacketBlackListDelRes>(ms);
        // On success the menu refreshes, so the normal friend-based rules apply again.
        if (Helper.CheckServerErrorCode(res.res))
        {
            // 请求成功
            onRefresh();
            TopUI.Instance.ShowTip(Helper.GetLanguage(4024), 0.5f, null);
        }
    }

    void onEquipRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemEquipRes res = Serializer.Deserialize<CS_PacketItemEquipRes>(ms);
        // The tip is shown only after a successful equip of an item with SubType 336, and only if
        // the response marks it in use or the player's own PersonalBoardID is 0.
        if (res.res == ret_error_code.ERROR_NONE)
        {
            // The item is looked up by the code returned in the response.
            var item = ItemDataManager.Instance.GetItem(res.itemcode);
            if(item.SubType == 336)
            {
                if (res.inuse || RoleManager.Instance.SelfData.PersonalBoardID == 0)
                {
                    TopUI.Instance.ShowTip(411);
                }
            }
        }
    }
    #endregion
}
