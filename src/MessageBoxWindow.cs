/*
 * Provides modal message boxes that read their title, text and callback from the parameters passed
 * when opened. MessageBoxWindow and MessageBoxWindowEquipmentWarning share the same parameter
 * rules and show OK with Cancel when a callback is given, or a single OK when not;
 * MessageBoxCountDownWindow reuses the base fields and handlers and confirms on its own when the
 * countdown runs out. MessageBoxWindow2 always shows the single OK button and calls a
 * parameterless callback. Each click handler requests the close first and then invokes the
 * callback, and m_IsReturn, reset on every open, lets only the first click through.
 */
using UnityEngine;
using XLua;
using System;
using BELROREN;
[Hotfix]
public class MessageBoxWindow : UIWindow
{
    protected string m_TitleText;
    protected string m_ShowText;
    protected OnBoolChange m_CallBack;//其中bool true表示确定，false表示取消
    protected GameObject m_OK;
    protected GameObject m_Cancel;
    protected GameObject m_OKOne;
    protected UILabel m_LabCacel;
    /// <summary>
    /// Set by the first OK or Cancel click so that a second click, or a countdown expiring after a
    /// click, cannot close again or call back twice.
    /// </summary>
    protected bool m_IsReturn = false;
    protected override void OnOpen(params object[] pars)
    {
        m_CallBack = null;
        m_IsReturn = false;
        // One parameter is the text, shown under the default title from language entry 16, with no
        // callback.
        if (pars.Length == 1)
        {
            m_TitleText = Helper.GetLanguage(16);
            m_ShowText = pars[0] as string;

            m_CallBack = null;
        }
        else if (pars.Length == 2)
        {
            // With two parameters a string second entry means title and text; anything else,
            // including null, is read as text plus callback, and a value that is not an
            // OnBoolChange leaves the callback null.
            if (pars[1] is string)
            {
                m_TitleText = pars[0] as string;
                m_ShowText = pars[1] as string;

                m_CallBack = null;
            }
            else
            {
                m_TitleText = Helper.GetLanguage(16);
                m_ShowText = pars[0] as string;

                m_CallBack = pars[1] as OnBoolChange;
            }

        }
        else
        {
            // Any other count reads entries 0 to 2 as title, text and callback.
            m_TitleText = pars[0] as string;
            m_ShowText = pars[1] as string;

            m_CallBack = pars[2] as OnBoolChange;
        }
        m_OK = GetChild("Mask/Background/OK");
        m_Cancel = GetChild("Mask/Background/Cancel");
        m_OKOne = GetChild("Mask/Background/OKOne");
        m_LabCacel = Helper.GetElement<UILabel>(m_Cancel,"Label_fen");
        UIEventListener.Get(m_OK).onClick = OnClickOK;
        UIEventListener.Get(m_OKOne).onClick = OnClickOK;
        UIEventListener.Get(m_Cancel).onClick = OnClickCancel;

        this.GetChildComponent<UILabel>("Mask/Background/Board/Label").text = m_ShowText;
        this.GetChildComponent<UILabel>("Mask/Background/Others/LabelTitle").text = m_TitleText;
       
        m_LabCacel.text = Helper.GetLanguage(2);
        // The callback decides the layout: none shows only OKOne, one shows OK and Cancel.
        m_OKOne.SetActive(m_CallBack==null);
        m_OK.SetActive(m_CallBack != null);
        m_Cancel.SetActive(m_CallBack != null);
    }

    protected override void OnClose()
    {
        // Each close dispatches a badge refresh message.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Badge, MsgAction.MA_Refresh);
        base.OnClose();
    }
    protected void OnClickOK(GameObject go)
    {
        if (m_IsReturn)
            return;
        m_IsReturn = true;
        // The close request is made before the callback runs.
        UIManager.CloseWindow(_configData.winName, true);
        if (m_CallBack != null)
        {
            m_CallBack(true);
        }
    }

    protected void OnClickCancel(GameObject go)
    {
        if (m_IsReturn)
            return;
        m_IsReturn = true;
        UIManager.CloseWindow(_configData.winName, true);
        if (m_CallBack != null)
        {
            m_CallBack(false);
        }
    }

    public void setShowTextAlign(NGUIText.Alignment align)
    {
        this.GetChildComponent<UILabel>("Mask/Background/Board/Label").alignment = align;
    }

}

[Hotfix]
public class MessageBoxCountDownWindow : MessageBoxWindow
{
    private int m_CountDown;

    private float m_StartTime;

