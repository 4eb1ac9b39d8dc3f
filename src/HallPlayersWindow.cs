/*
 * Shows the hall's player list with two tabs, lobby users and online friends, in a TableScrollView
 * whose rows are HallPlayerItem. OnInit registers four server packet handlers and OnDestroy
 * unregisters the same four. OnOpen looks up the widgets, requests the user and friend lists and
 * creates the scroll view. Each packet handler updates _userInfos and calls UpdateUI, which
 * rebuilds the row data for the current tab. The static tab flags and the saved scroll positions
 * outlive the window, so a reopened window can return to the last tab and position.
 */
using UnityEngine;
using System.IO;
using BELROREN;
using System.Collections.Generic;
using ProtoBuf;

public class HallPlayersWindow : UIWindow
{
    private UIToggle _togglePlayers;
    private UIToggle _toggleFriends;
    private GameObject _playerItemPfb;
    /// <summary>
    /// Replaced by each full user list, then patched in place by enter, leave and location packets.
    /// </summary>
    private List<UserListInfo> _userInfos = new List<UserListInfo>();
    private List<HallPlayerItem> _playerItems = new List<HallPlayerItem>();
    private HallPlayerItem _currentPlayerItem;

    /// <summary>
    /// True selects the lobby tab and false the friend tab; the window starts on the lobby tab.
    /// </summary>
    private bool _showPlayers = true;
    private bool _needRepos;

    TableView.TableScrollView<HallPlayerItem> tableScrollView;

