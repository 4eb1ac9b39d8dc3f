/*
 * Logs this object's viewport position from the assigned camera each time it is enabled, in play
 * or edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class WorldToViewport : LuaBehaviour
{
    public Camera camera;

    void OnEnable()
    {
        Vector3 viewPortPos = camera.WorldToViewportPoint(transform.position);
        Debugger.Log(string.Format("({0}, {1}, {2})", viewPortPos.x, viewPortPos.y, viewPortPos.z));
    }
}
