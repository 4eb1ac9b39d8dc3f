/*
 * Drives a vertical, wrapping picker wheel built from UI labels. Init measures the drum geometry
 * from two marker transforms and hooks press and drag. SetStrList fills a pool of label clones and
 * centres one entry. Update, called each frame by the owner, coasts the wheel after a release
 * until it snaps to a whole entry. All motion lives in m_RollPos, which the drag handlers and
 * Update change and UpdatePos turns into label positions and scales. The centred text goes to the
 * select callback when a roll settles.
 */
using System.Collections.Generic;
using UnityEngine;

public class RollBorad
{
    private GameObject m_LabelPfb;
    private Color m_CenterColor;

    private float m_Radius;
    /// <summary>
    /// Angle on the drum between neighbouring entries, in radians; times m_Radius it gives
    /// m_DistancePerIndex, the drag distance for one entry.
    /// </summary>
    private float m_AnglePerIndex;
    private float m_CentY;
    private float m_DistancePerIndex;
    private bool m_NeedRoll;
    Color normalColor;

    private MethodCallback2 m_SelectCallBack;

    private List<string> m_ShowStrs;
    private List<Transform> m_ShowLabels;
    /// <summary>
    /// Parallel to m_ShowLabels: the "Sprite" child of each clone at the same index, so UpdatePos
    /// can undo the parent's horizontal scale.
    /// </summary>
    private List<Transform> m_ShowLabelsBoard;
    private UILabel m_CenterLabel;
    private float m_RollSpeed;
    /// <summary>
    /// Fractional index of the entry at the centre, kept in [0, Count) by CheckRollPos; 2.5 is
    /// halfway between entries 2 and 3.
    /// </summary>
    private float m_RollPos;
    private float m_SlowDownSpeed;
    private Vector2 m_DragDir;
    private float m_StartDragTime;
    private float m_MiniSpeed;
    private bool m_IsDraging;
    private Vector2 m_centerPos;

    public RollBorad()
    {
        normalColor = new Color(104/255f, 69/255f, 102/255f);
        m_ShowLabels = new List<Transform>();
        m_ShowLabelsBoard = new List<Transform>();
        m_SlowDownSpeed = 20;
        m_MiniSpeed = 50;
    }

    public void Init(GameObject go, MethodCallback2 callBack)
    {
        UIEventListener.Get(go).onPress = OnPress;
        UIEventListener.Get(go).onDrag = OnDarg;

        m_SelectCallBack = callBack;

        m_LabelPfb = go.transform.Find("Scroll View/LabelPfb").gameObject;
        m_LabelPfb.SetActive(false);
        m_CenterColor = m_LabelPfb.GetComponent<UILabel>().color;

        Vector2 pos0 = (Vector2)go.transform.Find("Scroll View/Pos_0").localPosition;
        Vector2 pos1 = (Vector2)go.transform.Find("Scroll View/Pos_1").localPosition;
        Vector3 scale1 = go.transform.Find("Scroll View/Pos_1").localScale;

        float dis = pos1.y - pos0.y;
        float scale = scale1.x;

        // Pos_1's x scale is taken as the cosine of one step's angle: with scale 0.8 the angle is
        // acos(0.8) ≈ 0.64 rad, and a y gap of 60 gives a radius of 60 / 0.6 = 100.
        m_AnglePerIndex = Mathf.Acos(scale);
        m_Radius = dis / Mathf.Sin(m_AnglePerIndex);
        m_DistancePerIndex = m_AnglePerIndex * m_Radius;
        m_CentY = pos0.y;

        m_centerPos = pos0;
    }

    public void Release()
    {
        // Stops any roll in progress so later Update calls return at once.
        m_NeedRoll = false;
    }

	public void SetStrList(List<string> strs, string select = "")
    {
        m_ShowStrs = strs;
        for (int i = 0; i < m_ShowStrs.Count; i++)
        {
            // Clones the hidden prefab only when the list is longer than the pool; existing clones
            // are reused.
            if(m_ShowLabels.Count <= i)
            {
                GameObject pfb = PrefabManager.Instantiate(m_LabelPfb,m_LabelPfb.transform.parent);
                pfb.SetActive(true);
                m_ShowLabels.Add(pfb.transform);
                m_ShowLabelsBoard.Add(Helper.GetGo(pfb,"Sprite").transform);
            }
            UILabel label = m_ShowLabels[i].GetComponent<UILabel>();
            label.text = m_ShowStrs[i];
            label.color = normalColor;

            // Centres on the entry equal to select, or on entry 0 when select is empty or absent;
            // with duplicate entries the last match wins.
            if ((i == 0 && (select.Equals(string.Empty) || !m_ShowStrs.Contains(select))) || select.Equals(m_ShowStrs[i]))
            {
                m_CenterLabel = label;
                m_RollPos = i;
            }
        }

        // i is not incremented because RemoveAt shifts the next surplus clone into slot i; both
        // lists shrink together to stay parallel.
        for (int i=m_ShowStrs.Count; i < m_ShowLabels.Count;)
        {
            GameObject.Destroy(m_ShowLabels[i].gameObject);
            m_ShowLabels.RemoveAt(i);
            m_ShowLabelsBoard.RemoveAt(i);
        }
        m_CenterLabel.color = m_CenterColor;
        m_RollSpeed = 0;
        UpdatePos();
    }

