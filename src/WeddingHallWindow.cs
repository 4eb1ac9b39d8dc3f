/*
 * Lists couples in a scrolling grid, one reusable CoupleItem row for each couple id in
 * m_CoupleList. The couple data comes from CoupleDataManager. Each row's object is named with its
 * zero-padded index, so a click on a row maps back to its list position. Selecting a row opens
 * CoupleBoardWindow for that couple, and closing the hall also closes that board.
 */
using Common;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
class WeddingHallWindow : UIWindow
{
    UIGrid m_Gird;
    UIScrollView m_ScrollView;
    UIScrollBar m_ScrollBar;
    /// <summary>
    /// This is the template row. It is hidden so that only its clones appear in the grid.
    /// </summary>
    GameObject m_ItemPfb;
    List<CoupleItem> m_ItemList;
    /// <summary>
    /// Holds couple ids, and row i shows the record stored under m_CoupleList[i].
    /// </summary>
    List<int> m_CoupleList;
    CoupleItem m_SelectItem;
    Vector3 m_RolePos;
    /// <summary>
    /// Records the scroll bar size after each grid reposition, so OnDragFinish can compare the
    /// current size against it.
    /// </summary>
    float m_MiniSize;
    bool m_HasGetAll;


    public WeddingHallWindow()
    {
        m_ItemList = new List<CoupleItem>();
        m_CoupleList = new List<int>();
    }
    protected override void OnOpen(params object[] pars)
    {
        m_Gird = GetChildComponent<UIGrid>("Right/Scroll View/Grid");
        m_ScrollView = GetChildComponent<UIScrollView>("Right/Scroll View");
        m_ScrollBar = GetChildComponent<UIScrollBar>("Right/Scroll Bar");
        m_ItemPfb = GetChild("Right/Scroll View/Grid/Item");
        m_ItemPfb.SetActive(false);
        m_Gird.onReposition = OnReposFinish;
        m_ScrollView.onDragFinished = OnDragFinish;
        UIEventListener.Get(GetChild("Right/ButtonClose")).onClick = OnClickClose;
        // The role anchor is turned into viewport coordinates with z set to 5, then handed to
        // every row that is created.
        m_RolePos = GetParentComponent<Camera>().WorldToViewportPoint(GetChild("Bottom/RolePos").transform.position);
        m_RolePos.z = 5;
        TopUI.Instance.HideAll();

        // Resetting the selection makes the first row of the next UpdateUI become the selected
        // one.
        m_ItemList.Clear();
        m_SelectItem = null;

        if (m_CoupleList.Count == 0)
        {
        }
        else
        {
            UpdateUI();
        }
        
    }

    protected override void OnClose()
    {
        BELROREN.UIManager.CloseWindow("CoupleBoardWindow",true);
    }
    /// <summary>
    /// Reuses existing rows and creates rows only past the current count; any rows left over are
    /// hidden. For example, 3 ids with 5 rows sets rows 0 to 2 and hides rows 3 and 4.
    /// </summary>
    void UpdateUI()
    {
        int i = 0;
        for (; i < m_CoupleList.Count; i++)
        {
            if (m_ItemList.Count <= i)
            {
                GameObject go = PrefabManager.Instantiate(m_ItemPfb, m_Gird.transform);
                // The format is zero-padded to four digits, so index 7 becomes "0007", which
                // CoupleItem.OnClickItem parses back to 7.
                go.name = i.ToString("0000");
                CoupleItem item = new CoupleItem(go, m_RolePos);
                m_ItemList.Add(item);
            }
            m_ItemList[i].SetData(CoupleDataManager.Instance.GetData((uint)m_CoupleList[i]), OnSelectItem);
            // The first row filled while nothing is selected becomes the selection, and selecting
            // it opens the board window.
            if (m_SelectItem == null)
            {
                m_SelectItem = m_ItemList[i];
                m_SelectItem.Select(true);
            }
        }
        for (; i < m_ItemList.Count; i++)
        {
            m_ItemList[i].Hide();
        }
        m_Gird.Reposition();
    }

    /// <summary>
    /// Needs a current selection. The old row is deselected before the new one, so only one row
    /// shows the highlight. Selecting the new row opens the board for it.
    /// </summary>
    void OnSelectItem(int index)
    {
        m_SelectItem.Select(false);
        m_SelectItem = m_ItemList[index];
        m_SelectItem.Select(true);
    }

