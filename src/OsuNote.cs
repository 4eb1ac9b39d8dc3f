/*
 * Holds one playable object produced by OsuData.Parse: its start tick, its raw x,y position, and
 * for sliders an end tick and optional path points. All values are fixed by the constructor. Each
 * getter returns its Lua delegate's result when that delegate is set, and otherwise the stored
 * field.
 */
using UnityEngine;
using XLua;

public class OsuNote
{
    private Vector2 notePos;
    private int noteLine;
    /// <summary>
    /// Null for taps and for sliders whose count is above 1; otherwise it holds the every-other
    /// path points picked out in Parse.
    /// </summary>
    private Vector2[] longPos;

    /// <summary>
    /// Zero for tap notes, because Parse passes no end tick for them.
    /// </summary>
    private int endLine;

    private XLua.LuaTable __Hotfix_xluaStateTable = null;
    private static XLua.__Gen_Hotfix_Delegate501 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Line = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_EndLine = null;
    private static XLua.__Gen_Hotfix_Delegate66 __Hotfix0_get_Pos = null;
    private static XLua.__Gen_Hotfix_Delegate494 __Hotfix0_get_LongPos = null;
    public OsuNote(int line, Vector2 pos, int endline = 0, Vector2[] longpos = null)
    {
        noteLine = line;
        notePos = pos;
        endLine = endline;
        longPos = longpos;
		if (_c__Hotfix0_ctor != null) {
     				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this, line, pos, endline, longpos);
     			}
    }
    public int Line
    {
        get
        {
			if (__Hotfix0_get_Line != null) {
 				return __Hotfix0_get_Line(__Hotfix_xluaStateTable);
 			}
            return noteLine;
        }
    }
    public int EndLine
    {
        get
        {
			if (__Hotfix0_get_EndLine != null) {
 				return __Hotfix0_get_EndLine(__Hotfix_xluaStateTable);
 			}
            return endLine;
        }
    }
    public Vector2 Pos
    {
        get
        {
			if (__Hotfix0_get_Pos != null) {
 				return __Hotfix0_get_Pos(__Hotfix_xluaStateTable);
 			}
            return notePos;
        }
    }

    public Vector2[] LongPos
    {
        get
        {
			if (__Hotfix0_get_LongPos != null) {
 				return __Hotfix0_get_LongPos(__Hotfix_xluaStateTable);
 			}
            return longPos;
        }
    }
}
