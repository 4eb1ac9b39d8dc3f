/*
 * Routes click and drag messages to virtual hooks; by default a click only logs and a drag is
 * ignored.
 */
using UnityEngine;

public class SceneInputReceiver : LuaBehaviour
{
    public void OnClick()
    {
        _OnClick();
    }

    public void OnDrag(Vector2 dir)
    {
        _OnDrag(dir);
    }

    public virtual void _OnClick()
    {
        Debugger.Log("_OnClick");
    }

    public virtual void _OnDrag(Vector2 dir)
    {

    }

}
