/*
 * A recyclable row in the invite table view that shows either a game user or a friend, with head
 * icon, name, level and a selection toggle. The table calls update with a slot, and extParam[0]
 * fills the row through one of the SetInfo overloads. extParam[2] receives each selection change
 * as a user sn and a flag. Rows for players marked in game hide the toggle and cannot be selected.
 */
using UnityEngine;
using UMask = System.UInt32;
using UMaskType =  System.UInt32;
using System;
using TableView;
using BELROREN;


public class RoomInvitePlayerItem : TableView.ElementBase
{    
    private UISprite _background;
    private UITexture _icon;
    private UILabel _level;
    private UILabel _name;
    private UIToggle _toggle;
    private UILabel _isgaming;

    private OnSelectItem _OnSelectItem;
    private OnSelectPlayer _OnSelectPlayer;
     
    private UserListInfo _userinfo;
    private FriendInfo _friendInfo;
    /// <summary>
    /// Chooses whether _friendInfo or _userinfo supplies the sn reported on selection; each SetInfo
    /// overload sets it.
    /// </summary>
    private bool _isFriend;

    public delegate void OnSelectItem(RoomInvitePlayerItem item);
    public delegate void OnSelectPlayer(int id, bool select);

    public GameObject GetChild(string path)
    {
        return Helper.GetGo(root, path);
    }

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
        // The root object's own UISprite is the background whose sprite SetSelect swaps.
        _background = go.GetComponent<UISprite>();

        _icon = GetChildComponent<UITexture>("Icon");
        _level = GetChildComponent<UILabel>("LabelLevel");
        _name = GetChildComponent<UILabel>("LabelName");
        _toggle = GetChildComponent<UIToggle>("ToggleChoose");
        _isgaming = GetChildComponent<UILabel>("InGaming");
        EventDelegate.Add(_toggle.onChange, OnSelectToggle);
        UIEventListener.Get(go).onClick = OnClick;
    }    

    public void SetInfo(UserListInfo userinfo, bool select, bool isgaming = false)
    {
        _userinfo = userinfo;
        RoleData.GetHeadIcon(_userinfo.usersn, _icon, _userinfo.icon, _userinfo.head_url, _userinfo.head_md5);
        _name.text = _userinfo.nick;
        _level.text = string.Format("Lv.{0}", _userinfo.level);
        _isFriend = false;
        _toggle.value = select;
        // An in-game player sees the InGaming label in place of the toggle.
        _toggle.gameObject.SetActive(!isgaming);
        _isgaming.gameObject.SetActive(isgaming);

        // Both overloads reset the background to the unselected sprite.
        SetSelect(false);
    }

    public override void update()
    {
        // Names the row by its zero-padded slot, so slot 7 becomes player_007.
        root.name = string.Format("player_{0}", slot.ToString("000"));
        Action<RoomInvitePlayerItem, int> fun = extParam[0] as Action<RoomInvitePlayerItem, int>;

        fun(this, slot);

        _OnSelectItem = extParam[1] as OnSelectItem;
        _OnSelectPlayer = extParam[2] as OnSelectPlayer;
    }

    public void SetInfo(FriendInfo friendInfo, bool select, bool isgaming = false)
    {
        _friendInfo = friendInfo;
        RoleData.GetHeadIcon(friendInfo.usersn, _icon, friendInfo.headicon, friendInfo.headiconurl,friendInfo.md5);
        _name.text = friendInfo.name;
        _level.text = string.Format("Lv.{0}", friendInfo.level);
        _isFriend = true;
        _toggle.value = select;
        _toggle.gameObject.SetActive(!isgaming);
        _isgaming.gameObject.SetActive(isgaming);

        SetSelect(false);
    }

    public void SetSelect(bool b)
    {
        if (b)
        {
            _background.spriteName = "bt_pic_familylan1";
        }
        else
        {
            _background.spriteName = "bt_pic_familylan2";
        }
    }

    private void OnClick(GameObject go)
    {       
        // A hidden toggle marks an in-game row, so the click is ignored.
        if (!_toggle.gameObject.activeSelf)
            return;
        _toggle.value = !_toggle.value;

        // Flips the toggle by hand and reports the new state for the shown player's sn.
        _OnSelectPlayer(_isFriend ? _friendInfo.usersn : _userinfo.usersn, _toggle.value);
    }
    private void OnSelectToggle()
    {
        _OnSelectPlayer(_isFriend ? _friendInfo.usersn : _userinfo.usersn, _toggle.value);
    }
}