    /// <summary>
    /// Expects the text, then the countdown in seconds as a boxed int, then optionally a callback;
    /// the title always comes from language entry 16.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        // The start time uses real time, so Time.timeScale does not stretch the countdown.
        m_StartTime = Time.realtimeSinceStartup;

        m_IsReturn = false;
        m_CallBack = null;
        m_TitleText = Helper.GetLanguage(16);
        m_ShowText = pars[0] as string;
        m_CountDown = (int)pars[1];
        if (pars.Length == 3)
        {
            m_CallBack = pars[2] as OnBoolChange;
        }

        m_OK = GetChild("Mask/Background/OK");
        m_Cancel = GetChild("Mask/Background/Cancel");
        m_OKOne = GetChild("Mask/Background/OKOne");
        m_LabCacel = Helper.GetElement<UILabel>(m_Cancel, "Label_fen");
        UIEventListener.Get(m_OK).onClick = OnClickOK;
        UIEventListener.Get(m_OKOne).onClick = OnClickOK;
        UIEventListener.Get(m_Cancel).onClick = OnClickCancel;

        this.GetChildComponent<UILabel>("Mask/Background/Board/Label").text = m_ShowText;
        this.GetChildComponent<UILabel>("Mask/Background/Board/CDLabel").text = String.Format(Helper.GetLanguage(8034), m_CountDown);
        this.GetChildComponent<UILabel>("Mask/Background/Others/LabelTitle").text = m_TitleText;
        m_LabCacel.text = Helper.GetLanguage(2);
        m_OKOne.SetActive(m_CallBack == null);
        m_OK.SetActive(m_CallBack != null);
        m_Cancel.SetActive(m_CallBack != null);
        // Update ticks start only after fields and labels are set up.
        StartUpdate();
    }

    protected override bool OnUpdate(float time)
    {
        // Elapsed time is truncated to whole seconds, e.g. a countdown of 5 after 2.7 s shows 3.
        int leftTime = m_CountDown - (int)(Time.realtimeSinceStartup - m_StartTime);
        this.GetChildComponent<UILabel>("Mask/Background/Board/CDLabel").text = String.Format(Helper.GetLanguage(8034), leftTime);
        // At zero or below it acts as if OK were pressed, so a callback receives true unless a
        // button was already clicked, and returns true; before that it returns false.
        if (leftTime <= 0)
        {
            OnClickOK(m_OK);
            return true;
        }
        return false;
    }
}


[Hotfix]
public class MessageBoxWindow2 : UIWindow
{
    private string m_TitleText;
    private string m_ShowText;
    private MethodCallback1 m_CallBack;
    private GameObject m_OK;
    private GameObject m_Cancel;
    private GameObject m_OKOne;
    protected bool m_IsReturn = false;
    protected override void OnOpen(params object[] pars)
    {
        m_CallBack = null;
        m_IsReturn = false;
        if (pars.Length == 1)
        {
            m_TitleText = Helper.GetLanguage(16);
            m_ShowText = pars[0] as string;
            m_CallBack = null;
        }
        else if (pars.Length == 2)
        {
            if (pars[1] is string)
            {
                m_TitleText = pars[0] as string;
                m_ShowText = pars[1] as string;
                m_CallBack = null;
            }
            else
            {
                m_TitleText = Helper.GetLanguage(16);
                m_ShowText = pars[0] as string;
                m_CallBack = pars[1] as MethodCallback1;
            }

        }
        else
        {
            m_TitleText = pars[0] as string;
            m_ShowText = pars[1] as string;
            m_CallBack = pars[2] as MethodCallback1;
        }
        m_OK = GetChild("Mask/Background/OK");
        m_Cancel = GetChild("Mask/Background/Cancel");
        m_OKOne = GetChild("Mask/Background/OKOne");
        // Depth 15000 makes NGUI draw this panel above panels with lower depth.
        Root.GetComponent<UIPanel>().depth = 15000;
        // Only OKOne gets a click handler, matching the only button left active.
        UIEventListener.Get(m_OKOne).onClick = OnClickOK;
        this.GetChildComponent<UILabel>("Mask/Background/Board/Label").text = m_ShowText;
        this.GetChildComponent<UILabel>("Mask/Background/Others/LabelTitle").text = m_TitleText;
        m_OKOne.SetActive(true);
        m_OK.SetActive(false);
        m_Cancel.SetActive(false);
    }
    /// <summary>
    /// Closes once and then calls the parameterless callback, if any.
    /// </summary>
    private void OnClickOK(GameObject go)
    {
        if (m_IsReturn)
            return;
        m_IsReturn = true;
        UIManager.CloseWindow(_configData.winName, true);
        if (m_CallBack != null)
        {
            m_CallBack();
        }
    }
}

