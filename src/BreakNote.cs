/*
 * Holds one pause span of a parsed chart as start and end tick values, set once in the constructor
 * and then only read. OsuData.Parse passes isShowTime false for Events break periods and true for
 * type-8 hit objects. Each getter returns its Lua delegate's result when that delegate is set.
 */
using XLua;

public class BreakNote
{
    private int startLine;
    private int endLine;
    private bool isShowTime;

    
    /// <summary>
    /// Filled from the constructor hook's return value and passed to every getter hook; it stays
    /// null when there is no constructor hook.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable = null;
    private static XLua.__Gen_Hotfix_Delegate498 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_StartLine = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_EndLine = null;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_IsShowTime = null;
    public  BreakNote(int startline,int endline,bool isshowwtime)
    {
        startLine = startline;
        endLine = endline;
        isShowTime = isshowwtime;
		if (_c__Hotfix0_ctor != null) {
     				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this, startline, endline, isshowwtime);
     			}
    }
    public int StartLine
    {
        get
        {
			if (__Hotfix0_get_StartLine != null) {
 				return __Hotfix0_get_StartLine(__Hotfix_xluaStateTable);
 			}
            return startLine;
        }
    }
    public  int EndLine
    {
        get
        {
			if (__Hotfix0_get_EndLine != null) {
 				return __Hotfix0_get_EndLine(__Hotfix_xluaStateTable);
 			}
            return endLine;
        }
    }
    public  bool IsShowTime
    {
        get
        {
			if (__Hotfix0_get_IsShowTime != null) {
 				return __Hotfix0_get_IsShowTime(__Hotfix_xluaStateTable);
 			}
            return isShowTime;
        }
    }
}
