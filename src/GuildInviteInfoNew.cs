/*
 * Shows one invitable player in a row (name, level, head icon) and sends a guild invite for that
 * player when the invite button is pressed. SetData must be called before the button is used,
 * because the click handler reads the bound user and the callback stored there.
 */
using UnityEngine;

public class GuildInviteInfoNew : ChildWindow
{
    public GameObject gameObject;
    private UIButton agreeBtn;

    public UILabel nameLab;

    public UILabel levelLab;

    public UITexture iconTex;

    private MethodCallback2 onInvite;

    private GuildSetWindow.InviteUser _data;

    public GuildInviteInfoNew(GameObject go) : base(go)
    {
        this.gameObject = go;
        nameLab = GetChildComponent<UILabel>("Content/lab_name");
        levelLab = GetChildComponent<UILabel>("Content/Level/lab_level");
        iconTex = GetChildComponent<UITexture>("Content/Portrait/tex_icon");
        agreeBtn = GetChildComponent<UIButton>("Buttons/btn_invite");
        EventDelegate.Add(agreeBtn.onClick, onBtnAgreeClicked);
    }

    public void SetData(GuildSetWindow.InviteUser data, MethodCallback2 onInvite)
    {
        this._data = data;
        this.onInvite = onInvite;

        // Friends get their name wrapped in the localized format string; other players show the
        // bare name.
        if (data.isFriend)
        {
            nameLab.text = string.Format(Helper.GetLanguage(2476), data.name);
        }
        else
        {
            nameLab.text = data.name;
        }
        RoleData.GetHeadIcon(data.sn, iconTex, data.icon, data.url, data.urlmd5);
        levelLab.text = "Lv." + data.level;
    }

    public GuildSetWindow.InviteUser Data
    {
        get { return _data; }
    }

    void onBtnAgreeClicked()
    {
        var reqData = new BELROREN.CS_PacketGuildInviteReq();
        reqData.id1 = BELROREN.PacketID.GUILD_PROTOCOL;
        reqData.id2 = BELROREN.PacketID2.GUILD_INVITE;
        reqData.targetsn = _data.sn;
        // onInvite runs right after the request is sent, without waiting for any server reply.
        Singleton<Client>.Instance._tcpClient.Channel.Send(reqData);
        onInvite(_data);
    }
}
