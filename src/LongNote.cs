/// <summary>
/// Holds one segment of a long note: its key, page number, start and end lines, positions and the
/// UI objects that draw it. Segments are chained both ways through SetNextNote and SetLastNote, and
/// two operations walk that chain: OnMiss goes forward only, while setVisible goes both ways and
/// stops on the _setVisible guard. Each Set*Obj setter turns its widget white and activates it
/// before storing it, so an object blackened earlier by OnMiss is shown normally again. OnMiss and
/// setVisible act only on objects already stored, so objects should be attached before those calls.
/// </summary>
public class LongNote
{
    // 按键
    private DanceKeyIndex keyIndex;
    // 页面编号
    private int noteNum;
    // 链接的起始默认线
    private int startLine;
    // 链接的结束默认线
    private int endLine;
    // 伪长按音符坐标
    private UnityEngine.Vector2 notePos;
    // 真长按音符坐标
    private UnityEngine.Vector2[] longPos;
    // 后面的节点
    private LongNote nextLongNote;
    // 前面的节点
    private LongNote lastLongNote;

    // 长按伪节点
    private UnityEngine.GameObject noteObj;
    // 左侧移动引导线
    private UnityEngine.GameObject lineObj1;
    // 右侧移动引导线
    private UnityEngine.GameObject lineObj2;
    // 左侧引导线节点
    private UnityEngine.GameObject pointObj1;
    // 右侧引导线节点
    private UnityEngine.GameObject pointObj2;
    // 箭头图片，指向判定区域
    private UnityEngine.GameObject arrowObj;
    // 单键判定节点（和detectorman上的detectorbutton共用一个图片）
    private UnityEngine.GameObject judgeObj;
    // 按住长条
    private UnityEngine.GameObject holdBarObj;
    // 长按的方块（普通长按每个是一个伪节点）
    private UnityEngine.GameObject[] pointObjs;
    // 中间的bpm图片（每个和pointObjs是1~1对应的）
    private UnityEngine.GameObject[] lineObjs;
    // 结束节点（只有每对的前一个（？）才有）
    private UnityEngine.GameObject endObj;
    // 开始节点（只有每对的后一个（？）才有）
    private UnityEngine.GameObject startObj;
    // 指示用的手指图片
    private UnityEngine.GameObject fingerObj;
    // 指示用的手指图片
    private UnityEngine.GameObject fingerObj2;

    // 接住长按的手指ID
    private int touchID;
    // 正确按的次数
    private int judgeNum;

    // 节点状态
    public NOTESTATE notestate;
    // 被判定的线位置
    public float judgedLine;

    /// <summary>
    /// Last state applied by setVisible; it starts true since the setters activate what they store.
    /// The equality check on it also ends the recursion between linked segments, which call
    /// setVisible on each other.
    /// </summary>
    private bool _setVisible = true;
    /// <summary>
    /// Both chain links start null and must be set afterwards; x and y default to zero and longpos
    /// may stay null. touchID, judgeNum, notestate and judgedLine keep their default values until a
    /// caller sets them.
    /// </summary>
    public LongNote(DanceKeyIndex index, int start, int end, int num, float x = 0, float y = 0, UnityEngine.Vector2[] longpos = null)
    {
        keyIndex = index;
        noteNum = num;
        startLine = start;
        endLine = end;
        nextLongNote = null;
        lastLongNote = null;
        notePos.x = x;
        notePos.y = y;
        longPos = longpos;
    }

    public UnityEngine.GameObject NoteObject
    {
        get
        {
            return noteObj;
        }
    }

    public UnityEngine.GameObject LineObject1
    {
        get
        {
            return lineObj1;
        }
    }

    public UnityEngine.GameObject LineObject2
    {
        get
        {
            return lineObj2;
        }
    }

    public UnityEngine.GameObject PointObject1
    {
        get
        {
            return pointObj1;
        }
    }

    public UnityEngine.GameObject PointObject2
    {
        get
        {
            return pointObj2;
        }
    }

    public UnityEngine.GameObject ArrowObject
    {
        get
        {
            return arrowObj;
        }
    }

    public UnityEngine.GameObject JudgeObject
    {
        get
        {
            return judgeObj;
        }
    }

    public UnityEngine.GameObject HoldBarObject
    {
        get
        {
            return holdBarObj;
        }
    }

    public UnityEngine.GameObject[] PointObjects
    {
        get
        {
            return pointObjs;
        }
    }

    public UnityEngine.GameObject[] LineObjects
    {
        get
        {
            return lineObjs;
        }
    }

    public UnityEngine.GameObject EndObject
    {
        get
        {
            return endObj;
        }
    }

    public UnityEngine.GameObject StartObject
    {
        get
        {
            return startObj;
        }
    }

    public UnityEngine.GameObject FingerObject
    {
        get
        {
            return fingerObj;
        }
    }

