/*
 * One row of the guild contribution log: the constructor finds three labels under the row object,
 * and SetData writes a member's nickname, today's points and total points into them.
 */
using UnityEngine;
using Common;
using BELROREN;

public class GuildContributionLogInfo : ChildWindow
{
    #region --Component--
    UILabel nameLab;
    UILabel todayLab;
    UILabel totalLab;
    #endregion
    public GuildContributionLogInfo(GameObject go) : base(go)
    {
        nameLab = GetChildComponent<UILabel>("lab_name");
        todayLab = GetChildComponent<UILabel>("lab_today");
        totalLab = GetChildComponent<UILabel>("lab_total");
    }

    #region --Method--
    public void SetData(GuildContributeInfo log)
    {
        nameLab.text = log.nick;
        todayLab.text = log.todaypoint.ToString();
        totalLab.text = log.totalpoint.ToString();
    }
    #endregion
}
