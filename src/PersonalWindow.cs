/*
 * Shows a player profile screen and the tab panels inside it. PersonalWindow takes the RoleData
 * passed to it, or the player's own data when none is passed. It opens RoleBoardWindow and
 * SocialSystemMenu for that role and hides the main camera, and its close step undoes all three.
 * ChildWindow is the base for a panel rooted at one GameObject: Open and Close switch that object
 * on or off and then call overridable hooks. PersonalDetail owns nine such panels, one per toggle,
 * and keeps exactly one open. The static curSelectType remembers the last tab so a later ShowInfo
 * can reopen it.
 */
using UnityEngine;
using BELROREN;

public class PersonalWindow : UIWindow
{
    /// <summary>
    /// Role being viewed; set on every open and passed on to both child windows.
    /// </summary>
    private RoleData m_Data;

    protected override void OnInit()
    {
    }

    protected override void OnDestroy()
    {
    }

    /// <summary>
    /// pars[0] is expected to be RoleData; a non-RoleData first argument becomes null through the
    /// as cast, and the m_Data reads below then throw.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        if (pars != null && pars.Length > 0)
        {
            m_Data = pars[0] as RoleData;
        }
        else
        {
            m_Data = RoleManager.Instance.SelfData;
        }

        // Sends the social menu the person context (ID, name, CoupleID narrowed to int) before the
        // windows that show it are opened.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(
        MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu,
        SocialSystemMenu.personType,
        m_Data.ID,
        m_Data.Name,
        (int)m_Data.CoupleID);

        Vector3 personalPos = _root.GetComponentInParent<Camera>().WorldToViewportPoint(GetChild("Mask/Bottom/RolePos").transform.position);
        personalPos.z = 5;
        BELROREN.UIManager.OpenWindow("RoleBoardWindow", m_Data);
        
        // SocialSystemMenu must be opened before GetWindow below, which fetches it by the same
        // name and casts it; the cast throws if that name maps to another window type.
        BELROREN.UIManager.OpenWindow("SocialSystemMenu");

        var personalDetail = (SocialSystemMenu)BELROREN.UIManager.GetWindow("SocialSystemMenu");
        // This three-argument ShowInfo belongs to SocialSystemMenu, not to PersonalDetail.ShowInfo
        // in this file; it receives the role's PersonalBoardID and data.
        personalDetail.ShowInfo(m_Data.PersonalBoardID, m_Data, false);

        TopUI.Instance.HideAll();
        TopUI.Instance.Show(TopName.Riches);
        //查看他人个人信息时，隐藏了美元
        UIEventListener.Get(Helper.GetGo(_root, "Mask/TopLeft/Return")).onClick = OnReturn;
        // Hides the main camera while the profile is shown; OnClose sends the same message with
        // false to restore it.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
    }

    protected override void OnClose()
    {
        // Child windows are closed first so their assets lose their references before the unload
        // call below.
        BELROREN.UIManager.CloseWindow("SocialSystemMenu");
        BELROREN.UIManager.CloseWindow("RoleBoardWindow");
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
        Common.ResourceManager.UnloadUnusedAssets();
    }

    private void OnReturn(GameObject go)
    {
        // Click handler for the top-left Return button; leaves this window through the UI
        // manager's return logic rather than closing it directly.
        BELROREN.UIManager.ReturnOpenWindow();
    }
}

/// <summary>
/// Base panel; subclasses override OnOpen, OnClose and OnRefresh, and Destroy for cleanup.
/// </summary>
public class ChildWindow : LuaObjectBase
{
    public GameObject m_Root = null;

    public ChildWindow(GameObject go)
    {
        m_Root = go;
    }

    public virtual void Destroy()
    {

    }

    /// <summary>
    /// The Unity null test skips SetActive on a missing or destroyed root, but OnOpen still runs.
    /// </summary>
    public void Open()
    {
        if (m_Root)
        {
            m_Root.SetActive(true);
        }
        OnOpen();
    }

    /// <summary>
    /// Mirror of Open: deactivates the root if it still exists, then always calls OnClose.
    /// </summary>
    public void Close()
    {
        if (m_Root)
        {
            m_Root.SetActive(false);
        }
        OnClose();
    }

