/*
 * Exposes three player settings as booleans through one lazily created shared instance. The
 * settings are read from PlayerPrefs on every access and nothing is cached, so a newly saved value
 * shows on the next read. Each getter yields to its Lua delegate when one is set.
 */
using UnityEngine;
using XLua;

public class SysSetManger 
{

    private static SysSetManger ins;

	private XLua.LuaTable __Hotfix_xluaStateTable = null;
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	private static XLua.__Gen_Hotfix_Delegate502 __Hotfix0_get_Ins = null;
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_IsRefuseInvite = null;
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_IsRefuseOrder = null;
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_IsCloseShake = null;
	public SysSetManger()
	{
		if (_c__Hotfix0_ctor != null) {
     				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
     			}}
    public static SysSetManger Ins
	{
		get
		{
			if (__Hotfix0_get_Ins != null) {
				return __Hotfix0_get_Ins();
			}
						 // When no Ins hook is set, the first access creates the instance and
						 // later accesses return that same object.
						 if(ins == null)
            {
                 ins = new SysSetManger();
            }
             return ins;
        }
    }
    public bool IsRefuseInvite
    {
        get
        {
			if (__Hotfix0_get_IsRefuseInvite != null) {
 				return __Hotfix0_get_IsRefuseInvite(__Hotfix_xluaStateTable);
 			}
            // GetInt returns 0 for a missing key, so an unset setting reads as false; only a
            // stored value of exactly 1 counts as true.
            return PlayerPrefs.GetInt("RefuseInvite") == 1;
        }
    }
    public bool IsRefuseOrder
    {
        get
        {
			if (__Hotfix0_get_IsRefuseOrder != null) {
 				return __Hotfix0_get_IsRefuseOrder(__Hotfix_xluaStateTable);
 			}
            return PlayerPrefs.GetInt("RefuseOrder") == 1;
        }
    }
    public bool IsCloseShake
    {
        get
        {
			if (__Hotfix0_get_IsCloseShake != null) {
 				return __Hotfix0_get_IsCloseShake(__Hotfix_xluaStateTable);
 			}
            return PlayerPrefs.GetInt("RefuseShake") == 1;
        }
    }
}
