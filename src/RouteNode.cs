/*
 * Stores one route step: either a point with a facing direction and an end flag, or a callback to
 * run. Each constructor fills its fields, then passes the new node to its static Lua delegate when
 * one is assigned and keeps the returned table. Each getter returns its Lua delegate's result for
 * that table when set, otherwise the stored field.
 */
using UnityEngine;
using XLua;

public class RouteNode {
    private bool end;
    private Vector3 position;
    private Vector3 direction;

    private ActionCallBack callfun;
    /// <summary>
    /// Stays null when no constructor delegate was assigned, and getter delegates then receive
    /// null.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate706 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate112 _c__Hotfix1_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_End = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hotfix0_get_Position = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hotfix0_get_Direction = null;
    private static XLua.__Gen_Hotfix_Delegate705 __Hotfix0_get_Callfun = null;
    /// <summary>
    /// Leaves callfun null, so Callfun yields null unless its Lua delegate is set.
    /// </summary>
    public RouteNode(Vector3 position, Vector3 direction, bool end) {
        this.end = end;
        this.position = position;
        this.direction = direction;
        if (_c__Hotfix0_ctor != null) {
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this, position, direction, end);
        }
    }
    /// <summary>
    /// Leaves position and direction at Vector3.zero and end false.
    /// </summary>
    public RouteNode(ActionCallBack _n) {
        callfun = _n;
        if (_c__Hotfix1_ctor != null) {
            __Hotfix_xluaStateTable = _c__Hotfix1_ctor.Invoke(this, _n);
        }
    }

    public bool End {
        get {
            if (__Hotfix0_get_End != null) {
                return __Hotfix0_get_End.Invoke(__Hotfix_xluaStateTable);
            }
            return end;
        }
    }

    public Vector3 Position {
        get {
            if (__Hotfix0_get_Position != null) {
                return __Hotfix0_get_Position.Invoke(__Hotfix_xluaStateTable);
            }
            return position;
        }
    }

    public Vector3 Direction {
        get {
            if (__Hotfix0_get_Direction != null) {
                return __Hotfix0_get_Direction.Invoke(__Hotfix_xluaStateTable);
            }
            return direction;
        }
    }

    public ActionCallBack Callfun {
        get {
            if (__Hotfix0_get_Callfun != null) {
                return __Hotfix0_get_Callfun.Invoke(__Hotfix_xluaStateTable);
            }
            return callfun;
        }
    }

}
