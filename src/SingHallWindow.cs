/*
 * Hall window for KTV-kind rooms. The kind is set before base initialisation.
 */
using UnityEngine;
using UnityEngine.UI;

public class SingHallWindow : HallWindow
{
    protected override void OnInit()
    {
        _roomkind = BELROREN.ROOMKIND.ROOMKIND_KTV;
        base.OnInit();
    }
}
