/*
 * Lets the player pick people to invite to the current room from two tabs: the game user list or
 * the friend list. OnOpen requests both lists from the server. Each reply, and each real tab
 * change, rebuilds the table data through UpdateUI. Rows report ticks to OnChoosePlayer, which
 * keeps the chosen sns in _invitePlayers across rebuilds and tab switches, so a rebuilt row shows
 * as ticked when its sn is listed. OK sends one invite request for all chosen sns if there are
 * any, then closes the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BELROREN;
using System.IO;

public class RoomInviteWindow : UIWindow
{
    private UIToggle _toggleFriends;
    private UIToggle _togglePlayers;

    private List<RoomInvitePlayerItem> _playerItems;
    private RoomInvitePlayerItem _currentItem;

    private List<int> _invitePlayers;
    private List<UserListInfo> _userInfos;
    /// <summary>
    /// False by default, so the friends tab is the initial view.
    /// </summary>
    private bool _showPlayers;
    /// <summary>
    /// Set on a tab switch so that UpdateUI skips restoring the old scroll position.
    /// </summary>
    private bool _needRepos;

    private TableView.TableScrollView<RoomInvitePlayerItem> tableScrollView;

    public RoomInviteWindow()
    {
        _playerItems = new List<RoomInvitePlayerItem>();

        _invitePlayers = new List<int>();

        _userInfos = new List<UserListInfo>();
    }

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, OnUserListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, OnUserListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        _toggleFriends = GetChildComponent<UIToggle>("ToggleFriends");
        _togglePlayers = GetChildComponent<UIToggle>("TogglePlayers");

        EventDelegate.Add(_toggleFriends.onChange, OnSwitchToggle);
        EventDelegate.Add(_togglePlayers.onChange, OnSwitchToggle);     
        UIEventListener.Get(GetChild("Ensure")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("Cancel")).onClick = OnClickCancel;

        Singleton<GameNetHandler>.Instance.GetUserListReq();
        SocialSystemMgr.Ins.SendRecentlyUserStatusReq();

        tableScrollView = new TableView.TableScrollView<RoomInvitePlayerItem>
            (GetChildComponent<UIScrollView>("Board/Scroll View"), GetChildComponent<UIWidget>("Board/Scroll View/Grid"),
            GetChildComponent<UIWidget>("Board/Scroll View/Grid/PlayerItem"), ChatUpdateHelper.GetInstance(_root));
    }


    /// <summary>
    /// Excludes the local player and anyone occupying a slot in the current room.
    /// </summary>
    private bool PlayerIsValible(int sn)
    {
        if (sn == RoleManager.Instance.SelfData.ID)
            return false;

        if (IsInCurrentRoom(sn))
            return false;

        return true;
    }

    private void OnUserListRes(MemoryStream ms)
    {
        CS_PacketUserlistRes res = ProtoBuf.Serializer.Deserialize<CS_PacketUserlistRes>(ms);

        // Replaces the cached list, then redraws whichever tab is shown.
        _userInfos = res.userinfo;

        UpdateUI();
    }

    private void UpdateUI()
    {
        // Captures the scroll position before setData so it can be restored afterwards when the
        // rows are only refreshed.
        TableView.TableScrollView<RoomInvitePlayerItem>.Progress progress = tableScrollView.GetProgress();

        if (_showPlayers)
        {
            // The players tab lists only valid users whose location is not ROOM.
            var tmpuserInfos = _userInfos.FindAll(a =>
            {
                if (PlayerIsValible(a.usersn))
                {
                    if (a.location != LOCATION.ROOM)
                        return true;
                }
                return false;
            });
            tableScrollView.setData(tmpuserInfos.Count, new Action<RoomInvitePlayerItem, int>((a, b) =>
            {
                // The fill callback captures the filtered list, so slot b indexes it, and the tick
                // state comes from _invitePlayers.
                a.SetInfo(tmpuserInfos[b], _invitePlayers.Contains(tmpuserInfos[b].usersn), false);

            }), new RoomInvitePlayerItem.OnSelectItem(OnSelectPlayerItem), new RoomInvitePlayerItem.OnSelectPlayer(OnChoosePlayer));
        }
        else
        {
            // Sorts the shared friend list in place: offline friends go last, in-game friends come
            // after the rest, and ties go by ascending sn. For example, online 5, in game 3 and
            // offline 1 sort as 5, 3, 1.
            SocialSystemMgr.Ins.FriendList.Sort((FriendInfo a, FriendInfo b) =>
            {
                if (a.status == USER_STATUS.USER_STATUS_OFFLINE || b.status == USER_STATUS.USER_STATUS_OFFLINE)
                {
                    if (a.status != USER_STATUS.USER_STATUS_OFFLINE)
                        return -1;
                    else if (b.status != USER_STATUS.USER_STATUS_OFFLINE)
                        return 1;
                    return a.usersn < b.usersn ? -1 : 1;
                }
                else if (a.status == USER_STATUS.USER_STATUS_GAME || b.status == USER_STATUS.USER_STATUS_GAME)
                {
                    if (a.status != USER_STATUS.USER_STATUS_GAME)
                        return -1;
                    else if (b.status != USER_STATUS.USER_STATUS_GAME)
                        return 1;
                    return a.usersn < b.usersn ? -1 : 1;
                }
                return a.usersn < b.usersn ? -1 : 1;
            });
            var tmpFriendList = SocialSystemMgr.Ins.FriendList.FindAll(a =>
            {
                if (PlayerIsValible(a.usersn))
                {
                    // Only online, offline and in-game friends are listed, and in-game ones get
                    // rows without a toggle.
                    if(a.status == USER_STATUS.USER_STATUS_ONLINE || a.status == USER_STATUS.USER_STATUS_OFFLINE || a.status == USER_STATUS.USER_STATUS_GAME)
                        return true;
                }
                return false;
            });
            tableScrollView.setData(tmpFriendList.Count, new Action<RoomInvitePlayerItem, int>((a, b) =>
            {
                a.SetInfo(tmpFriendList[b], _invitePlayers.Contains(tmpFriendList[b].usersn), tmpFriendList[b].status == USER_STATUS.USER_STATUS_GAME);

            }), new RoomInvitePlayerItem.OnSelectItem(OnSelectPlayerItem), new RoomInvitePlayerItem.OnSelectPlayer(OnChoosePlayer));
        }
        if (!_needRepos)
        {
            tableScrollView.SetProgress(progress);
        }
    }

    private void onUserStatusGetRes(MemoryStream ms)
    {
        // The payload is not read; the table is redrawn from the current lists.
        UpdateUI();
    }

    private void OnSwitchToggle()
    {
        // Both toggles call this on change, and comparing with _showPlayers makes only an actual
        // tab change rebuild the table.
        if (_togglePlayers.value && !_showPlayers)
        {
            _showPlayers = true;
            _needRepos = true;
            UpdateUI();
        }
        if (_toggleFriends.value && _showPlayers)
        {
            _showPlayers = false;
            _needRepos = true;
            UpdateUI();
        }
    }

    private void OnClickOK(GameObject go)
    {
        if(_invitePlayers.Count > 0)
        {
            Singleton<GameNetHandler>.Instance.InviteReq(_invitePlayers);
        }
       
        UIManager.CloseWindow(ConfigData.winName,true);
    }

    private void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName,true);
    }

    private void OnSelectPlayerItem(RoomInvitePlayerItem item)
    {
    }

    private void OnChoosePlayer(int id, bool select)
    {
        // The Contains checks keep the list free of duplicates and make a repeated report of the
        // same choice harmless.
        if (select && !_invitePlayers.Contains(id))
        {
            _invitePlayers.Add(id);
        }
        else if (!select && _invitePlayers.Contains(id))
        {
            _invitePlayers.Remove(id);
        }
    }

    private static bool IsInCurrentRoom(int usersn)
    {
        for (int i = 0; i < Room.CurrentRoom.Players.Count; i++)
        {
            PacketSlotUserInfo player = Room.CurrentRoom.Players[i];
            // Only slots in STATE_EXIST count; a slot in any other state with a matching sn does
            // not.
            if (player.slotstate == SLOT_STATE.STATE_EXIST && player.baseinfo.usersn == usersn)
                return true;
        }
        return false;
    }
}
