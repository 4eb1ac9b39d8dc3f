/*
 * Makes a pet follow its owner at an offset turned by the owner's rotation, switching between idle
 * and run animations. From Start, CheckTargetPos polls once a second. When the target has moved
 * more than 0.01, it cancels polling and idle timers so Update can walk the pet there. On arrival,
 * Update restarts idle and polling. Idle either loops a hungry animation when feed is below 40, or
 * plays a special animation after 4–8 seconds and then returns to idle.
 */
using UnityEngine;
using System.Collections;
using BELROREN;

public class Pet : LuaBehaviour
{
    //宠物的主人
    public Role m_Owner;
    //宠物的目标位置
    public Vector3 m_TargetPos;
    public int m_ID;

    private Animator m_Animator;
    private float m_Speed = 0.5f;
    private bool m_IsRun = false;
    /// <summary>
    /// Offset from the owner, rotated by the owner's local rotation and added to the owner's local
    /// position to get the target.
    /// </summary>
    private Vector3 m_Pos;//局部坐标

    private PetInfo petInfo = null;

    //设置ID
    public void SetPetItemCode(int itemCode)
    {
        m_ID = itemCode;
    }

    //播放动画
    public void PlayAnim(string anim)
    {
        // Coroutines cannot be started on an inactive object, so the request is dropped.
        if (!isActiveAndEnabled)
        {
            return;
        }
        StartCoroutine(PlayTheAnim(anim));
    }
    




    //播放随机的特殊动作
    IEnumerator PlaySpecial()
    {
        m_Animator.Play("daiji02");
        // Waits one frame so the animator has entered the new state before its length is read.
        yield return 0;

        float length = m_Animator.GetCurrentAnimatorStateInfo(0).length;
        yield return new WaitForSeconds(length);
        BeginIdle();
        
    }

    //播放指定动作,然后在播放 待机动作
    IEnumerator PlayTheAnim(string anim)
    {
        m_Animator.Play(anim);
        yield return 0;
        float length = m_Animator.GetCurrentAnimatorStateInfo(0).length;
        yield return new WaitForSeconds(length);
        BeginIdle();
    }

    void Awake()
    {
        m_Animator = GetComponent<Animator>();
    }

    

	// Use this for initialization
	void Start () {
        //设置位置
        if (m_Owner != null)
        {
            m_TargetPos = (m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos);


            transform.localPosition = m_TargetPos;

            transform.localRotation = m_Owner.transform.localRotation;

            // First check comes after one second, then every second until a move begins.
            InvokeRepeating("CheckTargetPos", 1, 1);
        }

        //加载宠物信息
        if(petInfo == null)
            petInfo = PetManager.Instance.getPetByItemCode(m_ID);

        BeginIdle(); //开始待机动作
    }
	
	// Update is called once per frame
	void Update () {
        if (!m_IsRun || m_Owner==null) //非跑动状态 或者role 为null
        {
            return;
        }

        // Target is recomputed each frame so a moving owner is still followed.
        m_TargetPos = (m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos);

        //设置朝向
        Vector3 dir = m_TargetPos - this.transform.localPosition;
        this.transform.localRotation = Quaternion.LookRotation(dir);
        //跑动
        transform.localPosition = transform.localPosition + dir.normalized * Time.deltaTime * m_Speed;
        //当前位置到目标位置距离差小于0.01时停止移动
        if (Vector3.Distance(m_TargetPos, transform.localPosition) < 0.01f)
        {
            m_IsRun = false;
            transform.localRotation = m_Owner.transform.localRotation;
            BeginIdle();

            // Polling was cancelled when the run began and resumes only here.
            InvokeRepeating("CheckTargetPos", 1, 1);
        }

    }

    //检测与宿主的距离
    private void CheckTargetPos()
    {
        if (m_Owner == null || petInfo == null)
            return;

        Vector3 targetPos = m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos;

        if (Vector3.Distance(targetPos, m_TargetPos) > 0.01f)//当目标坐标位置与当前目标坐标一致时，说明不需要移动
        {
            m_TargetPos = targetPos;
            m_IsRun = true;
            

            Vector3 dir = m_TargetPos - this.transform.localPosition;
            this.transform.localRotation = Quaternion.LookRotation(dir);
            
            // Feed below 40 picks the hungry run.
            if (petInfo.feed < 40)
                m_Animator.Play("hungry_run");
            else
                m_Animator.Play("run");

            // Stops pending idle timers and the special animation so they cannot override the run
            // animation.
            CancelInvoke("CheckTargetPos");
            CancelInvoke("IdleOverTime");
            StopCoroutine("PlaySpecial");
        }

        
    }

    private void BeginIdle()
    {
        // The hungry idle schedules no special animation.
        if (petInfo != null && petInfo.feed < 40)
        {
            m_Animator.Play("hungry_daiji01");
        }
        else
        {
            m_Animator.Play("daiji01");

            //设置特殊动作开始时间
            float duration = Random.Range(4f, 8f);
            Invoke("IdleOverTime", duration);
        }

    }

    private void IdleOverTime()
    {
        if (!isActiveAndEnabled)
        {
            // Instead of the coroutine, idle restarts and schedules a new timer.
            BeginIdle();
            return;
        }
        StartCoroutine("PlaySpecial");
    }


}
