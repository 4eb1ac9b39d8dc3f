/*
 * Runs the wedding room screen. It has a waiting panel with a toggleable member board, and a
 * wedding panel for the ceremony. StartWedding must run first: it fetches both roles, gives them
 * and the camera wedding animators, switches panels and resets m_WeddingStep to 0. Each
 * OnNPCTalkFinish then advances the step and shows the next line of dialogue. OnTemp plays the
 * role animations for the current step. After step 7 the screen returns to the waiting panel with
 * its bottom-right buttons hidden.
 */
using UnityEngine;
using Common;
using XLua;
using BELROREN;

public class WeddingWindow : UIWindow
{
    public GameObject m_Waiting;
    public GameObject m_BottonRight;
    public GameObject m_Board;
    public GameObject m_Controller;
    public UIGrid mGrid;
    GameObject m_MemberInfo;

    uint m_MaleID;
    uint m_FemaleID;

    public GameObject m_Wedding;
    public UILabel m_LabelText;
    GameObject m_NPC;


    /// <summary>
    /// Set to 0 by StartWedding and raised by one on each OnNPCTalkFinish; OnTemp reads it to
    /// choose animations.
    /// </summary>
    int m_WeddingStep;
    /// <summary>
    /// Fetched in StartWedding and may be null, so each use checks it.
    /// </summary>
    Role m_Male;
    Role m_Female;

    protected override void OnOpen(params object[] pars)
    {
        // The parameters must be boxed uint values, because unboxing a boxed int or any other type
        // throws InvalidCastException.
        m_MaleID = (uint)pars[0];
        m_FemaleID = (uint)pars[1];

        m_Waiting = GetChild("Panel/Waiting");
        m_BottonRight = GetChild("Panel/Waiting/BottonRight");
        m_Board = GetChild("Panel/Waiting/TopLeft/Information/Board");
        m_Controller = GetChild("Panel/Waiting/Left/Controller");
        mGrid = GetChildComponent<UIGrid>("Panel/Waiting/TopLeft/Information/Board/RoomMember/DragablePanel/Grid");
        m_MemberInfo = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/RoomMemberInfo") + ".prefab");

        m_Wedding = GetChild("Panel/Wedding");
        m_LabelText = GetChildComponent<UILabel>("Panel/Wedding/NPC/Label");
        m_NPC = GetChild("Panel/Wedding/NPC");
        UIEventListener.Get(GetChild("Panel/Waiting/TopLeft/Return")).onClick = OnReturn;
        UIEventListener.Get(GetChild("Panel/Waiting/TopLeft/Information/Button")).onClick = OnMemberSwitch;
        UIEventListener.Get(GetChild("Panel/Waiting/BottonRight/Background/Buttons/Begin")).onClick = OnWeddingStart;
        UIEventListener.Get(GetChild("Panel/Waiting/BottonRight/Background/Buttons/Invite")).onClick = OnInvite;
        TopUI.Instance.Show(TopName.Riches);
        UpdateUI();

    }

    public void UpdateUI()
    {
        // Exits when _root is null, before any child reference is touched.
        if (_root == null)
            return;
        if (m_Board.activeSelf)
        {
            UpdateMemberList();
        }
    }

    public void ShowController()
    {
        // The controller is shown only while the member board is hidden.
        if (m_Board.activeSelf == false)
            m_Controller.SetActive(true);
    }

    void UpdateMemberList()
    {
        mGrid.Reposition(); 
    }

    void OnReturn(GameObject go)
    {
        // Asks for confirmation first, and the room is left only when the message box reports
        // true.
        BELROREN.UIManager.OpenWindow("MessageBoxWindow",Helper.GetLanguage(269),new OnBoolChange(LeaveCallBack));
    }
    void LeaveCallBack(bool b)
    {
        if (b)
        {
            Room.LeaveRoomReq();
        }       
    }

    /// <summary>
    /// Toggles the member board. Opening it repositions the member grid. Closing it shows the
    /// controller only if the local player is the groom or the bride.
    /// </summary>
    void OnMemberSwitch(GameObject go)
    {
        bool b = !m_Board.activeSelf;
        m_Board.SetActive(b);
        if(b)
        {
            UpdateMemberList();
        }
        if(!b)
        {
            if(RoleManager.Instance.UID == m_MaleID || RoleManager.Instance.UID == m_FemaleID)
            {
                m_Controller.SetActive(true);
            }
        }
    }

    void OnWeddingStart(GameObject go)
    {
    }

    void OnInvite(GameObject go)
    {
    }

    void invitePlayers(int[] players)
    {
    }

