/*
 * Moves the camera along a rail of waypoint transforms on horizontal drags and zooms by field of
 * view on vertical drags. Awake records each waypoint's position and rotation and hides the
 * waypoints when every entry is set. Drag finds the segment holding the new x and interpolates
 * between its ends, and both branches dispatch a building refresh.
 */
using UnityEngine;
using System;

// 小镇观察器
public class CommunityOverlook : Overlook
{
    public Transform[] transforms;

    private int mLast;
    private int mCurrent;
    private Camera mCamera;
    private Vector3[] mPositions;
    private Quaternion[] mRotations;

    public int far = 55;
    public int near = 36;

    void Awake()
    {
        // This Awake hides the base one, so the base must be called explicitly to set Instance and
        // place the camera.
        base.Awake();
        mCurrent = 2;
        mCamera = GetComponent<Camera>();
        mLast = transforms.Length - 1;
        if( Array.TrueForAll<Transform>(transforms,(trans) => { return null != trans; }))
        {
            mPositions = new Vector3[transforms.Length];
            mRotations = new Quaternion[transforms.Length];
            for (int i = 0; i < transforms.Length; ++i)
            {
                mPositions[i] = transforms[i].position;
                mRotations[i] = transforms[i].rotation;
                transforms[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Adjust the camera based on the drag amount.
    /// </summary>

    public override void Drag(Vector2 delta)
    {
        if( Mathf.Abs(delta.x) > Mathf.Abs(delta.y) )
        {
            Vector3 oldpos = transform.position;
            Quaternion oldrotation = transform.rotation;
            float trueoffsetx = Helper.isMobilePlatform ? Helper.Horizontal4Mobile(delta.x * -0.01f) : delta.x * -0.01f;
            int index = CheckCurrentPosition(transform.position.x + trueoffsetx);
            // Moves only while inside the first and last waypoint x in the drag direction.
            if( oldpos.x < mPositions[mLast].x && trueoffsetx > 0 || oldpos.x > mPositions[0].x && trueoffsetx < 0 )
            {
                Quaternion oldrot = mRotations[index+1];
                Vector3 oldpo = mPositions[index+1];
                Quaternion currentrot = mRotations[index];
                Vector3 currentpo = mPositions[index];
                // val is 1 at waypoint index and 0 at index+1: waypoints at x 0 and 10 with new x
                // 4 give (4-10)/(0-10) = 0.6, landing at x 4. Lerp and Slerp clamp val, so an
                // overshoot stops at a waypoint.
                float val = (oldpos.x + trueoffsetx - oldpo.x) / (currentpo.x - oldpo.x);
                oldpos = Vector3.Lerp(oldpo, currentpo, val);
                oldrotation = Quaternion.Slerp(oldrot, currentrot, val);
                transform.position = oldpos;
                transform.rotation = oldrotation;
				
				Singleton<ClientMsgDispatcher>.Instance.Dispatch( MsgHandle.MH_Building,MsgAction.MA_Refresh );
            }
        }
        else if( Mathf.Abs(delta.x) < Mathf.Abs(delta.y) )
        {
            // Rounded to whole degrees: delta.y 2 gives 0.4, which rounds to 0, so small vertical
            // drags do not zoom.
            float oriffov = Mathf.RoundToInt( delta.y * 0.2f );
            mCamera.fieldOfView = Mathf.Clamp( mCamera.fieldOfView + oriffov,near,far );
			
			Singleton<ClientMsgDispatcher>.Instance.Dispatch( MsgHandle.MH_Building,MsgAction.MA_Refresh );
        }
    }

    int CheckCurrentPosition(float x)
    {
        // Scans downward for the segment start below x; x at or below the first waypoint yields 0.
        for (int i = transforms.Length - 2; i >= 0; --i)
        {
            if( x > mPositions[i].x )
            {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// Maps angles above 180 to negative ones, e.g. 350 to -10.
    /// </summary>
    Vector3 CheckRotation(Vector3 euler)
    {
        return new Vector3(
           euler.x > 180 ? euler.x - 360 : euler.x,
           euler.y > 180 ? euler.y - 360 : euler.y,
           euler.z > 180 ? euler.z - 360 : euler.z);
    }
}
