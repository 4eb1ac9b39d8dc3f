/*
 * Drives one player slot row in a room list. SetInfo fills the row from slot data and the current
 * room: the name, the master, ready and kick tags, the own-row background, the turntable marker
 * and the mount tag. It also stores the slot index, base info and guild info that the click
 * handlers read, so it must run before a click. A click builds a context menu whose entries depend
 * on who is clicked, the room kind, sofa seating, driver and passenger state, guild rights and
 * anchor state, then opens PopupMenuWindow. The kick button asks for confirmation and then sends
 * OF_KICK for the slot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class RoomPlayerItem : ChildWindow
{
    private UISprite _bg;
    UILabel _name;
    GameObject _readyTag;
    GameObject _masterTag;
    GameObject _KickBtn;
    public  GameObject _tumblerGo;  // 转盘
    public  UISprite _MountTag;
    public  UILabel _MountTip;

    int _slotIndex;
    public PacketBaseInfo _baseInfo;
    PacketGuildInfo _guildInfo;

    bool _canClick = true;

    /// <summary>
    /// The master tag and turntable start hidden until SetInfo decides; the kick button must exist,
    /// because a click listener is attached to it.
    /// </summary>
    public RoomPlayerItem(GameObject go) : base(go)
    {
        _bg = m_Root.GetComponent<UISprite>();
        _readyTag = GetChild("IsReady");
        _masterTag = GetChild("Master");
		_KickBtn = GetChild("ButtonKick");
        _tumblerGo = GetChild("tumbler");
        if (_tumblerGo != null)
            _tumblerGo.SetActive(false);
        _name = GetChildComponent<UILabel>("LabelName");
        _MountTag = GetChildComponent<UISprite>("Mount");
        if (_masterTag)
            _masterTag.SetActive(false);
        _MountTip = GetChildComponent<UILabel>("Mount/Label");
        UIEventListener.Get(go).onClick = OnClickItem;
        UIEventListener.Get(_KickBtn).onClick = OnClickKick;
    }

    public void SetInfo(PacketSlotUserInfo data, int index, bool canClick = true)
    {
        _slotIndex = index;
        // A row is the master's when its usersn equals the room's mastersn.
        bool isMaster = data.baseinfo.usersn == Room.CurrentRoom.RoomInfo.mastersn;
        _name.text = data.baseinfo.nick;
        _masterTag.SetActive(isMaster);
        // The kick button shows only to the room master, and never on the master's own row.
        _KickBtn.SetActive(RoleManager.Instance.UID == Room.CurrentRoom.RoomInfo.mastersn && !isMaster);
        // The ready tag is hidden on the master's row even when its ready flag is set.
        _readyTag.SetActive(data.ready && !isMaster);
        // Base and guild info come from Room.CurrentRoom.Players at the given index, not from
        // data, so index must be the slot data belongs to.
        _baseInfo = Room.CurrentRoom.Players[_slotIndex].baseinfo;
        _guildInfo = Room.CurrentRoom.Players[_slotIndex].guildinfo;

        _canClick = canClick;
       
        // The local player's own row gets a different background sprite.
        if (data.baseinfo.usersn == RoleManager.Instance.SelfData.ID)
            _bg.spriteName = "pic_log_0";
        else
            _bg.spriteName = "pic_log_2";

        // 转盘
       
            if (_tumblerGo != null)
                _tumblerGo.SetActive(Room.CurrentRoom.TumblersUsnLst.Contains(data.baseinfo.usersn));

        // 载具标签
        Role role = Room.CurrentRoom.GetRole(data.baseinfo.usersn);
        // The mount tag shows only for a role whose mount has passenger seats.
        if (_MountTag && role && role.Mount && role.Mount.MaxPassenger > 0)
        {
            _MountTag.gameObject.SetActive(true);
            var item = ItemDataManager.Instance.GetItem(role.MountID);
            // The mount item's Value2 picks the sprite: 1 to 4 map to four sprites, and any other
            // value falls back to the sprite used for 1.
            switch (item.Value2)
            {
                case 1:
                    _MountTag.spriteName = "pic_biaoqian_blue";
                    break;
                case 2:
                    _MountTag.spriteName = "pic_biaoqian_red";
                    break;
                case 3:
                    _MountTag.spriteName = "pic_biaoqian_lv";
                    break;
                case 4:
                    _MountTag.spriteName = "pic_biaoqian_zi";
                    break;
                default:
                    _MountTag.spriteName = "pic_biaoqian_blue";
                    break;
            }
            if (_MountTip)
            {
                _MountTip.text = item.Tip;
            }
        }
        else if (_MountTag)
            _MountTag.gameObject.SetActive(false);
    }

    void OnClickItem(GameObject go)
    {
        Vector2 pos;
        if (Helper.TryGetClickButtonPosition(go, out pos))
        {
            // Captured in each button lambda, so the actions target the player shown at click time
            // even if SetInfo later rebinds this row.
            int targetsn = _baseInfo.usersn;
            List<MenuButton> buttons = new List<MenuButton>();
            MenuButton b;

            // On the player's own row, the only menu is the 8401 entry, offered while the local
            // role's mDriver is nonzero; otherwise no menu opens.
            if (_baseInfo.usersn == RoleManager.Instance.SelfData.ID)
            {
                if (Room.CurrentRoom.GetMyRole().Data.mDriver != 0)
                {
                     b = new MenuButton(Helper.GetLanguage(8401), (obj) =>
                     {
                         Room.CurrentRoom.PassengerOff();
                     });
                     buttons.Add(b);

                    UIManager.OpenWindow("PopupMenuWindow", new object[] { pos, buttons });
                }
            }
            else{

                 // && binds tighter than ||, so this reads as (normal room and target on the sofa)
                 // or any KTV room, and only the master gets the 2328 entry.
                 if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL && Room.CurrentRoom.PlayerInSofa(targetsn) ||
                    Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
                 {
                    if (RoleManager.Instance.UID == Room.CurrentRoom.RoomInfo.mastersn)
                    {
                        b = new MenuButton(Helper.GetLanguage(2328), (obj) => {
                            Room.CurrentRoom.ChangeMasterReq(Room.CurrentRoom.IDSlot(targetsn));
                        });
                        buttons.Add(b);
                    }
                 }

            // With _canClick false, this entry opens PersonalBriefWindow instead of going through
            // SocialSystemMgr, and the chat entry below shows a tip instead.
            b = new MenuButton(Helper.GetLanguage(1153), (obj) => {
                if (_canClick)
                {
                    SocialSystemMgr.Ins.GoLookPlayer(targetsn);
                }
                else
                {
                    UIManager.OpenWindow("PersonalBriefWindow", new object[] { targetsn });
                }
            });
            buttons.Add(b);

            b = new MenuButton(Helper.GetLanguage(4011), (obj) => {
                if (_canClick)
                {
                    SocialSystemMgr.Ins.PrivateChatPlayer(targetsn);
                }
                else
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2329), 0.5f, null);
                }
            });

            buttons.Add(b);

            // The add-friend entry is offered only to players who are not already friends.
            if (!SocialSystemMgr.Ins.IsFriend(_baseInfo.usersn))
            {
                b = new MenuButton(Helper.GetLanguage(4010), (obj) => {
                    SocialSystemMgr.Ins.AddFriend(targetsn);
                });
                buttons.Add(b);
            }
            if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL || Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_SNS)
            {
                // The mount entries require both the target and the local player to be on the sofa
                // in normal or SNS rooms.
                if (Room.CurrentRoom.PlayerInSofa(targetsn) && Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID))
                {

                    //*******************邀请载客玩家**************
                    Role role = Room.CurrentRoom.GetRole(targetsn);
                    // The 8400 request is offered when the target's mount has seats, the local
                    // mDriver is 0 and the local player carries no passengers.
                    if (role && role.Mount && role.Mount.MaxPassenger > 0 && Room.CurrentRoom.GetMyRole().Data.mDriver == 0)
                    {
                        if (Room.CurrentRoom.GetMyPlayer().passengersn == null || Room.CurrentRoom.GetMyPlayer().passengersn.Count == 0)
                        {
                            b = new MenuButton(Helper.GetLanguage(8400), (obj) =>
                            {
                                Room.CurrentRoom.RequestPassenger(targetsn);
                            });
                            buttons.Add(b);
                        }
                    }
                    //****************驾驶玩家菜单*****************
                    role = Room.CurrentRoom.GetMyRole();
                    // When the local role's mDriver is nonzero, 8401 replaces the invite and kick
                    // choices.
                    if (role.Data.mDriver != 0)
                    {
                        b = new MenuButton(Helper.GetLanguage(8401), (obj) =>
                        {
                            Room.CurrentRoom.PassengerOff();
                        });
                        buttons.Add(b);
                    }
                    else
                    {
                        //**********************邀请下车菜单************************ 
                        if (role && role.Mount) 
                        {
                            // E.g. a mount with MaxPassenger 2 and one passenger offers 8402 if
                            // the target carries no passengers; with two aboard, the else branch
                            // offers 8403 only if the target is one of them.
                            if(role.Mount.MaxPassenger > (Room.CurrentRoom.GetMyPlayer().passengersn == null ? 0: Room.CurrentRoom.GetMyPlayer().passengersn.Count))
                            {
                                if (Room.CurrentRoom.Players[_slotIndex].passengersn == null || Room.CurrentRoom.Players[_slotIndex].passengersn.Count == 0)
                                {
                                    b = new MenuButton(Helper.GetLanguage(8402), (obj) =>
                                    {
                                        Room.CurrentRoom.InvitePassenger(targetsn);
                                    });
                                    buttons.Add(b);
                                }
                            }
                            else
                            {
                                if (role && role.Mount && Room.CurrentRoom.GetMyPlayer().passengersn != null && Room.CurrentRoom.GetMyPlayer().passengersn.Contains(targetsn))
                                {
                                    b = new MenuButton(Helper.GetLanguage(8403), (obj) =>
                                    {
                                        Room.CurrentRoom.KickPassenger(targetsn);
                                    });
                                    buttons.Add(b);
                                }
                            }
                        }

                    }
                }

            }
            //公会邀请按钮
                
            bool hasInviteRight = false;
            // Invite rights come from _guildRightDatas keyed by the local guild duty; without a
            // guild, hasInviteRight stays false.
            if (RoleManager.Instance.SelfData.GuildInfo.guildid != 0)
            {
                GuildRight right = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)RoleManager.Instance.SelfData.GuildInfo.guildduty, true);
                hasInviteRight = right.Invite;
            }
            if (hasInviteRight)
            {
                // The guild invite is offered only for targets whose guildid is 0.
                bool isNoneGuild = _guildInfo.guildid == 0;
                if (isNoneGuild)
                {
                    //邀请按钮
                    b = new MenuButton(Helper.GetLanguage(1048), (obj) => {
                        GuildManager.Instance.inviteUserReq(targetsn);
                    });
                    buttons.Add(b);
                }
            }
            //邀请主播探房
            if(Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR ||
                Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
            {
                // In anchor rooms, 482 is offered only to the anchor, and only when GetKtvIndex
                // returns -1 for the target's slot.
                int ktvisit = Room.CurrentRoom.GetKtvIndex(Room.CurrentRoom.IDSlot(targetsn));
                if (ktvisit == -1)
                {
                    if(RoleManager.Instance.UID == Room.CurrentRoom.anchorInfo.usersn)
                    {
                        b = new MenuButton(Helper.GetLanguage(482), (obj) => {
                            Room.CurrentRoom.AnchorInviteShow(targetsn);
                        });
                        buttons.Add(b);
                    }
                }
            }

            // The popup always opens on other players' rows, at least with the 1153 and 4011
            // entries.
            UIManager.OpenWindow("PopupMenuWindow", new object[] { pos, buttons });
            }
        }
    }

    void OnClickKick(GameObject go)
    {
        // The slot index is copied so the confirmation acts on the slot shown when kick was
        // pressed.
        int kickindex = _slotIndex;
        UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(325), (OnBoolChange)((bool b) =>
        {
            if (b) Room.OperateSlotReq(kickindex, OPERATESLOTTYPE.OF_KICK);
        }) });
    }
}
