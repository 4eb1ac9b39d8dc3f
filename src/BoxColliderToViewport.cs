using UnityEngine;

/// <summary>
/// 계산된 투영 카메라에서 높이와 너비를 얻는다.
/// </summary>
[ExecuteInEditMode]
public class BoxColliderToViewport : LuaBehaviour
{
    public Camera camera;
	// Use this for initialization
	void OnEnable () 
    {
        // The "as" cast yields null when the attached collider is not a BoxCollider.
        var box = GetComponent<Collider>() as BoxCollider;
        // Viewport results run 0 to 1 across the camera view.
        var width = camera.WorldToViewportPoint(box.size);
        var height = camera.WorldToViewportPoint(box.center);
	}
}