    public virtual void OnOpen()
    {
    }

    public virtual void OnClose()
    {
    }

    public virtual void OnRefresh()
    {

    }

    public GameObject GetChild(string path)
    {
        return Helper.GetGo(m_Root, path);
    }

    /// <summary>
    /// Returns null when the path resolves to no object, and also when the object has no component
    /// of type T.
    /// </summary>
    public T GetChildComponent<T>(string path) where T : Component
    {
        GameObject go = GetChild(path);
        if (go != null)
        {
            return go.GetComponent<T>();
        }
        return null;
    }
}

public class PersonalDetail : ChildWindow
{
    private RoleData m_Data;

    private PersonnalWindowDownPhoto personnalWindowDownPhoto;

    /// <summary>
    /// Builds every panel and wires every toggle once, so all child paths under m_Root must exist
    /// or a lookup here throws. The photo panel gets the download component added to this root, so
    /// its image loads use that component's disk cache.
    /// </summary>
    public PersonalDetail(GameObject go)
        : base(go)
    {
        m_Root.AddComponent<PersonnalWindowDownPhoto>();
        personnalWindowDownPhoto = m_Root.GetComponent<PersonnalWindowDownPhoto>();
        m_ToggleBase = Helper.GetGo(m_Root, "Toggles/Scroll View/Grid/ToggleBase").GetComponent<UIToggle>();
        m_TogglePhoto = Helper.GetGo(m_Root, "Toggles/Scroll View/Grid/TogglePhoto").GetComponent<UIToggle>();
        m_ToggleCouple = Helper.GetGo(m_Root, "Toggles/Scroll View/Grid/ToggleCouples").GetComponent<UIToggle>();
        m_ToggleFamily = Helper.GetGo(m_Root, "Toggles/Scroll View/Grid/ToggleFamily").GetComponent<UIToggle>();
        m_ToggleGift = Helper.GetGo(m_Root, "Toggles/Scroll View/Grid/ToggleGift").GetComponent<UIToggle>();
        m_ToggleVideo = Helper.GetGo(m_Root, "Toggles/Scroll View/Grid/ToggleVideo").GetComponent<UIToggle>();
        m_ToggleBadge = Helper.GetElement<UIToggle>(m_Root, "Toggles/Scroll View/Grid/ToggleBadge");
        m_ToggleWawa = Helper.GetGo(m_Root, "Toggles/Scroll View/Grid/ToggleWawa").GetComponent<UIToggle>();
        m_ToggleWish = Helper.GetGo(m_Root, "Toggles/Scroll View/Grid/ToggleWish").GetComponent<UIToggle>();

        m_PersonalBase = new PersonalBase(Helper.GetGo(m_Root, "Base"));
        m_PersonalPhoto = new PersonalPhoto(Helper.GetGo(m_Root, "Photo"), personnalWindowDownPhoto);
        m_PersonalCouple = new PersonalCouple(Helper.GetGo(m_Root, "Couples"));
        m_PersonalFamily = new PersonalFamily(Helper.GetGo(m_Root, "Family"));
        m_PersonalGift = new PersonalGift(Helper.GetGo(m_Root, "Gift"));
        m_PersonalVideo = new PersonalVideo(Helper.GetGo(m_Root, "Video"));
        m_PersonalBadge = new PersonalBadge(Helper.GetGo(m_Root, "Badge"));
        m_PersonalWawa = new PersonalWawa(Helper.GetGo(m_Root, "Wawa"));
        m_PersonalWish = new PersonalWish(Helper.GetGo(m_Root, "Wish"));

        // All nine toggles share one handler; it works out which panel to show from the toggle
        // states, not from the sender.
        EventDelegate.Add(m_ToggleBase.onChange, OnSelectToggle);
        EventDelegate.Add(m_TogglePhoto.onChange, OnSelectToggle);
        EventDelegate.Add(m_ToggleCouple.onChange, OnSelectToggle);
        EventDelegate.Add(m_ToggleFamily.onChange, OnSelectToggle);
        EventDelegate.Add(m_ToggleGift.onChange, OnSelectToggle);
        EventDelegate.Add(m_ToggleVideo.onChange, OnSelectToggle);
        EventDelegate.Add(m_ToggleBadge.onChange, OnSelectToggle);
        EventDelegate.Add(m_ToggleWawa.onChange, OnSelectToggle);
        EventDelegate.Add(m_ToggleWish.onChange, OnSelectToggle);
    }

