/*
 * Displays one GuildMemberInfo as a row with agree and refuse buttons. SetData keeps the member
 * and fills the name, level and portrait. Each button builds a guild-accept request for that
 * member's usersn and sends it over the client's TCP channel. The two requests differ only in the
 * acp flag.
 */
using UnityEngine;
using BELROREN;

public class InvitationUserInfo : ChildWindow
{

    /// <summary>
    /// 状态改变回调
    /// </summary>
    public event OnBoolUintChange onStateChange;

    /// <summary> 游戏对象 </summary>
    public GameObject gameObject;

    /// <summary> 押按钮 </summary>
    public UIButton btn;

    /// <summary>按钮</summary>
    UIButton agreeBtn;

    /// <summary>按钮</summary>
    UIButton refuseBtn;

    /// <summary>角色名称标签</summary>
    public UILabel nameLab;

    /// <summary>角色等级标签 </summary>
    public UILabel levelLab;

    /// <summary>角色头像贴图</summary>
    public UITexture iconTex;

    BELROREN.GuildMemberInfo _data;
    public BELROREN.GuildMemberInfo Data
    {
        get
        {
            return _data;
        }
    }

    public InvitationUserInfo(GameObject go) : base(go)
    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        //建立组件连接
        nameLab = this.GetChildComponent<UILabel>("Content/lab_name");
        levelLab = this.GetChildComponent<UILabel>("Content/Level/lab_level");
        iconTex = this.GetChildComponent<UITexture>("Content/Portrait/tex_icon");

        agreeBtn = this.GetChildComponent<UIButton>("Buttons/btn_agree");
        // Clearing onClick before adding removes any handlers already on the button, such as ones
        // set in the prefab. Each click then sends one request from this row. The refuse button
        // below does the same.
        agreeBtn.onClick.Clear();
        EventDelegate.Add(agreeBtn.onClick, onBtnAgreeClicked);


        refuseBtn = this.GetChildComponent<UIButton>("Buttons/btn_refuse");
        refuseBtn.onClick.Clear();
        EventDelegate.Add(refuseBtn.onClick, onBtnRefuseClicked);

    }

    /// <summary>
    /// 数据的实际设置回调
    /// </summary>
    /// <param name="data">数据</param>
    public void SetData(BELROREN.GuildMemberInfo data)
    {
        _data = data;
        nameLab.text = data.nick;
        RoleData.GetHeadIcon(data.usersn, iconTex, data.icon, data.url, data.urlmd5);
        levelLab.text = "Lv." + data.level;
    }


    void onBtnAgreeClicked()
    {
        CS_PacketGuildAcpReq packet = new CS_PacketGuildAcpReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_ACP;

        // _data is set only by SetData, so SetData must run before either button is clicked.
        // targetsn is read at click time, so it follows the most recent SetData.
        packet.targetsn = _data.usersn;
        packet.acp = true;

        Client.Instance._tcpClient.Channel.Send(packet);
    }

    void onBtnRefuseClicked()
    {

        CS_PacketGuildAcpReq packet = new CS_PacketGuildAcpReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_ACP;

        packet.targetsn = _data.usersn;
        // This is the same request as agree, except that acp is false.
        packet.acp = false;

        Client.Instance._tcpClient.Channel.Send(packet);

    }
}
