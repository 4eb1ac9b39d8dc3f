/*
 * Shows one selectable player row in a guild-invite list, filled from either a FriendInfo or a
 * PacketBaseInfo. SetData stores the caller's callback and fills the row. Each toggle change
 * reports the row's usersn and the toggle's new value through that callback.
 */
using UnityEngine;
using BELROREN;

public class GuildInviteInfo : ChildWindow
{
    public delegate void OnSelectPlayer(int id, bool select);

    public GameObject gameObject;

    UILabel nameLab;
    UILabel levelLab;
    UITexture iconTex;
    UIToggle selectTog;

    object _data;
    public object Data { get { return _data; } }

    int _id;
    public int ID { get { return _id; } }

    OnSelectPlayer _onSelect;

    public GuildInviteInfo(GameObject go) : base(go)
    {
        gameObject = go;
        nameLab = this.GetChildComponent<UILabel>("Content/lab_name");
        levelLab = this.GetChildComponent<UILabel>("Content/Level/lab_level");
        iconTex = this.GetChildComponent<UITexture>("Content/Portrait/tex_icon");

        selectTog = this.GetChildComponent<UIToggle>("tog_select");
        EventDelegate.Add(selectTog.onChange, OnSwitchToggle);
    }

    /// <summary>
    /// type == 0 FriendInfo
    /// </summary>
    public void SetData(int type, object data, bool selected, OnSelectPlayer onSelect)
    {
        _data = data;
        _onSelect = onSelect;
        // Any type other than 0 is read as a PacketBaseInfo. If data is of some other class, the
        // as-cast gives null and the field reads that follow throw NullReferenceException.
        if (type == 0)
        {
            FriendInfo friendInfo = data as FriendInfo;
            nameLab.text = friendInfo.name;
            levelLab.text = "Lv." + friendInfo.level;
            RoleData.GetHeadIcon(friendInfo.usersn, iconTex, friendInfo.headicon, friendInfo.headiconurl, friendInfo.md5);
            _id = friendInfo.usersn;
        }
        else
        {
            PacketBaseInfo stranger = data as PacketBaseInfo;
            nameLab.text = stranger.nick;
            levelLab.text = "Lv." + stranger.level;
            RoleData.GetHeadIcon(stranger.usersn, iconTex, stranger.icon, stranger.headurl, stranger.headmd5);
            _id = stranger.usersn;
        }

        // This is set last, so any onChange it triggers already sees the new _id and _onSelect.
        selectTog.value = selected;
    }

    void OnSwitchToggle()
    {
        _onSelect(_id, selectTog.value);
    }

    public bool getSelectStatus()
    {
        // A row counts as selected only while its own root is active and its toggle is on.
        // activeSelf ignores whether parent objects are active.
        return m_Root.activeSelf && selectTog.value;
    }

}
