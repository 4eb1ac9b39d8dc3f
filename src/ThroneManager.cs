/*
 * Keeps one ThroneData per RankingType in a lazily created singleton and looks entries up by type.
 * ThroneData holds an id, a ranking type, a binding name and a motion string, each set through a
 * private setter in its constructor. Every member of both classes first checks a static Lua
 * delegate. When one is set, the call goes to Lua with the instance's state table, and the C# body
 * does not run.
 */
using System;
using System.Collections.Generic;

using XLua;
public class ThroneManager
{
    /// <summary>
    /// Created on the first Instance read; the private constructor keeps other code from making a
    /// second manager.
    /// </summary>
    private static ThroneManager mInstance = null;
    private Dictionary<RankingType, ThroneData> mThrones;

    private XLua.LuaTable __Hotfix_xluaStateTable = null;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate503 __Hotfix0_get_Instance = null;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_Initialize = null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_addThrone = null;
    private static XLua.__Gen_Hotfix_Delegate504 __Hotfix0_GetThrone = null;
    private ThroneManager()
    {
        mThrones = new Dictionary<RankingType, ThroneData>();
		if (_c__Hotfix0_ctor != null) {
     				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
     			}
    }

    public static ThroneManager Instance
    {
        get
        {
			if (__Hotfix0_get_Instance != null) {
 				return __Hotfix0_get_Instance();
 			}
            // Without an Instance hook, the first caller creates the manager and every later
            // caller shares it.
            if(mInstance == null)
                mInstance = new ThroneManager();
            return mInstance;
        }
    }

    public void Initialize()
    {
		if (__Hotfix0_Initialize != null) {
     					__Hotfix0_Initialize(__Hotfix_xluaStateTable);
     					return;
     				}
       
    }

    private void addThrone(ThroneData data)
    {
		if (__Hotfix0_addThrone != null) {
     					__Hotfix0_addThrone(__Hotfix_xluaStateTable, data);
     					return;
     				}
        // Dictionary.Add throws ArgumentException when a throne for the same type is already
        // stored, so each type can be added only once.
        mThrones.Add(data.Type, data);
    }
    public ThroneData GetThrone(RankingType type)
    {
		if (__Hotfix0_GetThrone != null) {
     				return __Hotfix0_GetThrone(__Hotfix_xluaStateTable, type);
     			}
        // Returns null for a type that was never added, so callers have to check the result.
        return mThrones.ContainsKey(type) ? mThrones[type] : null;
    }
}

/// <summary>
/// 宝座数据 
/// </summary>
public class ThroneData
{
    /// <summary>
    /// These backing fields are written only through the private setters below.
    /// </summary>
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
			if (__Hotfix0_get_BindingName != null) {
 				return __Hotfix0_get_BindingName(__Hotfix_xluaStateTable);
 			}
            return mBindingName;
        }
        private set
        {
			if (__Hotfix0_set_BindingName != null) {
 				__Hotfix0_set_BindingName(__Hotfix_xluaStateTable, value);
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
			if (__Hotfix0_get_Type != null) {
 				return __Hotfix0_get_Type(__Hotfix_xluaStateTable);
 			}
            return mType;
        }
        private set
        {
			if (__Hotfix0_set_Type != null) {
 				__Hotfix0_set_Type(__Hotfix_xluaStateTable, value);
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
			if (__Hotfix0_get_Motion != null) {
 				return __Hotfix0_get_Motion(__Hotfix_xluaStateTable);
 			}
            return mMotion;
        }
        private set
        {
			if (__Hotfix0_set_Motion != null) {
 				__Hotfix0_set_Motion(__Hotfix_xluaStateTable, value);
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
			if (__Hotfix0_get_ID != null) {
 				return __Hotfix0_get_ID(__Hotfix_xluaStateTable);
 			}
            return mID;
        }
        private set
        {
			if (__Hotfix0_set_ID != null) {
 				__Hotfix0_set_ID(__Hotfix_xluaStateTable, value);
 				return;
 			}
            mID = value;
        }
    }
    
    /// <summary>
    /// Assigned from the constructor hook's return value at the end of the constructor, then passed
    /// to every getter and setter hook.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable = null;
    private static XLua.__Gen_Hotfix_Delegate505 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_BindingName = null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_BindingName = null;
    private static XLua.__Gen_Hotfix_Delegate431 __Hotfix0_get_Type = null;
    private static XLua.__Gen_Hotfix_Delegate432 __Hotfix0_set_Type = null;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_Motion = null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_Motion = null;
    private static XLua.__Gen_Hotfix_Delegate251 __Hotfix0_get_ID = null;
    private static XLua.__Gen_Hotfix_Delegate250 __Hotfix0_set_ID = null;
    public ThroneData(uint id,RankingType type,string bindingName,string motion)
    {
        // These assignments go through the property setters, so any setter hooks run here. Those
        // hooks receive a null state table, because the constructor hook that fills it runs only
        // afterwards.
        ID = id;
        Type = type;
        Motion = motion;
        BindingName = bindingName;
		if (_c__Hotfix0_ctor != null) {
     				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this, id, type, bindingName, motion);
     			}}
}