    /// <summary>
    /// Scroll positions saved per tab by OnSelectPlayerItem; being static they survive closing and
    /// reopening the window.
    /// </summary>
    static TableView.TableScrollView<HallPlayerItem>.Progress lastonlinepos = null;
    static TableView.TableScrollView<HallPlayerItem>.Progress lastfriendpos = null;
    /// <summary>
    /// Record which tab UpdateUI last drew; after UpdateUI exactly one is set, and OnClickClose
    /// clears both.
    /// </summary>
    public static bool showonline = false, showfriend = false;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, OnUserListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_USER, UserEnterRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_LEAVE_USER, UserLeaveRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANGE_LOCATION, UserChangeLocationRes);
    }

    /// <summary>
    /// Unregisters the same four handlers OnInit registered, then clears the local texture cache.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, OnUserListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_USER, UserEnterRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_LEAVE_USER, UserLeaveRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANGE_LOCATION, UserChangeLocationRes);
        Singleton<LocalTextureCache>.Instance.CleanAllImage();
    }

    protected override void OnOpen(params object[] pars)
    {
        _togglePlayers = GetChildComponent<UIToggle>("Container/BL/BG/ToggleOhers");
        _toggleFriends = GetChildComponent<UIToggle>("Container/BL/BG/ToggleFriends");
        _playerItemPfb = GetChild("Container/BL/BG/Scroll View/Grid/PlayerItem");

        // The template row is hidden; it is passed to the scroll view below as the item widget.
        _playerItemPfb.SetActive(false);

        UIEventListener.Get(GetChild("Container")).onClick = OnClickClose;

        EventDelegate.Add(_togglePlayers.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleFriends.onChange, OnSwitchToggle);

        // Both lists arrive later through the network; the user list is handled by OnUserListRes.
        Singleton<GameNetHandler>.Instance.GetUserListReq();
        SocialSystemMgr.Ins.SendFriendListReq();

        tableScrollView = new TableView.TableScrollView<HallPlayerItem>(GetChildComponent<UIScrollView>("Container/BL/BG/Scroll View"), GetChildComponent<UIWidget>("Container/BL/BG/Scroll View/Grid"), GetChildComponent<UIWidget>("Container/BL/BG/Scroll View/Grid/PlayerItem"), ChatUpdateHelper.GetInstance(_root));
        // Restores the tab remembered from the last time the window was open; with neither flag
        // set the toggles keep their scene defaults.
        if (showonline)
        {
            _togglePlayers.value = true;
            _toggleFriends.value = false ;
        }
        else if (showfriend)
        {
            _togglePlayers.value = false;
            _toggleFriends.value = true;
        }

    }

    private void UpdateUI()
    {
        // The current progress is read before setData so it can be put back after the data
        // changes.
        TableView.TableScrollView<HallPlayerItem>.Progress lastpos = tableScrollView.GetProgress();
        if (_showPlayers)
        {
            // The local player is filtered out; the filtered list is captured by the setter
            // lambda, which HallPlayerItem.update calls with each row's slot index.
            List<UserListInfo> tmpuserInfos = _userInfos.FindAll(a => a.usersn != RoleManager.Instance.UID);
            tableScrollView.setData(tmpuserInfos.Count, new System.Action<HallPlayerItem, int>((a, b) =>
            {
                a.SetInfo(tmpuserInfos[b]);
            }), new HallPlayerItem.OnSelectPlayerItem(OnSelectPlayerItem));
        }
        else
        {
            // Only friends whose status is not offline are listed.
            List<FriendInfo> tmpFriendList = SocialSystemMgr.Ins.FriendList.FindAll(a => a.status != USER_STATUS.USER_STATUS_OFFLINE);
            tableScrollView.setData(tmpFriendList.Count, new System.Action<HallPlayerItem, int>((a, b) =>
            {
                a.SetInfo(tmpFriendList[b]);
            }), new HallPlayerItem.OnSelectPlayerItem(OnSelectPlayerItem));
        }
        // On a plain data refresh the previous scroll progress is kept; once a tab switch has set
        // _needRepos this restore is skipped.
        if (!_needRepos)
            tableScrollView.SetProgress(lastpos);
        // A position saved for the current tab by OnSelectPlayerItem overrides the one restored
        // above.
        if (showonline && _showPlayers)
        {
            tableScrollView.SetProgress(lastonlinepos);
        }
        else if (showfriend && !_showPlayers)
        { 
            tableScrollView.SetProgress(lastfriendpos);
        }
        if (_showPlayers)
        {
            showonline = true;
            showfriend = false;
        }
        else
        {
            showonline = false;
            showfriend = true;
        }
    }


    /// <summary>
    /// Both toggles call this handler; each branch acts only when the checked toggle differs from
    /// the current tab, so the notice from the toggle being turned off changes nothing.
    /// </summary>
    private void OnSwitchToggle()
    {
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

    /// <summary>
    /// Keeps a single selected row and saves the scroll progress of the current tab, so a later
    /// UpdateUI or reopened window returns to the same position.
    /// </summary>
    void OnSelectPlayerItem(HallPlayerItem item)
    {
        if (_currentPlayerItem != item)
        {
            if (_currentPlayerItem != null)
            {
                _currentPlayerItem.SetSelect(false);
            }
            _currentPlayerItem = item;
            _currentPlayerItem.SetSelect(true);
        }
        if (showonline)
            lastonlinepos = tableScrollView.GetProgress();
        else if (showfriend)
            lastfriendpos = tableScrollView.GetProgress();
    }

    /// <summary>
    /// Clearing both flags makes the next OnOpen keep the default tab and makes UpdateUI skip the
    /// saved per-tab positions.
    /// </summary>
    void OnClickClose(GameObject go)
    {
        HallWindow.playerlistopen = false;
        showonline = false;
        showfriend = false;
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    private void OnUserListRes(MemoryStream ms)
    {
        CS_PacketUserlistRes res = Serializer.Deserialize<CS_PacketUserlistRes>(ms);
        _userInfos = res.userinfo;
        UpdateUI();
    }

    private void UserEnterRes(MemoryStream ms)
    {
        // Rewinds the stream so deserializing starts at its first byte wherever the stream was
        // left.
        ms.Position = 0;
        CS_PacketEnterUserRes res = Serializer.Deserialize<CS_PacketEnterUserRes>(ms);
        // Builds a list entry from the entering user's base and guild info; new users are placed
        // in the lobby with room number 0 and appended at the end.
        UserListInfo userInfo = new UserListInfo();
        userInfo.usersn = res.baseinfo.usersn;
        userInfo.nick = res.baseinfo.nick;
        userInfo.level = res.baseinfo.level;
        userInfo.icon = res.baseinfo.icon;
        userInfo.head_url = res.baseinfo.headurl;
        userInfo.head_md5 = res.baseinfo.headmd5;
        userInfo.guildid = res.guildinfo.guildid;
        userInfo.photos = res.baseinfo.photos;
        userInfo.medias = res.baseinfo.medias;
        userInfo.location = LOCATION.LOBBY;
        userInfo.roomno = 0;
        _userInfos.Add(userInfo);
        UpdateUI();
    }

    private void UserLeaveRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketLeaveUserRes res = Serializer.Deserialize<CS_PacketLeaveUserRes>(ms);
        // Linear search by user id; when nothing matches, i ends equal to Count and the packet is
        // ignored without a redraw.
        int i;
        for (i = 0; i < _userInfos.Count; i++)
        {
            if (_userInfos[i].usersn == res.usersn)
            {
                break;
            }
        }
        if (i >= _userInfos.Count)
        {
            return;
        }
        _userInfos.RemoveAt(i);
        UpdateUI();
    }

    private void UserChangeLocationRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketChangeLocationRes res = Serializer.Deserialize<CS_PacketChangeLocationRes>(ms);

        // Only users already in the list are updated; an unknown id is ignored rather than added.
        int i;
        for (i = 0; i < _userInfos.Count; i++)
        {
            if (_userInfos[i].usersn == res.baseinfo.usersn)
            {
                break;
            }
        }
        if (i >= _userInfos.Count)
        {
            return;
        }
        // A fresh entry replaces the old one at the same index, keeping the list order, and takes
        // its location and room number from the packet.
        UserListInfo userInfo = new UserListInfo();
        userInfo.usersn = res.baseinfo.usersn;
        userInfo.nick = res.baseinfo.nick;
        userInfo.level = res.baseinfo.level;
        userInfo.icon = res.baseinfo.icon;
        userInfo.head_url = res.baseinfo.headurl;
        userInfo.head_md5 = res.baseinfo.headmd5;
        userInfo.guildid = res.guildinfo.guildid;
        userInfo.photos = res.baseinfo.photos;
        userInfo.medias = res.baseinfo.medias;
        userInfo.location = res.location;
        userInfo.roomno = res.roomno;
        _userInfos[i] = userInfo;

        UpdateUI();
    }

}
