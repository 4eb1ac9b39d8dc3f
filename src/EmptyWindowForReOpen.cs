using UnityEngine;
using XLua;
using BELROREN;

/// <summary>
/// Window with no content of its own; only a script constructor can give it behaviour.
/// </summary>
public class EmptyWindowForReOpen : UIWindow {

	private XLua.LuaTable __Hitfix_xluaStateTable;
	private static __Gen_Hotfix_Delegate47 _c__Hitfix0_ctor;
	public EmptyWindowForReOpen()
	{
		if (_c__Hitfix0_ctor != null)
		{
			__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}

	}
}
