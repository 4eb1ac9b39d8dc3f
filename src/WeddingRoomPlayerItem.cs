/*
 * Draws one row of the wedding room seat list. SetInfo fills in the name and a role icon from a
 * slot's user info and index. Clicking the row builds a popup menu, and its entries depend on
 * whether the local player sits on the sofa. Menu actions either send wedding-staff requests over
 * TCP or call social features, and all of them use the stored user serial. _popid records the
 * popup this row opened, so OnClose and SetInfo close only that one.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class WeddingRoomPlayerItem : ChildWindow
{
	private UILabel _name;
	private GameObject _redPackets;
	private UISprite _icon;
	private GameObject _KickBtn;
	private PacketSlotUserInfo _slotuserinfo;
	private int _slotIndex;
	private int _usersn;
	/// <summary>
	/// Popup slot id captured when this row opened its menu. It is set back to 0 after the menu is
	/// closed.
	/// </summary>
	private int _popid;

	public WeddingRoomPlayerItem(GameObject go) : base(go)
	{
		_KickBtn = GetChild("ButtonKick");
		_name = GetChildComponent<UILabel>("LabelName");
		_redPackets = GetChild("ButtonRedPackets");
		_icon = GetChild("SpriteIcon").GetComponent<UISprite>();
		UIEventListener.Get(go).onClick = OnClickItem;
		UIEventListener.Get(_KickBtn).onClick = OnClickKick;
		UIEventListener.Get(_redPackets).onClick = OnRedPacketsKick;
		// The red-packet button starts hidden, and every SetInfo branch keeps it hidden.
		_redPackets.SetActive(false);
	}
	public override void OnClose()
	{
		base.OnClose();
		// Closes the popup only while PopupMenuWindow.getslotid() still equals the id this row
		// recorded, so another row's menu stays open.
		if(_popid == PopupMenuWindow.getslotid())
		{
			UIManager.CloseWindow("PopupMenuWindow");
			_popid = 0;
		}
	}
	public void SetInfo(PacketSlotUserInfo data, int index)
	{
		// The row is being reused for a different user while its own menu is open. The menu is
		// closed because its callbacks read _usersn, which is overwritten below.
		if(_usersn != data.baseinfo.usersn && _popid == PopupMenuWindow.getslotid())
		{
			UIManager.CloseWindow("PopupMenuWindow");
			_popid = 0;
		}
		_slotuserinfo = data;
		_slotIndex = index;
		_usersn = data.baseinfo.usersn;
		_name.text = data.baseinfo.nick;
		// Tells whether the local player sits on the sofa. Ordinary guest rows show the kick
		// button only when this is true.
		bool isSofe = Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.SelfData.ID);
		// Indices 0 and 1 are the couple's slots. They always show the icon and never the kick
		// button.
		if(index == 0 || index == 1)
		{
			_redPackets.SetActive(false);
			_icon.gameObject.SetActive(true);
			_KickBtn.SetActive(false);
			if(index == 0)
				_icon.spriteName = "pic_jiehun_xinren";
			else
				_icon.spriteName = "pic_jiehun_xinren";
		}
		else
		{
			// Staff get a role icon for MC, for either best-man role, or for either bridesmaid
			// role, and they get no kick button.
			if (_slotuserinfo.staff != WEDDING_STAFF.STAFF_NONE)
			{
				_redPackets.SetActive(false);
				_icon.gameObject.SetActive(true);
				_KickBtn.SetActive(false);
				if (_slotuserinfo.staff == WEDDING_STAFF.STAFF_MC)
				{
					_icon.spriteName = "pic_jiehun_siyi";
				}
				else if (_slotuserinfo.staff == WEDDING_STAFF.STAFF_BESTMAN || _slotuserinfo.staff == WEDDING_STAFF.STAFF_BESTMAN2)
				{
					_icon.spriteName = "pic_jiehun_banlang";
				}
				else if (_slotuserinfo.staff == WEDDING_STAFF.STAFF_BRIDESMAID || _slotuserinfo.staff == WEDDING_STAFF.STAFF_BRIDESMAID2)
				{
					_icon.spriteName = "pic_jiehun_banniang";
				}
			}
			else
			{
				_redPackets.SetActive(false);
				_icon.gameObject.SetActive(false);
				_KickBtn.SetActive(isSofe);
			}
		}
	}

	private void OnClickItem(GameObject go)
	{
		Vector2 pos;
		// Stops if the click position cannot be found, since the menu is placed at pos.
		if(!Helper.TryGetClickButtonPosition(go,out pos))
			return;
		List<MenuButton> buttons = new List<MenuButton>();
		MenuButton b;
		// The local player is not on the sofa. Other users get look, add friend (unless already a
		// friend or blacklisted) and chat. Clicking yourself adds nothing, so no menu opens.
		if(!Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.SelfData.ID))
		{
			if(_usersn != RoleManager.Instance.SelfData.ID)
			{
				b = new MenuButton(Helper.GetLanguage(4009),OnLook);
				buttons.Add(b);
				if(!SocialSystemMgr.Ins.IsFriend(_usersn) && !SocialSystemMgr.Ins.IsBlack(_usersn))
				{
					b = new MenuButton(Helper.GetLanguage(4010),AddFriend);
					buttons.Add(b);
				}
				b = new MenuButton(Helper.GetLanguage(4011),ToChat);
				buttons.Add(b);
			}
		}
		else
		{
			// The local player is on the sofa. Clicking another sofa player offers only look,
			// while clicking a player off the sofa offers role assignment.
			bool isSofe = Room.CurrentRoom.PlayerInSofa(_usersn);
			if(isSofe)
			{
				if(_usersn != RoleManager.Instance.SelfData.ID)
				{
					b = new MenuButton(Helper.GetLanguage(4009),OnLook);
					buttons.Add(b);
				}
			}
			else
			{
				// Each role gets either an assign entry, when a vacancy exists, or a remove entry,
				// when this user holds that role. Example: if both best-man roles are taken by
				// others, no best-man entry appears.
				if(_slotuserinfo.staff != WEDDING_STAFF.STAFF_MC)
				{
					if(GetUserInfoByStaff(WEDDING_STAFF.STAFF_MC) == null)
					{
						b = new MenuButton(Helper.GetLanguage(2458),OnSetPastor);
						buttons.Add(b);
					}
				}
				else
				{
					b = new MenuButton(Helper.GetLanguage(2459),OnSetNormal);
					buttons.Add(b);
				}
				
				if(_slotuserinfo.staff != WEDDING_STAFF.STAFF_BESTMAN && _slotuserinfo.staff != WEDDING_STAFF.STAFF_BESTMAN2)
				{
					// Offered when at least one of the two best-man roles is unfilled.
					if(GetUserInfoByStaff(WEDDING_STAFF.STAFF_BESTMAN) == null || GetUserInfoByStaff(WEDDING_STAFF.STAFF_BESTMAN2) == null)
					{
						b = new MenuButton(Helper.GetLanguage(2460),OnSetBestMan);
						buttons.Add(b);
					}
				}
				else
				{
					b = new MenuButton(Helper.GetLanguage(2461),OnSetNormal);
					buttons.Add(b);
				}
				
				if(_slotuserinfo.staff != WEDDING_STAFF.STAFF_BRIDESMAID && _slotuserinfo.staff != WEDDING_STAFF.STAFF_BRIDESMAID2)
				{
					if(GetUserInfoByStaff(WEDDING_STAFF.STAFF_BRIDESMAID) == null || GetUserInfoByStaff(WEDDING_STAFF.STAFF_BRIDESMAID2) == null)
					{
						b = new MenuButton(Helper.GetLanguage(2462),OnSetBestGirl);
						buttons.Add(b);
					}
				}
				else
				{
					b = new MenuButton(Helper.GetLanguage(2463),OnSetNormal);
					buttons.Add(b);
				}

				if(_usersn != RoleManager.Instance.SelfData.ID)
				{
					b = new MenuButton(Helper.GetLanguage(4009),OnLook);
					buttons.Add(b);
				}
			}
		}
		// The menu opens only if an entry was added. Its id is kept so this row can close it
		// later.
		if(buttons.Count > 0)
		{
			UIManager.OpenWindow("PopupMenuWindow",pos,buttons);
			_popid = PopupMenuWindow.getslotid();
		}
	}

	private void OnClickKick(GameObject go)
	{
		// Asks for confirmation first. OnKickCallBack receives the answer.
		UIManager.OpenWindow("MessageBoxWindow",Helper.GetLanguage(325),new OnBoolChange(OnKickCallBack));
	}

	private void OnKickCallBack(bool b)
	{
		if(b)
		{
			// Only a confirmed answer sends operation 2 for this row's slot index.
			Room.OperateSlotReq(_slotIndex,2);
		}
	}

	private void OnRedPacketsKick(GameObject a)
	{
		UIManager.OpenWindow("SendRedPackets",_usersn);
	}

	private PacketSlotUserInfo GetUserInfoByStaff(WEDDING_STAFF staff)
	{
		// Returns the first room player with slot state STATE_EXIST who holds the given role, or
		// null if there is none.
		return Room.CurrentRoom.Players.Find(delegate(PacketSlotUserInfo userInfo)
		{
			return userInfo.slotstate == SLOT_STATE.STATE_EXIST && userInfo.staff == staff;
		});
	}
	/// <summary>
	/// Sends a request giving this row's user STAFF_MC. The other three setters send the same
	/// packet with a different role, and OnSetNormal uses STAFF_NONE to remove a role.
	/// </summary>
	private void OnSetPastor(object a)
	{
		CS_PacketRoomWeddingStaffReq req = new CS_PacketRoomWeddingStaffReq();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_WEDDING_STAFF;
		req.usersn = _usersn;
		req.staff = WEDDING_STAFF.STAFF_MC;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}
	private void OnSetNormal(object a)
	{
		CS_PacketRoomWeddingStaffReq req = new CS_PacketRoomWeddingStaffReq();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_WEDDING_STAFF;
		req.usersn = _usersn;
		req.staff = WEDDING_STAFF.STAFF_NONE;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}
	private void OnSetBestMan(object a)
	{
		CS_PacketRoomWeddingStaffReq req = new CS_PacketRoomWeddingStaffReq();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_WEDDING_STAFF;
		req.usersn = _usersn;
		// Fills the first best-man role if it is vacant, otherwise the second. OnSetBestGirl does
		// the same with the two bridesmaid roles.
		if(GetUserInfoByStaff(WEDDING_STAFF.STAFF_BESTMAN) == null)
			req.staff = WEDDING_STAFF.STAFF_BESTMAN;
		else
			req.staff = WEDDING_STAFF.STAFF_BESTMAN2;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}
	private void OnSetBestGirl(object a)
	{
		CS_PacketRoomWeddingStaffReq req = new CS_PacketRoomWeddingStaffReq();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_WEDDING_STAFF;
		req.usersn = _usersn;
		if(GetUserInfoByStaff(WEDDING_STAFF.STAFF_BRIDESMAID) == null)
			req.staff = WEDDING_STAFF.STAFF_BRIDESMAID;
		else
			req.staff = WEDDING_STAFF.STAFF_BRIDESMAID2;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	/// <summary>
	/// Look, add friend and chat all act on _usersn as it is at click time.
	/// </summary>
	private void OnLook(object a)
	{
		SocialSystemMgr.Ins.GoLookPlayer(_usersn);
	}

	private void AddFriend(object a)
	{
		SocialSystemMgr.Ins.AddFriend(_usersn);
	}

	private void ToChat(object a)
	{
		SocialSystemMgr.Ins.PrivateChatPlayer(_usersn);
	}
}
