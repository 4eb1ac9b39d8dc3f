/*
 * Models one day of a new-player seven-day reward track: its day number, a claimed flag, its
 * reward items and a time string. CanGet and IsOverTime are worked out again on every read by
 * comparing the player's current login day, taken from RoleManager, with this entry's day. They
 * therefore follow login progress without any outside updates.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewPlayerSevenDays 
{
    private int m_iDay;
    private bool m_bHasGotReward;
    private List<NewPlayerSevenDaysRewardItem> m_NewPlayer7DaysRewardLst;
    private string m_strTime;

    private bool m_bCanGet;
    private bool m_bIsOverTime;

    public NewPlayerSevenDays()
    {
        m_NewPlayer7DaysRewardLst = new List<NewPlayerSevenDaysRewardItem>();
    }

    public string Time
    {
        get { return m_strTime; }
    }
    public int Day
    {
        get { return m_iDay; }
    }
    public bool HasGotReward
    {
        get
        {
            return m_bHasGotReward;
        }
        set
        {
            m_bHasGotReward = value;
        }
    }
   public List<NewPlayerSevenDaysRewardItem> NewPlayer7DaysRewardLst
    {
        get
        {
            return m_NewPlayer7DaysRewardLst;
        }
    }

    public bool CanGet
    {
        get 
        {
            CheckCanGetReward();
            return m_bCanGet;
        }
    }

    public bool IsOverTime
    {
        get 
        {
            CheckCanGetReward();
            return m_bIsOverTime;
        }
    }

    /// <summary>
    /// Example with m_iDay 3: login day 3 sets CanGet true. Login day 5 sets IsOverTime true and
    /// CanGet false. Login day 1 leaves both false, because the day is not reached yet.
    /// </summary>
    public  void CheckCanGetReward()
    {
        int day=RoleManager.Instance.SelfData.CurLoginDay();
        if (day == m_iDay)
        {
            m_bCanGet = true;
            m_bIsOverTime = false;
        }
        else if (day > m_iDay)
        {
            m_bIsOverTime = true;
            m_bCanGet = false;
        }
        else
        {
            m_bCanGet = false;
            m_bIsOverTime = false;
        }
    }

    /// <summary>
    /// True only when the given day equals this entry's day and the claimed flag is set. Any other
    /// day returns false, whatever the flag holds.
    /// </summary>
    public bool HasGotRewad(int day)
    {
        bool state = day == m_iDay && m_bHasGotReward;
      
        return state;
    }

    public void Update()
    {
       
    }


	
}