    public UnityEngine.GameObject FingerObject2
    {
        get
        {
            return fingerObj2;
        }
    }

    public UnityEngine.Vector2 NotePos
    {
        get
        {
            return notePos;
        }

    }

    /// <summary>
    /// Returns the same array reference passed to the constructor, so it is null when none was
    /// given.
    /// </summary>
    public UnityEngine.Vector2[] LongPos
    {
        get
        {
            return longPos;
        }
    }

    /// <summary>
    /// Stored and returned without checks; this class never reads it itself.
    /// </summary>
    public int TouchID
    {
        get
        {
            return touchID;
        }
        set
        {
            touchID = value;
        }
    }

    public int JudgeNum
    {
        get
        {
            return judgeNum;
        }
        set
        {
            judgeNum = value;
        }
    }

    /// <summary>
    /// Only sets this segment's forward link; for a two-way chain the caller must also call
    /// SetLastNote on the other segment, which setVisible needs to reach earlier segments.
    /// </summary>
    public void SetNextNote(LongNote note)
    {
        nextLongNote = note;
    }

    public void SetLastNote(LongNote note)
    {
        lastLongNote = note;
    }

    /// <summary>
    /// The Unity bool check skips styling for null or destroyed objects, but the argument is still
    /// stored, so passing null clears the slot. A non-null object must carry a UISprite, as
    /// GetComponent would otherwise return null and the color write would throw.
    /// </summary>
    public void SetNoteObj(UnityEngine.GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = UnityEngine.Color.white;
            go.SetActive(true);
        }
        noteObj = go;
    }

    public void SetLineObj1(UnityEngine.GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = UnityEngine.Color.white;
            go.SetActive(true);
        }
        lineObj1 = go;
    }

    public void SetLineObj2(UnityEngine.GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = UnityEngine.Color.white;
            go.SetActive(true);
        }
        lineObj2 = go;
    }

    public void SetPointObj1(UnityEngine.GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = UnityEngine.Color.white;
            go.SetActive(true);
        }
        pointObj1 = go;
    }

    public void SetPointObj2(UnityEngine.GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = UnityEngine.Color.white;
            go.SetActive(true);
        }
        pointObj2 = go;
    }

    public void SetArrowObj(UnityEngine.GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = UnityEngine.Color.white;
            go.SetActive(true);
        }
        arrowObj = go;
    }

    /// <summary>
    /// Besides the white color and activation, forces the sprite to 257 by 257, so any size set
    /// elsewhere on this sprite is replaced.
    /// </summary>
    public void SetJudgeObj(UnityEngine.GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = UnityEngine.Color.white;
            go.GetComponent<UISprite>().width = 257;
            go.GetComponent<UISprite>().height = 257;
            go.SetActive(true);
        }
        judgeObj = go;
    }

    /// <summary>
    /// The hold bar is a UIProgressBar rather than a UISprite, so both its background and
    /// foreground widgets are colored white; both widgets must be assigned.
    /// </summary>
    public void SetHoldObj(UnityEngine.GameObject go)
    {
        if (go)
        {
            go.GetComponent<UIProgressBar>().backgroundWidget.color = UnityEngine.Color.white;
            go.GetComponent<UIProgressBar>().foregroundWidget.color = UnityEngine.Color.white;
            go.SetActive(true);
        }
        holdBarObj = go;
    }

    /// <summary>
    /// A null array is stored as null and skipped by the later loops here; null entries inside it
    /// are skipped for styling but stay in the stored array.
    /// </summary>
    public void SetPointObjs(UnityEngine.GameObject[] gos)
    {
        if (gos != null)
        {
            foreach (UnityEngine.GameObject v in gos)
            {
                if (v)
                {
                    v.GetComponent<UISprite>().color = UnityEngine.Color.white;
                    v.SetActive(true);
                }
            }
        }
        pointObjs = gos;
    }

    public void SetLineObjs(UnityEngine.GameObject[] gos)
    {
        if (gos != null)
        {
            foreach (UnityEngine.GameObject v in gos)
            {
                if (v)
                {
                    v.GetComponent<UISprite>().color = UnityEngine.Color.white;
                    v.SetActive(true);
                }
            }
        }
        lineObjs = gos;
    }

    public void SetEndObj(UnityEngine.GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = UnityEngine.Color.white;
            go.SetActive(true);
        }
        endObj = go;
    }

    public void SetStartObj(UnityEngine.GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = UnityEngine.Color.white;
            go.SetActive(true);
        }
        startObj = go;
    }

    /// <summary>
    /// Unlike the other setters it neither recolors nor activates the object. It switches the
    /// sprite, calls MakePixelPerfect so the widget takes that sprite's native size, then scales
    /// the transform to 0.7; the sprite must be set first or the size would come from the old one.
    /// </summary>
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
    /// Same steps as SetFinger with a different sprite, plus alpha 0.5 so this second finger is
    /// drawn half transparent.
    /// </summary>
    public void SetFinger2(UnityEngine.GameObject go)
    {
        fingerObj2 = go;
        if (fingerObj2)
        {
            fingerObj2.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
            fingerObj2.GetComponent<UISprite>().MakePixelPerfect();
            fingerObj2.transform.localScale = new UnityEngine.Vector3(0.7f, 0.7f, 0.7f);
            fingerObj2.GetComponent<UISprite>().alpha = 0.5f;
        }
    }

    /// <summary>
    /// Marks this segment missed and turns every stored drawn object black; the finger objects are
    /// left as they are. It then recurses into the next segment, so a miss on one segment marks it
    /// and all later ones, while earlier segments keep their state. Example: in chain
    /// A-&gt;B-&gt;C, B.OnMiss() blackens B and C but not A.
    /// </summary>
    public void OnMiss()
    {
        notestate = NOTESTATE.NOTESTATE_MISSED;

        if (noteObj)
        {
            noteObj.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        if (lineObj1)
        {
            lineObj1.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        if (lineObj2)
        {
            lineObj2.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        if (pointObj1)
        {
            pointObj1.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        if (pointObj2)
        {
            pointObj2.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        if (arrowObj)
        {
            arrowObj.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        if (judgeObj)
        {
            judgeObj.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        // The hold bar has no UISprite of its own, so its two progress-bar widgets are blackened
        // instead.
        if (holdBarObj)
        {
            holdBarObj.GetComponent<UIProgressBar>().backgroundWidget.color = UnityEngine.Color.black;
            holdBarObj.GetComponent<UIProgressBar>().foregroundWidget.color = UnityEngine.Color.black;
        }
        if (pointObjs != null)
        {
            foreach (UnityEngine.GameObject v in pointObjs)
            {
                if (v)
                {
                    v.GetComponent<UISprite>().color = UnityEngine.Color.black;
                }
            }
        }
        if (lineObjs != null)
        {
            foreach (UnityEngine.GameObject v in lineObjs)
            {
                if (v)
                {
                    v.GetComponent<UISprite>().color = UnityEngine.Color.black;
                }
            }
        }
        if (endObj)
        {
            endObj.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        if (startObj)
        {
            startObj.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }

        // No guard like _setVisible exists here, so the walk ends only at a segment whose next
        // link is null.
        if (nextLongNote != null)
        {
            nextLongNote.OnMiss();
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
    }

    public int StartLine
    {
        get
        {
            return startLine;
        }
    }

    public int EndLine
    {
        get
        {
            return endLine;
        }
    }

    public LongNote NextNote
    {
        get
        {
            return nextLongNote;
        }
    }

    public LongNote LastNote
    {
        get
        {
            return lastLongNote;
        }
    }

	/// <summary>
	/// Shows or hides every stored object, fingers included, then passes the same call to both
	/// neighbours. The early return stops the echo: for A&lt;-&gt;B&lt;-&gt;C, B.setVisible(false)
	/// hides B, then C (whose call back to B returns at once), then A (whose call back to B also
	/// returns). Calling with the current value does nothing, even if objects were toggled
	/// elsewhere.
	/// </summary>
	public void setVisible(bool show) 
	{
        if (_setVisible == show)
            return;

		_setVisible = show;
		
		if(noteObj != null)
			noteObj.SetActive(show);
		if(lineObj1 != null)
			lineObj1.SetActive(show);
		if(lineObj2 != null)
			lineObj2.SetActive(show);

		if(pointObj1!= null)
			pointObj1.SetActive(show);
		if(pointObj2 != null)
			pointObj2.SetActive(show);
	
		if(arrowObj != null)
			arrowObj.SetActive(show);
		if(judgeObj != null)
			judgeObj.SetActive(show);

		if(holdBarObj != null)
			holdBarObj.SetActive(show);

		if(endObj != null)
			endObj.SetActive(show);
		if(startObj != null)
			startObj.SetActive(show);

		if(fingerObj != null)
			fingerObj.SetActive(show);
		if(fingerObj2 != null)
			fingerObj2.SetActive(show);

		if(pointObjs != null)
		{
			// Entries are used without a null check, so every slot of pointObjs, and likewise of
			// lineObjs below, must hold an object when this runs.
			for(int i = 0;i<pointObjs.Length;i++)
			{
				pointObjs[i].SetActive(show);
			}
		}

		if(lineObjs != null)
		{
			for(int i = 0;i< lineObjs.Length;i++)
			{
				lineObjs[i].SetActive(show);
			}
		}
		
		if(nextLongNote != null)
		{
			nextLongNote.setVisible(show);	
		}

		if(lastLongNote != null)
		{
			lastLongNote.setVisible(show);
		}
	}

}