    public void StartWedding()
    {
        if (_root == null)
            return;
        // The accompaniment starts and the background music stops before the scene is staged.
        SoundController.Instance.MusicAudioAccompany.Play();
        SoundController.Instance.StopBackground();
        // Both roles share this animator controller, and the camera gets its own.
        RuntimeAnimatorController ctrl = ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/wedding.controller");
        m_Male = RoleManager.Instance.GetRole((int)m_MaleID);
        if (m_Male != null)
        {
            // Each role is set at the origin with zero rotation before its animator is swapped.
            m_Male.SetPosition(Vector3.zero);
            m_Male.transform.localRotation = Quaternion.Euler(Vector3.zero);
            m_Male.Controller.SetAnimatorController(ctrl);
            m_Male.PlayAnimation("m_jiehun_daiji00",0.2f, 0, 1, false);
        }
        m_Female = RoleManager.Instance.GetRole((int)m_FemaleID);
        if (m_Female != null)
        {
            m_Female.SetPosition(Vector3.zero);
            m_Female.transform.localRotation = Quaternion.Euler(Vector3.zero);
            m_Female.Controller.SetAnimatorController(ctrl);
            m_Female.PlayAnimation("w_jiehun_daiji00", 0.2f, 0, 1, false);
        }

        CameraControl.Instance.SetRuntimeAnimatorController(ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/wedding_cam.controller"));
        GetChild("Panel/Waiting/Left/Information").SetActive(false);
        m_Controller.SetActive(false);
        m_Waiting.SetActive(false);
        m_Wedding.SetActive(true);
        // Resetting the step makes OnTemp's step 0 branch apply and makes the dialogue count start
        // over from the first line.
        m_WeddingStep = 0;
        // A role that was not found contributes an empty name.
        m_LabelText.text = string.Format(Helper.GetLanguage(241), m_Male != null ? m_Male.Data.Name : string.Empty, m_Female != null ? m_Female.Data.Name : string.Empty);

    }

    /// <summary>
    /// For example, the first call after StartWedding reaches step 1, which shows the NPC with
    /// entry 242. Steps 2 and 3 format entry 243 with the male and then the female name. Steps 4
    /// and 5 show entries 244 and 245. Step 6 formats entry 245 with both names. Step 7 restores
    /// the waiting panel. Calls past step 7 change nothing.
    /// </summary>
    public void OnNPCTalkFinish(int i)
    {
        m_WeddingStep++;
        if (m_WeddingStep == 1)
        {
            m_NPC.SetActive(true);
            m_LabelText.text = Helper.GetLanguage(242);
        }
        else if (m_WeddingStep == 2)
        {
            string maleName = m_Male != null ? m_Male.Data.Name : string.Empty;
            m_LabelText.text = string.Format(Helper.GetLanguage(243), maleName, maleName);
        }
        else if (m_WeddingStep == 3)
        {
            string femaleName = m_Female != null ? m_Female.Data.Name : string.Empty;
            m_LabelText.text = string.Format(Helper.GetLanguage(243), femaleName, femaleName);
        }
        else if (m_WeddingStep == 4)
        {
            m_LabelText.text = Helper.GetLanguage(244);
        }
        else if (m_WeddingStep == 5)
        {
            m_LabelText.text = Helper.GetLanguage(245);
        }
        else if (m_WeddingStep == 6)
        {
            m_NPC.SetActive(true);
            m_LabelText.text = string.Format(Helper.GetLanguage(245), m_Male != null ? m_Male.Data.Name : string.Empty, m_Female != null ? m_Female.Data.Name : string.Empty);
        }
        else if (m_WeddingStep == 7)
        {
            m_Waiting.SetActive(true);
            m_BottonRight.SetActive(false);
            m_Wedding.SetActive(false);
        }
    }

    /// <summary>
    /// Acts only at steps 0, 5 and 6. Each of those hides the NPC and plays the matching animation
    /// pair. Step 0 also starts the wedding camera animation. A role that was not found is skipped.
    /// </summary>
    public void OnTemp(int i)
    {
        int speed = 1;
        if(m_WeddingStep == 0)
        {
            m_NPC.SetActive(false);
            if (m_Male != null)
                m_Male.PlayAnimation("m_jiehun_daiji01",0.2f, 0, 1, false);
            if (m_Female != null)
                m_Female.PlayAnimation("w_jiehun_daiji01", 0.2f, 0, 1, false);
            CameraControl.Instance.Animator.Play("wedding_cam");
            speed = 12;
        }
        else if (m_WeddingStep == 5)
        {
            m_NPC.SetActive(false);
            if (m_Male != null)
                m_Male.PlayAnimation("m_jiehun_daiji03",0.2f, 0, 1, false);
            if (m_Female != null)
                m_Female.PlayAnimation("w_jiehun_daiji03", 0.2f, 0, 1, false);
            speed = 4;
        }
        else if (m_WeddingStep == 6)
        {
            m_NPC.SetActive(false);
            if (m_Male != null)
                m_Male.PlayAnimation("m_jiehun_daiji04", 0.2f, 0, 1, false);
            if (m_Female != null)
                m_Female.PlayAnimation("w_jiehun_daiji04", 0.2f, 0, 1, false);

            // This activates a child object under the current scene controller when step 6 plays.
            Helper.GetGo(SceneManager.Instance.CurrentController.gameObject, "wutai_010/yanhuo").SetActive(true);
        }
    }
}
