/*
 * Tracks which event rewards the player can claim, has claimed or has missed, and whether a red
 * dot should show. WonderfulActivitiesMgr is a lazily created singleton that holds the activity
 * items, their titles, the list of claimed ids, the draw count and the online time. Item
 * properties read back into it through Ins. Each item's Time string is parsed by activity type to
 * work out eligibility on each read, while timer callbacks set stored flags for the time-based
 * types. Status and claim requests go out as packets over the client's TCP channel.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds an online time value, a list of reward entries and a CanGet flag that callers set
/// directly.
/// </summary>
public class TotalOnlineTime
{
    int m_iTime;
    public int Time {
        get { return m_iTime; }
    }

    bool m_bHasGotReward;
    public bool HasGotReward {
        get { return false; }
    }

    List<TotalPlayTimeRewardItem> m_TotalPlayTimeRewardLst;
    public List<TotalPlayTimeRewardItem> TotalPlayTimeRewardLst 
    {
        get 
        {
            return m_TotalPlayTimeRewardLst;
        }
    }

    bool m_bCanGet;
    public bool CanGet 
    {
        get
        {
            return m_bCanGet;
        }

        set
        {
            m_bCanGet = value;
        }
    }

    public TotalOnlineTime() 
    {
        m_TotalPlayTimeRewardLst = new List<TotalPlayTimeRewardItem>();
    }

    public void Update()
    {
    }
}

/// <summary>
/// Pairs a reward id with a count; both are fixed by the constructor.
/// </summary>
public class TotalPlayTimeRewardItem
{
    uint m_iId;
    public uint Id
    {
        get {
            return m_iId;
        }
    }

    int m_iNum;
    public int Num
    {
        get
        {
            return m_iNum;
        }
    }

    public TotalPlayTimeRewardItem(uint id, int num)
    {
        m_iId = id;
        m_iNum = num;
    }
}

 //万部模块类
public class WonderfulActivitiesItem
{
    /// <summary>
    /// Starts the reward count at 1, so an item that is never given a count grants one unit.
    /// </summary>
    public WonderfulActivitiesItem() 
    {
        rewardNum = 1;
    }

    int id;
    public int Id
    {
        get
        {
            return id;
        }
    }

    int activityType;
    public int ActivityType
    {
        get
        {
            return activityType;
        }
    }

    /// <summary>
    /// Holds the threshold as text, and its meaning depends on the type: login day for NewBie, draw
    /// count for LuckyDraw, minutes for CumulativeTime, and an hour id matched as a string for
    /// HourlyOnline. int.Parse throws on text that is not a number.
    /// </summary>
    string time;
    public string Time
    {
        get
        {
            return time;
        }
    }

    uint rewardId;
    public uint RewardId
    {
        get
        {
            return rewardId;
        }
    }

    int rewardNum;
    public int RewardNum
    {
        get
        {
            return rewardNum;
        }
    }

    bool canGet;
    public bool CanGet
    {
        // Recomputes eligibility on each read, so a value written through the setter survives only
        // for types that CheckIfCanGetReward has no case for.
        get
        {
            return CheckIfCanGetReward();
        }
        set
        {
            canGet = value;
        }
    }

    bool hasGot;
    public bool HasGot
    {
        get
        {
            // Ignores the stored hasGot and asks the manager's claimed-id list instead, so
            // claiming is recorded through SetRewardGotStatus rather than this setter.
            return WonderfulActivitiesMgr.Ins.RewardGotStatus.Contains(id) ? true : false;
        }
        set
        {
            hasGot = value;
        }
    }

    bool isOverTime;
    public bool IsOverTime
    {
        get
        {
            // Recomputes only when the type value is 1; for other types the value last set is
            // returned.
            return CheckIsOverTime();
        }
        set
        {
            isOverTime = value;
        }
    }

    /// <summary>
    /// Overwrites the stored canGet for the four handled types and returns it, so unhandled types
    /// fall through with whatever a setter or timer callback stored.
    /// </summary>
    private bool CheckIfCanGetReward()
    {
        switch ((WonderfurActivityType)activityType)
        {
            case WonderfurActivityType.NewBie:
                // Matches the login day exactly: with Time "3" the reward can be claimed on day 3
                // but not on day 2 or day 4.
                int loginDay = RoleManager.Instance.SelfData.CurLoginDay();
                int needDay = int.Parse(time);
                if (loginDay == needDay)
                {
                    canGet = true;
                }
                else
                {
                    canGet = false;
                }
                break;
            case WonderfurActivityType.LeiJiSign:
                uint signInCount = 0;
                uint dayNum = uint.Parse(time);
                if (signInCount >= dayNum)
                {
                    canGet = true;
                }
                else
                {
                    canGet = false;
                }
                break;
            case WonderfurActivityType.LuckyDraw:
                // Compares against the manager's DrawCount, so the value tracks whatever was last
                // assigned there.
                if(WonderfulActivitiesMgr.Ins.DrawCount >= int.Parse(time))
                {
                    canGet = true;
                }
                else
                {
                    canGet = false;
                }
                break;
            case WonderfurActivityType.CumulativeTime:
                // Time is in minutes and is scaled by 60 to match the online-time count: "30"
                // needs 1800.
                int needTime = int.Parse(time);
                if (OnLineTime.TimeOnLine() >= needTime * 60)
                {
                    canGet = true;
                }
                else
                {
                    canGet = false;
                }
                break;
        }

        return canGet;
    }

    private bool CheckIsOverTime()
    {
        // Once the login day passes the target day, the item is marked over time and its stored
        // canGet is cleared as well.
        if (activityType == 1)
        {
            int loginDay = RoleManager.Instance.SelfData.CurLoginDay();
            int needDay = int.Parse(time);
            if (loginDay > needDay)
            {
                isOverTime = true;
                canGet = false;
            }
            else
            {
                isOverTime = false;
            }
        }

        return isOverTime;
    }
}

/// <summary>
/// Describes one activity group, matched to items by Type.
/// </summary>
public class ActivityTitle
{
    int _type;
    public int Type
    {
        get { return _type; }
    }

    string _name;
    public string Name
    {
        get
        {
            return _name;
        }
    }

    ulong _openTime;

    ulong _endTime;

    string _rule;
    public string Rule
    {
        get { return _rule; }
    }

    bool _isEnd;
    public bool IsStart
    {
        // Always true, because _isStart is set by its initializer and never assigned again.
        get { return _isStart; }
    }

    public bool IsEnd
    {
        get
        {
            // Re-evaluates on each read before returning the flag.
            CheckIfEnd();
            return _isEnd;
        }
    }

    bool _isStart = true;

    public ActivityTitle()
    {

    }

    private void CheckIfEnd()
    {
        switch ((WonderfurActivityType)_type)
        {
            case WonderfurActivityType.NewBie:
                // NewBie ends after login day 7; day 7 itself still counts as open.
                if (RoleManager.Instance.SelfData.CurLoginDay() > 7)
                {
                    _isEnd = true;
                }
                else
                {
                    _isEnd = false;
                }
                break;
            // These types leave _isEnd unchanged, so it stays false unless something else sets it.
            case WonderfurActivityType.LeiJiSign:
                break;
            case WonderfurActivityType.LuckyDraw:
                break;
        }
    }
}

public class WonderfulActivitiesMgr
{
    static WonderfulActivitiesMgr ins;
    public static WonderfulActivitiesMgr Ins
    {
        // Created on first access and reused after that; item properties depend on this instance
        // through Ins.
        get
        {
            if(ins == null)
            {
                ins = new WonderfulActivitiesMgr();
            }

            return ins;
        }
    }

    List<WonderfulActivitiesItem> m_WonderfulActivitiesLst;
    public List<WonderfulActivitiesItem> WonderfulActivitiesLst
    {
        get {
            // Triggers the one-time initialisation before the list is handed out.
            initDatas();

            return m_WonderfulActivitiesLst;
        }
    }

    List<ActivityTitle> m_ActivityTitleLst;

    List<int> m_RewardGotStatus;
    public List<int> RewardGotStatus
    {
        get { return m_RewardGotStatus; }
    }

    int m_iTimeOnLine;
    public int TimeOnLine
    {
        get { return m_iTimeOnLine; }
        set
        {
            m_iTimeOnLine = value;
        }
    }

    OnBoolChange m_OnShowRedDot;
    public OnBoolChange OnShowRedDot
    {
        get { return m_OnShowRedDot;}
        set
        {
            m_OnShowRedDot = value;
        }
    }

    /// <summary>
    /// Returns true at the first item that is claimable, not yet claimed, not over time, and whose
    /// group title has started and not ended.
    /// </summary>
    public bool CheckShowRedDot()
    {
        bool isShowRedDot = false;
        for (int i = 0; i < WonderfulActivitiesLst.Count; i++)
        {
            if (WonderfulActivitiesLst[i].CanGet && !WonderfulActivitiesLst[i].HasGot && !WonderfulActivitiesLst[i].IsOverTime)
            {
                // Expects a title to exist for every item's type, since a null result would be
                // dereferenced on the next line.
                ActivityTitle curItem = GetActivityTitleByType(WonderfulActivitiesLst[i].ActivityType);
                if (!curItem.IsEnd && curItem.IsStart)
                {
                    isShowRedDot = true;
                    break;
                }
            }
        }

        return isShowRedDot;
    }

    public List<ActivityTitle> ActivityTileLst
    {
        get
        {
            initDatas();

            return m_ActivityTitleLst;
        }
    }

    int m_iDrawCount;
    public int DrawCount
    {
        get { return m_iDrawCount;}
        set
        {
            m_iDrawCount = value;
        }
    }

    /// <summary>
    /// Returns the first title with the given type, or null when none matches.
    /// </summary>
    public ActivityTitle GetActivityTitleByType(int type)
    {
        ActivityTitle itemTitle = null;
        for(int i = 0; i < ActivityTileLst.Count; i++)
        {
            if(type == ActivityTileLst[i].Type)
            {
                itemTitle= ActivityTileLst[i];
                break;
            }
        }
        return itemTitle;
    }

    bool bHasRead;
    private void initDatas()
    {
        // The flag is set before any other work, so later calls return at once even if the first
        // call fails partway.
        if (bHasRead)
        {
            return;
        }
        bHasRead = true;

       

        bool isBoy = RoleManager.Instance.SelfData.Gender == Gender.Boy ? true : false;

      
    }

    private void AddWonderfulItem(WonderfulActivitiesItem item)
    {
        m_WonderfulActivitiesLst.Add(item);
    }

    /// <summary>
    /// Linear search returning the first item with the id, or null.
    /// </summary>
    public WonderfulActivitiesItem GetWonderfulActivityItemById(int acitiviytId)
    {
        WonderfulActivitiesItem item = null;
       
        for (int i = 0; i < WonderfulActivitiesLst.Count; i++)
        {
            if(acitiviytId == WonderfulActivitiesLst[i].Id)
            {
                item = WonderfulActivitiesLst[i];
                break;
            }
        }

        return item;
    }

    public WonderfulActivitiesMgr() 
    {
        m_WonderfulActivitiesLst = new List<WonderfulActivitiesItem>();
        m_ActivityTitleLst = new List<ActivityTitle>();
        m_RewardGotStatus = new List<int>();
    }

    /// <summary>
    /// Appends without checking for duplicates; Contains in HasGot is unaffected by repeats.
    /// </summary>
    public void SetRewardGotStatus(int acitvityId)
    {
        m_RewardGotStatus.Add(acitvityId);
    }

    /// <summary>
    /// Drops the claimed marks except those for type 4 and NewBie items, so those keep their
    /// claimed state.
    /// </summary>
    public void ClearStatus()
    {
        if(m_RewardGotStatus != null)
        {
            // Walks backwards so that RemoveAt does not shift the entries not yet visited.
            for(int i = m_RewardGotStatus.Count -1; i >= 0 ; i--)
            {
                // Each stored id must map to an item, because the result is dereferenced without a
                // null check.
                WonderfulActivitiesItem item = GetWonderfulActivityItemById(m_RewardGotStatus[i]);
                if(item.ActivityType == 4 || item.ActivityType == (int)WonderfurActivityType.NewBie)
                {
                    continue;
                }
                else
                {
                    m_RewardGotStatus.RemoveAt(i);
                }
            }
        }
    }

    #region networkDelagete
    public void RequestWonderfulActivitiesStatus()
    {
        // Sends the request and returns without waiting for a reply.
        BELROREN.CS_PacketActivityInfoReq req = new BELROREN.CS_PacketActivityInfoReq();
        req.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        req.id2 = BELROREN.PacketID2.GAME_ACTIVITY_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// The activity type is the group and the reward id its getid, as the activity panels ask.
    /// </summary>
    public void RequestWonderfulActiviiesReward(WonderfurActivityType type, int activityId)
    {
        // Sends the activity type as id and the reward's activity id as getid, then returns
        // without waiting.
        BELROREN.CS_PacketActivityGetReq req = new BELROREN.CS_PacketActivityGetReq();
        req.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        req.id2 = BELROREN.PacketID2.GAME_ACTIVITY_GET;
        req.id = (int)type;
        req.getid = activityId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    #endregion

    public void ActiveWonderfulActivitiesTimer()
    {
        // Schedules a callback for each CumulativeTime item whose threshold has not yet been
        // reached.
        for (int i = 0; i < WonderfulActivitiesLst.Count; i++)
        {
            if (WonderfulActivitiesLst[i].ActivityType != (int)WonderfurActivityType.CumulativeTime)
            {
                continue;
            }

            // Remaining time is the threshold in seconds minus TimeOnLine: "30" with 600 already
            // online gives 1200.
            int delayTime = int.Parse(WonderfulActivitiesLst[i].Time) * 60 - TimeOnLine;
            if (delayTime > 0)
            {
                // Passes the delay value as the callback argument too, which is how
                // OnCumulativeTimeFinish finds its item.
                Game.Instance.DelayTime(delayTime, new Action<object>(OnCumulativeTimeFinish), delayTime);
            }
        }
    }

    /// <summary>
    /// Finds the CumulativeTime item whose remaining time, recomputed from the current TimeOnLine,
    /// equals the delay it was scheduled with, then sets its CanGet from whether it has been
    /// claimed.
    /// </summary>
    private void OnCumulativeTimeFinish(object id)
    {
        int timeId = (int)id;
        for (int i = 0; i < WonderfulActivitiesLst.Count; i++)
        {
            if (WonderfulActivitiesLst[i].ActivityType != (int)WonderfurActivityType.CumulativeTime)
            {
                continue;
            }

            if (int.Parse(WonderfulActivitiesLst[i].Time) * 60 - TimeOnLine == timeId)
            {
                if (!WonderfulActivitiesLst[i].HasGot)
                {
                    // This stored value is overwritten by the CanGet getter, which recomputes
                    // CumulativeTime items from the online time.
                    WonderfulActivitiesLst[i].CanGet = true;
                }
                else
                {
                    WonderfulActivitiesLst[i].CanGet = false;
                }

                break;
            }
        }
    }

    /// <summary>
    /// Marks the HourlyOnline item whose Time equals the given hour id as claimable unless it was
    /// already claimed. The comparison is exact and case-sensitive.
    /// </summary>
    private void OnHourlyOnlineBegin(object id)
    {
        string hourId = (string)id;
        for (int i = 0; i < WonderfulActivitiesLst.Count; i++)
        {
            if (WonderfulActivitiesLst[i].ActivityType != (int)WonderfurActivityType.HourlyOnline)
            {
                continue;
            }

            if (hourId.Equals(WonderfulActivitiesLst[i].Time))
            {
                if (!WonderfulActivitiesLst[i].HasGot)
                {
                    WonderfulActivitiesLst[i].CanGet = true;
                }
                else
                {
                    WonderfulActivitiesLst[i].CanGet = false;
                }

                break;
            }
        }
    }

    /// <summary>
    /// When the hour closes, an unclaimed item is marked over time and a claimed one is not. Both
    /// lose CanGet, so neither shows as claimable afterwards.
    /// </summary>
    private void OnHourlyOnlineOverTime(object id)
    {
        string hourId = (string)id;
        for (int i = 0; i < WonderfulActivitiesLst.Count; i++)
        {

            if (WonderfulActivitiesLst[i].ActivityType != (int)WonderfurActivityType.HourlyOnline)
            {
                continue;
            }

            if (hourId.Equals(WonderfulActivitiesLst[i].Time))
            {
                if (WonderfulActivitiesLst[i].HasGot)
                {
                    WonderfulActivitiesLst[i].IsOverTime = false;
                    WonderfulActivitiesLst[i].CanGet = false;
                }
                else
                {
                    WonderfulActivitiesLst[i].IsOverTime = true;
                    WonderfulActivitiesLst[i].CanGet = false;
                }

                break;
            }
        }
    }
}
