/*
 * List entry for a guild the player may join. The constructor finds labels and buttons under the
 * entry and wires the apply and cancel-apply buttons to their handlers. SetData stores the guild
 * summary and fills the name, level and member count. showApplyBtn chooses which of the two
 * buttons is visible. Both handlers first dispatch this entry as the current item, then send a
 * request with the stored guild id over the client's TCP channel.
 */
using UnityEngine;
using Common;
using BELROREN;

public class GuildInfo : ChildWindow
{
    #region --Component--
    public GameObject gameObject;
    public UIButton btn;

    UILabel nameLab;
    UILabel levelLab;
    UILabel memberLab;
    UIButton applyBtn;
    UILabel applyLab;
    UIButton unapplyBtn;
    public GameObject activeGO;
    #endregion

    #region --Data--
    BELROREN.GuildLiteInfo _data;
    public BELROREN.GuildLiteInfo Data
    {
        get { return _data; }
    }
    #endregion

    public GuildInfo(GameObject go) : base(go)
    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        nameLab = GetChildComponent<UILabel>("Content/lab_name");
        levelLab = GetChildComponent<UILabel>("Content/lab_level");
        memberLab = GetChildComponent<UILabel>("lab_member");
        activeGO = GetChild("Active");
        applyBtn = GetChildComponent<UIButton>("Functions/btn_apply");
        // Handlers are attached once in the constructor; later SetData calls only change the data
        // they read.
        EventDelegate.Add(applyBtn.onClick, this.onApplyButtonClicked);
        applyLab = GetChildComponent<UILabel>("Functions/btn_apply/Label");
        unapplyBtn = GetChildComponent<UIButton>("Functions/btn_unapply");
        EventDelegate.Add(unapplyBtn.onClick, this.onUnapplyButtonClicked);
    }

    #region --Method--
    public void SetData(GuildLiteInfo data, int rank)
    {
        _data = data;
        nameLab.text = data.name;
        levelLab.text = "Lv." + data.level;
        // Example: 12 current and 30 maximum members shows "12/30".
        memberLab.text = data.curuser + "/" + data.maxuser;
        // Guilds that need acceptance get language entry 150 on the apply button; the others get
        // the join text.
        if (data.needacp)
        {
            applyLab.text = Helper.GetLanguage(150);
        }
        else
        {
            applyLab.text = Helper.GetLanguage((int)LanguageComment.LC_JOIN);
        }
    }

    public void setActiveGO(bool isActive)
    {
        activeGO.SetActive(isActive);
    }

    public void showApplyBtn(bool showApply)
    {
        // A nonzero SelfGuildId hides both buttons whatever showApply says; otherwise exactly one
        // of the two is shown.
        if (GuildManager.Instance.SelfGuildId != 0)
        {
            applyBtn.gameObject.SetActive(false);
            unapplyBtn.gameObject.SetActive(false);
        }
        else
        {
            applyBtn.gameObject.SetActive(showApply);
            unapplyBtn.gameObject.SetActive(!showApply);
        }
    }

    #endregion

    #region --Callback--
    void onApplyButtonClicked()
    {
        //dispath to change window
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetCurrent, this);
        //send packet
        CS_PacketGuildAppReq packet = new CS_PacketGuildAppReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_APP;
        // The guild id comes from _data, so SetData must have run before the button is clicked.
        packet.guildid = _data.guildid;

        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    void onUnapplyButtonClicked()
    {
        //dispath to change window
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetCurrent, this);
        //send packet
        CS_PacketGuildCancelMyAppListReq packet = new CS_PacketGuildCancelMyAppListReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_CANCEL_MYAPP;
        // Same request shape as the apply handler; only the second packet id and the packet type
        // differ.
        packet.guildid = _data.guildid;

        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    #endregion
}
