/*
 * Builds and drives a pet model. CreateBaby picks a body prefab, animator controller and speed
 * from the evolution level and gender, then grafts each worn part's skinned meshes onto the body's
 * bones. Each frame Update either follows an owner Role to a spot beside it, or, with no owner,
 * alternates random runs and idle pauses timed against realtimeSinceStartup; m_isStatic,
 * m_IsAnimation and m_isStop suspend that movement. One-off animations such as feeding or playing
 * set m_IsAnimation, and a coroutine returns the baby to idle when the clip ends. A name board is
 * projected from a bone through the main camera into the board's own camera, and face textures
 * cycle through chained coroutines.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Baby : LuaBehaviour {

    public Role m_Owner;
    public Vector3 m_TargetPos;
    public Animator m_Animator;

    private float m_Speed = 0.1f;
    private bool m_IsRun;
    private Vector3 m_RunDir;
    /// <summary>
    /// Follow offset in the owner's local frame, set once in Awake and rotated by the owner's
    /// rotation whenever a target is computed.
    /// </summary>
    private Vector3 m_Pos;

    public BabyData babyData;

    private bool mShowName;
    private Transform mNamePosition;
    private BabyNameBoard mNameBoard;

    private Bones mBodyBones;
    private GameObject mBody;
    /// <summary>
    /// Maps a slot name (a BabyPart name, "Hola" or "Effect") to every object attached for it, so
    /// RemovePart can destroy them together; AddPart appends rather than replaces, so a caller that
    /// swaps a slot removes it first.
    /// </summary>
    private Dictionary<string, List<GameObject>> _Parts = new Dictionary<string, List<GameObject>>();

    private bool m_isStop;
    public bool m_isStatic;

    private bool m_IsAnimation;
    public bool m_isPlaying;
    /// <summary>
    /// Pose saved by OnPlay and restored by PlayingAnimation; Vector3.zero is read there as nothing
    /// saved, so restoring is skipped for that value.
    /// </summary>
    private Vector3 m_Position = Vector3.zero;
    private Vector3 m_Rotation = Vector3.zero;

    //表情
    private SkinnedMeshRenderer mFace;
    private Coroutine mBeginCoroutine;
    private Coroutine mLoopCoroutine;
    private bool mPlayExpression;
    private Texture[] mExpressions;
    /// <summary>
    /// In an expression cycle every texture shows for 0.1 s except the last slot, which holds for 3
    /// s before the cycle starts over.
    /// </summary>
    private float BLINK_QUATER_TIME = 0.1f;
    private float BLINK_LOOP_TIME = 3f;

    /// <summary>
    /// Evolution levels other than 1 to 3 keep the defaults: body 1, the g_ level-1 controller and
    /// speed 0.1. Any gender other than male gets the g_ controller. The baby keeps its own copy of
    /// data.
    /// </summary>
    public static Baby CreateBaby(BabyData data, Transform transform, bool isstatic = false)
    {
        string prefab = "Baby_body_1";
        string animator = "g_baby_lv01.controller";

        //找到对应幼龙形象
        if (data.evol == 1)
        {
            prefab = "Baby_body_1";
            if (data.gender == BELROREN.GENDER.GENDER_MALE)
            {
                animator = "b_baby_lv01.controller";
            }
            else
            {
                animator = "g_baby_lv01.controller";
            }
        }
        else if (data.evol == 2)
        {
            prefab = "Baby_body_2";
            if (data.gender == BELROREN.GENDER.GENDER_MALE)
            {
                animator = "b_baby_lv02.controller";
            }
            else
            {
                animator = "g_baby_lv02.controller";
            }
        }
        else if (data.evol == 3)
        {
            prefab = "Baby_body_3";
            if (data.gender == BELROREN.GENDER.GENDER_MALE)
            {
                animator = "b_baby_lv03.controller";
            }
            else
            {
                animator = "g_baby_lv03.controller";
            }
        }

        // If the body prefab fails to load, null is returned and no component is added; on an
        // active object AddComponent runs Awake at once, so m_Animator is already set when the
        // controller is assigned below.
        GameObject body = PrefabManager.Load<GameObject>("Avatar/" + prefab, transform);
        if (body != null)
        {
            Baby baby = body.AddComponent<Baby>();
            baby.babyData = new BabyData(data);
            baby.m_isStatic = isstatic;
			baby.mBody = body;
            baby.mBodyBones = baby.mBody.GetComponent<Bones>();
            baby.mNamePosition = baby.mBodyBones.GetBone("Name");
            baby.m_Animator.runtimeAnimatorController = Common.ResourceLoader.Load<RuntimeAnimatorController>("Motion/Pet/" + animator);

            // Index i is cast to BabyPart, so the order of mParts must follow the enum order; an
            // id of 0 leaves that slot empty.
            for (int i = 0; i < data.mParts.Length; ++i)
            {
                baby.ChangePart((BabyPart)i, data.mParts[i]);
            }

            // Speed in local units per second: 0.1, 0.2 or 0.3, so at evolution 2 the baby covers
            // one unit in 5 seconds.
            if (data.evol == 1)
            {
                baby.m_Speed = 0.1f;
            }
            else if (data.evol == 2)
            {
                baby.m_Speed = 0.2f;
            }
            else if (data.evol == 3)
            {
                baby.m_Speed = 0.3f;
            }

			return baby;
		}
		return null;
	}

	private void Awake()
	{
		m_Animator = GetComponent<Animator>();

		// Rotating (0, 0, -0.2) by 90° about Y gives (-0.2, 0, 0), a spot 0.2 units along the
		// owner's local -X axis.
		m_Pos = Quaternion.Euler(new Vector3(0, 90, 0)) * new Vector3(0, 0, -0.2f);
	}

	void Start()
    {
		// The baby snaps to its follow spot only when the owner's player pos is POS_NONE;
		// otherwise it stays where the prefab was placed.
		if (m_Owner != null && m_Owner.player.pos == BELROREN.SOCIAL_ROOM_POS.POS_NONE)
		{
			m_TargetPos = m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos;
			transform.localPosition = m_TargetPos;
			transform.localRotation = m_Owner.transform.localRotation;
		}

		BeginIdle();
    }

    void OnDestroy()
    {
        if (null != mNameBoard)
        {
            ShowName(false, false);
            GameObject.Destroy(mNameBoard.gameObject);
        }
    }

    void Update()
    {
        if(mShowName)
        {
            CheckNameBoard();
        }

		// The name board check runs first, so the board keeps tracking while movement is frozen.
		if (m_isStatic || m_IsAnimation || m_isStop)
            return;
        
		// m_Owner is a Unity object, so this test also fails once the owner has been destroyed,
		// and the baby falls back to wandering.
		if (m_Owner)
        {
			CheckTargetPos();
            if (m_IsRun)
            {
                Vector3 direction = m_TargetPos - transform.localPosition;
                transform.localRotation = Quaternion.LookRotation(direction);
                // Direction is recomputed each frame; at speed 0.1 and 60 fps a step is about
                // 0.0017 units, well inside the 0.01 arrival radius, so the baby settles without
                // overshooting.
                transform.localPosition += direction.normalized * Time.deltaTime * m_Speed;
                if(Vector3.Distance(m_TargetPos, transform.localPosition) < 0.01f)
                {
                    m_IsRun = false;
					transform.localRotation = m_Owner.transform.localRotation;
                    BeginIdle();
                }
            }
        }
        else
        {
            // idletime is one deadline shared by both phases: after BeginIdle it ends the pause,
            // and after RandomRun it ends the run, so each phase lasts 1 to 5 seconds.
            if (!m_IsRun && Time.realtimeSinceStartup > idletime)
            {
                RandomRun();
            }
            else
            {
                if(m_IsRun)
                {
                    if (Time.realtimeSinceStartup > idletime)
                    {
                        BeginIdle();
                    }
                    else
                    {
                        transform.localRotation = Quaternion.LookRotation(m_RunDir);
                        transform.localPosition += m_RunDir.normalized * Time.deltaTime * m_Speed;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only slots whose ids differ from the previous copy are rebuilt. The loop is bounded by the
    /// new array's length and indexes the old array too, so both must be the same length.
    /// </summary>
    public void UpdateBaby(BabyData data)
    {
        BabyData old = babyData;
        babyData = new BabyData(data);

        for (int i = 0; i < data.mParts.Length; ++i)
        {
            if (babyData.mParts[i] != old.mParts[i])
            {
                ChangePart((BabyPart)i, data.mParts[i]);
            }
        }

        mNameBoard.UpdateData();
    }

    public void ChangePart(BabyPart site, int id)
    {
        // Id 0 takes the part off; otherwise the item's model is worn, as on a role.
        if (id == 0)
        {
            RemovePart(site);
            return;
        }
        // The item's Avatar names a prefab under Avatar/; it is loaded under this transform, and
        // ModifyBones then takes it apart.
        Item item = ItemDataManager.Instance.GetItem(id);
        ChangePart(site, PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, transform));
    }

    private void ChangePart(BabyPart site, GameObject part)
    {
        RemovePart(site);
        ModifyBones(site.ToString(), part);
    }

    /// <summary>
    /// Rebinds each skinned renderer of the part to the body's bones of the same names, so the part
    /// deforms with the body's animation. It then moves the renderers under a new holder named
    /// after the slot, records that holder in _Parts, and destroys the rest of the prefab.
    /// </summary>
    void ModifyBones(string name, GameObject part)
    {
        GameObject go = PrefabManager.CreateEmptyGameObject(name, mBody.transform, true);
        SkinnedMeshRenderer[] renderers = part.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        foreach (SkinnedMeshRenderer item in renderers)
        {
            item.rootBone = mBodyBones.GetBone(item.rootBone.name);

            List<Transform> bones = new List<Transform>();
            foreach (Transform bone in item.bones)
            {
                bones.Add(mBodyBones.GetBone(bone.name));
            }
            item.bones = bones.ToArray();

            item.gameObject.transform.parent = go.transform;
            item.gameObject.transform.localPosition = Vector3.zero;
        }

        AddPart(name, go);
        // The renderers were already reparented to the holder, so destroying the prefab root
        // leaves them in place.
        Destroy(part);
    }
    
    void AddPart(string name, GameObject go)
    {
        if (!_Parts.ContainsKey(name))
        {
            List<GameObject> list = new List<GameObject>();
            _Parts.Add(name, list);
        }
        _Parts[name].Add(go);
    }

    void RemovePart(BabyPart part)
    {
        RemovePart(part.ToString());
    }

    void RemovePart(string name)
    {
        if (_Parts.ContainsKey(name))
        {
            foreach (var item in _Parts[name])
            {
                Destroy(item);
            }
            _Parts.Remove(name);
        }
    }

    public void ShowHola(bool show)
    {
        // The old ring is always removed first, so repeated calls don't stack rings; genders other
        // than male and female show none.
        RemovePart("Hola");
        if (show)
        {
            if (babyData.gender == BELROREN.GENDER.GENDER_MALE)
            {
                GameObject part3d = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_b_jiaodiguanghuan", transform);
                AddPart("Hola", part3d);
            }
            else if (babyData.gender == BELROREN.GENDER.GENDER_FEMALE)
            {
                GameObject part3d = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_g_jiaodiguagnhuan", transform);
                AddPart("Hola", part3d);
            }
        }
    }

	private void CheckTargetPos()
	{
		Vector3 pos = m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos;
		// A moving owner keeps shifting the target, so the run continues until the baby is within
		// 0.01 units of the latest spot; the run clip is played only when a run begins.
		if (Vector3.Distance(pos, transform.localPosition) > 0.01f)
		{
			m_TargetPos = pos;
			if (!m_IsRun)
			{
                m_Animator.Play("run");
				m_IsRun = true;
			}
        }
	}

	/// <summary>
	/// Only the reference changes; following starts on the next Update, and Start's one-time snap
	/// is not repeated.
	/// </summary>
	public void Follow(Role role)
	{
		if (m_Owner != role)
		{
			m_Owner = role;
        }
	}

    private void BeginIdle()
    {
        m_IsAnimation = false;
        m_IsRun = false;
        m_Animator.Play("daiji_01");
        // For example, calling this at time 100 s sets idletime somewhere between 101 and 105 s.
        idletime = Time.realtimeSinceStartup + UnityEngine.Random.Range(1f, 5f);
    }

    private float idletime;
    private void RandomRun()
    {
        m_IsRun = true;

        // The point lies in the square from -1 to 1 on X and Z. m_RunDir is normalized when
        // applied, so the baby keeps running along it for the whole run rather than stopping at
        // the point; at speed 0.1 for 5 s it travels 0.5 units.
        Vector3 targetpos = new Vector3(UnityEngine.Random.Range(-1f, 1f), 0f, UnityEngine.Random.Range(-1f, 1f));

        m_RunDir = targetpos - transform.localPosition;

        m_Animator.Play("run");

        idletime = Time.realtimeSinceStartup + UnityEngine.Random.Range(1f, 5f);
    }

    /// <summary>
    /// 喂食
    /// </summary>
    /// <param name="feed"></param>
    public void OnFeed(int feed)
    {
        // The eat clip, sound and effect start only when no other animation is running, but the
        // feed amount always reaches the name board.
        if (!m_IsAnimation)
        {
            PlayAnimation("eat");
            SoundController.Instance.PlaySoundEffect(2075);
            // Stopping by name restarts the 2 s timer. A stopped run never reaches its RemovePart,
            // but both effects sit in the same "Effect" list, so the new run removes them
            // together.
            StopCoroutine("ShowFeedEffect");
            StartCoroutine("ShowFeedEffect");
        }
        mNameBoard.OnAddFeed(feed);
    }

    /// <summary>
    /// 玩耍
    /// </summary>
    public void OnPlay(string animation, int happy)
    {
        m_isPlaying = true;
        PlayAnimation(animation);
        mNameBoard.OnAddHappy(happy);
        // The pose is captured after the clip starts, so PlayingAnimation can put the baby back
        // once the clip ends.
        m_Position = transform.localPosition;
        m_Rotation = transform.localEulerAngles;
    }

    /// <summary>
    /// 接取/提交任务
    /// </summary>
    /// <param name="activity"></param>
    public void AddActivity(int activity)
    {
        mNameBoard.OnAddActivity(activity);
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="animation"></param>
    public void PlayAnimation(string animation)
    {
        // m_IsAnimation freezes Update's movement until PlayingAnimation calls BeginIdle;
        // restarting by name means only the latest clip's timer ends it.
        m_IsAnimation = true;
        m_IsRun = false;
        m_Animator.PlayInFixedTime(animation, 0, 0f);
        StopCoroutine("PlayingAnimation");
        StartCoroutine("PlayingAnimation");
    }

    private IEnumerator PlayingAnimation()
    {
        float animationtime = 0;
        // Waits one frame so the animator has entered the new state before its length is read.
        yield return 0;
        animationtime = m_Animator.GetCurrentAnimatorStateInfo(0).length;
        yield return new WaitForSeconds(animationtime);
        m_isPlaying = false;
        BeginIdle();

        if (m_Position != Vector3.zero)
        {
            transform.localPosition = m_Position;
            transform.localEulerAngles = m_Rotation;
            m_Position = Vector3.zero;
        }
    }

    /// <summary>
    /// 停止
    /// </summary>
    public void Stop(bool stop)
    {
        // The facing resets to local forward both when stopping and when resuming.
        transform.localRotation = Quaternion.LookRotation(Vector3.forward);
        m_isStop = stop;
        if (stop)
        {
            m_Animator.Play("daiji_01");
        }
    }

    /// <summary>
    /// 显示名字
    /// </summary>
    /// <param name="show"></param>
    public void ShowName(bool show, bool isExtra = false)
    {
        // The assignment stores show and branches on it in one step.
        if (mShowName = show)
        {
            if (null == mNameBoard)
            {
                // The board is created once, by one of two controllers chosen by isExtra; later
                // calls refresh its data and show it again, and hiding keeps it for reuse.
                if(isExtra)
                {
                    mNameBoard = NameBoradController2.CreateNameBoard(this);
                }else{
                    mNameBoard = NameBoardController.CreateNameBoard(this);
                }
                mNameBoard.setShow(true, isExtra);
            }
            else
            {
                mNameBoard.UpdateData();
                mNameBoard.setShow(true, isExtra);
            }
        }
        else
        {
            if (null != mNameBoard)
            {
                mNameBoard.setShow(false, false);
            }
        }
    }

    private void CheckNameBoard()
    {
        if (null != mNameBoard)
        {
            float scalar = CameraControl.Instance.GetNameboardScaling(transform);
            scalar = float.IsPositiveInfinity(scalar) ? 1 : scalar;
          
            Camera MainCamera = base.gameObject.GetComponentInParent<Camera>();
            if(!MainCamera)
            {
                MainCamera = CameraControl.Instance.MainCamera;
            }

            // When the baby is behind the camera (dot not positive), the board is sent to (0,
            // 1000, 0) instead of being projected.
            Vector3 pos = new Vector3(0, 1000, 0);
            Vector3 cameraforward = base.transform.position - MainCamera.transform.position;
            float dot = Vector3.Dot(cameraforward, MainCamera.transform.forward);
            if (dot > 0)
            {
                // The board's own camera is found under the board's grandparent; the Name bone's
                // screen point from the main camera is turned into a world point for that camera.
                Camera parent = mNameBoard.transform.parent.parent.GetComponentInChildren<Camera>();
                pos = MainCamera.WorldToScreenPoint(mNamePosition.position);
                pos = parent.ScreenToWorldPoint(pos);
            }

            mNameBoard.UpdatePosition(pos);
        }
    }

    /// <summary>
    /// 设置选中
    /// </summary>
    /// <param name="selected"></param>
    public void SetSelect(bool selected)
    {
        mNameBoard.m_Select.gameObject.SetActive(selected);
        ShowHola(selected);
    }

    /// <summary>
    /// 在任务中
    /// </summary>
    /// <param name="show"></param>
    public void ShowInTask(bool show)
    {
        mNameBoard.m_InTask.gameObject.SetActive(show);
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public void Hide(bool hide)
    {
        if (hide)
        {
            // Hiding swaps the whole hierarchy to layer 31 and hides the board; showing always
            // returns it to layer 0, whatever layer it had before.
            Helper.SetLayer(gameObject, 31);
            mNameBoard.gameObject.SetActive(false);
        }
        else
        {
            Helper.SetLayer(gameObject, 0);
            mNameBoard.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 喂食
    /// </summary>
    /// <returns></returns>
    private IEnumerator ShowFeedEffect()
    {
        // Evolution levels outside 1 to 3 load no effect but still wait 2 s before clearing the
        // slot.
        if (babyData.evol == 1)
        {
            GameObject part3d = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_baobao_eat_1", transform);
            AddPart("Effect", part3d);
        }
        else if (babyData.evol == 2)
        {
            GameObject part3d = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_baobao_eat_2", transform);
            AddPart("Effect", part3d);
        }
        else if (babyData.evol == 3)
        {
            GameObject part3d = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_baobao_eat_3", transform);
            AddPart("Effect", part3d);
        }

        yield return new WaitForSeconds(2f);

        RemovePart("Effect");
    }

    #region Expressioin

    /// <summary>
    /// Stops any running cycle and builds the texture list with one extra slot that repeats the
    /// first texture. Repeated names reuse the texture loaded earlier rather than loading it again;
    /// for example ["a", "b", "a"] becomes [A, B, A, A]. Textures that fail to load stay null.
    /// </summary>
    private void CheckExpression(Expression expression)
    {
        if (mLoopCoroutine != null)
        {
            StopCoroutine(mLoopCoroutine);
            mLoopCoroutine = null;
        }

        if (mBeginCoroutine != null)
        {
            StopCoroutine(mBeginCoroutine);
            mBeginCoroutine = null;
        }
        mPlayExpression = false;

        if (expression == null)
        {
            mExpressions = null;
        }
        else
        {
        	mExpressions = new Texture[expression.Textures.Length + 1];
        	for (int i = 0; i < expression.Textures.Length; ++i)
        	{
        		// IndexOf returns the first occurrence, so an index below i means the name already
        		// appeared.
        		int index = Array.IndexOf(expression.Textures, expression.Textures[i]);
        		if (index < i)
        		{
        			mExpressions[i] = mExpressions[index];
        			continue;
        		}
        		Texture tex = Common.ResourceLoader.Load<Texture>("Texture/BabyFace/" + expression.Textures[i]);
                if (tex)
        		{
        			mExpressions[i] = tex;
        		}
        	}
        	mExpressions[expression.Textures.Length] = mExpressions[0];
        }
        PlayExpression();
    }

    private void PlayExpression()
    {
        // Playback starts only on an active object, since Unity cannot start coroutines on an
        // inactive one.
        if (mExpressions != null && !mPlayExpression && gameObject.activeInHierarchy)
        {
            mBeginCoroutine = StartCoroutine(BeginExpression());
        }
    }

    public void StopExpression()
    {
        if (mLoopCoroutine != null)
        {
            StopCoroutine(mLoopCoroutine);
            mLoopCoroutine = null;
        }

        if (mBeginCoroutine != null)
        {
            StopCoroutine(mBeginCoroutine);
            mBeginCoroutine = null;
        }
        mPlayExpression = false;
    }

    private IEnumerator BeginExpression()
    {
        // A random 0 to 3 s delay before the first frame, so several babies don't blink in step.
        yield return new WaitForSeconds(UnityEngine.Random.Range(0, BLINK_LOOP_TIME));

        mLoopCoroutine = StartCoroutine(LoopExpression(0));
    }

    /// <summary>
    /// Each step shows one texture, waits, then starts the next step as a new coroutine and stores
    /// its handle, so StopExpression can cancel the chain. With four slots, slots 0 to 2 wait 0.1
    /// s, slot 3 waits 3 s, and the modulo wraps back to 0.
    /// </summary>
    private IEnumerator LoopExpression(int index)
    {
        index = index % mExpressions.Length;

        mFace.materials[0].mainTexture = mExpressions[index];
        // The pre-increment makes the long wait apply after the last slot: when index was 3 of 4,
        // ++index equals the length.
        var coroutineTime = mExpressions.Length == ++index ?
            CoroutineTimeManager.Instance[BLINK_LOOP_TIME] : CoroutineTimeManager.Instance[BLINK_QUATER_TIME];

        yield return coroutineTime;

        mLoopCoroutine = StartCoroutine(LoopExpression(index));
    }
    #endregion
}
