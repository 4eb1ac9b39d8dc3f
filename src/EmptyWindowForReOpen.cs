/*
 * A UIWindow with no C# behaviour; building one only hands it to an optional Lua delegate, which
 * keeps its table.
 */
using UnityEngine;
using XLua;
using BELROREN;

public class EmptyWindowForReOpen : UIWindow {

	private XLua.LuaTable __Hotfix_xluaStateTable;
	private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
	public EmptyWindowForReOpen()
	{
		if (_c__Hotfix0_ctor != null)
		{
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
		}

	}
}
