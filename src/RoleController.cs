/*
 * Moves a role in one of two ways, both as coroutines that step once per frame. BeginMoving walks
 * it forward along its facing, optionally stopping near a spot set by MoveToObject. AddRouteNode
 * queues points that MoveOnTime walks in order. The shared mMoving flag keeps a second walk from
 * starting and decides whether finish callbacks run at once or wait for StopMove. While Frozen is
 * set, both loops yield without moving. Each step is clamped to the X/Z ranges or handed to the
 * move listeners with the new position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using BELROREN;

public class RoleController : LuaBehaviour {

	public static float DURATION = 0.5f;

	/// <summary>
	/// At most this many route nodes wait in the queue; older ones are dropped first.
	/// </summary>
	private static int ROUTE_LENGTH = 5;

    public CharacterController controller;

    private OnVector3Change mOnMove;

    /// <summary>
    /// Add and remove retry a compare-exchange until no other thread swapped the delegate in
    /// between, so concurrent subscribers are not lost.
    /// </summary>
    public event OnVector3Change onMove
    {
        add
        {
            OnVector3Change ovc;

            do
            {
                ovc = mOnMove;
            }
            while (System.Threading.Interlocked.CompareExchange(ref mOnMove, (OnVector3Change)System.Delegate.Combine(ovc, value), ovc) != ovc);
        }
        remove
        {
            OnVector3Change ovc;

            do
            {
                ovc = mOnMove;
            }
            while (System.Threading.Interlocked.CompareExchange(ref mOnMove, (OnVector3Change)System.Delegate.Remove(ovc, value), ovc) != ovc);
        }
    }


    /// <summary>
    /// Set by CheckRangeZ when the position lay outside an active range before clamping.
    /// </summary>
    private bool mRanged;

    private bool mLimitX;

    private bool mLimitZ;

    public bool mMoving;

    private float mSpeed;

    private Vector2 mRangeX;

    private Vector2 mRangeZ;

    /// <summary>
    /// Controller center captured in Awake; SetShoesHeight offsets from it, and Position falls back
    /// to it once the controller is destroyed.
    /// </summary>
    private Vector3 mCenter;

    private Animator mAnimator;

    private bool mUseGravity;

    /// <summary>
    /// Name given to the last PlayAnimation call, also the motion saved by Frozen.
    /// </summary>
    private string mCurrentMotion = string.Empty;



    private Queue<RouteNode> mRoute;

    /// <summary>
    /// While true, MoveForward and MoveOnTime yield each frame without moving.
    /// </summary>
    private bool mFrozen;

    private string mFrozenMotion;

    private float mFrozenNormalTime;

    /// <summary>
    /// Callbacks deferred by AddMoveFinishAction while moving; only StopMove runs and clears them.
    /// </summary>
    private List<ActionCallBack> mActionCallBack = new List<ActionCallBack>();


    void Awake() 
    {
        // Base speed in units per second; walking speeds multiply it by their own factors.
        mSpeed = 0.55f;

        mMoving = false;

        mRoute = new Queue<RouteNode>();

        if(null != controller) mCenter = controller.center;
    }

    public void SetAnimator(Animator animator)
    {
        mAnimator = animator;
    }

    public void SetAnimatorController(RuntimeAnimatorController controller)
    {
        mAnimator.runtimeAnimatorController = controller;
    }

    /// <summary>
    /// Works on layer 0 with starttime in seconds, and speed changes the whole Animator; a
    /// crossFadeTime of 0 or less switches at once.
    /// </summary>
    public void PlayAnimation(string name, float crossFadeTime = 0.2f, float starttime = 0, float speed = 1, bool dontUpdate = false)
    {
        mCurrentMotion = name;

        mAnimator.speed = speed;

        if (crossFadeTime > 0)
        {
            mAnimator.CrossFadeInFixedTime(name, crossFadeTime, 0, starttime);
        }
        else
        {
            mAnimator.PlayInFixedTime(name, 0, starttime);
        }
    }

    public bool IsPlayingAnim(string anim)
    {
        // Compares the name passed to PlayAnimation, not the Animator's actual state.
        return mCurrentMotion.Equals(anim);
    }

    private GameObject targetObj;
    private SOCIAL_ROOM_POS targetPos;
    private int targetpoint = -1;


    Vector3 targepos = Vector3.zero;
    float enddistance;
    /// <summary>
    /// Only stores the target; the walk itself comes from BeginMoving, whose MoveForward stops
    /// within d of p on the ground plane while go is set.
    /// </summary>
    public void MoveToObject(float speed, GameObject go, SOCIAL_ROOM_POS pos, int point, Vector3 p, float d)
    {
        targetObj = go;
     
        targetPos = pos;
        targetpoint = point;
        
        targepos = p;
        enddistance = d;
    }

    /// <summary>
    /// Walks forward, the way the role faces, until EndMoving; speed multiplies the walking speed.
    /// </summary>
    public void BeginMoving(float speed)
    {
        // Stopping first keeps a repeated call from running two MoveForward loops at once.
        StopCoroutine("MoveForward");
        mMoving = true;
        PlayAnimation(RoleMotion.WALK);
        StartCoroutine("MoveForward", speed);
    }

    public void EndMoving()
    {
        StopCoroutine("MoveForward");
        mMoving = false;
        // Clearing the target turns off MoveForward's arrival check for later walks.
        targetObj = null;
        PlayAnimation(RoleMotion.STANDBY);
    }

    IEnumerator MoveForward(float speed) 
    {
        while (mMoving)
        {
            if (!mFrozen)
            {
                // Walking to an object (MoveToObject) ends enddistance from its spot, on the ground
                // plane, and asks the room (the couple house when in it) to use a seat there.
                Vector3 offset = targepos - transform.position;
                offset.y = 0f;
                // The threshold adds this frame's step so the role stops before overshooting: with
                // enddistance 1, speed 2 and a 0.02 s frame, the step is 0.022, so it stops within
                // 1.022.
                if (targetObj != null && offset.magnitude <= enddistance + Time.deltaTime * mSpeed * speed)
                {
                    // The seat is read before Role.EndMoving runs, so the request uses the target
                    // as it was set by MoveToObject.
                    SOCIAL_ROOM_POS pos = targetPos;
                    GetComponent<Role>().EndMoving();
                    if (pos != SOCIAL_ROOM_POS.POS_NONE)
                    {
                        if (CoupleHouse.CurrentHouse != null)
                            CoupleHouse.SendCoupleHouseEnterPos(pos, targetpoint, transform.position, transform.forward);
                        else
                            Room.SendRoomEnterPos(pos, targetpoint, transform.position, transform.forward);
                    }
                    yield break;
                }
                // Step length is deltaTime × 0.55 × speed along the current facing.
                transform.position += transform.forward * Time.deltaTime * mSpeed * speed;
                // The range check also takes the passengers along and tells the move listeners.
                CheckRangeZ();
            }
            yield return new WaitForEndOfFrame();
        }
    }

    /// <summary>
    /// Walks the queued nodes in order, facing each node's position or its own Direction. A node's
    /// Callfun, when set, supplies a wait in seconds before the move starts. The End flag of the
    /// last node taken decides whether EndMoving runs once the queue empties.
    /// </summary>
    IEnumerator MoveOnTime() 
    {
        Role role = GetComponent<Role>();

        mMoving = true;

        bool end = false;

        while (mRoute.Count > 0)
        {
            if (mFrozen)
            {
                yield return new WaitForEndOfFrame();
            }
            else
            {
                RouteNode node = mRoute.Dequeue();

                if (null != node.Callfun)
                    yield return new WaitForSeconds(node.Callfun());

                Vector3 position = node.Position;

                end = node.End;

                Vector3 dis = position - transform.position;

                float length = dis.magnitude;

                dis = dis.normalized;

                if (Vector3.zero == node.Direction)
                {
                    transform.LookAt(position);
                }
                else
                {
                    transform.LookAt(transform.position + node.Direction);
                }
                while (length > 0)
                {
                    if (mFrozen)
                    {
                        yield return new WaitForEndOfFrame();
                    }
                    else
                    {
                        float dx = 1;
                        // Mounted or flying roles that are not placed at a room spot move at
                        // double speed.
                        if (role.MountID > 0 && role.player.pos == SOCIAL_ROOM_POS.POS_NONE)
                        {
                            dx = 2;
                        }
                        else if (role.Data.isFlying() && role.player.pos == SOCIAL_ROOM_POS.POS_NONE)
                        {
                            dx = 2;
                        }

                        Vector3 vec = dis * Time.deltaTime * mSpeed * dx;

                        float delta = vec.magnitude;

                        // Arrival is judged one base-speed step ahead, so the role snaps instead
                        // of stepping past the point.
                        if (!IsArrivePosition(position, dis))
                        {
                            transform.position += vec;
                            length -= delta;
                        }
                        else
                        {
                            // With more than one node still queued, the rest of this leg is
                            // skipped and the next node starts after one frame.
                            if (mRoute.Count > 1)
                            {
                                break;
                            }
                            else
                            {
                                transform.position += dis * (delta - length);
                                length = 0f;
                            }
                        }


                        role.TakePassenger();

                        if (null != mOnMove)
                        {
                            mOnMove(transform.position);
                        }

                        yield return new WaitForEndOfFrame();
                    }
                }

                yield return new WaitForEndOfFrame();
            }
        }

        // Cleared only once the queue is empty, so nodes added meanwhile join this loop instead of
        // starting another.
        mMoving = false;

        if (end)
        {
            EndMoving();
        }
    }

    /// <summary>
    /// Compares the x/z sign pattern of the direction to the target, one step ahead, with the
    /// travel direction. For travel (1,0,0) toward x=5 from x=4.995 with a 0.011 step, the
    /// look-ahead is 5.006, the signs give (-1,0) = -(1,0), and the target counts as reached.
    /// </summary>
    bool IsArrivePosition(Vector3 targetpos, Vector3 direction)
    {
        Vector3 cd = (targetpos - (transform.position + mSpeed * direction * Time.deltaTime)).normalized;

        if (CalculateNormalized(cd) == -CalculateNormalized(direction))
        {
            return true;
        }

        return false;
    }


    /// <summary>
    /// Keeps only the sign of x and z; y is always 0, and zero components stay 0.
    /// </summary>
    private Vector3 CalculateNormalized(Vector3 data)
    {
        Vector3 vec = Vector3.zero;

        if (data.x != 0)
        {
            vec.x = data.x > 0 ? 1 : -1;
        }

        if (data.z != 0)
        {
            vec.z = data.z > 0 ? 1 : -1;
        }

        return vec;
    }

    /// <summary>
    /// Runs at once when idle, otherwise waits in the list until StopMove.
    /// </summary>
    public void AddMoveFinishAction(ActionCallBack callback) 
    {
        if (!mMoving)
        {
            callback();
        }
        else
        {
            mActionCallBack.Add(callback);
        }
    }

    /// <summary>
    /// Queues a node of the route, keeping the last ROUTE_LENGTH, and starts walking it when idle.
    /// </summary>
    public void AddRouteNode(RouteNode node)
    {
        mRoute.Enqueue(node);
        while (mRoute.Count > ROUTE_LENGTH)
        {
            mRoute.Dequeue();
        }
        // A walk already running, of either kind, picks up the new node without a second
        // coroutine.
        if (!mMoving)
        {
            PlayAnimation(RoleMotion.WALK);
            StartCoroutine("MoveOnTime");
        }
    }

    public void StopMove() 
    {
        mMoving = false;
        StopCoroutine("MoveOnTime");
        mRoute.Clear();

        // The try wraps the whole loop, so a throwing callback skips those after it; the list is
        // cleared either way.
        try
        {
            foreach (ActionCallBack callback in mActionCallBack)
            {
                callback();
            }
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
        mActionCallBack.Clear();
    }

    public void IgnoreGravity(bool ignore) 
    {
        // Only stored here and exposed through UseGravity.
        mUseGravity = !ignore;

		if (ignore)
		{
			// Removes the CharacterController for good; SetShoesHeight then does nothing, and
			// Position uses the stored center afterwards.
			Component.Destroy(controller);
		}
    }

    public void SetRange(Vector2 rangeX, Vector2 rangeZ) 
    {
        // Equal ends switch the limit off for that axis, so (0,0) means unlimited.
        if(rangeX.x != rangeX.y) 
        {
            mLimitX = true;
            mRangeX = rangeX;
        } else {
            mLimitX = false;
        }

        if(rangeZ.x != rangeZ.y) 
        {
            mLimitZ = true;
            mRangeZ = rangeZ;
        } else {
            mLimitZ = false;
        }
    }

    /// <summary>
    /// X is clamped first and resets mRanged; Z can only set it. With neither limit on, mRanged
    /// keeps its last value.
    /// </summary>
    public void CheckRangeZ()
    {
        if (mLimitX) 
        {
            Vector3 pos = transform.position;
            mRanged = pos.x < mRangeX.x || pos.x > mRangeX.y;
            pos.x = Mathf.Clamp(pos.x, mRangeX.x, mRangeX.y);
            transform.position = pos;
        }

        if (mLimitZ) 
        {
            Vector3 pos = transform.position;
            mRanged = pos.z < mRangeZ.x || pos.z > mRangeZ.y || mRanged;
            pos.z = Mathf.Clamp(pos.z, mRangeZ.x, mRangeZ.y);
            transform.position = pos;
        }

        GetComponent<Role>().TakePassenger(false);
        if (mOnMove != null)
        {
            mOnMove(transform.position);
        }

    }

    public void SetShoesHeight(float height) 
    {
        if(null != controller) 
        {
            // Not cumulative: center (0,1,0) with height 0.2 gives (0,0.8,0) however often it is
            // called.
            controller.center = mCenter + Vector3.down * height;
        }
    }

    /// <summary>
    /// Saves the current motion and its normalized time; movement halts through mFrozen.
    /// </summary>
    public void Frozen()
    {
        mFrozen = true;

        mFrozenMotion = mCurrentMotion;

        mFrozenNormalTime = mAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime;
    }

    public void UnFrozen()
    {
        mFrozen = false;

        // Replays the saved motion from its start with no crossfade and at speed 1.
        PlayAnimation(mFrozenMotion, 0, 0);
    }

    public bool Ranged
    {
        get 
        {
            return mRanged;
        }
    }

    public bool UseGravity
    {
        get
        {
            return mUseGravity;
        }
    } 

    public Vector3 Position 
    {
        get 
        {
            // Adds the center vector as it stands, without rotating or scaling it into world
            // space.
            return transform.position + (null != controller ? controller.center : mCenter);
        }
    }
    
    public Animator Animator 
    {
        get 
        {
            return mAnimator;
        }
    }

}
