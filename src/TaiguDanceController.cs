/*
 * Drives a two-button rhythm lane. It builds note objects from prefabs, slides them along the
 * negative x axis toward the judge line on each update, and judges left and right presses against
 * them. Presses from the on-screen buttons, from auto play and from recorded replays all pass
 * through OnPressKey. OnPressKey keeps a left/right bitmask that CheckKeyRate, CheckLongKeyPressed
 * and CheckLongNote compare with each note's low two bits. A long note numbered 7 opens a
 * rapid-hit phase that fills a progress bar; when the phase ends it schedules OnDelayShowTime and
 * then OnShowTimeFinish. In guide mode (m_isGuide without m_isNewBee), the update methods pin the
 * judge line to each arriving note, set m_isPause and start a finger-hint coroutine, and a
 * matching press clears the pause.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
public class TaiguDanceController : DanceController
{
	/// <summary>
	/// Note prefabs are picked by NoteNum. Numbers 1 to 7 map to indexes 0 to 6, and larger numbers
	/// map to NoteNum - 10, so 17 uses index 7 and 18 uses index 8. Long notes use the same index
	/// in m_LinePfbs and m_EndPfbs.
	/// </summary>
	public GameObject[]					m_NotePfbs;
	public GameObject[]					m_LinePfbs;
	public GameObject[]					m_EndPfbs;
	public UIWidget						m_Center;
	public Transform					m_NotesContainer;
	public GameObject					m_LeftBtn;
	public GameObject					m_RightBtn;
	public GameObject					m_MadlyHits;
	public Animation                    m_LeftGuChui,m_RightGuChui;
	public UILabel						m_MadlyHitComb;
	public UIProgressBar				m_MadlyHitBar;
	public EffectTarget					m_MadlyHitBGEffect;
	public EffectTarget[]				m_FlyEffects;
	private Animation					m_MadlyHitAnim;
	private EffectTarget					m_MadlyHitEffect;
	public EffectTarget					m_ComboEffect;
	public EffectTarget					m_Effect1;
	public EffectTarget					m_Effect2;

	public UISprite						m_LeftFinger;
	public UISprite						m_RightFinger;

	/// <summary>
	/// Bitmask of the keys held right now: 1 for left, 2 for right, 3 for both. Judging compares it
	/// for exact equality with NoteNum &amp; 3.
	/// </summary>
	private int             m_PressTag;
	/// <summary>
	/// Timing windows in lines from the judge line, largest first. Index 1 (2.5) is the widest
	/// distance that still counts as a hit, and GetScore grades a hit with indexes 2 to 4.
	/// </summary>
	protected float[]						rateLine = new float[]{3,2.5f,2,1.5f,1};

	/// <summary>
	/// Set from the moment the judge line enters a NoteNum 7 long note until its end line is
	/// passed. While it is set, every press scores a rapid hit and is not judged against notes.
	/// </summary>
	private bool                            m_InMadly;
	private int                             m_ComboMadly;
	/// <summary>
	/// Fill of the rapid-hit bar, from 0 to 1. It is reset when a NoteNum 7 note begins. At 1 the
	/// center effect is shown and the show-time is reported as a full fill.
	/// </summary>
	private float                           m_MadlyHitProgress;
	/// <summary>
	/// Amount of bar fill added per rapid hit; OnPrepareDatas sets it once.
	/// </summary>
	private float                           m_IncreaseProgress;
	private float                           m_LastMadlyHitTime;
	/// <summary>
	/// Hides the rapid-hit UI until a NoteNum 7 note begins. Routes press and release of both
	/// buttons to OnPressKey and caches the animation and effect components that each rapid hit
	/// uses.
	/// </summary>
	public override void OnAwake()
	{
		m_MadlyHits.SetActive(false);
		m_MadlyHitBar.gameObject.SetActive(false);
		UIEventListener.Get(m_LeftBtn).onPress = OnPressKey;
		UIEventListener.Get(m_RightBtn).onPress = OnPressKey;
		m_MadlyHitAnim = m_MadlyHitComb.GetComponent<Animation>();
		m_MadlyHitEffect = m_MadlyHits.GetComponent<EffectTarget>();
	}
    public override void OnPrepareDatas()
    {
		// Test runs use 30 as the divisor; other runs read it from global config.
		int time = 30;
		if (!m_IsTest)
		{
			time = Helper.GetGlobalConfig("TAIKO_HIT_RANK");
		}
        // The hits needed to fill the bar are m_Bpm / time, truncated to a whole number. At 120
        // bpm and 30 that is 4 hits, or 0.25 per hit. At 100 bpm it is 3.33, truncated to 3, or
        // about 0.333 per hit.
        m_IncreaseProgress = 1.0f / (uint)(m_Bpm / time);
        // Guide mode replaces this with a fixed 0.2, so five hits fill the bar.
        if (m_isGuide && !m_isNewBee)
        {
            m_IncreaseProgress = 0.2f;
        }
    }
    public override void CheckInput()
    {
        if (m_IsReplay)
            return;
    }
	/// <summary>
	/// Places the new object 10000 lines further out along negative x than its real offset.
	/// UpdateShortNotes later moves it to its distance from m_JudgeLine.
	/// </summary>
	public override void CreateShortNote(ShortNote note)
	{
		Vector3 dir = new Vector3(-1,0,0);
		float dis = speed * m_SpeedRate * (note.Line+10000);
		Vector3 pos = dir * dis;
		int index = note.NoteNum <= 7 ? note.NoteNum - 1 : note.NoteNum - 10;
		GameObject noteObj = PrefabManager.Instantiate(m_NotePfbs[index],m_NotesContainer);
		noteObj.transform.localPosition = pos;
        noteObj.SetActive(true);
		note.SetObj(noteObj, null);
	}

	/// <summary>
	/// Builds three objects that share one prefab index: the head at StartLine, the end marker at
	/// EndLine, and a line sprite anchored at the end marker whose width spans the gap back toward
	/// the head.
	/// </summary>
	public override void CreateLongNote(LongNote note)
	{
		Vector3 dir = new Vector3(-1,0,0);
		List<GameObject> ojs = new List<GameObject>();
		float dis = speed * m_SpeedRate * (note.StartLine+10000);
		Vector3 pos = dir * dis;
		int index = note.NoteNum <= 7 ? note.NoteNum - 1 : note.NoteNum - 10;
		GameObject noteObj = PrefabManager.Instantiate(m_NotePfbs[index],m_NotesContainer);
		noteObj.transform.localPosition = pos;
        noteObj.SetActive(true);
		ojs.Add(noteObj);
		note.SetNoteObj(noteObj);

		float dis2 = speed * m_SpeedRate * (note.EndLine+10000);
		Vector3 pos2 = dir * dis2;
		GameObject pointObj = PrefabManager.Instantiate(m_EndPfbs[index],m_NotesContainer);
		pointObj.transform.localPosition = pos2;
        pointObj.SetActive(true);
		ojs.Add(pointObj);
		note.SetPointObj1(pointObj);

		GameObject lineObj = PrefabManager.Instantiate(m_LinePfbs[index],m_NotesContainer);
		lineObj.transform.localPosition = pos2;
		float deltaDis = Mathf.Abs(dis2-dis);
		lineObj.GetComponent<UISprite>().width = (int)deltaDis;
		lineObj.SetActive(true);
		ojs.Add(lineObj);
		note.SetLineObj1(lineObj);
	}

	/// <summary>
	/// Each update this handles guide pauses, retires finished notes, moves every near note to its
	/// offset from the judge line, and fires auto-play presses.
	/// </summary>
	public override void UpdateShortNotes(List<ShortNote> notes)
	{
		foreach(var note in notes)
		{
            // In guide mode, the first unjudged note the judge line reaches pins m_JudgeLine to
            // that note's line and sets m_isPause; the !m_isPause test stops later notes from
            // restarting the hint while one is pending. The coroutines are started by name string
            // so that the string form of StopCoroutine can end them.
            if (m_isGuide && !m_isNewBee && !m_isPause && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.Line)
            {
                m_JudgeLine = note.Line;
                m_isPause = true;
                StopCoroutine("UpdateGuildFingerShort");
                StopCoroutine("UpdateGuildFingerLong");
                StopCoroutine("UpdateGuildFingerMadly");
                StartCoroutine("UpdateGuildFingerShort", note);
                // The short-note guide window appears only on the first such pause, though
                // shortcount counts every pause.
                if (!m_IsTest && shortcount == 0)
                {
                    (UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Taigu_Guide_Short);
                }
                shortcount++;
            }
			// Stops at the first note more than 100 lines past the judge line, so later notes in
			// the list are left where they are. This covers all near notes only when the list is
			// in line order.
			if(note.Line > m_JudgeLine+100)
				break;
			// Judged notes, and missed notes lying less than 32 lines ahead of the judge line,
			// become OVER so that this block runs once per note. It also stops and hides both
			// finger hints.
			if(note.notestate == NOTESTATE.NOTESTATE_JUDGED || (note.notestate == NOTESTATE.NOTESTATE_MISSED && note.Line < m_JudgeLine+32))
			{
				note.notestate = NOTESTATE.NOTESTATE_OVER;
                iTween.stop(m_LeftFinger.gameObject);
                iTween.stop(m_RightFinger.gameObject);
                m_LeftFinger.gameObject.SetActive(false);
                m_RightFinger.gameObject.SetActive(false);
                // Once shortcount reaches 3, retiring a note hides the guide and plays a dance
                // animation on every non-null role. This happens for each note retired while the
                // count stays at 3.
                if (m_isGuide && !m_isNewBee && shortcount == 3)
                {
                    (UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).HideGuide();
                    foreach (Role role in m_Game.m_Roles.Values)
                    {
                        if (role == null) continue;
                        role.PlayAnimation("yingdao_dance_01", 0.2f, 0, 1, false);
                    }
                }
			}
			Vector3 dir = new Vector3(-1,0,0);
			// The offset is proportional to the lines remaining. A note 4 lines ahead with speed *
			// m_SpeedRate of 20 sits at x = -80, reaches x = 0 on the judge line and moves to
			// positive x after it.
			float dis = speed * m_SpeedRate * (note.Line-m_JudgeLine);
			Vector3 pos = dir * dis;
			note.NoteObject.transform.localPosition = pos;

			// Auto play fires once the judge line reaches an unjudged note. Both keys are released
			// first so that m_PressTag equals the note's bits exactly; bit 1 presses left, bit 2
			// presses right, and each release is scheduled 0.2 seconds later.
			if (m_Auto && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.Line)
			{
                ReleaseLeftKey();
                ReleaseRightKey();
                if ((note.NoteNum & 1) > 0)
                {
					PressLeftKey();
                    CancelInvoke("ReleaseLeftKey");
                    Invoke("ReleaseLeftKey", 0.2f);
                }
                if ((note.NoteNum & 2) > 0)
                {
					PressRightKey();
                    CancelInvoke("ReleaseRightKey");
                    Invoke("ReleaseRightKey", 0.2f);
                }
			}
		}
	}

    /// <summary>
    /// Works like UpdateShortNotes for guide pauses. A NoteNum 7 note starts the rapid-hit hint and
    /// shows its guide on every pause. Other notes count in longcount and show the long-note guide
    /// only on the first pause.
    /// </summary>
    public override void UpdateLongNotes(List<LongNote> notes, int key)
	{
		foreach(var note in notes)
		{
            if (m_isGuide && !m_isNewBee && !m_isPause && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.StartLine)
            {
                m_JudgeLine = note.StartLine;
                m_isPause = true;
                StopCoroutine("UpdateGuildFingerShort");
                StopCoroutine("UpdateGuildFingerLong");
                StopCoroutine("UpdateGuildFingerMadly");
                if (note.NoteNum == 7)
                {
                    StartCoroutine("UpdateGuildFingerMadly", note);
                    if (!m_IsTest)
                    {
                        (UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Taigu_Guide_Madly);
                    }
                }
                else
                {
                    StartCoroutine("UpdateGuildFingerLong", note);
                    if (!m_IsTest && longcount == 0)
                    {
                        (UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Taigu_Guide_Long);
                    }
                    longcount++;
                }
            }
			// Same cut-off as for short notes, measured from StartLine.
			if(note.StartLine > m_JudgeLine+100)
				break;
			UpdateLongNote(note);
		}
	}

	/// <summary>
	/// Moves one long note and advances its state. NoteNum 7 notes take the rapid-hit path and
	/// return early; the other notes follow the hold rules after it.
	/// </summary>
	private void UpdateLongNote(LongNote note)
	{
		float dis1 = speed * m_SpeedRate * (note.StartLine-m_JudgeLine);
		float dis2 = speed * m_SpeedRate * (note.EndLine-m_JudgeLine);
		Vector3 dir = new Vector3(-1,0,0);

		if (note.NoteNum == 7)
		{
			// The rapid-hit phase starts only once, when the judge line lies inside the note and
			// the note is still unjudged. INJUDGE and m_InMadly stop it from restarting on later
			// frames.
			if (!m_InMadly && note.StartLine <= m_JudgeLine && m_JudgeLine < note.EndLine &&  note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
			{
				m_ComboMadly = 0;
				note.notestate = NOTESTATE.NOTESTATE_INJUDGE;
				m_MadlyHitComb.text =  Helper.GetLanguage(412);
				if (m_MadlyHitAnim.isPlaying)
				{
					m_MadlyHitAnim.Stop();
				}

				m_MadlyHitAnim.Play("ScoreBeat");
				m_MadlyHitBGEffect.ShowEffect(0);
				m_MadlyHitBar.gameObject.SetActive(true);
				m_MadlyHitProgress = 0;
				m_MadlyHitBar.value = m_MadlyHitProgress;
				m_MadlyHits.SetActive(true);
				m_InMadly = true;
			}
			if (m_InMadly)
			{
				// While rapid hits run, the line shrinks to the distance left to the end line,
				// which keeps the head on the judge line. With the end 6 lines ahead and speed *
				// m_SpeedRate of 20, the width is 120 and the head sits at -(120 - 120) = 0.
				note.LineObject1.GetComponent<UISprite>().width = (int)dis2;
                // Auto play hits once each time the judge line has moved more than one line past
                // the previous auto hit.
                if (m_Auto && m_JudgeLine - lastautomadlyhitline > 1)
                {
                    ReleaseLeftKey();
                    ReleaseRightKey();
                    // The counter is increased before the test, so the first auto hit goes to the
                    // right key and later hits alternate.
                    if (++automadlyhittimes % 2 == 0)
                    {
                        PressLeftKey();
                        CancelInvoke("ReleaseLeftKey");
                        Invoke("ReleaseLeftKey", 0.2f);
                    }
                    else
                    {
                        PressRightKey();
                        CancelInvoke("ReleaseRightKey");
                        Invoke("ReleaseRightKey", 0.2f);
                    }
                    lastautomadlyhitline = m_JudgeLine;
                }
			}
			note.LineObject1.transform.localPosition = dir * dis2;
			// Before any shrinking, the head sits at the start line: dis2 minus the creation-time
			// width (dis2 - dis1) leaves dis1, apart from integer truncation.
			note.NoteObject.transform.localPosition = dir * (dis2-note.LineObject1.GetComponent<UISprite>().width);
			note.PointObject1.transform.localPosition = dir * dis2;

			// When the end line is reached, the phase closes once: all its objects and the
			// rapid-hit UI are hidden, and the state becomes JUDGED.
			if (note.EndLine <= m_JudgeLine && m_InMadly && note.notestate != NOTESTATE.NOTESTATE_JUDGED)
			{
				m_InMadly = false;
				note.notestate = NOTESTATE.NOTESTATE_JUDGED;
				note.NoteObject.SetActive(false);
				note.LineObject1.SetActive(false);
				note.PointObject1.SetActive(false);
				m_MadlyHits.SetActive(false);
				m_MadlyHitComb.text = string.Empty;
				m_MadlyHitBGEffect.HideEffect();
				m_MadlyHitBar.gameObject.SetActive(false);

				// The center effect plays only for a completely filled bar.
				if (m_MadlyHitProgress >= 1)
				{
					m_Center.GetComponent<EffectTarget>().ShowEffect(0.5f);
				}
				// The show-time sequence starts half a second after the rapid-hit phase closes.
				Invoke("OnDelayShowTime", 0.5f);
                // Ending the phase in guide mode clears every hint coroutine, the finger tweens
                // and the guide window.
                if (m_isGuide && !m_isNewBee)
                {
                    StopCoroutine("UpdateGuildFingerShort");
                    StopCoroutine("UpdateGuildFingerMadly");
                    StopCoroutine("UpdateGuildFingerLong");
                    iTween.stop(m_LeftFinger.gameObject);
                    iTween.stop(m_RightFinger.gameObject);
                    m_LeftFinger.gameObject.SetActive(false);
                    m_RightFinger.gameObject.SetActive(false);
                    if (!m_IsTest)
                    {
                        (UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).HideGuide();
                    }
                }
			}
			return;
		}
		// Same retirement as for short notes, keyed on EndLine. The third guide pause for long
		// notes triggers a different dance animation.
		if(note.notestate == NOTESTATE.NOTESTATE_JUDGED || (note.notestate == NOTESTATE.NOTESTATE_MISSED && note.EndLine < m_JudgeLine+32))
		{
			note.notestate = NOTESTATE.NOTESTATE_OVER;
            iTween.stop(m_LeftFinger.gameObject);
            iTween.stop(m_RightFinger.gameObject);
            m_LeftFinger.gameObject.SetActive(false);
            m_RightFinger.gameObject.SetActive(false);
            if (m_isGuide && !m_isNewBee && longcount == 3)
            {
                (UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).HideGuide();
                foreach (Role role in m_Game.m_Roles.Values)
                {
                    if (role == null) continue;
                    role.PlayAnimation("yingdao_dance_02", 0.2f, 0, 1, false);
                }
            }
		}
		//NOTESTATE_INJUDGE
		if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
		{
			// While held, the width follows the distance left to EndLine, so the head stays on the
			// judge line as on the rapid-hit path. An unjudged note keeps its creation width and
			// scrolls as a whole.
			note.LineObject1.GetComponent<UISprite>().width = (int)dis2;
		}
		note.LineObject1.transform.localPosition = dir * dis2;
		note.NoteObject.transform.localPosition = dir * (dis2-note.LineObject1.GetComponent<UISprite>().width);
		note.PointObject1.transform.localPosition = dir * dis2;
		//hide
		if ((note.notestate == NOTESTATE.NOTESTATE_INJUDGE && note.EndLine <= m_JudgeLine)
			|| note.notestate == NOTESTATE.NOTESTATE_JUDGED)
		{
			note.NoteObject.SetActive(false);
			note.LineObject1.SetActive(false);
			note.PointObject1.SetActive(false);
		}
		// Auto play holds the keys for the note's length in seconds: 8 lines at 4 lines per second
		// gives a release after 2 seconds.
		if (m_Auto && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.StartLine)
		{
            ReleaseLeftKey();
            ReleaseRightKey();
            if ((note.NoteNum & 1) > 0)
            {
                PressLeftKey();
                CancelInvoke("ReleaseLeftKey");
                Invoke("ReleaseLeftKey", (note.EndLine - note.StartLine) / m_LinePerSecond);
            }
            if ((note.NoteNum & 2) > 0)
			{
				PressRightKey();
                CancelInvoke("ReleaseRightKey");
                Invoke("ReleaseRightKey", (note.EndLine - note.StartLine) / m_LinePerSecond);
			}

		}
	}
    /// <summary>
    /// Count of rapid-hit phases that have reached show-time. OnDelayShowTime raises it and
    /// OnShowTimeFinish compares it with the per-song limit.
    /// </summary>
    int showTimeNum = 0;

    /// <summary>
    /// Deactivates this GameObject for the show-time and reports it to Room (except in test or
    /// replay) and to m_Game (except in replay). It then schedules OnShowTimeFinish for 9 seconds
    /// later. The second flag is true only for an exactly full bar; the third is true on the second
    /// show-time or for song IDs 30000 and 30001.
    /// </summary>
    void OnDelayShowTime()
    {
        showTimeNum++;
        gameObject.SetActive(false);
        if (!m_IsTest && !m_IsReplay)
        {
            Room.SendGameShowTime(showTimeNum, m_MadlyHitProgress == 1.0f, showTimeNum == 2 || m_Game.m_SongData.ID == 30000 || m_Game.m_SongData.ID == 30001); 
        }
        if (!m_IsReplay)
        {
            m_Game.OnShowTime(RoleManager.Instance.UID, showTimeNum, m_MadlyHitProgress == 1.0f, showTimeNum == 2 || m_Game.m_SongData.ID == 30000 || m_Game.m_SongData.ID == 30001);
        }
        Invoke("OnShowTimeFinish", 9f);
    }
    void OnShowTimeFinish()
    {
        // Song IDs 30000 and 30001 allow one show-time; every other song allows two.
        int num = m_Game.m_SongData.ID == 30000 || m_Game.m_SongData.ID == 30001 ? 1 : 2;
        // The lane is reactivated only while fewer show-times have run than the limit, so after
        // the last one it stays inactive.
        if (showTimeNum < num)
        {
            gameObject.SetActive(true);
        }
        // In guide mode the finish guide is shown and m_Game is asked to run DanceFinish three
        // seconds later.
        if (m_isGuide && !m_isNewBee)
        {
            if (!m_IsTest)
            {
                (UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Taigu_Guide_Finish);
            }
            m_Game.Invoke("DanceFinish", 3.0f);
        }
    }
	/// <summary>
	/// One handler serves real button events and the synthetic presses from auto play and replay. A
	/// press sets the key bit and records code 1 (left) or 4 (right) unless testing or replaying. A
	/// release clears the bit, records 3 or 6, and then checks whether a held long note was let go.
	/// UpdateHitKeys maps the same codes back.
	/// </summary>
	private void OnPressKey(GameObject go, bool b)
	{
		var recorder = (TaiguDanceRecorder)Singleton<GameRecordManager>.Instance.CurRecorder;
		if (b)
		{
            if (go == m_LeftBtn)
            {
                m_PressTag |= 1;
                if (!m_IsTest && !GameRecordManager.Instance.IsReplay)
                {
                    recorder.AddSelfHitKey(m_MusicTime, 1);
                }
            }
            else if (go == m_RightBtn)
            {
                m_PressTag |= 2;
                if (!m_IsTest && !GameRecordManager.Instance.IsReplay)
                {
                    recorder.AddSelfHitKey(m_MusicTime, 4);
                }
            }
            // During rapid hits a press scores DS_TaiguHit and returns before note judging.
            if (m_InMadly)
            {
                if (m_isGuide && !m_isNewBee)
                {
                    m_isPause = false;
                }
                SoundController.Instance.PlaySoundEffect(2042);
                UpdateScore(DanceScore.DS_TaiguHit);
                return;
            }
            // A press that CheckKeyRate accepts releases the guide pause and stops the hint
            // coroutines.
            if (CheckKeyRate())
            {
                if (m_isGuide && !m_isNewBee)
                {
                    m_isPause = false;
                    StopCoroutine("UpdateGuildFingerShort");
                    StopCoroutine("UpdateGuildFingerHold");
                    StopCoroutine("UpdateGuildFingerLong");
                }
            }
		}
		else
		{
			if (go == m_LeftBtn)
			{
				m_PressTag &= ~1;
                if (!m_IsTest && !GameRecordManager.Instance.IsReplay)
                {
                    recorder.AddSelfHitKey(m_MusicTime, 3);
                }
			}
			else if (go == m_RightBtn)
			{
				m_PressTag &= ~2;
                if (!m_IsTest && !GameRecordManager.Instance.IsReplay)
                {
                    recorder.AddSelfHitKey(m_MusicTime, 6);
                }
			}
			CheckLongNote();
		}
	}
    /// <summary>
    /// A synthetic press runs the same handler as a touch. The button sprite is swapped to
    /// pressedSprite by hand because OnPressKey is called directly rather than through the button.
    /// </summary>
    void PressLeftKey()
    {
        OnPressKey(m_LeftBtn, true);
        m_LeftBtn.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = m_LeftBtn.GetComponent<UIButton>().pressedSprite;
    }
    void PressRightKey()
    {
        OnPressKey(m_RightBtn, true);
        m_RightBtn.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = m_RightBtn.GetComponent<UIButton>().pressedSprite;
    }
    /// <summary>
    /// Any pending timed release is cancelled first, so a direct call is not followed by a second
    /// release from an earlier Invoke.
    /// </summary>
    void ReleaseLeftKey()
    {
        CancelInvoke("ReleaseLeftKey");
        OnPressKey(m_LeftBtn, false);
        m_LeftBtn.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = m_LeftBtn.GetComponent<UIButton>().normalSprite;
    }
    void ReleaseRightKey()
    {
        CancelInvoke("ReleaseRightKey");
        OnPressKey(m_RightBtn, false);
        m_RightBtn.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = m_RightBtn.GetComponent<UIButton>().normalSprite;
    }
	/// <summary>
	/// Judges a press. It returns true when a short note is hit, a hold starts, or a NoteNum 7 note
	/// occupies the hold slot; otherwise it returns false.
	/// </summary>
	private bool CheckKeyRate()
	{
		DanceKeyIndex key = DanceKeyIndex.DKI_Left1;
		// The short note counts only if its low two bits equal m_PressTag exactly. Pressing right
		// while holding left gives mask 3, which matches only two-key notes.
		ShortNote note = GetCurrentShortNote(key,m_PressTag);
		if(note != null  && (note.NoteNum & 0x03) == m_PressTag)
		{
			float line = Mathf.Abs(note.Line - m_JudgeLine);
			// Within 2.5 lines the note is hidden and graded by GetScore. Between 2 and 2.5 lines
			// away it still counts, but as DS_Bad.
			if(line <= rateLine[1])
			{
				note.NoteObject.SetActive(false);
				PlayShortNoteEffect(note);
                UpdateScore(GetScore(line));
				note.notestate = NOTESTATE.NOTESTATE_JUDGED;
				return true;
			}
		}
		//如果鼓槌正在判定
		LongNote lnote = m_CurrentLongNotes[3];
		// Slot 3 of m_CurrentLongNotes holds the single long note being held. A NoteNum 7 note in
		// that slot makes any press count as handled.
		if(lnote != null && lnote.NoteNum == 7)
			return true;

		lnote = GetCurrentLongNote(key,m_PressTag);
		if(lnote != null && lnote.NoteNum != 7)
		{
			if((lnote.NoteNum&0x03) == m_PressTag)
			{
				float line = Mathf.Abs(lnote.StartLine - m_JudgeLine);
				if(line <= rateLine[1])
				{
					// Starting a new hold forces whatever occupied slot 3 to JUDGED before it is
					// replaced.
					if(m_CurrentLongNotes[3] != null)
					{
						m_CurrentLongNotes[3].notestate = NOTESTATE.NOTESTATE_JUDGED;
					}
					m_CurrentLongNotes[3] = lnote;
					SoundController.Instance.PlaySoundEffect(2046);
					PlayLongNoteEffect(lnote);
					UpdateScore(GetScore(line));
					lnote.notestate = NOTESTATE.NOTESTATE_INJUDGE;
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Scores a hold once per two lines. The first check comes more than 2 lines after StartLine,
	/// and the hold ends at EndLine.
	/// </summary>
	public override void CheckLongKeyPressed()
	{
		LongNote lnote = m_CurrentLongNotes[3];
		if (lnote == null || lnote.NoteNum == 7)
			return;
		if(m_JudgeLine > lnote.StartLine+2 && m_JudgeLine < lnote.EndLine && lnote.notestate == NOTESTATE.NOTESTATE_INJUDGE)
		{
			int key = (int)((m_JudgeLine - lnote.StartLine) / 2);
			if(lastNum1 != key)
			{
				lastNum1 = key;
				if(m_PressTag == (lnote.NoteNum & 0x03))
				{
					PlayLongNoteEffect(lnote);
					UpdateScore(DanceScore.DS_Perfect);
				}
				else
				{
					LongNotesMissed(lnote,DanceKeyIndex.DKI_Left1);
				}
			}
		}
		else if(m_JudgeLine >= lnote.EndLine)
		{
			// Past the end line the hold is finished, so the slot is cleared and the note marked
			// JUDGED.
			m_CurrentLongNotes[3] = null;
			lnote.notestate = NOTESTATE.NOTESTATE_JUDGED;
		}
	}

	/// <summary>
	/// Runs after every release to see whether the active hold lost a required key.
	/// </summary>
	private void CheckLongNote()
	{
		LongNote lnote = m_CurrentLongNotes[3];
		if (lnote == null || lnote.NoteNum == 7)
			return;
		int noteNum = (lnote.NoteNum & 0x03);
		if ((noteNum & m_PressTag) != noteNum) //判定的时候frame不对也miss
		{
			// Letting go of a required key ends the hold. Before the last 2.5 lines it counts as a
			// miss; within them it counts as finished.
			m_CurrentLongNotes[3] = null;
			if (lnote.notestate == NOTESTATE.NOTESTATE_INJUDGE && m_JudgeLine > lnote.StartLine && m_JudgeLine < lnote.EndLine - rateLine[1])//曲子中间
			{
				LongNotesMissed(lnote, DanceKeyIndex.DKI_Left1);
			}
			else if (lnote.notestate == NOTESTATE.NOTESTATE_INJUDGE && m_JudgeLine >= lnote.EndLine - rateLine[1])//曲子结束
			{
				lnote.notestate = NOTESTATE.NOTESTATE_JUDGED;
			}
		}
	}
	/// <summary>
	/// Last two-line step scored by CheckLongKeyPressed. It is shared by all hold notes.
	/// </summary>
	int lastNum1 = 0;
    /// <summary>
    /// shortcount and longcount count guide pauses; the first pause shows a guide window and the
    /// third triggers a dance animation.
    /// </summary>
    int shortcount = 0;
    int longcount = 0;
    /// <summary>
    /// Judge line at the last auto rapid hit.
    /// </summary>
    float lastautomadlyhitline = 0f;
    /// <summary>
    /// Counter whose parity picks the key for the next auto rapid hit.
    /// </summary>
    int automadlyhittimes = 0;

	/// <summary>
	/// Picks a sound and an effect by NoteNum. Numbers 3 and 6 use m_Effect2; 1, 2, 4, 5, 17 and 18
	/// use m_Effect1; any other number plays nothing.
	/// </summary>
	private void PlayShortNoteEffect(ShortNote note)
	{
		if(note.NoteNum == 1 || note.NoteNum == 18)
		{
			SoundController.Instance.PlaySoundEffect(2042);
			m_Effect1.ShowEffect(0.4f);
		}
		else if(note.NoteNum == 4)
		{
			SoundController.Instance.PlaySoundEffect(2043);
			m_Effect1.ShowEffect(0.4f);
		}
		else if(note.NoteNum == 2 || note.NoteNum == 17)
		{
			SoundController.Instance.PlaySoundEffect(2044);
			m_Effect1.ShowEffect(0.4f);
		}
		else if(note.NoteNum == 5)
		{
			SoundController.Instance.PlaySoundEffect(2045);
			m_Effect1.ShowEffect(0.4f);
		}
		else if(note.NoteNum == 3)
		{
			SoundController.Instance.PlaySoundEffect(2047);
			m_Effect2.ShowEffect(0.4f);
		}
		else if(note.NoteNum == 6)
		{
			SoundController.Instance.PlaySoundEffect(2048);
			m_Effect2.ShowEffect(0.4f);
		}
	}

	/// <summary>
	/// Uses the same effect split as short notes, without sound.
	/// </summary>
	private void PlayLongNoteEffect(LongNote note)
	{

		if(note.NoteNum == 1 || note.NoteNum == 2 || note.NoteNum == 4
			|| note.NoteNum == 5 || note.NoteNum == 17 || note.NoteNum == 18)
		{
			m_Effect1.ShowEffect(0.4f);
		}
		if(note.NoteNum == 3 || note.NoteNum == 6)
		{
			m_Effect2.ShowEffect(0.4f);
		}
	}

	/// <summary>
	/// Starts at DS_Bad and keeps the last window that still fits, the tightest one. A distance of
	/// 1.2 matches 2 and 1.5 but not 1, so it gives (DanceScore)3. A distance of 0.8 gives 4, and
	/// 2.2 stays DS_Bad.
	/// </summary>
	public override DanceScore GetScore(float Line)
	{
		DanceScore score = DanceScore.DS_Bad;
		for(int i = 2; i < 5; ++i)
		{
			if (Line <= rateLine[i])
			{
				score = (DanceScore)i;
			}
		}
		return score;
	}
	/// <summary>
	/// Next fly effect to play. It cycles through m_FlyEffects so that rapid hits in a row use
	/// different objects.
	/// </summary>
	int curFlyIndex = 0;
	/// <summary>
	/// Rapid hits update the rapid-hit combo, the bar and the effects. Other scores drive the
	/// regular combo effect and broadcasts. Both paths then call the base class.
	/// </summary>
	public override void UpdateScoreComboUI(DanceScore score)
	{
		if(score == DanceScore.DS_TaiguHit)
		{
			m_ComboMadly += 1;
			m_MadlyHitComb.text = string.Format( Helper.GetLanguage(378),m_ComboMadly);
			if (m_MadlyHitAnim.isPlaying)
			{
				m_MadlyHitAnim.Stop();
			}
			m_MadlyHitAnim.Play("ScoreBeat");
			m_MadlyHitEffect.ShowEffect(0.4f);
            // The mallet animation restarts on each side whose key is held at the moment of the
            // hit.
            if ((m_PressTag & 1) != 0)
            {
                if (m_LeftGuChui.isPlaying)
                {
                    m_LeftGuChui.Stop();
                }
                m_LeftGuChui.Play("GuChui");
            }
            if ((m_PressTag & 2) != 0)
            {
                if (m_RightGuChui.isPlaying)
                {
                    m_RightGuChui.Stop();
                }
                m_RightGuChui.Play("GuChui");
            }

			// Clamping to exactly 1 matters because OnDelayShowTime tests m_MadlyHitProgress ==
			// 1.0f. At 0.333 per hit, the fourth hit gives 1.332, which is stored as 1.
			m_MadlyHitProgress += m_IncreaseProgress;
			m_MadlyHitProgress = m_MadlyHitProgress > 1 ? 1 : m_MadlyHitProgress;
			m_MadlyHitBar.value = m_MadlyHitProgress;

			m_LastMadlyHitTime = m_MusicTime;
			m_FlyEffects[curFlyIndex].ShowEffect(0.3f);
			TweenPosition tp = m_FlyEffects[curFlyIndex].GetComponent<TweenPosition>();
			tp.enabled = true;
			tp.ResetToBeginning();
			tp.PlayForward();
			//下一个flyeffect
			if(++curFlyIndex >= m_FlyEffects.Length)
			{
				curFlyIndex = 0;
			}
		}
		if(score != DanceScore.DS_TaiguHit)
		{
			// The combo effect appears when the combo is exactly 100, is hidden below 100, and is
			// left alone above 100.
			if (m_ComboNum == 100)
			{
				m_ComboEffect.ShowEffect(0);
			}
			else if (m_ComboNum < 100)
			{
				m_ComboEffect.HideEffect();
			}
            // Every 50th combo is announced to m_Game and sent to Room, except in test or replay.
            if (!m_IsTest && !m_IsReplay && m_ComboNum > 0 && m_ComboNum % 50 == 0)
            {
                m_Game.ShowCombo(RoleManager.Instance.UID, (int)m_ComboNum);
                if (!m_IsTest && !m_IsReplay)
                {
                    Room.SendGameCombo((int)m_ComboNum);
                }
            }
		}
		// The base update runs after this class's UI changes, for every score.
		base.UpdateScoreComboUI(score);
	}

	/// <summary>
	/// After the base replay step, the key events recorded at the current music time are fed back
	/// through the synthetic press and release helpers.
	/// </summary>
	public override void Replay(DanceRecorder recorder)
	{
		base.Replay(recorder);
		UpdateHitKeys(recorder.GetSelfHitKeys(m_MusicTime));
	}

	/// <summary>
	/// Replays each recorded code in order, so a press and its release recorded at the same time
	/// both take effect. A null record does nothing.
	/// </summary>
	private void UpdateHitKeys(DanceIntRecords record)
	{
		if (record == null)
			return;
		for (int i = 0; i < record.values.Count; ++i)
		{
			int inputKey = record.values[i];
			switch (inputKey)
			{
                case 1:
                    PressLeftKey();
                    break;
                case 3:
                    ReleaseLeftKey();
                    break;
                case 4:
                    PressRightKey();
                    break;
                case 6:
                    ReleaseRightKey();
                    break;
				// Codes other than the four that OnPressKey records are logged and skipped.
				default:
					Debugger.LogError("Unknow key :" + inputKey);
					break;
			}
		}
	}

    /// <summary>
    /// Shows the hint on the note's keys, then swaps between two sprites every half second without
    /// end. Only StopCoroutine by name, or deactivating the object, ends it.
    /// </summary>
    IEnumerator UpdateGuildFingerShort(ShortNote note)
    {
        iTween.stop(m_LeftFinger.gameObject);
        iTween.stop(m_RightFinger.gameObject);
        if ((note.NoteNum & 1) > 0)
        {
            m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
            m_LeftFinger.MakePixelPerfect();
            m_LeftFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_LeftFinger.gameObject.SetActive(true);
        }
        if ((note.NoteNum & 2) > 0)
        {
            m_RightFinger.spriteName = "pic_yingdao_shouzhi";
            m_RightFinger.MakePixelPerfect();
            m_RightFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_RightFinger.gameObject.SetActive(true);
        }
        yield return new WaitForSeconds(0.1f);
        while (true)
        {
            if ((note.NoteNum & 1) > 0)
            {
                m_LeftFinger.spriteName = "pic_yingdao_shouzhi2";
                m_LeftFinger.MakePixelPerfect();
                m_LeftFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                m_LeftFinger.gameObject.SetActive(true);
            }
            if ((note.NoteNum & 2) > 0)
            {
                m_RightFinger.spriteName = "pic_yingdao_shouzhi2";
                m_RightFinger.MakePixelPerfect();
                m_RightFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                m_RightFinger.gameObject.SetActive(true);
            }
            yield return new WaitForSeconds(0.5f);
            if ((note.NoteNum & 1) > 0)
            {
                m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
                m_LeftFinger.MakePixelPerfect();
                m_LeftFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                m_LeftFinger.gameObject.SetActive(true);
            }
            if ((note.NoteNum & 2) > 0)
            {
                m_RightFinger.spriteName = "pic_yingdao_shouzhi";
                m_RightFinger.MakePixelPerfect();
                m_RightFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                m_RightFinger.gameObject.SetActive(true);
            }
            yield return new WaitForSeconds(0.5f);
        }
    }
    /// <summary>
    /// Shows the hint once, then after 0.1 seconds starts a looping ping-pong scale tween and
    /// finishes. iTween.stop is what ends the animation.
    /// </summary>
    IEnumerator UpdateGuildFingerLong(LongNote note)
    {
        iTween.stop(m_LeftFinger.gameObject);
        iTween.stop(m_RightFinger.gameObject);
        if ((note.NoteNum & 1) > 0)
        {
            m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
            m_LeftFinger.MakePixelPerfect();
            m_LeftFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_LeftFinger.gameObject.SetActive(true);
        }
        if ((note.NoteNum & 2) > 0)
        {
            m_RightFinger.spriteName = "pic_yingdao_shouzhi";
            m_RightFinger.MakePixelPerfect();
            m_RightFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_RightFinger.gameObject.SetActive(true);
        }
        yield return new WaitForSeconds(0.1f);
        if ((note.NoteNum & 1) > 0)
        {
            m_LeftFinger.spriteName = "pic_yingdao_shouzhi2";
            m_LeftFinger.MakePixelPerfect();
            m_LeftFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_LeftFinger.gameObject.SetActive(true);
            iTween.scaleTo(m_LeftFinger.gameObject, 0.5f, 0f, 0.6f, 0.6f, 0.6f, iTween.EasingType.linear, iTween.LoopType.pingPong);
        }
        if ((note.NoteNum & 2) > 0)
        {
            m_RightFinger.spriteName = "pic_yingdao_shouzhi2";
            m_RightFinger.MakePixelPerfect();
            m_RightFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_RightFinger.gameObject.SetActive(true);
            iTween.scaleTo(m_RightFinger.gameObject, 0.5f, 0f, 0.6f, 0.6f, 0.6f, iTween.EasingType.linear, iTween.LoopType.pingPong);
        }
    }
    /// <summary>
    /// The first frame follows the note's bits. After that, both hints alternate every 0.1 seconds
    /// whatever the note's bits are, until the coroutine is stopped by name.
    /// </summary>
    IEnumerator UpdateGuildFingerMadly(LongNote note)
    {
        iTween.stop(m_LeftFinger.gameObject);
        iTween.stop(m_RightFinger.gameObject);
        if ((note.NoteNum & 1) > 0)
        {
            m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
            m_LeftFinger.MakePixelPerfect();
            m_LeftFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_LeftFinger.gameObject.SetActive(true);
        }
        if ((note.NoteNum & 2) > 0)
        {
            m_RightFinger.spriteName = "pic_yingdao_shouzhi";
            m_RightFinger.MakePixelPerfect();
            m_RightFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_RightFinger.gameObject.SetActive(true);
        }
        yield return new WaitForSeconds(0.1f);
        while (true)
        {
            m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
            m_LeftFinger.MakePixelPerfect();
            m_LeftFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_LeftFinger.gameObject.SetActive(true);
            m_RightFinger.spriteName = "pic_yingdao_shouzhi2";
            m_RightFinger.MakePixelPerfect();
            m_RightFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_RightFinger.gameObject.SetActive(true);
            yield return new WaitForSeconds(0.1f);
            m_LeftFinger.spriteName = "pic_yingdao_shouzhi2";
            m_LeftFinger.MakePixelPerfect();
            m_LeftFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_LeftFinger.gameObject.SetActive(true);
            m_RightFinger.spriteName = "pic_yingdao_shouzhi";
            m_RightFinger.MakePixelPerfect();
            m_RightFinger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_RightFinger.gameObject.SetActive(true);
            yield return new WaitForSeconds(0.1f);
        }
    }
}
