/*
 * Keeps the client-side state of a two-person couple house: up to two player avatars in m_Roles
 * and up to two babies in m_Babies, built from the server slot list m_RoleList and from
 * BabyManager's baby info. Constructing an instance registers packet and client-message handlers
 * and loads the "home01" scene. Assigning null to CurrentHouse unregisters them, destroys the
 * objects and returns to "Community2". UpdateRole and UpdateBaby do nothing until OnEnterScene has
 * run. After that, UpdateRole rebuilds the avatars and then calls UpdateBedPlayers and UpdateBaby.
 * The server response handlers change the slot or baby data, call one of these rebuilds and then
 * dispatch refresh messages to the UI.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using BELROREN;

public class CoupleHouse {

    /// <summary>
    /// Baby data for two slots, matched by index to m_Babies and to
    /// BabyManager.Instance.MyBabyInfo. UpdateBaby creates an entry the first time and then updates
    /// it in place; nothing in this class sets an entry back to null.
    /// </summary>
    private BabyData[] m_BabyDatas = new BabyData[2];
    /// <summary>
    /// Spawned baby objects. A slot is null when there is no baby info for that index or when the
    /// baby's owner has no avatar in the room.
    /// </summary>
    public Baby[] m_Babies = new Baby[2];
    /// <summary>
    /// Id of the selected baby; 0 means none. When it is 0, UpdateBaby selects the first spawned
    /// baby.
    /// </summary>
    public int m_CurrentBabyId;
	/// <summary>
	/// Server slot info for the users in the room. UpdateRole places avatars from it, and
	/// OnCoupleHouseEnterPos changes its pos and point in place.
	/// </summary>
	private List<PacketSlotUserInfo> m_RoleList = new List<PacketSlotUserInfo>();
	/// <summary>
	/// Avatar slots. After UpdateRole, slot i belongs to m_RoleList[i], or is null when the list
	/// has fewer entries.
	/// </summary>
	public Role[] m_Roles = new Role[2];
    /// <summary>
    /// Set only by OnEnterScene. Until then UpdateRole and UpdateBaby return at once, so no objects
    /// are created before the home scene is ready.
    /// </summary>
    private bool enterRoomFinish = false;

    private static CoupleHouse _currentHouse = null;
    /// <summary>
    /// Only replacing a non-null house with null runs Release. Assigning null a second time does
    /// nothing more, and assigning a new instance only stores it.
    /// </summary>
    public static CoupleHouse CurrentHouse
    {
        set
        {
            if (null == value && _currentHouse != null)
            {
                _currentHouse.Release();
            }

            _currentHouse = value;
        }

        get
        {
            return _currentHouse;
        }
    }


	/// <summary>
	/// Construction has side effects: handlers are registered and a scene change starts. Only
	/// Release removes them, and it runs when null is assigned to CurrentHouse while this instance
	/// is current.
	/// </summary>
	public CoupleHouse () 
    {
        Init();
	}

	public CoupleHouse(PacketRoomInfo roominfo, List<PacketSlotUserInfo> players)
	{
	}


    /// <summary>
    /// Null when no spawned baby has m_CurrentBabyId, for example when the id is 0 or the baby's
    /// owner is absent.
    /// </summary>
    public Baby CurrentBaby
    {
        get
        {
            return GetBaby(m_CurrentBabyId);
        }
    }

	public List<PacketSlotUserInfo> RoleList
	{
		// The setter stores the list itself and rebuilds the avatars at once. Code that changes
		// the list in place through the getter must call UpdateRole itself, as
		// OnEnterCoupleHouseRes does.
		set { m_RoleList = value; UpdateRole ();  }
		get { return m_RoleList; }
	}
	/// <summary>
	/// Linear search by usersn. Returns the first matching entry, or null.
	/// </summary>
	public PacketSlotUserInfo GetSlotInfo(int usersn)
	{
		for (int i = 0; i < m_RoleList.Count; ++i) {
			if(m_RoleList[i].baseinfo.usersn==usersn)
				return m_RoleList[i];
		}
		return null;
	}




    /// <summary>
    /// Registers twelve packet handlers and two client-message handlers, then loads the home scene
    /// with OnEnterScene as its callback. Every registration here has a matching Unregister in
    /// Release, so the two lists must change together.
    /// </summary>
    private void Init()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnGetBabyInfo);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_ADOPT, OnBabyAdoptRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_CALLBACK, OnBabyCallBackRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INROOM, OnEnterCoupleHouseRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_ROOM_WALK, OnWalkRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onShopBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_FEED, OnBabyFeedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_PLAY, OnBabyPlayRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_OUT, OnBabyOutRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, OnBabyEvolUpRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, OnBabyRenameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS, OnCoupleHouseEnterPos);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnReconnect);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);

        SceneManager.Instance.ChangeScene("home01", OnEnterScene, 16);
    }

    /// <summary>
    /// Undoes Init. It also clears the static waiting flag so that a later house can send position
    /// requests again, and destroys every avatar and baby. The scene callback then opens
    /// CommunityWindow.
    /// </summary>
    private void Release()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnGetBabyInfo);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_ADOPT, OnBabyAdoptRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_CALLBACK, OnBabyCallBackRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INROOM, OnEnterCoupleHouseRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_ROOM_WALK, OnWalkRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onShopBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_FEED, OnBabyFeedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_PLAY, OnBabyPlayRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_OUT, OnBabyOutRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, OnBabyEvolUpRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, OnBabyRenameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS, OnCoupleHouseEnterPos);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnReconnect);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);

        iswaitingenterposres = false;
        ClearRolesAndBaby();
        SceneManager.Instance.ChangeScene("Community2", OnLeaveScene, 1);
    }

    /// <summary>
    /// The flag has to be set before UpdateRole, or that call would return without building
    /// anything.
    /// </summary>
    void OnEnterScene()
    {
        enterRoomFinish = true;
        UpdateRole();
        UIManager.OpenWindow("CoupleHouseWindow");
    }

    void OnLeaveScene()
    {
        UIManager.OpenWindow("CommunityWindow");
    }

    /// <summary>
    /// A reconnect and an app reset both drop the house through the CurrentHouse setter, which runs
    /// Release.
    /// </summary>
    private void OnReconnect(object[] pars)
    {
        CoupleHouse.CurrentHouse = null;
    }

    private void AppReset(object[] a)
    {
        CoupleHouse.CurrentHouse = null;
    }

    /// <summary>
    /// Brings baby slot i into line with MyBabyInfo[i]. A baby is shown when its owner usersn is 0
    /// or the owner has an avatar here; otherwise an existing baby is announced as out and
    /// destroyed. Example: MyBabyInfo holds one baby owned by a partner who has no avatar. Slot 0's
    /// baby, if spawned, dispatches MA_BabyOut and is destroyed, and any baby in slot 1 is
    /// destroyed because there is no info for index 1.
    /// </summary>
    private void UpdateBaby()
    {
        if (!enterRoomFinish)
        {
            return;
        }

        for (int i = 0; i < m_Babies.Length; ++i)
        {
            if (i < BabyManager.Instance.MyBabyInfo.Count)
            {
                if (m_BabyDatas[i] == null)
                {
                    m_BabyDatas[i] = new BabyData(BabyManager.Instance.MyBabyInfo[i]);
                }
                else
                {
                    m_BabyDatas[i].UpdateData(BabyManager.Instance.MyBabyInfo[i]);
                }

                // usersn 0 means the baby has no owner attached, so it is shown without any
                // avatar.
                if (m_BabyDatas[i].usersn == 0 || null != GetRole(m_BabyDatas[i].usersn))
                {
                    if (null == m_Babies[i])
                    {
                        // A new baby is placed at spawn point i of the current scene controller,
                        // so positions needs at least as many entries as m_Babies.
                        m_Babies[i] = Baby.CreateBaby(m_BabyDatas[i], RoleManager.Instance.RoleRoot.transform, false);
                        m_Babies[i].transform.localPosition =
                            SceneManager.Instance.CurrentController.positions[i].localPosition;
                    }
                    else if (m_Babies[i].babyData.evol != m_BabyDatas[i].evol)
                    {
                        // A change in evol rebuilds the baby object. Its position and rotation are
                        // copied first so the new object appears where the old one stood.
                        Vector3 pos = m_Babies[i].transform.localPosition;
                        Vector3 ang = m_Babies[i].transform.localEulerAngles;
                        GameObject.Destroy(m_Babies[i].gameObject);
                        m_Babies[i] = Baby.CreateBaby(m_BabyDatas[i], RoleManager.Instance.RoleRoot.transform, false);
                        m_Babies[i].transform.localPosition = pos;
                        m_Babies[i].transform.localEulerAngles = ang;
                    }
                    else
                    {
                        m_Babies[i].UpdateBaby(m_BabyDatas[i]);
                    }
                    // A baby follows its owner only while the owner's slot pos is POS_NONE. If the
                    // owner is using an object, or usersn is 0, Follow(null) is called. player is
                    // non-null whenever usersn is non-zero, because the check above already found
                    // the role.
                    Role player = GetRole(m_BabyDatas[i].usersn);
                    if (m_BabyDatas[i].usersn != 0 && player.player.pos == SOCIAL_ROOM_POS.POS_NONE)
                    {
                        m_Babies[i].Follow(player);
                    }
                    else
                    {
                        m_Babies[i].Follow(null);
                    }
                    m_Babies[i].ShowName(true);
                    m_Babies[i].SetSelect((m_CurrentBabyId == m_Babies[i].babyData.id));

                    // While the feed window is open, only the selected baby stays visible, just as
                    // UpdateRole hides the avatars.
                    BabyFeedWindow feedWindow = UIManager.GetWindow("BabyFeedWindow") as BabyFeedWindow;
                    if (feedWindow != null && feedWindow.isShow)
                    {
                        if (m_CurrentBabyId != m_Babies[i].babyData.id)
                        {
                            m_Babies[i].Hide(true);
                        }
                    }
                }
                else if (null != m_Babies[i])
                {
                    // The out message is sent before the object is destroyed. If the baby was
                    // selected, the selection is cleared so the pass below can choose another.
                    ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BabyOut, m_Babies[i].babyData.id);
                    if (m_CurrentBabyId == m_Babies[i].babyData.id)
                    {
                        m_CurrentBabyId = 0;
                    }
                    GameObject.Destroy(m_Babies[i].gameObject);
                    m_Babies[i] = null;
                }
            }
            else if (null != m_Babies[i])
            {
                // This slot has no baby info, so its baby is removed without an out message.
                if (m_CurrentBabyId == m_Babies[i].babyData.id)
                {
                    m_CurrentBabyId = 0;
                }
                GameObject.Destroy(m_Babies[i].gameObject);
                m_Babies[i] = null;
            }
        }

        // Example: m_Babies holds [null, a baby with id 7] and m_CurrentBabyId is 0, so 7 becomes
        // current and that baby is highlighted. A baby whose id is 0 is never chosen here.
        if (m_CurrentBabyId == 0)
        {
            for (int i = 0; i < m_Babies.Length; ++i)
            {
                if(m_Babies[i] != null && m_Babies[i].babyData.id != m_CurrentBabyId)
                {
                    m_CurrentBabyId = m_Babies[i].babyData.id;
                    m_Babies[i].SetSelect(true);
                    break;
                }
            }
        }
    }


	/// <summary>
	/// Works in two passes. The first destroys avatars whose usersn is no longer in m_RoleList and
	/// keeps the rest in roles. The second assigns slot i to m_RoleList[i], reusing a kept avatar
	/// with the same ID even if it sat in another slot, and otherwise loads a new one. Example:
	/// m_Roles [A, B] and list [B]. Pass one destroys A, leaving [null, B]; pass two puts B in slot
	/// 0 and sets slot 1 to null. It returns early while MyBabyInfo is empty, so no avatars exist
	/// until there is a baby.
	/// </summary>
	private void UpdateRole()
	{
        if (!enterRoomFinish)
        {
            return;
        }

        if(BabyManager.Instance.MyBabyInfo.Count == 0)
        {
            return;
        }

		Role[] roles = new Role[2];
        for (int i = 0; i < 2; i++)
        {
			bool bExist = false;
			for(int j=0;j<m_RoleList.Count;++j)
			{
                if (m_Roles[i] && m_Roles[i].Data.ID == m_RoleList[j].baseinfo.usersn)
			    {
					bExist = true;
					break;
			    }
			}
			if(!bExist)
			{
				TryRemoveRole(i);
			}
			roles[i] = m_Roles[i];
        }

        for(int i=0;i<2;++i)
		{
            if (i < m_RoleList.Count)
            {
				RoleData roleData = new RoleData();
				roleData.UpdateSlotUserInfo(m_RoleList[i]);

				bool bExist = false;
				for(int j=0;j<roles.Length;++j)
				{
					if (roles[j] && roles[j].Data.ID == roleData.ID)
					{
						m_Roles[i] = roles[j];
                        m_Roles[i].UpdateData(roleData);
                        m_Roles[i].player = m_RoleList[i];
						bExist = true;
						break;
					}
				}
				
				if(!bExist)
				{
					// The avatar prefab is chosen by roleData.Name and placed under RoleRoot. A
					// chat bubble is attached, and TryRemoveRole hides it again.
					GameObject go = PrefabManager.Load<GameObject> (roleData.Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
                    Role role = go.AddComponent<Role>();
					role.SetData(roleData, false);
					WaitingRoomChatBubble.ShowBubble(role);
					role.ShowName(true);

					m_Roles[i] = role;
                    m_Roles[i].player = m_RoleList[i];

                    // The camera locks onto the local player's own avatar only.
                    if (m_Roles[i].Data.ID == RoleManager.Instance.UID)
                    {
                        CameraControl.Instance.Lock(m_Roles[i].Controller);
                    }


                    // The stored slot coordinates are applied first. If the slot records an object
                    // in use, the avatar is then placed on it at that point and direction.
                    m_Roles[i].SetPosition(new Vector3(m_RoleList[i].posx, m_RoleList[i].posy, m_RoleList[i].posz));
                    if (m_RoleList[i].pos != SOCIAL_ROOM_POS.POS_NONE)
                    {
                        m_Roles[i].UseObject(m_RoleList[i].pos, m_RoleList[i].point,
                            new Vector3(m_RoleList[i].posx, m_RoleList[i].posy, m_RoleList[i].posz),
                            new Vector3(m_RoleList[i].dirx, m_RoleList[i].diry, m_RoleList[i].dirz));
                    }
                }

                BabyFeedWindow feedWindow = UIManager.GetWindow("BabyFeedWindow") as BabyFeedWindow;
                if (feedWindow != null && feedWindow.isShow)
                {
                    m_Roles[i].Hide(true);
                }
			}
            else
            {
                // Only the reference is dropped here. Any avatar that sat in this slot was either
                // destroyed in the first pass or moved into a lower slot earlier in this pass.
                m_Roles[i] = null;
            }
		}
        // Bed animations and baby following depend on the avatars, so both run after the avatars
        // are rebuilt.
        UpdateBedPlayers();
        UpdateBaby();
    }

    /// <summary>
    /// Destroys every scene object. m_BabyDatas, m_RoleList and m_CurrentBabyId keep their values.
    /// </summary>
    public void ClearRolesAndBaby()
    {
        for (int i = 0; i < m_Roles.Length; ++i)
        {
            TryRemoveRole(i);
        }

        for (int i = 0; i < m_Babies.Length; ++i)
        {
            TryRemoveBaby(i);
        }
    }

    /// <summary>
    /// Hides the avatar's chat bubble before destroying its object, then clears the slot. An index
    /// past the array end is ignored.
    /// </summary>
    private void TryRemoveRole(int index)
    {
        if (index >= m_Roles.Length)
        {
            return;
        }
        if (m_Roles[index] != null)
        {
            WaitingRoomChatBubble.HideBubble(m_Roles[index]);
            GameObject.Destroy(m_Roles[index].gameObject);
            m_Roles[index] = null;
        }
    }

    private void TryRemoveBaby(int index)
    {
        if (index >= m_Babies.Length)
        {
            return;
        }
        if (m_Babies[index] != null)
        {
            GameObject.Destroy(m_Babies[index].gameObject);
            m_Babies[index] = null;
        }
    }

    /// <summary>
    /// Uses Unity's object truth test, which skips slots that are null or whose object is
    /// destroyed, and returns the first avatar with a matching ID.
    /// </summary>
    public Role GetRole(int usersn)
	{
		for (int i = 0; i < 2; i++)
		{
            if (m_Roles[i] && m_Roles[i].Data.ID == usersn)
			{
                return m_Roles[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Returns the first live avatar whose ID differs from usersn. When the given user is alone in
	/// the room, this is null.
	/// </summary>
	public Role GetOtherRole(int usersn)
	{
		for (int i = 0; i < 2; i++)
		{
            if (m_Roles[i] && m_Roles[i].Data.ID != usersn)
			{
                return m_Roles[i];
			}
		}
		return null;
	}

    public Baby GetBaby(int babyid)
    {
        for (int i = 0; i < 2; i++)
        {
            if (m_Babies[i] && m_Babies[i].babyData.id == babyid)
            {
                return m_Babies[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Searches the stored data rather than the spawned objects, so it can return data for a baby
    /// that is not shown.
    /// </summary>
    public BabyData GetBabyData(int babyid)
    {
        for (int i = 0; i < 2; i++)
        {
            if (m_BabyDatas[i] != null && m_BabyDatas[i].id == babyid)
            {
                return m_BabyDatas[i];
            }
        }
        return null;
    }

    public BabyData CurrentBabyData
    {
        get
        {
            return GetBabyData(m_CurrentBabyId);
        }
    }

    /// <summary>
    /// 切换孕宝宝
    /// </summary>
    public void ChangeSelect(GENDER gender)
    {
        // Selects the first spawned baby of the given gender; if there is none, the selection
        // stays as it was. UpdateBaby then refreshes the selection highlight on every baby.
        for (int i = 0; i < m_Babies.Length; ++i)
        {
            if (m_Babies[i] != null && m_Babies[i].babyData.gender == gender)
            {
                m_CurrentBabyId = m_Babies[i].babyData.id;
                break;
            }
        }
        UpdateBaby();

    }
    #region 服务器消息
    
    private void OnGetBabyInfo(MemoryStream ms)
    {
        // Reads nothing from the stream. The rebuild uses BabyManager.Instance.MyBabyInfo.
        UpdateBaby();
	}


    private void OnBabyAdoptRes(MemoryStream ms)
    {
        // Rewinds so deserialization starts from the beginning of the buffer, wherever the stream
        // was left.
        ms.Position = 0;
        CS_PacketBabyAdoptRes res = ProtoBuf.Serializer.Deserialize<CS_PacketBabyAdoptRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            // Calls UpdateRole rather than UpdateBaby. UpdateRole returns early while there are no
            // babies, so a first adoption is what lets the avatars be built, and UpdateRole then
            // calls UpdateBaby.
            UpdateRole();
        }
    }

    private void OnBabyCallBackRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyCallbackRes res = ProtoBuf.Serializer.Deserialize<CS_PacketBabyCallbackRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            UpdateRole();
        }
    }


    /// <summary>
    /// When entering, the user whose UID matches the couple's malesn asks for spawn point (0.5, 0,
    /// 0.5) and the other asks for (-1, 0, 0.5), both with a zero direction. When leaving, no
    /// coordinates are set.
    /// </summary>
    public static void SendEnterCoupleHouse(bool enter)
    {
        BELROREN.CS_PacketBabyInRoomReq req = new BELROREN.CS_PacketBabyInRoomReq();
        req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        req.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_BABY_INROOM;
        req.inRoom = enter;

        if (enter)
        {
            if (RoleManager.Instance.UID == Singleton<LoversTreeMgr>.Instance.coupleInfo.malesn)
            {
                req.posx = 0.5f;
                req.posy = 0;
                req.posz = 0.5f;
                req.dirx = 0;
                req.diry = 0;
                req.dirz = 0;
            }
            else
            {
                req.posx = -1f;
                req.posy = 0;
                req.posz = 0.5f;
                req.dirx = 0;
                req.diry = 0;
                req.dirz = 0;
            }
        }

        Singleton<Client>.Instance._tcpClient.Channel.Send(req);

    }

    void OnEnterCoupleHouseRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketBabyInRoomRes res = Serializer.Deserialize<BELROREN.CS_PacketBabyInRoomRes>(ms);

        // The local user leaving drops the whole house and requests fresh self info.
        if (res.usersn == RoleManager.Instance.UID && !res.inRoom)
        {
            CurrentHouse = null;
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        }
        else if (res.usersn != RoleManager.Instance.UID)
        {
            if (res.inRoom)
            {
                // Another user entering replaces the whole list with the server's copy, and the
                // setter rebuilds the avatars.
                RoleList = res.userinfo;
            }
            else
            {
                // Another user leaving removes only their entry, in place, so the rebuild has to
                // be called by hand. When the local user enters, only the refresh below is sent.
                for (int i = 0; i < RoleList.Count; ++i)
                {
                    if (RoleList[i].baseinfo.usersn == res.usersn)
                    {
                        RoleList.RemoveAt(i);
                        break;
                    }
                }
                UpdateRole();
            }
        }

        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
    }

    void OnWalkRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketBabyWalkRes res = Serializer.Deserialize<BELROREN.CS_PacketBabyWalkRes>(ms);

        // The local user's own walk messages are skipped.
        if (res.usersn == RoleManager.Instance.UID)
        {
            return;
        }

        Role role = GetRole(res.usersn);
        if(role != null)
        {
            // The waypoint lists are replayed only when both are non-empty and the same length.
            // Example: 3 positions and 3 directions give three MoveTo calls; 3 and 2 give a single
            // MoveTo to posx/posy/posz. Each call passes the same finalstep.
            if(res.pos.Count == 0 || res.dir.Count == 0 || res.pos.Count != res.dir.Count)
            {
                role.MoveTo(new Vector3(res.posx, res.posy, res.posz), new Vector3(res.dirx, res.diry, res.dirz), res.finalstep);
            }
            else
            {
                for(int i=0;i<res.pos.Count;++i)
                {
                    BELROREN.PositionInfo pos = res.pos[i];
                    BELROREN.PositionInfo dir = res.dir[i];
                    role.MoveTo(new Vector3(pos.x, pos.y, pos.z), new Vector3(dir.x, dir.y, dir.z), res.finalstep);
                }
            }
        }
    }

    void onShopBuyRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketItemShopBuyRes res = Serializer.Deserialize<BELROREN.CS_PacketItemShopBuyRes>(ms);
        if (res.res != BELROREN.ret_error_code.ERROR_NONE)
        {
            return;
        }
        // The purchase tip is shown with language entry 1146, followed by a self-info request.
        // This handler runs only while a house exists.
        TopUI.Instance.ShowTip(Helper.GetLanguage(1146), 0.5f, null);
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
    }

    private void OnBabyFeedRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketBabyFeedRes res = Serializer.Deserialize<BELROREN.CS_PacketBabyFeedRes>(ms);
        if(res.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            // The baby objects are refreshed before the fed baby is looked up and its feed effect
            // is played.
            UpdateBaby();
            Baby playerBaby = GetBaby(res.babyid);
            playerBaby.OnFeed(res.addfeed);
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }

    private void OnBabyPlayRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketBabyPlayRes res = Serializer.Deserialize<BELROREN.CS_PacketBabyPlayRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            UpdateBaby();
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }

    private void OnBabyOutRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketBabyOutRes res = Serializer.Deserialize<BELROREN.CS_PacketBabyOutRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            UpdateBaby();
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }

    private void OnBabyEvolUpRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketBabyEvolRes res = Serializer.Deserialize<BELROREN.CS_PacketBabyEvolRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            // The evolution window opens for another user's baby, or when the growth window is not
            // open. Both data copies come from BabyManager, and only the new copy gets
            // res.newevol. If the local avatar is moving, the movement is ended first.
            if (UIManager.GetWindow("BabyGrowthWindow") == null ||
                res.usersn != RoleManager.Instance.UID)
            {
                BabyData oldBabyData = new BabyData(BabyManager.Instance.GetBaby(res.babyid));
                BabyData newBabyData = new BabyData(BabyManager.Instance.GetBaby(res.babyid));
                newBabyData.evol = res.newevol;

                Role self = GetRole(RoleManager.Instance.UID);
                if (self && self.isMoving)
                {
                    self.EndMoving();
                }

                UIManager.OpenWindow("BabyEvolutionWindow", oldBabyData, newBabyData);
            }
            // UpdateBaby rebuilds a baby's model whenever the stored evol differs from the spawned
            // one.
            UpdateBaby();
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }

    private void OnBabyRenameRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketBabyRenameRes res = Serializer.Deserialize<BELROREN.CS_PacketBabyRenameRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            UpdateBaby();
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }


    /// <summary>
    /// 发送设置位置的消息
    /// </summary>
    public static void SendCoupleHouseEnterPos(SOCIAL_ROOM_POS pos, int point, Vector3 position, Vector3 dir)
    {
        // The static flag blocks a second request until a success for the local user or any error
        // response arrives. A swim request is refused locally with a message box when the local
        // avatar fails CheckCanSwim. Only pos and point are written into the request.
        if (iswaitingenterposres)
        {
            return;
        }
        if (pos == SOCIAL_ROOM_POS.POS_SWIM)
        {
            if (!CoupleHouse.CurrentHouse.GetRole(RoleManager.Instance.UID).CheckCanSwim())
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8048));
                return;
            }
        }
        BELROREN.CS_PacketHouseEnterPosReq req = new BELROREN.CS_PacketHouseEnterPosReq();
        req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        req.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS;
        req.pos = pos;
        req.point = point;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        iswaitingenterposres = true;
    }

    /// <summary>
    /// Static, so it is shared by every house. It is cleared by Release, by a success response for
    /// the local user, and by any error response.
    /// </summary>
    public static bool iswaitingenterposres = false;
    public void OnCoupleHouseEnterPos(MemoryStream ms)
    {
        // Unlike the other handlers, this one does not rewind the stream before deserializing.
        CS_PacketHouseEnterPosRes res = Serializer.Deserialize<CS_PacketHouseEnterPosRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            int userSN = res.usersn;

            if (userSN == RoleManager.Instance.UID)
            {
                iswaitingenterposres = false;
            }

            SOCIAL_ROOM_POS playerPos = res.pos;
            Debugger.Log("playerpos " + playerPos);
            int point = res.point;

            Role roleCtrl = GetRole(userSN);
            if (!roleCtrl)
            {
                return;
            }

            // The slot info is changed in place, so UpdateBedPlayers and UpdateBaby below see the
            // new position. The old values are kept to detect someone leaving the bed.
            PacketSlotUserInfo player = GetSlotInfo(userSN);
            SOCIAL_ROOM_POS oldpos = player.pos;
            int oldpoint = player.point;
            player.pos = playerPos;
            player.point = point;

            Vector3 pos = Vector3.zero;
            Vector3 dir = Vector3.zero;
            // Standing up uses the coordinates and direction sent by the server. Using an object
            // passes zero vectors, so the object and point decide the placement.
            if (playerPos == SOCIAL_ROOM_POS.POS_NONE)
            {
                pos.x = res.posx;
                pos.y = res.posy;
                pos.z = res.posz;
                dir.x = res.dirx;
                dir.y = res.diry;
                dir.z = res.dirz;

                roleCtrl.StandUp(pos, dir);
            }
            else
            {
                roleCtrl.UseObject(playerPos, point, pos, dir);
                Debugger.Log("UseObject " + playerPos);
            }

            // The bed animation is refreshed when the bed is either the old or the new position,
            // so the user still in bed switches between the solo and paired poses.
            if (oldpos == SOCIAL_ROOM_POS.POS_HOUSE_BED || playerPos == SOCIAL_ROOM_POS.POS_HOUSE_BED)
            {
                UpdateBedPlayers();
            }

            UpdateBaby();
        }
        else
        {
            iswaitingenterposres = false;
            Helper.CheckServerErrorCode(res.res);
        }
        // The early return when no avatar matches skips this refresh message.
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// Counts avatars whose slot pos is the bed; point 0 is the left side and any other point is
    /// the right. Example: A at point 0 and B at point 1 play HOUSEBED_L and HOUSEBED_R; only B in
    /// bed plays HOUSEBED on B. With nobody in bed, no animation is started.
    /// </summary>
    private void UpdateBedPlayers()
    {
        Role leftRole = null;
        Role rightRole = null;
        int playinbednum = 0;
        foreach (PacketSlotUserInfo info in m_RoleList)
        {
            if (info.pos == SOCIAL_ROOM_POS.POS_HOUSE_BED)
            {
                Role roleCtrl = GetRole(info.baseinfo.usersn);
                if (roleCtrl)
                {
                    playinbednum++;
                    if (info.point == 0)
                    {
                        leftRole = roleCtrl;
                    }
                    else
                    {
                        rightRole = roleCtrl;
                    }
                }
            }
        }
        if (playinbednum == 1)
        {
            Role realplayer = leftRole ? leftRole : rightRole;
            realplayer.PlayAnimation(RoleMotion.HOUSEBED);
        }
        if (playinbednum == 2)
        {
            leftRole.PlayAnimation(RoleMotion.HOUSEBED_L);
            rightRole.PlayAnimation(RoleMotion.HOUSEBED_R);
        }
    }
    #endregion
}
