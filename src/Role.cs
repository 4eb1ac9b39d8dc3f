/*
 * Dresses and drives one avatar in the scene. On Awake it loads the body prefab under the role,
 * takes the body's bones and Animator, hands the Animator to the RoleController and DanceAnimator,
 * and registers for the reset message that destroys the role. Each worn item is loaded as a prefab
 * and either re-skinned onto the body's bones or hung on a named bone, then kept in _Parts under
 * its slot name so the slot can be taken off as a group, while RoleData.Avatar holds the item ids.
 * SetData dresses from scratch and UpdateData changes only the slots whose ids differ; pets, baby,
 * mount and seat are separate objects rebuilt from the data. The Use* seats reparent the role and
 * hide wing and pets until StandUp undoes them, and mShoesHeight lifts the transform for heeled
 * shoes and is taken off again by GetPosition.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Role : LuaBehaviour
{
    /// <summary>
    /// The first material's main texture of this renderer is what the expression loop and
    /// OpenMouth/CloseMouth overwrite.
    /// </summary>
    public SkinnedMeshRenderer mFace;
    /// <summary>
    /// Lift applied when the worn shoes item has Heel; mShoesHeight holds the lift currently added
    /// to the transform.
    /// </summary>
    private static float ShoesHeight = 0.02f;
    public int mCurrentCount;
    public RoleController mController;// 控制器
    public AudioSource mAudioSource;//音效
    public int REPORT_COUNT = 20;//快捷上报次数
    public Gender mGender;
    /// <summary>
    /// Skin colour index; 0 leaves the textures of newly loaded parts as the prefab has them
    /// (SetSkinColor, HideShoes).
    /// </summary>
    public int mColor;
    public int mSpecifyColor = -1;
    public RoleData mRoleData;
    /// <summary>
    /// Keyed by slot name (an enum's ToString) or "Effect"; a list because one key can hold several
    /// objects, as the ring effects and the two splashes do.
    /// </summary>
    public Dictionary<string, List<GameObject>> _Parts = new Dictionary<string, List<GameObject>>();
    /// <summary>
    /// Kept in step with the transform: every change moves localPosition by the difference, and
    /// SetPosition/GetPosition add and subtract it.
    /// </summary>
    public float mShoesHeight;

    public Texture mMouthOpen;
    public Texture mMouthClosed;
    /// <summary>
    /// PlayExpression starts the face loop only while this is false; CheckExpression and
    /// StopExpression clear it.
    /// </summary>
    public bool mPlayExpression;
    /// <summary>
    /// Frames of the face loop; the last entry repeats the first, so the face rests on the opening
    /// frame.
    /// </summary>
    public Texture[] mExpressions;
    /// <summary>
    /// Seconds each frame shows before the next; BLINK_LOOP_TIME is the rest on the last frame and
    /// the upper bound of the random start delay.
    /// </summary>
    public float BLINK_QUATER_TIME = 0.05f;
    public float BLINK_LOOP_TIME = 3;

    public Bones mBodyBones;
    public GameObject mBody;
    public DanceAnimator mDanceAnimatior;

    public bool mShowName;
    public Transform mNamePosition;
    public UserNameBoard mNameBoard;
    public Vector3 mPrevPosition;

    public Pet mPet;
    public Baby mBaby;
    public Mount mMount;
    /// <summary>
    /// A second Mount object, the seat, made by Mount.CreateBaozuo and shown only when asked for.
    /// </summary>
    public Mount mBaozuo;

    /// <summary>
    /// Handles kept so CheckExpression and StopExpression can stop both the pending start and the
    /// running frame loop, which replaces mLoopCoroutine every frame.
    /// </summary>
    public Coroutine mBeginCoroutine;
    public Coroutine mLoopCoroutine;

    /// <summary>
    /// Local pose saved by PlayBaby before freezing; Vector3.zero means none is saved, and UnFrozen
    /// restores and clears it.
    /// </summary>
    public Vector3 m_Position = Vector3.zero;
    public Vector3 m_Rotation = Vector3.zero;

    public CharacterController mCharacterController;

    void Awake()
    {
        Initialize();
    }

    /// <summary>
    /// Deactivating a GameObject stops its coroutines in Unity, so the face loop is started again
    /// when the role is enabled.
    /// </summary>
    void OnEnable()
    {
        PlayExpression();
    }

    void Update()
    {
        // The name board is repositioned every frame, but only while the name is shown.
        if (mShowName)
        {
            CheckNameBoard();
        }
    }
    void OnDestroy()
    {
        // Paired with the Register in Initialize, so the dispatcher no longer calls AppReset on a
        // destroyed role.
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);

        if (null != mNameBoard)
        {
            ShowName(false);
            Destroy(mNameBoard.gameObject);
        }

        // Pet and baby are created under the role's parent, not under the role, so they would
        // outlive it unless destroyed here.
        if (null != mPet)
        {
            Destroy(mPet.gameObject);
        }
        if (null != mBaby)
        {
            Destroy(mBaby.gameObject);
        }
        player = null;
    }

    /// <summary>
    /// The body must load first: its Animator goes to the controller and the DanceAnimator, and its
    /// Bones give the lookups used by ModifyBones and the name board. The RoleController and Bones
    /// components are used as found, with no null check.
    /// </summary>
    private void Initialize()
    {
        mShowName = false;
        mCurrentCount = 0;
        mShoesHeight = 0;

        mBody = PrefabManager.Load<GameObject>("Avatar/Body", gameObject.transform);
        mBodyBones = mBody.GetComponent<Bones>();
        // The "Name" bone is the point CheckNameBoard projects to the screen.
        mNamePosition = mBodyBones.GetBone("Name");
        mController = gameObject.GetComponent<RoleController>();
        mAudioSource = gameObject.GetComponent<AudioSource>();
        mController.SetAnimator(mBody.GetComponent<Animator>());

        // A fresh dictionary, so no parts are tracked until SetData dresses the role.
        _Parts = new Dictionary<string, List<GameObject>>();

        // The DanceAnimator is added when missing and then shares the body's Animator with the
        // controller.
        mDanceAnimatior = GetComponent<DanceAnimator>();
        if (mDanceAnimatior == null)
        {
            mDanceAnimatior= gameObject.AddComponent<DanceAnimator>();
        }
        mDanceAnimatior.SetAnimator(mBody.GetComponent<Animator>());
        mCharacterController = GetComponent<CharacterController>();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }
    /// <summary>
    /// Stops any running face loop, rebuilds the frames from the expression's texture names, and
    /// starts again; a null expression leaves the face with no loop. Example: names {a, b, a} give
    /// four frames {A, B, A, A}, the third copied from the first and the fourth appended.
    /// </summary>
    public void CheckExpression(Expression expression)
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
            // One slot more than the names, for the closing copy of the first frame.
            mExpressions = new Texture[expression.Textures.Length + 1];
            for (int i = 0; i < expression.Textures.Length; ++i)
            {
                // IndexOf finds the first occurrence, so an index smaller than i marks a repeated
                // name, which reuses the texture already found instead of looking it up again.
                int offet = Array.IndexOf(expression.Textures, expression.Textures[i]);
                if (offet < i)
                {
                    mExpressions[i] = mExpressions[offet];
                    continue;
                }

                Texture texture = GetSkinTexture(expression.Textures[i], mColor);
                // A name that yields no texture leaves its slot null.
                if (texture)
                {
                    mExpressions[i] = texture;
                }
            }
            // The closing frame equals the opening one, and LoopExpression holds it for
            // BLINK_LOOP_TIME.
            mExpressions[expression.Textures.Length] = mExpressions[0];
        }
        PlayExpression();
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
    /// <summary>
    /// Only acts when the gender differs, and then toggles mGender between Boy and Girl rather than
    /// assigning it. The player's own data is worn when its gender matches, otherwise a default
    /// outfit for the new gender.
    /// </summary>
    public void ChangeGender(Gender gender, bool ignoreGravity, bool showBaozuo = false)
    {
        if (mGender != gender)
        {
            mGender = mGender == Gender.Boy ? Gender.Girl : Gender.Boy;
            if (RoleManager.Instance.SelfData != null && RoleManager.Instance.SelfData.Gender == mGender)
            {
                SetData(RoleData.CreateFormData(RoleManager.Instance.SelfData), ignoreGravity, showBaozuo);
            }
            else
            {
                SetData(RoleData.CreateFormGender(mGender, RoleManager.Instance.GetDefaultItems(mGender)), ignoreGravity, showBaozuo);
            }
        }
    }

    public void ChangeColor(int color)
    {
        // The colour is kept in the data's skin slot, and the worn parts are dressed again in it.
        mColor = color;
        mRoleData.Color = color;
        // Only dress slots below PartEnd are reloaded, each through ChangePart, so SetSkinColor
        // sees the new mColor; independent parts keep the textures they have.
        for (int i = 0; i < (int)RolePart.PartEnd; ++i)
        {
            if (mRoleData.Avatar[i] != 0)
            {
                ChangePart((RolePart)i, mRoleData.Avatar[i]);
            }
        }
    }

    public Texture GetSkinTexture(string texturename, int color)
    {
        return null;
    }

    public void MoveTo(Vector3 position, Vector3 direction, bool end)
    {
        // Route nodes are raised by the same shoe lift as the transform, so walking keeps the
        // role's height.
        position += new Vector3(0, mShoesHeight, 0);

        mController.AddRouteNode(new RouteNode(position, direction, end));

        // A splash effect that is still pending is stopped once the role moves.
        StopCoroutine("ShowWaterEffect");
    }
    /// <summary>
    /// Projects the role's "Name" bone through the camera the role is seen by to a screen point,
    /// then back into the world through the camera of the name board's own hierarchy, and hands
    /// that point to the board.
    /// </summary>
    public void CheckNameBoard()
    {
        if (null != mNameBoard)
        {
            float scaling = CameraControl.Instance.GetNameboardScaling(transform);
            scaling = float.IsPositiveInfinity(scaling) ? 1 : scaling;

            // A camera among the role's parents is used first; the main camera otherwise.
            Camera camera = gameObject.GetComponentInParent<Camera>();
            if (!camera)
            {
                camera = CameraControl.Instance.MainCamera;
            }

            // When the role is not in front of the camera, the board is parked at this far point
            // instead.
            Vector3 target = new Vector3(0f, 1000f, 0f);
            Vector3 ab = transform.position - camera.transform.position;
            // Distance of the role along the camera's forward axis. Example: camera at the origin
            // facing +z and the role at z = -5 gives -5, so the board is parked.
            float zq = Vector3.Dot(ab, camera.transform.forward);
            if (zq > 0)
            {
                // The board's grandparent must hold a Camera among its children for this
                // conversion.
                Camera mainCamera = mNameBoard.transform.parent.parent.GetComponentInChildren<Camera>();
                target = camera.WorldToScreenPoint(mNamePosition.position);
                target = mainCamera.ScreenToWorldPoint(target);
            }
            mNameBoard.UpdatePosition(target);
        }
    }

    /// <summary>
    /// SetPosition and GetPosition are inverses. Example: with mShoesHeight 0.02, SetPosition at y
    /// 0 puts the transform at y 0.02, and GetPosition reports y 0 again.
    /// </summary>
    public void SetPosition(Vector3 position)
    {
        transform.position = position + Vector3.up * mShoesHeight;
    }

    public void SetDirection(Vector3 direction)
    {
        // The role looks along direction from where it stands; a zero direction gives no new
        // facing.
        transform.LookAt(transform.position + direction);
    }

    public Vector3 GetPosition()
    {
        return transform.position + Vector3.down * mShoesHeight;
    }

    public void setRotation(Vector3 angles)
    {
        transform.eulerAngles = angles;
    }

    public Vector3 GetRotation()
    {
        return transform.eulerAngles;
    }

    /// <summary>
    /// The angle is in radians and turns about the role's own up axis. Example: 3.1416 / 2 turns it
    /// by 90 degrees.
    /// </summary>
    public void Rotate(float deltaRadian)
    {
        transform.rotation *= Quaternion.AngleAxis(deltaRadian * Mathf.Rad2Deg, transform.up);
    }

    public void SetAngle(float angle)
    {
        // The stick's angle is clockwise from screen up, so it turns the role from the camera's
        // heading.
        transform.eulerAngles = new Vector3(0f, CameraControl.Instance.MainCamera.transform.eulerAngles.y + angle, 0f);
    }

    public void BeginMoving()
    {
        isMoving = true;
        // Mounted or flying roles walk at double speed, as on a route.
        mController.BeginMoving(MountID > 0 || Data.isFlying() ? 2f : 1f);
    }

    public void EndMoving()
    {
        isMoving = false;
        mController.EndMoving();
    }

    /// <summary>
    /// The mount is taken off while frozen; the data still holds MountID, so UnFrozen can put it
    /// back.
    /// </summary>
    public void Frozen(float time = 0f)
    {
        mFrozen = true;

        mFrozenTime = time;
        mController.Frozen();

        ChangeMount(0);
    }

    public void UnFrozen()
    {
        mFrozen = false;

        mController.UnFrozen();
        // Puts back the mount from the data.
        ChangeMount(mRoleData.MountID);
        // Only a pose saved by PlayBaby is restored, and the slot is cleared so a later unfreeze
        // leaves the role where it is. A pose saved at exactly the local origin counts as none.
        if (m_Position != Vector3.zero)
        {
            transform.localPosition = m_Position;
            transform.localEulerAngles = m_Rotation;
            m_Position = Vector3.zero;
            m_Rotation = Vector3.zero;
        }
    }
    public void PlayExpression()
    {
        // Unity cannot start a coroutine on an inactive object, and a loop already running is not
        // started twice.
        if (mExpressions != null && !mPlayExpression && gameObject.activeInHierarchy)
        {
            mBeginCoroutine = StartCoroutine(BeginExpression());
        }
    }
    public IEnumerator BeginExpression()
    {
        // The first frame starts after a random delay within [0, BLINK_LOOP_TIME] seconds.
        yield return new WaitForSeconds(UnityEngine.Random.Range(0, BLINK_LOOP_TIME));
        mLoopCoroutine = StartCoroutine(LoopExpression(0));
    }
    /// <summary>
    /// Shows one frame, waits, then starts a new coroutine for the next index instead of looping in
    /// place. Example with four frames: indices 0, 1 and 2 each wait BLINK_QUATER_TIME, index 3
    /// waits BLINK_LOOP_TIME, and the next call wraps 4 to 0.
    /// </summary>
    public IEnumerator LoopExpression(int index)
    {
        index = index % mExpressions.Length;
        mFace.materials[0].mainTexture = mExpressions[index];
        // ++index runs before the comparison, so the long wait follows the last frame only.
        yield return (mExpressions.Length == (++index)) ? CoroutineTimeManager.Instance[BLINK_LOOP_TIME] : CoroutineTimeManager.Instance[BLINK_QUATER_TIME];
        mLoopCoroutine = StartCoroutine(LoopExpression(index));
    }

    /// <summary>
    /// Skinned meshes are rebound to the body's bones by name and moved under a new empty child of
    /// the body named after the slot, which is recorded in _Parts; the rest of the part prefab,
    /// with its own skeleton, is destroyed. Every bone name a mesh uses must exist in the body,
    /// since GetBone's result is used as is.
    /// </summary>
    public void ModifyBones(string name, GameObject part)
    {
        GameObject go = PrefabManager.CreateEmptyGameObject(name, mBody.transform);
        foreach (var smr in part.GetComponentsInChildren<SkinnedMeshRenderer>(true))
        {
            smr.rootBone = mBodyBones.GetBone(smr.rootBone.name);

            List<Transform> trans = new List<Transform>();
            foreach (var bone in smr.bones)
            {
                trans.Add(mBodyBones.GetBone(bone.name));
            }
            smr.bones = trans.ToArray();
            // The meshes are reparented before Destroy(part), so they are not destroyed with it.
            smr.gameObject.transform.parent = go.transform;
            smr.gameObject.transform.localPosition = Vector3.zero;
        }
        AddPart(name, go);
        Destroy(part);
    }

    /// <summary>
    /// Swaps the objects in the slot without touching mRoleData, so HideShoes can show bare feet
    /// while the data keeps the real shoes.
    /// </summary>
    public void ChangePart(RolePart site, GameObject part)
    {
        RemovePart(site.ToString());
        ModifyBones(site.ToString(), part);
    }

    /// <summary>
    /// A site is a slot of the avatar: the dress parts below PartEnd, the independent parts 10 on.
    /// </summary>
    public void ChangePart(int site, int id)
    {
        // Example: site 12 is IndependentPart value 2; sites from PartEnd to 9 would also take the
        // independent branch with a negative value.
        if (site < (int)RolePart.PartEnd)
        {
            ChangePart((RolePart)site, id);
        }
        else
        {
            ChangePart((IndependentPart)(site - 10), id);
        }
    }

    public void ChangePart(RolePart site, int id)
    {
        // Id 0 takes the part off.
        if (id == 0)
        {
            RemovePart(site);
            return;
        }
        // A suit is worn instead of coat and pants, and either of them instead of a suit.
        if (site == RolePart.One)
        {
            RemovePart(RolePart.Coat);
            RemovePart(RolePart.Pant);
        }
        else if (site == RolePart.Coat || site == RolePart.Pant)
        {
            RemovePart(RolePart.One);
        }
        // The data slot is written before loading, so the worn ids and the data agree even if
        // later steps change other slots.
        mRoleData.Avatar[(int)site] = id;

        // The item must exist; its Avatar names the prefab under "Avatar/".
        Item item = ItemDataManager.Instance.GetItem(id);
        GameObject go = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, gameObject.transform);
        SetSkinColor(go);
        ChangePart(site, go);

        if (site == RolePart.Shoes)
        {
            // Heels raise the role by the shoe height, as HideShoes lowers it for bare feet.
            float shoesHeight = mShoesHeight;
            mShoesHeight = item.Heel ? ShoesHeight : 0;
            // The controller hears the new height only when it uses gravity; the transform is
            // moved either way.
            if (mController.UseGravity)
            {
                mController.SetShoesHeight(mShoesHeight);
            }
            // Example: heeled shoes put on over flat ones move the role up 0.02; flat shoes over
            // heeled ones move it down 0.02.
            gameObject.transform.localPosition += Vector3.up * (mShoesHeight - shoesHeight);
        }
    }
    
    public void ChangePart(IndependentPart site, int id)
    {
        // The slot is written before the switch, so mount, seat and skin ids are recorded too,
        // though their own methods do the work.
        mRoleData.Avatar[10 + (int)site] = id;
        // The mount, the seat and the skin colour have their own changes; the skin slot holds the
        // colour itself.
        switch (site)
        {
            case IndependentPart.Mount: ChangeMount(id); return;
            case IndependentPart.Baozuo: ChangeBaozuo(id); return;
            case IndependentPart.Skin: ChangeColor(id); return;
        }
        // Whatever the slot held is removed first; id 0 leaves it empty.
        RemovePart(site.ToString());
        if (id == 0)
        {
            return;
        }

        Item item = ItemDataManager.Instance.GetItem(id);
        if (item.BindingInfo.Count == 0)
        {
            // An unbound part is skinned to the body like a dress part.
            ModifyBones(site.ToString(), PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, gameObject.transform));
            return;
        }
        // A bound part hangs on the bone its binding names, as a seat does (Mount.CreateBaozuo).
        System.Collections.Generic.Dictionary<string, string>.Enumerator itor = item.BindingInfo.GetEnumerator();
        // Only the first binding entry is used; its value is a bone name or "parent" for the role
        // root.
        itor.MoveNext();
        Transform bone = GetPartParentTransform(itor.Current.Value);
        if (null == bone)
        {
            // When the plain bone name is not found, the gendered name is tried. Example: a
            // binding "Hand" on a boy becomes "Hand_b".
            bone = GetPartParentTransform(itor.Current.Value + (Boy ? "_b" : "_g"));
        }
        GameObject part = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, bone);
        part.transform.localPosition = Vector3.zero;
        part.transform.localRotation = Quaternion.identity;
        AddPart(site.ToString(), part);
    }

    /// <summary>
    /// With colour 0 the prefab's textures stay; otherwise each material's texture name goes to
    /// GetSkinTexture with the colour, and the texture is replaced only when one comes back.
    /// GetComponentsInChildren is called without includeInactive, so inactive meshes are skipped.
    /// </summary>
    void SetSkinColor(GameObject go)
    {
        if (mColor != 0)
        {
            foreach (var smr in go.GetComponentsInChildren<SkinnedMeshRenderer>())
            {
                foreach (var material in smr.materials)
                {
                    Texture texture = GetSkinTexture(material.mainTexture.name, mColor);
                    if (texture)
                    {
                        material.mainTexture = texture;
                    }
                }
            }
        }
    }
   
    /// <summary>
    /// Rebuilds the ring slot from the room position and the team. Swimming gets the swim ring at a
    /// fixed height; any other seated position gets none; otherwise red and blue teams get a halo,
    /// a different one when teammode is 2 in the live room or in a replay, and a single-team role
    /// wears its ring item from the data. Other teams get no ring.
    /// </summary>
    public void UpdateHola()
    {
        // The objects go but the data's ring id stays, since this overload leaves RoleData alone.
        RemovePart(IndependentPart.Ring);
        if (player != null && player.pos == BELROREN.SOCIAL_ROOM_POS.POS_SWIM)
        {
            GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_lanyi", transform);
            go.transform.localPosition = new Vector3(0f, 0.546f, 0f);
            AddPart(IndependentPart.Ring.ToString(), go);
        }
        else if (player != null && player.pos != BELROREN.SOCIAL_ROOM_POS.POS_NONE)
        {

        }
        else
        {
            if (mRoleData.mTeamIdx == BELROREN.TEAMIDX.TEAM_RED)
            {
                // && binds tighter than ||, so this is (live room with teammode 2) or (replay
                // whose room has teammode 2).
                if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.teammode == 2 ||
                   Singleton<GameRecordManager>.Instance.IsReplay && Singleton<GameRecordManager>.Instance.Room.RoomInfo.teammode == 2)
                {
                    GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_qlguanghuan_hong", transform);
                    // The halo sits at -mShoesHeight under a heeled role, so it stays on the
                    // floor.
                    go.transform.localPosition = new Vector3(0f, -mShoesHeight, 0f);
                    AddPart(IndependentPart.Ring.ToString(), go);
                }
                else
                {
                    GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_guanghuan_hong", transform);
                    go.transform.localPosition = new Vector3(0f, -mShoesHeight, 0f);
                    AddPart(IndependentPart.Ring.ToString(), go);
                }

            }
            else if (mRoleData.mTeamIdx == BELROREN.TEAMIDX.TEAM_BLUE)
            {
                if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.teammode == 2 ||
                   Singleton<GameRecordManager>.Instance.IsReplay && Singleton<GameRecordManager>.Instance.Room.RoomInfo.teammode == 2)
                {
                    GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_qlguanghuan_lan", transform);
                    go.transform.localPosition = new Vector3(0f, -mShoesHeight, 0f);
                    AddPart(IndependentPart.Ring.ToString(), go);
                }
                else
                {
                    GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_guanghuan_lan", transform);
                    go.transform.localPosition = new Vector3(0f, -mShoesHeight, 0f);
                    AddPart(IndependentPart.Ring.ToString(), go);
                }
            }
            else if (mRoleData.mTeamIdx == BELROREN.TEAMIDX.TEAM_SINGLE)
            {
                // Id 0 in the data leaves the slot empty.
                ChangePart(IndependentPart.Ring, mRoleData.GetAvatar(IndependentPart.Ring));
            }
        }
    }
    
    public Transform GetPartParentTransform(string name)
    {
        if (name.Equals("parent"))
        {
            // "parent" means the role's root transform rather than a body bone.
            return transform;
        }
        return mBodyBones[name];
    }

    /// <summary>
    /// Also zeroes the data slot, unlike the IndependentPart and string overloads.
    /// </summary>
    public void RemovePart(RolePart part)
    {
        mRoleData.Avatar[(int)part] = 0;
        RemovePart(part.ToString());
    }
    public void RemovePart(IndependentPart site)
    {
        string hashCode = site.ToString();
        RemovePart(hashCode);
    }

    /// <summary>
    /// Keeps only the first object of the slot, destroying from the end of the list.
    /// </summary>
    public void RemoveToMuchPart(IndependentPart site)
    {
        string part = site.ToString();
        if (_Parts.ContainsKey(part))
        {
            while (_Parts[part].Count > 1)
            {
                Destroy(_Parts[part][_Parts[part].Count - 1]);
                _Parts[part].RemoveAt(_Parts[part].Count - 1);
            }
        }
    }
    public void RemovePart(string name)
    {
        // Unity's Destroy takes effect at the end of the frame, but the key is removed at once, so
        // a part added in the same frame starts a fresh list.
        if (_Parts.ContainsKey(name))
        {
            foreach (var part in _Parts[name])
            {
                Destroy(part);
            }
            _Parts.Remove(name);
        }
    }

    public void AddPart(string name, GameObject go)
    {
        if (!_Parts.ContainsKey(name))
        {
            List<GameObject> tmp = new List<GameObject>();
            _Parts.Add(name, tmp);
        }
        _Parts[name].Add(go);
    }

    public RoleData Data
    {
        get
        {
            return mRoleData;
        }
    }

    public void SetData(RoleData data, bool ignoreGravity = false, bool showBaozuo = false)
    {
        // The parts of the data before are taken off, and the role is dressed from the new data.
        foreach (var part in new List<string>(_Parts.Keys))
        {
            RemovePart(part);
        }
        mRoleData = data;
        mGender = data.Gender;
        mColor = data.Color;
        mController.IgnoreGravity(ignoreGravity);

        // Iterating a copy keeps the new data's ids: ChangePart writes back into mRoleData.Avatar,
        // and putting on a suit zeroes the coat and pant slots, or a coat or pant the suit slot.
        int[] avatar = (int[])data.Avatar.Clone();
        for (int i = 0; i < avatar.Length; ++i)
        {
            // The mount and seat follow with the pets below; the ring comes with the halo.
            if (avatar[i] != 0 && i != 10 + (int)IndependentPart.Mount && i != 10 + (int)IndependentPart.Baozuo
                && i != 10 + (int)IndependentPart.Ring && i != 10 + (int)IndependentPart.Skin)
            {
                ChangePart(i, avatar[i]);
            }
        }
        // The seat appears only when asked for; the mount comes with ShowPet.
        if (showBaozuo)
        {
            ChangeBaozuo(data.BaozuoID);
        }
        ShowPet();
        UpdateHola();
    }

    /// <summary>
    /// Only the parts whose ids differ from the data before are changed; the name board follows.
    /// </summary>
    public void UpdateData(RoleData data)
    {
        RoleData old = mRoleData;
        mRoleData = data;
        // Both arrays must have the same length, since old.Avatar is indexed by data's length.
        // mRoleData is replaced before ChangePart, so its writes go into the new data.
        for (int i = 0; i < data.Avatar.Length; ++i)
        {
            if (data.Avatar[i] != old.Avatar[i])
            {
                ChangePart(i, data.Avatar[i]);
            }
        }
        if (null != mNameBoard)
        {
            mNameBoard.UpdateData();
        }
    }
  
    public void ChangePet(int petID)
    {
        if (mPet != null)
        {
            Destroy(mPet.gameObject);
            mPet = null;
        }
        // Id 0, or a lookup that gives null, leaves the role without a pet.
        BELROREN.PetDetail pet = petID == 0 ? null : Singleton<DataManager>.Instance._petInfoDatas.GetUnit(petID, true);
        if (pet != null)
        {
            // The pet stands beside the role, under the same parent, as it follows the role's local
            // position.
            mPet = PrefabManager.Load<GameObject>("Avatar/" + pet.model, transform.parent).AddComponent<Pet>();
            mPet.m_Owner = this;
            // The pet keeps the role as owner and the item code, which PetID reads back.
            mPet.SetPetItemCode(petID);
        }
    }

    public void ChangePet(BELROREN.PetInfo petInfo)
    {
        ChangePet(petInfo == null ? 0 : petInfo.itemcode);
    }

    public bool ChangeBaby(BELROREN.BabyInfo babyinfo)
    {
        if (mBaby != null)
        {
            Destroy(mBaby.gameObject);
            mBaby = null;
        }
        // Returns whether a baby was made; none is made while a couple house is current, and a
        // null info only removes the old one.
        if (babyinfo != null && CoupleHouse.CurrentHouse == null)
        {
            mBaby = Baby.CreateBaby(new BabyData(babyinfo), transform.parent);
            mBaby.ShowName(true);
            mBaby.Follow(this);
            return true;
        }
        return false;
    }

    public void ChangeMount(int itemCode, bool showeffect = false)
    {
        // The data keeps its mount, so UnFrozen and ShowPet can put it on again.
        if (mMount != null)
        {
            Destroy(mMount.gameObject);
            mMount = null;
        }
        // Id 0 only takes the mount off; the effect plays only for a new mount.
        if (itemCode != 0)
        {
            mMount = Mount.CreateMount(this, itemCode);
            if (showeffect)
            {
                StartCoroutine(ShowMountEffect());
            }
        }
    }
    public void ChangeBaozuo(int itemCode)
    {
        if (mBaozuo != null)
        {
            Destroy(mBaozuo.gameObject);
            mBaozuo = null;
        }
        if (itemCode != 0)
        {
            mBaozuo = Mount.CreateBaozuo(this, itemCode);
        }
    }

    /// <summary>
    /// Puts the mount of the role's data on again (none when MountID is 0).
    /// </summary>
    public void ShowMount()
    {
        ChangeMount(mRoleData.MountID);
    }

    public void ShowBaozuo()
    {
        ChangeBaozuo(mRoleData.BaozuoID);
    }

    /// <summary>
    /// The item worn in an independent slot (wing, hand...), or null when the slot is empty.
    /// </summary>
    public Item GetIndepentPart(IndependentPart part)
    {
        int id = mRoleData.GetAvatar(part);
        return id == 0 ? null : ItemDataManager.Instance.GetItem(id);
    }

    public void SetVisible(bool show)
    {
        gameObject.SetActive(show);
        if (mPet)
        {
            mPet.gameObject.SetActive(show);
        }
        if (mBaby)
        {
            mBaby.gameObject.SetActive(show);
        }
    }

    public void ShowName(bool show = true, bool isExtra = false)
    {
        // mShowName is assigned here and then tested. The board is made once, by one of two
        // controllers picked by isExtra; later calls reuse it whichever isExtra they pass. Hiding
        // keeps the board object for later.
        if (mShowName = show)
        {
            if (null == mNameBoard)
            {
                if (isExtra)
                    mNameBoard = NameBoradController2.CreateNameBoard(this);
                else
                    mNameBoard = NameBoardController.CreateNameBoard(this);
                mNameBoard.setShow(true, isExtra);
            }
            else
            {
                mNameBoard.UpdateData();
                mNameBoard.setShow(true, isExtra);
            }
        }
        else if (null != mNameBoard)
        {
            mNameBoard.setShow(false, false);
        }
    }
    public void PlayAnimation(string animation, float crossFadeTime = 0.2f, float starttime = 0f, float speed = 1f, bool dontUpdate = false)
    {
        // Clearing the cells ends the random-time loop at its next check.
        mAnimRandTimeCell = null;
        mController.PlayAnimation(animation, crossFadeTime, starttime, speed, dontUpdate);
    }
    /// <summary>
    /// The form the mount takes (crossFade on or off); crossing uses the default fade time.
    /// </summary>
    public void PlayAnimation(string animation, bool crossFade, float starttime = 0f, float speed = 1f)
    {
        PlayAnimation(animation, crossFade ? 0.2f : 0f, starttime, speed);
    }
    /// <summary>
    /// Plays a one-off animation while frozen for time seconds. The player's own moving role stops
    /// first; the pose is saved only when none is saved yet, so repeated calls keep the first one.
    /// The pending UnFrozen is cancelled and scheduled again, so calls at t = 0 and t = 1 with 3
    /// seconds unfreeze at t = 4.
    /// </summary>
    public void PlayBaby(string animation, float time)
    {
        if (Data.ID == RoleManager.Instance.UID && isMoving)
        {
            EndMoving();
        }
        if (m_Position == Vector3.zero)
        {
            m_Position = transform.localPosition;
            m_Rotation = transform.localEulerAngles;
        }
        Frozen();
        PlayAnimation(animation, 0f, 0, 1, false);
        CancelInvoke("UnFrozen");
        Invoke("UnFrozen", time);
    }
    public AnimRandTimeCell[] mAnimRandTimeCell;
    public void PlayAnimationRandTimeLoop(params AnimRandTimeCell[] param)
    {
        mAnimRandTimeCell = param;
        // Restarting by name replaces a loop already running with one over the new cells.
        StopCoroutine("PlayAnimationRandTimeLoopPipe");
        StartCoroutine("PlayAnimationRandTimeLoopPipe");
    }
    public IEnumerator PlayAnimationRandTimeLoopPipe()
    {
        // Waits one frame before the first cell.
        yield return 0;

        int index = 0;
        while (mAnimRandTimeCell != null && mAnimRandTimeCell.Length > 0)
        {
            index = index % mAnimRandTimeCell.Length;
            AnimRandTimeCell cell = mAnimRandTimeCell[index];
            // mController is called directly, not this.PlayAnimation, which would clear the cells
            // and end this loop.
            mController.PlayAnimation(cell.animname, 0.2f);
            // Each cell plays and holds for its own time; a cleared array is seen only after that
            // wait.
            yield return new WaitForSeconds(cell.time);
            ++index;
        }
    }
    public bool IsPlayingAnim(string anim)
    {
        return mController.IsPlayingAnim(anim);
    }

    public void OpenMouth()
    {
        // Writes the same material slot as the face loop, whose next frame replaces it.
        mFace.materials[0].mainTexture = mMouthOpen;
    }

    public void CloseMouth()
    {
        mFace.materials[0].mainTexture = mMouthClosed;
    }

    public void AppReset(object[] a)
    {
        // Destroying the role runs OnDestroy, which unregisters this handler and removes the pet,
        // baby and name board.
        Destroy(gameObject);
        return;

    }

    public void showLevelUpEff()
    {
        // The effect is left under the role and is not tracked in _Parts.
        GameObject obj = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_liveup01", gameObject.transform);
    }

    public int AddHangings(string bonename, string filepath)
    {
        // The prefab loads under the body bone named "Shouchi_R"; the object's hash code is the
        // handle DelHangings and mhangings use.
        GameObject go = PrefabManager.Load<GameObject>(filepath, mBodyBones.GetBone("Shouchi_R"));
        mhangings.Add(go.GetHashCode(), go);
        return go.GetHashCode();
    }

    public void DelHangings(int hash)
    {
        // An unknown handle is ignored, and an object already destroyed is only dropped from the
        // map.
        if (mhangings.ContainsKey(hash))
        {
            if (mhangings[hash])
            {
                Destroy(mhangings[hash]);
            }
            mhangings.Remove(hash);
        }
    }

    public void DelAllHangings()
    {
        foreach (GameObject go in mhangings.Values)
        {
            if (go)
            {
                Destroy(go);
            }
        }
        mhangings.Clear();
    }

    public Dictionary<int, GameObject> mhangings = new Dictionary<int, GameObject>();

    public void ShowCombo(int num, int type = 0)
    {
        // ShowCombo, ShowExpression and ChangeTeam need a name board; they use it without a check.
        mNameBoard.OnCombo(num, type);
    }

    public void ShowExpression(int num)
    {
        mNameBoard.OnExpression(num);
    }

    public void ChangeTeam(BELROREN.TEAMIDX team)
    {
        mNameBoard.ChangeTeam(team);
    }

    public RoleController Controller
    {
        get
        {
            return mController;
        }
    }

    public DanceAnimator DanceAnimator
    {
        get
        {
            return mDanceAnimatior;
        }
    }

    public int PetID
    {
        get
        {
            return mPet == null ? 0 : mPet.m_ID;
        }
    }

    public int MountID
    {
        get
        {
            // Reads the shown mount, not the data: 0 while frozen, seated or with pets hidden.
            return mMount == null ? 0 : mMount.m_ID;
        }
    }

    public int BaozuoID
    {
        get
        {
            return mBaozuo == null ? 0 : mBaozuo.m_ID;
        }
    }
    public Mount Mount
    {
        get
        {
            return mMount;
        }
    }
    public Mount Baozuo
    {
        get
        {
            return mBaozuo;
        }
    }

    public GameObject Body
    {
        get
        {
            return mBody;
        }
    }

    public bool Boy
    {
        get
        {
            return Gender.Boy == mGender;
        }
    }

    public bool Girl
    {
        get
        {
            return Gender.Girl == mGender;
        }
    }
    public Vector2 Location
    {
        get
        {
            // Position on the ground plane, x and z of the world position.
            return new Vector2(transform.position.x, transform.position.z);
        }
    }

    public float radius
    {
        get
        {
            return 0.1f;
        }
    }

    public bool frozen {
        get {
            return mFrozen;
        }
    }
    /// <summary>
    /// Turns to the object and walks until d from targetpos; the controller then asks to use it.
    /// </summary>
    public void MoveAndTryToUseObj(GameObject go, BELROREN.SOCIAL_ROOM_POS pos, int point, Vector3 targetpos,float d = 0f)
    {
        // The facing is flattened to y = 0 so the role turns without tilting. Example: from
        // (0,0,0) toward (3,2,4) it faces (3,0,4).
        SetDirection(new Vector3(targetpos.x - transform.position.x, 0f, targetpos.z - transform.position.z));
        // The walking speed is the one BeginMoving gives.
        mController.MoveToObject(0f, go, pos, point, targetpos, d);
        BeginMoving();
    }

    public void UseObject(BELROREN.SOCIAL_ROOM_POS pos, int point, Vector3 p, Vector3 d)
    {
        // Seats are found under the current scene controller by path, numbered from 1, so point 0
        // is the first. The Find result is used without a check, so the path must exist.
        switch (pos)
        {
            case BELROREN.SOCIAL_ROOM_POS.POS_CHAIR:
                {
                    GameObject go = SceneManager.Instance.CurrentController.transform.Find(string.Format("yizi/yizi{0}", point + 1)).gameObject;
                    UseChair(go);
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_DECK:
                {
                    GameObject go = SceneManager.Instance.CurrentController.transform.Find(string.Format("tangyi/tangyi{0}", point + 1)).gameObject;
                    UseTangyi(go);
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_HORSE:
                {
                    GameObject go = SceneManager.Instance.CurrentController.transform.Find(string.Format("muma1/xuanzhuan/muma{0}", point + 1)).gameObject;
                    UseHorse(go);
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_SWING:
                {
                    // Two points share one swing: points 0 and 1 use swing 1, points 2 and 3 swing
                    // 2.
                    GameObject go = SceneManager.Instance.CurrentController.transform.Find(string.Format("qiuqian/qiuqian{0}/Bip01/Bone01/pp", (point / 2) + 1)).gameObject;
                    UseSwing(go);
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_DOLL:
                {
                    GameObject go = SceneManager.Instance.CurrentController.transform.Find("qie").gameObject;
                    UseDoll(go, point);
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_SWIM:
                {
                    UseSwimmingPool(p, d);
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_CLAWTOY:
                {
                    UseWawaji();
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_CHAIR:
                {
                    GameObject go = SceneManager.Instance.CurrentController.transform.Find(string.Format("yizi/yizi{0}", point + 1)).gameObject;
                    UseHouseChair(go, point);
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_BED:
                {
                    GameObject go = SceneManager.Instance.CurrentController.transform.Find("bed/bed1").gameObject;
                    UseHouseBed(go);
                }
                break;

            default: break;
        }

        // The ring follows the new position: swim ring in the pool, none on other seats.
        UpdateHola();
    }
   
    /// <summary>
    /// Each seat hides wing and pets, stops the route, reparents the role under the seat with a
    /// fixed local pose, and plays the sitting animation; StandUp undoes this.
    /// </summary>
    public void UseChair(GameObject go)
    {
        HideWing();
        HidePet();
        mController.StopMove();

        transform.parent = go.transform;
        transform.localPosition = new Vector3(0f, 0f, 0.03f);
        transform.localEulerAngles = new Vector3(90f, 0f, 0f);
        PlayAnimation(RoleMotion.SIT1, 0f, 0, 1, false);
    }
    public void UseTangyi(GameObject go)
    {
        HideWing();
        HidePet();
        mController.StopMove();

        transform.parent = go.transform;
        transform.localPosition = new Vector3(0f, 0f, 0.1f);
        transform.localEulerAngles = new Vector3(90f, 0f, 0f);
        PlayAnimation(RoleMotion.TANGYI1, 0f, 0, 1, false);
    }
    public void UseHorse(GameObject go)
    {
        HideWing();
        HidePet();
        mController.StopMove();

        transform.parent = go.transform;
        transform.localPosition = new Vector3(0f, 0f, -0.68f);
        transform.localEulerAngles = new Vector3(0f, 90f, 90f);
        PlayAnimation(RoleMotion.MUMA1, 0f, 0, 1, false);
    }
    /// <summary>
    /// No animation is started on the swing.
    /// </summary>
    public void UseSwing(GameObject go)
    {
        HideWing();
        HidePet();
        mController.StopMove();

        transform.parent = go.transform;
        transform.localPosition = new Vector3(-0.4f, 0f, 0f);
        transform.localEulerAngles = new Vector3(-90f, -90f, 0f);
    }
    public void UseDoll(GameObject go, int point)
    {
        HideWing();
        HidePet();
        mController.StopMove();

        transform.parent = go.transform;
        transform.localEulerAngles = new Vector3(90f, 0f, 0f);
        // Point 0 takes the left pose and animation; any other point the right ones.
        if (point == 0)
        {
            transform.localPosition = new Vector3(0.23f, -0.94f, 0.06f);
            PlayAnimation(RoleMotion.WAWAL, 0f, 0f, 1, false);
        }
        else
        {
            transform.localPosition = new Vector3(-1.01f, 0.19f, 0f);
            PlayAnimation(RoleMotion.WAWAR, 0f, 0f, 1, false);
        }
    }
    public void UseSwimmingPool(Vector3 p, Vector3 d)
    {
        // An x of 10000 or more leaves the role untouched.
        if (p.x >= 10000)
        {
            return;
        }
        HideWing();
        HidePet();
        HideShoes();
        mController.StopMove();

        // Unlike the seats, the pool keeps the role's parent and places it in world space, with
        // bare feet.
        transform.position = p;
        transform.LookAt(p + d);

        PlayAnimation(RoleMotion.SWIM1, 0f, 0, 1, false);        
    }
    public void UseWawaji()
    {
        HideWing();
        HidePet();
        mController.StopMove();

        // The player's own role plays at the claw machine; leaving it sends the position back to none.
        if (Data.ID == RoleManager.Instance.UID)
        {
            BELROREN.UIManager.OpenWindow("WaWaJiWindow");
        }
    }

    public void UseHouseChair(GameObject go, int point)
    {
        HideWing();
        HidePet();
        mController.StopMove();
        string anim = RoleMotion.HOUSESIT1;
        transform.parent = go.transform;
        transform.localPosition = new Vector3(-0.02f, 0f, -0.02f);
        transform.localEulerAngles = new Vector3(0f, -90f, -90f);
        // Point 2 takes its own pose and animation; other points share the first.
        if (point == 2)
        {
            anim = RoleMotion.HOUSESIT3;
            transform.localPosition = new Vector3(0f, 0f, -0.01f);
            transform.localEulerAngles = new Vector3(90f, 0f, 0f);
        }
        PlayAnimation(anim, 0f, 0, 1, false);
    }
    public void UseHouseBed(GameObject go)
    {
        HideWing();
        HidePet();
        mController.StopMove();

        transform.parent = go.transform;
        transform.localPosition = new Vector3(0f, 0f, 0f);
        transform.localEulerAngles = new Vector3(90f, 0f, 0f);
        PlayAnimation(RoleMotion.HOUSEBED, 0f, 0, 1, false);
    }
    public void StandUp(Vector3 pos, Vector3 dir)
    {
        // Undoes what the Use* seats did: back under the role root, on the floor, with the wing,
        // pets and shoes shown again.
        transform.parent = RoleManager.Instance.RoleRoot.transform;
        transform.localEulerAngles = Vector3.zero;
        SetPosition(pos);
        SetDirection(dir);
        ShowWing();
        ShowPet();
        ShowShoes();
        PlayAnimation(RoleMotion.STANDBY, 0f);
        UpdateHola();
    }
   
    /// <summary>
    /// An action is a pose of the photo animation table; without one (0) the idle the room chose
    /// stays.
    /// </summary>
    public void TakeAction(int action)
    {
        BELROREN.PhotoAnimation pose = Singleton<DataManager>.Instance._PhotoAnimations.GetUnit(action, true);
        if (pose != null)
        {
            PlayAnimation(pose.AnimationIdle);
        }
    }

    /// <summary>
    /// Only action 1 has a second animation, and only in the pool, on the horse, on a chair or on a
    /// deck; returns whether it played, so false with no room position.
    /// </summary>
    public bool TakeActionOnPos(int action)
    {
        if (player == null)
        {
            return false;
        }
        switch (player.pos)
        {
            case BELROREN.SOCIAL_ROOM_POS.POS_SWIM:
                {
                    if (action == 1)
                    {
                        PlayAnimation(RoleMotion.SWIM2, 0.2f);
                        // Restarted by name so the splash starts over, and MoveTo can stop it by
                        // the same name.
                        StopCoroutine("ShowWaterEffect");
                        StartCoroutine("ShowWaterEffect");
                        return true;
                    }
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_HORSE:
                {
                    if (action == 1)
                    {
                        PlayAnimation(RoleMotion.MUMA2, 0.2f);
                        return true;
                    }
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_CHAIR:
                {
                    if (action == 1)
                    {
                        PlayAnimation(RoleMotion.SIT2, 0.2f);
                        return true;
                    }
                }
                break;
            case BELROREN.SOCIAL_ROOM_POS.POS_DECK:
                {
                    if (action == 1)
                    {
                        PlayAnimation(RoleMotion.TANGYI2, 0.2f);
                        return true;
                    }
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// Both avatar slots 2 and 3 must hold items whose SwimSuit is nonzero; an empty slot gives
    /// false.
    /// </summary>
    public bool CheckCanSwim()
    {
        if (mRoleData.Avatar[2] > 0)
        {
            Item item = ItemDataManager.Instance.GetItem(mRoleData.Avatar[2]);
            if (item.SwimSuit == 0)
            {
                return false;
            }
        }
        else
        {
            return false;
        }
        if (mRoleData.Avatar[3] > 0)
        {
            Item item = ItemDataManager.Instance.GetItem(mRoleData.Avatar[3]);
            if (item.SwimSuit == 0)
            {
                return false;
            }
        }
        else
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Pet, baby and mount are taken off while the data keeps them, so ShowPet can bring them back.
    /// </summary>
    public void HidePet()
    {
        ChangePet(0);
        ChangeBaby(null);
        ChangeMount(0);
    }

    public void ShowPet()
    {
        ChangePet(mRoleData.PetInfo == null ? 0 : mRoleData.PetInfo.itemcode);
        ChangeBaby(mRoleData.BabyInfo);
        ChangeMount(mRoleData.MountID);
    }

    public void HideWing()
    {
        // Wing objects are deactivated rather than removed, so ShowWing can show them again;
        // destroyed ones are skipped.
        if (_Parts.ContainsKey(IndependentPart.Wing.ToString()))
        {
            foreach (var part in _Parts[IndependentPart.Wing.ToString()])
            {
                if (part)
                {
                    part.SetActive(false);
                }
            }
        }
    }

    public void ShowWing()
    {
        if (_Parts.ContainsKey(IndependentPart.Wing.ToString()))
        {
            foreach (var part in _Parts[IndependentPart.Wing.ToString()])
            {
                if (part)
                {
                    part.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Puts on the bare feet through the GameObject overload, so the data keeps the worn shoes for
    /// ShowShoes. Only the boy branch recomputes mShoesHeight and moves the halos to the new floor
    /// level.
    /// </summary>
    public void HideShoes()
    {
        if (Data.Gender == Gender.Boy)
        {
            Item item = ItemDataManager.Instance.GetItem(998);//裸脚
            GameObject go = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, gameObject.transform);


            if (mColor != 0)
            {
                foreach (var smr in go.GetComponentsInChildren<SkinnedMeshRenderer>())
                {
                    foreach (var material in smr.materials)
                    {
                        Texture texture = GetSkinTexture(material.mainTexture.name, mColor);
                        if (texture)
                        {
                            material.mainTexture = texture;
                        }
                    }
                }
            }

            ChangePart(RolePart.Shoes, go);

            float shoesHeight = mShoesHeight;
            mShoesHeight = item.Heel ? ShoesHeight : 0;
            if (mController.UseGravity)
            {
                mController.SetShoesHeight(mShoesHeight);
                if (_Parts.ContainsKey(IndependentPart.Ring.ToString()))
                {
                    var halo = _Parts[IndependentPart.Ring.ToString()];
                    foreach (var haloItem in halo)
                    {
                        haloItem.transform.localPosition = new Vector3(0, -mShoesHeight, 0);
                    }
                }
            }

            // Example: from heeled shoes to flat bare feet the role moves down 0.02.
            gameObject.transform.localPosition += Vector3.up * (mShoesHeight - shoesHeight);
        }
        else
        {
            Item item = ItemDataManager.Instance.GetItem(999);//裸脚
            GameObject go = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, gameObject.transform);
            if (mColor != 0)
            {
                foreach (var smr in go.GetComponentsInChildren<SkinnedMeshRenderer>())
                {
                    foreach (var material in smr.materials)
                    {
                        Texture texture = GetSkinTexture(material.mainTexture.name, mColor);
                        if (texture)
                        {
                            material.mainTexture = texture;
                        }
                    }
                }
            }
            ChangePart(RolePart.Shoes, go);
        }
    }

    public void ShowShoes()
    {
        // Wears the data's shoes, or the default shoes when the slot is empty. This goes through
        // the id overload, so the height is set again and the default id is written into the data.
        if (Data.Avatar[(int)RolePart.Shoes] != 0)
        {
            ChangePart(RolePart.Shoes, Data.GetAvatar(RolePart.Shoes));
        }
        else
        {
            ChangePart(RolePart.Shoes, Data.DefaultAvatar[(int)RolePart.Shoes]);
        }
    }

    /// <summary>
    /// Two splashes, each with the sound, at 0.5 s and 1.2 s, and both removed at 2.2 s. The
    /// "Effect" key is shared with ShowMountEffect, so this removal also takes a mount effect off.
    /// </summary>
    public IEnumerator ShowWaterEffect()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_poshui", this.transform);
        go.transform.localPosition = new Vector3(0f, 0.5f, 0.1f);
        go.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
        this.AddPart("Effect", go);

        mAudioSource.Play();

        yield return new WaitForSeconds(0.7f);

        GameObject go2 = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_poshui", this.transform);
        go2.transform.localPosition = new Vector3(0f, 0.5f, 0.1f);
        go2.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
        this.AddPart("Effect", go2);
        mAudioSource.Play();

        yield return new WaitForSeconds(1f);

        this.RemovePart("Effect");
    }

    public IEnumerator ShowMountEffect()
    {
        GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_qima", this.transform);
        this.AddPart("Effect", go);
        // The effect stays for 2 seconds.
        yield return new WaitForSeconds(2f);

        this.RemovePart("Effect");
    }

    public void AddExp(int exp, int coupleexp, int babyactivity)
    {
        // Needs a name board, used without a check; the baby gets activity only when it exists and
        // the amount is positive.
        mNameBoard.AddExp(exp, coupleexp);

        if (mBaby && babyactivity > 0)
        {
            mBaby.AddActivity(babyactivity);
        }
    }

    public void Hide(bool hide)
    {
        if (hide)
        {
            // The role goes to layer 31 and back to 0, with the name board hidden or shown
            // alongside; a name board must exist.
            Helper.SetLayer(gameObject, 31);
            mNameBoard.gameObject.SetActive(false);
        }
        else
        {
            Helper.SetLayer(gameObject, 0);
            mNameBoard.gameObject.SetActive(true);
        }
    }

    public float mFrozenTime;
    /// <summary>
    /// Set by Frozen, cleared by UnFrozen.
    /// </summary>
    public bool mFrozen;
    /// <summary>
    /// UpdateHola and TakeActionOnPos treat null as having no room position.
    /// </summary>
    public BELROREN.PacketSlotUserInfo player;
    /// <summary>
    /// Set by BeginMoving and EndMoving; PlayBaby checks it to stop the player's own role first.
    /// </summary>
    public bool isMoving;

    public void TakePassenger(bool beginanim = false)
    {
    }
}
