/*
 * Lays out a vertical wrap-around wheel of item cards that is spun by a drag and settles on one
 * card. Init derives the geometry from two marker objects, SetIdList or ResetIdList fill cards
 * from item ids, BeginRoll adds a drag offset and speed, and the owner calls Update each frame
 * until it returns false. All methods share m_RollPos, a fractional card index that UpdatePos
 * turns into positions and scales, and the select callback fires once the wheel snaps to a whole
 * index.
 */
using UnityEngine;
using XLua;
using System.Collections.Generic;
[Hotfix]
public class LotteryRollBorad
{
    private GameObject OriGo;

    private float m_Radius;
    private float m_AnglePerIndex;
    private float m_CentY;
    private float m_DistancePerIndex;

    private MethodCallback3 m_SelectCallBack;

    private List<string> m_ShowStrs;
    private List<GameObject> m_ShowGos;

    private GameObject m_CenterGo;
    private float m_RollSpeed;
    private float m_RollPos;
    private float m_SlowDownSpeed = 20;

    private Vector2 m_DragDir;
    private float m_StartDragTime;
    private float m_MiniSpeed = 50;
    private bool m_IsDraging = false;

    public LotteryRollBorad()
    {
        m_ShowGos = new List<GameObject>();
    }

    public void Init(GameObject go, MethodCallback3 callBack)
    {
        m_SelectCallBack = callBack;
        OriGo = go.transform.Find("Scroll View/Item").gameObject;
        OriGo.SetActive(false);
        Vector2 pos0 = (Vector2)go.transform.Find("Scroll View/Pos_0").localPosition;
        Vector2 pos1 = (Vector2)go.transform.Find("Scroll View/Pos_1").localPosition;
        Vector3 scale1 = go.transform.Find("Scroll View/Pos_1").localScale;
        // Pos_1's x scale is used as the cosine of one card step's angle, and its y offset from
        // Pos_0 as radius times sine. Example: scale 0.5 and offset 100 give about 1.047 rad, a
        // radius of 115.5 and an arc of 120.9 per step.
        float y = pos1.y - pos0.y;
        float x = scale1.x;
        m_AnglePerIndex = Mathf.Acos(x);
        m_Radius = y / Mathf.Sin(m_AnglePerIndex);
        m_DistancePerIndex = m_AnglePerIndex * m_Radius;
        m_CentY = pos0.y;
    }

    public void Release()
    {

    }

    /// <summary>
    /// Reuses cards by position and instantiates more from the template as needed; card 0 becomes
    /// the centre with roll position 0 and speed 0.
    /// </summary>
    public void SetIdList(List<int> Ids,string select = "")
    {
        for (int i = 0; i < Ids.Count;i++)
        {
            GameObject go;
            if (i >= m_ShowGos.Count)
            {
                go = PrefabManager.Instantiate(OriGo,OriGo.transform.parent);
                go.SetActive(true);
                go.name = i.ToString();
                m_ShowGos.Add(go);
            }
            else
            {
                go = m_ShowGos[i];
            }
            if (i == 0)
            {
                m_CenterGo = go;
                m_RollPos = i;
            }
            FillItem(go, Ids[i]);
        }
        m_RollSpeed = 0;
        UpdatePos();
    }

    /// <summary>
    /// Refills card contents without moving the wheel; the card at idx keeps its content, and the
    /// default -1 matches no card.
    /// </summary>
    public void ResetIdList(List<int> Ids, int idx = -1)
    {
        for (int i = 0; i < Ids.Count; i++)
        {
            GameObject go;
            if (i >= m_ShowGos.Count)
            {
                go = PrefabManager.Instantiate(OriGo, OriGo.transform.parent);
                go.SetActive(true);
                m_ShowGos.Add(go);
            }
            else
            {
                go = m_ShowGos[i];
            }
            if (i != idx)
            {
                FillItem(go, Ids[i]);
            }
        }
    }

    private void FillItem(GameObject go, int id)
    {
        Item item = ItemDataManager.Instance.GetItem(id);
        UITexture tex = Helper.GetElement<UITexture>(go, "background/Icon");
        tex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        tex.MakePixelPerfect();
        UITextureAlpha alpha = tex.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
            alpha = tex.gameObject.AddComponent<UITextureAlpha>();
        alpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
        tex.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
        UILabel lab = Helper.GetElement<UILabel>(go, "background/Label");
        lab.text = item.Name;
    }

