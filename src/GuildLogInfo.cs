/*
 * Fills one row of the guild log. It turns the event's elapsed seconds into a count with a unit,
 * picks a pair of localized formats by operation type, and then moves the separator line below the
 * wrapped text. The constructor caches the two labels and the line sprite from the row object, so
 * SetData only writes into them.
 */
using UnityEngine;
using BELROREN;

public class GuildLogInfo : ChildWindow
{
    private UILabel nameLab;
    private UILabel logLab;
    private UISprite lineSpr;

    public GuildLogInfo(GameObject go) : base(go)
    {
        nameLab = GetChildComponent<UILabel>("lab_name");
        logLab = GetChildComponent<UILabel>("lab_log");
        lineSpr = GetChildComponent<UISprite>("Line");
    }

    public void SetData(GuildOperLog log)
    {
        int day = 0;
        string unit = string.Empty;

        // log.date is read as seconds elapsed. At 30 days (2592000 s) or more, the count is
        // given in 30-day months, e.g. 3024000 s gives 1, shown with a different unit text than
        // the plain day case.
        if (log.date / 2592000 >= 1)
        {
            day = log.date / 2592000;
            unit = Helper.GetLanguage(247);
        }
        else if (log.date / 86400 >= 1)
        {
            day = log.date / 86400;
            unit = Helper.GetLanguage(4113);
        }
        else if (log.date / 3600 >= 1)
        {
            day = log.date / 3600;
            unit = Helper.GetLanguage(2271);
        }
        else
        {
            // Minute branch; anything under 60 s would give 0 and is raised to 1, e.g. 45 s shows
            // as 1.
            day = log.date / 60;
            if (day == 0)
            {
                day = 1;
            }
            unit = Helper.GetLanguage(2046);
        }

        // Each branch fills logLab and nameLab from a consecutive pair of language IDs, passing
        // nick first, then any extra value, then the count and unit; an operation type with no
        // branch leaves both labels holding their previous text.
        if (log.oper == GUILD_OPER.GUILD_OPER_ENTER)
        {
            logLab.text = string.Format(Helper.GetLanguage(2347), log.nick, day, unit);
            nameLab.text = string.Format(Helper.GetLanguage(2348), log.nick, day, unit);
        }
        else if (log.oper == GUILD_OPER.GUILD_OPER_LEAVE)
        {
            logLab.text = string.Format(Helper.GetLanguage(2349), log.nick, day, unit);
            nameLab.text = string.Format(Helper.GetLanguage(2350), log.nick, day, unit);
        }
        else if (log.oper == GUILD_OPER.GUILD_OPER_KICK)
        {
            logLab.text = string.Format(Helper.GetLanguage(2351), log.nick, day, unit);
            nameLab.text = string.Format(Helper.GetLanguage(2352), log.nick, day, unit);
        }
        else if (log.oper == GUILD_OPER.GUILD_OPER_CONTRIBUTE_GCASH)
        {
            // The cash amount is passed as the second format argument, which moves the count and
            // unit to positions 2 and 3.
            logLab.text = string.Format(Helper.GetLanguage(2353), log.nick, log.cash, day, unit);
            nameLab.text = string.Format(Helper.GetLanguage(2354), log.nick, log.cash, day, unit);
        }
        else if (log.oper == GUILD_OPER.GUILD_OPER_CONTRIBUTE_MCASH)
        {
            logLab.text = string.Format(Helper.GetLanguage(2355), log.nick, log.cash, day, unit);
            nameLab.text = string.Format(Helper.GetLanguage(2356), log.nick, log.cash, day, unit);
        }
        else if (log.oper == GUILD_OPER.GUILD_OPER_CHANGE_ICON)
        {
            // The badge record is looked up by log.icon so the row can show its name.
            GuildBadge gb = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(log.icon, true);
            logLab.text = string.Format(Helper.GetLanguage(2357), log.nick, gb.name, day, unit);
            nameLab.text = string.Format(Helper.GetLanguage(2358), log.nick, gb.name, day, unit);
        }
        else if (log.oper == GUILD_OPER.GUILD_OPER_UPDATE_ICON)
        {
            GuildBadge gb = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(log.icon, true);
            logLab.text = string.Format(Helper.GetLanguage(2359), log.nick, gb.name, day, unit);
            nameLab.text = string.Format(Helper.GetLanguage(2360), log.nick, gb.name, day, unit);
        }
        else if (log.oper == GUILD_OPER.GUILD_OPER_APPOINTMENT_UP)
        {
            // duty is cast to int to key the rights table, which gives the name of the post.
            GuildRight right = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)log.duty, true);
            logLab.text = string.Format(Helper.GetLanguage(2361), log.nick, right.name, day, unit);
            nameLab.text = string.Format(Helper.GetLanguage(2362), log.nick, right.name, day, unit);
        }
        else if (log.oper == GUILD_OPER.GUILD_OPER_APPOINTMENT_DOWN)
        {
            GuildRight right = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)log.duty, true);
            logLab.text = string.Format(Helper.GetLanguage(2363), log.nick, right.name, day, unit);
            nameLab.text = string.Format(Helper.GetLanguage(2364), log.nick, right.name, day, unit);
        }
        else if (log.oper == GUILD_OPER.GUILD_OPER_CREATE)
        {
            logLab.text = string.Format(Helper.GetLanguage(2365), log.nick, day, unit);
            nameLab.text = string.Format(Helper.GetLanguage(2366), log.nick, day, unit);
        }

        // This runs after the text is set, so the label height matches the wrapped text; the line
        // keeps its x and z, and its y becomes -height + 6, e.g. height 40 puts it at -34.
        lineSpr.transform.localPosition = new Vector3(lineSpr.transform.localPosition.x, -logLab.height + 6, lineSpr.transform.localPosition.z);
    }
}