    void OnClickClose(GameObject go)
    {
        BELROREN.UIManager.ReturnOpenWindow();
    }

    void OnReposFinish()
    {
        m_MiniSize = m_ScrollBar.barSize;
    }

    void OnDragFinish()
    {
        if (m_HasGetAll)
            return;
        // This checks that the list is dragged to its end and that the bar has shrunk below the
        // size recorded at the last reposition.
        if(m_ScrollBar.value == 1 && m_ScrollBar.barSize < m_MiniSize)
        {
        }
    }

    void OnResponseFriendList(object obj)
    {
        UpdateUI();
    }
}

/// <summary>
/// One row of the hall. It binds the row's child widgets once and then shows whatever couple
/// SetData gives it.
/// </summary>
class CoupleItem
{
    GameObject m_Root;
    GameObject m_Select;
    UITexture m_MaleIcon;
    UITexture m_FemaleIcon;
    UILabel m_MaleName;
    UILabel m_FemaleName;
    UILabel m_MarryTime;
    UILabel m_Intinacy;
    CoupleData m_CouleData;
    OnIntChange m_OnSelectItem;
    RoleData m_Male;
    RoleData m_Female;
    Vector3 m_RolePos;
    public CoupleItem(GameObject go, Vector3 pos)
    {
        m_Root = go;
        m_RolePos = pos;
        m_Select = Helper.GetGo(go, "Background/Select");
        m_MaleIcon = Helper.GetElement<UITexture>(go, "Background/MaleIcon");
        m_FemaleIcon = Helper.GetElement<UITexture>(go, "Background/FemaleIcon");
        m_MaleName = Helper.GetElement<UILabel>(go, "Background/LabelMaleName");
        m_FemaleName = Helper.GetElement<UILabel>(go, "Background/LabelFemaleName");
        m_MarryTime = Helper.GetElement<UILabel>(go, "Background/LabelCoupleTime");
        m_Intinacy = Helper.GetElement<UILabel>(go, "Background/LabelCoupleIntimacy");
        m_Select.SetActive(false);
        UIEventListener.Get(Helper.GetGo(go, "Background")).onClick = OnClickItem;
        UIEventListener.Get(m_MaleIcon.gameObject).onClick = OnClickMaleIcon;
        UIEventListener.Get(m_FemaleIcon.gameObject).onClick = OnClickFemaleIcon;
    }

    /// <summary>
    /// Reads both partners' role data and head icons by id. The wedding day count is formatted
    /// through language entry 171. Activating the root undoes an earlier Hide.
    /// </summary>
    public void SetData(CoupleData data, OnIntChange selectItem)
    {
        m_OnSelectItem = selectItem;
        m_CouleData = data;
        m_Male = RoleManager.Instance.GetRoleData((int)m_CouleData.m_Male);
        m_Female = RoleManager.Instance.GetRoleData((int)m_CouleData.m_Female);
        RoleData.GetHeadIcon((int)m_CouleData.m_Male, m_MaleIcon, 2);
        RoleData.GetHeadIcon((int)m_CouleData.m_Female, m_FemaleIcon, 2);

        m_MaleName.text = m_Male.Name;
        m_FemaleName.text = m_Female.Name;
        m_MarryTime.text = string.Format(Helper.GetLanguage(171),m_CouleData.GetMarryDay());
        m_Intinacy.text = m_CouleData.m_Intinacy.ToString();
        m_Root.SetActive(true);


    }
    public void Hide()
    {
        m_Root.SetActive(false);
    }
    /// <summary>
    /// Selecting a row also opens CoupleBoardWindow with this row's couple data.
    /// </summary>
    public void Select(bool b)
    {
        m_Select.SetActive(b);
        if (b)
        {
            BELROREN.UIManager.OpenWindow("CoupleBoardWindow",m_CouleData);
        }
    }

    void OnClickItem(GameObject go)
    {
        // The row name set by UpdateUI is its index, which the hall's select callback uses to look
        // up the row.
        int index = int.Parse(m_Root.name);
        if (m_OnSelectItem != null)
            m_OnSelectItem(index);
    }

    void OnClickMaleIcon(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("PersonalWindow",m_Male);
    }

    void OnClickFemaleIcon(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("PersonalWindow", m_Female);
    }
}
