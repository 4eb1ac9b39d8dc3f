/*
 * Like the other drag boards, but it builds the viewport rectangle around an anchor Transform
 * passed as pars[2]. Both corners start at the anchor's world position, then shift in local units.
 * The drag panel is centred between them, and drags go to the opener's callback.
 */
using UnityEngine;
using BELROREN;

public class DragRoleBoard3Window : UIWindow
{
    private GameObject m_DragPanel;

    private MethodCallback2 m_OnDrag;

    private UIViewport m_Viewport;

    protected override void OnOpen(params object[] pars)
    {
        m_OnDrag = pars[0] as MethodCallback2;
        m_Viewport = (UIViewport)pars[1];
        Transform bottom = pars[2] as Transform;
        m_DragPanel = GetChild("Mask/DragPanel");
        GameObject topLeftPos = GetChild("Mask/TopLeftPos");
        topLeftPos.transform.position = bottom.position;
        // Top-left moves 230 left and 360 up from the anchor. Bottom-right moves 230 right and 110
        // down. The box is 460 wide, and its horizontal centre lies on the anchor.
        topLeftPos.transform.localPosition = new Vector3(topLeftPos.transform.localPosition.x - 230, topLeftPos.transform.localPosition.y + 360, topLeftPos.transform.localPosition.z);
        GameObject bottomRightPos = GetChild("Mask/BottomRightPos");
        bottomRightPos.transform.position = bottom.position;
        bottomRightPos.transform.localPosition = new Vector3(bottomRightPos.transform.localPosition.x + 230, bottomRightPos.transform.localPosition.y - 110, bottomRightPos.transform.localPosition.z);
        UIEventListener.Get(m_DragPanel).onDrag = OnDarg;
        m_Viewport.sourceCamera = _root.GetComponentInParent<Camera>();
        m_Viewport.topLeft = topLeftPos.transform;
        m_Viewport.bottomRight = bottomRightPos.transform;
        // The corners are symmetric in x, so this puts the panel at the anchor's local x.
        m_DragPanel.transform.localPosition = new Vector3( (topLeftPos.transform.localPosition.x + bottomRightPos.transform.localPosition.x) / 2f,m_DragPanel.transform.localPosition.y, 0);
    }

    private void OnDarg(GameObject go, Vector2 dir)
    {
        if (m_OnDrag != null)
        {
            m_OnDrag(dir);
        }
    }
}
