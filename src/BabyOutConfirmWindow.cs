/*
 * A yes/no confirmation window. Opening it takes a bool callback as the first argument and wires
 * the OK and Cancel buttons. The first press closes the window and reports true for OK or false
 * for Cancel.
 */
using UnityEngine;
using Common;
using BELROREN;

public class BabyOutConfirmWindow : UIWindow
{
    protected OnBoolChange m_CallBack;
    protected GameObject m_OK;
    protected GameObject m_Cancel;
    /// <summary>
    /// Latches after the first click, so another click before the window is gone neither closes
    /// again nor fires the callback twice. OnOpen resets it.
    /// </summary>
    protected bool m_IsReturn = false;

    protected override void OnOpen(params object[] pars)
    {
        m_CallBack = null;
        m_IsReturn = false;
        // If the argument is not an OnBoolChange, "as" yields null, and the buttons then close the
        // window without reporting anything.
        m_CallBack = pars[0] as OnBoolChange;
        m_OK = GetChild("Mask/Background/OK");
        m_Cancel = GetChild("Mask/Background/Cancel");
        UIEventListener.Get(m_OK).onClick = OnClickOK;
        UIEventListener.Get(m_Cancel).onClick = OnClickCancel;
    }

    protected void OnClickOK(UnityEngine.GameObject go)
    {
        if (m_IsReturn)
        {
            return;
        }
        m_IsReturn = true;
        UIManager.CloseWindow(_configData.winName);
        if (m_CallBack != null)
        {
            m_CallBack(true);
        }
    }

    protected void OnClickCancel(UnityEngine.GameObject go)
    {
        if (m_IsReturn)
        {
            return;
        }
        m_IsReturn = true;
        UIManager.CloseWindow(_configData.winName);
        if (m_CallBack != null)
        {
            m_CallBack(false);
        }
    }
}