    public bool Update(float time)
    {
        float dis = m_RollSpeed * time;
        m_RollPos += dis / m_DistancePerIndex;
        CheckRollPos();
        UpdatePos();
        // Above the floor the speed drops by 20 per call regardless of time, e.g. 300, 280 … 60,
        // then 40 is raised to 50 by CheckSpeed and the wheel keeps rolling at that floor.
        if (Mathf.Abs(m_RollSpeed) > m_MiniSpeed)
        {
            m_RollSpeed = m_RollSpeed > 0 ? (m_RollSpeed - m_SlowDownSpeed) : (m_RollSpeed + m_SlowDownSpeed);
            CheckSpeed();
        }
        else
        {
            // Adding 0.5 and truncating rounds to the nearest index because m_RollPos is
            // non-negative here. At speed 50, a 120.9 arc and 0.02 s frames each step is about
            // 0.008 of a card, which fits inside the 0.02-wide window.
            float m_cha = ((int)(m_RollPos + 0.5f)) - m_RollPos;
            if (Mathf.Abs(m_cha) < 0.01f)
            {
                // Rounding up from just below the card count yields the count itself, so wrapping
                // again is needed before indexing m_ShowGos.
                m_RollPos = (int)(m_RollPos + 0.5f);
                CheckRollPos();
                UpdatePos();
                m_CenterGo = m_ShowGos[(int)m_RollPos];
                RollFinish();
                return false;
            }
        }
        return true;
    }

    private void UpdatePos()
    {
        for (int i = 0; i < m_ShowGos.Count;i++)
        {
            float cha = i - m_RollPos;
            // Offsets beyond half the ring wrap by one ring, e.g. with 10 cards and m_RollPos 9,
            // card 0 sits at offset 1, not -9.
            if (Mathf.Abs(cha) > m_ShowGos.Count / 2f)
            {
                if (cha < 0)
                    cha += m_ShowGos.Count;
                else
                    cha -= m_ShowGos.Count;
            }
            if (Mathf.Abs(cha) > 3)
            {
                m_ShowGos[i].SetActive(false);
                continue;
            }
            else
            {
                m_ShowGos[i].SetActive(true);
            }
            // A card one step away lands as far from Pos_0 as Pos_1 does, on the opposite side.
            float angle = cha * m_AnglePerIndex;
            float y = m_Radius * Mathf.Sin(angle);
            m_ShowGos[i].transform.localPosition = new Vector3(0, m_CentY - y, 0);
            float scale = Mathf.Abs(Mathf.Cos(angle));
            // Width shrinks half as much as height, e.g. a cosine of 0.5 gives scale (0.75, 0.5).
            m_ShowGos[i].transform.localScale = new Vector3((1+scale)/2f, scale, 1f);
        }
    }

    public void BeginRoll(Vector2 dir)
    {
        m_DragDir = dir;
        // The drag's y offset is added to the current roll position, so a drag continues from
        // wherever the wheel is.
        m_RollPos += dir.y / m_DistancePerIndex;
        CheckRollPos();
        if (m_CenterGo)
        {
            m_CenterGo = null;
        }
        UpdatePos();
        m_StartDragTime = Time.realtimeSinceStartup;
        if (Mathf.Abs(m_DragDir.y) != 0)
        {
            // The offset is treated as covered in 0.1 s, e.g. 30 gives speed 300; a zero offset
            // leaves the speed unchanged.
            m_RollSpeed = m_DragDir.y / 0.1f;
            CheckSpeed();
        }
    }

    private void CheckRollPos()
    {
        // Wraps by one ring only, e.g. with 8 cards -0.3 becomes 7.7 and 8.2 becomes 0.2.
        m_RollPos = m_RollPos < 0 ? m_RollPos + m_ShowGos.Count : m_RollPos;
        m_RollPos = m_RollPos >= m_ShowGos.Count ? m_RollPos - m_ShowGos.Count : m_RollPos;
    }

    private void CheckSpeed()
    {
        // Keeps the sign; a speed of exactly 0 becomes negative.
        if (Mathf.Abs(m_RollSpeed) < m_MiniSpeed)
            m_RollSpeed = m_RollSpeed > 0 ? m_MiniSpeed : -m_MiniSpeed;
    }

    private void RollFinish()
    {
        if (m_SelectCallBack != null)
        {
            // The callback receives the centre card and its whole index.
            object[] pars = { m_CenterGo, (int)m_RollPos };
            m_SelectCallBack(pars);
        }
    }

}
