#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;
using BELROREN;

#pragma warning disable 219

public class HallBackgroundWindow : UIWindow
{

    private XLua.LuaTable __Hotfix_xluaStateTable;
		
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate610 __Hotfix0_OnOpen = null;
    public HallBackgroundWindow()
    {
        if (_c__Hotfix0_ctor != null) {
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }
	
	protected override void OnOpen (params object[] pars)
	{
        if (__Hotfix0_OnOpen != null) {
            __Hotfix0_OnOpen(__Hotfix_xluaStateTable, pars);
            return;
        }
        {
			BELROREN.ROOMKIND kind = (BELROREN.ROOMKIND)(pars [0]);
			
			GetChild ("GameObject").SetActive (kind == BELROREN.ROOMKIND.ROOMKIND_NORMAL);
			GetChild ("GameObject (1)").SetActive (kind == BELROREN.ROOMKIND.ROOMKIND_KTV);
			GetChild ("GameObject (2)").SetActive (kind == BELROREN.ROOMKIND.ROOMKIND_SNS);
		}
	}
}
