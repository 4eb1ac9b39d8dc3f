/*
 * Shows a popup at a given point and hides it when its box collider, sized to the screen, is
 * clicked.
 */
using UnityEngine;

/// <summary>
/// 弹出窗口
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Popup : LuaBehaviour
{
    // 配载盒子
    private BoxCollider mCollider;

	private void Awake ()
    {
        mCollider = GetComponent<Collider>() as BoxCollider;
	}

    /// <summary>
    /// 点击隐藏
    /// </summary>
    private void OnClick()
    {
        Hide();
    }

    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="location"></param>
    public void Show(Vector2 location)
    {
        transform.localPosition = location * UIRoot.GetPixelSizeAdjustment(gameObject);
        gameObject.SetActive(true);
        mCollider.size = new Vector3(Screen.width, Screen.height, 1f);
        // Shifting the centre by -location moves the full-screen box back over the screen from the
        // popup's offset.
        mCollider.center = new Vector3(Screen.width * 0.5f - location.x, Screen.height * 0.5f - location.y);
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