    /// <summary>
    /// Destroys each panel before the shared root GameObject that contains their objects.
    /// </summary>
    public override void Destroy()
    {
        m_PersonalBase.Destroy();
        m_PersonalPhoto.Destroy();
        m_PersonalCouple.Destroy();
        m_PersonalFamily.Destroy();
        m_PersonalGift.Destroy();
        m_PersonalVideo.Destroy();
        m_PersonalBadge.Destroy();
        m_PersonalWawa.Destroy();
        m_PersonalWish.Destroy();

        Object.Destroy(m_Root);
    }

    public override void OnOpen()
    {
    }

    /// <summary>
    /// Closes only the panel whose toggle is on, then runs the base hook.
    /// </summary>
    public override void OnClose()
    {
        if (m_ToggleBase.value)
        {
            m_PersonalBase.Close();
        }
        if (m_TogglePhoto.value)
        {
            m_PersonalPhoto.Close();
        }
        if (m_ToggleCouple.value)
        {
            m_PersonalCouple.Close();
        }
        if (m_ToggleFamily.value)
        {
            m_PersonalFamily.Close();
        }
        if (m_ToggleGift.value)
        {
            m_PersonalGift.Close();
        }
        if (m_ToggleVideo.value)
        {
            m_PersonalVideo.Close();
        }
        if (m_ToggleBadge.value)
        {
            m_PersonalBadge.Close();
        }
        if (m_ToggleWawa.value)
        {
            m_PersonalWawa.Close();
        }
        if (m_ToggleWish.value)
        {
            m_PersonalWish.Close();
        }
        base.OnClose();
    }

    /// <summary>
    /// Every panel gets the data before any tab is selected, so whichever panel opens already shows
    /// this role.
    /// </summary>
    public void ShowInfo(RoleData data)
    {
        m_Data = data;
        m_PersonalBase.SetData(m_Data);
        m_PersonalPhoto.SetData(m_Data);
        m_PersonalCouple.SetData(m_Data);
        m_PersonalFamily.SetData(m_Data);
        m_PersonalGift.SetData(m_Data);
        m_PersonalVideo.SetData(m_Data);
        m_PersonalBadge.SetData(m_Data);
        m_PersonalWawa.SetData(m_Data);
        m_PersonalWish.SetData(m_Data);

        // Maps the saved tab code to a toggle. Codes 0 to 7 each have a branch; 8 (Wish) and any
        // other value select Base.
        if (curSelectType == 0)
            m_ToggleBase.value = true;
        else if (curSelectType == 1)
            m_TogglePhoto.value = true;
        else if (curSelectType == 2)
            m_ToggleVideo.value = true;
        else if (curSelectType == 3)
            m_ToggleBadge.value = true;
        else if (curSelectType == 4)
            m_ToggleCouple.value = true;
        else if (curSelectType == 5)
            m_ToggleFamily.value = true;
        else if (curSelectType == 6)
            m_ToggleGift.value = true;
        else if (curSelectType == 7)
            m_ToggleWawa.value = true;
        else
            m_ToggleBase.value = true;

        // Called directly so the chosen panel opens whatever the toggle assignment above did. The
        // m_curChildWindow checks in OnSelectToggle make a repeated call do nothing.
        OnSelectToggle();
    }

    /// <summary>
    /// Clearing m_curChildWindow means the next OnSelectToggle opens the selected panel again, even
    /// when it is the same tab.
    /// </summary>
    public void HideInfo()
    {
        if (m_curChildWindow != null)
        {
            m_curChildWindow.Close();
            m_curChildWindow = null;
        }
    }

