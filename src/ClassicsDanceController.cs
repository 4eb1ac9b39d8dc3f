/*
 * Drives a rhythm mini-game that works in rounds, measured on a judge line that advances 8 units
 * per beat. PrepareDatas fills per-round step strings, either from a chart asset or from a replay
 * recorder, and each step becomes one note of a round. For each note, SetTargetNotes shows a row
 * of key sprites. The player presses the control buttons in order (OnNoteKey and CheckInputKeys)
 * and then hits the beat button near the note's target line (UpdateBeat). JudgeNotes scores the
 * note, moves to the next note or round, and re-targets. Live play records keys and UI changes,
 * and Replay feeds those records back through the same methods.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CWUtils;
using BELROREN;
using System;

public class ClassicsDanceController : DanceController
{
    // 牵引光束栏
    public ClassicsDanceBeatBar m_BeatBar;
    // 牵引按钮
    public UIButton m_ButtonBeat;
    // 控制按钮
    public UIButton[] m_ControlButtons;

    public EffectTarget m_BeatEffect;
    public EffectTarget[] m_ControlEffect;
    // 谱面的label
    public UILabel m_RoundLabel;
    // 谱面完成sprite
    public UISprite m_RoundFinishSprite;
    public UISprite m_RoundFinishScore150;
    public UISprite m_RoundFinishScore120;
    // 音符的背景
    public UISprite m_NotesBackground;
    public UISprite m_NotesBackCover;

    public UISprite[] m_NotesSpriteLight;
    public GameObject m_NotePfb;
    public UIGrid m_NotesGrid;

    public string[] m_NoteSpriteName;
    public UISprite m_Finger;
    // 评分Sprite
    public EffectTarget[] m_ScoreEffects;

    /// <summary>
    /// Keys of the current note. The value % 10 is the button or sprite index and the value / 10 is
    /// the couple part, so 11 means button 1 for part 1. It stays null until SetTargetKeys first
    /// runs, and input handlers return early while it is null.
    /// </summary>
    private List<ClassicDanceKey> m_TargetKeys;
    /// <summary>
    /// One entry per accepted button press since the current note was set, each holding the keys of
    /// that press. SetTargetKeys clears it, and so does CheckInputKeys when a press is wrong. Its
    /// count is how many of the player's own notes have been done.
    /// </summary>
    private List<List<ClassicDanceKey>> m_ClickKeys = new List<List<ClassicDanceKey>>();

    /// <summary>
    /// Maps a round (chart period) to its step strings in chart order, one string per note. A round
    /// counts as existing only while it has a key here.
    /// </summary>
    private Dictionary<int, List<string>> m_StepData = new Dictionary<int, List<string>>();

    /// <summary>
    /// Length of each round in units of 32 judge-line units (4 beats). It starts at 3 and grows by
    /// 2 per step, so a round with 4 steps is 11 units, or 352 judge-line units.
    /// </summary>
    private Dictionary<int, int> m_RoundSection = new Dictionary<int, int>();
    /// <summary>
    /// Part and dance value of every step in the whole chart, in load order. getCouplePart and
    /// getCoupleDance index into these lists.
    /// </summary>
    private List<int> m_StepCouplePart = new List<int>();
    private List<int> m_StepCoupleDance = new List<int>();

    private List<UISprite> m_NotesList = new List<UISprite>();
    /// <summary>
    /// Background width with a single note, captured in OnAwake. SetTargetKeys adds one grid cell
    /// of width for each extra key.
    /// </summary>
    private float m_BackgroundMinWidth;
    private float m_GridWidth;

    private UISprite beatcenter;
    private int m_WaitBeat;

    /// <summary>
    /// 1-based index of the current note within m_Round. The round label shows this number.
    /// </summary>
    private int m_CurNoteNum;
    // 是否显示谱面
    private bool m_ShowNotes = false;

    private int m_Round;
    // 当前谱面的配置(节拍对应的谱面)
    private int m_CurrentNoteLine;
    /// <summary>
    /// Timing windows in judge-line units, indexed by DanceScore value in GetScore. The windows
    /// shrink as the index rises.
    /// </summary>
    protected float[] rateLine = new float[] { 12.5f, 8.0f, 4.5f, 2.0f, 1.0f };
    //最大音符数量
    private int maxNoteCount = 12;
    /// <summary>
    /// Set in newbee mode once the hint finger is shown for the current note, so it is not
    /// restarted every frame. It is cleared when the note is done or missed.
    /// </summary>
    private bool showfingle;
    /// <summary>
    /// Counts finished rounds. The count is passed on with each show-time event.
    /// </summary>
    private int showTimeNum;

    public override void OnAwake()
    {
        // Builds a fixed pool of maxNoteCount note sprites under the prefab's parent. A note can
        // therefore display at most this many keys, and SetTargetKeys and ShowNotes index this
        // pool directly.
        for (int i = 0; i < maxNoteCount; ++i)
        {
            GameObject newobj = PrefabManager.Instantiate(m_NotePfb,m_NotePfb.transform.parent);
            newobj.name = "note_" + i;
            newobj.transform.localScale = Vector3.one;
            newobj.SetActive(false);
            UISprite note = newobj.GetComponent<UISprite>();
            m_NotesList.Add(note);
        }

        m_BackgroundMinWidth = m_NotesBackground.width;
        m_GridWidth = m_NotesGrid.cellWidth;

        m_NotesBackground.gameObject.SetActive(false);

        // The same handler serves every control button. UpdateNoteKey tells which key was pressed
        // by matching the pressed GameObject against this array's index.
        for (int i = 0; i < m_ControlButtons.Length; ++i)
            UIEventListener.Get(m_ControlButtons[i].gameObject).onPress = OnNoteKey;
        UIEventListener.Get(m_ButtonBeat.gameObject).onPress = OnBeat;

        // The perfect-centre sprite is cached so OnLateUpdate can pulse its colour and width each
        // frame without looking it up.
        beatcenter = m_BeatBar.m_PerfectCenter.GetComponent<UISprite>();

        m_ButtonBeat.gameObject.SetActive(false);
        for (int i = 0; i < m_ControlButtons.Length; ++i)
            m_ControlButtons[i].gameObject.SetActive(false);
    }

    public override void PrepareDatas(GAMEMODE mode, DanceSongData songdata, BpmCoefficient diff, DanceGame game, float speedRate)
    {
        m_Bpm = songdata.BPM;

        m_MiniTime = songdata.StickTime;

        // Music time starts negative, at minus (stick time + offset), so play begins with a
        // lead-in before the music.
        m_MusicTime = -m_MiniTime - m_MusicOffset;
        // 8 judge-line units per beat, so at 120 BPM the line moves 16 units per second.
        m_LinePerSecond = m_Bpm * 8f / 60f;
        // The judge line starts at -1 minus the offset converted to line units. Every method that
        // judges input returns early while the line is negative.
        m_JudgeLine = -1f - m_MusicOffset * m_LinePerSecond;

        m_WaitBeat = songdata.WaitBeat;

        // 场上分数逻辑对象
        m_Scores = game.m_Scores;
        // 玩家combo数
        m_Combo = game.m_Combo;

        // 游戏实例
        m_Game = game;

        m_BeatBar.Init(songdata);

        try
        {
            // A replay with recorder version 2 or later rebuilds the chart from the steps saved in
            // the recording and returns early. Any other case falls through and loads the chart
            // asset.
            if (m_IsReplay && !m_isGuide)
            {
                //数值
                ClassicsDanceRecoder recorder = (ClassicsDanceRecoder)(GameRecordManager.Instance.CurRecorder);
                List<DanceStep> stepsdata = recorder.GetDanceSteps();
                if ((recorder.recordVer >= 2) && stepsdata != null && stepsdata.Count > 0)
                {
                    for (int i = 0; i < stepsdata.Count; ++i)
                    {
                        DanceStep stepdata = stepsdata[i];

                        int period = stepdata.Period;

                        string stepdirection = stepdata.StepDirection;
                        string couplestepdirection = stepdata.CoupleStepDirection;
                        int part = stepdata.Part;
                        int dance = stepdata.Dance;

                        if (!m_StepData.ContainsKey(period))
                        {
                            m_StepData.Add(period, new List<string>());
                        }

                        if (!m_RoundSection.ContainsKey(period))
                        {
                            m_RoundSection.Add(period, 3);
                        }

                        //如果活动模式是情侣模式，按客户端操作接受情侣舞步数据
                        if (m_Game.m_TeamMode == TeamMode.COUPLE)
                        {
                            m_StepData[period].Add(couplestepdirection);
                        }
                        else
                        {
                            m_StepData[period].Add(stepdirection);
                        }

                        m_StepCouplePart.Add(part);
                        m_StepCoupleDance.Add(dance);

                        m_RoundSection[period] += 2;
                    }
                    return;
                }
            }
            DataVector<DanceStep> chartsteps = new DataVector<DanceStep>();
            // The chart is a binary asset named by song id and the difficulty's byte value. If the
            // asset is missing, the exception is caught below and the step data stays empty or
            // partial.
            TextAsset textrecord = Common.ResourceLoader.Load<TextAsset>("music/Classic/" + songdata.ID + "-" + (int)(byte)diff + ".bytes");
            chartsteps.Load(textrecord.bytes);
            foreach (DanceStep stepdata in chartsteps.GetUnits())
            {
                // During live play each loaded step is also written to the recorder, so a later
                // replay can rebuild the same chart through the branch above.
                if (!m_IsReplay)
                {
                    ClassicsDanceRecoder recorder = (ClassicsDanceRecoder)(GameRecordManager.Instance.CurRecorder);
                    recorder.AddDanceStep(stepdata);
                }
                int period = stepdata.Period;

                string stepdirection = stepdata.StepDirection;
                string couplestepdirection = stepdata.CoupleStepDirection;
                int part = stepdata.Part;
                int dance = stepdata.Dance;

                if (!m_StepData.ContainsKey(period))
                {
                    m_StepData.Add(period, new List<string>());
                }

                if (!m_RoundSection.ContainsKey(period))
                {
                    m_RoundSection.Add(period, 3);
                }

                //如果活动模式是情侣模式，按客户端操作接受情侣舞步数据
                if (m_Game.m_TeamMode == TeamMode.COUPLE)
                {
                    m_StepData[period].Add(couplestepdirection);
                }
                else
                {
                    m_StepData[period].Add(stepdirection);
                }

                m_StepCouplePart.Add(part);
                m_StepCoupleDance.Add(dance);

                m_RoundSection[period] += 2;
            }
        }
        catch (System.Exception ex)
        {
            Debugger.LogError(string.Format("name:{0} id:{1} diff:{2}", songdata.Name, songdata.ID, diff));
            Debugger.LogError(ex);
        }
    }

    public override void OnStartMusic()
    {
        // Play starts at note 1 of round 1. The target line must be computed before SetTargetNotes
        // and ShowNotes, because both compare against it.
        m_CurNoteNum = 1;
        m_CurrentNoteLine = GetJudgeLine();
        m_Round = 1;
        m_RoundLabel.text = string.Format("ROUND {0}", m_CurNoteNum);
        SetTargetNotes();
        ShowNotes(true);
        m_ButtonBeat.gameObject.SetActive(true);
        for (int i = 0; i < m_ControlButtons.Length; ++i)
            m_ControlButtons[i].gameObject.SetActive(true);
    }

    public override void OnLateUpdate()
    {
        m_BeatBar.UpdateMusic(m_JudgeLine);

        // Position within the current beat, from 0 to 8. Adding 80 keeps the value positive for
        // judge lines down to -80.
        float beatline = (m_JudgeLine + 80f) % 8;
        int beatnum = (int)((m_JudgeLine + 4f) / 8f + 40f);
        beatnum = beatnum % 4;
        float beatsize = 1f;
        float beatvalue = 0f;
        beatvalue = Math.Abs(beatline - 4f) / (4f);
        beatsize = beatvalue * beatvalue;
        beatvalue = beatvalue * beatvalue * beatvalue;
        beatvalue = beatvalue * 0.5f + 0.5f;

        float beatvalue1 = 0.5f;
        float beatvalue2 = 0.5f;
        float beatvalue3 = 0.5f;

        switch (beatnum)
        {
            // On the first beat of the bar, every colour channel pulses and the centre marker
            // grows up to 2.5 times (1 + 1.5). Beats 1 to 3 each pulse only one channel and keep
            // the marker at its base width of 80.
            case 0:
                beatvalue1 = beatvalue;
                beatvalue2 = beatvalue;
                beatvalue3 = beatvalue;
                beatsize = 1f + beatsize * 1.5f;
                break;
            case 1:
                beatvalue1 = 0.5f;
                beatvalue2 = beatvalue;
                beatvalue3 = 0.5f;
                beatsize = 1f;
                break;
            case 2:
                beatvalue1 = 0.5f;
                beatvalue2 = 0.5f;
                beatvalue3 = beatvalue;
                beatsize = 1f;
                break;
            case 3:
                beatvalue1 = beatvalue;
                beatvalue2 = 0.5f;
                beatvalue3 = 0.5f;
                beatsize = 1f;
                break;
            default:
                break;
        }

        m_NotesBackCover.color = new Color(beatvalue1, beatvalue2, beatvalue3, beatvalue);
        m_NotesSpriteLight[0].color = new Color(1f, 1f, 1f, beatvalue);
        m_NotesSpriteLight[1].color = new Color(1f, 1f, 1f, beatvalue);

        beatcenter.color = new Color(1f, 1f, 1f, beatvalue);
        beatcenter.width = (int)(80 * beatsize);


        // The beat visuals run even before play starts and during replay. Note display and hints
        // are driven here only in live play; during replay, Replay drives them.
        if (m_JudgeLine < 0f || !m_StepData.ContainsKey(m_Round))
            return;

        if (m_IsReplay)
            return;

        bool shownotes = false;
        // Notes appear 32 judge-line units (4 beats) before the note's target line. JudgeNotes and
        // UpdateGameKeys use the same window.
        if (m_JudgeLine >= m_CurrentNoteLine - 32)
        {
            shownotes = true;
        }

        if (shownotes != m_ShowNotes)
        {
            m_ShowNotes = shownotes;
            ShowNotes(shownotes);
        }

        //如果教程舞中，在音符动画稍微慢下来
        int key = GetNextKey();
        // In the guided tutorial, at 20 units before the target with own keys still pending, the
        // judge line is pinned at that point and m_isPause is set. The finger then points at the
        // next key, and a guide panel opens for notes 1 to 4. UpdateNoteKey clears the pause once
        // all keys are pressed.
        if (m_isGuide && !m_isNewBee && m_JudgeLine >= m_CurrentNoteLine - 20 && !m_isPause && key != -1)
        {
            m_JudgeLine = (float)(m_CurrentNoteLine - 20);
            m_isPause = true;
            base.StopCoroutine("UpdateGuildFinger");
            base.StartCoroutine("UpdateGuildFinger", key);
            if (m_CurNoteNum == 1)
            {
                // 教程第一句显示
                if (!m_IsTest)
                    ((DanceGuideWindow)BELROREN.UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Classic_Guide_single);
            }
            else if (m_CurNoteNum == 2)
            {
                // 教程翻鉴显示
                if (!m_IsTest)
                    ((DanceGuideWindow)BELROREN.UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Classic_Guide_Fanjian);
            }
            else if (m_CurNoteNum == 3)
            {
                // 教程多键显示
                if (!m_IsTest)
                    ((DanceGuideWindow)BELROREN.UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Classic_Guide_Multy);
            }
            else if (m_CurNoteNum == 4)
            {
                // 音符展示时间
                if (!m_IsTest)
                    ((DanceGuideWindow)BELROREN.UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Classic_Guide_ShowTime);
            }
        }
        else if (m_isNewBee && !showfingle && m_JudgeLine >= m_CurrentNoteLine - 24 && key != -1)
        {
            showfingle = true;
            base.StopCoroutine("UpdateGuildFinger");
            base.StartCoroutine("UpdateGuildFinger", key);
        }
        else if (m_isNewBee && m_JudgeLine >= m_CurrentNoteLine - 4 && key == -1)
        {
            base.StopCoroutine("UpdateGuildFinger");
            base.StartCoroutine("UpdateGuildFinger", -1);
        }

        //如果教程舞中，在音符动画稍微节拍处
        if (m_isGuide && !m_isNewBee && m_JudgeLine >= m_CurrentNoteLine && !m_isPause)
        {
            m_JudgeLine = (float)(m_CurrentNoteLine);
            m_isPause = true;
            base.StopCoroutine("UpdateGuildFinger");
            base.StartCoroutine("UpdateGuildFinger", -1);
            if (m_CurNoteNum == 1)
            {
                // 教程牵引光束显示
                if (!m_IsTest)
                    ((DanceGuideWindow)BELROREN.UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Classic_Guide_Beat);
            }
        }
    }

    // 显示音符
    private void ShowNotes(bool shownotes)
    {
        if (shownotes)
        {
            // Reactivates the controller object, which OnShowTime hides at the end of each round.
            this.gameObject.SetActive(true);
            m_BeatBar.StartDance();
            m_BeatBar.StartBeat();

            // The note row is shown only inside the 32-unit window. The round label and the
            // recording below still run outside it.
            if (m_JudgeLine >= m_CurrentNoteLine - 32)
            {
                m_NotesBackground.gameObject.SetActive(true);

                for (int i = 0; i < maxNoteCount; ++i)
                {
                    // Only as many pooled sprites as the note has keys are shown. Effects are
                    // reset so a previous note's completion effect does not carry over.
                    m_NotesList[i].gameObject.SetActive(i < m_TargetKeys.Count);
                    m_NotesList[i].GetComponent<EffectTarget>().HideEffect();
                }

                m_NotesGrid.Reposition();
            }

            // On the round's last note, the finish sprite replaces the label, and the value 100 is
            // recorded. UpdateUICtrls reads 100 as the signal for this same state.
            if (m_CurNoteNum >= m_StepData[m_Round].Count)
            {
                //该轮谱面最后一个音符
                m_RoundFinishSprite.gameObject.SetActive(true);
                m_RoundFinishSprite.GetComponent<EffectTarget>().ShowEffect(0f);
                m_RoundLabel.gameObject.SetActive(false);

                if (!m_IsReplay)
                {
                    ClassicsDanceRecoder recorder = (ClassicsDanceRecoder)(GameRecordManager.Instance.CurRecorder);
                    recorder.AddUICtrl(m_MusicTime, (int)(DanceRecorder.DUIEnum.DUIE_SHOWRUND), 100);
                }
            }
            else
            {
                m_RoundFinishSprite.gameObject.SetActive(false);
                m_RoundLabel.gameObject.SetActive(true);
                m_RoundLabel.text = string.Format("ROUND {0}", m_CurNoteNum);
                if (!m_IsReplay)
                {
                    ClassicsDanceRecoder recorder = (ClassicsDanceRecoder)(GameRecordManager.Instance.CurRecorder);
                    recorder.AddUICtrl(m_MusicTime, (int)(DanceRecorder.DUIEnum.DUIE_SHOWRUND), m_CurNoteNum);
                }
            }
            // Live play records each show and hide as a content UI control, with 100 for shown and
            // 0 for hidden, which replay uses. Auto mode restarts the key flash for the new note.
            if (!m_IsReplay)
            {
                ClassicsDanceRecoder recorder = (ClassicsDanceRecoder)(GameRecordManager.Instance.CurRecorder);
                recorder.AddUICtrl(m_MusicTime, (int)(DanceRecorder.DUIEnum.DUIE_SHOWCONTEXT), 100);
                if (m_Auto)
                {
                    StopCoroutine("AutoDance");
                    StartCoroutine("AutoDance");
                }
            }
        }
        else
        {
            m_NotesBackground.gameObject.SetActive(false);

            for (int i = 0; i < maxNoteCount; ++i)
            {
                m_NotesList[i].gameObject.SetActive(false);
                m_NotesList[i].GetComponent<EffectTarget>().HideEffect();
            }
            if (!m_IsReplay)
            {
                ClassicsDanceRecoder recorder = (ClassicsDanceRecoder)(GameRecordManager.Instance.CurRecorder);
                recorder.AddUICtrl(m_MusicTime, (int)(DanceRecorder.DUIEnum.DUIE_SHOWCONTEXT), 0);
            }
        }
    }

    public override void CheckInput()
    {
        if (m_IsReplay || m_JudgeLine < 0f || !m_StepData.ContainsKey(m_Round))
            return;
    }

    private void OnNoteKey(GameObject go, bool press = true)
    {
        // In the guided tutorial, key presses only count while the tutorial is paused at a hint.
        if (m_isGuide && !m_isNewBee && !m_isPause) return;

        if (m_IsReplay || m_JudgeLine < 0f || !m_StepData.ContainsKey(m_Round))
            return;
        if (!press)
            return;

        if (m_TargetKeys == null)
            return;
        //判断该轮谱面出现时间。如果谱面没出现，按键无效。
        if (m_JudgeLine < m_CurrentNoteLine - 32)
            return;

        if (GetNextKey() == -1)
            return;

        UpdateNoteKey(go);
    }

    private void UpdateNoteKey(GameObject go)
    {
        List<ClassicDanceKey> keys = new List<ClassicDanceKey>();

        // Turns the pressed button into its key index. It yields one entry per matching button,
        // and an empty list if none match.
        for (int i = 0; i < m_ControlButtons.Length; ++i)
        {
            if (go == m_ControlButtons[i].gameObject)
                keys.Add((ClassicDanceKey)i);
        }
        //假如该舞步数据非空，如果空，就不播放音效与不进行之后逻辑。
        if (GetNextKey() != -1)
        {
            m_ClickKeys.Add(keys);
        }
        else
        {
            return;
        }
        // Every accepted press is recorded, in live play and in replay alike, before the whole
        // click sequence is re-checked.
        ClassicsDanceRecoder recorder = (ClassicsDanceRecoder)(GameRecordManager.Instance.CurRecorder);

        for (int i = 0; i < keys.Count; ++i)
            recorder.AddSelfHitKey(m_MusicTime, (int)keys[i]);

        CheckInputKeys();

        int key = GetNextKey();
        // After each press the hint finger moves on to the next pending key. When nothing is
        // pending, the tutorial pause ends, or in newbee mode the finger hides and may show again
        // for the next note.
        if (m_isGuide && !m_isNewBee && m_isPause)
        {
            base.StopCoroutine("UpdateGuildFinger");
            if (key == -1)
            {
                m_isPause = false;
                m_Finger.gameObject.SetActive(false);
            }
            else
            {
                base.StartCoroutine("UpdateGuildFinger", key);
            }
        }
        else if (m_isNewBee)
        {
            base.StopCoroutine("UpdateGuildFinger");
            if (key == -1)
            {
                m_Finger.gameObject.SetActive(false);
                showfingle = false;
            }
            else
            {
                base.StartCoroutine("UpdateGuildFinger", key);
            }
        }
        m_ControlEffect[(int)keys[0]].ShowEffect(0.3f);
    }

    /// <summary>
    /// In the guided tutorial, the beat press only counts while paused at the target line, which is
    /// the second stop in OnLateUpdate.
    /// </summary>
    private void OnBeat(GameObject go, bool press = true)
    {
        if (m_isGuide && !m_isNewBee)
        {
            if (!m_isPause || m_JudgeLine < m_CurrentNoteLine)
                return;
        }

        if (m_IsReplay || m_JudgeLine < 0f || !m_StepData.ContainsKey(m_Round))
            return;
        if (!press)
            return;

        if (m_TargetKeys == null)
            return;
        //判断该轮谱面出现时间。如果谱面没出现，按键无效。
        if (m_JudgeLine < m_CurrentNoteLine - 24)
            return;

        UpdateBeat();
    }

    private void UpdateBeat()
    {
        // A beat scores by timing only when every own key of the note was entered. Otherwise the
        // note is a Miss however well the beat was timed.
        bool pressok = GetNextKey() == -1;
        if (pressok)
        {
            DanceScore score = DanceScore.DS_Miss;
            score = GetScore(Math.Abs(m_JudgeLine - m_CurrentNoteLine));
            JudgeNotes(score);
        }
        else
        {
            JudgeNotes(DanceScore.DS_Miss);
        }

        if (!m_IsReplay)
        {
            ClassicsDanceRecoder recorder = (ClassicsDanceRecoder)(GameRecordManager.Instance.CurRecorder);
            // Key code 8 marks a beat in the hit records, and UpdateHitKeys treats a record
            // holding only 8 as a beat press.
            recorder.AddSelfHitKey(m_MusicTime, 8);
        }
        m_BeatEffect.ShowEffect(0.3f);
        // Ends a tutorial pause. m_CurNoteNum has already moved on in JudgeNotes, so the branches
        // here react to the note that was just finished.
        if (m_isGuide && !m_isNewBee && m_isPause)
        {
            m_isPause = false;
            m_Finger.gameObject.SetActive(false);
            base.StopCoroutine("UpdateGuildFinger");
            if (m_CurNoteNum == 2)
            {
                foreach (Role role in m_Game.m_Roles.Values)
                {
                    if (role == null)
                        continue;
                    role.PlayAnimation("yingdao_dance_01", 0.2f, 0f, 1f, false);
                }
            }
            else if (m_CurNoteNum == 3)
            {
                // 教程翻鉴结束，关闭框
                ((DanceGuideWindow)BELROREN.UIManager.GetWindow("DanceGuideWindow")).HideGuide();
                foreach (Role role in m_Game.m_Roles.Values)
                {
                    if (role == null)
                        continue;
                    role.PlayAnimation("yingdao_dance_02", 0.2f, 0f, 1f, false);
                }
            }
            else if (m_CurNoteNum == 4)
            {
                // 教程多键结束，关闭框
                ((DanceGuideWindow)BELROREN.UIManager.GetWindow("DanceGuideWindow")).HideGuide();
                foreach (Role role in m_Game.m_Roles.Values)
                {
                    if (role == null)
                        continue;
                    role.PlayAnimation("yingdao_dance_01", 0.2f, 0f, 1f, false);
                }
            }
            else
            {
                // 教程牵引光束结束，关闭框
                ((DanceGuideWindow)BELROREN.UIManager.GetWindow("DanceGuideWindow")).HideGuide();
            }
        }
        else if (m_isNewBee)
        {
            m_Finger.gameObject.SetActive(false);
            base.StopCoroutine("UpdateGuildFinger");
            showfingle = false;
        }
    }

    private void JudgeNotes(DanceScore score)
    {
        // Scoring must run before m_CurNoteNum advances, because UpdateScoreComboUI checks whether
        // this was the round's last note.
        UpdateScore(score);

        m_CurNoteNum++;
        // Past the last note of a round, the note number wraps to 1 and the round advances. The
        // show-time event reports whether the closing note was hit, and whether no further round
        // exists.
        if (m_CurNoteNum > m_StepData[m_Round].Count)
        {
            m_CurNoteNum = 1;
            m_Round++;
            OnShowTime(score != DanceScore.DS_Miss, !m_StepData.ContainsKey(m_Round));
        }

        // The target line is recomputed for the new note. Live play then loads its keys; during
        // replay, the keys come from the recorded game keys.
        m_CurrentNoteLine = GetJudgeLine();

        if (!m_IsReplay)
            SetTargetNotes();
        bool shownotes = false;
        if (m_JudgeLine >= m_CurrentNoteLine - 32)
        {
            shownotes = true;
        }
        if (shownotes != m_ShowNotes)
        {
            m_ShowNotes = shownotes;
            ShowNotes(shownotes);
        }
    }

    /// <summary>
    /// Target line of a note is (4 + 8n) * 8 = 32 + 64n, plus 32 times the length of each earlier
    /// round. Notes are therefore 8 beats apart. Example: with round 1 of length 11, note 1 of
    /// round 1 is at 96 and note 1 of round 2 is at 96 + 352 = 448. Every earlier round number must
    /// be a key in m_RoundSection.
    /// </summary>
    private int GetJudgeLine()
    {
        int judgeLine = (4 + m_CurNoteNum * 8) * 8;
        for (int i = 1; i < m_Round; ++i)
        {
            judgeLine += m_RoundSection[i] * 32;
        }

        return judgeLine;
    }
    /// <summary>
    /// Scans from DS_Bad upward and keeps the last index whose window still holds the distance, so
    /// the tightest window wins. A distance of 3 passes 12.5, 8 and 4.5 but not 2, which gives
    /// index 2 if the scan reaches it. A distance beyond every scanned window stays a Miss.
    /// </summary>
    public override DanceScore GetScore(float Line)
    {
        DanceScore score = DanceScore.DS_Miss;
        for (int i = (int)DanceScore.DS_Bad; i < (int)DanceScore.DS_Num; i++)
        {
            if (Line <= rateLine[i])
            {
                score = (DanceScore)i;
            }
        }

        return score;
    }

    public override void UpdateCombo(DanceScore score)
    {
        // Only Perfect extends the combo. Any other result resets the count and clears the
        // all-combo flag.
        if (score != DanceScore.DS_Perfect)
        {
            m_ComboNum = 0;
            allcombo = false;
        }
        else
        {
            m_ComboNum++;
        }

        UpdateScoreComboUI(score);
    }

    public override void UpdateScoreComboUI(DanceScore score)
    {
        if ((int)score == (int)DanceScore.DS_Miss)
        {
            m_BeatBar.Miss();
        }
        else
        {
            m_BeatBar.Beat();
        }

        // A hit on the round's final note also plays a bonus score animation, one sprite for
        // Perfect and another for other hits. The animation is stopped first so it restarts from
        // the beginning.
        if (m_CurNoteNum == m_StepData[m_Round].Count && (int)score != (int)DanceScore.DS_Miss)
        {
            if (score == DanceScore.DS_Perfect)
            {
                this.m_RoundFinishScore150.gameObject.SetActive(true);
                if (this.m_RoundFinishScore150.GetComponent<Animation>().IsPlaying("ScoreBeat"))
                {
                    this.m_RoundFinishScore150.GetComponent<Animation>().Stop();
                }

                this.m_RoundFinishScore150.GetComponent<Animation>().Play("ScoreBeat");
            }
            else
            {
                this.m_RoundFinishScore120.gameObject.SetActive(true);
                if (this.m_RoundFinishScore120.GetComponent<Animation>().IsPlaying("ScoreBeat"))
                {
                    this.m_RoundFinishScore120.GetComponent<Animation>().Stop();
                }

                this.m_RoundFinishScore120.GetComponent<Animation>().Play("ScoreBeat");
            }
        }

        if ((int)score == (int)DanceScore.DS_Miss)
        {
            SoundController.Instance.PlaySoundEffect((uint)AudioDefine.DANCE_MISS);
        }
        else if (score == DanceScore.DS_Bad)
        {
            SoundController.Instance.PlaySoundEffect((uint)AudioDefine.DANCE_BAD);
        }
        else if (score == DanceScore.DS_Cool)
        {
            SoundController.Instance.PlaySoundEffect((uint)AudioDefine.DANCE_COOL);
        }
        else
        {
            SoundController.Instance.PlaySoundEffect((uint)AudioDefine.DANCE_PERFECT);
        }
        // Indexes the score effects by DanceScore value, so this array needs one entry per score
        // value.
        m_ScoreEffects[(int)score].ShowEffect(0.7f);
        //满足5连击以上，显示combo
        if (!m_IsTest && !m_IsReplay && m_ComboNum >= 5)
        {
            m_Game.ShowCombo(RoleManager.Instance.UID, (int)m_ComboNum);
            if (!m_IsTest && !m_IsReplay)
                Room.SendGameCombo((int)m_ComboNum);
        }
        base.UpdateScoreComboUI(score);
    }

    public override void CheckMissKey()
    {
        if (m_JudgeLine < 0f || !m_StepData.ContainsKey(m_Round))
            return;

        // A note not closed by a beat within 8 units (one beat) after its target is judged a Miss,
        // which advances play just like a pressed beat.
        if (m_JudgeLine > m_CurrentNoteLine + 8)
        {
            JudgeNotes(DanceScore.DS_Miss);

            if (m_isNewBee)
            {
                m_Finger.gameObject.SetActive(false);
                base.StopCoroutine("UpdateGuildFinger");
                showfingle = false;
            }
        }
    }

    public void SetTargetNotes()
    {
        // Returns without changes when the current round has no data, which is the case once the
        // final round has ended.
        List<ClassicDanceKey> keys = GetKeys();
        if (keys == null)
            return;
        SetTargetKeys(keys);

        if (!m_IsReplay)
        {
            ClassicsDanceRecoder recorder = (ClassicsDanceRecoder)(GameRecordManager.Instance.CurRecorder);
            // Each target key is recorded with the music time, so UpdateGameKeys can rebuild the
            // same note during replay.
            foreach (ClassicDanceKey key in keys)
            {
                recorder.AddGameKeys(m_MusicTime, (int)key);
            }
        }
    }

    private List<ClassicDanceKey> GetKeys()
    {
        if (!m_StepData.ContainsKey(m_Round))
            return null;
        List<ClassicDanceKey> keys = new List<ClassicDanceKey>();

        // Each step string holds '|'-separated 1-based codes, and each code minus 1 is a key.
        // Example: "12|3" gives 11 (button 1, part 1) and 2 (button 2, part 0). Empty pieces are
        // skipped, and a non-numeric piece makes int.Parse throw.
        string curData = m_StepData[m_Round][m_CurNoteNum - 1];
        string[] keycodes = curData.Split('|');
        foreach (string keycode in keycodes)
        {
            if (string.IsNullOrEmpty(keycode))
                continue;
            int key = int.Parse(keycode) - 1;
            keys.Add((ClassicDanceKey)key);
        }

        return keys;
    }

    public void SetTargetKeys(List<ClassicDanceKey> keys)
    {
        m_TargetKeys = keys;
        // A new note discards the previous note's presses, so GetNextKey starts again from its
        // first own key.
        m_ClickKeys.Clear();

        for (int i = 0; i < maxNoteCount; ++i)
        {
            if (i < m_TargetKeys.Count)
            {
                int noteid = (int)m_TargetKeys[i] % 10;
                int part = (int)m_TargetKeys[i] / 10;

                string notebgname = m_NoteSpriteName[noteid] + "1";
                m_NotesList[i].spriteName = notebgname;

                //判断活动是否为情侣情况
                if (m_Game.m_TeamMode == TeamMode.COUPLE && part != 0 && part != (int)m_Game.m_MyGender)
                {
                    m_NotesList[i].color = Color.black;
                    m_NotesList[i].alpha = 0.5f;
                } else
                {
                    m_NotesList[i].color = Color.white;
                    m_NotesList[i].alpha = 1.0f;
                }
            }
        }

        // Widens the background by one grid cell for each key after the first. Example: a minimum
        // width of 100, a cell width of 60 and 3 keys give 220.
        m_NotesBackground.width = (int)(m_BackgroundMinWidth + (m_TargetKeys.Count - 1) * m_GridWidth);
        m_NotesBackCover.width = m_NotesBackground.width;
    }

    /// <summary>
    /// Re-checks the whole press history against the player's own keys in order. Press k must
    /// contain the k-th own key. Matched keys switch to their "2" sprite, and only the newest one
    /// plays the completion effect. Any mismatch clears all presses and resets every sprite, so the
    /// sequence starts over from the first key.
    /// </summary>
    public bool CheckInputKeys()
    {
        bool pressok = true;

        int i = -1;

        //对点击键位进行遍历
        for (int k = 0; k < m_ClickKeys.Count; ++k)
        {

            // Moves i to the next key that belongs to this player. The variable i persists across
            // presses, so each press is compared with the following own key.
            while (i < m_TargetKeys.Count - 1)
            {
                i++;
                int noteid = (int)m_TargetKeys[i] % 10;
                int part = (int)m_TargetKeys[i] / 10;

                //判断活动是否为情侣情况
                if (m_Game.m_TeamMode == TeamMode.COUPLE)
                {
                    if (part != 0 && part != (int)m_Game.m_MyGender)
                    {
                        continue;
                    }
                }
                break;
            }


            //判断该次点击键位集合是否有正确按键
            List<ClassicDanceKey> keys = m_ClickKeys[k];

            bool pressvalue = false;
            for (int j = 0; j < keys.Count; ++j)
            {
                int noteid = (int)m_TargetKeys[i] % 10;
                if ((int)m_ClickKeys[k][j] == noteid)
                {
                    pressvalue = true;
                    break;
                }
            }
        
        
            if (pressvalue)
            {
                int noteid = (int)m_TargetKeys[i] % 10;
                string noteName = m_NoteSpriteName[noteid] + "2";
                m_NotesList[i].spriteName = noteName;

                //在音符完成后执行动画
                if (k == m_ClickKeys.Count - 1)
                {
                    m_NotesList[i].GetComponent<EffectTarget>().ShowEffect(0.2f);
                    Animator ani = m_NotesList[i].GetComponentInChildren<Animator>();
                    ani.speed = 2.5f;
                }
            }
            else
            {
                pressok = false;
                m_ClickKeys.Clear();
                break;
            }
        }

        if (!pressok)
        {
            for (int n = 0; n < m_TargetKeys.Count; ++n)
            {
                int noteid = (int)m_TargetKeys[n] % 10;
                int part = (int)m_TargetKeys[n] / 10;

                string noteName = m_NoteSpriteName[noteid] + "1";
                m_NotesList[n].spriteName = noteName;
                m_NotesList[n].GetComponent<EffectTarget>().HideEffect();

                //判断活动是否为情侣情况,非本性别为黑色
                if (m_Game.m_TeamMode == TeamMode.COUPLE && part != 0 && part != (int)m_Game.m_MyGender)
                {
                    m_NotesList[n].color = Color.black;
                    m_NotesList[n].alpha = 0.5f;
                }
                else
                {
                    m_NotesList[n].color = Color.white;
                    m_NotesList[n].alpha = 1.0f;
                }
            }
        }

        return pressok;
    }

    // 展示剧情根据isfinal判断是否轮次播放能终结游戏的剧情
    private void OnShowTime(bool isok, bool isfinal)
    {
        // Hides the whole controller until ShowNotes reactivates it for the next round.
        showTimeNum++;

        this.gameObject.SetActive(false);

        if (!m_IsTest && !m_IsReplay)
        {
            Room.SendGameShowTime(showTimeNum, isok, isfinal);
        }

        if (!m_IsReplay)
            m_Game.OnShowTime(RoleManager.Instance.UID, showTimeNum, isok, isfinal);
        // In the guided tutorial, the finish guide is scheduled 9 seconds after the round ends and
        // the game's DanceFinish 12 seconds after.
        if (m_isGuide && !m_isNewBee)
        {
            Invoke("OnShowTimeFinish", 9);
            m_Game.Invoke("DanceFinish", 12);
        }
    }

    // 展示结束提示按钮页面
    private void OnShowTimeFinish()
    {
        // 教程新手场最后一句结束
        ((DanceGuideWindow)BELROREN.UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Classic_Guide_Finish);
    }

    // 返回是否为最后一个轮次
    public override bool IsLastRound(int num)
    {
        return !m_StepData.ContainsKey(num);
    }

    /// <summary>
    /// Flashes every target key's button once, waits 0.5 seconds, and ends. ShowNotes and OnAuto
    /// restart it by name.
    /// </summary>
    private IEnumerator AutoDance()
    {
        foreach (var key in m_TargetKeys)
        {
            int noteid = (int)key;
            EffectTarget eff = m_ControlButtons[noteid].GetComponent<EffectTarget>();
            eff.ShowEffect(0.5f);
        }
        yield return new WaitForSeconds(0.5f);
        yield return null;
    }

    public override void Replay(DanceRecorder recorder)
    {
        // Applies the records stored for the current music time in a fixed order: hit keys first,
        // then the next note's target keys, then UI changes.
        base.Replay(recorder);

        UpdateHitKeys(recorder.GetSelfHitKeys(m_MusicTime));
        UpdateGameKeys(((ClassicsDanceRecoder)(object)recorder).GetGameKeys(m_MusicTime));
        UpdateUICtrls(((ClassicsDanceRecoder)(object)recorder).GetUICtrls(m_MusicTime));
    }

    private void UpdateHitKeys(DanceIntRecords record)
    {
        if (record == null)
            return;

        // A record holding only 8 is a beat press. Any other record replays each value as a key
        // press through the same path as live play, so scoring and judging repeat.
        if (record.values.Count == 1 && record.values[0] == 8)
        {
            UpdateBeat();
        }
        else
        {
            foreach (int value in record.values)
            {
                switch ((ClassicDanceKey)value)
                {
                    case ClassicDanceKey.CDK_Key1:
                        UpdateNoteKey(m_ControlButtons[0].gameObject);
                        break;
                    case ClassicDanceKey.CDK_Key2:
                        UpdateNoteKey(m_ControlButtons[1].gameObject);
                        break;
                    case ClassicDanceKey.CDK_Key3:
                        UpdateNoteKey(m_ControlButtons[2].gameObject);
                        break;
                    default:
                        break;
                }
            }
        }
    }
    private void UpdateGameKeys(DanceIntRecords record)
    {
        if (record == null)
            return;
        List<ClassicDanceKey> keys = new List<ClassicDanceKey>();
        foreach (int value in record.values)
        {
            keys.Add((ClassicDanceKey)value);
        }
        // Target keys come from the recording rather than the chart. The note row is then shown or
        // hidden by the same 32-unit window used in live play.
        SetTargetKeys(keys);
        bool shownotes = false;
        if (m_JudgeLine >= m_CurrentNoteLine - 32)
        {
            shownotes = true;
        }

        if (shownotes != m_ShowNotes)
        {
            m_ShowNotes = shownotes;
            ShowNotes(shownotes);
        }
    }
    /// <summary>
    /// Mirrors ShowNotes for replay without recording anything. A content value above 0 shows the
    /// note row. A round value of 100 shows the finish sprite, and any other value is written into
    /// the round label.
    /// </summary>
    private void UpdateUICtrls(ClassicsDanceUICtrls record)
    {
        if (record == null)
            return;
        foreach (ClassicsDanceUICtrl value in record.keys)
        {
            if (value.tag == (int)DanceRecorder.DUIEnum.DUIE_SHOWCONTEXT)
            {
                if (value.isshow > 0)
                {
                    this.gameObject.SetActive(true);
                    m_BeatBar.StartDance();
                    m_BeatBar.StartBeat();

                    if (m_JudgeLine >= m_CurrentNoteLine - 32)
                    {
                        m_NotesBackground.gameObject.SetActive(true);

                        for (int i = 0; i < maxNoteCount; ++i)
                        {
                            m_NotesList[i].gameObject.SetActive(i < m_TargetKeys.Count);
                            m_NotesList[i].GetComponent<EffectTarget>().HideEffect();
                        }

                        m_NotesGrid.Reposition();
                    }
                }
                else
                {
                    m_NotesBackground.gameObject.SetActive(false);

                    for (int i = 0; i < maxNoteCount; ++i)
                    {
                        m_NotesList[i].gameObject.SetActive(false);
                        m_NotesList[i].GetComponent<EffectTarget>().HideEffect();
                    }
                }
            }
            else if (value.tag == (int)DanceRecorder.DUIEnum.DUIE_SHOWRUND)
            {
                if (value.isshow == 100)
                {
                    //该轮谱面最后一个音符
                    m_RoundFinishSprite.gameObject.SetActive(true);
                    m_RoundFinishSprite.GetComponent<EffectTarget>().ShowEffect(0f);
                    m_RoundLabel.gameObject.SetActive(false);
                }
                else
                {
                    m_RoundFinishSprite.gameObject.SetActive(false);
                    m_RoundLabel.gameObject.SetActive(true);
                    m_RoundLabel.text = string.Format("ROUND {0}", value.isshow);
                }
            }
        }
    }

    public override void OnAuto()
    {
        StopCoroutine("AutoDance");
        if (m_Auto)
        {
            StartCoroutine("AutoDance");
        }
    }

    /// <summary>
    /// Walks the target keys, skipping the other partner's keys in couple mode, and returns the
    /// button index of the first own key not yet pressed, or -1 when all are done. Example: with
    /// targets [0, 11, 2] in couple mode and a gender value other than 1, the own keys are 0 and 2.
    /// After one press it returns 2, and after two presses it returns -1.
    /// </summary>
    private int GetNextKey()
    {
        int key = -1;
        int i = 0;
        int j = 0;
        while (i < m_TargetKeys.Count)
        {
            int noteid = (int)m_TargetKeys[i] % 10;
            int part = (int)m_TargetKeys[i] / 10;

            i++;
            //判断活动是否为情侣情况
            if (m_Game.m_TeamMode == TeamMode.COUPLE)
            {
                if (part != 0 && part != (int)m_Game.m_MyGender)
                {
                    continue;
                }
            }

            j++;
            if (j > m_ClickKeys.Count)
            {
                key = noteid;
                break;
            }
        }
        return key;
    }
    /// <summary>
    /// Places the finger on the beat button (key below 0, mirrored, shifted left) or on a control
    /// button (shifted right). It then swaps between two sprites every 0.5 seconds until the
    /// coroutine is stopped. Callers stop it by name before every restart, so only one instance
    /// runs at a time.
    /// </summary>
    private IEnumerator UpdateGuildFinger(int key)
    {
        iTween.stop(m_Finger.gameObject);

        if (key <= m_ControlButtons.Length)
        {
            if (key < 0)
            {
                m_Finger.transform.position = m_ButtonBeat.transform.position;
                m_Finger.flip = UIBasicSprite.Flip.Horizontally;
                m_Finger.transform.localPosition += new Vector3(-50, -10, 0);
            }
            else
            {
                m_Finger.transform.position = m_ControlButtons[key].transform.position;
                m_Finger.flip = UIBasicSprite.Flip.Nothing;
                m_Finger.transform.localPosition += new Vector3(50, -10, 0);
            }

            m_Finger.spriteName = "pic_yingdao_shouzhi";
            m_Finger.MakePixelPerfect();
            m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            m_Finger.gameObject.SetActive(true);

            yield return new WaitForSeconds(0.1f);

            while (true)
            {
                m_Finger.spriteName = "pic_yingdao_shouzhi2";
                m_Finger.MakePixelPerfect();
                m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

                yield return new WaitForSeconds(0.5f);

                m_Finger.spriteName = "pic_yingdao_shouzhi";
                m_Finger.MakePixelPerfect();
                m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                yield return new WaitForSeconds(0.5f);
            }
        }
    }

    /// <summary>
    /// The step index counts across the whole chart in load order, not within one round. An index
    /// past the end returns 0.
    /// </summary>
    public override int getCouplePart(int step)
    {
        if (m_StepCouplePart.Count > step)
        {
            return m_StepCouplePart[step];  
        }
        return 0;
    }

    /// <summary>
    /// Uses the same whole-chart step index as getCouplePart, and also returns 0 for an index past
    /// the end.
    /// </summary>
    public override int getCoupleDance(int step)
    {
        if (m_StepCoupleDance.Count > step)
        {
            return m_StepCoupleDance[step];
        }
        return 0;
    }

}
