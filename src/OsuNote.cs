using UnityEngine;
using XLua;

/// <summary>
/// One hit object in line units. Taps have EndLine 0 and no LongPos. Repeating sliders have an
/// EndLine but LongPos is null. Single-pass sliders also carry path points.
/// </summary>
public class OsuNote
{
    private Vector2 notePos;
    private int noteLine;
    private Vector2[] longPos;

    private int endLine;

    private XLua.LuaTable __Hitfix_xluaStateTable = null;
    private static XLua.__Gen_Hotfix_Delegate501 _c__Hitfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_Line = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_EndLine = null;
    private static XLua.__Gen_Hotfix_Delegate66 __Hitfix0_get_Pos = null;
    private static XLua.__Gen_Hotfix_Delegate494 __Hitfix0_get_LongPos = null;
    /// <summary>
    /// Fields are set before the script hook runs, so they hold the parsed values even when no
    /// script is attached.
    /// </summary>
    public OsuNote(int line, Vector2 pos, int endline = 0, Vector2[] longpos = null)
    {
        noteLine = line;
        notePos = pos;
        endLine = endline;
        longPos = longpos;
		if (_c__Hitfix0_ctor != null) {
     				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this, line, pos, endline, longpos);
     			}
    }
    public int Line
    {
        get
        {
			if (__Hitfix0_get_Line != null) {
 				return __Hitfix0_get_Line(__Hitfix_xluaStateTable);
 			}
            return noteLine;
        }
    }
    public int EndLine
    {
        get
        {
			if (__Hitfix0_get_EndLine != null) {
 				return __Hitfix0_get_EndLine(__Hitfix_xluaStateTable);
 			}
            return endLine;
        }
    }
    public Vector2 Pos
    {
        get
        {
			if (__Hitfix0_get_Pos != null) {
 				return __Hitfix0_get_Pos(__Hitfix_xluaStateTable);
 			}
            return notePos;
        }
    }

    public Vector2[] LongPos
    {
        get
        {
			if (__Hitfix0_get_LongPos != null) {
 				return __Hitfix0_get_LongPos(__Hitfix_xluaStateTable);
 			}
            return longPos;
        }
    }
}
