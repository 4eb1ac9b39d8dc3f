/*
 * Runs the bubble-style dance mode, in which only the key-3 notes are used and each is placed on
 * screen by its chart position. A touch is judged on two things: how far in lines the note is from
 * the moving judge line, and how far in pixels the finger is from the note on screen. The
 * per-frame note updates take pooled GameObjects for notes inside the preview window, animate
 * their approach, and return the objects to the pools once the note is judged or missed. The touch
 * handlers judge notes, record touches for replay, and bind each finger to the long note it holds
 * through m_LongNote, a map that the update methods also read and clear. Every score goes through
 * one path that shows a floating label, advances the combo and the show-time bar, and reports to
 * the game. OnPrepareDatas counts the notes in each break section before play, and OnLateUpdate
 * advances the round whenever the judge line passes a break.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

//缩放直接调用UI的控件，这样可以调节大小
public class BubbleDanceController : DanceController {

    /// <summary>
    /// Prefabs for the short note bubble and the shrinking ring that times it; OnAwake
    /// pre-instantiates both into the pools below.
    /// </summary>
    public GameObject shortNotePfb;
    public GameObject shortNoteJudgePfb;

    /// <summary>
    /// Hold (long note without a path) prefabs: bubble, timing ring and the circular progress bar
    /// shown while holding.
    /// </summary>
    public GameObject holdNotePfb;
    public GameObject holdJudgePfb;
    public GameObject holdBarPfb;

    /// <summary>
    /// Path long note prefabs: moving bubble, segment line, intermediate point, end marker, start
    /// marker and timing ring.
    /// </summary>
    public GameObject longNotePfb;
    public GameObject longLinePfb;
    public GameObject longPointPfb;
    public GameObject longEndPfb;
    public GameObject longStartPfb;
    public GameObject longJudgePfb;

    /// <summary>
    /// Floating judgement label prefab, pooled in m_ScoreObjects.
    /// </summary>
    public GameObject scorePfb;

    /// <summary>
    /// Show-time UI: the layer and bar that fill as non-miss judgements accumulate during a
    /// show-time round, plus the effect played once the bar is over full.
    /// </summary>
    public GameObject m_ShowTimeBarLayer;
    public UIProgressBar m_ShowTimeBar;
    public GameObject m_RoundLayer;
    public UILabel m_RoundLabel;
    public GameObject m_FinishMoveLayer;
    public EffectTarget m_ShowtimeBarEffect;
    /// <summary>
    /// Guide finger prefab shown beside notes in test, guide and new-player modes.
    /// </summary>
    public GameObject guildFingerPfb;
    //缓存中的物体
    List<GameObject> m_FingerObjects = new List<GameObject>();
    /// <summary>
    /// Idle pools: objects are taken from index 0 when a note first becomes visible and appended
    /// back, deactivated, when the note reaches the OVER state; an empty pool is refilled by
    /// instantiating on demand, so the OnAwake counts are only starting sizes.
    /// </summary>
    List<GameObject> m_NoteObjects = new List<GameObject>();
    List<GameObject> m_NoteJudgeObjects = new List<GameObject>();
    List<GameObject> m_HoldNoteObjects = new List<GameObject>();
    List<GameObject> m_HoldJudgeObjects = new List<GameObject>();
    List<GameObject> m_HoldBarObjects = new List<GameObject>();
    List<GameObject> m_LongNoteObjects = new List<GameObject>();
    List<GameObject> m_LongLineObjects = new List<GameObject>();
    List<GameObject> m_LongPointObjects = new List<GameObject>();
    List<GameObject> m_LongEndObjects = new List<GameObject>();
    List<GameObject> m_LongStartObjects = new List<GameObject>();
    List<GameObject> m_LongJudgeObjects = new List<GameObject>();
    /// <summary>
    /// 各评价线
    /// </summary>
    protected float[] rateLine = new float[] { 16.0f, 8.0f, 6.0f, 4.0f, 2.0f };

    /// <summary>
    /// 点击特效的相机
    /// </summary>
    Camera m_EffectCamera;
    /// <summary>
    /// Idle press effects; m_ShowingEffect below maps a finger id to the effect following that
    /// finger until the finger lifts.
    /// </summary>
    List<EffectTarget> m_PressEffecs = new List<EffectTarget>();
    Dictionary<int, EffectTarget> m_ShowingEffect = new Dictionary<int, EffectTarget>();

    /// <summary>
    /// Each hit-effect pool is paired with a Used list that works as a FIFO queue: Play moves the
    /// front idle effect to the back of Used and schedules one End call by Invoke, and End releases
    /// Used[0], so the oldest effect is hidden first.
    /// </summary>
    List<EffectTarget> m_ShortHitEffecs = new List<EffectTarget>();
    List<EffectTarget> m_ShortHitEffecsUsed = new List<EffectTarget>();
    List<EffectTarget> m_HoldHitEffecs = new List<EffectTarget>();
    List<EffectTarget> m_HoldHitEffecsUsed = new List<EffectTarget>();
    List<EffectTarget> m_HoldEffecs = new List<EffectTarget>();
    List<EffectTarget> m_HoldEffecsUsed = new List<EffectTarget>();

    /// <summary>
    /// Point effects for each path point reached, and move effects that follow a finger along a
    /// path note; m_ShowingLongMoveEffect maps finger id to its active move effect, or null once
    /// released.
    /// </summary>
    List<EffectTarget> m_LongPointEffecs = new List<EffectTarget>();
    List<EffectTarget> m_LongPointEffecsUsed = new List<EffectTarget>();
    List<EffectTarget> m_LongMoveEffecs = new List<EffectTarget>();
    Dictionary<int, EffectTarget> m_ShowingLongMoveEffect = new Dictionary<int, EffectTarget>();

    //touchid, longnote， 用于记录该手指当前正在进行中的longnote
    Dictionary<int, LongNote> m_LongNote = new Dictionary<int, LongNote>();
    /// <summary>
    /// True while a finger has touches being recorded, so its later moves keep being recorded and
    /// its lift is recorded only once, with the flag reset.
    /// </summary>
    Dictionary<int, bool> m_TouchIdRecorded = new Dictionary<int, bool>();

    /// <summary>
    /// Index of the section currently being played, used to read m_NotesNum; it increases by one
    /// each time the judge line passes a break.
    /// </summary>
    int m_Round = 0;
    List<int> m_NotesNum = new List<int>();   //每个小节的音符数目 

    /// <summary>
    /// Show-time goal and progress: the target is 80% of the notes in the show-time section, and
    /// the judge count counts non-miss judgements during that section.
    /// </summary>
    int m_ShowTimeNotesNum = 0;
    bool m_ShowTimeRoud = false;
    int m_ShowTimeJudgeCount = 0;

    /// <summary>
    /// Notes more than this many lines ahead of the judge line are not shown; the approach
    /// animation starts at 16 lines, which matches rateLine[0].
    /// </summary>
    int m_PreviewLine = 16;

    /// <summary>
    /// Idle and active score labels; EndScoreUI retires active labels in FIFO order, one second
    /// after each was shown.
    /// </summary>
    List<GameObject> m_ScoreObjects = new List<GameObject>();
    List<GameObject> m_ScoreObjectsInUse = new List<GameObject>();

    /// <summary>
    /// Child transform used to convert touches between screen space and this controller's local
    /// space for recording and replay; it is created only outside test mode.
    /// </summary>
    Transform m_RecordPosObj;

    /// <summary>
    /// Counts of notes retired per kind; the guide uses them to trigger its messages at fixed
    /// counts.
    /// </summary>
    int shortcount = 0;
    int holdcount = 0;
    int longcount = 0;

    /// <summary>
    /// Number of show-time breaks passed so far; it decides whether the break overlay runs and is
    /// sent with the show-time result.
    /// </summary>
    int showTimeNum = 0;
    /// <summary>
    /// Increases on every touch begin; auto-play reads it as a synthetic finger id so that each
    /// automated press gets its own id.
    /// </summary>
    int autotouchid = 0;

    /// <summary>
    /// Pre-creates the pools: 10 short notes, judge rings and fingers, 4 sets of hold and path-note
    /// parts, 20 line and point segments, the effect sets and 20 score labels, all inactive or
    /// hidden.
    /// </summary>
    public override void OnAwake()
    {
        // The record-position helper exists only outside test mode.
        if (!m_IsTest)
        {
            GameObject recore_pos_obj = new GameObject("RecordPosObj");
            m_RecordPosObj = recore_pos_obj.transform;
            m_RecordPosObj.parent = transform;
        }

        for (int i = 0; i < 10; ++i)
        {
            //音符的物体
            GameObject shortnote = PrefabManager.Instantiate(shortNotePfb, transform);
            shortnote.SetActive(false);
            m_NoteObjects.Add(shortnote);
            //音符物体锁带的判定
            GameObject noteJudge = PrefabManager.Instantiate(shortNoteJudgePfb, transform);
            noteJudge.SetActive(false);
            m_NoteJudgeObjects.Add(noteJudge);

            GameObject fingerObj = PrefabManager.Instantiate(guildFingerPfb, transform);
            fingerObj.SetActive(false);
            m_FingerObjects.Add(fingerObj);
        }

        for (int i = 0; i < 4; ++i)
        {
            //音符的物体
            GameObject holdnote = PrefabManager.Instantiate(holdNotePfb, transform);
            holdnote.SetActive(false);
            m_HoldNoteObjects.Add(holdnote);
            //音符物体锁带的判定
            GameObject holdJudge = PrefabManager.Instantiate(holdJudgePfb, transform);
            holdJudge.SetActive(false);
            m_HoldJudgeObjects.Add(holdJudge);

            GameObject holdBar = PrefabManager.Instantiate(holdBarPfb, transform);
            holdBar.SetActive(false);
            m_HoldBarObjects.Add(holdBar);
        }

        //4个长音符
        for (int i = 0; i < 4; ++i)
        {
            GameObject longnote = PrefabManager.Instantiate(longNotePfb, transform);
            longnote.SetActive(false);
            m_LongNoteObjects.Add(longnote);

            GameObject longend = PrefabManager.Instantiate(longEndPfb, transform);
            longend.SetActive(false);
            m_LongEndObjects.Add(longend);

            GameObject longjudge = PrefabManager.Instantiate(longJudgePfb, transform);
            longjudge.SetActive(false);
            m_LongJudgeObjects.Add(longjudge);

            GameObject longstart = PrefabManager.Instantiate(longStartPfb, transform);
            longstart.SetActive(false);
            m_LongStartObjects.Add(longstart);
        }

        //20条线段
        for (int j = 0; j < 20; ++j)
        {
            GameObject longline = PrefabManager.Instantiate(longLinePfb, transform);
            longline.SetActive(false);
            m_LongLineObjects.Add(longline);

            GameObject longpoint = PrefabManager.Instantiate(longPointPfb, transform);
            longpoint.SetActive(false);
            m_LongPointObjects.Add(longpoint);
        }

        // Every screen/world conversion in the controller goes through this camera, so notes,
        // touch distances and effects share the same space.
        m_EffectCamera = GameObject.Find("TopUI").GetComponentInChildren<Camera>();

        //8个按键特效
        for (int i = 0; i < 8; ++i)
        {
            // Each effect is a bare GameObject carrying an EffectTarget configured with an effect
            // id and hidden until it is shown.
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(25);
            effect.HideEffect();
            m_PressEffecs.Add(effect);
        }

        for (int i = 0; i < 10; ++i)
        {
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(126);
            effect.HideEffect();
            m_ShortHitEffecs.Add(effect);
        }

        for (int i = 0; i < 4; ++i)
        {
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(127);
            effect.HideEffect();
            m_HoldHitEffecs.Add(effect);
        }

        for (int i = 0; i < 10; ++i)
        {
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(128);
            effect.HideEffect();
            m_HoldEffecs.Add(effect);
        }

        for (int i = 0; i < 10; ++i)
        {
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(129);
            effect.HideEffect();
            m_LongPointEffecs.Add(effect);
        }

        for (int i = 0; i < 4; ++i)
        {
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(132);
            effect.HideEffect();
            m_LongMoveEffecs.Add(effect);
        }

        for (int i = 0; i < 20; ++i)
        {
            GameObject scoreobj = PrefabManager.Instantiate(scorePfb, transform);
            scoreobj.SetActive(false);
            m_ScoreObjects.Add(scoreobj);
        }
    }
    //节点物理
    public override void OnPrepareDatas()
    {
        // One counter per break, in the same order as m_Breaks.
        for (int i = 0; i < m_Breaks.Count; ++i)
        {
            m_NotesNum.Add(0);
        }
        foreach (ShortNote note in m_AllShortNotes[3])
        {
            for (int i = 0; i < m_Breaks.Count; ++i)
            {
                if (note.Line <= m_Breaks[i].StartLine)
                {
                    m_NotesNum[i]++;
                    break;
                }
            }
        }
        if (m_AllLongNotes.ContainsKey(3))
        {
            foreach (LongNote note in m_AllLongNotes[3])
            {
                for (int i = 0; i < m_Breaks.Count; ++i)
                {
                    if (note.StartLine <= m_Breaks[i].StartLine)
                    {
                        if (note.LongPos == null || note.LongPos.Length == 0)
                        {
                            int lineCount = note.EndLine - note.StartLine;
                            m_NotesNum[i] += (lineCount + 1) / 2;
                        }
                        else
                        {
                            // A path note scores its start, each intermediate point and its end,
                            // which is LongPos.Length + 1 judgements.
                            m_NotesNum[i] += note.LongPos.Length + 1;
                        }
                        break;
                    }
                }
            }
        }

        // Drops sections that have no notes unless they lead into a show time, removing the count
        // and the break together so the indices stay aligned. i advances only when nothing was
        // removed, because RemoveAt shifts the next entry into index i.
        for (int i = 0; i < m_Breaks.Count; )
        {
            if (m_NotesNum[i] == 0 && !m_Breaks[i].IsShowTime)
            {
                m_NotesNum.RemoveAt(i);
                m_Breaks.RemoveAt(i);
            }
            else
            {
                i++;
            }
        }
    }

    /// <summary>
    /// Does nothing before play starts; after that it handles one break per frame, once the judge
    /// line reaches the front break.
    /// </summary>
    public override void OnLateUpdate()
    {
        if (!m_Start)
        {
            return;
        }

        if (m_Breaks.Count > 0 && m_JudgeLine >= m_Breaks[0].StartLine)
        {
            BreakNote br = m_Breaks[0];
            // OnShowTime runs before the show-time counters are reset below, so the result it
            // reports comes from the section that just ended.
            if (br.IsShowTime)
            {
                OnShowTime();
            }

            // After the increment, m_NotesNum[m_Round] counts the notes between the break just
            // passed and the new front break. That is why the show-time target is read for the
            // section that leads into a show-time break: 25 notes give a target of (int)(25 * 0.8)
            // = 20.
            m_Round++;

            m_Breaks.RemoveAt(0);

            if (m_Breaks.Count > 0 && m_Breaks[0].IsShowTime)
            {
                m_ShowTimeRoud = true;
                m_ShowTimeNotesNum = (int)(m_NotesNum[m_Round] * 0.8f);
                m_ShowTimeJudgeCount = 0;

            }
            else
            {
                m_ShowTimeRoud = false;
            }


            // For a show-time break the overlay coroutine runs only while fewer than two show
            // times have passed and the song id is not one of the two listed ids; ordinary breaks
            // always run it. Stopping the coroutine by name first keeps at most one overlay
            // sequence running.
            if (br.IsShowTime)
            {
                if ((showTimeNum < 2 )&&( m_Game.m_SongData.ID != 30000 && m_Game.m_SongData.ID != 30001))
                {
                    StopCoroutine("OnBreak");
                    StartCoroutine("OnBreak", br);
                }
            }
            else
            {
                StopCoroutine("OnBreak");
                StartCoroutine("OnBreak", br);
            }
        }
    }

    /// <summary>
    /// Converts the break length from lines to seconds and shows the overlay for the last second of
    /// the break. For example, 16 lines at 8 lines per second is 2 s, so the overlay appears after
    /// 1 s and hides at the end of the break.
    /// </summary>
    IEnumerator OnBreak(BreakNote breaknote)
    {
        int lineCount = breaknote.EndLine - breaknote.StartLine;
        float time = lineCount / m_LinePerSecond;

        yield return new WaitForSeconds(time-1.0f);
        // m_ShowTimeRoud was already set for the next section before this coroutine started, so a
        // show-time section is announced by the show-time bar; any other section gets the
        // one-based round number.
        if (m_ShowTimeRoud)
        {
            m_FinishMoveLayer.SetActive(true);
            m_ShowTimeBarLayer.SetActive(true);
            m_ShowTimeBar.value = 0f;
        }
        else
        {
            m_RoundLabel.text = string.Format("{0}", m_Round + 1);
            m_RoundLayer.SetActive(true);
        }
        m_Combo.gameObject.SetActive(false);
        yield return new WaitForSeconds(1.0f);

        m_FinishMoveLayer.SetActive(false);
        m_RoundLayer.SetActive(false);
    }

    /// <summary>
    /// Reports whether the show-time goal was met, meaning the judge count reached the target. The
    /// last flag is true on the second show time or for the two listed song ids, the same cases in
    /// which OnLateUpdate skips the overlay.
    /// </summary>
    void OnShowTime()
    {
        showTimeNum++;
        // The network message is sent only for real play; the local game is notified in test mode
        // too, but not during replay.
        if (!m_IsTest && !m_IsReplay)
        {
            Room.SendGameShowTime(showTimeNum, m_ShowTimeJudgeCount >= m_ShowTimeNotesNum,(showTimeNum==2)||( m_Game.m_SongData.ID == 30000 || m_Game.m_SongData.ID == 30001));
        }
        if (!m_IsReplay)
        {
            m_Game.OnShowTime(RoleManager.Instance.UID, showTimeNum, m_ShowTimeJudgeCount >= m_ShowTimeNotesNum,(showTimeNum==2) || ( m_Game.m_SongData.ID == 30000 || m_Game.m_SongData.ID == 30001));
        }

        // Resets the bar and hides the combo and the full-bar effect, ready for the next section.
        m_ShowTimeBarLayer.SetActive(false);
        m_ShowTimeBar.value = 0;
        m_Combo.gameObject.SetActive(false);
        m_ShowtimeBarEffect.HideEffect();
    }

    //---------------- 输入处理 ----------------
    public override void CheckInput()
    {
        // During replay, touches come from the recording through UpdateReplayKeys instead of from
        // Input.
        if (m_IsReplay)
        {
            return;
        }

        if (m_IsReplay)
        {
            return;
        }

        if (!m_IsReplay)
        {
            // Each live touch is forwarded once per call, with its finger id, phase and screen
            // position.
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch finger = Input.touches[i];
                OnTouch(finger.fingerId, finger.phase, finger.position);
            }
        }
    }

    /// <summary>
    /// Touches are ignored until play starts. Canceled is routed to the move handler, so a
    /// cancelled touch does not release a held long note. Stationary is ignored, because holds are
    /// scored per frame in UpdateHoldNote and need no touch events.
    /// </summary>
    void OnTouch(int touchid, TouchPhase touchstate, Vector2 touchpos)
    {
        if (!m_Start)
        {
            return;
        }
        switch (touchstate)
        {
            case TouchPhase.Began:
                OnTouchBegin(touchid, touchpos);
                break;
            case TouchPhase.Ended:
                OnTouchEnd(touchid, touchpos);
                break;
            case TouchPhase.Moved:
            case TouchPhase.Canceled:
                OnTouchMove(touchid, touchpos);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Returns true when the touch judged a short note or started a long note. autotouchid is
    /// incremented before judging, so an auto-play caller that passes the current value gets that
    /// value as its finger id, and the next press gets a new one.
    /// </summary>
    bool OnTouchBegin(int touchid, Vector2 touchpos)
    {
        
        autotouchid++;
		// Gives the finger a press effect the first time it is seen, taking one from the pool or
		// creating one when the pool is empty; the effect returns to the pool on lift.
		if (!m_ShowingEffect.ContainsKey(touchid))
        {
            if (m_PressEffecs.Count == 0)
            {
                GameObject effectobj = new GameObject();
                effectobj.transform.parent = transform;
                EffectTarget effect = effectobj.AddComponent<EffectTarget>();
                effect.setEffectId(25);
                effect.HideEffect();
                m_PressEffecs.Add(effect);
            }
            m_ShowingEffect.Add(touchid, m_PressEffecs[0]);
            m_ShowingEffect[touchid].ShowEffect(0);
            m_PressEffecs.RemoveAt(0);
        }
        // The effect is moved to the touch on every begin and move, so it follows the finger.
        m_ShowingEffect[touchid].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(touchpos.x, touchpos.y, 0));

        // State 0 matches TouchPhase.Began; only touches that judged something start being
        // recorded, and the flag lets the finger's later moves and lift be recorded too.
        if ( CheckKeyRate(touchid, touchpos))
        {
            RecordKey(touchid, 0, touchpos);
            m_TouchIdRecorded[touchid] = true;

            // In the guide, a successful press ends the pause set by the update methods and stops
            // all three finger-hint coroutines.
            if (m_isGuide && !m_isNewBee)
            {
                m_isPause = false;
                StopCoroutine("UpdateGuildFingerShort");
                StopCoroutine("UpdateGuildFingerHold");
                StopCoroutine("UpdateGuildFingerLong");
            }
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns the finger's press effect to the pool, records the lift as state 3
    /// (TouchPhase.Ended) if the finger was being recorded, and then resolves any long note the
    /// finger holds.
    /// </summary>
    bool OnTouchEnd(int touchid, Vector2 touchpos)
    {
        if (m_ShowingEffect.ContainsKey(touchid))
        {
            m_ShowingEffect[touchid].HideEffect();
            m_PressEffecs.Add(m_ShowingEffect[touchid]);
            m_ShowingEffect.Remove(touchid);
        }

        if (m_TouchIdRecorded.ContainsKey(touchid) && m_TouchIdRecorded[touchid])
        {
            m_TouchIdRecorded[touchid] = false;
            RecordKey(touchid, 3, touchpos);
        }

        return CheckKeyRelease(touchid, touchpos);
    }
    /// <summary>
    /// Shares the effect handling with OnTouchBegin. The move is recorded as state 1
    /// (TouchPhase.Moved) when CheckKeyMove is handling a long note for this finger or the finger
    /// was already being recorded.
    /// </summary>
    bool OnTouchMove(int touchid, Vector2 touchpos)
    {
        if (!m_ShowingEffect.ContainsKey(touchid))
        {
            if (m_PressEffecs.Count == 0)
            {
                GameObject effectobj = new GameObject();
                effectobj.transform.parent = transform;
                EffectTarget effect = effectobj.AddComponent<EffectTarget>();
                effect.setEffectId(25);
                effect.HideEffect();
                m_PressEffecs.Add(effect);
            }
            m_ShowingEffect.Add(touchid, m_PressEffecs[0]);
            m_ShowingEffect[touchid].ShowEffect(0);
            m_PressEffecs.RemoveAt(0);
        }
        m_ShowingEffect[touchid].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(touchpos.x, touchpos.y, 0));

        if (CheckKeyMove(touchid, touchpos) || (m_TouchIdRecorded.ContainsKey(touchid) && m_TouchIdRecorded[touchid]))
        {
            RecordKey(touchid, 1, touchpos);
            m_TouchIdRecorded[touchid] = true;

            if (m_isGuide && !m_isNewBee)
            {
                m_isPause = false;
                StopCoroutine("UpdateGuildFingerShort");
                StopCoroutine("UpdateGuildFingerHold");
                StopCoroutine("UpdateGuildFingerLong");
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// 判定按下的音符
    /// </summary>
    /// <param name="touchid"></param>
    /// <param name="touchpos"></param>
    /// <returns></returns>
    bool CheckKeyRate(int touchid, Vector2 touchpos)
    {
        // Short notes are tried first. The candidate is the closest unjudged note within 150 px
        // whose line is within 8 of the judge line, and a long note is considered only when no
        // short note is accepted.
        ShortNote note = GetCurrentShortNote(touchpos);
        

        if (note != null)
        {
            // Timing error in lines, either early or late; GetScore grades it.
            float line = Mathf.Abs(note.Line - m_JudgeLine);
         
           
            if (line <= rateLine[1])
            {
                PlayShortNoteEffect(note.NoteObject.transform.position);

                DanceScore score = GetScore(line);
                UpdateScore(score, note.NoteObject.transform.localPosition);
                note.notestate = NOTESTATE.NOTESTATE_JUDGED;
                // Pops the bubble to 1.3x over 4 lines' worth of seconds. UpdateShortNotes fades
                // it out over the same 4 lines from JudgedLine and then retires it.
                iTween.scaleTo(note.NoteObject, 4f / m_LinePerSecond, 0f, 1.3f, 1.3f, 1.3f, iTween.EasingType.easeOutBack);
                note.JudgedLine = m_JudgeLine;
                note.JudgeObject.SetActive(false);
                if (note.FingerObject)
                {
                    note.FingerObject.SetActive(false);
                }
                return true;
            }
        }
        // Starts a long note at its start line inside the same 8-line window. The note is put in
        // judge and bound to this finger in m_LongNote, and JudgeNum restarts at 0: it counts the
        // hold ticks scored, or the next path point to reach.
        LongNote longNote = GetCurrentLongNote(touchpos);
        if (longNote != null)
        {
            float line = Mathf.Abs(longNote.StartLine - m_JudgeLine);
            if (line <= rateLine[1])
            {
                // Only path notes get a move effect that follows the finger; CheckKeyMove moves it
                // and EndLongMoveEffect releases it.
                if (longNote.LongPos != null && longNote.LongPos.Length > 0)
                {
                    PlayLongMoveEffect(touchid,longNote.NoteObject.transform.position);
                }
                DanceScore score = GetScore(line);
                UpdateScore(score, longNote.NoteObject.transform.localPosition);
                longNote.notestate = NOTESTATE.NOTESTATE_INJUDGE;
                longNote.TouchID = touchid;
                longNote.JudgeNum = 0;
                m_LongNote[touchid] = longNote;
                if (longNote.FingerObject2)
                {
                    longNote.FingerObject2.SetActive(false);
                }
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Resolves the lift of a finger. Only a long note that this finger holds in judge is affected;
    /// the binding is cleared in every case.
    /// </summary>
    bool CheckKeyRelease(int touchid, Vector2 touchpos)
    {
        LongNote longNote = null;
        if (m_LongNote.ContainsKey(touchid))
        {
            longNote = m_LongNote[touchid];
        }

        if (longNote != null && longNote.notestate == NOTESTATE.NOTESTATE_INJUDGE)
        {
            if (m_JudgeLine < longNote.EndLine - rateLine[1])
            {
                LongNotesMissed(longNote);
            }
            else
            {
                // A path note is checked against its end marker and a hold against its bubble; the
                // finger must lift within 100 px of it.
                Vector3 judgepos = m_EffectCamera.WorldToScreenPoint(longNote.NoteObject.transform.position);
                if (longNote.EndObject)
                {
                    judgepos = m_EffectCamera.WorldToScreenPoint(longNote.EndObject.transform.position);
                }
                float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - judgepos.x, 2) + Mathf.Pow(touchpos.y - judgepos.y, 2));
                if (distance <= 100.0f)
                {
                    longNote.notestate = NOTESTATE.NOTESTATE_JUDGED;
                    // A hold released in the window is completed here, with the hit effect. A path
                    // note released at its end without reaching it through CheckKeyMove is set to
                    // judged but gets no extra score.
                    if (longNote.LongPos == null)
                    {
                        PlayHoldHitEffect(longNote.NoteObject.transform.position);
                    }
                }
                else
                {
                    LongNotesMissed(longNote);
                }
            }
            EndLongMoveEffect(touchid);
            m_LongNote[touchid] = null;
            return true;
        }
        // Writing null also creates an entry for the finger, so a later m_LongNote[touchid] lookup
        // does not fail.
        m_LongNote[touchid] = null;
        return false;
    }
    /// <summary>
    /// Handles a moving finger. For a long note that the finger holds, it advances the path or
    /// checks the hold; a free finger can start a path note by sliding onto its start. Returns true
    /// whenever a held note was processed, so OnTouchMove keeps recording.
    /// </summary>
    bool CheckKeyMove(int touchid, Vector2 touchpos)
    {
        LongNote longNote = null;
        if (m_LongNote.ContainsKey(touchid))
        {
            longNote = m_LongNote[touchid];
        }

        if (longNote != null && longNote.notestate == NOTESTATE.NOTESTATE_INJUDGE)
        {
            // Path notes have an end object; holds do not, because UpdateHoldNote never assigns
            // one.
            if (longNote.EndObject)
            {

                if (m_ShowingLongMoveEffect.ContainsKey(touchid) && m_ShowingLongMoveEffect[touchid] != null)
                {
                    m_ShowingLongMoveEffect[touchid].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(touchpos.x, touchpos.y, 0));
                }
                // When JudgeNum has passed every intermediate point, the next target is the end
                // marker. The finger must be within 50 px of it, and the judge line within 8 lines
                // of EndLine, for a Perfect; a wrong time at the end is a miss. Either way the
                // note is released.
                if (longNote.JudgeNum == longNote.LongPos.Length - 1)
                {
                    Vector3 judgepos = m_EffectCamera.WorldToScreenPoint(longNote.EndObject.transform.position);
                    float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - judgepos.x, 2) + Mathf.Pow(touchpos.y - judgepos.y, 2));
                    if (distance <= 50.0f)
                    {
                        if (Math.Abs(m_JudgeLine - longNote.EndLine) <= rateLine[1])
                        {
                            PlayLongPointEffect(longNote.EndObject.transform.position);
                            UpdateScore(DanceScore.DS_Perfect, longNote.EndObject.transform.localPosition);
                            longNote.notestate = NOTESTATE.NOTESTATE_JUDGED;
                        }
                        else
                        {
                            LongNotesMissed(longNote);
                        }
                        EndLongMoveEffect(touchid);
                        m_LongNote[touchid] = null;
                    }
                }
                else
                {
                    Vector3 judgepos = m_EffectCamera.WorldToScreenPoint(longNote.PointObjects[longNote.JudgeNum].transform.position);
                    float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - judgepos.x, 2) + Mathf.Pow(touchpos.y - judgepos.y, 2));
                    // A finger that is not yet within 50 px is simply waiting; UpdateLongNote
                    // misses the note once the point's time is more than 8 lines past.
                    if (distance <= 50.0f)
                    {
                        if (Math.Abs(m_JudgeLine - (longNote.StartLine + ((float)longNote.EndLine - (float)longNote.StartLine) * (longNote.JudgeNum + 1) / longNote.LongPos.Length)) <= rateLine[1])
                        {
                            PlayLongPointEffect(longNote.PointObjects[longNote.JudgeNum].transform.position);
                            UpdateScore(DanceScore.DS_Perfect, longNote.PointObjects[longNote.JudgeNum].transform.localPosition);
                            longNote.JudgeNum++;
                        }
                        else
                        {
                            LongNotesMissed(longNote);
                            EndLongMoveEffect(touchid);
                            m_LongNote[touchid] = null;
                        }
                    }
                }
            }
            else
            {
                Vector3 judgepos = m_EffectCamera.WorldToScreenPoint(longNote.NoteObject.transform.position);
                float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - judgepos.x, 2) + Mathf.Pow(touchpos.y - judgepos.y, 2));
                // For a hold, sliding more than 100 px off the bubble is a miss only while more
                // than 8 lines remain before EndLine; near the end the slide is tolerated.
                if (distance > 100.0f)
                {
                    //被划走了
                    if (Math.Abs(m_JudgeLine - longNote.EndLine) > rateLine[1])
                    {
                        LongNotesMissed(longNote);
                        m_LongNote[touchid] = null;
                    }
                }
            }
            return true;
        }
        // A finger holding nothing may slide onto a path note's start and begin it, with the same
        // timing and scoring as a tap. Holds can start only with a tap, in CheckKeyRate.
        if (longNote == null)
        {
            LongNote currentlongNote = GetCurrentLongNote(touchpos);
            if (currentlongNote != null)
            {
                if (currentlongNote.LongPos != null && currentlongNote.LongPos.Length > 0)
                {
                    float line = Mathf.Abs(currentlongNote.StartLine - m_JudgeLine);
                    if (line <= rateLine[1])
                    {
                        DanceScore score = GetScore(line);
                        UpdateScore(score, currentlongNote.NoteObject.transform.localPosition);
                        currentlongNote.notestate = NOTESTATE.NOTESTATE_INJUDGE;
                        currentlongNote.TouchID = touchid;
                        currentlongNote.JudgeNum = 0;
                        m_LongNote[touchid] = currentlongNote;
                        if (currentlongNote.FingerObject2)
                        {
                            currentlongNote.FingerObject2.SetActive(false);
                        }
                        return true;
                    }
                }
            }
        }
        return false;
    }

    //检测出界
    public override void CheckMissKey()
    {
        foreach (ShortNote note in m_AllShortNotes[3])
        {
			if (m_JudgeLine > note.Line + rateLine[1] && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
            {
                UpdateScore(DanceScore.DS_Miss, note.NoteObject.transform.localPosition);
                note.OnMiss();
            }
            else if (m_JudgeLine < note.Line + rateLine[1])
            {
                break;
            }
        }
        if (m_AllLongNotes.ContainsKey(3))
        {
            foreach (LongNote note in m_AllLongNotes[3])
            {	
                // Long notes use their start line for the deadline; notes with NoteNum 7 are never
                // auto-missed here.
                if ((m_JudgeLine > note.StartLine + rateLine[1]) && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && note.NoteNum != 7)
                {
                    LongNotesMissed(note);
                }
                else if (m_JudgeLine < note.StartLine + rateLine[1])
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// While the guide is running and not paused, nothing can be tapped; taps count only while the
    /// guide is paused on a note.
    /// </summary>
    protected ShortNote GetCurrentShortNote(Vector2 touchpos)
    {
        if (m_isGuide && !m_isNewBee && !m_isPause)
        {
            return null;
        }

        ShortNote candinate = null;
		float candinationLineDiff = rateLine[1];
        float candinateTouchLen = 150f;
        foreach (ShortNote note in m_AllShortNotes[3])
        {
		    float linediff = Math.Abs(note.Line - m_JudgeLine);
            // The line check is strict (less than 8). The pixel limit shrinks to each accepted
            // distance, so the nearest note on screen wins: with notes at 80 px and 40 px, the
            // second is chosen. On equal distance the later note wins.
            if (linediff < candinationLineDiff && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
            {
                Vector3 screenPos = m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position);
                float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - screenPos.x, 2) + Mathf.Pow(touchpos.y - screenPos.y, 2));
                if (distance <= candinateTouchLen)
                {
                    candinate = note;
				    candinateTouchLen = distance;
                }
            }
            // Stops once the notes are more than 8 lines ahead, because no later note can be
            // within the window.
            if (note.Line > m_JudgeLine + rateLine[1])
            {
                break;
            }
        }
        return candinate;
    }
    /// <summary>
    /// Same selection as GetCurrentShortNote, but for unjudged long notes, measured from StartLine
    /// and from the position of the note's bubble.
    /// </summary>
    protected LongNote GetCurrentLongNote(Vector2 touchpos)
    {
        if (m_isGuide && !m_isNewBee && !m_isPause)
        {
            return null;
        }

        LongNote candinate = null;
		float candinationLineDiff = rateLine[1];
        float candinateTouchLen = 150f;
        if (m_AllLongNotes.ContainsKey(3))
        {
            foreach (LongNote note in m_AllLongNotes[3])
            {
		        float linediff = Math.Abs(note.StartLine - m_JudgeLine);
                if (linediff < candinationLineDiff && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
                {
                    Vector3 screenPos = m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position);
                    float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - screenPos.x, 2) + Mathf.Pow(touchpos.y - screenPos.y, 2));
                    if (distance <= candinateTouchLen )
                    {
                        candinate = note;
                        candinateTouchLen = distance;
                    }
                }
                if (note.StartLine > m_JudgeLine + rateLine[1])
                {
                    break;
                }
            }
        }
        return candinate;
    }

    #region 通用音符的状态转变
    public override void UpdateShortNotes(System.Collections.Generic.List<ShortNote> notes)
    {
        // While the guide is paused, short notes are not updated at all, which freezes their
        // visuals.
        if (m_isPause)
        {
            return;
        }

        foreach (ShortNote note in notes)
        {
            // In the guide, reaching an unjudged note snaps the judge line back to the note's line
            // and pauses. The finger is shown, and the tap hint loops until a successful touch
            // stops it.
            if (m_isGuide && !m_isNewBee && !m_isPause && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.Line)
            {
                m_JudgeLine = note.Line;
                m_isPause = true;
                note.FingerObject.SetActive(true);
                StopCoroutine("UpdateGuildFingerShort");
                StopCoroutine("UpdateGuildFingerHold");
                StopCoroutine("UpdateGuildFingerLong");
                StartCoroutine("UpdateGuildFingerShort", note);
            }

            #region 已判定的 或者 miss的音符隐藏，效果
            // A judged note fades over 4 lines from the moment it was judged: alpha is 1 at
            // JudgedLine and 0 four lines later.
            if (note.notestate == NOTESTATE.NOTESTATE_JUDGED)
            {
                note.NoteObject.GetComponent<UISprite>().alpha = (4f - (m_JudgeLine - note.JudgedLine)) / 4f;
            }
            else if (note.notestate == NOTESTATE.NOTESTATE_MISSED)
            {
                float alpha = (4f - (m_JudgeLine - note.Line - rateLine[1])) / 4f;
                note.NoteObject.GetComponent<UISprite>().alpha = alpha;
                note.JudgeObject.GetComponent<UISprite>().alpha = alpha;
            }
            //判定完毕之后4拍的时间，让打击线过去,隐藏,并回收
            if ((m_JudgeLine > note.Line + 4 && note.notestate == NOTESTATE.NOTESTATE_JUDGED)
                || (note.notestate == NOTESTATE.NOTESTATE_MISSED && m_JudgeLine > note.Line + rateLine[1] + 4f))
            {

                // In the guide, the third retired short note shows a message and plays the guide
                // dance animation on every role.
                shortcount++;
                if (m_isGuide && !m_isNewBee && shortcount == 3)
                {
                    //显示引导
                    if (!m_IsTest)
                    {
						(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Guide_Good_2);
                    }
                    
					foreach(Role role in m_Game.m_Roles.Values)
                    {
                        if (role == null)
                        {
                            continue;
                        }
                        role.PlayAnimation("yingdao_dance_01", 0.2f, 0, 1f, false);
                    }
                }
                note.notestate = NOTESTATE.NOTESTATE_OVER;

                if (note.NoteObject)
                {
                    note.NoteObject.SetActive(false);
                    m_NoteObjects.Add(note.NoteObject);
                }
                if (note.JudgeObject)
                {
                    note.JudgeObject.SetActive(false);
                    m_NoteJudgeObjects.Add(note.JudgeObject);
                }
                note.SetObj(null, null);

                if (note.FingerObject)
                {
                    note.FingerObject.SetActive(false);
                    m_FingerObjects.Add(note.FingerObject);
                }
                note.SetFinger(null);
                continue;
            }
            if (note.notestate == NOTESTATE.NOTESTATE_OVER)
            {
                continue;
            }
            #endregion

            //未到预览范围
            if (note.Line > m_JudgeLine + m_PreviewLine)
            {
                continue;
            }

            #region 物体和对应判定信息的初始化，和翻转信息
            //初始化
            if (!note.NoteObject)
            {
                if (m_NoteObjects.Count == 0)
                {
                    GameObject obj = PrefabManager.Instantiate(shortNotePfb, transform);
                    obj.SetActive(false);
                    m_NoteObjects.Add(obj);
                }

                if (m_NoteJudgeObjects.Count == 0)
                {
                    GameObject obj = PrefabManager.Instantiate(shortNoteJudgePfb, transform);
                    obj.SetActive(false);
                    m_NoteJudgeObjects.Add(obj);
                }

                note.SetObj(m_NoteObjects[0], m_NoteJudgeObjects[0]);
                m_NoteObjects.RemoveAt(0);
                m_NoteJudgeObjects.RemoveAt(0);

                iTween.stop(note.NoteObject);
                note.NoteObject.SetActive(true);
                note.JudgeObject.SetActive(true);
                Vector3 pos = GetNotesPos(note.NotePos);
                note.NoteObject.transform.localPosition = pos;
                note.JudgeObject.transform.localPosition = pos;
                note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 0);
            }
            #endregion

            // JUDGE_LINE_TIME = 8
            float distance = note.Line - m_JudgeLine;
            if (distance > rateLine[1])
            {
                note.JudgeObject.GetComponent<UISprite>().alpha = (rateLine[0] - distance) / rateLine[1];
                // From d = 16 to d = 12 the bubble grows 102 to 200 and the ring shrinks 193 to
                // 257 reversed; at d = 16 the ring is 257 - 64 = 193 and it reaches 257 at d = 12.
                if (distance > 12f)
                {
                    float extra = distance - 12f;

                    note.NoteObject.GetComponent<UISprite>().width = (int)(200 - 98 * extra / 4f);
                    note.NoteObject.GetComponent<UISprite>().height = (int)(200 - 98 * extra / 4f);

                    note.JudgeObject.GetComponent<UISprite>().width = (int)(257 - 64 * extra / 4f);
                    note.JudgeObject.GetComponent<UISprite>().height = (int)(257 - 64 * extra / 4f);
                }
                else if (distance > 10f)
                {
                    float extra = distance - 10f;
                    note.NoteObject.GetComponent<UISprite>().width = (int)(148 + 52 * extra / 2f);
                    note.NoteObject.GetComponent<UISprite>().height = (int)(148 + 52 * extra / 2f);
                }
                else
                {
                    float extra = distance - rateLine[1];
                    note.NoteObject.GetComponent<UISprite>().width = (int)(164 - 16 * extra / 2f);
                    note.NoteObject.GetComponent<UISprite>().height = (int)(164 - 16 * extra / 2f);
                }

            }
            else if (distance > 0)
            {
                // The first short note to come within 8 lines in the guide gets a 3-second
                // flashing hint and a guide message; m_FirstShortNote keeps this to one note.
                if (m_isGuide && !m_isNewBee && !m_isSmallPaulse && m_FirstShortNote == null)
                {
                    m_FirstShortNote = note;
                    m_isSmallPaulse = true;
                    StopCoroutine("SmallPauseShort");
                    StartCoroutine("SmallPauseShort", note);

                    if (!m_IsTest)
                    {
						(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Normal_Guide_1);
                    }

                }
                // A finger hint is placed beside the note, on the outer side of its half of the
                // screen: flipped and shifted 50 px left on the left half, shifted 50 px right
                // otherwise, and 10 px down in both cases.
                if (m_IsTest || m_isGuide || m_isNewBee)
                {
                    if (!note.FingerObject)
                    {
                        if (m_FingerObjects.Count == 0)
                        {
                            GameObject obj = PrefabManager.Instantiate(guildFingerPfb, transform);
                            obj.SetActive(false);
                            m_FingerObjects.Add(obj);
                        }
                        note.SetFinger(m_FingerObjects[0]);
                        m_FingerObjects.RemoveAt(0);
                        note.FingerObject.SetActive(true);
                        Vector3 pos = GetNotesPos(note.NotePos);
                        note.FingerObject.transform.localPosition = pos;
                        //如果是在左边，图像翻转，位置选择
                        if (note.FingerObject.transform.localPosition.x < 0)
                        {
                            note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
                            note.FingerObject.transform.localPosition += new Vector3(-50, -10, 0);
                        }
                        else
                        {
                            note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
                            note.FingerObject.transform.localPosition += new Vector3(50, -10, 0);
                        }
                        //如果是引导阶段，不需要显示手指，但是需要保留一个方向指示符
                        if (m_isGuide && !m_isNewBee)
                        {
                            note.FingerObject.SetActive(false);
                        }

                    }

                }
   
                note.NoteObject.GetComponent<UISprite>().width = 164;
                note.NoteObject.GetComponent<UISprite>().height = 164;

                note.JudgeObject.GetComponent<UISprite>().width = (int)(107 + 150 * Math.Pow(distance / rateLine[1], 0.75));
                note.JudgeObject.GetComponent<UISprite>().height = (int)(107 + 150 * Math.Pow(distance / rateLine[1], 0.75));
                note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 480 * (float)Math.Pow(distance / rateLine[1], 0.75));

                // Within 2 lines of the note, outside the guide, the finger switches to its
                // pressing sprite.
                if (distance < 2f && note.FingerObject && !m_isGuide)
                {
                    note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
                    note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
                    note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                }
            }
            else
            {
                //做一个瞬间变化的
                if (note.FingerObject && !m_isGuide)
                {
                    note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
                    note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
                    note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                }

                note.JudgeObject.GetComponent<UISprite>().width = 107;
                note.JudgeObject.GetComponent<UISprite>().height = 107;

				note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 240.0f*distance/rateLine[1]);
            }

            #region 如果Auto， 自动判定
            // Auto-play presses the note once its line is reached, using the current synthetic id.
            // OnTouchBegin then increments the counter, and the same id is released 0.2 s later.
            if (m_Auto && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.Line)
            {
                int touchid = autotouchid;
                OnTouchBegin(touchid, m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position));
                //延迟0.2秒松手
                StartCoroutine("AutoTouchEnd", touchid);
            }
            #endregion
        }
    }

    /// <summary>
    /// The lift position is (0, 0), which matters only for long notes; for a short note's finger
    /// CheckKeyRelease finds no long note and only clears the entry.
    /// </summary>
    IEnumerator AutoTouchEnd(int id)
    {
        yield return new WaitForSeconds(0.2f);
        OnTouchEnd(id, new Vector3(0, 0, 0));//自动，不需要走到位置也能判定
    }
    #endregion

    #region 长按音符的状态转变
    public override void UpdateLongNotes(List<LongNote> notes, int key)
    {
        // Notes are assumed ordered by StartLine, so the scan stops at the first note beyond the
        // preview window. A null LongPos marks a hold; anything else is a path note.
        foreach (LongNote note in notes)
        {
            if (note.StartLine > m_JudgeLine + m_PreviewLine)
            {
                break;
            }

            //无移动
            if (note.LongPos == null)
            {
                UpdateHoldNote(note);

            }
            //有移动
            else
            {
                UpdateLongNote(note);
            }
        }
    }

    /// <summary>
    /// 无移动的长按音符
    /// </summary>
    void UpdateHoldNote(LongNote note)
    {
        // Guide pause at a hold's start line, as for short notes, but with the press-and-hold
        // finger hint.
        if (m_isGuide && !m_isNewBee && !m_isPause && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.StartLine)
        {
            m_JudgeLine = note.StartLine;
            m_isPause = true;
            note.FingerObject.SetActive(true);
            StopCoroutine("UpdateGuildFingerShort");
            StopCoroutine("UpdateGuildFingerHold");
            StopCoroutine("UpdateGuildFingerLong");
            StartCoroutine("UpdateGuildFingerHold", note);
        }

        // Holds are retired 2 lines after EndLine, whether they were judged or missed.
        if (note.notestate == NOTESTATE.NOTESTATE_JUDGED || note.notestate == NOTESTATE.NOTESTATE_MISSED)
        {
            if (note.EndLine + 2 < m_JudgeLine)
            {
                holdcount++;
                // In the guide, the second retired hold shows a message chosen by whether it was
                // missed, then plays the second guide dance on every role.
                if (m_isGuide && !m_isNewBee && holdcount == 2)
                {
                    if (note.notestate == NOTESTATE.NOTESTATE_MISSED)
                    {
                        //显示引导
                        if (!m_IsTest)
                        {
							(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Guide_Bad_1);

                        }
                    }
                    else
                    {
                        //显示引导
                        if (!m_IsTest)
                        {
							(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Guide_Good_2);
                        }
                    }

					foreach(Role role in m_Game.m_Roles.Values)
                    {
                        if (role == null)
                        {
                            continue;
                        }
                        role.PlayAnimation("yingdao_dance_02", 0.2f, 0, 1f, false);
                    }
                }
                note.notestate = NOTESTATE.NOTESTATE_OVER;
                if (note.NoteObject)
                {
                    note.NoteObject.SetActive(false);
                    m_HoldNoteObjects.Add(note.NoteObject);
                }
                note.SetNoteObj(null);
                if (note.JudgeObject)
                {
                    note.JudgeObject.SetActive(false);
                    m_HoldJudgeObjects.Add(note.JudgeObject);
                }
                note.SetJudgeObj(null);
                if (note.HoldBarObject)
                {
                    note.HoldBarObject.SetActive(false);
                    m_HoldBarObjects.Add(note.HoldBarObject);
                }
                note.SetHoldObj(null);
                if (note.FingerObject)
                {
                    note.FingerObject.SetActive(false);
                    m_FingerObjects.Add(note.FingerObject);
                }
                note.SetFinger(null);

            }
        }


        if (note.notestate == NOTESTATE.NOTESTATE_OVER)
        {
            return;
        }

        //初始化
        if (!note.NoteObject)
        {
            if (m_HoldNoteObjects.Count == 0)
            {
                GameObject obj = PrefabManager.Instantiate(holdNotePfb, transform);
                obj.SetActive(false);
                m_HoldNoteObjects.Add(obj);
            }

            note.SetNoteObj(m_HoldNoteObjects[0]);
            m_HoldNoteObjects.RemoveAt(0);


            if (m_HoldJudgeObjects.Count == 0)
            {
                GameObject obj = PrefabManager.Instantiate(holdJudgePfb, transform);
                obj.SetActive(false);
                m_HoldJudgeObjects.Add(obj);
            }

            note.SetJudgeObj(m_HoldJudgeObjects[0]);
            m_HoldJudgeObjects.RemoveAt(0);


            if (m_HoldBarObjects.Count == 0)
            {
                GameObject obj = PrefabManager.Instantiate(holdBarPfb, transform);
                obj.SetActive(false);
                m_HoldBarObjects.Add(obj);
            }

            note.SetHoldObj(m_HoldBarObjects[0]);
            m_HoldBarObjects.RemoveAt(0);

            Vector3 pos = GetNotesPos(note.NotePos);
            note.NoteObject.transform.localPosition = pos;
            note.JudgeObject.transform.localPosition = pos;
            note.HoldBarObject.transform.localPosition = pos;

            note.NoteObject.SetActive(true);
            note.JudgeObject.SetActive(true);
            note.HoldBarObject.SetActive(false);
            note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 0);
        }

        //显示进度
        float Line = note.StartLine - m_JudgeLine;
        if (Line > rateLine[1])
        {
            note.JudgeObject.GetComponent<UISprite>().alpha = (rateLine[0] - Line) / rateLine[1];

            if (Line > 12f)
            {
                float extra = Line - 12f;

                note.NoteObject.GetComponent<UISprite>().width = (int)(200 - 98 * extra / 4f);
                note.NoteObject.GetComponent<UISprite>().height = (int)(200 - 98 * extra / 4f);

                note.JudgeObject.GetComponent<UISprite>().width = (int)(257 - 64 * extra / 4f);
                note.JudgeObject.GetComponent<UISprite>().height = (int)(257 - 64 * extra / 4f);
            }
            else if (Line > 10f)
            {
                float extra = Line - 10f;
                note.NoteObject.GetComponent<UISprite>().width = (int)(148 + 52 * extra / 2f);
                note.NoteObject.GetComponent<UISprite>().height = (int)(148 + 52 * extra / 2f);
            }
            else
            {
                float extra = Line - rateLine[1];
                note.NoteObject.GetComponent<UISprite>().width = (int)(164 - 16 * extra / 2f);
                note.NoteObject.GetComponent<UISprite>().height = (int)(164 - 16 * extra / 2f);
            }
        }
        else if (Line > 0)
        {
            //引导中第一个长按音符出现时稍微暂停
            if (m_isGuide && !m_isNewBee && !m_isSmallPaulse && m_FirstHoldNote == null)
            {
                m_FirstHoldNote = note;
                m_isSmallPaulse = true;
                StopCoroutine("SmallPauseHold");
                StartCoroutine("SmallPauseHold", note);
                if (!m_IsTest)
                {
					(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Hold_Guide_1);
                }

            }
            if (m_IsTest || m_isGuide || m_isNewBee)
            {
                //创建出手指，准备指示
                if (!note.FingerObject)
                {
                    if (m_FingerObjects.Count == 0)
                    {
                        GameObject obj = PrefabManager.Instantiate(guildFingerPfb, transform);
                        obj.SetActive(false);
                        m_FingerObjects.Add(obj);
                    }
                    note.SetFinger(m_FingerObjects[0]);
                    m_FingerObjects.RemoveAt(0);
                    note.FingerObject.SetActive(true);
                    Vector3 pos = GetNotesPos(note.NotePos);
                    note.FingerObject.transform.localPosition = pos;
                    //如果是在左边，图像翻转，位置选择
                    if (note.FingerObject.transform.localPosition.x < 0)
                    {
                        note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
                        note.FingerObject.transform.localPosition += new Vector3(-50, -10, 0);
                    }
                    else
                    {
                        note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
                        note.FingerObject.transform.localPosition += new Vector3(50, -10, 0);
                    }

                    //如果是引导阶段，不需要显示手指，但是需要保留一个方向指示符
                    if (m_isGuide && !m_isNewBee)
                    {
                        note.FingerObject.SetActive(false);
                    }
                }
            }


            //判定点动画流程
            note.NoteObject.GetComponent<UISprite>().width = 164;
            note.NoteObject.GetComponent<UISprite>().height = 164;

            note.JudgeObject.GetComponent<UISprite>().width = (int)(107 + 150 * Math.Pow(Line / rateLine[1], 0.75));
            note.JudgeObject.GetComponent<UISprite>().height = (int)(107 + 150 * Math.Pow(Line / rateLine[1], 0.75));
            note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 480 * (float)Math.Pow(Line / rateLine[1], 0.75));

            if (Line < 2f && note.FingerObject && !m_isGuide)
            {
                note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
                note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
                note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            }
        }
        else
        {
            //做一个瞬间变化的
            if (note.FingerObject && !m_isGuide)
            {
                note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
                note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
                note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            }

            // The timing ring is hidden once the start line passes.
            note.JudgeObject.SetActive(false);

    

        }

        //显示进度条
        float judgeline = note.EndLine - m_JudgeLine;
        if (judgeline > 0 && Line <= 0 || note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
        {
            //显示进度条
            note.HoldBarObject.SetActive(true);
            note.HoldBarObject.GetComponent<UIProgressBar>().value = (m_JudgeLine - note.StartLine) / (note.EndLine - note.StartLine - 2);
        }

        // The bar is half transparent while nobody holds the note and opaque while it is held.
        if (note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
        {
            note.HoldBarObject.GetComponent<UIProgressBar>().foregroundWidget.alpha = 0.5f;
            note.HoldBarObject.GetComponent<UIProgressBar>().backgroundWidget.alpha = 0.5f;
        }
        else if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
        {
            note.HoldBarObject.GetComponent<UIProgressBar>().foregroundWidget.alpha = 1.0f;
            note.HoldBarObject.GetComponent<UIProgressBar>().backgroundWidget.alpha = 1.0f;
        }

        //正在判定的话
        if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
        {
            // While the note is held, the bubble pulses with a 2-line period between 148 (at odd
            // lines) and 180 (at even lines). The bar ring pulses with an 8-line period between
            // 175 and 305; at J = 3, (3 + 5) % 8 = 0 gives 305.
            int wid = 148 + (int)(32 * Math.Abs(m_JudgeLine % 2 / 1 - 1));
            note.NoteObject.GetComponent<UISprite>().width = wid;
            note.NoteObject.GetComponent<UISprite>().height = wid;

            wid = 175 + (int)(130*Math.Abs((( m_JudgeLine +5)% 8f) / 4f - 1));
            note.HoldBarObject.GetComponent<UIProgressBar>().backgroundWidget.width = wid;
            note.HoldBarObject.GetComponent<UIProgressBar>().backgroundWidget.height = wid;
            note.HoldBarObject.GetComponent<UIProgressBar>().foregroundWidget.width = wid;
            note.HoldBarObject.GetComponent<UIProgressBar>().foregroundWidget.height = wid;

            //移交分数结算
            if (m_JudgeLine >= note.StartLine + 2 && m_JudgeLine < note.EndLine)    //每2条线一个判定点
            {
				float pointsPassed = (m_JudgeLine - note.StartLine) / 2f;
                if (note.JudgeNum != (int)pointsPassed)
                {
                    note.JudgeNum++;
                    // A tick is Perfect only while this finger still holds the note; otherwise it
                    // is a miss.
                    if (note == m_LongNote[note.TouchID])
                    {
                        UpdateScore(DanceScore.DS_Perfect, note.NoteObject.transform.localPosition);
                    }
                    else
                    {
                        LongNotesMissed(note);
                    }
                }
            }
            else if (m_JudgeLine >= note.EndLine)
            {
                note.notestate = NOTESTATE.NOTESTATE_JUDGED;
                PlayHoldHitEffect(note.NoteObject.transform.position);
                if (note == m_LongNote[note.TouchID])
                {
                    m_LongNote[note.TouchID] = null;
                }
            }
        }

        #region Auto长音符横线和注册JUDGE
        // Auto-play presses when the start is reached and lifts at the bubble once the judge line
        // is past EndLine.
        if (m_Auto)
        {
            if (note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.StartLine)
            {
                OnTouchBegin(autotouchid, m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position));
            }
            else if (m_JudgeLine > note.EndLine)
            {
                OnTouchEnd(note.TouchID, m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position));
            }
        }
        #endregion
    }
    /// <summary>
    /// 带移动的长按音符
    /// </summary>
    void UpdateLongNote(LongNote note)
    {

        // Guide pause at a path note's start, with the path-tracing finger hint.
        if (m_isGuide && !m_isNewBee && !m_isPause && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.StartLine)
        {
            m_JudgeLine = note.StartLine;
            m_isPause = true;
            note.FingerObject.SetActive(true);
            StopCoroutine("UpdateGuildFingerShort");
            StopCoroutine("UpdateGuildFingerHold");
            StopCoroutine("UpdateGuildFingerLong");
            StartCoroutine("UpdateGuildFingerLong", note);
        }

        if (note.notestate == NOTESTATE.NOTESTATE_JUDGED || note.notestate == NOTESTATE.NOTESTATE_MISSED)
        {
            // Path notes are retired 2 lines after EndLine, returning every part to its pool:
            // bubble, ring, start and end markers, each line and point, and both fingers.
            if (note.EndLine + 2 < m_JudgeLine)
            {
                longcount++;
                // In the guide, the second retired path note shows a message chosen by whether it
                // was missed, plays the dance, and schedules the game's DanceFinish 6 seconds
                // later through Invoke.
                if (m_isGuide && !m_isNewBee && longcount == 2)
                {

                    if (note.notestate == NOTESTATE.NOTESTATE_MISSED)
                    {
                        //显示引导
                        if (!m_IsTest)
                        {
							(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Guide_Bad_2);
                        }
                    }
                    else
                    {
                        //显示引导
                        if (!m_IsTest)
                        {
							(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Guide_Good_1);
                        }
                    }

					foreach(Role role in m_Game.m_Roles.Values)
					{
                        if (role == null)
                        {
                            continue;
                        }
                        role.PlayAnimation("yingdao_dance_02", 0.2f, 0, 1f, false);
                    }

                    m_Game.Invoke("DanceFinish", 6.0f);
                }
                note.notestate = NOTESTATE.NOTESTATE_OVER;

                if (note.NoteObject)
                {
                    note.NoteObject.SetActive(false);
                    m_LongNoteObjects.Add(note.NoteObject);
                }
                note.SetNoteObj(null);
                if (note.JudgeObject)
                {
                    note.JudgeObject.SetActive(false);
                    m_LongJudgeObjects.Add(note.JudgeObject);
                }
                note.SetJudgeObj(null);
                if (note.EndObject)
                {
                    note.EndObject.SetActive(false);
                    m_LongEndObjects.Add(note.EndObject);
                }

                note.SetEndObj(null);
                if (note.StartObject)
                {
                    note.StartObject.SetActive(false);
                    m_LongStartObjects.Add(note.StartObject);
                }
                note.SetStartObj(null);

                if (note.LineObjects != null)
                {
                    foreach (GameObject ob in note.LineObjects)
                    {
                        ob.SetActive(false);
                        m_LongLineObjects.Add(ob);
                    }
                }
                note.SetLineObjs(null);
                if (note.PointObjects != null)
                {
                    foreach (GameObject ob in note.PointObjects)
                    {
                        ob.SetActive(false);
                        m_LongPointObjects.Add(ob);
                    }
                }
                note.SetPointObjs(null);

                if (note.FingerObject)
                {
                    note.FingerObject.SetActive(false);
                    m_FingerObjects.Add(note.FingerObject);
                }
                note.SetFinger(null);

                if (note.FingerObject2)
                {
                    note.FingerObject2.SetActive(false);
                    m_FingerObjects.Add(note.FingerObject2);
                }
                note.SetFinger2(null);
            }
        }


        if (note.notestate == NOTESTATE.NOTESTATE_OVER)
        {
            return;
        }
        //初始化
        if (!note.NoteObject)
        {
            if (m_LongNoteObjects.Count == 0)
            {
                GameObject obj = PrefabManager.Instantiate(longNotePfb, transform);
                obj.SetActive(false);
                m_LongNoteObjects.Add(obj);
            }

            note.SetNoteObj(m_LongNoteObjects[0]);
            m_LongNoteObjects.RemoveAt(0);


            if (m_LongJudgeObjects.Count == 0)
            {
                GameObject obj = PrefabManager.Instantiate(longJudgePfb, transform);
                obj.SetActive(false);
                m_LongJudgeObjects.Add(obj);
            }

            note.SetJudgeObj(m_LongJudgeObjects[0]);
            m_LongJudgeObjects.RemoveAt(0);


            if (m_LongEndObjects.Count == 0)
            {
                GameObject obj = PrefabManager.Instantiate(longEndPfb, transform);
                obj.SetActive(false);
                m_LongEndObjects.Add(obj);
            }

            note.SetEndObj(m_LongEndObjects[0]);
            m_LongEndObjects.RemoveAt(0);


            if (m_LongStartObjects.Count == 0)
            {
                GameObject obj = PrefabManager.Instantiate(longStartPfb, transform);
                obj.SetActive(false);
                m_LongStartObjects.Add(obj);
            }

            note.SetStartObj(m_LongStartObjects[0]);
            m_LongStartObjects.RemoveAt(0);


            // One line per LongPos entry and one point per entry except the last, whose place is
            // taken by the end marker. Three entries give 3 lines, 2 points and the end.
            int lineNum = note.LongPos.Length;

            GameObject[] lineObjects = new GameObject[lineNum];
            for (int i = 0; i < lineObjects.Length; ++i)
            {
                if (m_LongLineObjects.Count == 0)
                {
                    GameObject obj = PrefabManager.Instantiate(longLinePfb, transform);
                    obj.SetActive(true);
                    m_LongLineObjects.Add(obj);
                }

                lineObjects[i] = m_LongLineObjects[0];
                m_LongLineObjects.RemoveAt(0);
            }
            note.SetLineObjs(lineObjects);

            GameObject[] pointObjects = new GameObject[lineNum - 1];
            for (int i = 0; i < pointObjects.Length; ++i)
            {
                if (m_LongPointObjects.Count == 0)
                {
                    GameObject obj = PrefabManager.Instantiate(longPointPfb, transform);
                    obj.SetActive(true);
                    m_LongPointObjects.Add(obj);
                }

                pointObjects[i] = m_LongPointObjects[0];
                m_LongPointObjects.RemoveAt(0);
            }
            note.SetPointObjs(pointObjects);

            Vector3 pos = GetNotesPos(note.NotePos);
            note.NoteObject.transform.localPosition = pos;
            note.StartObject.transform.localPosition = pos;
            note.JudgeObject.transform.localPosition = pos;

            note.NoteObject.SetActive(true);
            note.StartObject.SetActive(true);
            note.JudgeObject.SetActive(true);
            note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 0);

            // Segment i runs from the previous entry, or the start position for i = 0, to entry i.
            // The line sits at the segment start, turned toward its end, with its width set to the
            // segment length.
            for (int i = 0; i < note.LongPos.Length; ++i)
            {
                Vector3 point = GetNotesPos(note.LongPos[i]);
                if (i == note.LongPos.Length - 1)
                {
                    note.EndObject.transform.localPosition = point;
                    note.EndObject.SetActive(true);
                }
                else
                {
                    note.PointObjects[i].transform.localPosition = point;
                    note.PointObjects[i].SetActive(true);
                }
                Vector3 tempPoint = pos;
                if (i > 0)
                {
                    tempPoint = GetNotesPos(note.LongPos[i - 1]);
                }
                int length = (int)Mathf.Sqrt(Mathf.Pow(point.x - tempPoint.x, 2) + Mathf.Pow(point.y - tempPoint.y, 2));
                note.LineObjects[i].transform.localPosition = tempPoint;

                float angle = 0;
                // Vertical segments are handled apart from atan to avoid dividing by zero.
                // Otherwise the atan angle in degrees gains 180 when the segment points left: from
                // (0,0) to (-30,30), atan(-1) = -45 becomes 135.
                if (point.x - tempPoint.x == 0)
                {
                    if (point.y - tempPoint.y > 0)
                    {
                        angle = 90;
                    }
                    else
                    {
                        angle = -90;
                    }
                }
                else
                {
                    angle = Mathf.Atan((point.y - tempPoint.y) / (point.x - tempPoint.x));
                    angle = angle * 180 / 3.1415926f;

                    if (point.x - tempPoint.x < 0)
                    {
                        angle += 180;
                    }
                }
                Quaternion quat = Quaternion.Euler(0, 0, angle);
                note.LineObjects[i].transform.rotation = quat;
                note.LineObjects[i].GetComponent<UISprite>().width = length;

                note.LineObjects[i].SetActive(true);

            }
        }

        //显示判定大小进度
        float Line = note.StartLine - m_JudgeLine;
        if (Line > 0)
        {


            if (Line > rateLine[1])
            {
                note.JudgeObject.GetComponent<UISprite>().alpha = (rateLine[0] - Line) / rateLine[1];

                if (Line > 12f)
                {
                    float extra = Line - 12f;

                    note.NoteObject.GetComponent<UISprite>().width = (int)(200 - 98 * extra / 4f);
                    note.NoteObject.GetComponent<UISprite>().height = (int)(200 - 98 * extra / 4f);

                    note.JudgeObject.GetComponent<UISprite>().width = (int)(257 - 64 * extra / 4f);
                    note.JudgeObject.GetComponent<UISprite>().height = (int)(257 - 64 * extra / 4f);
                }
                else if (Line > 10f)
                {
                    float extra = Line - 10f;
                    note.NoteObject.GetComponent<UISprite>().width = (int)(148 + 52 * extra / 2f);
                    note.NoteObject.GetComponent<UISprite>().height = (int)(148 + 52 * extra / 2f);
                }
                else
                {
                    float extra = Line - rateLine[1];
                    note.NoteObject.GetComponent<UISprite>().width = (int)(164 - 16 * extra / 2f);
                    note.NoteObject.GetComponent<UISprite>().height = (int)(164 - 16 * extra / 2f);
                }

            }
            else
            {
                // The first path note to come within 8 lines in the guide flashes for 3 seconds
                // and shows the path guide message; it shares m_isSmallPaulse and the hold
                // flashing coroutine.
                if (m_isGuide && !m_isNewBee && !m_isSmallPaulse && m_FirstLongNote == null)
                {
                    m_FirstLongNote = note;
                    m_isSmallPaulse = true;
                    StopCoroutine("SmallPauseHold");
                    StartCoroutine("SmallPauseHold", note);

                    if (!m_IsTest)
                    {
						(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Long_Guide_1);
                    }

                }
                if (m_IsTest || m_isGuide || m_isNewBee)
                {
                    //创建出手指，准备指示
                    if (!note.FingerObject)
                    {
                        if (m_FingerObjects.Count == 0)
                        {
                            GameObject obj = PrefabManager.Instantiate(guildFingerPfb, transform);
                            obj.SetActive(false);
                            m_FingerObjects.Add(obj);
                        }
                        note.SetFinger(m_FingerObjects[0]);
                        m_FingerObjects.RemoveAt(0);
                        note.FingerObject.SetActive(true);
                        Vector3 pos = GetNotesPos(note.NotePos);
                        note.FingerObject.transform.localPosition = pos;
                        //如果是在左边，图像翻转，位置选择
                        if (note.FingerObject.transform.localPosition.x < 0)
                        {
                            note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
                            note.FingerObject.transform.localPosition += new Vector3(-50, -10, 0);
                        }
                        else
                        {
                            note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
                            note.FingerObject.transform.localPosition += new Vector3(50, -10, 0);
                        }

                        //如果是引导阶段，不需要显示手指，但是需要保留一个方向指示符
                        if (m_isGuide && !m_isNewBee)
                        {
                            note.FingerObject.SetActive(false);
                            if (m_FingerObjects.Count == 0)
                            {
                                GameObject obj = PrefabManager.Instantiate(guildFingerPfb, transform);
                                obj.SetActive(false);
                                m_FingerObjects.Add(obj);
                            }
                            note.SetFinger2(m_FingerObjects[0]);
                            m_FingerObjects.RemoveAt(0);
                            note.FingerObject2.transform.localPosition = pos;
                            //如果是在左边，图像翻转，位置选择
                            if (note.FingerObject2.transform.localPosition.x < 0)
                            {
                                note.FingerObject2.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
                                note.FingerObject2.transform.localPosition += new Vector3(-50, -10, 0);
                            }
                            else
                            {
                                note.FingerObject2.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
                                note.FingerObject2.transform.localPosition += new Vector3(50, -10, 0);
                            }
                            note.FingerObject2.SetActive(false);

                        
                        }
                    }
                }

                //判定动画流程部分
                note.NoteObject.GetComponent<UISprite>().width = 164;
                note.NoteObject.GetComponent<UISprite>().height = 164;

                note.JudgeObject.GetComponent<UISprite>().width = (int)(107 + 150 * Math.Pow(Line / rateLine[1], 0.75));
                note.JudgeObject.GetComponent<UISprite>().height = (int)(107 + 150 * Math.Pow(Line / rateLine[1], 0.75));
                note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 480 * (float)Math.Pow(Line / rateLine[1], 0.75));

                if (Line < 2f && note.FingerObject && !m_isGuide)
                {

                    note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
                    note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
                    note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                }
            }
        }
        else
        {
            //做一个瞬间变化的
            if (note.FingerObject && !m_isGuide)
            {
                note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
                note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
                note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            }

            note.JudgeObject.SetActive(false);

            float progress = (m_JudgeLine - note.StartLine) / (note.EndLine - note.StartLine);
    
            for (int i = 0; i < note.LongPos.Length; ++i)
            {
                if (progress > 1.0f * (i + 1) / note.LongPos.Length)
                {
                    continue;
                }
                if (progress > 1.0f * i / note.LongPos.Length)
                {
                    Vector3 begPotint = GetNotesPos(note.NotePos);
                    if (i > 0)
                    {
                        begPotint = GetNotesPos(note.LongPos[i - 1]);
                    }
                    Vector3 endPoint = GetNotesPos(note.LongPos[i]);
                    float rate = progress * note.LongPos.Length - i;
                    Vector3 currentPoint = Vector3.Lerp(begPotint, endPoint, rate);
                    note.NoteObject.transform.localPosition = currentPoint;

                    // The finger hint follows the bubble, keeping the side offset chosen from the
                    // start marker's position.
                    if (note.FingerObject)
                    {
                        if (note.StartObject.transform.localPosition.x < 0)
                        {
                            note.FingerObject.transform.localPosition = currentPoint + new Vector3(-50, -10, 0);
                        }
                        else
                        {
                            note.FingerObject.transform.localPosition = currentPoint + new Vector3(50, -10, 0);
                        }
                    }
                }
            }
        }

        //显示连线过程
        float extraProgress = (m_JudgeLine + 12f - note.StartLine) / (note.EndLine - note.StartLine);
        for (int i = 0; i < note.LongPos.Length; ++i)
        {
            if (extraProgress > 1.0f * (i + 1) / note.LongPos.Length)
            {
                Vector3 point = GetNotesPos(note.LongPos[i]);
                if (i == note.LongPos.Length - 1)
                {
                    note.EndObject.transform.localPosition = point;
                    note.EndObject.SetActive(true);
                }
                else
                {
                    note.PointObjects[i].transform.localPosition = point;
                    note.PointObjects[i].SetActive(true);
                }
                Vector3 tempPoint = GetNotesPos(note.NotePos);
                if (i > 0)
                {
                    tempPoint = GetNotesPos(note.LongPos[i - 1]);
                }
                int length = (int)Mathf.Sqrt(Mathf.Pow(point.x - tempPoint.x, 2) + Mathf.Pow(point.y - tempPoint.y, 2));
                note.LineObjects[i].GetComponent<UISprite>().width = length;

                note.LineObjects[i].SetActive(true);
            }
            else if (extraProgress > 1.0f * i / note.LongPos.Length)
            {
                // On the growing segment, the point or end marker is moved to the tip so it leads
                // the line as the line is drawn.
                GameObject endObj;
                if (i == note.LongPos.Length - 1)
                {
                    endObj = note.EndObject;
                }
                else
                {
                    endObj = note.PointObjects[i];
                }
                Vector3 begPotint = GetNotesPos(note.NotePos);
                if (i > 0)
                {
                    begPotint = GetNotesPos(note.LongPos[i - 1]);
                }
                Vector3 endPoint = GetNotesPos(note.LongPos[i]);

                float rate = extraProgress * note.LongPos.Length - i;
                Vector3 currentPoint = Vector3.Lerp(begPotint, endPoint, rate);
                endObj.transform.localPosition = currentPoint;
                endObj.SetActive(true);
                int length = (int)Mathf.Sqrt(Mathf.Pow(begPotint.x - currentPoint.x, 2) + Mathf.Pow(begPotint.y - currentPoint.y, 2));
                note.LineObjects[i].GetComponent<UISprite>().width = length;
                note.LineObjects[i].SetActive(true);
            }
            else
            {
                note.LineObjects[i].SetActive(false);
                if (i == note.LongPos.Length - 1)
                {
                    note.EndObject.SetActive(false);
                }
                else
                {
                    note.PointObjects[i].SetActive(false);
                }
            }
        }

        //检测判定
        if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE && m_LongNote[note.TouchID]==note)
        {
            if (m_JudgeLine > note.StartLine + (note.EndLine - note.StartLine) * (note.JudgeNum + 1) / note.LongPos.Length + rateLine[1])
            {
                LongNotesMissed(note);

                EndLongMoveEffect(note.TouchID);
                m_LongNote[note.TouchID] = null; //// 结束后，把正在进行的Note清理掉
            }
        }

        #region Auto长音符横线和注册JUDGE
        // Auto-play presses at the start, drags the finger to the bubble each frame while in judge
        // (so each point is reached in time), and lifts at the end marker once EndLine is reached.
        if (m_Auto)
        {
            if (note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.StartLine)
            {
                OnTouchBegin(autotouchid, m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position));
            }
            else if (m_JudgeLine >= note.EndLine)
            {
                OnTouchEnd(note.TouchID, m_EffectCamera.WorldToScreenPoint(note.EndObject.transform.position));
            }
            else if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
            {
                OnTouchMove(note.TouchID, m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position));
            }
        }
        #endregion
    }
    #endregion

    #region Miss 统计与特效
    /// <summary>
    /// Scores a miss at the bubble's local position and lets the note set its missed state.
    /// </summary>
    private void LongNotesMissed(LongNote note)
    {
        UpdateScore(DanceScore.DS_Miss, note.NoteObject.transform.localPosition);
        note.OnMiss();
    }
    #endregion

    #region 特效
    //适用于所有普通短音符实现
    private void PlayShortNoteEffect(Vector3 pos)
    {
        // Takes an idle hit effect or creates one, shows it at the note's world position, and
        // schedules its release 0.3 s later.
        if (m_ShortHitEffecs.Count == 0)
        {
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(126);
            effect.HideEffect();
            m_ShortHitEffecs.Add(effect);
        }

        EffectTarget e = m_ShortHitEffecs[0];
        m_ShortHitEffecs.RemoveAt(0);
        m_ShortHitEffecsUsed.Add(e);
        e.ShowEffect(0.3f);
        e.transform.position = pos;
        Invoke("EndShorNoteEffect", 0.3f);
    }
    /// <summary>
    /// Releases the oldest active short-hit effect; every play schedules exactly one call with the
    /// same delay, so the FIFO order matches.
    /// </summary>
    private void EndShorNoteEffect()
    {
        EffectTarget e = m_ShortHitEffecsUsed[0];
        m_ShortHitEffecsUsed.RemoveAt(0);
        m_ShortHitEffecs.Add(e);
        e.HideEffect();
    }
    //演奏结束闪光
    private void PlayHoldHitEffect(Vector3 pos)
    {
        // Hit effect for a completed hold, shown at the bubble; its release is scheduled at 0.3 s.
        if (m_HoldHitEffecs.Count == 0)
        {
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(127);
            effect.HideEffect();
            m_HoldHitEffecs.Add(effect);
        }

        EffectTarget e = m_HoldHitEffecs[0];
        m_HoldHitEffecs.RemoveAt(0);
        m_HoldHitEffecsUsed.Add(e);
        e.ShowEffect(0.4f);
        e.transform.position = pos;
        Invoke("EndHoldHitEffect", 0.3f);
    }
    private void EndHoldHitEffect()
    {
        EffectTarget e = m_HoldHitEffecsUsed[0];
        m_HoldHitEffecsUsed.RemoveAt(0);
        m_HoldHitEffecs.Add(e);
        e.HideEffect();
    }
    //演奏中光效
    private void PlayHoldEffect(Vector3 pos)
    {

        // The duration is 4 lines converted to seconds; at 8 lines per second it is 0.5 s.
        if (m_HoldEffecs.Count == 0)
        {
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(128);
            effect.HideEffect();
            m_HoldEffecs.Add(effect);
        }


        EffectTarget e = m_HoldEffecs[0];
        m_HoldEffecs.RemoveAt(0);
        m_HoldEffecsUsed.Add(e);

        e.ShowEffect(4f / m_LinePerSecond);
        e.transform.position = pos;
        Invoke("EndHoldEffect", 4f / m_LinePerSecond);
    }
    private void EndHoldEffect()
    {
        EffectTarget e = m_HoldEffecsUsed[0];
        m_HoldEffecsUsed.RemoveAt(0);
        m_HoldEffecs.Add(e);
        e.HideEffect();
    }
    //长音符连线点特效
    private void PlayLongPointEffect(Vector3 pos)
    {


        // Flash at each path point or end reached; it is released 0.4 s later in FIFO order.
        if (m_LongPointEffecs.Count == 0)
        {
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(129);
            effect.HideEffect();
            m_LongPointEffecs.Add(effect);
        }


        EffectTarget e = m_LongPointEffecs[0];
        m_LongPointEffecs.RemoveAt(0);
        m_LongPointEffecsUsed.Add(e);
        e.ShowEffect(0.4f);
        e.transform.position = pos;
        Invoke("EndLongPointEffect", 0.4f);
    }
    private void EndLongPointEffect()
    {
        EffectTarget e = m_LongPointEffecsUsed[0];
        m_LongPointEffecsUsed.RemoveAt(0);
        m_LongPointEffecs.Add(e);
        e.HideEffect();
    }
    //长音符按压跟随特效
    private void PlayLongMoveEffect(int touchid,Vector3 pos)
    {
        // The move effect is bound to the finger rather than queued, and CheckKeyMove moves it
        // with the finger until EndLongMoveEffect returns it.
        if (m_LongMoveEffecs.Count == 0)
        {
            GameObject effectobj = new GameObject();
            effectobj.transform.parent = transform;
            EffectTarget effect = effectobj.AddComponent<EffectTarget>();
            effect.setEffectId(129);
            effect.HideEffect();
            m_LongMoveEffecs.Add(effect);
        }

        EffectTarget e = m_LongMoveEffecs[0];
        m_LongMoveEffecs.RemoveAt(0);
        m_ShowingLongMoveEffect[touchid] = e;
        e.transform.position = pos;
        e.ShowEffect(0);
    }
    private void EndLongMoveEffect(int touchid)
    {
        // Leaves a null entry so later checks see no active effect for the finger.
        if (m_ShowingLongMoveEffect.ContainsKey(touchid) && m_ShowingLongMoveEffect[touchid])
        {

            EffectTarget e = m_ShowingLongMoveEffect[touchid];
            m_ShowingLongMoveEffect[touchid] = null;
            m_LongMoveEffecs.Add(e);
            e.HideEffect();
        }
    }
    #endregion

    /// <summary>
    /// Anything within the window but beyond 6 lines is Bad. Otherwise the last threshold the error
    /// fits sets the grade: 3 lines passes 6 and 4 but not 2, giving (DanceScore)3, and 1.5 lines
    /// gives (DanceScore)4.
    /// </summary>
    public override DanceScore GetScore(float Line)
    {
        DanceScore score = DanceScore.DS_Bad;

        for (int i = 2; i < 5; ++i)
        {
            if (Line <= rateLine[i])
            {
                score = (DanceScore)i;
            }
        }

        return score;
    }

    public void UpdateScore(DanceScore score, Vector3 pos)
    {
        // In replay, scores come from the recording through UpdateReplayScores, so live judgements
        // only drive visuals.
        if (m_IsReplay)
        {
            return;
        }
        UpdateScoreUI(score, pos);
        UpdateCombo(score);
        m_Game.OnGetScore(score);
    }

    public override void UpdateCombo(DanceScore score)
    {
        // During a show-time section, each non-miss raises the bar by count / target: 10 of 20
        // gives 0.5. The full effect and sound play once when the count first exceeds the target;
        // the flag clears only while the count is at or below the target, for example after the
        // counters are reset for a new section.
        if (m_ShowTimeRoud && score != DanceScore.DS_Miss)
        {
            m_ShowTimeJudgeCount++;
            m_ShowTimeBar.value = m_ShowTimeJudgeCount / (float)m_ShowTimeNotesNum;
            if (m_ShowTimeJudgeCount > m_ShowTimeNotesNum)
            {
                if (!showshowtimefulleffect)
                {
                    m_ShowtimeBarEffect.ShowEffect(0);
                    SoundController.Instance.PlaySoundEffect((uint)2017);
                    showshowtimefulleffect = true;
                }

            }
            else
            {
                showshowtimefulleffect = false;
            }


        }
        base.UpdateCombo(score);
    }

    /// <summary>
    /// Keeps the full-bar effect from replaying on every judgement after the goal is passed.
    /// </summary>
    bool showshowtimefulleffect = false;

    public override void UpdateScoreComboUI(DanceScore score)
    {
        // Every 50 combo is announced to the game and sent to the room, in live play only.
        if (!m_IsTest && !m_IsReplay && m_ComboNum > 0 && m_ComboNum % 50 == 0)
        {
            m_Game.ShowCombo(RoleManager.Instance.UID, (int)m_ComboNum);
            if (!m_IsTest && !m_IsReplay)
            {
                Room.SendGameCombo((int)m_ComboNum);
            }
        }
        if (m_ComboNum > 0)
        {
            m_Combo.gameObject.SetActive(true);
            m_Combo.text = m_ComboNum.ToString();
        }
        else
        {
            m_Combo.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// In live play each judgement is also recorded with the music time and note position, which is
    /// what UpdateReplayScores later replays.
    /// </summary>
    public void UpdateScoreUI(DanceScore score, Vector3 pos)
    {
        if (!m_IsTest && !m_IsReplay)
        {
            if (Singleton<GameRecordManager>.Instance.CurRecorder != null)
            {
                BubbleDanceRecorder recorder =(BubbleDanceRecorder) Singleton<GameRecordManager>.Instance.CurRecorder;

                recorder.AddBubbleDanceRate(m_MusicTime, (int)score, pos);
            }
        }

        if (m_ScoreObjects.Count == 0)
        {
            GameObject scoreobj = PrefabManager.Instantiate(scorePfb, transform);
            scoreobj.SetActive(false);
            m_ScoreObjects.Add(scoreobj);
        }

        // Labels are taken from the pool front and queued in use; each schedules one EndScoreUI
        // call 1 s later, which frees the oldest.
        GameObject scoreobject = m_ScoreObjects[0];
        m_ScoreObjectsInUse.Add(scoreobject);
        m_ScoreObjects.RemoveAt(0);

        scoreobject.SetActive(true);
        UISprite roleUISprite = scoreobject.GetComponent<UISprite>();
        switch (score)
        {
            case DanceScore.DS_Perfect:
                roleUISprite.spriteName = "pic_notes_perfect_ju";
                break;
            case DanceScore.DS_Great:
                roleUISprite.spriteName = "pic_notes_great";
                break;
            case DanceScore.DS_Cool:
                roleUISprite.spriteName = "pic_notes_cool";
                break;
            case DanceScore.DS_Bad:
                roleUISprite.spriteName = "pic_notes_bad";
                break;
            case DanceScore.DS_Miss:
                roleUISprite.spriteName = "pic_notes_miss";
                break;
        }
        roleUISprite.MakePixelPerfect();

        // The label appears 100 units above the note, and its ScoreBeat clip is restarted when the
        // clip exists.
        scoreobject.transform.localPosition = new Vector3(pos.x, pos.y+100, pos.z);
        Animation ani = scoreobject.GetComponent<Animation>();
        AnimationClip clip = ani.GetClip("ScoreBeat");
        if (clip)
        {
            ani.Stop();
            ani.Play("ScoreBeat");
        }
        Invoke("EndScoreUI", 1.0f);
    }
    public void EndScoreUI()
    {
        GameObject scoreobject = m_ScoreObjectsInUse[0];
        scoreobject.SetActive(false);
        m_ScoreObjects.Add(scoreobject);
        m_ScoreObjectsInUse.RemoveAt(0);

    }

    /// <summary>
    /// Called with the current music time; it applies the recorded judgements and then feeds the
    /// recorded touches through the live touch handlers, which move the notes without scoring them
    /// again.
    /// </summary>
    public override void Replay(DanceRecorder recorder)
    {
        //被打击得的标记    
        UpdateReplayScores(((BubbleDanceRecorder)recorder).GetBubbleDanceRate(m_MusicTime));
        //按键
        UpdateReplayKeys(recorder.GetSelfHitTouch(m_MusicTime));
    }



    /// <summary>
    /// Applies each recorded judgement directly, without going through UpdateScore, which does
    /// nothing in replay.
    /// </summary>
    public void UpdateReplayScores(BELROREN.BubbleScoreRecords record)
    {
        if (record == null)
        {
            return;
        }
        foreach (var t in record.score)
        {
            DanceScore score = (DanceScore)t.score;
            UpdateScoreUI(score, new Vector3(t.x, t.y, t.z));
            UpdateCombo(score);
            m_Game.OnGetScore(score);
        }
    }

    /// <summary>
    /// Recorded positions are local to this controller. They are placed on the helper and turned
    /// back into screen points, so the touch handlers get the same input they would get from Input;
    /// touchState was stored as the TouchPhase value.
    /// </summary>
    void UpdateReplayKeys(BELROREN.DanceTouchRecords record)
    {
        if (record == null)
        {
            return;
        }
        foreach (var t in record.touchs)
        {
            m_RecordPosObj.localPosition = new Vector3(t.touchPosX, t.touchPosY, t.touchPosZ);
            Vector3 pos = m_EffectCamera.WorldToScreenPoint(m_RecordPosObj.position);

            OnTouch(t.touchId, (TouchPhase)t.touchState, new Vector2(pos.x, pos.y));
        }
    }

    /// <summary>
    /// 转换为统一位置
    /// </summary>
    /// <param name="pos"></param>
    /// <returns></returns>
    private Vector3 GetNotesPos(Vector2 pos)
    {
        // Maps chart x from 0..512 onto -480..480 and chart y from 0..384 onto 280..-320, with y
        // flipped so larger chart y is lower on screen. For example, (256, 192) becomes (0, -20).
        Vector3 pos1 = new Vector3(pos.x * 960 / 512 - 480, 280 - pos.y * 600 / 384, 0);
        return pos1;
    }

    #region 统一输出操作码
    /// <summary>
    /// 记录输出的操作码
    /// </summary>
    /// <param name="touchId"></param>
    /// <param name="state"></param>
    /// <param name="pos"></param>
    void RecordKey(int touchId, int state, Vector2 pos)
    {
        // Nothing is recorded in test mode, in replay or before play starts.
        if (m_IsTest || m_IsReplay || !m_Start)
        {
            return;
        }

        // The screen point is turned into world space at depth 1 and then into the helper's local
        // coordinates, the form that UpdateReplayKeys converts back.
        Vector3 recordpos = m_EffectCamera.ScreenToWorldPoint(new Vector3(pos.x, pos.y, 1));

        m_RecordPosObj.position = recordpos;

        BELROREN.DanceTouchRecord touch = new BELROREN.DanceTouchRecord();
        touch.touchId = touchId;
        touch.touchState = state;
        touch.touchPosX = m_RecordPosObj.localPosition.x;
        touch.touchPosY = m_RecordPosObj.localPosition.y;
        touch.touchPosZ = m_RecordPosObj.localPosition.z;

        DanceRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
        if (recorder != null)
        {
            recorder.AddSelfHitTouch(m_MusicTime, touch);
        }
    }
    #endregion

    #region 指引动画
    //引导暂停时，短音符闪烁3秒
    IEnumerator SmallPauseShort(ShortNote note)
    {

        // Flashes the bubble and ring for 3 seconds of real time. The brightness rises from 0.1 to
        // 0.6 in even half-seconds and falls back in odd ones: at 0.7 s the half-second index is
        // 1, so the value is 0.5 - 0.2 + 0.1 = 0.4.
        float begTime = Time.realtimeSinceStartup;
        float currentTime;
        do
        {
            currentTime = Time.realtimeSinceStartup - begTime;
            if (currentTime > 3.0f)
            {
                break;
            }
            int halfSecond = (int)(currentTime / 0.5f);

            float halfParity = halfSecond % 2;

            float numTime = currentTime % 0.5f;
            if (halfParity == 1)
            {
                numTime = 0.5f - numTime;
            }

            numTime = numTime + 0.1f;
            if (note.NoteObject)
            {
                note.NoteObject.GetComponent<UISprite>().color = new Color(numTime, numTime, numTime);
            }

            if (note.JudgeObject)
            {
                note.JudgeObject.GetComponent<UISprite>().color = new Color(numTime, numTime, numTime);
            }

            yield return new WaitForSeconds(0.1f);
        } while (true);
        // Restores full colour and clears m_isSmallPaulse; the first-note fields keep the hint
        // from starting again.
        if (note.NoteObject)
        {
            note.NoteObject.GetComponent<UISprite>().color = Color.white;
        }

        if (note.JudgeObject)
        {
            note.JudgeObject.GetComponent<UISprite>().color = Color.white;
        }
        m_isSmallPaulse = false;
    }

    //引导暂停时，长音符闪烁3秒
    IEnumerator SmallPauseHold(LongNote note)
    {

        // Same 3-second flashing as SmallPauseShort, applied to a long note's bubble and ring.
        float begTime = Time.realtimeSinceStartup;
        float currentTime;
        do
        {
            currentTime = Time.realtimeSinceStartup - begTime;
            if (currentTime > 3.0f)
            {
                break;
            }
            int halfSecond = (int)(currentTime / 0.5f);

            float halfParity = halfSecond % 2;

            float numTime = currentTime % 0.5f;
            if (halfParity == 1)
            {
                numTime = 0.5f - numTime;
            }

            numTime = numTime + 0.1f;
            if (note.NoteObject)
            {
                note.NoteObject.GetComponent<UISprite>().color = new Color(numTime, numTime, numTime);
            }

            if (note.JudgeObject)
            {
                note.JudgeObject.GetComponent<UISprite>().color = new Color(numTime, numTime, numTime);
            }

            yield return new WaitForSeconds(0.1f);
        } while (true);
        if (note.NoteObject)
        {
            note.NoteObject.GetComponent<UISprite>().color = Color.white;
        }

        if (note.JudgeObject)
        {
            note.JudgeObject.GetComponent<UISprite>().color = Color.white;
        }
        m_isSmallPaulse = false;
    }

    //停顿后，切换2种显示的时间
    IEnumerator UpdateGuildFingerShort(ShortNote note)
    {
        // Toggles the finger between pressing and open sprites every 0.5 s; it loops until a
        // successful touch or the next guide pause stops it by name.
        yield return new WaitForSeconds(0.1f);

        do
        {
            if (note.FingerObject)
            {
                note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
                note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
                note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            }

            yield return new WaitForSeconds(0.5f);

            if (note.FingerObject)
            {
                note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi";
                note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
                note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            }

            yield return new WaitForSeconds(0.5f);
        } while (true);
    }

    //停顿后，手指缩放提示按住
    IEnumerator UpdateGuildFingerHold(LongNote note)
    {
        // After a short delay, switches the finger to its pressing sprite and makes it pulse in
        // scale through a looping ping-pong tween, showing the player to hold.
        yield return new WaitForSeconds(0.1f);

        if (note.FingerObject)
        {
            note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
            note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
            note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            iTween.scaleTo(note.FingerObject, 0.5f, 0, 0.6f, 0.6f, 0.6f, iTween.LoopType.pingPong);
        }
    }

    //停顿后，手指缩放并显示移动路线
    IEnumerator UpdateGuildFingerLong(LongNote note)
    {
        // Pulses the first finger and shows the second one, which loops from its place to the end
        // marker, offset to the same side, over the note's length in seconds.
        yield return new WaitForSeconds(0.1f);

        if (note.FingerObject)
        {
            note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
            note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
            note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            iTween.scaleTo(note.FingerObject, 0.5f, 0, 0.6f, 0.6f, 0.6f, iTween.LoopType.pingPong);
            note.FingerObject2.SetActive(true); //显示动态的指示线
         

            Vector3 endPoint = GetNotesPos(note.LongPos[note.LongPos.Length - 1]);
            if (note.StartObject.transform.localPosition.x < 0)
            {
                endPoint += new Vector3(-50, -10, 0);
            }
            else
            {
                endPoint += new Vector3(50, -10, 0);
            }

            iTween.moveTo(note.FingerObject2, (note.EndLine - note.StartLine) / m_LinePerSecond, 0, endPoint, iTween.EasingType.linear, iTween.LoopType.loop);
        }
    }

    #endregion
}
