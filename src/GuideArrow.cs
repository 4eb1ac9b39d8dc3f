/*
 * Shows a guide arrow pointing at a target object and turns clicks on that target into the guide's
 * next-step message. SetInfo hooks a GuideArrowTarget onto the target, wires the click, raises the
 * arrow's panel above every panel under the same root, and sets its label text. The click
 * callbacks are registered in OnEnable and removed in OnDisable. Whichever is disabled first, the
 * arrow or its target, sends the guide's weak-close message; hasSendClose stops a second send
 * until SetInfo resets it.
 */
using UnityEngine;
using XLua;


public class GuideArrow : LuaBehaviour
{
    /// <summary>
    /// Shared by OnDisable and OnTargetHide so MA_GuideCloseWeak is dispatched at most once between
    /// SetInfo calls.
    /// </summary>
    bool hasSendClose = false;

    /// <summary>
    /// Object whose click advances the guide; its callbacks are held only while this arrow is enabled.
    /// </summary>
    GameObject clickTarget;

    void OnEnable()
    {
        AddClick();
    }


    void OnDisable()
    {
        if (!hasSendClose)
        {
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideCloseWeak);
        }
        hasSendClose = true;
        RemoveClick();
    }

    private void AddClick()
    {
        // Removing first keeps repeated enables from stacking a second callback on the same
        // target.
        RemoveClick();
        if (clickTarget == null) return;
        UIButton button = clickTarget.GetComponent<UIButton>();
        if (button != null) EventDelegate.Add(button.onClick, ClickBtnCallback);
        else UIEventListener.Get(clickTarget).onClick += ClickTargetCallBack;
    }

    private void RemoveClick()
    {
        if (clickTarget == null) return;
        UIButton button = clickTarget.GetComponent<UIButton>();
        if (button != null) EventDelegate.Remove(button.onClick, ClickBtnCallback);
        // GetComponent is used rather than UIEventListener.Get, so removal never adds a listener
        // component to a target that has none.
        UIEventListener listener = clickTarget.GetComponent<UIEventListener>();
        if (listener != null) listener.onClick -= ClickTargetCallBack;
    }

    public void SetInfo(GameObject go, string str)
    {
        hasSendClose = false;


        GuideArrowTarget target = go.GetComponent<GuideArrowTarget>();
        if (target == null)
        {
            target = go.AddComponent<GuideArrowTarget>();
        }
        // Assignment rather than += replaces any hook left by an earlier arrow on this target, so
        // only this arrow's OnTargetHide runs.
        target.onHide = OnTargetHide;

        // Buttons get an onClick delegate; other objects get an event listener. Callbacks on any
        // previous target are removed first, so repeated SetInfo on one target adds one callback.
        RemoveClick();
        clickTarget = go;
        AddClick();


        // Finds the root whose panels must be outranked: under a UICamera, the camera's child that
        // contains this arrow; otherwise the ancestor just below a scene root object.
        UICamera camera = GetComponentInParent<UICamera>();
        Transform targetCameraTran = this.transform;
        if (camera == null)
        { //3D
            while (targetCameraTran.parent.parent != null)
            {
                targetCameraTran = targetCameraTran.parent;
            }
        }
        else
        { //ui
            while (targetCameraTran.parent != camera.transform)
            {
                targetCameraTran = targetCameraTran.parent;
            }
        }

        UIPanel firstPanel = targetCameraTran.gameObject.GetComponent<UIPanel>();
        UIPanel[] allPanel = targetCameraTran.gameObject.GetComponentsInChildren<UIPanel>();
        // The arrow's own panel is among allPanel, so its current depth counts too. Example: root
        // panel depth 5 and child panels 3 and 8 give maxDepth 8, and the arrow gets 9.
        int maxDepth = firstPanel != null ? firstPanel.depth : 0;
        foreach (var item in allPanel)
        {
            if (item.depth > maxDepth)
            {
                maxDepth = item.depth;
            }
        }

        GetComponent<UIPanel>().depth = maxDepth + 1;
        GetComponentInChildren<UILabel>().text = str;
    }

    void ClickBtnCallback()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideNext, 0);
    }

    /// <summary>
    /// Both click paths send MA_GuideNext with argument 0; the clicked object is ignored.
    /// </summary>
    void ClickTargetCallBack(GameObject go)
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideNext, 0);
    }
    void OnTargetHide()
    {
        if (!hasSendClose)
        {
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideCloseWeak);
        }
        hasSendClose = true;
    }
}


/// <summary>
/// Added to the guide's target by GuideArrow.SetInfo; when the target is disabled it calls onHide,
/// which lets the arrow send the guide's close message.
/// </summary>
public class GuideArrowTarget : LuaBehaviour
{
    public VoidCallBack onHide;

    void OnDisable()
    {
        if (onHide != null)
        {
            onHide();
        }
    }
}
