/*
 * Shows a confirm box whose OK button only closes it, while its cancel button closes it and
 * reopens the wish pool window. Controls are looked up and handlers set on every open. The cancel
 * label text comes from language entry 2.
 */
using BELROREN;
using UnityEngine;

public class WishTipBox : UIWindow
{
    private string m_ShowText;
    private OnBoolChange m_CallBack;
    private GameObject m_OK;
    private GameObject m_Cancel;
    private GameObject m_OKOne;
    private UILabel m_LabCacel;
    protected override void OnOpen(params object[] pars)
    {
        m_Cancel = GetChild("Mask/Background/Cancel");
        m_OKOne = GetChild("Mask/Background/OK");
        m_LabCacel = Helper.GetElement<UILabel>(m_Cancel, "Label_fen");
        // onClick is assigned rather than added, so reopening replaces the handler instead of
        // stacking a second one.
        UIEventListener.Get(m_OKOne).onClick = OnClickOK;
        UIEventListener.Get(m_Cancel).onClick = OnClickCancel;
        m_LabCacel.text = Helper.GetLanguage(2);
      
    }

    private void OnClickOK(GameObject go)
    {
        UIManager.CloseWindow(UINames.WishTipBox.ToString(), true);
    }

    private void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(UINames.WishTipBox.ToString(), true);
        UIManager.OpenWindow(UINames.WishPoolWindow.ToString());
    }
}
