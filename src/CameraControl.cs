/*
 * Drives the main scene camera: it follows a locked role at a stored offset, pans within bounds,
 * orbits and zooms on dispatcher messages, and plays scene camera animations. Awake registers the
 * four message handlers and OnDestroy removes them. Update runs CheckPosition while a target is
 * locked and then applies any pan input, unless a special-camera tween is running. SetTransform
 * and SetFixTransform store the origin and fixed poses that Reset, FixCamera and the
 * CancelFixCamera methods later restore. The animation methods load a controller by scene name,
 * and StartPlay or StartPlayTeam chooses the clip.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BELROREN;
using Common;

public class CameraControl : LuaBehaviour
{

    public event MethodCallback1 onCameraMove;

    public Overlook mOverlook;
    public RoleController mTarget;
    public RoleController mLastTarget;//用于镜头还原时设置
    /// <summary>
    /// Offset from the camera to the target (target minus camera), so CheckPosition places the
    /// camera at target - mDirection; its length is the zoom and its direction the orbit angle.
    /// </summary>
    public Vector3 mDirection;
    /// <summary>
    /// Desired camera rotation, copied onto the camera by CheckPosition whenever the two differ.
    /// </summary>
    public Quaternion mRotation;
    public List<MonoBehaviour> mAttachedScripts;

    //镜头移动范围
    public Vector2 mRangeX;
    public Vector2 mRangeZ;
    /// <summary>
    /// Lock-time distance from camera to the controller's radius edge, the reference length for
    /// GetNameboardScaling.
    /// </summary>
    public float mDistance;

    public bool mEnableRotation;
    public Camera mMainCamera;
    public Animator mAnimator;
    public bool mInitAnimator;//用于控制动画加载时相机的动作,默认为false
    public int mAnimaNum;//当前场景的randomIdle动作的数量
    public string mScene;

    /// <summary>
    /// Origin pose saved by SetTransform and restored by Reset and the CancelFixCamera methods.
    /// </summary>
    public float mOriginFOV;
    public Vector3 mOriginScaling;
    public Vector3 mOriginPosition;
    public Quaternion mOriginRotation;
    public bool isFixCamera = false;//表示镜头是否是被锁定的 true-锁定，false-还没锁定
    public bool isOpenning = false;//镜头动画是否在播放

    /// <summary>
    /// Fixed pose saved by SetFixTransform and applied by FixCamera.
    /// </summary>
    public float mFixFOV;
    public Vector3 mFixScaling;
    public Vector3 mFixPosition;
    public Quaternion mFixRotation;

    //移动时的边界设置
    public float mMaxMoveX;
    public float mMiniMoveX;
    public float mMaxMoveZ;
    public float mMiniMoveZ;

    public Vector2 mMoveDir;
    public Vector2 mRotDir;
    public float mMoveSpeed;
    public float mRotSpeed;
    public bool isSpecialCamera = false;

    public CameraControl()
    {
        mMoveDir = Vector2.zero;
        mRotDir = Vector2.zero;
        mMoveSpeed = 1f;
        mRotSpeed = 10f;
    }

    public static CameraControl Instance
    {
        get;
        private set;
    }

    void Awake( )
    {
        // Only the last CameraControl to wake is reachable through Instance.
        Instance = this;

        mAnimator = GetComponent<Animator>();
        mMainCamera = GetComponent<Camera>();
        mAttachedScripts = new List<MonoBehaviour>();
        mOverlook = gameObject.GetComponent<Overlook>();

        // Each Register here has a matching Unregister in OnDestroy, so the dispatcher drops these
        // handlers when the camera is destroyed.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_MoveCamera, OnMoveCamera);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_RotateCamera, OnRotateCamera);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_ScaleCamera, OnScaleCamera);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, OnHideCamera);

    }

    void OnDestroy( )
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_MoveCamera, OnMoveCamera);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_RotateCamera, OnRotateCamera);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_ScaleCamera, OnScaleCamera);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, OnHideCamera);
    }

    void Update( )
    {
        // While a special-camera tween runs, following and panning are both skipped so they don't
        // fight the tween.
        if (isSpecialCamera) return;
        if( null != mTarget )
        {
            CheckPosition();
        }

        if( mMoveDir != Vector2.zero )
        {
            // The pan input is normalized, so speed does not depend on stick magnitude, and
            // rotated by the camera's yaw so it moves relative to the view. Example: input (3,4)
            // becomes (0.6,0,0.8); at yaw 90 this turns to (0.8,0,-0.6); with speed 1 and
            // deltaTime 0.02 the step is (0.016,0,-0.012).
            Vector3 vMove = new Vector3(mMoveDir.normalized.x, 0f, mMoveDir.normalized.y);
            Quaternion rMove = Quaternion.AngleAxis(transform.localEulerAngles.y, Vector3.up);
            vMove = rMove * vMove;

            Vector3 vRealMove = vMove * Time.deltaTime * mMoveSpeed;
            Vector3 vPosition = transform.localPosition + vRealMove;
            // Clamp to the limits from SetCameraMoveLimit, one axis at a time.
            if( vPosition.x > mMaxMoveX )
            {
                vPosition.x = mMaxMoveX;
            }
            if( vPosition.x < mMiniMoveX )
            {
                vPosition.x = mMiniMoveX;
            }
            if( vPosition.z > mMaxMoveZ )
            {
                vPosition.z = mMaxMoveZ;
            }
            if( vPosition.z < mMiniMoveZ )
            {
                vPosition.z = mMiniMoveZ;
            }
            transform.localPosition = vPosition;
        }
    }

    public void SetTransform(Transform trans, float field, bool overlook)
    {
        // Field of view, position and rotation come from trans, but scale is this object's own
        // current scale.
        mOverlook.enabled = overlook;

        mOriginFOV = mMainCamera.fieldOfView = field;
        mMainCamera.transform.position = mOriginPosition = trans.position;
        mMainCamera.transform.rotation = mOriginRotation = trans.rotation;
        mMainCamera.transform.localScale = mOriginScaling = transform.localScale;

        // Scripts copied on an earlier call are destroyed first, so only the scripts from the
        // newest trans stay attached.
        foreach( MonoBehaviour script in mAttachedScripts )
        {
            Destroy(script);
        }
        mAttachedScripts.Clear();
        foreach( MonoBehaviour script in trans.GetComponents<MonoBehaviour>() )
        {
            mAttachedScripts.Add(Helper.CopyScript(script, mMainCamera.gameObject));
        }
        // trans serves only as a template and is destroyed after being read.
        Destroy(trans.gameObject);

        // Clearing the target stops Update from following a role.
        mTarget = null;
    }

    public void SetFixTransform(Transform trans, float field)
    {
        mFixFOV = field;
        mFixPosition = trans.position;
        mFixRotation = trans.rotation;
        mFixScaling = transform.localScale;

        Destroy(trans.gameObject);
    }

    /// <summary>
    /// The target's range is the camera range shifted by the offset, so the camera stays inside
    /// mRangeX/mRangeZ while the target keeps to its range. Example: mRangeX (-5,5) with
    /// mDirection.x 2 gives the target (-3,7), and camera x = target x - 2 stays within (-5,5).
    /// </summary>
    public void SetRange(Vector2 rangeX, Vector2 rangeZ)
    {
        mRangeX = rangeX;
        mRangeZ = rangeZ;
        if( null != mTarget )
        {
            mTarget.SetRange(mRangeX + new Vector2(mDirection.x, mDirection.x), mRangeZ + new Vector2(mDirection.z, mDirection.z));
        }
    }
    public void SetCameraMoveLimit(float maxX, float miniX, float maxZ, float miniZ)
    {
        // Each pair is ordered, so arguments may come in either order. Example: maxX 2 and miniX 8
        // give max 8 and min 2.
        mMaxMoveX = maxX > miniX ? maxX : miniX;
        mMiniMoveX = maxX < miniX ? maxX : miniX;
        mMaxMoveZ = maxZ > miniZ ? maxZ : miniZ;
        mMiniMoveZ = maxZ < miniZ ? maxZ : miniZ;
    }
    public void OnMoveCamera(object[] pars)
    {
        Vector2 dir = (Vector2)pars[0];
        mMoveDir = dir;
    }
    public void OnHideCamera(object[] pars)
    {
        bool enabled = (bool)pars[0];
        // A true flag hides the camera and false shows it.
        mMainCamera.enabled = !enabled;
    }
    public void EnableRotate(bool enable)
    {
        mEnableRotation = enable;
    }
    public void Lock(RoleController target)
    {
        // The special flag is cleared even when target is null, so Lock(null) both unlocks and
        // resumes normal updates.
        isSpecialCamera = false;
        mTarget = target;
        if( mTarget == null )
        {
            return;
        }
        // In social rooms the view is set from fixed angles (pitch 10, yaw 150) rather than from
        // the camera's current pose, and the range is not passed to the target.
        if (Room.CurrentRoom != null  && Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_SNS )
        {//社交场景
            float xAngle = 10;
            float yAngle = 150;
            mRotation.eulerAngles = new Vector3(xAngle, yAngle, 0);
            //mDirection初始长度为1,我让他变成2
            mDirection = mRotation * Vector3.forward * 2;
            mDistance = mDirection.magnitude - mTarget.controller.radius;
        }
        else
        {
            // The offset and rotation are taken from where the camera is now, so the current
            // framing is kept when the target is locked.
            mDirection = mTarget.Position - (mMainCamera.transform.position);
            mDistance = mDirection.magnitude - mTarget.controller.radius;
            mRotation = mMainCamera.transform.rotation;
            mTarget.SetRange(mRangeX + new Vector2(mDirection.x, mDirection.x), mRangeZ + new Vector2(mDirection.z, mDirection.z));
        }

    }

    public void SetSpecialCamera(Vector3 pos)
    {
        isSpecialCamera = true;
        // The destination is halfway along the offset from pos toward the camera, lifted by 0.15.
        Vector3 newPos = (pos - mDirection/2) + new Vector3(0, 0.15f,0);
        iTween.stop(mMainCamera.gameObject);
        iTween.moveTo(mMainCamera.gameObject, 1.0f, 0, newPos);
    }
    public void CancelSpecialCamera()
    {
        // Returns to the normal follow position, and the special flag is cleared one second later
        // by StopSpecialCamera. CancelInvoke keeps an earlier pending call from clearing the flag
        // before this tween ends.
        Vector3 pos = mTarget.Position - mDirection;
        iTween.stop(mMainCamera.gameObject);
        iTween.moveTo(mMainCamera.gameObject, 1.0f, 0, pos);
        CancelInvoke("StopSpecialCamera");
        Invoke("StopSpecialCamera", 1.0f);
    }
    public void StopSpecialCamera()
    {
        isSpecialCamera = false;
    }
    public void UseRoleAudioListner()
    {
        if( mTarget )
        {
            // Assumes the target has an AudioListener component.
            mTarget.GetComponent<AudioListener>().enabled = true;
        }
    }
    public void OnRotateCamera(object[] pars)
    {
        Vector2 dir = (Vector2)pars[0];
        mRotDir = dir;
        // The change is scaled by deltaTime at the moment the message arrives, so the turn per
        // message depends on that frame's length.
        if( mRotDir != Vector2.zero )
        {
            float x = mRotation.eulerAngles.x;
            float y = mRotation.eulerAngles.y;

            //! 转头
            x -= (mRotDir.y * Time.deltaTime * mRotSpeed);

            // A pitch between 0 and 180 is capped at 45 degrees. Example: 50 becomes 45.
            if( x > 0 && x < 180)
            {
                x = System.Math.Min(x, 45);
            }
            else if(x >= 180)
            {
                x = Mathf.Max(x, 360);
            }
            else
            {
                x = Mathf.Max(x, 0);
            }
            

            y += (mRotDir.x * Time.deltaTime * mRotSpeed);

            mRotation.eulerAngles = new Vector3(x, y, 0);

            //! 绕行
            mDirection = mRotation * Vector3.forward * mDirection.magnitude;
        }
    }
    public void OnScaleCamera(object[] pars)
    {
        float scale = (float)pars[0];
        float mag = mDirection.magnitude;
        // Positive scale moves the camera closer. The length is clamped to 0.75–3. Example: length
        // 2 with scale 50 gives 1.5; scale -200 gives 4, clamped to 3.
        mag -= (scale / 100f);
        mag = System.Math.Min(3, mag);
        mag = System.Math.Max(0.75f, mag);
        // Only the length changes; the direction, and with it the orbit angle, is kept.
        mDirection = mDirection / mDirection.magnitude * mag;
    }
    public void CheckPosition()
    {
        Vector3 pos = mTarget.Position - mDirection;
        // While the local player is swimming, the camera is raised 0.5 above its usual follow
        // position.
        if (Room.CurrentRoom != null && Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_SWIM)
            pos += new Vector3(0, 0.5f, 0);
        // onCameraMove fires only on frames where the position actually changes.
        if (pos != mMainCamera.transform.position)
        {
            mMainCamera.transform.position = pos;
            if (onCameraMove != null)
                onCameraMove();
        }
        if (mRotation != mMainCamera.transform.rotation)
        {
            mMainCamera.transform.rotation = mRotation;
        }
    }
    public float GetNameboardScaling(Transform transform)
    {
        Vector3 pos = transform.position - mMainCamera.transform.position;
        // Ratio of the lock distance to the current distance. Example: mDistance 1.5 and a
        // nameboard 3 units away give 0.5.
        return mDistance / pos.magnitude;
    }

    public void UpdateSceneData(string scene)
    {
        // mScene names the controller asset and the clip names, so it must be set before any Play
        // method runs.
        mScene = scene;
    }
    /// <summary>
    /// 战场开始播放动画
    /// </summary>
    public void PlayBeginning()
    {
        mInitAnimator = true;
        // The controller is loaded from the scene name; the team variants add "_team".
        RuntimeAnimatorController tmpController = ResourceLoader.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + ".controller");//加载controller
        mAnimator.runtimeAnimatorController = tmpController;

        mMainCamera.gameObject.SetActive(false);
        mMainCamera.gameObject.SetActive(true);
        // With true, StartPlay starts "<scene>_start" at once.
        StartCoroutine(StartPlay(true));
    }
    public void PlayBeginningTeam1() //战场开始播放动画镜头动画的主机端台词动画，播完之后再看对面，这个是Team1的镜头动画
    {
        isOpenning = true;
        mInitAnimator = true;
        RuntimeAnimatorController tmpController = ResourceLoader.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + "_team.controller");//加载controller
        mAnimator.runtimeAnimatorController = tmpController;

        mMainCamera.gameObject.SetActive(false);
        mMainCamera.gameObject.SetActive(true);
        // isOpenning stays true until StartTeam, so FixCamera and the CancelFixCamera methods only
        // record the request meanwhile.
        mAnimator.Play("startshow_team1");
    }
    public void PlayBeginningTeam2() //战场开始播放动画镜头动画的主机端台词动画，播完之后再看对面，这个是Team2的镜头动画
    {
        isOpenning = true;
        mInitAnimator = true;
        RuntimeAnimatorController tmpController = ResourceLoader.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + "_team.controller");//加载controller
        mAnimator.runtimeAnimatorController = tmpController;

        mMainCamera.gameObject.SetActive(false);
        mMainCamera.gameObject.SetActive(true);
        mAnimator.Play("startshow_team2");
    }
    public void StartTeam()
    {
        isOpenning = false;

        // A FixCamera call made during the opening set isFixCamera but returned early, and it
        // takes effect here.
        if (isFixCamera)//表示相机是锁定的
        {
            FixCamera();
        }
        else
        {
            mInitAnimator = true;
            RuntimeAnimatorController tmpController = ResourceLoader.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + "_team.controller");//加载controller
            mAnimator.runtimeAnimatorController = tmpController;

            mMainCamera.gameObject.SetActive(false);
            mMainCamera.gameObject.SetActive(true);
            StartCoroutine(StartPlayTeam(true));
        }
    }
    //天梯开始播放动画
    public void PlayLadderBeginning()
    {
        mInitAnimator = true;

        StartCoroutine(StartPlay(true));
    }

    //相机start动画，这里得起协同
    public IEnumerator StartPlay(bool playStart)
    {
        // mInitAnimator is set by the Play and CancelFixCamera methods and cleared by
        // RemoveAnimation, so nothing plays once the controller has been removed.
        if (mInitAnimator)//表示初始化动画成功了
        {
            if (playStart)
            {
                mAnimator.Play(mScene + "_start");
            }
            else
            {
                // The short wait comes before the controller's clip count is read.
                yield return new WaitForSeconds(0.1f);
                mAnimaNum = mAnimator.runtimeAnimatorController.animationClips.Length;
                // Integer Random.Range excludes its upper bound, and the index is padded to three
                // digits. Example: scene "s" with 10 clips gives Range(1,8), so 1..7, so names up
                // to "s_007".
                int randomAngle = Random.Range(1, mAnimaNum - 2);//随机获取randomIdle动作，范围为1到mAnimaNum-3
                mAnimator.Play(mScene + "_" + randomAngle.ToString().PadLeft(3, '0'));
            }
        }
    }

    //相机start动画，这里得起协同
    public IEnumerator StartPlayTeam(bool playStart)
    {
        if (mInitAnimator)//表示初始化动画成功了
        {
            if (playStart)
            {
                // The team start always plays clip "_001".
                mAnimator.Play(mScene + "_001");
            }
            else
            {
                yield return new WaitForSeconds(0.1f);
                mAnimaNum = mAnimator.runtimeAnimatorController.animationClips.Length;
                int randomAngle = Random.Range(3, mAnimaNum - 2);//随机获取randomIdle动作，范围为3到mAnimaNum-3 , 在明朝的时候有个动画序号1，需要屏蔽，别随出来，所以随从3开始
                mAnimator.Play(mScene + "_" + randomAngle.ToString().PadLeft(3, '0'));
            }
        }
    }

    public void PlayEnding()
    {
        mAnimator.Play(mScene + "_ending");

        // Stopping coroutines ends any pending idle-clip selection before the reset coroutine
        // starts.
        StopAllCoroutines();
        StartCoroutine(ResetAnimator());
    }


    public IEnumerator ResetAnimator()
    {
        // The wait lets the Play call take effect before the state's length is read, so the second
        // wait covers the ending clip.
        yield return new WaitForSeconds(0.1f);
        float length = mAnimator.GetCurrentAnimatorStateInfo(0).length;
        yield return new WaitForSeconds(length);
        mAnimator.StopPlayback();

        StopAllCoroutines();
        RemoveAnimation();
    }

    public void RemoveAnimation()
    {
        if (null != mAnimator)
        {
            mAnimator.runtimeAnimatorController = null;
        }
        mInitAnimator = false;
    }

    public void Reset()
    {
        // Coroutines stop first, so no pending StartPlay can replay a clip after the controller is
        // removed.
        StopAllCoroutines();

        RemoveAnimation();
        Lock(null);
        mMainCamera.fieldOfView = mOriginFOV;
        mMainCamera.transform.position = mOriginPosition;
        mMainCamera.transform.rotation = mOriginRotation;
        mMainCamera.transform.localScale = mOriginScaling;
    }
    /// <summary>
    /// 在rule中调用该方法进行固定镜头的切换
    /// </summary>
    public void FixCamera()
    {
        // The flag is set before the opening check, so a request made during the opening is kept
        // and applied by StartTeam.
        isFixCamera = true;

        if (isOpenning) return;//如果镜头动画在播放中则不能进行镜头的切换

        StopAllCoroutines();
        RemoveAnimation();
        mMainCamera.fieldOfView = mFixFOV;
        mMainCamera.transform.position = mFixPosition;
        mMainCamera.transform.rotation = mFixRotation;
        mMainCamera.transform.localScale = mFixScaling;

        // mLastTarget is overwritten only by a non-null target, so calling FixCamera twice does
        // not lose the role that CancelFixCamera restores.
        if (mTarget != null)
        {
            mLastTarget = mTarget;
        }
        mTarget = null;
    }
    /// <summary>
    /// 取消固定镜头,注意，这里取消的镜头是根据上一次动画设置的相机动画进行的相机动画播放
    /// </summary>
    public void CancelFixCamera()
    {
        // If the opening is still playing, only the flag is cleared, so StartTeam plays the team
        // animation instead of fixing the camera.
        isFixCamera = false;

        if (isOpenning) return;//如果镜头动画在播放中则不能进行镜头的恢复

        mMainCamera.fieldOfView = mOriginFOV;
        mMainCamera.transform.position = mOriginPosition;
        mMainCamera.transform.rotation = mOriginRotation;
        mMainCamera.transform.localScale = mOriginScaling;
        mTarget = mLastTarget;

        mInitAnimator = true;
        RuntimeAnimatorController tmpController = ResourceLoader.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + ".controller");//加载controller
        mAnimator.runtimeAnimatorController = tmpController;

        mMainCamera.gameObject.SetActive(false);
        mMainCamera.gameObject.SetActive(true);
        // With false, the coroutine waits briefly and then plays a random idle clip from the
        // reloaded controller.
        StartCoroutine(StartPlay(false));
    }
    public void CancelFixCameraTeam()
    {
        isFixCamera = false;

        if (isOpenning) return;

        mMainCamera.fieldOfView = mOriginFOV;
        mMainCamera.transform.position = mOriginPosition;
        mMainCamera.transform.rotation = mOriginRotation;
        mMainCamera.transform.localScale = mOriginScaling;
        mTarget = mLastTarget;

        mInitAnimator = true;
        RuntimeAnimatorController tmpController = ResourceLoader.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + "_Team.controller");//加载controller
        mAnimator.runtimeAnimatorController = tmpController;

        mMainCamera.gameObject.SetActive(false);
        mMainCamera.gameObject.SetActive(true);
        // Team idle clips are drawn from index 3 upward, per StartPlayTeam.
        StartCoroutine(StartPlayTeam(false));
    }
    public void SetRuntimeAnimatorController(RuntimeAnimatorController contorller)
    {
        mAnimator.runtimeAnimatorController = contorller;
    }
    public Camera MainCamera
    {
        get
        {
            return mMainCamera;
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
