/*
 * Moves the music box while dragged and keeps it within the screen area of a camera found three
 * parents above it. Start finds that camera. Each move applies the drag delta, then converts the
 * new world position to screen pixels. Each axis that lies outside 0 to Screen.width or 0 to
 * Screen.height is snapped back to the world point at that edge.
 */
using UnityEngine;

/// <summary>
/// 音乐盒的拖动操作
/// </summary>
public class MusicBoxDragDrop : UIDragDropItem
{
    // 顶层摄像机
    private Camera topCamera;

	protected override void Start ()
    {
        base.Start();

        // 获取顶层摄像机
        topCamera = Helper.GetElement<Camera>(mTrans.parent.parent.parent.gameObject, "Camera");
	}

    /// <summary>
    /// 拖动
    /// </summary>
    /// <param name="delta"></param>
    protected override void OnDragDropMove(Vector3 delta)
    {
        // 移动
        mTrans.localPosition += delta;

        // 限制绘制顶级摄像机范围
        var worldPos = mTrans.position;
        // Example: screen x of -20 snaps world x to the world point of pixel 0, keeping y and z.
        var screenPos = topCamera.WorldToScreenPoint(worldPos);
        if (screenPos.x < 0f)
        {
            worldPos = new Vector3(
                topCamera.ScreenToWorldPoint(new Vector2(0f, screenPos.y)).x,
                worldPos.y, worldPos.z);
        }
        if (screenPos.x > Screen.width)
        {
            worldPos = new Vector3(
                topCamera.ScreenToWorldPoint(new Vector2(Screen.width, screenPos.y)).x,
                worldPos.y, worldPos.z);
        }
        if (screenPos.y < 0f)
        {
            worldPos = new Vector3(worldPos.x,
                topCamera.ScreenToWorldPoint(new Vector2(screenPos.x, 0f)).y, worldPos.z);
        }
        if (screenPos.y > Screen.height)
        {
            worldPos = new Vector3(worldPos.x,
                topCamera.ScreenToWorldPoint(new Vector2(screenPos.x, Screen.height)).y, worldPos.z);
        }
        // Only axes that were out of range change, and z keeps the moved value.
        mTrans.position = worldPos;
    }
}
