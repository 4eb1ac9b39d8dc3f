/*
 * Drives one dancer's Animator from a queue of motion data, moving on to the next motion as real
 * time passes. SetAnimator and SetGender have to run before SetMotions, which copies the dance's
 * motions, loads the matching controller and plays idle. Play then starts the queue, and Update
 * pops a motion whenever the current one ends. Miss, cheer-up, couple and show-time routines take
 * over the animator by raising m_Missed, m_Special or m_ShowTime, which stops Update from
 * cross-fading while the queue keeps advancing. ContinueDance later resumes the current motion at
 * the point that matches the music time, and every show-time coroutine ends in ContinueDance or
 * StopDance.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;


public class DanceAnimator : LuaBehaviour
{
    /// <summary>
    /// Pending motions in ascending key order. Index 0 is always the next motion to play, and
    /// entries are removed as they are used, so the list only shrinks after SetMotions.
    /// </summary>
    SortedList<float, MotionData> m_Motions;
    /// <summary>
    /// Assigned by SetAnimator, and needed before SetMotions or any play or pause call.
    /// </summary>
    Animator m_Animator;
    // 是否开始跳舞
    bool m_IsPlaying;
    // 是否暂停
    bool m_IsPause;
    // 从开始跳舞到现在的总时间，直接跳过的时间不累加
    float m_MusicTime;
    // 是否失败
    bool m_Missed;
    // 是否特殊动作
    bool m_Special;
    // 表演舞蹈
    bool m_ShowTime;
    // 表演舞蹈是否结束
    bool m_IsEnding;
    // 是否开始表演舞蹈动画
    bool m_StartShowTime;

    // 性别
    Gender m_Gender;
    // 记录"时间"的Real值，为了暂停和切APP使舞蹈动作跳过
    float m_LastTime;
    // 上一个播放的动作数据
    MotionData m_CurrentMotion;

    // 表演舞蹈的时长
    float m_showtimettime;
    // 表演舞蹈的起始时间
    float m_showtimestart;

    /// <summary>
    /// A show time of 9 seconds matches the 9.0f numerator used in the show-time speed formulas,
    /// which gives speed 1 until a caller passes another length.
    /// </summary>
    public DanceAnimator()
    {
        m_showtimettime = 9;
        coupleshowtimedance = string.Empty;
    }

    void Awake()
    {
    }

    /**
     * 此人物上关联的Animator组件
     */
    public void SetAnimator(Animator animator)
    {
        m_Animator = animator;
    }

    /**
     * 男性或女性
     */
    public void SetGender(Gender gender)
    {
        // The gender picks the m_ or w_ prefix of the gender-specific clip names.
        m_Gender = gender;
    }

    /**
     * 加载此人物的舞蹈数据
     * @param id 舞蹈的ID
     */
    public void SetMotions(uint id)
    {
        // 获取舞蹈动作数据
        m_Motions = new SortedList<float, MotionData>(DancingManager.Instance.GetDanceMotion(id)); 

        // 加载动作Animator
        RuntimeAnimatorController animatorController = Common.ResourceLoader.Load<RuntimeAnimatorController>("Dancing/" + id + ".controller"); 
        // If no controller can be loaded for this dance id, the shared 10000 controller is used
        // instead.
        if (animatorController == null)
        {
            animatorController = Common.ResourceLoader.Load<RuntimeAnimatorController>("Dancing/10000.controller"); 
        }
        m_Animator.runtimeAnimatorController = animatorController;

        // 播放待机动画
        string clip = m_Gender == Gender.Boy ? "m_daiji001" : "w_daiji001";
        // Resets the speed so idle plays at normal rate even after an earlier dance changed it.
        m_Animator.speed = 1.0f;
        m_Animator.Play(clip);
    }

    // Update is called once per frame
    void Update()
    {
        // Update does nothing until Play or Play(time) starts the dance, and nothing again once
        // StopDance or an empty queue clears the flag.
        if (!m_IsPlaying)
        {
            return;
        }
        if (m_IsPause == true)
        {
            return;
        }

        // Uses real time rather than Time.deltaTime, so the music clock ignores Time.timeScale.
        float time = Time.realtimeSinceStartup;
        float dt = time - m_LastTime;
        m_LastTime = time;
        // The check below switches motions 0.75/25 = 0.03 s early. For example, a motion beginning
        // at 10 s that lasts 2 s is replaced once m_MusicTime reaches 11.97 s.
        m_MusicTime += dt;

        // 如果上个动作结束
        if (m_CurrentMotion.BeginTime + m_CurrentMotion.Duration <= m_MusicTime + 0.75f / 25.0f )
        {
            // 如果已播放完最后一个动作
            if (m_Motions.Count <= 0)
            {
                // When the queue is empty the dance ends here, and the animator is left on its
                // last clip.
                m_IsPlaying = false;
                return;
            }

            // 获取下一个动作数据
            var lastMotion = m_Motions.Values[0];
            // Motions are popped even during a miss, a special action or show time, so the queue
            // stays in step with the music and ContinueDance resumes the right motion.
            m_Motions.RemoveAt(0);
            m_CurrentMotion = lastMotion;

            // 跳转动作动画
            if (!m_Missed && !m_ShowTime && !m_Special)
            {
                m_Animator.speed = m_CurrentMotion.Speed;
                // Cross-fades over 0.5 s into the clip, starting NormalizedTime * Duration seconds
                // into it.
                m_Animator.CrossFadeInFixedTime(m_CurrentMotion.ClipName, 0.5f, 0, m_CurrentMotion.NormalizedTime * m_CurrentMotion.Duration);
            }
        }
    }

    void OnApplicationPause(bool pause)
    {
        // Runs on both pause and resume, so the time spent in the background is not added to
        // m_MusicTime.
        m_LastTime = Time.realtimeSinceStartup;
    }

    /**
     * 继续舞蹈动作, 从头开始
     */
    public void Play()
    {
        m_IsPlaying = true;
        m_LastTime = Time.realtimeSinceStartup;
        m_MusicTime = 0.0f;

        // Needs at least one queued motion, because Values[0] on an empty SortedList throws.
        var data = m_Motions.Values[0];
        m_Animator.speed = data.Speed;
        m_Animator.CrossFadeInFixedTime(data.ClipName, 0.5f, 0, data.NormalizedTime * data.Duration);
        m_Motions.RemoveAt(0);

        m_CurrentMotion = data;
    }

    /**
     * 继续舞蹈动作
     * @param time 当前音乐播放到多少秒
     */
    public void Play(float time)
    {
        m_IsPlaying = true;
        m_LastTime = Time.realtimeSinceStartup;
        m_MusicTime = time;

        MotionData lastData = null;
        // Drops every motion that ended before the given time. With motions spanning 0–2, 2–4 and
        // 4–6 s and time 3, the first is dropped (2 < 3) and the loop stops on the second (4 ≥ 3),
        // which becomes current.
        do
        {
            lastData = m_Motions.Values[0];
            m_Motions.RemoveAt(0);
        } while (lastData.BeginTime + lastData.Duration < time);

        m_CurrentMotion = lastData;
        ContinueDance();
    }

    /**
     * 切换失误状态
     * @param missed 是否失误
     */
    public void PlayIsMissed(bool missed)
    {
        // The miss clip is replayed on every missed call, even when the state is already missed.
        if (missed)
        {
            string clip = m_Gender == Gender.Boy ? "m_miss_01" : "w_miss_01";
            m_Animator.speed = 1.0f;
            m_Animator.CrossFadeInFixedTime(clip, 0.5f);
        }

        // 如果当前状态和要设置的状态一致则不进行处理，直接返回
        if (m_Missed == missed && !m_Special)
        {
            return;
        }
        m_Missed = missed;
        m_Special = false;

        if (!missed)
        {
            // Leaving the miss state resumes the queued motion at the current music time.
            ContinueDance();
        }
    }

    /**
     * 加油动作
     */
    public void playCheerUp(bool missed)
    {
        // Blocks Update's cross-fades until PlayIsMissed or ContinueDance clears the flag.
        m_Special = true;
        if (missed)
        {
            string clip = m_Gender == Gender.Boy ? "m_miss_01" : "w_miss_01";
            m_Animator.speed = 1.0f;
            m_Animator.CrossFadeInFixedTime(clip, 0.5f);
        }

        if (!missed)
        {
            string clip = m_Gender == Gender.Boy ? "m_jiayou_01" : "w_jiayou_01";
            m_Animator.speed = 1.0f;
            // Play starts the cheer clip at once, without the 0.5 s blend the miss clip gets.
            m_Animator.Play(clip);
        }
    }

    /**
     * 情侣状态播放特写动作
     * @param danceindex 第几个特写动作
     * @param missed 是否失误
     * @param speed 播放速度
     */
    public void PlayCoupleDance(int danceindex, bool missed, float speed)
    {
        m_Special = true;
        if (missed)
        {
            string clip = m_Gender == Gender.Boy ? "m_miss_01" : "w_miss_01";
            m_Animator.speed = 1.0f;
            m_Animator.CrossFadeInFixedTime(clip, 0.5f);
        }

        if (!missed)
        {
            string clip = string.Empty;
            if (m_Gender == Gender.Boy)
            {
                // The index is formatted to two digits, so 3 gives "m_ql_dance_03".
                clip = "m_ql_dance_" + danceindex.ToString("00");
            }
            else
            {
                clip = "w_ql_dance_" + danceindex.ToString("00");
            }
            m_Animator.speed = speed;
            m_Animator.CrossFadeInFixedTime(clip, 0.5f);
        }
    }

    /**
     * 组队状态播放开场动作
     * @param team 第几个组队
     * @param index 第几位队员
     */
    public void PlayTeamOpen(int team, int index)
    {
        // 开场特写播放前复位一次
        m_Animator.speed = 1.0f;
        // Index 0 gets the L clip and index 1 the R clip. Any other team or index only resets the
        // speed and leaves the current clip playing.
        if (team == 1 && index == 0)
        {
            string clip = "L_zudui_01";
            m_Animator.Play(clip);
        }
        else if (team == 1 && index == 1)
        {
            string clip = "R_zudui_01";
            m_Animator.Play(clip);
        }
        else if (team == 2 && index == 0)
        {
            string clip = "L_zudui_02";
            m_Animator.Play(clip);
        }
        else if (team == 2 && index == 1)
        {
            string clip = "R_zudui_02";
            m_Animator.Play(clip);
        }
    }

    /**
     * 情侣状态播放开场动作
     * @param team 第几个情侣
     * @param index 第几位队员
     */
    public void PlayCoupleOpen(int team, int index)
    {
        // 开场特写播放前复位一次
        m_Animator.speed = 1.0f;
        // Here the m_ or w_ prefix follows the index, not m_Gender. Pairs outside teams 1–2 and
        // indexes 0–1 only reset the speed.
        if (team == 1 && index == 0)
        {
            string clip = "m_ql_open_01";
            m_Animator.Play(clip);
        }
        else if (team == 1 && index == 1)
        {
            string clip = "w_ql_open_01";
            m_Animator.Play(clip);
        }
        else if (team == 2 && index == 0)
        {
            string clip = "m_ql_open_02";
            m_Animator.Play(clip);
        }
        else if (team == 2 && index == 1)
        {
            string clip = "w_ql_open_02";
            m_Animator.Play(clip);
        }
    }

    /**
     * 组队状态结束开场动作
     */
    public void StopTeamOpen()
    {
        m_Animator.speed = 1.0f;
        {
            // This idle clip has no gender prefix, and m_IsPlaying is not changed.
            string clip = "dance_daiji_01";
            m_Animator.Play(clip);
        }
    }

    /**
     * 继续舞蹈动作
     */
    public void ContinueDance()
    {
        m_Special = false;
        m_Missed = false;
        // Maps the music time onto what is left of the clip after its starting offset. With
        // NormalizedTime 0.2, BeginTime 10, Duration 2 and m_MusicTime 11, this gives 0.2 + 0.8 *
        // 0.5 = 0.6, so the clip starts 1.2 s in.
        float normalizedTime = m_CurrentMotion.NormalizedTime + (1.0f - m_CurrentMotion.NormalizedTime) * (m_MusicTime - m_CurrentMotion.BeginTime) / m_CurrentMotion.Duration;
        m_Animator.speed = m_CurrentMotion.Speed;
        m_Animator.CrossFadeInFixedTime(m_CurrentMotion.ClipName, 0.5f, 0, normalizedTime * m_CurrentMotion.Duration);
    }

    /**
     * 表演跳舞
     * @param danceend 舞蹈是否结束了
     */
    IEnumerator PlayShowTime1(bool danceend)
    {
        m_ShowTime = true;
        string clip = "Showtime_01";
        if (danceend)
        {
            clip = "Showtime_02";
        }
        // Scales a nominal 9 s clip to the requested show time. A show time of 6 s gives speed
        // 1.5.
        m_Animator.speed = 9.0f / m_showtimettime;
        m_Animator.CrossFadeInFixedTime(clip, 0.5f, 0, m_showtimestart);
        // Waits one frame so the cross-fade target exists before its length is read from the next
        // state info.
        yield return 0;
        yield return new WaitForSeconds(m_Animator.GetNextAnimatorStateInfo(0).length);
        SetShowTimeEndFlag();

        if (danceend)
        {
            StopDance(danceend);
        }
        else
        {
            ContinueDance();
        }
    }
    public bool PlayShowTime(bool danceend = false, float showtimetime = 9.0f, float starttime = 0.0f)
    {
        m_showtimettime = showtimetime;
        // A start offset beyond a third of the show time is reset to 0. With a show time of 9, a
        // start of 4 becomes 0 while a start of 2 is kept.
        m_showtimestart = starttime > (m_showtimettime / 3.0f) ? 0.0f : starttime;
        // Coroutines are started by name so they can be stopped by name, and the fail routine is
        // stopped first so the two don't drive the animator together.
        StopCoroutine("PlayFailShowTime1");
        StartCoroutine("PlayShowTime1", danceend);

        return true;
    }

    public bool PlayShowtimeTeam(int index, bool danceend = false, float showtimetime = 9.0f, float starttime = 0.0f)
    {
        m_showtimettime = showtimetime;
        m_showtimestart = starttime > (m_showtimettime / 3.0f) ? 0.0f : starttime;
        // Index 0 plays the left clip and any other index the right clip. Unlike PlayShowTime, no
        // running show-time coroutine is stopped first.
        if ( index == 0)
        {
            StartCoroutine("PlayShowTimeTeam1", danceend);
        }
        else
        {
            StartCoroutine("PlayShowTimeTeam2", danceend);
        }

        return true;
    }
    IEnumerator PlayShowTimeTeam1(bool danceend)
    {
        m_ShowTime = true;
        string clip = "L_shuangren_Showtime01";
        m_Animator.speed = 9.0f / m_showtimettime;
        m_Animator.CrossFadeInFixedTime(clip, 0.5f, 0, m_showtimestart);
        yield return 0;
        yield return new WaitForSeconds(m_Animator.GetNextAnimatorStateInfo(0).length);
        SetShowTimeEndFlag();

        if (danceend)
        {
            StopDance(danceend);
        }
        else
        {
            ContinueDance();
        }
    }

    IEnumerator PlayShowTimeTeam2(bool danceend)
    {
        m_ShowTime = true;
        string clip = "R_shuangren_Showtime01";
        m_Animator.speed = 9.0f / m_showtimettime;
        m_Animator.CrossFadeInFixedTime(clip, 0.5f, 0, m_showtimestart);
        yield return 0;
        yield return new WaitForSeconds(m_Animator.GetNextAnimatorStateInfo(0).length);
        SetShowTimeEndFlag();

        if (danceend)
        {
            StopDance(danceend);
        }
        else
        {
            ContinueDance();
        }
    }

    IEnumerator PlayFailShowTime1(bool danceend)
    {
        m_ShowTime = true;
        string clip = m_Gender == Gender.Boy ? "m_miss_01" : "w_miss_01";
        m_Animator.speed = 1.0f;
        m_Animator.CrossFadeInFixedTime(clip, 0.5f);
        yield return 0;
        // Adds up the lengths of the two miss clips so the idle wait can fill the rest of the show
        // time.
        float time = m_Animator.GetNextAnimatorStateInfo(0).length;
        yield return new WaitForSeconds(m_Animator.GetNextAnimatorStateInfo(0).length);

        string clip2 = m_Gender == Gender.Boy ? "m_miss_02" : "w_miss_02";
        m_Animator.speed = 1.0f;
        m_Animator.CrossFadeInFixedTime(clip2, 0.5f);
        yield return 0;

        time = time + m_Animator.GetNextAnimatorStateInfo(0).length;
        yield return new WaitForSeconds(m_Animator.GetNextAnimatorStateInfo(0).length);

        string clip3 = "dance_daiji_01";
        m_Animator.speed = 1.0f;
        m_Animator.CrossFadeInFixedTime(clip3, 0.5f);
        yield return 0;

        // With a show time of 9, a start of 1 and miss clips of 2 and 3 s, idle lasts 9 - 5 - 1 =
        // 3 s. Here the start offset is not clamped by a third of the show time.
        yield return new WaitForSeconds(m_showtimettime - time - m_showtimestart);
        SetShowTimeEndFlag();

        if (danceend)
        {
            StopDance(danceend);
        }
        else
        {
            ContinueDance();
        }
    }

    IEnumerator PlayShowTimeCouple(bool danceend)
    {
        m_ShowTime = true;
        // Uses 8 instead of 9 as the nominal length, and waits the full show time rather than the
        // clip length.
        m_Animator.speed = 8.0f / m_showtimettime;
        m_Animator.CrossFadeInFixedTime(coupleshowtimedance, 0.5f, 0, m_showtimestart);
        yield return new WaitForSeconds(m_showtimettime);
        SetShowTimeEndFlag();

        if (danceend)
        {
            StopDance(danceend);
        }
        else
        {
            ContinueDance();
        }
    }
    /// <summary>
    /// The clip name chosen by PlayShowtimeCouple and played by PlayShowTimeCouple.
    /// </summary>
    string coupleshowtimedance;
    public bool PlayShowtimeCouple(int index, bool danceend = false, float showtimetime = 9.0f, float starttime = 0.0f)
    {
        m_showtimettime = showtimetime;
        m_showtimestart = starttime > (m_showtimettime / 3.0f) ? 0.0f : starttime;
        // Index 1 selects the _01 clip and any other index the _02 clip.
        if ( index == 1)
        {
            coupleshowtimedance = m_Gender == Gender.Boy ? "m_ql_Showtime_01" : "w_ql_Showtime_01";
        }
        else
        {
            coupleshowtimedance = m_Gender == Gender.Boy ? "m_ql_Showtime_02" : "w_ql_Showtime_02"; 
        }
        StartCoroutine("PlayShowTimeCouple", danceend);

        return true;
    }

    public bool PlayFailShowTime(bool danceend = false, float showtimetime = 9.0f, float starttime = 0.0f)
    {
        m_showtimettime = showtimetime;
        m_showtimestart = starttime;
        StopCoroutine("PlayShowTime1");
        StartCoroutine("PlayFailShowTime1", danceend);

        return true;
    }

    /**
     * 舞蹈表演完了，设置相关标志
     */
    void SetShowTimeEndFlag()
    {
        m_ShowTime = false;
        // In the code shown, m_StartShowTime is only ever cleared, here.
        m_StartShowTime = false;
    }

    /**
     * 停止舞蹈动作
     * 播放动画时是屏蔽掉Update的。
     */
    public void StopDance(bool isEnding = false, bool playIdle = true)
    {
        m_IsPlaying = false;
        // Idle is queued only until the first call that passes isEnding = true. After that,
        // m_IsEnding stays set and later calls only stop Update.
        if (playIdle && !m_IsEnding)
        {
            m_IsEnding = isEnding;
            // Invoke with delay 0 runs PlayIdle later, not inside this call.
            Invoke("PlayIdle", 0.0f);
        }
    }

    /**
     * 播放待机动画
     */
    void PlayIdle()
    {
        string clip = "dance_daiji_01";
        m_Animator.speed = 1.0f;
        m_Animator.CrossFadeInFixedTime(clip, 0.5f);
    }

    /**
     * 暂停或恢复舞蹈动作
     */
    float oldspeed;
    public void PauseDance(bool pause)
    {
        // m_LastTime is not refreshed on resume, so the next Update adds the paused span to
        // m_MusicTime and the dance skips ahead by that much.
        m_IsPause = pause;
        if (pause)
        {
            // Saves the speed so that resuming restores it, for example a motion's Speed or a
            // show-time scale.
            oldspeed = m_Animator.speed;
            m_Animator.speed = 0;
        }
        else
        {
            m_Animator.speed = oldspeed;
        }
    }
    
}
