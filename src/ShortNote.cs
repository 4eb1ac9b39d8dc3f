/// <summary>
/// Holds a single tap note: its key, page number, line, position, judged line and the note, judge
/// and finger objects that draw it. SetObj and SetFinger attach and restyle those objects, and
/// OnMiss marks the note missed and blackens the note and judge sprites. It has no links to other
/// notes, and unlike LongNote's setters nothing here activates or deactivates an object.
/// </summary>
public class ShortNote
{
    // 按键
    private DanceKeyIndex keyIndex;
    // 页面编号
    private int noteNum;
    // 链接的线
    private int noteLine;
    // 音符节点
    private UnityEngine.GameObject noteObj;
    // 判定节点
    private UnityEngine.GameObject judgeObj;
    // 指示用的手指图片
    private UnityEngine.GameObject fingerObj;
    // 音符坐标
    private UnityEngine.Vector2 notePos;
    // 被判定的线位置
    private float judgedLine;

    // 节点状态
    public NOTESTATE notestate;

    /// <summary>
    /// judgedLine is explicitly zeroed; the objects stay null until SetObj and SetFinger are
    /// called, and notestate keeps its default.
    /// </summary>
    public ShortNote(DanceKeyIndex index, int line, int num, float x = 0, float y = 0)
    {
        keyIndex = index;
        noteLine = line;
        noteNum = num;
        notePos.x = x;
        notePos.y = y;
        judgedLine = 0f;
    }

    /// <summary>
    /// Both arguments are stored even when null, so a one-argument call clears the judge slot. The
    /// note sprite gets white, full alpha and unit scale; the judge sprite gets white, full alpha
    /// and a 257 by 257 size, but keeps its scale.
    /// </summary>
    public void SetObj(UnityEngine.GameObject go, UnityEngine.GameObject go1 = null)
    {
        noteObj = go;
        if (noteObj)
        {
            noteObj.GetComponent<UISprite>().color = UnityEngine.Color.white;
            noteObj.GetComponent<UISprite>().alpha = 1f;
            noteObj.transform.localScale = UnityEngine.Vector3.one;
        }
        judgeObj = go1;
        if (judgeObj)
        {
            judgeObj.GetComponent<UISprite>().color = UnityEngine.Color.white;
            judgeObj.GetComponent<UISprite>().alpha = 1f;
            judgeObj.GetComponent<UISprite>().width = 257;
            judgeObj.GetComponent<UISprite>().height = 257;
        }
    }

    public DanceKeyIndex KeyIndex
    {
        get
        {
            return keyIndex;
        }
    }

    public int NoteNum
    {
        get
        {
            return noteNum;
        }
        set
        {
            noteNum = value;
        }
    }

    public int Line
    {
        get
        {
            return noteLine;
        }
    }

    public UnityEngine.GameObject NoteObject
    {
        get
        {
            return noteObj;
        }
    }

    public UnityEngine.GameObject JudgeObject
    {
        get
        {
            return judgeObj;
        }
    }

    public UnityEngine.GameObject FingerObject
    {
        get
        {
            return fingerObj;
        }
    }

    public UnityEngine.Vector2 NotePos
    {
        get
        {
            return notePos;
        }
    }

    public float JudgedLine
    {
        get
        {
            return judgedLine;
        }
        set
        {
            judgedLine = value;
        }
    }

    public void SetFinger(UnityEngine.GameObject go)
    {
        fingerObj = go;
        if (fingerObj)
        {
            fingerObj.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi";
            fingerObj.GetComponent<UISprite>().MakePixelPerfect();
            fingerObj.transform.localScale = new UnityEngine.Vector3(0.7f, 0.7f, 0.7f);
        }
    }

    /// <summary>
    /// Only the note and judge sprites are blackened; the finger object keeps its look.
    /// </summary>
    public void OnMiss()
    {
        notestate = NOTESTATE.NOTESTATE_MISSED;

        if (noteObj)
        {
            noteObj.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        if (judgeObj)
        {
            judgeObj.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
    }
}
