/*
 * Turns clicks on this object into scene clicks by raycasting from the main camera through the
 * click position, and passes drags and presses to Overlook.
 */
using UnityEngine;
using XLua;

/// <summary>
/// 主玩家控制管理器
/// </summary>
[Hotfix]
public class TouchCheck : LuaBehaviour
{
    /// <summary>
    /// 鼠标点击事件处理
    /// </summary>
    void OnClick()
    {
        Ray ray = CameraControl.Instance.MainCamera.ScreenPointToRay(Helper.GetClickPosition ());
        RaycastHit hit;
        
        if (Physics.Raycast(ray, out hit))
        {
            // Only the closest hit is checked; a collider without a SceneInputReceiver ends the
            // click.
            SceneInputReceiver target = hit.collider.GetComponent<SceneInputReceiver>();
            if (target)
            {
                target.OnClick();
            }
        }
    }

    void OnDrag(Vector2 delta)
    {
        Overlook.Instance.Drag(delta);
    }

    void OnPress(bool isPressed)
    {
        Overlook.Instance.OnPress(isPressed);
    }
}
