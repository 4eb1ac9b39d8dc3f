/*
 * Virtual joystick: a press inside the pad steers the bound Role toward the touch, or, with no
 * Role, sends the touch vector as a camera-move message, while a press outside it re-centres the
 * pad there. Drags keep updating the angle or the camera vector, and release stops the Role or
 * sends a zero vector. Steering is skipped while the Role holds a room position other than none or
 * swim, while a room or couple house awaits a position reply, or while the Role's driver field is
 * nonzero.
 */
using UnityEngine;
using System;


public class Stick : LuaBehaviour
{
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

    public bool AlwaysShow;
    public bool isTouched;

    private void Awake()
    {
        mRadian = 0.0f;
    }

    void Start()
    {
        mCenter = Vector2.zero;
        mStartPos = new Vector2(transform.localPosition.x, transform.localPosition.y);
        // The pad radius used for press tests is the first touched sprite's width, so touched must
        // not be empty.
        mTourchRadian = touched[0].GetComponent<UISprite>().width;
        SetTouched(false);
    }

    void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_MoveCamera, Vector2.zero);
    }

    void Update()
    {
    }

    void OnDrag(Vector2 delta)
    {
        MoveSpot(GetTouchPos());
    }

    Vector2 GetTouchPos()
    {
        // Scales the touch position to UI units, moves y down by half the scaled screen height and
        // subtracts the stick's starting position, giving a vector relative to where the stick was
        // placed.
        float height_ai = UIRoot.GetPixelSizeAdjustment(this.gameObject);
        return UICamera.currentTouch.pos * height_ai - new Vector2(0, Screen.height * height_ai / 2.0f) - mStartPos;
    }

    void OnPress(bool pressed)
    {
        SetTouched(pressed);

        if ((mRole != null && mRole.player != null && mRole.player.pos != BELROREN.SOCIAL_ROOM_POS.POS_NONE && mRole.player.pos != BELROREN.SOCIAL_ROOM_POS.POS_SWIM)
            || (Room.CurrentRoom != null && Room.iswaitingenterposres)
            || (CoupleHouse.CurrentHouse != null && CoupleHouse.iswaitingenterposres))
            return;
        if (mRole != null && mRole.Data.mDriver != 0)
            return;

        if (pressed)
        {
            var dir = GetTouchPos();
            // A press at zero distance or beyond the radius moves the pad under the finger instead
            // of steering.
            if (dir.magnitude != 0.0f && dir.magnitude < mTourchRadian)
            {
                if (mRole != null)
                {
                    mRole.BeginMoving();
                    mIsMoving = true;
                    // Angle is measured clockwise from straight up: right gives 90, and left (-1,
                    // 0) gives 90 mirrored to 270.
                    float angle = Vector2.Angle(new Vector2(0, 1), dir);
                    if (dir.x < 0) angle = 360 - angle;
                    mRole.SetAngle(angle);
                    touchedSpot.transform.localPosition = mCenter + dir.normalized * distance;
                }
                else
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_MoveCamera, dir);
                }
            }
            else
            {
                mCenter = dir;
                foreach (GameObject obj in touched)
                {
                    obj.transform.localPosition = mCenter;
                }
                foreach (GameObject obj in untouched)
                {
                    obj.transform.localPosition = mCenter;
                }
                touchedSpot.transform.localPosition = mCenter;
            }
        }
        else
        {
            if (mRole != null)
            {
                mRole.EndMoving();
                mIsMoving = false;
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_MoveCamera, Vector2.zero);
            }

            // Release puts the pad and spot back at local zero.
            mCenter = Vector2.zero;

            foreach (GameObject obj in touched)
            {
                obj.transform.localPosition = mCenter;
            }
            foreach (GameObject obj in untouched)
            {
                obj.transform.localPosition = mCenter;
            }
            touchedSpot.transform.localPosition = mCenter;
        }
    }

    void SetTouched(bool touch)
    {
        isTouched = touch;
        Array.ForEach(touched, (target) =>
        {
            target.SetActive(touch);
        });
        Array.ForEach(untouched, (target) =>
        {
            // Idle graphics show only when not touched and AlwaysShow is set.
            target.SetActive(!touch && AlwaysShow);
        });
    }

    void MoveSpot(Vector2 target)
    {
        if ((mRole != null && mRole.player != null && mRole.player.pos != BELROREN.SOCIAL_ROOM_POS.POS_NONE && mRole.player.pos != BELROREN.SOCIAL_ROOM_POS.POS_SWIM)
            || (Room.CurrentRoom != null && Room.iswaitingenterposres)
            || (CoupleHouse.CurrentHouse != null && CoupleHouse.iswaitingenterposres))
            return;
        if (mRole != null && mRole.Data.mDriver != 0)
            return;

        // Direction is taken from the current pad centre, not the stick origin, so a re-centred
        // pad still steers relative to where it was placed.
        var dir = target - mCenter;

        if (mRole != null)
        {
            // A drag can start movement that the press did not, as when the press landed outside
            // the radius.
            if (!mIsMoving && dir.magnitude != 0.0f)
            {
                mRole.BeginMoving();
                mIsMoving = true;
            }

            float angle = Vector2.Angle(new Vector2(0, 1), dir);
            if (dir.x < 0) angle = 360 - angle;
            mRole.SetAngle(angle);

            touchedSpot.transform.localPosition = mCenter + dir.normalized * distance;
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_MoveCamera, dir);
        }

    }

}
