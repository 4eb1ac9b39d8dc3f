/*
 * Fills one reusable row of the hall player list from either a lobby user entry or a friend entry,
 * and opens a context menu when the row is clicked. setObject caches the row's child widgets once.
 * update then runs each time the row is bound to a slot and invokes the setter action from
 * extParam[0], which calls one of the SetInfo overloads. Each SetInfo records in _isFriend which
 * kind of entry is shown, and OnClickItem reads that flag to pick the matching user id and menu
 * buttons before reporting the selection through the callback from extParam[1].
 */
using UnityEngine;
using System.Collections.Generic;

public class HallPlayerItem : TableView.ElementBase
{

    private UISprite _background;
    private UITexture _icon;
    private UILabel _name;
    private UILabel _level;
    private UILabel _title;
    private GameObject _state0;
    private GameObject _state1;
    private GameObject _state2;

    private UITable table;

    private GameObject video;
    private UILabel videonum;
    private GameObject pic;
    private UILabel picnum;

    private UISprite _vip;
    private UISprite _honor;

    public delegate void OnSelectPlayerItem(HallPlayerItem item);
    private OnSelectPlayerItem _onSelectItem;

    /// <summary>
    /// _isFriend tells which of _userInfo and _friendInfo was set most recently by SetInfo; the
    /// other field may still hold an entry from an earlier binding of this row.
    /// </summary>
    private BELROREN.UserListInfo _userInfo;
    private BELROREN.FriendInfo _friendInfo;
    private bool _isFriend;

    /// <summary>
    /// Paths are resolved relative to the row's root object.
    /// </summary>
    public GameObject GetChild(string path)
    {
        return Helper.GetGo(root, path);
    }

    /// <summary>
    /// Returns null when the child path is not found, so a missing child gives a null field here
    /// rather than an exception.
    /// </summary>
    public T GetChildComponent<T>(string path) where T : Component
    {
        GameObject go = GetChild(path);
        if (go != null)
        {
            return go.GetComponent<T>();
        }
        return null;
    }

    public override void setObject(GameObject go)
    {
            base.setObject(go);
            _background = go.GetComponent<UISprite>();
            _icon = GetChildComponent<UITexture>("Icon");
            _name = GetChildComponent<UILabel>("LabelName");
            _level = GetChildComponent<UILabel>("LabelLevel");
            _title = GetChildComponent<UILabel>("LabelTitle");
            _state0 = GetChild("LabelState0");
            _state1 = GetChild("LabelState1");
            _state2 = GetChild("LabelState2");
            _vip = GetChildComponent<UISprite>("SpriteVip");
            _honor = GetChildComponent<UISprite>("SpriteHonor");
            // The media table and its video and pic entries are looked up directly; both entries
            // start hidden and the table is repositioned so hidden entries take no space.
            table = Helper.GetGo(root, "Table").GetComponent<UITable>();
            video = Helper.GetGo(table.gameObject, "video");
            videonum = Helper.GetGo(video.gameObject, "num").GetComponent<UILabel>();
            pic = Helper.GetGo(table.gameObject, "pic");
            picnum = Helper.GetGo(pic.gameObject, "num").GetComponent<UILabel>();
            video.SetActive(false);
            pic.SetActive(false);
            table.Reposition();

            // A click anywhere on the row object goes to OnClickItem.
            UIEventListener.Get(go).onClick = OnClickItem;
    }

    public override void update()
    {
        // Names the row by its zero-padded slot, e.g. slot 7 gives player_007.
        root.name = string.Format("player_{0}", slot.ToString("000"));
        // extParam[0] is the setter supplied by the window's setData call and is invoked with this
        // row and its slot so the row shows that entry; extParam[1] supplies the selection
        // callback that OnClickItem calls.
        System.Action<HallPlayerItem, int> setcall = extParam[0] as System.Action<HallPlayerItem, int>;
        setcall(this, slot);
        _onSelectItem = extParam[1] as OnSelectPlayerItem;
    }

    public void SetInfo(BELROREN.UserListInfo userInfo)
    {
        _userInfo = userInfo;

        RoleData.GetHeadIcon(_userInfo.usersn, _icon, _userInfo.icon, _userInfo.head_url, _userInfo.head_md5);
        _name.text = _userInfo.nick;
        _level.text = string.Format("Lv.{0}", _userInfo.level);
        // Levels start at 1 while the level table is indexed from 0, so level 1 reads unit 0.
        _title.text = Singleton<DataManager>.Instance._levelExpDatas.GetUnit(_userInfo.level - 1).title;

        // State0 marks a user outside a room and state1 a user inside a room; state2 is never
        // shown for lobby entries.
        _state0.SetActive(_userInfo.location != BELROREN.LOCATION.ROOM);
        _state1.SetActive(_userInfo.location == BELROREN.LOCATION.ROOM);
        _state2.SetActive(false);

        _isFriend = false;

        // The VIP sprite is hidden at level 0 but its name is still set, e.g. viplevel 3 gives
        // VIP3.
        _vip.gameObject.SetActive(_userInfo.viplevel > 0);
        _vip.spriteName = string.Format("VIP{0}", _userInfo.viplevel);

        string tmp = Singleton<DataManager>.Instance._levelExpDatas.GetUnit(_userInfo.level - 1).title;
        // Only the text before the first dot of the level title names the honor sprite, e.g. a
        // title abc.def gives abc; a title without a dot is used whole.
        tmp = tmp.Split(new char[] { '.' })[0];
        _honor.spriteName = tmp;
        SetSelect(false);

        // Video and photo counters appear only when positive, and the table is repositioned
        // afterwards so the visible entries close up.
        video.SetActive(_userInfo.medias > 0);
        videonum.text = _userInfo.medias.ToString();
        pic.SetActive(_userInfo.photos > 0);
        picnum.text = _userInfo.photos.ToString();
        table.Reposition();
    }

