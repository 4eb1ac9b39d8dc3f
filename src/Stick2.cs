/*
 * Camera-rotation pad: a press inside the pad sends a clamped direction as a rotate-camera
 * message, and a press outside it re-centres the pad. Drags keep sending the clamped offset from
 * the centre, and release sends a zero vector and resets the pad. It has no Role or room checks,
 * and its idle graphics stay hidden.
 */
using UnityEngine;
using System;

public class Stick2 : LuaBehaviour {

    public float distance;
    public GameObject[] touched;
    public GameObject[] untouched;
    public GameObject touchedSpot;

    private float mRadian;
    private Vector2 mCenter;
    private Vector2 mStartPos;
    private float mTourchRadian;
    private bool mIsMoving;

    [HideInInspector]
    public Role mRole;

    void Awake() {
        mRadian = 0.0f;
    }

    void Start() {
        mCenter = Vector2.zero;
        mStartPos = new Vector2(transform.localPosition.x, transform.localPosition.y);
        // Pad radius comes from the first touched sprite's width, so touched needs at least one
        // element.
        mTourchRadian = touched[0].GetComponent<UISprite>().width;
        SetTouched(false);
    }

    void OnDestroy() {

    }

    void Update() {

    }

    void OnDrag(Vector2 delta) {
        MoveSpot(GetTouchPos());
    }

    Vector2 GetTouchPos() {
        float height_ai = UIRoot.GetPixelSizeAdjustment(this.gameObject);
        return UICamera.currentTouch.pos * height_ai - new Vector2(0, Screen.height * height_ai / 2.0f) - mStartPos;
    }

    void OnPress(bool pressed) {
        SetTouched(pressed);

        if (pressed) {
            var dir = GetTouchPos();
            if (dir.magnitude != 0.0f && dir.magnitude < mTourchRadian) { //rotate camera
                // Clamps the length to distance: with distance 50, a touch 80 away gives a vector
                // of length 50 in the same direction, and one 30 away is kept as is.
                dir = dir.normalized * Math.Min(dir.magnitude, distance);
                touchedSpot.transform.localPosition = mCenter + dir;

                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_RotateCamera, dir);
            }
            else //drag the controler
            {
                mCenter = dir;
                foreach (GameObject obj in touched) {
                    obj.transform.localPosition = mCenter;
                }
                foreach (GameObject obj in untouched) {
                    obj.transform.localPosition = mCenter;
                }
                touchedSpot.transform.localPosition = mCenter;
            }
        }
        else {

            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_RotateCamera, Vector2.zero);

            mCenter = Vector2.zero;
            foreach (GameObject obj in touched) {
                obj.transform.localPosition = mCenter;
            }
            foreach (GameObject obj in untouched) {
                obj.transform.localPosition = mCenter;
            }
            touchedSpot.transform.localPosition = mCenter;
        }
    }

    void SetTouched(bool touch) {
        Array.ForEach(touched, (target) =>
        {
            target.SetActive(touch);
        });
        Array.ForEach(untouched, (target) =>
        {
            // Untouched objects are hidden whether pressed or not.
            target.SetActive(false);
        });
    }

    // 按下后，划动手柄会触发这个
    void MoveSpot(Vector2 target) {
        var dir = target - mCenter;
        // Same clamp as on press, so the spot never leaves a circle of radius distance around the
        // centre.
        dir = dir.normalized * Math.Min(dir.magnitude, distance);
        touchedSpot.transform.localPosition = mCenter + dir;

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_RotateCamera, dir);
    }

}
