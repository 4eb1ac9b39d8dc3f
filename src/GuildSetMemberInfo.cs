/*
 * Fills one guild member row and offers up to two action buttons, chosen from the viewer's duty
 * compared with the member's. SetData binds the member, writes the labels and decides which
 * buttons show and what text they carry. The click handlers then read that bound member to build
 * appointment or kick requests sent over the TCP channel. btn2 works out its action by reading its
 * own label text back, so the texts set in SetData and the comparison in onBtn2Clicked must stay
 * in step.
 */
using UnityEngine;
using System;

public class GuildSetMemberInfo : ChildWindow
{
    public GameObject gameObject;
    public Transform transform;
    public UIButton btn;
    private UILabel jobLab;
    private UILabel jobColorLab;

    private UILabel nameLab;

    private UILabel levelLab;
    private UIButton btn1;

    private UIButton btn2;

    private UILabel lab1;

    private UILabel lab2;

    private UITexture iconTex;


    /// <summary>
    /// Member last bound by SetData; the click handlers and the confirm callbacks read it when they
    /// run, not when the row was filled.
    /// </summary>
    private BELROREN.GuildMemberInfo _data;
    public GuildSetMemberInfo(GameObject go) : base(go)
    {
        this.gameObject = go;
        this.transform = go.transform;
        btn = go.GetComponent<UIButton>();
        nameLab = GetChildComponent<UILabel>("Content/lab_name");
        levelLab = GetChildComponent<UILabel>("Content/Level/lab_level");
        iconTex = GetChildComponent<UITexture>("Content/Portrait/tex_icon");
        jobLab = GetChildComponent<UILabel>("Content/lab_job");
        jobColorLab = GetChildComponent<UILabel>("Content/lab_job_color");
        lab1 = GetChildComponent<UILabel>("Buttons/btn_1/lab_1");
        lab2 = GetChildComponent<UILabel>("Buttons/btn_2/lab_2");
        btn1 = GetChildComponent<UIButton>("Buttons/btn_1");
        EventDelegate.Add(btn1.onClick, onBtn1Clicked);
        btn2 = GetChildComponent<UIButton>("Buttons/btn_2");
        EventDelegate.Add(btn2.onClick, onBtn2Clicked);
    }