    public void SetInfo(BELROREN.FriendInfo friendInfo)
    {
        _friendInfo = friendInfo;

        RoleData.GetHeadIcon(friendInfo.usersn, _icon, friendInfo.headicon, friendInfo.headiconurl, friendInfo.md5);
        _name.text = friendInfo.name;
        _level.text = string.Format("Lv.{0}", friendInfo.level);
        _title.text = Singleton<DataManager>.Instance._levelExpDatas.GetUnit(friendInfo.level - 1).title;

        // Friend status maps to exactly one label: state0 for online but not in a game, state1 for
        // in a game, and state2 for offline.
        _state0.SetActive(friendInfo.status != BELROREN.USER_STATUS.USER_STATUS_OFFLINE && friendInfo.status != BELROREN.USER_STATUS.USER_STATUS_GAME);
        _state1.SetActive(friendInfo.status != BELROREN.USER_STATUS.USER_STATUS_OFFLINE && friendInfo.status == BELROREN.USER_STATUS.USER_STATUS_GAME);
        _state2.SetActive(friendInfo.status == BELROREN.USER_STATUS.USER_STATUS_OFFLINE);

        _isFriend = true;

        _vip.gameObject.SetActive(_friendInfo.viplevel > 0);
        // Friend rows use the smallv sprite set instead of the VIP set, e.g. viplevel 2 gives
        // smallv2.
        _vip.spriteName = string.Format("smallv{0}", _friendInfo.viplevel);

        string tmp = Singleton<DataManager>.Instance._levelExpDatas.GetUnit(_friendInfo.level - 1).title;
        tmp = tmp.Split(new char[] { '.' })[0];
        _honor.spriteName = tmp;

        SetSelect(false);

        video.SetActive(friendInfo.medias > 0);
        videonum.text = friendInfo.medias.ToString();
        pic.SetActive(friendInfo.photos > 0);
        picnum.text = friendInfo.photos.ToString();
        table.Reposition();
    }

    public void SetSelect(bool b)
    {

        b = false;
        if (b)
        {
            _background.spriteName = "bt_pic_familylan1";
        }
        else
        {
            _background.spriteName = "bt_pic_familylan2";
        }
    }

    /// <summary>
    /// The menu is built only when the click position can be read; the selection callback at the
    /// end runs either way.
    /// </summary>
    private void OnClickItem(GameObject go)
    {
        Vector2 pos;
        if (Helper.TryGetClickButtonPosition(go, out pos))
        {
            bool bisfriend = _isFriend;
            // The target id is copied into a local so each button's lambda keeps the id of the row
            // as it was when clicked, even if the row is later rebound to another slot.
            int usersn = _isFriend ? _friendInfo.usersn : _userInfo.usersn;
            List<MenuButton> buttonList = new List<MenuButton>();
            MenuButton button = new MenuButton(Helper.GetLanguage(1153), (obj) =>
            {
                SocialSystemMgr.Ins.GoLookPlayer(usersn);
                BELROREN.UIManager.CloseWindow("HallPlayersWindow", true);
            });
            buttonList.Add(button);

            button = new MenuButton(Helper.GetLanguage(4011), (_) =>
            {
                SocialSystemMgr.Ins.PrivateChatPlayer(usersn);
                HallWindow.playerlistopen = false;
                BELROREN.UIManager.CloseWindow("HallPlayersWindow", true);
            });
            buttonList.Add(button);

            // Add friend is offered only for lobby entries whose user is not already in the friend
            // list.
            if (!_isFriend)
            {
                if (!SocialSystemMgr.Ins.IsFriend( _userInfo.usersn))
                {
                    button = new MenuButton(Helper.GetLanguage(4010), (_) =>
                    {
                        SocialSystemMgr.Ins.AddFriend(usersn);
                    });
                    buttonList.Add(button);
                }
            }

            // Guild invite needs the local player to be in a guild whose duty grants the Invite
            // right, and the target to have guildid 0.
            bool isopenghostinvite = false;
            if (RoleManager.Instance.SelfData.GuildInfo.guildid != 0)
            {
                BELROREN.GuildRight temp = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)RoleManager.Instance.SelfData.GuildInfo.guildduty, true);
                isopenghostinvite = temp.Invite;
            }

            if (isopenghostinvite)
            {
                bool isnoghost = _isFriend ? _friendInfo.guildid == 0 : _userInfo.guildid == 0;
                if (isnoghost)
                {
                    button = new MenuButton(Helper.GetLanguage(1048), (_) =>
                    {
                        GuildManager.Instance.inviteUserReq(usersn);
                    });
                    buttonList.Add(button);
                }
            }

            // Going to the player's room also clears the window's remembered tab flags, so the
            // list later reopens without forcing a tab or applying a saved scroll position.
            button = new MenuButton(Helper.GetLanguage(4012), (_) =>
            {
                Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new int[] { usersn }); 
                HallWindow.playerlistopen = false;
                HallPlayersWindow.showonline = false;
                HallPlayersWindow.showfriend = false;
                BELROREN.UIManager.CloseWindow("HallPlayersWindow", true);
            });
            buttonList.Add(button);

            BELROREN.UIManager.OpenWindow("PopupMenuWindow", pos, buttonList);
        }

        _onSelectItem(this);
    }
}
