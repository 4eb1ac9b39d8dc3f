using System;
using System.Collections.Generic;

using XLua;
/// <summary>
/// A lazy single instance holding at most one ThroneData per ranking type.
/// </summary>
public class ThroneManager
{
    private static ThroneManager mInstance = null;
    private Dictionary<RankingType, ThroneData> mThrones;

    private XLua.LuaTable __Hitfix_xluaStateTable = null;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hitfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate503 __Hitfix0_get_Instance = null;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_Initialize = null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_addThrone = null;
    private static XLua.__Gen_Hotfix_Delegate504 __Hitfix0_GetThrone = null;
    /// <summary>
    /// Private, so Instance is the only way to get one. It is created with no locking on first
    /// access.
    /// </summary>
    private ThroneManager()
    {
        mThrones = new Dictionary<RankingType, ThroneData>();
		if (_c__Hitfix0_ctor != null) {
     				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
     			}
    }

    public static ThroneManager Instance
    {
        get
        {
			if (__Hitfix0_get_Instance != null) {
 				return __Hitfix0_get_Instance();
 			}
            if(mInstance == null)
                mInstance = new ThroneManager();
            return mInstance;
        }
    }

    /// <summary>
    /// Without a script hook this does nothing.
    /// </summary>
    public void Initialize()
    {
		if (__Hitfix0_Initialize != null) {
     					__Hitfix0_Initialize(__Hitfix_xluaStateTable);
     					return;
     				}
       
    }

    private void addThrone(ThroneData data)
    {
		if (__Hitfix0_addThrone != null) {
     					__Hitfix0_addThrone(__Hitfix_xluaStateTable, data);
     					return;
     				}
        // Dictionary.Add throws on a second throne of the same type.
        mThrones.Add(data.Type, data);
    }
    public ThroneData GetThrone(RankingType type)
    {
		if (__Hitfix0_GetThrone != null) {
     				return __Hitfix0_GetThrone(__Hitfix_xluaStateTable, type);
     			}
        // An unknown type gives null rather than an exception.
        return mThrones.ContainsKey(type) ? mThrones[type] : null;
    }
}

/// <summary>
/// 宝座数据 
/// </summary>
public class ThroneData
{
    private string mBindingName;
    private RankingType mType;
    private string mMotion;
    private uint mID;

    /// <summary>
    /// 绑定名
    /// </summary>
    public string BindingName
    {
        get
        {
			if (__Hitfix0_get_BindingName != null) {
 				return __Hitfix0_get_BindingName(__Hitfix_xluaStateTable);
 			}
            return mBindingName;
        }
        // Setters are private, so values are fixed at construction.
        private set
        {
			if (__Hitfix0_set_BindingName != null) {
 				__Hitfix0_set_BindingName(__Hitfix_xluaStateTable, value);
 				return;
 			}
            mBindingName = value;
        }
    }
    /// <summary>
    /// 类型
    /// </summary>
    public RankingType Type
    {
        get
        {
			if (__Hitfix0_get_Type != null) {
 				return __Hitfix0_get_Type(__Hitfix_xluaStateTable);
 			}
            return mType;
        }
        private set
        {
			if (__Hitfix0_set_Type != null) {
 				__Hitfix0_set_Type(__Hitfix_xluaStateTable, value);
 				return;
 			}
            mType = value;
        }
    }
    /// <summary>
    /// 动作
    /// </summary>
    public string Motion
    {
        get
        {
			if (__Hitfix0_get_Motion != null) {
 				return __Hitfix0_get_Motion(__Hitfix_xluaStateTable);
 			}
            return mMotion;
        }
        private set
        {
			if (__Hitfix0_set_Motion != null) {
 				__Hitfix0_set_Motion(__Hitfix_xluaStateTable, value);
 				return;
 			}
            mMotion = value;
        }
    }
    /// <summary>
    /// ID
    /// </summary>
    public uint ID
    {
        get
        {
			if (__Hitfix0_get_ID != null) {
 				return __Hitfix0_get_ID(__Hitfix_xluaStateTable);
 			}
            return mID;
        }
        private set
        {
			if (__Hitfix0_set_ID != null) {
 				__Hitfix0_set_ID(__Hitfix_xluaStateTable, value);
 				return;
 			}
            mID = value;
        }
    }
    
    private XLua.LuaTable __Hitfix_xluaStateTable = null;
    private static XLua.__Gen_Hotfix_Delegate505 _c__Hitfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate48 __Hitfix0_get_BindingName = null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_set_BindingName = null;
    private static XLua.__Gen_Hotfix_Delegate431 __Hitfix0_get_Type = null;
    private static XLua.__Gen_Hotfix_Delegate432 __Hitfix0_set_Type = null;
    private static XLua.__Gen_Hotfix_Delegate48 __Hitfix0_get_Motion = null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_set_Motion = null;
    private static XLua.__Gen_Hotfix_Delegate251 __Hitfix0_get_ID = null;
    private static XLua.__Gen_Hotfix_Delegate250 __Hitfix0_set_ID = null;
    /// <summary>
    /// Values pass through the private setters, which run before the ctor hook assigns the state
    /// table. Any setter hook therefore receives a null table here.
    /// </summary>
    public ThroneData(uint id,RankingType type,string bindingName,string motion)
    {
        ID = id;
        Type = type;
        Motion = motion;
        BindingName = bindingName;
		if (_c__Hitfix0_ctor != null) {
     				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this, id, type, bindingName, motion);
     			}}
}
