/*
 * Makes a pet model trail its owner Role at a fixed side offset and switches its animations
 * between running, idle and a special idle, using hunger (feed below 40) to pick the hungry
 * variants. CreatePet loads the model under the owner's parent and attaches the component, and
 * Start places the pet and starts a once-per-second CheckTargetPos poll. When the owner moves,
 * CheckTargetPos sets m_IsRun and cancels the poll, idle timer and special coroutine. Update then
 * walks the pet to the target, and on arrival it restarts idle and the poll. Every method first
 * hands off to its XLua hotfix delegate when one is set.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using System;
using BELROREN;
using Common;

public class Pet2 : LuaBehaviour
{
    public Role m_Owner;
    public Vector3 m_TargetPos;
    public int m_ID;

    private Animator m_Animator;
    /// <summary>
    /// Movement speed in local units per second.
    /// </summary>
    private float m_Speed = 0.5f;
    private bool m_IsRun;    //是否正在跑动
    private Vector3 m_Pos;

    private PetInfo petInfo;

    //XLua Hotfix BEGIN
    private XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// When a delegate is non-null, its method forwards to Lua and skips its own C# body.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate865 __Hotfix0_CreatePet;
    private static XLua.__Gen_Hotfix_Delegate102 __Hotfix0_SetPetItemCode;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_Awake;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_Start;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_Update;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_CheckTargetPos;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_BeginIdle;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_IdleOverTime;
    private static XLua.__Gen_Hotfix_Delegate67 __Hotfix0_PlaySpecial;
    private static XLua.__Gen_Hotfix_Delegate54 __Hotfix0_PlayAnim;
    private static XLua.__Gen_Hotfix_Delegate56 __Hotfix0_PlayTheAnim;
    //XLua Hotfix END

    public Pet2()
    {
        //XLua Hotfix BEGIN
        if(_c__Hotfix0_ctor != null){
            // Lua state table passed to every instance-method hotfix of this object.
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
        //XLua Hotfix END
    }

    public static Pet2 CreatePet(Role role, int itemCode, PetInfo petInfo = null)
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_CreatePet != null){
            return (Pet2)__Hotfix0_CreatePet(role, itemCode, petInfo);
        }
        //XLua Hotfix END
        PetDetail pet = DataManager.Manager<PetInfoManager>().GetUnit(itemCode);
        // Parented under the owner's parent so pet and owner local positions share one space.
        GameObject go = PrefabManager.Load<GameObject>("Avatar/" + pet.model, role.transform.parent);
        if (go != null)
        {
            // Awake runs inside AddComponent, before these fields are set; Start runs later and
            // sees them.
            Pet2 p = go.AddComponent<Pet2>();
            p.m_Owner = role;
            p.m_ID = itemCode;
            p.petInfo = petInfo;
            return p;
        }
        return null;
    }

    public void SetPetItemCode(int itemCode)
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_SetPetItemCode != null){
            __Hotfix0_SetPetItemCode(__Hotfix_xluaStateTable, itemCode);
            return;
        }
        //XLua Hotfix END
        m_ID = itemCode;
    }

    void Awake()
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_Awake != null){
            __Hotfix0_Awake(__Hotfix_xluaStateTable);
            return;
        }
        //XLua Hotfix END
        m_Animator = GetComponent<Animator>();
        // Rotating (0,0,0.12) by 90° about Y gives about (0.12,0,0), an offset to the owner's
        // local right.
        m_Pos = Quaternion.Euler(new Vector3(0, 90, 0)) * new Vector3(0, 0, 0.12f);
    }

    void Start()
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_Start != null){
            __Hotfix0_Start(__Hotfix_xluaStateTable);
            return;
        }
        //XLua Hotfix END
        if (m_Owner != null)
        {
            // Target = owner position + owner rotation applied to the side offset, so the pet
            // keeps to the owner's side as the owner turns.
            m_TargetPos = m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos;
            transform.localPosition = m_TargetPos;
            transform.localRotation = m_Owner.transform.localRotation;

            InvokeRepeating("CheckTargetPos", 1, 1);
        }
        // Falls back to looking up pet data by m_ID when none was passed to CreatePet.
        if (petInfo == null)
        {
            petInfo = PetManager.Instance.getPetByItemCode(m_ID);
        }
        BeginIdle();
    }

    void Update()
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_Update != null){
            __Hotfix0_Update(__Hotfix_xluaStateTable);
            return;
        }
        //XLua Hotfix END
        if (!m_IsRun || m_Owner == null) { return; }
        // Recomputed every frame so a still-moving owner is chased.
        m_TargetPos = m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos;
        Vector3 dir = m_TargetPos - transform.localPosition;
        transform.localRotation = Quaternion.LookRotation(dir);
        // Step = deltaTime × 0.5; at 60 fps that is about 0.0083 per frame.
        transform.localPosition = transform.localPosition + dir.normalized * Time.deltaTime * m_Speed;
        if (Vector3.Distance(m_TargetPos, transform.localPosition) < 0.01f)
        {
            m_IsRun = false;
            transform.localRotation = m_Owner.transform.localRotation;
            BeginIdle();
            // Restarts the poll that CheckTargetPos cancelled when the run began.
            InvokeRepeating("CheckTargetPos", 1, 1);
        }
    }

    private void CheckTargetPos()
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_CheckTargetPos != null){
            __Hotfix0_CheckTargetPos(__Hotfix_xluaStateTable);
            return;
        }
        //XLua Hotfix END
        if (m_Owner == null || petInfo == null) { return; }
        Vector3 targetPos = m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos;
        // Compares with the last stored target, not the pet's position, so a run starts only after
        // the owner has moved over 0.01.
        if (Vector3.Distance(targetPos, m_TargetPos) > 0.01f)
        {
            m_TargetPos = targetPos;
            m_IsRun = true;

            Vector3 dir = m_TargetPos - transform.localPosition;
            transform.localRotation = Quaternion.LookRotation(dir);

            // feed of exactly 40 already uses the normal run.
            if (petInfo.feed < 40)
            {
                m_Animator.Play("hungry_run");
            }
            else
            {
                m_Animator.Play("run");
            }

            // Stops the poll during the run, and stops the idle timer and special idle so they
            // cannot replace the run animation.
            CancelInvoke("CheckTargetPos");
            CancelInvoke("IdleOverTime");
            StopCoroutine("PlaySpecial");
        }
    }

    private void BeginIdle()
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_BeginIdle != null){
            __Hotfix0_BeginIdle(__Hotfix_xluaStateTable);
            return;
        }
        //XLua Hotfix END
        if (petInfo != null && petInfo.feed < 40)
        {
            // The hungry idle schedules no special idle, so it loops until the pet runs or
            // PlayAnim is called.
            m_Animator.Play("hungry_daiji01");
        }
        else
        {
            m_Animator.Play("daiji01");
            // Normal idle lasts 4 to 8 seconds before IdleOverTime starts the special idle.
            float time = UnityEngine.Random.Range(4f, 8f);
            Invoke("IdleOverTime", time);
        }
    }

    private void IdleOverTime()
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_IdleOverTime != null){
            __Hotfix0_IdleOverTime(__Hotfix_xluaStateTable);
            return;
        }
        //XLua Hotfix END
        StartCoroutine("PlaySpecial");
    }

    /// <summary>
    /// Started by name, so CheckTargetPos can stop it with StopCoroutine("PlaySpecial").
    /// </summary>
    IEnumerator PlaySpecial()
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_PlaySpecial != null){
            return (IEnumerator)__Hotfix0_PlaySpecial(__Hotfix_xluaStateTable);
        }
        //XLua Hotfix END
        return PlaySpecialRoutine();
    }

    private IEnumerator PlaySpecialRoutine()
    {
        m_Animator.Play("daiji02");
        // Waits one frame so the Animator has entered daiji02 before its clip length on layer 0 is
        // read.
        yield return 0;
        float time = m_Animator.GetCurrentAnimatorStateInfo(0).length;
        yield return new WaitForSeconds(time);
        // Returning to idle schedules IdleOverTime again, so idle and special idle alternate.
        BeginIdle();
    }

    /// <summary>
    /// Plays the named Animator state once and then returns to idle, while the idle timer and
    /// position poll keep running.
    /// </summary>
    public void PlayAnim(string anim)
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_PlayAnim != null){
            __Hotfix0_PlayAnim(__Hotfix_xluaStateTable, anim);
            return;
        }
        //XLua Hotfix END
        StartCoroutine(PlayTheAnim(anim));
    }

    IEnumerator PlayTheAnim(string anim)
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_PlayTheAnim != null){
            return (IEnumerator)__Hotfix0_PlayTheAnim(__Hotfix_xluaStateTable, anim);
        }
        //XLua Hotfix END
        return PlayTheAnimRoutine(anim);
    }

    private IEnumerator PlayTheAnimRoutine(string anim)
    {
        m_Animator.Play(anim);
        // Waits one frame so the length read next belongs to the new state.
        yield return 0;
        float time = m_Animator.GetCurrentAnimatorStateInfo(0).length;
        yield return new WaitForSeconds(time);
        BeginIdle();
    }

}
