/*
 * Shows a confirm dialog above other panels. OnOpen reads a title, a message and an optional
 * OnBoolChange callback from its parameters. With a callback it shows OK and Cancel, which close
 * the window and then call back true or false. Without one it shows only a single OK. TryClose
 * reports whether the display time has passed since opening.
 */
using BELROREN;
using UnityEngine;
using XLua;

[Hotfix]
public class QuitAppWindow : UIWindow
{
    string m_TitleText;
    string m_ShowText;
    OnBoolChange m_CallBack;

    GameObject m_OK;
    GameObject m_Cancel;
    GameObject m_OKOne;
    UILabel m_LabCacel;

    long m_opentick;
    /// <summary>
    /// DateTime ticks are 100 ns each, so 10,000,000 ticks equal one second.
    /// </summary>
    long m_showtime = 10000000;


    protected override void OnOpen(params object[] pars)
    {
        // Depth 15000 sets this panel's draw order among the other UI panels.
        _root.GetComponent<UIPanel>().depth = 15000;

        m_opentick = System.DateTime.Now.Ticks;
        m_CallBack = null;
        // With one argument it uses language title 16 and the argument as text. With two, a string
        // second argument means title and text, and anything else means text and callback. Any
        // other count reads title, text and callback from the first three.
        if(pars.Length == 1)
        {
            m_TitleText = Helper.GetLanguage(16);
            m_ShowText = pars[0] as string;
            m_CallBack = null;
        }
        else if(pars.Length == 2)
        {
            if(pars[1] is string)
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

        UILabel showLab = this.GetChildComponent<UILabel>("Mask/Background/Board/Label");
        showLab.text = m_ShowText;

        UILabel titleLab = this.GetChildComponent<UILabel>("Mask/Background/Others/LabelTitle");
        titleLab.text = m_TitleText;

        m_LabCacel.text = Helper.GetLanguage(2);

        // Only OKOne shows when there is no callback. Otherwise the OK and Cancel pair shows, and
        // both lead to OnClickOK or OnClickCancel.
        m_OKOne.SetActive(m_CallBack == null);
        m_OK.SetActive(m_CallBack != null);
        m_Cancel.SetActive(m_CallBack != null);
    }

    void OnClickOK(GameObject go)
    {
        // The window closes before the callback runs, so the callback can open another window.
        UIManager.CloseWindow(_configData.winName);
        if (m_CallBack != null)
        {
            m_CallBack(true);
        }
    }

    void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
        if (m_CallBack != null)
        {
            m_CallBack(false);
        }
    }

    public bool TryClose()
    {
        // Returns true once at least one second (m_showtime ticks) has passed since OnOpen
        // recorded m_opentick.
        if(System.DateTime.Now.Ticks - m_opentick >= m_showtime)
        {
            return true;
        }
        return false;
    }

}
