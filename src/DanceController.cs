/*
 * Runs note judgement for a rhythm game by turning music time into a judge-line position, measured
 * in chart lines at BPM × 8 / 60 lines per second, and testing per-key short and long notes
 * against it. PrepareDatas must run first: it sets BPM and offsets, takes UI references from the
 * game, loads the chart from a replay record or the song data, and fills the per-key note
 * dictionaries before CreateNotes builds visuals. StartMusic sets m_Start and resets the judge
 * line. Each frame, UpdateMusic then moves the line through MoveLine, which applies pending BPM
 * changes, and runs the note updates, held long-note checks and miss checks in that order. Every
 * judgement goes through UpdateScore into the recorder, combo, UI and game, except in replay,
 * where recorded scores are fed in through Replay. Subclasses supply input, note visuals and
 * effects through the empty virtual hooks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


#region DanceControllerExtention
public class DanceController : LuaBehaviour {
    public float speed;

    /// <summary>
    /// Set in Awake when NotesTest.Instance exists; when true, scores are not written to the
    /// recorder and the chart text is not stored for replay.
    /// </summary>
    protected bool m_IsTest = false;

    /// <summary>
    /// Gates UpdateMusic; set by StartMusic and cleared half a second after FinishMusic through
    /// StopMove.
    /// </summary>
    protected bool m_Start = false;
    protected bool m_Auto = false;
    /// <summary>
    /// Set only by SetReplay; makes UpdateScore return early and lets PrepareDatas take the chart
    /// from the current recorder.
    /// </summary>
    protected bool m_IsReplay = false;

    protected float m_MusicTime = 0f;   //音乐当前播放位置;
    protected float m_MiniTime = 0f;    //玩家操作时间偏移（单位秒）;
    protected float m_MusicOffset = 0f; //音频时间偏移（单位秒）;
    protected float m_SpeedRate = 1f;   //玩家操作速度;

    protected uint m_Bpm;            //当前BPM;
    /// <summary>
    /// Derived as BPM × 8 / 60, so 120 BPM gives 16 lines per second, eight lines per beat.
    /// </summary>
    protected float m_LinePerSecond;  //每单位时间行数;

    /// <summary>
    /// Measured in chart lines, not seconds; notes are compared with it through their Line or
    /// StartLine values.
    /// </summary>
    public float m_JudgeLine = 0f;           //当前判定线位置;

    /// <summary>
    /// MoveLine only ever inspects index 0, so these entries must be in ascending Line order for
    /// each change to be applied in turn.
    /// </summary>
    protected List<BpmNote> m_AllBmpNotes = new List<BpmNote>();
    protected List<BreakNote> m_Breaks = new List<BreakNote>();
    /// <summary>
    /// Keyed by the int value of DanceKeyIndex. The per-key loops scan keys 0 to 7 and stop early
    /// at the first note still ahead, so each list must be in ascending line order.
    /// </summary>
    protected Dictionary<int, List<ShortNote>> m_AllShortNotes = new Dictionary<int, List<ShortNote>>();
    protected Dictionary<int, List<LongNote>> m_AllLongNotes = new Dictionary<int, List<LongNote>>();
    /// <summary>
    /// One slot per DanceKeyIndex value, holding the long note tracked on that key;
    /// CheckLongKeyPressed follows it and CheckMissKey can miss it.
    /// </summary>
    protected LongNote[] m_CurrentLongNotes = new LongNote[Enum.GetValues(typeof(DanceKeyIndex)).Length];

    protected float[] rateTime = new[] {
       1.0f, 0.4f, 0.3f, 0.2f, 0.1f
    };
    /// <summary>
    /// Judgement windows in lines: 16, 6.4, 4.8, 3.2 and 1.6. ank[1] is the outer hit and miss
    /// window, and GetScore grades with ank[2] to ank[4].
    /// </summary>
    protected float[] ank = new[] {
       32/2f, 12.8f/2f, 9.6f/2f, 6.4f/2f, 3.2f/2f
    };

    /// <summary>
    /// Reset to zero by a miss; DS_TaiguHit leaves it unchanged.
    /// </summary>
    public uint m_ComboNum = 0; //当前连击数
    protected UILabel m_Combo;
    protected GameObject[] m_Scores;

    /// <summary>
    /// Real-time stamp of the last vibration, used to allow at most one vibration every three
    /// seconds.
    /// </summary>
    protected float m_LastShakeTime = 0;

    protected DanceGame m_Game;

    /// <summary>
    /// When guide is on and newbee is off, UpdateMusic stops moving the line during either pause,
    /// and the GetCurrent note lookups return null unless m_isPause is set.
    /// </summary>
    public bool m_isGuide = false;
    public bool m_isNewBee;
    protected bool m_isPause = false;
    protected bool m_isSmallPaulse = false;

    protected ShortNote m_FirstShortNote;
    protected LongNote m_FirstHoldNote;
    protected LongNote m_FirstLongNote;

    /// <summary>
    /// Per key, the last whole count of two-line steps since the held long note started, so each
    /// step is checked only once.
    /// </summary>
    protected int[] lastNum = new int[8];
    /// <summary>
    /// Cleared by the first miss in UpdateCombo and never set back to true here; CheckAllCombo
    /// reports it.
    /// </summary>
    protected bool allcombo = true;

    private void Awake() {
        // Uses 0.08 seconds when no offset has been saved; StartMusic later overwrites it with its
        // argument.
        m_MusicOffset = PlayerPrefs.GetFloat("MusicOffset", 0.08f);
        if (NotesTest.Instance) {
            m_IsTest = true;
        }
        else {
            m_IsTest = false;
        }

        OnAwake();
    }

    public virtual void OnAwake() {
    }

    public virtual void OnAuto() {
    }

    /// <summary>
    /// 在Update前调用，时间与游戏真实时间同轴;
    /// </summary>
    /// <param name="time">时间（秒），从播放开始到目前为止;</param>
    public void PreUpdateMusic(float time) {
        // Sets the line from absolute time instead of stepping it, so BPM changes are not applied
        // here. Example: time 1.0, offset 0.08, 16 lines/s gives (0.92 × 16) − 1 = 13.72.
        m_JudgeLine = (time - m_MusicOffset) * m_LinePerSecond - 1;
        for (int i = 0; i < 8; ++i) {
            if (m_AllShortNotes.ContainsKey(i)) {
                UpdateShortNotes(m_AllShortNotes[i]);
            }

            if (m_AllLongNotes.ContainsKey(i)) {
                UpdateLongNotes(m_AllLongNotes[i], i);
            }
        }

        OnLateUpdate();
    }

    //--------------------------------------------------------
    //ZH：更新音乐时间及判定
    //--------------------------------------------------------
    public void UpdateMusic(float musicTime, float tick) {
        // Runs before the start check, so input is polled even before the music begins.
        CheckInput();

        if (!m_Start) {
            return;
        }

        // Stored before the guide-pause return, so recorded score times follow the music even
        // while the line is frozen.
        m_MusicTime = musicTime;
        if (m_isGuide && !m_isNewBee) {
            if (m_isPause || m_isSmallPaulse) {
                return;
            }
        }

        // The line is advanced by the frame tick rather than derived from musicTime, so each BPM
        // change is applied at its own line.
        m_JudgeLine = MoveLine(m_JudgeLine, tick);
        for (int i = 0; i < 8; ++i) {
            if (m_AllShortNotes.ContainsKey(i)) {
                UpdateShortNotes(m_AllShortNotes[i]);
            }

            if (m_AllLongNotes.ContainsKey(i)) {
                UpdateLongNotes(m_AllLongNotes[i], i);
            }
        }

        // Runs after the note updates: held long notes are checked first, then anything that
        // passed the window unjudged is counted as a miss.
        CheckLongKeyPressed();
        CheckMissKey();

        OnLateUpdate();
    }

    public virtual void CheckInput() {

    }

    private void OnDestroy() {
        FinishMusic();
        m_Game = null;
    }

    public virtual void OnLateUpdate() {
    }

    public void FinishMusic() {
        // The delay keeps notes moving for another half second before m_Start is cleared.
        Invoke("StopMove", 0.5f);
    }

    private void StopMove() {
        m_Start = false;
    }

    public void StartMusic(float musicoffset) {
        m_Start = true;
        m_MusicOffset = musicoffset;
        // Starts negative by the lead-in and the audio offset, so the music time reaches zero
        // later.
        m_MusicTime = -m_MiniTime - m_MusicOffset;
        m_LinePerSecond = m_Bpm * 8f / 60f;
        // With offset 0.08 at 16 lines/s, the line starts at −1 − 1.28 = −2.28.
        m_JudgeLine = -1 - m_MusicOffset * m_LinePerSecond;

        OnStartMusic();
    }

    public virtual void OnStartMusic() {
        for (int i = 0; i < 8; ++i) {
            if (m_AllShortNotes.ContainsKey(i)) {
                UpdateShortNotes(m_AllShortNotes[i]);
            }

            if (m_AllLongNotes.ContainsKey(i)) {
                UpdateLongNotes(m_AllLongNotes[i], i);
            }
        }
    }

    //--------------------------------------------------------
    //ZH：bpm控制的轨道长度计算
    //--------------------------------------------------------
    private float MoveLine(float startline, float ticktime) {
        // Example: start 10, tick 0.1, 16 lines/s gives end 11.6.
        float endline = startline + ticktime * m_LinePerSecond;
        // A change counts only if its line falls in the half-open span [startline, endline)
        // crossed this tick.
        if (m_AllBmpNotes.Count > 0 && m_AllBmpNotes[0].Line >= startline && m_AllBmpNotes[0].Line < endline) {
            // The part of the tick spent before the change runs at the old rate. Example: change
            // at 11 to 180 BPM: addTime 1/16 = 0.0625, leftTime 0.0375, new rate 24, result 11 +
            // 0.9 = 11.9.
            float addTime = (m_AllBmpNotes[0].Line - startline) / m_LinePerSecond;
            float leftTime = ticktime - addTime;

            m_Bpm = (UInt32) m_AllBmpNotes[0].Bpm;
            m_LinePerSecond = m_Bpm * 8f / 60f;
            startline = m_AllBmpNotes[0].Line;
            // Consumed changes are removed, so index 0 is always the next pending change. The
            // recursion handles several changes crossed in one tick, including the last entry.
            m_AllBmpNotes.RemoveAt(0);
            return MoveLine(startline, leftTime);
        }

        return endline;
    }

    public uint GetBpm() {
        return m_Bpm;
    }

    //--------------------------------------------------------
    //ZH：获得各音乐轨道的音符数据;
    //--------------------------------------------------------
    public virtual void PrepareDatas(BELROREN.GAMEMODE mode, DanceSongData songdata, BpmCoefficient diff, DanceGame game, float speedRate) {
        m_Bpm = songdata.BPM;
        m_MiniTime = songdata.StickTime;
        m_MusicTime = -m_MiniTime - m_MusicOffset;
        m_LinePerSecond = m_Bpm * 8f / 60f;
        m_JudgeLine = -1f - m_MusicOffset * m_LinePerSecond;

        m_Scores = game.m_Scores;
        m_Combo = game.m_Combo;
        m_Game = game;

        m_SpeedRate = speedRate;

        string notestxt = null;

        // A replay takes the chart stored in the record only when recordVer is 2 or higher;
        // otherwise it falls back to the song data below.
        if (m_IsReplay && !m_isGuide) {
            DanceRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
            if (recorder.recordVer >= 2) {
                notestxt = recorder.GetRecordNotesText();
            }
        }

        // Null and empty text are both treated as no recorded chart.
        if (notestxt == null || notestxt == String.Empty) {
            notestxt = songdata.GetNotesText(mode, diff);

            // A live play stores the exact chart text so a later replay can load the same notes.
            if (!m_IsReplay && !m_IsTest) {
                DanceRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
                recorder.SetRecordNotesText(notestxt);
            }
        }

        NotesInfo notesinfo = songdata.GetNotesInfo(mode, notestxt);

        var shotNotes = notesinfo.GetShorNotes();
        foreach (var shortnote in shotNotes) {
            AddShortNote(shortnote.KeyIndex, shortnote);
        }

        var longNotes = notesinfo.GetLongNotes();
        foreach (var longnote in longNotes) {
            AddLongNote(longnote.KeyIndex, longnote);
        }

        var bpmNotes = notesinfo.GetBpmNotes();
        foreach (var bpmnote in bpmNotes) {
            AddBpmNote(bpmnote);
        }

        var breaks = notesinfo.GetBreaks();
        foreach (var breaknote in breaks) {
            AddBreakNote(breaknote);
        }

        // Called only after every list is filled, so the visual hooks see the full chart.
        CreateNotes();

        OnPrepareDatas();
    }

    public virtual void OnPrepareDatas() {
    }
    //--------------------------------------------------------
    //ZH：批量创建音符
    //--------------------------------------------------------
    public void CreateNotes() {
        for (int i = 0; i < 8; ++i) {
            if (m_AllShortNotes.ContainsKey(i)) {
                CreateShortNotes(m_AllShortNotes[i]);
            }

            if (m_AllLongNotes.ContainsKey(i)) {
                CreateLongNotes(m_AllLongNotes[i], i);
            }
        }
    }

    private void CreateShortNotes(List<ShortNote> notes) {
        if (null == notes) {
            return;
        }

        foreach (var shortnote in notes) {
            CreateShortNote(shortnote);
        }
    }

    public virtual void CreateShortNote(ShortNote note) {
    }

    public virtual void CreateLongNotes(List<LongNote> notes, int i) {
        if (null == notes) {
            return;
        }

        foreach (var longnote in notes) {
            CreateLongNote(longnote);
        }
    }

    public virtual void CreateLongNote(LongNote note) {
    }


    //--------------------------------------------------------
    //ZH：音符与行数判定逻辑
    //--------------------------------------------------------
    public virtual void UpdateShortNotes(List<ShortNote> notes) {
    }

    public virtual void UpdateLongNotes(List<LongNote> notes, int key) {
    }

    //--------------------------------------------------------
    //ZH：分轨道添加音符
    //--------------------------------------------------------
    private void AddShortNote(DanceKeyIndex key, ShortNote note) {
        // Each key's list is created the first time a note arrives for that key.
        if (!m_AllShortNotes.ContainsKey((int) key)) {
            var notes = new List<ShortNote>();
            m_AllShortNotes.Add((int) key, notes);
        }

        // Each loaded note starts unjudged, whatever state it came with.
        note.notestate = NOTESTATE.NOTESTATE_UNJUDGED;
        m_AllShortNotes[(int) key].Add(note);
    }

    private void AddLongNote(DanceKeyIndex key, LongNote note) {
        if (!m_AllLongNotes.ContainsKey((int) key)) {
            var notes = new List<LongNote>();
            m_AllLongNotes.Add((int) key, notes);
        }

        note.notestate = NOTESTATE.NOTESTATE_UNJUDGED;
        m_AllLongNotes[(int) key].Add(note);
    }

    private void AddBpmNote(BpmNote note) {
        m_AllBmpNotes.Add(note);
    }

    private void AddBreakNote(BreakNote note) {
        m_Breaks.Add(note);
    }

    protected void SetCurrentLongNote(LongNote note) {
        // The slot is chosen by the note's own KeyIndex, replacing any note already tracked on
        // that key.
        m_CurrentLongNotes[(int) note.KeyIndex] = note;
    }


    public virtual bool GetKeyPressed(DanceKeyIndex keyId) {
        return false;
    }

    public virtual void AutoKey() {

    }

    /// <summary>
    /// The loop runs from 2 to 4, so a later, narrower window overwrites a wider one. Example: time
    /// 2.0 passes ank[2] = 4.8 and ank[3] = 3.2 but not ank[4] = 1.6, giving (DanceScore)3.
    /// Anything above 4.8 stays DS_Bad.
    /// </summary>
    public virtual DanceScore GetScore(float time) {
        DanceScore score = DanceScore.DS_Bad;

        for (int i = 2; i < 5; i++) {
            if (time <= ank[i]) {
                score = (DanceScore) i;
            }
        }

        return score;
    }

    public virtual void CheckMissKey() {
        for (int i = 0; i < 8; ++i) {
            if (m_AllShortNotes.ContainsKey(i)) {
                for (int j = 0; j < m_AllShortNotes[i].Count; ++j) {
                    var note = m_AllShortNotes[i][j];
                    // The note is past the outer window and still unjudged.
                    if (m_JudgeLine > note.Line + ank[1] && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED) {
                        // Notes with NoteNum 255 are credited as Perfect here instead of being
                        // missed.
                        if (note.NoteNum == 255) {
                            UpdateScore(DanceScore.DS_Perfect);
                            note.notestate = NOTESTATE.NOTESTATE_JUDGED;
                        }
                        else {
                            UpdateScore(DanceScore.DS_Miss);
                            note.OnMiss();
                        }
                    }
                    else if (m_JudgeLine < note.Line + ank[1]) {
                        // The note is still ahead of the window, and later notes lie further
                        // ahead, so the scan of this key ends.
                        break;
                    }
                }
            }

            // 初始化Key长条不判断相应逻辑
            var currentLoongNote = m_CurrentLongNotes[i];
            // The tracked long note is missed once its start passes the window unjudged; notes
            // with NoteNum 7 are exempt.
            if (currentLoongNote != null && m_JudgeLine > currentLoongNote.StartLine + ank[1] && currentLoongNote.notestate == NOTESTATE.NOTESTATE_UNJUDGED &&
                currentLoongNote.NoteNum != 7) {
                LongNotesMissed(currentLoongNote, (DanceKeyIndex) i);
            }

            if (m_AllLongNotes.ContainsKey(i)) {
                for (int j = 0; j < m_AllLongNotes[i].Count; ++j) {
                    var note = m_AllLongNotes[i][j];

                    // 初始化Key长条不判断相应逻辑
                    if (m_JudgeLine > note.StartLine + ank[1] && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && note.NoteNum != 7) {
                        LongNotesMissed(note, (DanceKeyIndex) i);
                    }
                    else if (m_JudgeLine < note.StartLine + ank[1]) {
                        break;
                    }
                }
            }
        }
    }

    public virtual void CheckLongKeyPressed() {
        for (int i = 0; i < 8; ++i) {
            var note = m_CurrentLongNotes[i];
            if (note == null) {
                continue;
            }

            // Only while the line is between StartLine + 2 and EndLine and the note is being held.
            if (m_JudgeLine >= note.StartLine + 2 && m_JudgeLine < note.EndLine && note.notestate == NOTESTATE.NOTESTATE_INJUDGE) {
                // Counts two-line steps. Example: line at StartLine + 5.3 gives 2.65, truncated to
                // 2; the key is sampled again when the count reaches 3.
                float DriveTime = (m_JudgeLine - note.StartLine) / 2;
                if (lastNum[i] != (int) DriveTime) {
                    lastNum[i] = (int) DriveTime;
                    if (GetKeyPressed((DanceKeyIndex) i)) {
                        UpdateScore(DanceScore.DS_Perfect);
                    }
                    else {
                        // Releasing the key at any step ends the hold as a miss and clears this
                        // key's slot.
                        LongNotesMissed(note, (DanceKeyIndex) i);
                    }
                }
            }
            else if (m_JudgeLine >= note.EndLine && note.notestate == NOTESTATE.NOTESTATE_INJUDGE) {
                EndPressEffect(note.KeyIndex);
                note.notestate = NOTESTATE.NOTESTATE_JUDGED;
                m_CurrentLongNotes[i] = null;

                if (note.NextNote != null) {
                    SetCurrentLongNote(note.NextNote);
                }
            }
        }
    }

    public virtual void LongNotesMissed(LongNote note, DanceKeyIndex keyId) {
        // Clearing the slot stops the hold checks for this key; a chained NextNote is not promoted
        // on a miss.
        m_CurrentLongNotes[(int) keyId] = null;
        UpdateScore(DanceScore.DS_Miss);
        note.OnMiss();

    }

    protected ShortNote GetCurrentShortNote(DanceKeyIndex key, int presstag = 0) {
        if (m_isGuide && !m_isNewBee) {
            if (!m_isPause) {
                return null;
            }
        }

        ShortNote retNote = null;

        // Takes the first unjudged note within ank[1] lines that matches presstag. Zero matches
        // any note, otherwise it is compared with the low two bits of NoteNum. Because of the
        // break, this is the first match in list order, not the closest.
        float minDelta = ank[1];
        if (m_AllShortNotes.ContainsKey((int) key)) {
            foreach (var note in m_AllShortNotes[(int) key]) {
                float dis = Math.Abs(note.Line - m_JudgeLine);
                if (dis < minDelta && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED) {
                    if (presstag == 0 || presstag == (note.NoteNum & 3)) {
                        retNote = note;
                        minDelta = dis;
                        break;
                    }
                }

                // The scan ends once notes lie beyond the window.
                if (note.Line > m_JudgeLine + ank[1]) {
                    break;
                }
            }
        }

        return retNote;
    }

    protected LongNote GetCurrentLongNote(DanceKeyIndex key, int presstag = 0) {
        if (m_isGuide && !m_isNewBee) {
            if (!m_isPause) {
                return null;
            }
        }

        LongNote retNote = null;

        float minDelta = ank[1];
        if (m_AllLongNotes.ContainsKey((int) key)) {
            foreach (var note in m_AllLongNotes[(int) key]) {
                // Unlike the short-note lookup, this one does not stop at a match. It keeps the
                // closest start and ends after the first note starting past the line.
                float dis = Math.Abs(note.StartLine - m_JudgeLine);
                if (dis < minDelta && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED) {
                    if (presstag == 0 || presstag == (note.NoteNum & 3)) {

                        //开始音符不计入得分，去掉开始音符
                        if (note.NoteNum != 7) {
                            retNote = note;
                            minDelta = dis;
                        }
                    }
                }

                if (note.StartLine > m_JudgeLine) {
                    break;
                }
            }
        }

        return retNote;
    }

    public virtual void ShowHitEffect(DanceKeyIndex key) {
    }

    public virtual void ShowBoomEffect(DanceKeyIndex key) {
    }

    public virtual void StartPressEffect(DanceKeyIndex key) {
    }
    public virtual void EndPressEffect(DanceKeyIndex key) {
    }

    public virtual void UpdateScore(DanceScore score) {
        // In replay nothing is recorded or scored here; UpdateReplayScores updates the combo and
        // game directly.
        if (m_IsReplay) {
            return;
        }

        if (!m_IsTest) {
            ((DanceRecorder) Singleton<GameRecordManager>.Instance.CurRecorder).AddSelfDanceRate(m_MusicTime, (int) score);
        }

        UpdateCombo(score);
        m_Game.OnGetScore(score);
    }

    public virtual void UpdateCombo(DanceScore score) {
        if (score == DanceScore.DS_Miss) {
            m_ComboNum = 0;
            allcombo = false;
        }
        else {
            if (score != DanceScore.DS_TaiguHit) {
                m_ComboNum++;
            }
        }

        UpdateScoreComboUI(score);
    }

    public virtual void UpdateScoreComboUI(DanceScore score) {
        // A miss shakes the camera unless shake is turned off or a replay is running. The device
        // also vibrates, but at most once every three seconds.
        if (score == DanceScore.DS_Miss && !SysSetManger.Ins.IsCloseShake && !Singleton<GameRecordManager>.Instance.IsReplay) {
            ThreeDUI.Instance.Camera3D.GetComponent<Animation>().Play("CameraShake");
            if ((Time.realtimeSinceStartup - m_LastShakeTime) > 3.0f && !Singleton<GameRecordManager>.Instance.IsReplay) {
                m_LastShakeTime = Time.realtimeSinceStartup;
                Handheld.Vibrate();
            }
        }

        // The combo label shows only for a positive combo and a score other than DS_TaiguHit.
        if (m_ComboNum > 0 && score != DanceScore.DS_TaiguHit) {
            m_Combo.gameObject.SetActive(true);
            m_Combo.text = m_ComboNum.ToString();
            if (m_Combo.GetComponent<Animation>().IsPlaying("ScoreBeat")) {
                m_Combo.GetComponent<Animation>().Stop();
            }

            m_Combo.GetComponent<Animation>().Play("ScoreBeat");
        }
        else {
            m_Combo.gameObject.SetActive(false);
        }

        // m_Scores is indexed by DanceScore value 0 to 4, and only the entry matching this score
        // stays active.
        for (int i = 0; i < 5; ++i) {
            if (m_Scores != null) {
                m_Scores[i].SetActive(score == (DanceScore) i);

                if (score == (DanceScore) i) {
                    Animation anim = m_Scores[i].GetComponent<Animation>();
                    // The animation is ScoreBeat, or ScoreBeat1 when that clip is absent. If it is
                    // already playing, it restarts only when the clip's frame rate is above 16.
                    var clip = anim.GetClip("ScoreBeat");
                    if (clip) {
                        if (anim.IsPlaying("ScoreBeat")) {
                            if (clip.frameRate > 16) {
                                anim.Stop();
                                anim.Play("ScoreBeat");
                            }
                        }
                        else {
                            anim.Play("ScoreBeat");
                        }
                    }
                    else {
                        clip = anim.GetClip("ScoreBeat1");
                        if (clip) {
                            if (anim.IsPlaying("ScoreBeat1")) {
                                if (clip.frameRate > 16) {
                                    anim.Stop();
                                    anim.Play("ScoreBeat1");
                                }
                            }
                            else {
                                anim.Play("ScoreBeat1");
                            }
                        }
                    }
                }
            }
        }
    }

    public void SetReplay() {
        m_IsReplay = true;
    }

    public virtual void Replay(DanceRecorder recorder) {
        // Looks up the records saved at the current music time and replays their scores.
        UpdateReplayScores(recorder.GetSelfDanceRate(m_MusicTime));
    }

    public virtual void UpdateReplayScores(BELROREN.DanceIntRecords record) {
        if (record == null) {
            return;
        }

        foreach (var score in record.values) {
            DanceScore realscore = (DanceScore) score;
            UpdateCombo(realscore);
            m_Game.OnGetScore(realscore);
        }
    }

    public virtual bool IsLastRound(int num) {
        return false;
    }

    public virtual bool CheckAllCombo() {
        if (allcombo) {
            // Notifies the game with −1f only when no miss has occurred.
            m_Game.OnAllCombo(-1f);
        }

        return allcombo;
    }

    public virtual float GetFirstNoteTime() {
        // Uses key 3 only and needs its short-note list to exist and hold at least one note. The
        // earlier of the first short and first long note on key 3 is taken.
        int line = m_AllShortNotes[3][0].Line;
        if (m_AllLongNotes.ContainsKey(3) && m_AllLongNotes[3].Count > 0 && m_AllLongNotes[3][0].StartLine < line) {
            line = m_AllLongNotes[3][0].StartLine;
        }

        return line / m_LinePerSecond;
    }

    public virtual int getCouplePart(int step) {
        return 0;
    }

    public virtual int getCoupleDance(int step) {
        return 0;
    }
}

#endregion DanceControllerExtention