/// <summary>
/// 播放装备提示信息的弹窗
/// </summary>
[Hotfix]
public class MessageBoxWindowEquipmentWarning : UIWindow
{
    /// <summary>
    /// Substrings searched for in the operating system description.
    /// </summary>
    private static string[] unsupportdevices = new string[]
    {
        "Flyme_OS_4.5.4.2",
    };

    /// <summary>
    /// Opens this window with language entry 4153 under the default title when the OS description
    /// contains any listed substring; the loop stops at the first match, so at most one window
    /// opens, and any exception is logged instead of thrown.
    /// </summary>
    public static void CheckEquipentSupport()
    {
        try
        {
            String device = SystemInfo.operatingSystem;
            foreach (String devicestr in unsupportdevices)
            {
                if (device.IndexOf(devicestr) != -1)
                {
                    // not supported
                    UIManager.OpenWindow("MessageBoxWindowEquipmentWarning", Helper.GetLanguage(4153));
                    break;
                }
            }
        }
        catch (Exception ex)
        {
            Debugger.LogError(ex);
        }

        return;
    }

    protected string m_TitleText;
    protected string m_ShowText;
    protected OnBoolChange m_CallBack;//其中bool true表示确定，false表示取消
    protected GameObject m_OK;
    protected GameObject m_Cancel;
    protected GameObject m_OKOne;
    protected UILabel m_LabCacel;
    protected bool m_IsReturn = false;

    /// <summary>
    /// Reads parameters with the same rules as MessageBoxWindow: one means text, two means title
    /// and text or text and callback, more means title, text and callback.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        m_CallBack = null;
        m_IsReturn = false;
        if (pars.Length == 1)

        {
            m_TitleText = Helper.GetLanguage(16);
            m_ShowText = pars[0] as string;
            m_CallBack = null;
        }
        else if (pars.Length == 2)
        {
            if (pars[1] is string)
            {
                m_TitleText = pars[0] as string;
                m_ShowText = pars[1] as string;
                m_CallBack = null;
            }
            else
            {
                m_TitleText = Helper.GetLanguage(16);
                m_ShowText = pars[0] as string;
                m_CallBack = pars[1] as OnBoolChange;
            }

        }
        else
        {
            m_TitleText = pars[0] as string;
            m_ShowText = pars[1] as string;
            m_CallBack = pars[2] as OnBoolChange;
        }
        m_OK = GetChild("Mask/Background/OK");
        m_Cancel = GetChild("Mask/Background/Cancel");
        m_OKOne = GetChild("Mask/Background/OKOne");
        m_LabCacel = Helper.GetElement<UILabel>(m_Cancel, "Label_fen");
        UIEventListener.Get(m_OK).onClick = OnClickOK;
        UIEventListener.Get(m_OKOne).onClick = OnClickOK;
        UIEventListener.Get(m_Cancel).onClick = OnClickCancel;

        this.GetChildComponent<UILabel>("Mask/Background/Board/Label").text = m_ShowText;
        this.GetChildComponent<UILabel>("Mask/Background/Others/LabelTitle").text = m_TitleText;

        m_LabCacel.text = Helper.GetLanguage(2);
        m_OKOne.SetActive(m_CallBack == null);
        m_OK.SetActive(m_CallBack != null);
        m_Cancel.SetActive(m_CallBack != null);
    }

    protected override void OnClose()
    {
        // Closing also dispatches the badge refresh message.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Badge, MsgAction.MA_Refresh);
        base.OnClose();
    }
    protected void OnClickOK(GameObject go)
    {
        if (m_IsReturn)
            return;
        m_IsReturn = true;
        UIManager.CloseWindow(_configData.winName, true);
        if (m_CallBack != null)
        {
            m_CallBack(true);
        }
    }

    /// <summary>
    /// Cancel passes false to the callback after the close request; the shared m_IsReturn flag
    /// blocks a later OK.
    /// </summary>
    protected void OnClickCancel(GameObject go)
    {
        if (m_IsReturn)
            return;
        m_IsReturn = true;
        UIManager.CloseWindow(_configData.winName, true);
        if (m_CallBack != null)
        {
            m_CallBack(false);
        }
    }

    public void setShowTextAlign(NGUIText.Alignment align)
    {
        this.GetChildComponent<UILabel>("Mask/Background/Board/Label").alignment = align;
    }
}
