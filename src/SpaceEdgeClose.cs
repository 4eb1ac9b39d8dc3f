/*
 * Closes a popup when the user clicks the host widget outside every listed tile. It gives the
 * widget a collider and a click listener and passes such clicks on to the close button.
 */
using UnityEngine;

// INFO: space-edge-click-close component . 

/// <summary>
/// exam:
///  SpaceEdgeClose.cs
///  tiles: UIWidget[] = background
///  closebtn = close button
/// 
/// attach this to a widget:
///     the widget gets a collider and an onClick,
///     a click outside the bounds of all tiles triggers closebtn
/// </summary>


public class SpaceEdgeClose : LuaBehaviour
{
    public UIWidget[] _tiles;
    public UIButton _closebtn;

    private UIWidget _widget;
    private BoxCollider _collider;

    UIEventListener _listener;

    private void Awake()
    {

    }

    private void Start()
    {
        _widget = GetComponent<UIWidget>();
        if (_widget != null)
        {
            // A new collider is sized to the widget and resized along with it, while an existing
            // collider is left unchanged.
            _collider = gameObject.GetComponent<BoxCollider>();
            if (_collider == null)
            {
                _collider = gameObject.AddComponent<BoxCollider>();
                _widget.autoResizeBoxCollider = true;
                _widget.ResizeCollider();
            }

            _listener = gameObject.GetComponent<UIEventListener>();
            if ( _listener == null)
            {
                _listener = gameObject.AddComponent<UIEventListener>();
            }

            // Replaces any onClick handler already set on the listener.
            _listener.onClick = onClick;

        }
    }

    private void onClick(GameObject o)
    {
        // If there is no UICamera above this object, the click is ignored.
        UICamera cam = gameObject.GetComponentInParent<UICamera>();
        if (cam != null)
        {
            Vector2 pos = UICamera.GetMouse(0).pos;
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // On Android and iOS the first touch position is used instead of the mouse
                // position.
                pos = UICamera.GetTouch(0).pos;
            }

            foreach (var widget in _tiles)
            {
                // The screen point goes through the UI camera to world space and then into each
                // tile's local space, where the tile's bounds are tested; a hit on any tile
                // cancels the close.
                Vector3 localPos = widget.transform.InverseTransformPoint(cam.cachedCamera.ScreenToWorldPoint(new Vector3(pos.x, pos.y, 0)));
                if (widget.CalculateBounds().Contains(localPos))
                {
                    return;
                }
            }

            if (_closebtn)
            {
                // Uses the close button's onClick delegates first; only when there are none does
                // it call the button's UIEventListener handler, passing this object rather than
                // the button.
                if (_closebtn.onClick.Count > 0)
                {
                    EventDelegate.Execute(_closebtn.onClick);
                }
                else
                {
                    UIEventListener listener = _closebtn.gameObject.GetComponent<UIEventListener>();
                    if (listener && listener.onClick != null)
                    {
                        listener.onClick(gameObject);
                    }
                }
            }
        }
    }
}