	public bool Update(float time)
    {
        if (m_IsDraging)
        {
            return false;
        }
        if (!m_NeedRoll)
        {
            return false;
        }


        float dis = m_RollSpeed * time;
        // Speed is in drag units per second, so dividing by m_DistancePerIndex converts the
        // distance to entries.
        m_RollPos += dis / m_DistancePerIndex;
        CheckRollPos();
        UpdatePos();

        if(Mathf.Abs(m_RollSpeed) > m_MiniSpeed)
        {
            // Slows by a fixed 20 per call, not scaled by time; CheckSpeed then holds the
            // magnitude at m_MiniSpeed, so the wheel creeps until it meets a whole index.
            m_RollSpeed = m_RollSpeed > 0 ? m_RollSpeed - m_SlowDownSpeed : m_RollSpeed + m_SlowDownSpeed;
            CheckSpeed();
        }
        else
        {
            // Offset to the nearest whole index: 2.996 rounds to 3, giving 0.004, which ends the
            // roll.
            float less = ((int)(m_RollPos + 0.5f)) - m_RollPos;
            if (Mathf.Abs(less) < 0.01f)
            {
                // Rounding can give Count (9.995 with 10 entries), so CheckRollPos wraps it to 0
                // before it indexes the list.
                m_RollPos = (int)(m_RollPos + 0.5f);
                CheckRollPos();
                UpdatePos();
                m_CenterLabel = m_ShowLabels[(int)m_RollPos].GetComponent<UILabel>();
                m_CenterLabel.color = m_CenterColor;
                RollFinish();
                m_NeedRoll = false;
                return false;
            }
        }
        return true;
    }

    private void UpdatePos()
    {
        for (int i = 0; i < m_ShowLabels.Count; i++)
        {
            // Offset from the centre, folded into ±Count/2 so the list wraps: with 10 entries and
            // m_RollPos 9, entry 0 gets 1 rather than -9.
            float index = i - m_RollPos;
            if (Mathf.Abs(index) > m_ShowLabels.Count / 2f)
            {
                if (index < 0)
                {
                    index += m_ShowLabels.Count; 
                }
                else
                {
                    index -= m_ShowLabels.Count;
                }
            }

            if (Mathf.Abs(index) > 3)
            {
                m_ShowLabels[i].gameObject.SetActive(false);
                continue;
            }

            m_ShowLabels[i].gameObject.SetActive(true);
            float angle = index * m_AnglePerIndex;
            float y = m_Radius * Mathf.Sin(angle);

            m_ShowLabels[i].localPosition = new Vector3(m_centerPos.x, m_CentY - y);
            float scale = Mathf.Abs(Mathf.Cos(angle));
            // Height follows |cos| of the angle, width half as much: one step out at cos 0.8 gives
            // 0.9 by 0.8.
            m_ShowLabels[i].localScale = new Vector3((1 + scale) / 2, scale, 1);

            m_ShowLabelsBoard[i].localScale = new Vector3(1 / ((1 + scale) / 2), 1, 1);
        }
    }

    private void OnPress(GameObject go, bool b)
    {
        if(b)
        {
            m_IsDraging = true;
            m_StartDragTime = Time.realtimeSinceStartup;
            m_DragDir = Vector2.zero;
        }
        else
        {
            m_IsDraging = false;
            // Under 0.3 s a release is a fling at total drag over press time, at least
            // m_MiniSpeed; slower drags creep at m_MiniSpeed, signed by which side the nearest
            // whole index lies.
            float dur = Time.realtimeSinceStartup - m_StartDragTime;
            if (Mathf.Abs(m_DragDir.y) != 0)
            {
                if(dur < 0.3f)
                {
                    m_RollSpeed = m_DragDir.y / dur ;
                    CheckSpeed();
                }
                else
                {
                    float less = ((int)(m_RollPos + 0.5f)) - m_RollPos;
                    m_RollSpeed = less > 0 ? m_MiniSpeed : -m_MiniSpeed;
                }
                m_NeedRoll = true;
            }
        }
    }

    private void OnDarg(GameObject go, Vector2 dir)
    {
        m_DragDir += dir;
        // Dragging moves the wheel directly and drops the centre highlight; Update stays idle
        // while m_IsDraging is set.
        m_RollPos += dir.y / m_DistancePerIndex;
        CheckRollPos();
        if (m_CenterLabel)
        {
            m_CenterLabel.color = normalColor;
            m_CenterLabel = null;
        }
        UpdatePos();
    }

    private void CheckRollPos()
    {
        // Wraps by one Count only, enough while a single step is shorter than the list.
        m_RollPos = m_RollPos < 0 ? m_RollPos + m_ShowLabels.Count : m_RollPos;
        m_RollPos = m_RollPos >= m_ShowLabels.Count ? m_RollPos - m_ShowLabels.Count : m_RollPos;

        float less = ((int)(m_RollPos + 0.5f)) - m_RollPos;
        if (Mathf.Abs(less) < 0.01f)
        {
            Debugger.Log("Play roll sound");
        }
    }

    private void CheckSpeed()
    {
        if (Mathf.Abs(m_RollSpeed) < m_MiniSpeed)
        {
            m_RollSpeed = m_RollSpeed > 0 ? m_MiniSpeed : -m_MiniSpeed;
        }
    }

    private void RollFinish()
    {
        if(m_SelectCallBack != null)
        {
            m_SelectCallBack(m_CenterLabel.text);
        }
    }
}
