/*
 * Keeps couple records from the server in one manager that is built on first access. Records are
 * keyed by couple id. Callers store a record with AddData and read it back with GetData. Each
 * CoupleData turns its start and wedding times into day counts using the client's server time.
 */
using System.Collections.Generic;
using UnityEngine;
using Common;
using XLua;

public class CoupleData
{
    public uint m_ID;
    public CoupleType m_Type;
    public int m_StartTime;
    public int m_Intinacy;
    public string m_Name;
    public string m_Manifesto;
    public uint m_RingID;
    public uint m_Male;
    public uint m_Female;
    public int m_MarryTime;

    public int[] m_ItemList;

    /// <summary>
    /// Days since the couple began, the first day counting as day 1 (as PersonalCouple counts
    /// couplesec); the times are server seconds.
    /// </summary>
    public int GetDurationDay()
    {
        // Integer division drops any partial day, for example 90000 seconds elapsed gives 90000 /
        // 3600 = 25, then 25 / 24 = 1, plus 1 gives day 2.
        return ((int)Singleton<Client>.Instance.ServerTime - m_StartTime) / 3600 / 24 + 1;
    }
    /// <summary>
    /// Days since the wedding, counted as GetDurationDay counts.
    /// </summary>
    public int GetMarryDay()
    {
        return ((int)Singleton<Client>.Instance.ServerTime - m_MarryTime) / 3600 / 24 + 1;
    }
    static void GetRoleData(uint id)
    {
        if (id == RoleManager.Instance.UID)
        {
        }
        else
        {
        }
    }
}
public class CoupleDataManager
{
    static CoupleDataManager _instance = null;
    /// <summary>
    /// The first read creates the manager, and every later read returns that same instance.
    /// </summary>
    public static CoupleDataManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new CoupleDataManager();
            }
            return _instance;
        }
    }
    Dictionary<uint, CoupleData> m_CoupleDatas;
    public CoupleDataManager()
    {
        m_CoupleDatas = new Dictionary<uint, CoupleData>();
    }

    /// <summary>
    /// A record stored under an id that is already present replaces the old record, so each id
    /// holds one record.
    /// </summary>
    public void AddData(uint id, CoupleData data)
    {
        if(!m_CoupleDatas.ContainsKey(id))
        {
            m_CoupleDatas.Add(id, data);
        }
        else
        {
            m_CoupleDatas[id] = data;
        }
    }
    /// <summary>
    /// Returns null for an id that was never added, so callers must check the result.
    /// </summary>
    public CoupleData GetData(uint id)
    {
        if(m_CoupleDatas.ContainsKey(id))
        {
            return m_CoupleDatas[id];
        }
        return null;
    }
}
