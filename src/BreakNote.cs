using XLua;

/// <summary>
/// A rest period between two chart lines, in the same eighth-of-a-beat units as OsuNote. IsShowTime
/// is false for breaks from the events section and true for breaks made from type 8 hit objects.
/// </summary>
public class BreakNote
{
    private int startLine;
    private int endLine;
    private bool isShowTime;

    
    private XLua.LuaTable __Hitfix_xluaStateTable = null;
    private static XLua.__Gen_Hotfix_Delegate498 _c__Hitfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_StartLine = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_EndLine = null;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_get_IsShowTime = null;
    public  BreakNote(int startline,int endline,bool isshowwtime)
    {
        startLine = startline;
        endLine = endline;
        isShowTime = isshowwtime;
		if (_c__Hitfix0_ctor != null) {
     				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this, startline, endline, isshowwtime);
     			}
    }
    public int StartLine
    {
        get
        {
			if (__Hitfix0_get_StartLine != null) {
 				return __Hitfix0_get_StartLine(__Hitfix_xluaStateTable);
 			}
            return startLine;
        }
    }
    public  int EndLine
    {
        get
        {
			if (__Hitfix0_get_EndLine != null) {
 				return __Hitfix0_get_EndLine(__Hitfix_xluaStateTable);
 			}
            return endLine;
        }
    }
    public  bool IsShowTime
    {
        get
        {
			if (__Hitfix0_get_IsShowTime != null) {
 				return __Hitfix0_get_IsShowTime(__Hitfix_xluaStateTable);
 			}
            return isShowTime;
        }
    }
}
