/*
 * Turns drags into a virtual joystick. Each drag measures the touch relative to the control's
 * on-screen position. It clamps that offset to a radius, moves the knob there, turns the stick
 * sprite toward it and dispatches the offset as a message. Releasing resets the knob and stick and
 * dispatches a zero offset. Start must run before any drag because it looks up the stick child.
 */
using System;
using UnityEngine;

public class WawaJiStick : LuaBehaviour {
	private float mRadian;

    public float distance;
    public GameObject touchedSpot;

    private Vector2 mCenter;
    private Vector2 mStartPos;
    private Vector2 mOffset;

    private float mTourchRadian;
    private bool mIsMoving;

    private UIRoot mUIRoot;
    Camera mCamera;

    GameObject Stick;

    [HideInInspector]
    public Role mRole;

    void Awake()
    {
        mRadian = 0;
    }

    void Start()
    {
        mCenter = Vector2.zero;
        mStartPos = new Vector2(transform.localPosition.x, transform.localPosition.y);
        mUIRoot = TopUI.Instance.GetComponent<UIRoot>();
        mCamera = mUIRoot.transform.Find("Camera").GetComponent<UICamera>().cachedCamera;

        mOffset = mCamera.WorldToScreenPoint(gameObject.transform.position);
        Stick = Helper.GetGo(gameObject, "stick");
    }

    void OnDestroy()
    {
    }

    void OnClick()
    {
    }

    void OnDrag(Vector2 delta)
    {
        MoveSpot(GetTouchPos());
    }

    Vector2 GetTouchPos()
    {
        float pixelSizeAdjustment = UIRoot.GetPixelSizeAdjustment(gameObject);
        Vector3 point = UICamera.currentCamera.WorldToScreenPoint(gameObject.transform.position) * pixelSizeAdjustment;
        // Both points are scaled by the same pixel-size adjustment, so the result is the touch
        // offset from the control in UI units.
        Vector2 pos2 = UICamera.currentTouch.pos * pixelSizeAdjustment - new Vector2(point.x, point.y);
        return pos2;

    }

    void OnPress(bool pressed)
    {
        if (!pressed)
        {
            touchedSpot.transform.localPosition = mCenter;
            Stick.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));

            // A zero offset tells the receiver the stick has been released.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WaWaJiZhuaZi, MsgAction.MA_WaWaJiZhuaZi, Vector2.zero);
        }
    }

    private void MoveSpot(Vector2 target)
    {
        Vector2 posDis = target - mCenter;
        // Clamps length to distance while keeping direction; with distance 100, an offset of
        // (300,400) of length 500 becomes (60,80).
        posDis = posDis.normalized * Math.Min(posDis.magnitude, distance);

        touchedSpot.transform.localPosition = mCenter + posDis;

        Vector2 v = new Vector2(touchedSpot.transform.localPosition.x, touchedSpot.transform.localPosition.y) -
            new Vector2(Stick.transform.localPosition.x, Stick.transform.localPosition.y);

        // Vector2.Angle is unsigned, from 0 to 180 off straight up. Negating it for a knob to the
        // right turns the stick clockwise on that side.
        float angle = Vector2.Angle(new Vector2(0, 1), v);
        if (posDis.x > 0)
            angle = -angle;
        RotateStick(angle);

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WaWaJiZhuaZi, MsgAction.MA_WaWaJiZhuaZi, posDis);
    }

    void RotateStick(float angle)
    {
        Stick.transform.rotation = Quaternion.Euler(new Vector3(0, 0, angle));
    }
}
