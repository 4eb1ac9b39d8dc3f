/*
 * Hosts a drag panel that forwards drag deltas to a callback supplied by the opener. pars[0] is
 * that callback and pars[1] the viewport. The viewport's camera and corner transforms are taken
 * from this window's own objects.
 */
using UnityEngine;
using BELROREN;

public class DragRoleBoard2Window : UIWindow
{
    private GameObject m_DragPanel;

    private MethodCallback2 m_OnDrag;

    private UIViewport m_Viewport;

    protected override void OnOpen(params object[] pars)
    {
        m_OnDrag = pars[0] as MethodCallback2;
        m_Viewport = (UIViewport)pars[1];
        m_DragPanel = GetChild("Mask/DragPanel");
        GameObject topLeftPos = GetChild("Mask/TopLeftPos");
        GameObject bottomRightPos = GetChild("Mask/BottomRightPos");
        UIEventListener.Get(m_DragPanel).onDrag = OnDarg;
        m_Viewport.sourceCamera = _root.GetComponentInParent<Camera>();
        m_Viewport.topLeft = topLeftPos.transform;
        m_Viewport.bottomRight = bottomRightPos.transform;
        // Centres the panel horizontally between the two corners. For example, corners at x = -300
        // and 100 put it at x = -100.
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
