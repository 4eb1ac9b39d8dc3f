/*
 * Hall window for normal-kind rooms. The kind is set before base initialisation.
 */
using UnityEngine;

public class DanceHallWindow : HallWindow
{
    protected override void OnInit()
    {
        _roomkind = BELROREN.ROOMKIND.ROOMKIND_NORMAL;
        base.OnInit();
    }
}
