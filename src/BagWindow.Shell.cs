/*
 * Window type marked for Lua binding, exposing UpdateShopItems and OnBuyCallback to scripts.
 */
using UnityEngine;
using Pathfinding;

#region IgnoreConfuse

[XLua.LuaCallCSharp]
#endregion
public class BagWindow : Window<BagWindow> {
    public void UpdateShopItems(bool isAuth = true, bool isForParam = true)
   {
    }
    public void OnBuyCallback()
	{
	}
}