    private UIToggle m_ToggleBase;
    private UIToggle m_TogglePhoto;
    private UIToggle m_ToggleCouple;
    private UIToggle m_ToggleFamily;
    private UIToggle m_ToggleGift;
    private UIToggle m_ToggleVideo;
    private UIToggle m_ToggleBadge;
    private UIToggle m_ToggleWawa;
    private UIToggle m_ToggleWish;
    /// <summary>
    /// Static, so the last tab carries over between instances and calls. The codes follow the
    /// ShowInfo mapping, not declaration order: Video is 2, Badge 3, Couple 4.
    /// </summary>
    public static int curSelectType = 0;

    /// <summary>
    /// The panel now open, or null; the only panel OnSelectToggle will close before opening
    /// another.
    /// </summary>
    private ChildWindow m_curChildWindow;
    private PersonalBase m_PersonalBase;
    private PersonalPhoto m_PersonalPhoto;
    private PersonalCouple m_PersonalCouple;
    private PersonalFamily m_PersonalFamily;
    private PersonalVideo m_PersonalVideo;
    private PersonalGift m_PersonalGift;
    private PersonalBadge m_PersonalBadge;
    private PersonalWawa m_PersonalWawa;
    private PersonalWish m_PersonalWish;
    /// <summary>
    /// Each branch fires only when its toggle is on and its panel is not already current, so
    /// repeated change events do not reopen a panel. Example: Base current, Video toggled on gives
    /// curSelectType = 2, then Base.Close, Video.Open, and current = Video. The branches run in
    /// sequence, so if several toggles read on, the last matching one ends up open.
    /// </summary>
    private void OnSelectToggle()
    {
        if (m_ToggleBase.value && m_curChildWindow != m_PersonalBase)
        {
            curSelectType = 0;
            if (m_curChildWindow != null)
            {
                m_curChildWindow.Close();
            }
            m_PersonalBase.Open();
            m_curChildWindow = m_PersonalBase;
        }
        if (m_TogglePhoto.value && m_curChildWindow != m_PersonalPhoto)
        {
            curSelectType = 1;
            if (m_curChildWindow != null)
            {
                m_curChildWindow.Close();
            }
            m_PersonalPhoto.Open();
            m_curChildWindow = m_PersonalPhoto;
        }
        if (m_ToggleCouple.value && m_curChildWindow != m_PersonalCouple)
        {
            curSelectType = 4;
            if (m_curChildWindow != null)
            {
                m_curChildWindow.Close();
            }
            m_PersonalCouple.Open();
            m_curChildWindow = m_PersonalCouple;
        }
        if (m_ToggleFamily.value && m_curChildWindow != m_PersonalFamily)
        {
            curSelectType = 5;
            if (m_curChildWindow != null)
            {
                m_curChildWindow.Close();
            }
            m_PersonalFamily.Open();
            m_curChildWindow = m_PersonalFamily;
        }
        if (m_ToggleGift.value && m_curChildWindow != m_PersonalGift)
        {
            curSelectType = 6;
            if (m_curChildWindow != null)
            {
                m_curChildWindow.Close();
            }
            m_PersonalGift.Open();
            m_curChildWindow = m_PersonalGift;
        }
        if (m_ToggleVideo.value && m_curChildWindow != m_PersonalVideo)
        {
            curSelectType = 2;
            if (m_curChildWindow != null)
            {
                m_curChildWindow.Close();
            }
            m_PersonalVideo.Open();
            m_curChildWindow = m_PersonalVideo;
        }
        if (m_ToggleBadge.value && m_curChildWindow != m_PersonalBadge)
        {
            curSelectType = 3;
            if (m_curChildWindow != null)
            {
                m_curChildWindow.Close();
            }
            m_PersonalBadge.Open();
            m_curChildWindow = m_PersonalBadge;
        }
        if (m_ToggleWawa.value && m_curChildWindow != m_PersonalWawa)
        {
            curSelectType = 7;
            if (m_curChildWindow != null)
            {
                m_curChildWindow.Close();
            }
            m_PersonalWawa.Open();
            m_curChildWindow = m_PersonalWawa;
        }
        if (m_ToggleWish.value && m_curChildWindow != m_PersonalWish)
        {
            curSelectType = 8;
            if (m_curChildWindow != null)
            {
                m_curChildWindow.Close();
            }
            m_PersonalWish.Open();
            m_curChildWindow = m_PersonalWish;
        }
    }
}
