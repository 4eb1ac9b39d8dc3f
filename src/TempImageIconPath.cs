/*
 * Cycles through the lines of a local text file, read once at construction. It returns the current
 * line as a path, or the literal prefix plus the current index.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 内部头像
/// </summary>
class TempImageIconPath
{
    [LuaCallCSharp][Hotfix] List<string> _list;
    [LuaCallCSharp][Hotfix] int _slot;

    public TempImageIconPath()
    {
        _list = new List<string>(System.IO.File.ReadAllLines("c:/head.txt"));
    }

    [LuaCallCSharp][Hotfix] public void getnew()
    {
        // The index wraps around: with three lines it goes 0, 1, 2, 0.
        ++_slot;
        _slot = _slot % _list.Count;
    }

    [LuaCallCSharp][Hotfix] public string getmd5()
    {
        // Example: at index 2 this returns "dddddd2".
        return "dddddd" + _slot;
    }

    [LuaCallCSharp][Hotfix] public string getpath()
    {
        return _list[_slot] + "";
    }
}
