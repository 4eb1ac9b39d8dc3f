/*
 * Runs a date picker with three RollBorad wheels for year, month and day, seeded from the date
 * passed in. m_SelectDate is updated as each wheel settles. A year or month change rebuilds the
 * day wheel for that month's length and clamps the day. Every change refreshes a date label with a
 * weekday suffix. OK hands m_SelectDate to the callback; both buttons stop the wheels and close
 * the window.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class SelectBrithdayWindow : UIWindow
{
    private RollBorad m_Year;
    private RollBorad m_Month;
    private RollBorad m_Day;
    private UILabel m_LabelDate;
    private MethodCallback2 m_SelectDayCallBack;
    private System.DateTime m_SelectDate;

	public SelectBrithdayWindow()
	{
	}

    protected override void OnInit()
    {

    }
	
    protected override void OnOpen(params object[] pars)
    {
        // pars[0] is the callback and pars[1] the start date; the cast throws unless pars[1] is a
        // DateTime.
        m_SelectDayCallBack = pars[0] as MethodCallback2;
        m_SelectDate = (System.DateTime)(pars[1]);


        m_Year = new RollBorad();
        m_Year.Init(Helper.GetGo(_root, "Mask/Background/Bord/Year"),OnSelectYear);
        List<string> yearLables = new List<string>();
        // A start year outside 1970 to this year centres the wheel on 1970, while m_SelectDate
        // keeps the passed year until the year wheel settles.
        for (int i = 1970; i <= System.DateTime.Today.Year; i++)
        {
            yearLables.Add(i.ToString());
        }
        m_Year.SetStrList(yearLables, m_SelectDate.Year.ToString());

        m_Month = new RollBorad();
        m_Month.Init(Helper.GetGo(_root, "Mask/Background/Bord/Month"), OnSelectMonth);
        List<string> monthLables = new List<string>();
        for (int i = 1; i <= 12; i++)
        {
            // Two-digit text such as "03" must match the select value's format; the select
            // handlers turn it back into a number with int.Parse.
            monthLables.Add(i.ToString("00"));
        }
        m_Month.SetStrList(monthLables, m_SelectDate.Month.ToString("00"));

        m_Day = new RollBorad();
        m_Day.Init(Helper.GetGo(_root, "Mask/Background/Bord/Day"), OnSelectDay);

        int dayCount = System.DateTime.DaysInMonth(m_SelectDate.Year, m_SelectDate.Month);
        List<string> dayLables = new List<string>();
        for (int i = 1; i <= dayCount; i++)
        {
            dayLables.Add(i.ToString("00"));
        }
        m_Day.SetStrList(dayLables, m_SelectDate.Day.ToString("00"));

        m_LabelDate = Helper.GetGo(_root, "Mask/Background/Panel/LabelDate").GetComponent<UILabel>();
        SetLabelDate();

        UIEventListener.Get(Helper.GetGo(_root, "Mask/Background/Button_OK")).onClick = OnClickOK;
        UIEventListener.Get(Helper.GetGo(_root, "Mask/Background/Button_Cancel")).onClick = OnClickCancel;

        StartUpdate();
    }

    protected override bool OnUpdate(float _t)
	{
        // Each wheel advances on its own; their return values go unused.
        m_Year.Update(_t);
        m_Month.Update(_t);
        m_Day.Update(_t);
        return false;
	}

    private void OnClickOK(GameObject go)
    {
        m_Year.Release();
        m_Month.Release();
        m_Day.Release();

        if(m_SelectDayCallBack != null)
        {
            // The date reaches the callback boxed as its object argument.
            m_SelectDayCallBack(m_SelectDate);
        }

        UIManager.CloseWindow(_configData.winName, true);
    }

    private void OnClickCancel(GameObject go)
    {
        m_Year.Release();
        m_Month.Release();
        m_Day.Release();
        UIManager.CloseWindow(_configData.winName, true);
    }

    private void OnSelectYear(object obj)
    {
        int year = int.Parse((string)obj);
        // Clamps the day to the new month length so the DateTime constructor gets a valid date: 29
        // Feb 2020 with year 2021 becomes 28 Feb 2021.
        int dayCount = System.DateTime.DaysInMonth(year, m_SelectDate.Month);
        int day = m_SelectDate.Day > dayCount ? dayCount : m_SelectDate.Day;
        m_SelectDate = new System.DateTime(year, m_SelectDate.Month, day);

        List<string> dayLables = new List<string>();
        for (int i = 1; i <= dayCount; i++)
        {
            dayLables.Add(i.ToString("00"));
        }
        // SetStrList reuses or trims the day labels and recentres on the clamped day.
        m_Day.SetStrList(dayLables, m_SelectDate.Day.ToString("00"));

        SetLabelDate();
    }

    private void OnSelectMonth(object obj)
    {
        int month = int.Parse((string)obj);
        int dayCount = System.DateTime.DaysInMonth(m_SelectDate.Year, month);
        int day = m_SelectDate.Day > dayCount ? dayCount : m_SelectDate.Day;
        m_SelectDate = new System.DateTime(m_SelectDate.Year, month, day);

        List<string> dayLables = new List<string>();
        for (int i = 1; i <= dayCount; i++)
        {
            dayLables.Add(i.ToString("00"));
        }
        m_Day.SetStrList(dayLables, m_SelectDate.Day.ToString("00"));

        SetLabelDate();
    }

    private void OnSelectDay(object obj)
    {
        int day = int.Parse((string)obj);
        m_SelectDate = new System.DateTime(m_SelectDate.Year, m_SelectDate.Month, day);
        SetLabelDate();
    }

    private void SetLabelDate()
    {
        // Two-digit year, e.g. 95-03-07, followed by the localized text whose id matches the
        // weekday.
        string labelDate = m_SelectDate.ToString("yy-MM-dd");
        switch(m_SelectDate.DayOfWeek)
        {
            case System.DayOfWeek.Monday:
                labelDate += Helper.GetLanguage(9143);
                break;
            case System.DayOfWeek.Tuesday:
                labelDate += Helper.GetLanguage(9144);
                break;
            case System.DayOfWeek.Wednesday:
                labelDate += Helper.GetLanguage(9145);
                break;
            case System.DayOfWeek.Thursday:
                labelDate += Helper.GetLanguage(9146);
                break;
            case System.DayOfWeek.Friday:
                labelDate += Helper.GetLanguage(9147);
                break;
            case System.DayOfWeek.Saturday:
                labelDate += Helper.GetLanguage(9148);
                break;
            case System.DayOfWeek.Sunday:
                labelDate += Helper.GetLanguage(9149);
                break;
        }
        m_LabelDate.text = labelDate;
    }


}
