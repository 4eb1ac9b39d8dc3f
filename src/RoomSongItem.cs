/*
 * Fills one row of a room's song queue with its order number, the singer's nickname, the song
 * name, and either a delete button or a singing marker. The constructor finds the child widgets
 * under the row's root and wires the delete button to OnClickDelete. SetData must run before a
 * delete click, because OnClickDelete sends the player and song that SetData stored. Each method
 * first hands off to its static XLua hotfix delegate when one is set, and then skips its own body.
 */
using UnityEngine;
using BELROREN;

public class RoomSongItem : ChildWindow
{
    UISprite                _bg;
    UILabel                 _index;
    UILabel                 _singer;
    UILabel                 _singerSelf;
    UILabel                 _name;

    GameObject              _delete;
    GameObject              _next;

    /// <summary>
    /// Player and song from the last SetData call that got past the room lookup; OnClickDelete
    /// sends these with its request.
    /// </summary>
    int                     _usersn;
    int                     _songid;

    /// <summary>
    /// State table returned by the constructor hotfix and passed to every other hotfix delegate of
    /// this instance.
    /// </summary>
    XLua.LuaTable           __Hotfix_xluaStateTable;
    static XLua.__Gen_Hotfix_Delegate112    _c__Hotfix0_ctor;
    static XLua.__Gen_Hotfix_Delegate546    __Hotfix0_SetData;
    static XLua.__Gen_Hotfix_Delegate1048   __Hotfix1_SetData;
    static XLua.__Gen_Hotfix_Delegate51     __Hotfix0_OnClickDelete;

    public RoomSongItem(GameObject go)
        : base(go) {
        _bg                 =   m_Root.GetComponent<UISprite>();
        _index              =   this.GetChildComponent<UILabel>("LabelIndex");
        _singer             =   this.GetChildComponent<UILabel>("LabelName");
        _singerSelf         =   this.GetChildComponent<UILabel>("LabelSelfName");
        _name               =   this.GetChildComponent<UILabel>("Clip/LabelSong");

        _delete             =   GetChild("ButtonDelete");
        _next               =   GetChild("Singing");

        UIEventListener.Get(_delete).onClick = OnClickDelete;
        if (_c__Hotfix0_ctor != null) {
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this, go);
        }
    }

    public void SetData(int index, int player, int song) {
        if (__Hotfix0_SetData != null) {
            __Hotfix0_SetData(__Hotfix_xluaStateTable, index, player, song);
            return;
        }
        _index.text = index.ToString();

        // Null when the player is not in the current room; then only the index label changes, and
        // _usersn and _songid keep the values from the previous call.
        var data = Room.CurrentRoom.GetRoleData(player);
        if (data == null) {
            Debugger.Log("Can't find the player:" + player + " in the room");
            return;
        }

        _usersn                             = player;
        _songid                             = song;

        _singer.text                        = data.nick;
        _singerSelf.text                    = data.nick;
        // Both labels get the same nickname, but the self-name label is shown only on the local
        // player's row.
        _singerSelf.gameObject.SetActive(RoleManager.Instance.UID == player);

        var songdata                        = MusicManager.Instance.GetSingSongData((uint)song);
        _name.text                          = songdata.Name;

        // Delete is allowed when the local user is the singer or the room master, and the row is
        // not the first one unless the room is in its wait state. For example, row 1 while the
        // room is not waiting gives false even for the master.
        bool candel                         = (RoleManager.Instance.UID == player || RoleManager.Instance.UID == Room.CurrentRoom.RoomInfo.mastersn)
                                            && (index != 1 || (Room.CurrentRoom.RoomInfo.state == FIELD_STATE.FIELD_STATE_WAIT));
        _delete.SetActive(candel);

        // The singing marker shows only on row 1, and only when delete is hidden there, so the two
        // never show together.
        _next.SetActive(index == 1 && !candel);

        // The local player's row gets the "pic_log_0" background; every other row gets
        // "pic_log_2".
        if (_usersn == RoleManager.Instance.SelfData.ID)
            _bg.spriteName                  = "pic_log_0";
        else
            _bg.spriteName                  = "pic_log_2";
    }

    /// <summary>
    /// Same rules as the other overload, but the nickname is passed in, so there is no room lookup
    /// and no early return for a missing player.
    /// </summary>
    public void SetData(int index, int player, string nick, int song)
    {
        if (__Hotfix1_SetData != null) {
            __Hotfix1_SetData(__Hotfix_xluaStateTable, index, player, nick, song);
            return;
        }
        _index.text                         = index.ToString();

        _usersn                             = player;
        _songid                             = song;

        _singer.text                        = nick;
        _singerSelf.text                    = nick;
        _singerSelf.gameObject.SetActive(RoleManager.Instance.UID == player);

        var songdata                        = MusicManager.Instance.GetSingSongData((uint)song);
        _name.text                          = songdata.Name;

        bool candel                         = (RoleManager.Instance.UID == player || RoleManager.Instance.UID == Room.CurrentRoom.RoomInfo.mastersn)
                                            && (index != 1 || (Room.CurrentRoom.RoomInfo.state == FIELD_STATE.FIELD_STATE_WAIT));
        _delete.SetActive(candel);

        _next.SetActive(index == 1 && !candel);

        if (_usersn == RoleManager.Instance.SelfData.ID)
            _bg.spriteName                  = "pic_log_0";
        else
            _bg.spriteName                  = "pic_log_2";
    }
    void OnClickDelete(GameObject go) {
        if (__Hotfix0_OnClickDelete != null) {
            __Hotfix0_OnClickDelete(__Hotfix_xluaStateTable, go);
            return;
        }
        // KTV rooms send a cut request for the singer, with a flag telling whether the local user
        // is cutting their own song; other room kinds send an anchor delete with both singer and
        // song id.
        if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
            bool selfCut = RoleManager.Instance.UID == _usersn;
            Room.DeleteSongReq(_usersn, selfCut);
        }
        else
            Room.AnchorDeleteSongReq(_usersn, _songid);
    }
}