    public void SetData(BELROREN.GuildMemberInfo data)
    {
        _data = data;
        nameLab.text = data.nick;
        levelLab.text = "Lv." + data.level;
        // The duty title comes from the guild right table, looked up by the duty's integer value.
        BELROREN.GuildRight gr = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)data.duty);
        // SHAIKH and CP titles go to jobColorLab and all others to jobLab; the unused label is
        // cleared so a reused row never shows two titles.
        if (data.duty == BELROREN.GUILDDUTY.GUILD_DUTY_SHAIKH || data.duty == BELROREN.GUILDDUTY.GUILD_DUTY_CP)
        {
            jobLab.text = string.Empty;
            jobColorLab.text = gr.name;
        }
        else
        {
            jobColorLab.text = string.Empty;
            jobLab.text = gr.name;
        }
        RoleData.GetHeadIcon(data.usersn, iconTex, data.icon, data.url, data.urlmd5);

        if (GuildManager.Instance.Duty == BELROREN.GUILDDUTY.GUILD_DUTY_SHAIKH)
        {
            // A SHAIKH viewing their own row gets no buttons.
            if (data.usersn == RoleManager.Instance.UID)
            {
                btn1.gameObject.SetActive(false);
                btn2.gameObject.SetActive(false);
            }
            else if (data.duty == BELROREN.GUILDDUTY.GUILD_DUTY_CP)
            {
                lab1.text = Helper.GetLanguage(2328);
                lab2.text = Helper.GetLanguage(2371);
                btn1.gameObject.SetActive(true);
                btn2.gameObject.SetActive(true);
            }
            else if (data.duty == BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL)
            {
                lab1.text = Helper.GetLanguage(2372);
                lab2.text = Helper.GetLanguage(2373);
                btn1.gameObject.SetActive(true);
                btn2.gameObject.SetActive(true);
            }
            else
            {
                lab1.text = Helper.GetLanguage(2372);
                lab2.text = Helper.GetLanguage(2371);
                btn1.gameObject.SetActive(true);
                btn2.gameObject.SetActive(true);
            }
        }
        else if (GuildManager.Instance.Duty > data.duty)
        {
            if (data.duty == BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL)
            {
                lab1.text = Helper.GetLanguage(2372);
                lab2.text = Helper.GetLanguage(2373);
                btn1.gameObject.SetActive(true);
                btn2.gameObject.SetActive(true);
            }
            else
            {
                lab1.text = Helper.GetLanguage(2372);
                lab2.text = Helper.GetLanguage(2371);
                btn1.gameObject.SetActive(true);
                btn2.gameObject.SetActive(true);
            }
        }
        else
        {
            btn1.gameObject.SetActive(false);
            btn2.gameObject.SetActive(false);                     
        }
    }

    public BELROREN.GuildMemberInfo Data
    {
        get { return _data; }
    }

    void onBtn1Clicked()
    {
        // No appointment request is built for a SHAIKH member.
        if (_data.duty == BELROREN.GUILDDUTY.GUILD_DUTY_SHAIKH)
        {
            return;
        }
        int targetLevel = 0;
        // Promotion target: a member at MemberMaxNormalLevel jumps to CP, otherwise the duty goes
        // up by one; e.g. with MemberMaxNormalLevel 5, duty 3 becomes 4 and duty 5 becomes CP.
        if ((int)_data.duty == GuildManager.Instance.MemberMaxNormalLevel)
        {
            targetLevel = (int)BELROREN.GUILDDUTY.GUILD_DUTY_CP;
        }
        else
        {
            targetLevel = (int)_data.duty + 1;
        }
        // A CP member needs a confirmation dialog first; the lambda keeps the targetLevel computed
        // at click time but reads _data.usersn only when the player confirms.
        if(_data.duty == BELROREN.GUILDDUTY.GUILD_DUTY_CP)
        {
            BELROREN.UIManager.OpenWindow(UINames.MessageBoxWindow.ToString(), Helper.GetLanguage(3045), new OnBoolChange((bool isConfirm) => 
            {
                if (isConfirm)
                {
                    var reqData = new BELROREN.CS_PacketGuildAppointMentReq();
                    reqData.id1 = BELROREN.PacketID.GUILD_PROTOCOL;
                    reqData.id2 = BELROREN.PacketID2.GUILD_APPOINTMENT;
                    reqData.targetsn = _data.usersn;
                    reqData.duty = (BELROREN.GUILDDUTY)targetLevel;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(reqData);
                }
            }));
        }
        else
        {
            var reqData = new BELROREN.CS_PacketGuildAppointMentReq();
            reqData.id1 = BELROREN.PacketID.GUILD_PROTOCOL;
            reqData.id2 = BELROREN.PacketID2.GUILD_APPOINTMENT;
            reqData.targetsn = _data.usersn;
            reqData.duty = (BELROREN.GUILDDUTY)targetLevel;
            Singleton<Client>.Instance._tcpClient.Channel.Send(reqData);
        }
    }

    void onBtn2Clicked()
    {
        // btn2 demotes when its label holds language text 2371 and otherwise opens the kick
        // dialog, so the text chosen in SetData decides the action.
        if (Helper.GetLanguage(2371).Equals(lab2.text))
        {
            if (_data.duty == BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL)
            {
                return;
            }
            int targetLevel = 0;
            // Demotion target: CP drops to MemberMaxNormalLevel, others go down by one; e.g. duty
            // 4 becomes 3, and a NORMAL member sends nothing.
            if (_data.duty == BELROREN.GUILDDUTY.GUILD_DUTY_CP)
            {
                targetLevel = GuildManager.Instance.MemberMaxNormalLevel;
            }
            else
            {
                targetLevel = (int)_data.duty - 1;
            }
            var reqData = new BELROREN.CS_PacketGuildAppointMentReq();
            reqData.id1 = BELROREN.PacketID.GUILD_PROTOCOL;
            reqData.id2 = BELROREN.PacketID2.GUILD_APPOINTMENT;
            reqData.targetsn = _data.usersn;
            reqData.duty = (BELROREN.GUILDDUTY)targetLevel;
            Singleton<Client>.Instance._tcpClient.Channel.Send(reqData);
        }
        else
        {
            // The member's nick is put into the confirmation text; the answer goes to chb.
            BELROREN.UIManager.OpenWindow(UINames.MessageBoxWindow.ToString(), string.Format(Helper.GetLanguage(2374), _data.nick), new
                OnBoolChange(chb));
        }
    }
    /// <summary>
    /// Sends the kick request for the bound member only when the dialog is confirmed; a cancel
    /// sends nothing.
    /// </summary>
    void chb(bool isConfirm)
    {
        if (isConfirm)
        {
            BELROREN.CS_PacketGuildKickReq reqData = new BELROREN.CS_PacketGuildKickReq();
            reqData.id1 = BELROREN.PacketID.GUILD_PROTOCOL;
            reqData.id2 = BELROREN.PacketID2.GUILD_KICK;
            reqData.targetsn = _data.usersn;
            Singleton<Client>.Instance._tcpClient.Channel.Send(reqData);
        }

    }

}
