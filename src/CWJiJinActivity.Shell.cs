/*
 * Lua-bound class built from a GameObject and an award id; its public HasBuyJiJin flag starts
 * false.
 */
using UnityEngine;

#region IgnoreConfuse

[XLua.LuaCallCSharp]
#endregion

public class CWJiJinActivity
{
    public bool HasBuyJiJin = false;

    public CWJiJinActivity(GameObject go, int awardId, bool unbond = false)
    {
    }

    public void UpdateUI(bool isRedot = true)
    {
    }

    public void Dispose()
    {
    }
}
