/*
 * Row for one guild member. The constructor finds the row's labels, state objects and head-icon
 * texture. SetData fills them from a member record and keeps the record for the Data property. The
 * duty value selects a guild-right config whose name is shown as the job. The online label shows
 * an online text, or for members who are offline a localized count of days or hours.
 */
using UnityEngine;
using Common;
using BELROREN;

public class GuildMemberInfo : ChildWindow
{
    #region --Component--
    public GameObject gameObject;
    public Transform transform;
    public UIButton btn;

    UILabel jobLab;
    UILabel nameLab;
    UILabel levelLab;
    UILabel contributionLab;
    UITexture iconTex;

    BELROREN.GuildMemberInfo _data;
    UnityEngine.GameObject stateOn;
    UnityEngine.GameObject stateOff;
    UILabel onlineStateLab;
    #endregion

    public GuildMemberInfo(GameObject go) : base(go)
    {
        gameObject = go;
        transform = go.transform;
        btn = go.GetComponent<UIButton>();
        nameLab = GetChildComponent<UILabel>("Content/lab_name");
        levelLab = GetChildComponent<UILabel>("Content/lab_level");
        jobLab = GetChildComponent<UILabel>("Content/lab_job");
        stateOn = GetChild("Content/StateOn");
        stateOff = GetChild("Content/StateOff");
        contributionLab = GetChildComponent<UILabel>("Content/lab_contribution");
        iconTex = GetChildComponent<UITexture>("Content/Board/tex_icon");
        onlineStateLab = GetChildComponent<UILabel>("Content/lab_online_state");
    }

    #region --Method--
    public void setActiveGO(bool isActive)
    {
    }

    public void SetData(BELROREN.GuildMemberInfo data)
    {
        _data = data;
        contributionLab.text = "0";
        nameLab.text = data.nick;
        levelLab.text = string.Format("Lv.{0}", data.level);
        // The duty is cast to int and used as the key into the guild-right table.
        BELROREN.GuildRight configData = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)(data.duty));
        jobLab.text = configData.name;

        // The head icon is requested with the member's serial, icon and url fields and drawn into
        // iconTex.
        RoleData.GetHeadIcon(data.usersn, iconTex, data.icon, data.url, data.urlmd5);
        contributionLab.text = data.contribute_here.ToString();

        if (data.isonline)
        {
            onlineStateLab.text = Helper.GetLanguage((int)LanguageComment.LC_ONLINE);
        }
        else
        {
            // Example: 200000 offline seconds is more than 86400, so the days text is given 200000
            // / (24 * 3600).
            if(data.offlinesec > 24 * 3600) //大于1天
            {
                onlineStateLab.text = string.Format(Helper.GetLanguage((int)LanguageComment.LC_DAYS_BEFORE), data.offlinesec / (24 * 3600));
            }
            else if(data.offlinesec > 3600) //大于1小时
            {
                onlineStateLab.text = string.Format(Helper.GetLanguage((int)LanguageComment.LC_HOURS_BEFORE), data.offlinesec / 3600);
            }
            else
            {
                // One hour or less still shows the hours text, with a count of 1.
                onlineStateLab.text = string.Format(Helper.GetLanguage((int)LanguageComment.LC_HOURS_BEFORE), 1);
            }
        }
    }

    #endregion
    public BELROREN.GuildMemberInfo Data
    {
        get { return _data; }
    }
}
