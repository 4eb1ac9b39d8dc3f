/*
 * Runs a touch-driven dance lane game: it pools and places short-note and long-note sprites above
 * eight key positions, turns touches into key press, release, move-in and move-out events, and
 * judges those events against the judge line and the note state held by the base DanceController
 * (m_JudgeLine, m_CurrentLongNotes, ank, lastNum). Live touches enter through CheckInput, which
 * also saves touch snapshots to the current DanceRecorder; in replay, Replay feeds saved snapshots
 * to ReplayTouch, which runs the same key logic. Long notes are chains linked by LastNote and
 * NextNote, and CreateLongNote and UpdateLongNote walk those chains recursively. In guide mode the
 * judge line is held at the next note while coroutines animate the m_Finger hint sprite, and
 * shortcount, movecount and longcount decide when guide windows open, close or end the dance.
 * OnAwake builds the pools, start positions and helper objects, and OnPrepareDatas sets m_Finger;
 * the update, guide and recording code depend on both.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using BELROREN;
using System;

public class VosDanceController : DanceController
{
    /// <summary>
    /// Keys hit-tested by GetTargerKey and searched by m_KeyId in GetKey. Auto-play indexes this
    /// array directly (DKI_Left1→0, DKI_Left2→1, DKI_Right1→2, DKI_Right2→3), so the first four
    /// entries must be in that order.
    /// </summary>
    public DanceKey[] m_Keys;
    /// <summary>
    /// Short notes with KeyIndex 0..3 use the Left prefab and the rest use the Right prefab. Notes
    /// whose NoteNum is 255 use the boom prefab whatever their lane.
    /// </summary>
    public GameObject shortNoteLeftPfb;
    public GameObject shortNoteRightPfb;
    public GameObject shortNoteBoomPfb;
    /// <summary>
    /// Long-note head prefabs. CreateLongStartLeft/Right instantiate fresh copies for chain heads,
    /// and the m_LongStartObjects pools supply heads for held later segments.
    /// </summary>
    public GameObject longStartLeftPfb;
    public GameObject longStartRightPfb;
    public GameObject longPointPfb;
    public GameObject longLinePfb;
    public GameObject longLeftArrowPfb;
    public GameObject longRightArrowPfb;

    /// <summary>
    /// Shown when the combo reaches exactly 100, and hidden when it drops to 0 and in
    /// CheckAllCombo.
    /// </summary>
    public EffectTarget m_ComboEffect1;
    public EffectTarget m_ComboEffect2;
    public EffectTarget m_ComboEffect3;
    /// <summary>
    /// Shown only by CheckAllCombo when allcombo is set.
    /// </summary>
    public EffectTarget m_AllComboEffect1;
    public EffectTarget m_AllComboEffect2;

    /// <summary>
    /// Background whose sprite name UpdateScoreComboUI swaps at combo 100 and combo 0.
    /// </summary>
    public GameObject m_BG;

    /// <summary>
    /// Two light sprites found by name in OnAwake and pulsed each frame by OnLateUpdate.
    /// </summary>
    private UISprite[] spritelight;

    /// <summary>
    /// Local position of each lane at judge-line height, indexed by (int)DanceKeyIndex. Every
    /// note's y offset is added upward from here.
    /// </summary>
    private Vector3[] m_StartPos;
    /// <summary>
    /// Maps a fingerId (or the auto-play key index) to the key currently under it. PressKey and
    /// MoveInKey set the entry, and ReleaseKey and MoveOutKey remove it, so one finger holds at
    /// most one key.
    /// </summary>
    private Dictionary<int, DanceKey> m_PressedKey = new Dictionary<int, DanceKey>();
    /// <summary>
    /// UI camera used to put effects and the guide finger at a touch's screen position.
    /// </summary>
    private Camera m_EffectCamera;
    //一直存在,预制出来的EffectTarget
    private List<EffectTarget> m_PressEffecs = new List<EffectTarget>();
    //按下时显示的EffectTarget,大于等于0个
    private Dictionary<int, EffectTarget> m_ShowingEffect = new Dictionary<int, EffectTarget>();
    /// <summary>
    /// Advanced once per touch inside the touch loop, so with two fingers down it grows by twice
    /// the frame time per frame.
    /// </summary>
    private float m_RecordKeyTime;  //定时记录一次持续性手指按下状态
    /// <summary>
    /// Its parent is this controller, so recorded coordinates are local to the controller and
    /// replay maps them back through the same transform.
    /// </summary>
    private Transform m_RecordPosObj;   //记录按下坐标的3D物体(测试模式无效)
    /// <summary>
    /// Latest replayed record per touchId. Entries stay across frames until an Ended record is
    /// processed, and Began records become Moved after one pass.
    /// </summary>
    private Dictionary<int, DanceTouchRecord> m_ReplayKeys = new Dictionary<int, DanceTouchRecord>();
    /// <summary>
    /// Free pooled short-note objects. UpdateShortNotes takes from the front, adds to the pool when
    /// it is empty, and returns objects when notes are over.
    /// </summary>
    private List<GameObject> m_NoteObjectsLeft = new List<GameObject>();
    private List<GameObject> m_NoteObjectsRight = new List<GameObject>();
    private List<GameObject> m_LongStartObjectsLeft = new List<GameObject>();
    private List<GameObject> m_LongStartObjectsRight = new List<GameObject>();
    /// <summary>
    /// Free pooled boom objects for NoteNum 255 notes.
    /// </summary>
    private List<GameObject> m_BoomObjects = new List<GameObject>();

    /// <summary>
    /// Guide hint sprite, taken from MusicDanceGame in OnPrepareDatas.
    /// </summary>
    private UISprite m_Finger;
    /// <summary>
    /// Number of short, move and long guides triggered. Guide windows show only when the count is
    /// 0, and the counts 3, 3 and 2 trigger the guide endings.
    /// </summary>
    private int shortcount =0;
    private int movecount =0;
    private int longcount = 0;
    /// <summary>
    /// Passed as the second argument of ShowEffectDelay for the combo-100 effect.
    /// </summary>
    private float comboctitime = 1;
    private int notescount;

    /// <summary>
    /// Builds every pooled or helper object before play: 8 press effects, the record-position
    /// object, the lane start positions, the two light sprites, 50 left and 50 right short notes, 5
    /// left and 5 right long heads, and 10 boom objects.
    /// </summary>
    public override void OnAwake()
    {
        // These effects are lent to fingers whose press hits no note, in CheckInput and
        // ReplayTouch, and are given back when the finger ends.
        for (int i = 0; i < 8; i++)
        {
            // Parented under the DanceControllerWindow root so effect positions come from the UI
            // camera's world space.
            GameObject target = new GameObject();
            target.transform.parent = UIManager.GetWindow("DanceControllerWindow").Root.transform;
            target.transform.localScale = Vector3.one;
            EffectTarget effect = target.AddComponent<EffectTarget>();
            effect.setEffectId(25);
            m_PressEffecs.Add(effect);
        }

        //记录触点位置用的物体(3D到3D转换,不用记2D位置)
        if (!m_IsTest)
        {
            // Only needed for recording and replay. RecordKey and ReplayTouch use it to convert
            // between 3D camera world space and controller-local space.
            GameObject posObj = new GameObject("RecordPosObj");
            m_RecordPosObj = posObj.transform;
            m_RecordPosObj.parent = this.transform;
        }
        //获取UI摄像机,用于2D、3D坐标转换
        m_EffectCamera = GameObject.Find("TopUI").GetComponentInChildren<Camera>();
        //获取每个note最开始时的位置
        m_StartPos = new Vector3[Enum.GetValues(typeof(DanceKeyIndex)).Length];
        // All lanes share y = -240. The x values mirror around 0: indices 2 and 3 sit at -117 and
        // -351, indices 7 and 6 at 117 and 351, and 0, 1, 4 and 5 stay centered.
        m_StartPos[0] = new Vector3(0, -240, 0);
        m_StartPos[1] = new Vector3(0, -240, 0);
        m_StartPos[2] = new Vector3(-117, -240, 0);
        m_StartPos[3] = new Vector3(-351, -240, 0);
        m_StartPos[4] = new Vector3(0, -240, 0);
        m_StartPos[5] = new Vector3(0, -240, 0);
        m_StartPos[6] = new Vector3(351, -240, 0);
        m_StartPos[7] = new Vector3(117, -240, 0);

        spritelight = new UISprite[2];
        spritelight[0] = GameObject.Find("SpriteLightL").GetComponent<UISprite>();
        spritelight[1] = GameObject.Find("SpriteLightR").GetComponent<UISprite>();

        //create notes pool
        for (int i = 0; i < 50; i++)
        {
            GameObject obj = PrefabManager.Instantiate(shortNoteLeftPfb, this.transform);
            obj.SetActive(false);
            m_NoteObjectsLeft.Add(obj);

            GameObject obj2 = PrefabManager.Instantiate(shortNoteRightPfb, this.transform);
            obj2.SetActive(false);
            m_NoteObjectsRight.Add(obj2);
        }

        //create long start notes pool
        for (int i = 0; i < 5; i++)
        {
            GameObject obj = PrefabManager.Instantiate(longStartLeftPfb, this.transform);
            obj.SetActive(false);
            m_LongStartObjectsLeft.Add(obj);

            GameObject obj2 = PrefabManager.Instantiate(longStartRightPfb, this.transform);
            obj2.SetActive(false);
            m_LongStartObjectsRight.Add(obj2);
        }

        //boom
        for (int i = 0; i < 10; i++)
        {
            GameObject obj = PrefabManager.Instantiate(shortNoteBoomPfb, this.transform);
            obj.SetActive(false);
            m_BoomObjects.Add(obj);
        }
    }

    public override void OnPrepareDatas()
    {
        // Assumes m_Game is a MusicDanceGame. The guide code and note-retire code use m_Finger
        // without checking it for null.
        m_Finger = (m_Game as MusicDanceGame).m_Finger;
    }

    /// <summary>
    /// Builds sprites for every listed note. CreateLongNote also recurses into each note's
    /// NextNote, and only the listed note is then hidden until UpdateLongNotes makes it visible.
    /// </summary>
    public override void CreateLongNotes(List<LongNote> notes, int i)
    {
        if (notes == null)
            return;
        for (int j = 0; j < notes.Count; j++)
        {
            LongNote n = notes[j];
            CreateLongNote(n);
            n.setVisible(false);
        }
    }

    /// <summary>
    /// Live input only. In replay, touches come from recorded data through ReplayTouch instead.
    /// </summary>
    public override void CheckInput()
    {
        if (m_IsReplay)
            return;
        if (!m_IsReplay)
        {
            // Each touch is recorded if needed, mapped to a key under it, and dispatched by phase.
            // Stationary and Canceled phases change nothing except the effect position.
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.touches[i];
                int touchId = touch.fingerId;
                //记录按下点击相关指令
                bool hasRecordThisFrame = false;   //本帧已经记录过按下状态
                // Recording needs m_RecordPosObj, which exists only outside test mode, and runs
                // only after the game has started.
                if (m_Start && !m_IsTest)
                {
                    //定时记录一次按下状态
                    m_RecordKeyTime += Time.deltaTime;
                    // A snapshot is taken every 0.1 s of accumulated time. Any other frame still
                    // records Began and Ended, so presses and releases are never lost between
                    // snapshots.
                    if (m_RecordKeyTime >= 0.1f)
                    {
                        RecordKey(touchId, (int)touch.phase, touch.position);
                        m_RecordKeyTime = 0;
                        hasRecordThisFrame = true;
                    }
                    if (!hasRecordThisFrame)
                    {
                        if (touch.phase == TouchPhase.Began || touch.phase == TouchPhase.Ended)
                        {
                            RecordKey(touchId, (int)touch.phase, touch.position);
                        }
                    }
                }

                //获取按下的是哪个Key
                Vector3 screenPoint = new Vector3(touch.position.x, touch.position.y, 0);
                // Null when the touch is not over any key collider.
                DanceKey targetKey = GetTargerKey(screenPoint);
                //一直存在的EffecTarget跟随手指运动
                if (m_ShowingEffect.ContainsKey(touchId))
                {
                    m_ShowingEffect[touchId].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, 0));
                }

                if (targetKey != null)
                {
                    if (touch.phase == TouchPhase.Began)
                    {
                        // PressKey returns false when no note was hit. The finger then borrows a
                        // pooled press effect shown at the touch point.
                        if (!PressKey(touchId, targetKey))
                        {
                            if (!m_ShowingEffect.ContainsKey(touchId))
                            {
                                // Takes the first free effect from the shared pool, and the Ended
                                // branch puts it back.
                                m_ShowingEffect.Add(touchId, m_PressEffecs[0]);
                                m_PressEffecs.RemoveAt(0);
                            }
                            m_ShowingEffect[touchId].ShowEffect(0);
                            m_ShowingEffect[touchId].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, 0));
                        }
                    }
                    else if (touch.phase == TouchPhase.Ended)
                    {
                        // Releases whatever key this finger holds, which may differ from
                        // targetKey.
                        if (m_PressedKey.ContainsKey(touchId))
                            ReleaseKey(touchId, m_PressedKey[touchId]);
                        if (m_ShowingEffect.ContainsKey(touchId))
                        {
                            m_ShowingEffect[touchId].HideEffect();
                            m_PressEffecs.Add(m_ShowingEffect[touchId]);
                            m_ShowingEffect.Remove(touchId);
                        }
                    }
                    else if (touch.phase == TouchPhase.Moved)
                    {
                        // Sliding across keys is treated as leaving one key and entering another,
                        // so long-note chains can continue across lanes. A Moved record is saved
                        // only when the key changes.
                        if (m_PressedKey.ContainsKey(touchId))
                        {
                            if (m_PressedKey[touchId] != targetKey)
                            {
                                MoveOutKey(touchId, m_PressedKey[touchId]);
                                MoveInKey(touchId, targetKey);

                                if (m_Start && !hasRecordThisFrame && !m_IsTest)
                                {
                                    RecordKey(touchId, (int)touch.phase, touch.position);
                                }
                            }
                        }
                        else
                        {
                            // A finger that began off the keys and slid onto one enters it as if
                            // pressed.
                            MoveInKey(touchId, targetKey);
                            if (m_Start && !hasRecordThisFrame && !m_IsTest)
                            {
                                RecordKey(touchId, (int)touch.phase, touch.position);
                            }
                        }
                    }
                }
                else if (m_PressedKey.ContainsKey(touchId))
                {
                    MoveOutKey(touchId, m_PressedKey[touchId]);
                    if (m_Start && !hasRecordThisFrame && !m_IsTest)
                    {
                        RecordKey(touchId, (int)touch.phase, touch.position);
                    }
                }
            }
        }
    }

    public override void OnLateUpdate()
    {
        if (!m_Start)
            return;
        float a = m_JudgeLine % 8;
        float alpha = 0;
        alpha = Math.Abs(a - 4) / 4;
        alpha = alpha * alpha * alpha;
        alpha = alpha * 0.7f + 0.3f;
        spritelight[0].color = new Color(alpha, alpha, alpha, 1);
        spritelight[1].color = new Color(alpha, alpha, alpha, 1);
    }

    /// <summary>
    /// 创建短note图片
    /// </summary>
    public override void CreateShortNote(ShortNote note)
    {
    }

    /// <summary>
    /// 创建长note图片
    /// </summary>
    public override void CreateLongNote(LongNote note)
    {
        // Resets the segment to unjudged, with the moving head starting at StartLine. Sprites are
        // first placed with a +10000 line offset, which puts them far above the lane;
        // UpdateLongNote sets their real positions each frame.
        note.notestate = NOTESTATE.NOTESTATE_UNJUDGED;
        note.judgedLine = note.StartLine;
        Vector3 dir = new Vector3(0, 1, 0);
        List<GameObject> objs = new List<GameObject>();

        // A chain head gets the head sprite. KeyIndex 0..4 uses the left prefab here, while the
        // head pools use 0..3 for left.
        if (note.LastNote == null)//长音符第一个音头
        {
            float y1 = speed * m_SpeedRate * (note.StartLine + 10000);
            Vector3 pos = m_StartPos[(int)note.KeyIndex] + dir * y1;
            GameObject n;
            if ((int)note.KeyIndex <= 4)
                n = CreateLongStartLeft(pos);
            else
                n = CreateLongStartRight(pos);
            objs.Add(n);
            note.SetNoteObj(n);
        }
        else if (note.EndLine == note.StartLine + 2)
        {
            if (note.NextNote == null)//长音符最后一个
            {
                float y1 = speed * m_SpeedRate * (note.StartLine + 10000);
                Vector3 pos = m_StartPos[(int)note.KeyIndex] + dir * y1;
                // Arrow direction: crossing from the 0..3 half to the upper half gives a right
                // arrow, and the reverse gives a left arrow. Within one half, a lower index than
                // the previous segment gives a right arrow and a higher index gives a left arrow.
                // Example: previous 2 and current 3 gives a left arrow.
                if ((int)note.KeyIndex > 3 && (int)note.LastNote.KeyIndex <= 3)
                {
                    GameObject arrow = CreateRightArrow(pos);
                    objs.Add(arrow);
                    note.SetArrowObj(arrow);
                }
                else if ((int)note.KeyIndex <= 3 && (int)note.LastNote.KeyIndex > 3)
                {
                    GameObject arrow = CreateLeftArrow(pos);
                    objs.Add(arrow);
                    note.SetArrowObj(arrow);
                }
                else if ((int)note.KeyIndex < (int)note.LastNote.KeyIndex)
                {
                    GameObject arrow = CreateRightArrow(pos);
                    objs.Add(arrow);
                    note.SetArrowObj(arrow);
                }
                else if ((int)note.KeyIndex > (int)note.LastNote.KeyIndex)
                {
                    GameObject arrow = CreateLeftArrow(pos);
                    objs.Add(arrow);
                    note.SetArrowObj(arrow);
                }
                // Horizontal connector from this lane to the previous segment's lane at the same
                // height. CreateLongLine rotates it when the x values differ.
                Vector3 linePos2 = new Vector3(m_StartPos[(int)note.LastNote.KeyIndex].x, pos.y, 0);
                GameObject line = CreateLongLine(pos, linePos2);
                objs.Add(line);
                note.SetLineObj2(line);
            }
        }
        else
        {
            float y1 = speed * m_SpeedRate * (note.StartLine + 10000);
            Vector3 pos = m_StartPos[(int)note.KeyIndex] + dir * y1;
            GameObject n1 = CreateLongPoint(pos);
            objs.Add(n1);
            note.SetPointObj2(n1);

            Vector3 linePos2 = new Vector3(m_StartPos[(int)note.LastNote.KeyIndex].x, pos.y, 0);
            GameObject line = CreateLongLine(pos, linePos2);
            objs.Add(line);
            note.SetLineObj2(line);
        }

        // Segments longer than two lines also get an end point at EndLine-1 and a vertical body
        // line from the start height to that point.
        if (note.EndLine > note.StartLine + 2)
        {
            float y2 = speed * m_SpeedRate * (note.EndLine - 1 + 10000);
            Vector3 pos2 = m_StartPos[(int)note.KeyIndex] + y2 * dir;
            GameObject end = CreateLongPoint(pos2);
            objs.Add(end);
            note.SetPointObj1(end);

            y2 = speed * m_SpeedRate * (note.StartLine + 10000);
            Vector3 linePos = m_StartPos[(int)note.KeyIndex] + y2 * dir;
            GameObject line2 = CreateLongLine(pos2, linePos);
            objs.Add(line2);
            note.SetLineObj1(line2);
        }

        // Recurses down the chain, so a call on a head builds every later segment and the stack
        // depth equals the chain length.
        if (note.NextNote != null)
        {
            CreateLongNote(note.NextNote);
        }
    }

    /// <summary>
    /// Chain heads made here are fresh instances, not taken from the pool. They join the pool only
    /// when UpdateLongNote retires the note.
    /// </summary>
    private GameObject CreateLongStartLeft(Vector3 pos)
    {
        GameObject obj = PrefabManager.Instantiate(longStartLeftPfb, this.transform);
        obj.transform.localPosition = pos;
        obj.SetActive(true);
        return obj;
    }

    private GameObject CreateLongStartRight(Vector3 pos)
    {
        GameObject obj = PrefabManager.Instantiate(longStartRightPfb, this.transform);
        obj.transform.localPosition = pos;
        obj.SetActive(true);
        return obj;
    }

    private GameObject CreateLongPoint(Vector3 pos)
    {
        GameObject obj = PrefabManager.Instantiate(longPointPfb, this.transform);
        obj.transform.localPosition = pos;
        obj.SetActive(true);
        return obj;
    }

    private GameObject CreateLeftArrow(Vector3 pos)
    {
        GameObject obj = PrefabManager.Instantiate(longLeftArrowPfb, this.transform);
        obj.transform.localPosition = pos;
        obj.SetActive(true);
        return obj;
    }

    private GameObject CreateRightArrow(Vector3 pos)
    {
        GameObject obj = PrefabManager.Instantiate(longRightArrowPfb, this.transform);
        obj.transform.localPosition = pos;
        obj.SetActive(true);
        return obj;
    }

    /// <summary>
    /// Centers the sprite between the two points. If the x values differ it is rotated 90° and its
    /// height becomes the horizontal distance, and any y difference is ignored. Example: x -117 to
    /// -351 gives height 234.
    /// </summary>
    private GameObject CreateLongLine(Vector3 p1, Vector3 p2)
    {
        GameObject obj = PrefabManager.Instantiate(longLinePfb, this.transform);
        obj.transform.localPosition = Vector3.Lerp(p1, p2, 0.5f);
        obj.SetActive(true);
        if (p1.x != p2.x)
        {
            float width = Mathf.Abs(p2.x - p1.x);
            obj.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 90));
            obj.GetComponent<UISprite>().height = (int)width;
        }
        else
        {
            float height = Mathf.Abs(p2.y - p1.y);
            obj.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
            obj.GetComponent<UISprite>().height = (int)height;
        }
        return obj;
    }

    /// <summary>
    ///更新短note
    /// </summary>
    public override void UpdateShortNotes(List<ShortNote> notes)
    {
        // Notes ease in toward the line: with speed1 = speed·rate, t = 2d/speed1 and af =
        // speed1/t, y = af(m+t)²/2 − d is 0 at m = 0 and has slope speed1 there. Example: speed1
        // 200 gives t 4 and af 50, so m = 4 gives 1200, m = 0 gives 0, and m = −2 gives −300.
        float d = 400;
        float speed1 = speed * m_SpeedRate;
        float t = d * 2 / speed1;
        float af = speed1 / t;

        for (int i = 0; i < notes.Count; i++)
        {
            ShortNote n = notes[i];
            // In guide mode, an unjudged note that reaches the line freezes the judge line on it
            // and starts the finger hint. The guide window opens only for the first short note,
            // and never in test mode.
            if (m_isGuide && !m_isNewBee && !m_isPause) //在非新手和不暂停时出现指引指向下一个节点
            {
                if (n.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= n.Line)
                {
                    m_JudgeLine = n.Line;
                    m_isPause = true;
                    // String-based StopCoroutine stops only coroutines started with
                    // StartCoroutine(string), which is how all guide coroutines start here.
                    StopCoroutine("UpdateGuildFingerShort");
                    StopCoroutine("UpdateGuildFingerMove");
                    StopCoroutine("UpdateGuildFingerLong");
                    StartCoroutine("UpdateGuildFingerShort", n);
                    if (!m_IsTest && shortcount == 0)
                        ((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Vos_Guide_Short);

                    shortcount += 1;
                }
            }
            // Retires judged notes, and missed notes once the judge line is more than ank[0] past
            // them. The third short guide closes the guide window and plays the dance animation on
            // every role.
            if (n.notestate == NOTESTATE.NOTESTATE_JUDGED || (m_JudgeLine > n.Line + ank[0] && n.notestate == NOTESTATE.NOTESTATE_MISSED))
            {
                //massive bug，证明n.NoteObject是有可能为空的
                if (n.NoteObject)
                    n.NoteObject.SetActive(false);
                n.notestate = NOTESTATE.NOTESTATE_OVER;
                iTween.stop(m_Finger.gameObject);
                m_Finger.gameObject.SetActive(false);
                if (m_isGuide && !m_isNewBee && shortcount == 3)
                {
                    ((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).HideGuide();
                    foreach (var r in m_Game.m_Roles.Values)
                    {
                        if (r == null) continue;
                        r.PlayAnimation("yingdao_dance_01");
                    }

                }
            }


            // Over notes hand their object back to the matching pool and clear it, so later frames
            // skip them at once.
            if (n.notestate == NOTESTATE.NOTESTATE_OVER)
            {
                //massive bug，证明n.NoteObject是有可能为空的
                if (n.NoteObject)
                {
                    n.NoteObject.SetActive(false);
                    if (n.NoteNum == 255)
                        m_BoomObjects.Add(n.NoteObject);
                    else if ((int)n.KeyIndex <= 3)
                        m_NoteObjectsLeft.Add(n.NoteObject);
                    else
                        m_NoteObjectsRight.Add(n.NoteObject);
                    n.SetObj(null, null);
                }
                continue;
            }
            //太远的不处理（音符未创建）
            if (n.Line > m_JudgeLine + 100f)
                continue;

            // Objects are taken from a pool lazily as notes come within range, and a pool that is
            // empty gets one new instance.
            if (!n.NoteObject)
            {
                if (n.NoteNum == 255)
                {
                    if (m_BoomObjects.Count == 0)
                    {
                        GameObject boomObj = PrefabManager.Instantiate(shortNoteBoomPfb, this.transform);
                        boomObj.SetActive(false);
                        m_BoomObjects.Add(boomObj);
                    }
                    n.SetObj(m_BoomObjects[0], null);
                    m_BoomObjects.RemoveAt(0);
                }
                else if ((int)n.KeyIndex <= 3)
                {
                    if (m_NoteObjectsLeft.Count == 0)
                    {
                        GameObject obj = PrefabManager.Instantiate(shortNoteLeftPfb, this.transform);
                        obj.SetActive(false);
                        m_NoteObjectsLeft.Add(obj);
                    }
                    n.SetObj(m_NoteObjectsLeft[0], null);
                    m_NoteObjectsLeft.RemoveAt(0);
                }
                else
                {
                    if (m_NoteObjectsRight.Count == 0)
                    {
                        GameObject obj2 = PrefabManager.Instantiate(shortNoteRightPfb, this.transform);
                        obj2.SetActive(false);
                        m_NoteObjectsRight.Add(obj2);
                    }
                    n.SetObj(m_NoteObjectsRight[0], null);
                    m_NoteObjectsRight.RemoveAt(0);
                }
                n.NoteObject.SetActive(true);
            }

            Vector3 dir = new Vector3(0, 1, 0);
            float m = n.Line - m_JudgeLine;
            float y = af * (m + t) * (m + t) / 2 - d;
            // More than t lines past the line, the note falls at constant speed1·m instead of
            // following the curve.
            if (n.Line < m_JudgeLine - t)
            {
                y = speed1 * m;
            }
            Vector3 pos = m_StartPos[(int)n.KeyIndex] + dir * y;
            n.NoteObject.transform.localPosition = pos;

            // Auto-play taps the key in the same frame once the judge line reaches the note. Boom
            // notes are skipped so they are never hit.
            if (m_Auto && n.NoteNum != 255 && (int)n.notestate == (int)NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= n.Line)
            {
                // Only four lane values are mapped, and any other KeyIndex uses key 0.
                int k = 0;
                if (n.KeyIndex == DanceKeyIndex.DKI_Left1)
                    k = 0;
                else if (n.KeyIndex == DanceKeyIndex.DKI_Left2)
                    k = 1;
                else if (n.KeyIndex == DanceKeyIndex.DKI_Right1)
                    k = 2;
                else if (n.KeyIndex == DanceKeyIndex.DKI_Right2)
                    k = 3;
                PressKey(k, m_Keys[k]);
                ReleaseKey(k, m_Keys[k]);
            }
        }
    }
    /// <summary>
    /// 更新长note
    /// </summary>
    public override void UpdateLongNotes(List<LongNote> notes, int key)
    {
        // The long-note segment currently held on this lane, kept in the base class. In auto-play,
        // reaching its EndLine either slides the virtual finger onto the next segment's key or
        // releases it.
        LongNote curNote = m_CurrentLongNotes[key];
        if (m_Auto)
        {
            if (curNote != null && curNote.notestate == NOTESTATE.NOTESTATE_INJUDGE && m_JudgeLine >= curNote.EndLine)
            {
                int k = 0;
                if (curNote.KeyIndex == DanceKeyIndex.DKI_Left1)
                    k = 0;
                else if (curNote.KeyIndex == DanceKeyIndex.DKI_Left2)
                    k = 1;
                else if (curNote.KeyIndex == DanceKeyIndex.DKI_Right1)
                    k = 2;
                else if (curNote.KeyIndex == DanceKeyIndex.DKI_Right2)
                    k = 3;
                if (curNote.NextNote != null)
                {
                    MoveOutKey(k, m_Keys[k]);
                    k = 0;
                    if (curNote.NextNote.KeyIndex == DanceKeyIndex.DKI_Left1)
                        k = 0;
                    else if (curNote.NextNote.KeyIndex == DanceKeyIndex.DKI_Left2)
                        k = 1;
                    else if (curNote.NextNote.KeyIndex == DanceKeyIndex.DKI_Right1)
                        k = 2;
                    else if (curNote.NextNote.KeyIndex == DanceKeyIndex.DKI_Right2)
                        k = 3;
                    MoveInKey(k, m_Keys[k]);
                }
                else
                {
                    ReleaseKey(k, m_Keys[k]);
                }

            }
        }

        for (int i = 0; i < notes.Count; i++)
        {
            LongNote n = notes[i];
            // Shown while its start is less than 100 lines behind the judge line. The first note
            // more than 100 ahead is still made visible before the break below.
            if (m_JudgeLine < n.StartLine + 100)
                n.setVisible(true);
            if (m_isGuide && !m_isNewBee && !m_isPause) //在非新手和不暂停时出现指引指向下一个节点
            {
                if (n.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
                {
                    // Move guides freeze one line after a two-line segment starts, and long guides
                    // freeze at the start of a longer segment. Each window opens only on its first
                    // use.
                    if (n.EndLine - n.StartLine <= 2 && m_JudgeLine >= n.StartLine + 1)//新增movecount判断，长按判断任然放最后，会覆盖其他判断
                    {
                        m_isPause = true;
                        StopCoroutine("UpdateGuildFingerShort");
                        StopCoroutine("UpdateGuildFingerMove");
                        StopCoroutine("UpdateGuildFingerLong");
                        m_JudgeLine = n.StartLine + 1;
                        StartCoroutine("UpdateGuildFingerMove", n);
                        if (!m_IsTest && movecount == 0)
                            ((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Vos_Guide_Move);
                        movecount += 1;
                    }
                    else if (n.EndLine - n.StartLine > 2 && m_JudgeLine >= n.StartLine)
                    {
                        m_isPause = true;
                        StopCoroutine("UpdateGuildFingerShort");
                        StopCoroutine("UpdateGuildFingerMove");
                        StopCoroutine("UpdateGuildFingerLong");
                        m_JudgeLine = n.StartLine;
                        StartCoroutine("UpdateGuildFingerLong", n);
                        if (!m_IsTest && longcount == 0)
                            ((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Vos_Guide_Long);
                        longcount += 1;
                    }

                }
            }
            // Later notes are skipped this frame, so the list is expected in StartLine order.
            if (n.StartLine > m_JudgeLine + 100f)
                break;

            // Updates this segment and, through recursion, every later segment of its chain.
            UpdateLongNote(n);

            if (m_Auto)
            {
                // Auto-play releases and then presses, so the key state resets before the start of
                // the note is judged.
                if ((int)n.notestate == (int)NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= n.StartLine)
                {
                    int k = 0;
                    if (n.KeyIndex == DanceKeyIndex.DKI_Left1)
                        k = 0;
                    else if (n.KeyIndex == DanceKeyIndex.DKI_Left2)
                        k = 1;
                    else if (n.KeyIndex == DanceKeyIndex.DKI_Right1)
                        k = 2;
                    else if (n.KeyIndex == DanceKeyIndex.DKI_Right2)
                        k = 3;
                    ReleaseKey(k, m_Keys[k]);
                    PressKey(k, m_Keys[k]);
                }
            }
        }
    }

    private void UpdateLongNote(LongNote note)
    {
        // While held, the head's line follows the judge line up to EndLine, so the head sprite
        // stays on the judge line and the body shortens.
        if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE && note.judgedLine < m_JudgeLine && m_JudgeLine <= note.EndLine)
        {
            note.judgedLine = m_JudgeLine;
        }
        // Same easing curve as short notes, measured from judgedLine instead of a fixed line.
        float d = 400.0f;
        float speed1 = speed * m_SpeedRate;
        float t = d * 2 / speed1;
        float af = speed1 / t;

        float m = note.judgedLine - m_JudgeLine;
        float y = af * (m + t) * (m + t) / 2 - d;
        if (note.judgedLine < m_JudgeLine - t)
        {
            y = speed1 * m;
        }
        Vector3 dir = new Vector3(0, 1, 0);

        // Later segments update before this one finishes, so the deepest segment of the chain is
        // handled first.
        if (note.NextNote != null)
            UpdateLongNote(note.NextNote);

        // Forces retirement once the segment's end is more than 32/m_SpeedRate lines behind the
        // line. Example: rate 2 gives 16 lines.
        bool notmiddle = ((note.EndLine < (m_JudgeLine - 32f / m_SpeedRate)) && note.notestate != NOTESTATE.NOTESTATE_OVER);
        // Retirement hides every sprite of the segment, returns the head to the lane pool and
        // hides the guide finger.
        if (notmiddle || (note.notestate == NOTESTATE.NOTESTATE_JUDGED && (note.EndLine <= m_JudgeLine)))//长按已经被判定成功的不再轨道滑行了
        {
            note.notestate = NOTESTATE.NOTESTATE_OVER;
            iTween.stop(m_Finger.gameObject);
            m_Finger.gameObject.SetActive(false);
            if (note.NoteObject)
                note.NoteObject.SetActive(false);
            if (note.LineObject1)
                note.LineObject1.SetActive(false);
            if (note.LineObject2)
                note.LineObject2.SetActive(false);
            if (note.PointObject1)
                note.PointObject1.SetActive(false);
            if (note.PointObject2)
                note.PointObject2.SetActive(false);
            if (note.ArrowObject)
                note.ArrowObject.SetActive(false);
            if (note.NoteObject)
            {
                note.NoteObject.SetActive(false);
                if ((int)note.KeyIndex <= 3)
                    m_LongStartObjectsLeft.Add(note.NoteObject);
                else
                    m_LongStartObjectsRight.Add(note.NoteObject);
                note.SetNoteObj(null);
            }
            // Guide endings are checked when a segment retires. The third move guide closes the
            // window, and when longcount is 2 the finish guide shows and MonoBehaviour.Invoke
            // calls DanceFinish on the game 5 s later.
            if (m_isGuide && !m_isNewBee)
            {
                if (note.EndLine - note.StartLine <= 2 && m_JudgeLine >= note.StartLine + 1)
                {
                    if (movecount == 3)
                    {
                        ((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).HideGuide();
                        foreach (var r in m_Game.m_Roles.Values)
                        {
                            if (r == null) continue;
                            r.PlayAnimation("yingdao_dance_02");
                        }

                    }
                }
                else if (note.EndLine - note.StartLine > 2 && m_JudgeLine >= note.StartLine)
                {
                    if (longcount == 2)
                    {
                        ((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Vos_Guide_Finish);
                        foreach (var r in m_Game.m_Roles.Values)
                        {
                            if (r == null) continue;
                            r.PlayAnimation("yingdao_dance_01");
                        }

                        m_Game.Invoke("DanceFinish", 5); //指引结束后延迟5s
                    }
                }
            }
        }
        if (note.notestate == NOTESTATE.NOTESTATE_OVER)
        {
            return;
        }
        // Held segments with no head of their own borrow one from the lane's pool, so the held
        // point shows on the new lane.
        if (note.NoteObject == null && note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
        {
            if ((int)note.KeyIndex <= 3)
            {
                if (m_LongStartObjectsLeft.Count == 0)
                {
                    GameObject obj = PrefabManager.Instantiate(longStartLeftPfb, this.transform);
                    obj.SetActive(false);
                    m_LongStartObjectsLeft.Add(obj);
                }
                note.SetNoteObj(m_LongStartObjectsLeft[0]);
                note.NoteObject.SetActive(true);
                m_LongStartObjectsLeft.RemoveAt(0);
            }
            else
            {
                if (m_LongStartObjectsRight.Count == 0)
                {
                    GameObject obj = PrefabManager.Instantiate(longStartRightPfb, this.transform);
                    obj.SetActive(false);
                    m_LongStartObjectsRight.Add(obj);
                }
                note.SetNoteObj(m_LongStartObjectsRight[0]);
                note.NoteObject.SetActive(true);
                m_LongStartObjectsRight.RemoveAt(0);
            }
        }

        // When a two-line link segment follows and is due two lines after judgedLine, the head is
        // drawn one line further ahead. Example: judgedLine 10 and EndLine 12 draw it at m+1.
        if (note.NoteObject)
        {
            float y1 = y;
            if (note.NextNote != null && note.EndLine == note.judgedLine + 2)
            {
                float m1 = note.judgedLine - m_JudgeLine + 1;
                y1 = af * (m1 + t) * (m1 + t) / 2 - d;
                if (note.judgedLine < m_JudgeLine - t)
                {
                    y1 = speed1 * m1;
                }
            }
            Vector3 pos = m_StartPos[(int)note.KeyIndex] + dir * y1;
            note.NoteObject.transform.localPosition = pos;
        }

        // Body runs from the head (y) to the end point at EndLine-1 (y2). It shrinks as the head
        // advances and hides once its length is zero or less.
        if (note.LineObject1)
        {
            float m2 = note.EndLine - m_JudgeLine - 1;
            float y2 = af * (m2 + t) * (m2 + t) / 2 - d;
            float length = y2 - y;
            if (length <= 0)
            {
                note.LineObject1.SetActive(false);
            }
            else
            {
                note.LineObject1.GetComponent<UISprite>().height = (int)length;
                note.LineObject1.transform.localPosition = m_StartPos[(int)note.KeyIndex] + dir * (y + y2) / 2;
            }
        }
        // The connector to the previous lane disappears once this segment is held, and until then
        // it stays midway between the two lanes at head height.
        if (note.LineObject2)
        {
            if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
            {
                note.LineObject2.SetActive(false);
            }
            else
            {
                note.LineObject2.transform.localPosition = Vector3.Lerp(m_StartPos[(int)note.LastNote.KeyIndex], m_StartPos[(int)note.KeyIndex], 0.5f) + dir * y;
            }
        }
        // End point at EndLine-1, switching to linear fall more than t lines after the end.
        if (note.PointObject1)
        {
            float m2 = note.EndLine - m_JudgeLine - 1;
            float y2 = af * (m2 + t) * (m2 + t) / 2 - d;
            if (note.EndLine < m_JudgeLine - t)
            {
                y2 = speed1 * m2;
            }
            note.PointObject1.transform.localPosition = m_StartPos[(int)note.KeyIndex] + dir * y2;
        }
        if (note.PointObject2)
        {
            if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
            {
                note.PointObject2.SetActive(false);
            }
            else
            {
                note.PointObject2.transform.localPosition = m_StartPos[(int)note.KeyIndex] + dir * y;
            }
        }
        if (note.ArrowObject)
        {
            if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
            {
                note.ArrowObject.SetActive(false);
            }
            else
            {
                note.ArrowObject.transform.localPosition = m_StartPos[(int)note.KeyIndex] + dir * y;
            }
        }
    }

    /// <summary>
    /// Raycasts from the 3D UI camera up to 1000 units against layer 9 only, and maps the hit
    /// collider back to its key. Returns null when nothing is hit or the collider belongs to no
    /// key.
    /// </summary>
    private DanceKey GetTargerKey(Vector3 pos)
    {
        RaycastHit hit;
        Ray ray = ThreeDUI.Instance.Camera3D.ScreenPointToRay(pos);
        if (Physics.Raycast(ray, out hit, 1000, 1 << 9))
        {
            foreach (DanceKey k in m_Keys)
            {
                if (k.GetComponent<Collider>() == hit.collider)
                    return k;
            }
        }
        return null;
    }

    /// <summary>
    /// Linear search by id. Returns null when no key has that id, and the effect helpers below
    /// dereference the result directly.
    /// </summary>
    protected DanceKey GetKey(DanceKeyIndex keyIndex)
    {
        foreach (DanceKey k in m_Keys)
        {
            if (k.m_KeyId == keyIndex)
                return k;
        }
        return null;
    }

    /// <summary>
    /// 返回值表示是否击中音符
    /// </summary>
    private bool PressKey(int touchId, DanceKey key)
    {
        // The key shows as pressed and the finger is mapped even before the game starts, but notes
        // are judged only after start. Returns true when a note was hit.
        key.PressKey(false);
        if (!m_PressedKey.ContainsKey(touchId))
            m_PressedKey.Add(touchId, key);
        else
            m_PressedKey[touchId] = key;

        if (!m_Start)
            return false;
        // A correct hit during a guide resumes the judge line.
        if (CheckKeyRate(key.m_KeyId))
        {
            if (m_isGuide && !m_isNewBee) //刷新或者点对指引再次点击是不出现
            {
                m_isPause = false;
                StopCoroutine("UpdateGuildFingerShort");
                StopCoroutine("UpdateGuildFingerMove");
                StopCoroutine("UpdateGuildFingerLong");
            }

            return true;
        }
        return false;
    }

    /// <summary>
    /// Releases the visual key and unmaps the finger. Long-note judging runs only after start.
    /// </summary>
    private void ReleaseKey(int touchId, DanceKey key)
    {
        key.ReleaseKey();
        m_PressedKey.Remove(touchId);
        if (!m_Start)
            return;
        CheckKeyRelease(key.m_KeyId);
    }

    private bool CheckKeyRate(DanceKeyIndex key)
    {
        ShortNote curNote = GetCurrentShortNote(key);
        if (curNote != null)
        {
            //杂音
            if (curNote.NoteNum == 255)
            {
                SoundController.Instance.PlaySoundEffect(2032);
                ShowBoomEffect(key);
                UpdateScore(DanceScore.DS_Miss);

                curNote.OnMiss();
                return true;
            }
            float d = Mathf.Abs(curNote.Line - m_JudgeLine);
            if (d <= ank[1])
            {
                curNote.NoteObject.SetActive(false);
                ShowHitEffect(key);
                UpdateScore(GetScore(d));
                curNote.notestate = NOTESTATE.NOTESTATE_JUDGED;
                return true;
            }
        }

        // An unjudged segment already made current, usually the next segment in a held chain. It
        // scores by distance only when both it and the previous segment are two-line links, and
        // gives Perfect otherwise.
        LongNote curNote2 = m_CurrentLongNotes[(int)key];
        if (curNote2 != null && curNote2.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
        {
            float d = Mathf.Abs(curNote2.StartLine - m_JudgeLine);
            if (d <= ank[1])
            {
                lastNum[(int)curNote2.KeyIndex] = 0;
                StartPressEffect(key);
                curNote2.notestate = NOTESTATE.NOTESTATE_INJUDGE;
                if (curNote2.LastNote != null && curNote2.LastNote.EndLine - curNote2.LastNote.StartLine == 2
                    && curNote2.EndLine - curNote2.StartLine == 2)
                {
                    UpdateScore(GetScore(d));
                }
                else
                {
                    UpdateScore(DanceScore.DS_Perfect);
                }
                return true;
            }
        }

        // A fresh long note becomes the lane's current one. Two-line segments add no score when
        // started here.
        curNote2 = GetCurrentLongNote(key);

        if (curNote2 != null)
        {
            float d = Mathf.Abs(curNote2.StartLine - m_JudgeLine);
            if (d <= ank[1])
            {
                lastNum[(int)curNote2.KeyIndex] = 0;
                SetCurrentLongNote(curNote2);
                curNote2.notestate = NOTESTATE.NOTESTATE_INJUDGE;
                StartPressEffect(key);
                if (curNote2.EndLine - curNote2.StartLine != 2)
                    UpdateScore(GetScore(d));
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Releasing before EndLine − ank[1] misses a held segment. Releasing later judges it and makes
    /// the next chain segment current. Example: EndLine 40 and ank[1] 2 means a release at 37
    /// misses and at 38.5 succeeds.
    /// </summary>
    private void CheckKeyRelease(DanceKeyIndex keyId)
    {
        GetKey(keyId).PressEffectEnd();
        LongNote curNote = m_CurrentLongNotes[(int)keyId];
        if (curNote == null)
            return;
        m_CurrentLongNotes[(int)keyId] = null;
        if (m_JudgeLine < curNote.EndLine - ank[1] && curNote.notestate == NOTESTATE.NOTESTATE_INJUDGE)
        {
            LongNotesMissed(curNote, keyId);
        }
        else if (curNote.notestate == NOTESTATE.NOTESTATE_INJUDGE)
        {
            curNote.notestate = NOTESTATE.NOTESTATE_JUDGED;
            if (curNote.NextNote != null)
                SetCurrentLongNote(curNote.NextNote);
        }
    }

    /// <summary>
    /// Ends the key's press effect before the base class handles the miss.
    /// </summary>
    public override void LongNotesMissed(LongNote note, DanceKeyIndex keyId)
    {
        GetKey(keyId).PressEffectEnd();
        base.LongNotesMissed(note, keyId);
    }

    /// <summary>
    /// True if any key with this id is pressed.
    /// </summary>
    public override bool GetKeyPressed(DanceKeyIndex keyId)
    {
        foreach (DanceKey k in m_Keys)
        {
            if (k.m_KeyId == keyId && k.IsPressed)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Entering a key first tries to continue the lane's current long segment. Otherwise
    /// CheckKeyRate runs; it comes first in the condition, so it runs in every mode and the guide
    /// flags only gate the unpause and the hiding of the finger.
    /// </summary>
    private void MoveInKey(int touchId, DanceKey key)
    {
        key.MoveInKey();
        if (!m_PressedKey.ContainsKey(touchId))
            m_PressedKey.Add(touchId, key);
        else
            m_PressedKey[touchId] = key;
        if (!m_Start)
            return;
        if (!CheckKeyMoveIn(key.m_KeyId))
        {
            if (CheckKeyRate(key.m_KeyId) && m_isGuide && !m_isNewBee)
            {
                m_isPause = false;
                iTween.stop(m_Finger.gameObject);
                m_Finger.gameObject.SetActive(false);
                StopCoroutine("UpdateGuildFingerShort");
                StopCoroutine("UpdateGuildFingerMove");
                StopCoroutine("UpdateGuildFingerLong");
            }
        }
    }

    /// <summary>
    /// Leaving a key unmaps the finger and, after start, checks the long segment held there.
    /// </summary>
    private void MoveOutKey(int touchId, DanceKey key)
    {
        key.MoveOutKey();
        m_PressedKey.Remove(touchId);
        if (!m_Start)
            return;
        CheckKeyMoveOut(key.m_KeyId);
    }

    /// <summary>
    /// Leaving a lane counts as a clean end only within ank[1] lines of EndLine on either side.
    /// Leaving earlier or later misses a held segment, which is stricter than release, where late
    /// is accepted.
    /// </summary>
    private void CheckKeyMoveOut(DanceKeyIndex keyId)
    {
        LongNote curNote = m_CurrentLongNotes[(int)keyId];
        if (curNote == null)
            return;
        GetKey(keyId).PressEffectEnd();
        m_CurrentLongNotes[(int)keyId] = null;
        if ((m_JudgeLine < curNote.EndLine - ank[1]) ||
            (m_JudgeLine > curNote.EndLine + ank[1]))
        {
            if (curNote.notestate == NOTESTATE.NOTESTATE_INJUDGE)
                LongNotesMissed(curNote, keyId);
        }
        else
        {
            if (curNote.notestate == NOTESTATE.NOTESTATE_INJUDGE)
            {
                curNote.notestate = NOTESTATE.NOTESTATE_JUDGED;
                if (curNote.NextNote != null)
                    SetCurrentLongNote(curNote.NextNote);
            }

        }
    }

    /// <summary>
    /// Only the lane's current segment can be entered, and only while unjudged and within ank[1] of
    /// its start. The scoring rule matches the second branch of CheckKeyRate.
    /// </summary>
    private bool CheckKeyMoveIn(DanceKeyIndex keyId)
    {
        LongNote curNote = m_CurrentLongNotes[(int)keyId];
        if (curNote == null || curNote.notestate != NOTESTATE.NOTESTATE_UNJUDGED)
            return false;
        float d = Mathf.Abs(m_JudgeLine - curNote.StartLine);
        if (d > ank[1])
            return false;
        lastNum[(int)keyId] = 0;
        StartPressEffect(keyId);
        curNote.notestate = NOTESTATE.NOTESTATE_INJUDGE;
        if (curNote.LastNote != null && curNote.LastNote.EndLine - curNote.LastNote.StartLine == 2
            && curNote.EndLine - curNote.StartLine == 2)
        {
            UpdateScore(GetScore(d));
        }
        else
        {
            UpdateScore(DanceScore.DS_Perfect);
        }
        return true;
    }

    public override void ShowHitEffect(DanceKeyIndex key)
    {
        GetKey(key).HitEffet();
    }
    /// <summary>
    /// Boom hits reuse the key's normal hit effect.
    /// </summary>
    public override void ShowBoomEffect(DanceKeyIndex key)
    {
        //处理boom
        GetKey(key).HitEffet();
    }

    public override void StartPressEffect(DanceKeyIndex key)
    {
        GetKey(key).PressEffectStart();
    }

    public override void EndPressEffect(DanceKeyIndex key)
    {
        GetKey(key).PressEffectEnd();
    }

    /// <summary>
    /// The screen point is projected one unit in front of the 3D camera, placed in world space, and
    /// stored in controller-local coordinates, so replay can rebuild it even if the screen differs.
    /// Saved under the current m_MusicTime when the current recorder is a DanceRecorder.
    /// </summary>
    private void RecordKey(int touchId, int state, Vector2 pos)
    {
        DanceTouchRecord record = new DanceTouchRecord();
        record.touchId = touchId;
        record.touchState = state;
        Vector3 pos3D = ThreeDUI.Instance.Camera3D.ScreenToWorldPoint(new Vector3(pos.x, pos.y, 1));
        m_RecordPosObj.position = pos3D;
        record.touchPosX = m_RecordPosObj.localPosition.x;
        record.touchPosY = m_RecordPosObj.localPosition.y;
        record.touchPosZ = m_RecordPosObj.localPosition.z;
        DanceRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
        if (recorder != null)
            recorder.AddSelfHitTouch(m_MusicTime, record);
    }

    /// <summary>
    /// 回放一段指定的音乐
    /// </summary>
    public override void Replay(DanceRecorder recorder)
    {
        // Base replay runs first, then the touches saved at the current music time are applied.
        base.Replay(recorder);
        UpdateReplayKeys(recorder.GetSelfHitTouch(m_MusicTime));
    }

    /// <summary>
    /// A newer record replaces the stored one for the same touchId. The merged set is then replayed
    /// even when this frame adds nothing new.
    /// </summary>
    private void UpdateReplayKeys(DanceTouchRecords record)
    {
        if (record == null)
            return;
        for (int i = 0; i < record.touchs.Count; i++)
        {
            DanceTouchRecord touch = record.touchs[i];
            if (!m_ReplayKeys.ContainsKey(touch.touchId))
                m_ReplayKeys.Add(touch.touchId, touch);
            else
                m_ReplayKeys[touch.touchId] = touch;
        }
        ReplayTouch();
    }

    /// <summary>
    /// Repeats CheckInput's key logic on replayed records without recording them. Removals and
    /// state changes are collected and applied after the loop because the dictionary is being
    /// enumerated.
    /// </summary>
    private void ReplayTouch()
    {
        List<int> releaseTouchs = new List<int>();
        List<int> repeatTouchs = new List<int>();
        foreach (DanceTouchRecord touch in m_ReplayKeys.Values)
        {
            //把记录的3D坐标转换成回放屏幕的2D坐标
            m_RecordPosObj.localPosition = new Vector3(touch.touchPosX, touch.touchPosY, touch.touchPosZ);
            Vector3 pos2d = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(m_RecordPosObj.position);
            //获取按下的是哪个Key
            Vector3 screenPoint = new Vector3(pos2d.x, pos2d.y, 0);
            DanceKey targetKey = GetTargerKey(screenPoint);
            //一直存在的EffecTarget跟随手指运动
            if (m_ShowingEffect.ContainsKey(touch.touchId))
            {
                m_ShowingEffect[touch.touchId].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(pos2d.x, pos2d.y, 0));
            }
            //手指从UI上抬起后,回放一段时间无点击事件后可能超出UI范围,依然需要逻辑响应,比如按下一段时间后腾起的特效
            if (touch.touchState == (int)TouchPhase.Began)
            {
                repeatTouchs.Add(touch.touchId);
            }
            if (targetKey != null)
            {
                if (touch.touchState == (int)TouchPhase.Began)
                {
                    if (!PressKey(touch.touchId, targetKey))
                    {
                        if (!m_ShowingEffect.ContainsKey(touch.touchId))
                        {
                            m_ShowingEffect.Add(touch.touchId, m_PressEffecs[0]);
                            m_PressEffecs.RemoveAt(0);
                        }
                        m_ShowingEffect[touch.touchId].ShowEffect(0);
                        m_ShowingEffect[touch.touchId].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(pos2d.x, pos2d.y, 0));
                    }
                }
                else if (touch.touchState == (int)TouchPhase.Ended)
                {
                    if (m_PressedKey.ContainsKey(touch.touchId))
                        ReleaseKey(touch.touchId, m_PressedKey[touch.touchId]);
                    if (m_ShowingEffect.ContainsKey(touch.touchId))
                    {
                        m_ShowingEffect[touch.touchId].HideEffect();
                        m_PressEffecs.Add(m_ShowingEffect[touch.touchId]);
                        m_ShowingEffect.Remove(touch.touchId);
                    }
                }
                else if (touch.touchState == (int)TouchPhase.Moved)
                {
                    if (m_PressedKey.ContainsKey(touch.touchId))
                    {
                        if (m_PressedKey[touch.touchId] != targetKey)
                        {
                            MoveOutKey(touch.touchId, m_PressedKey[touch.touchId]);
                            MoveInKey(touch.touchId, targetKey);
                        }
                    }
                    else
                    {
                        MoveInKey(touch.touchId, targetKey);
                    }
                }
            }
            else if (m_PressedKey.ContainsKey(touch.touchId))
            {
                MoveOutKey(touch.touchId, m_PressedKey[touch.touchId]);
            }

            // Ended fingers are dropped after this pass, so they are not replayed again.
            if (touch.touchState == (int)TouchPhase.Ended)
            {
                releaseTouchs.Add(touch.touchId);
            }
        }

        //removekey from dict use list
        for (int i = 0; i < releaseTouchs.Count; i++)
        {
            int key = releaseTouchs[i];
            if (m_ReplayKeys.ContainsKey(key))
                m_ReplayKeys.Remove(key);
        }

        for (int i = 0; i < repeatTouchs.Count; i++)
        {
            int key = repeatTouchs[i];
            // The Began touch is written back as Moved through the indexer.
            DanceTouchRecord record = m_ReplayKeys[key];
            record.touchState = (int)TouchPhase.Moved;
            m_ReplayKeys[key] = record;
        }
    }

    /// <summary>
    /// Combo exactly 100 shows the combo effects, swaps the background and plays a sound, and combo
    /// 0 hides them and restores the background. Outside test and replay, each multiple of 100 is
    /// shown on the game and sent to the room.
    /// </summary>
    public override void UpdateScoreComboUI(DanceScore score)
    {
        if (m_ComboNum == 100)
        {
            m_ComboEffect3.ShowEffect(0);
            m_ComboEffect1.ShowEffectDelay(0.3f, comboctitime);
            m_ComboEffect2.ShowEffect(0);

            m_BG.GetComponent<UISprite>().spriteName = "mv_bg_01";
            SoundController.Instance.PlaySoundEffect(2057);
        }
        if (m_ComboNum == 0)
        {
            m_ComboEffect1.HideEffect();
            m_ComboEffect2.HideEffect();
            m_ComboEffect3.HideEffect();
            m_BG.GetComponent<UISprite>().spriteName = "mw_bg2";
        }
        if (!m_IsTest && !m_IsReplay)
        {
            if (m_ComboNum > 0 && (m_ComboNum % 100) == 0)
            {
                m_Game.ShowCombo(RoleManager.Instance.UID, (int)m_ComboNum);
                if (!m_IsTest && !m_IsReplay)
                    Room.SendGameCombo((int)m_ComboNum);
            }
        }

        base.UpdateScoreComboUI(score);
    }

    /// <summary>
    /// Hides the running combo effects at the end. Only when allcombo is set does it show the
    /// all-combo effects and notify the game, and it returns that flag.
    /// </summary>
    public override bool CheckAllCombo()
    {
        m_ComboEffect1.HideEffect();
        m_ComboEffect2.HideEffect();
        m_ComboEffect3.HideEffect();

        if (allcombo)
        {
            m_AllComboEffect1.ShowEffect(0.5f);
            m_AllComboEffect2.ShowEffectDelay(0.5f, 0f);
            SoundController.Instance.PlaySoundEffect(2055);
            m_Game.OnAllCombo();
        }
        return allcombo;
    }

    /// <summary>
    /// Puts the finger over the note's screen position, 50 units toward the note's side with the
    /// sprite flipped for the 0..3 lanes, then switches between two sprites every 0.5 s until a
    /// StopCoroutine ends it.
    /// </summary>
    private IEnumerator UpdateGuildFingerShort(ShortNote note)
    {
        iTween.stop(m_Finger.gameObject);
        // Reads note.NoteObject, so the note must already have its pooled object when the guide
        // starts.
        Vector3 mplayerPos = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(note.NoteObject.transform.position);
        m_Finger.gameObject.transform.position = m_EffectCamera.ScreenToWorldPoint(mplayerPos);
        m_Finger.spriteName = "pic_yingdao_shouzhi";
        m_Finger.MakePixelPerfect();
        m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        if ((int)note.KeyIndex <= 3)
        {
            m_Finger.flip = UIBasicSprite.Flip.Horizontally;
            m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(-50, -10, 0);

        }
        else
        {
            m_Finger.flip = UIBasicSprite.Flip.Nothing;
            m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(50, -10, 0);
        }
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

    /// <summary>
    /// Same placement as the short guide, then a single pressed frame. iTween.scaleTo loops
    /// ping-pong, which iTween.stop on the finger ends when the note retires or the guide resumes.
    /// </summary>
    private IEnumerator UpdateGuildFingerLong(LongNote note)
    {
        iTween.stop(m_Finger.gameObject);
        Vector3 mplayerPos = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(note.NoteObject.transform.position);

        m_Finger.gameObject.transform.position = m_EffectCamera.ScreenToWorldPoint(mplayerPos);
        m_Finger.spriteName = "pic_yingdao_shouzhi";
        m_Finger.MakePixelPerfect();
        m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        if ((int)note.KeyIndex <= 3)
        {
            m_Finger.flip = UIBasicSprite.Flip.Horizontally;
            m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(-50, -10, 0);

        }
        else
        {
            m_Finger.flip = UIBasicSprite.Flip.Nothing;
            m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(50, -10, 0);
        }
        m_Finger.gameObject.SetActive(true);
        yield return new WaitForSeconds(0.1f);

        m_Finger.spriteName = "pic_yingdao_shouzhi2";
        m_Finger.MakePixelPerfect();
        m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        iTween.scaleTo(m_Finger.gameObject, 0.5f, 0f, 0.6f, 0.6f, 0.6f, iTween.EasingType.linear, iTween.LoopType.pingPong);
    }

    /// <summary>
    /// Repeats every 0.4 s: the finger starts at the segment's head and tweens toward the next
    /// segment's arrow, whose position is converted into the finger parent's local space. NextNote
    /// and its ArrowObject must exist.
    /// </summary>
    private IEnumerator UpdateGuildFingerMove(LongNote note)
    {
        while (true)
        {
            // Cancels the previous cycle's tween before the finger is put back at the start.
            iTween.stop(m_Finger.gameObject);
            Vector3 mplayerPos = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(note.NoteObject.transform.position);
            Vector3 mplayerPos2 = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(note.NextNote.ArrowObject.transform.position);
            mplayerPos2 = m_EffectCamera.ScreenToWorldPoint(mplayerPos2);
            mplayerPos2 = m_Finger.transform.parent.worldToLocalMatrix.MultiplyPoint(mplayerPos2);
            m_Finger.gameObject.transform.position = m_EffectCamera.ScreenToWorldPoint(mplayerPos);
            m_Finger.spriteName = "pic_yingdao_shouzhi";
            m_Finger.MakePixelPerfect();
            m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            if ((int)note.KeyIndex <= 3)
            {
                m_Finger.flip = UIBasicSprite.Flip.Horizontally;
                m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(-50, -10, 0);
                mplayerPos2 = mplayerPos2 + new Vector3(-50, -10, 0);
            }
            else
            {
                m_Finger.flip = UIBasicSprite.Flip.Nothing;
                m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(50, -10, 0);
                mplayerPos2 = mplayerPos2 + new Vector3(50, -10, 0);

            }
            m_Finger.gameObject.SetActive(true);
            yield return new WaitForSeconds(0.1f);

            m_Finger.spriteName = "pic_yingdao_shouzhi2";
            m_Finger.MakePixelPerfect();
            m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            iTween.moveTo(m_Finger.gameObject, 0.5f, 0f, mplayerPos2,
                iTween.EasingType.linear);
            yield return new WaitForSeconds(0.3f);
        }
    }
}
