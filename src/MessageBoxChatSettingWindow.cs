/*
 * Confirmation dialog that reports the user's yes or no choice through a callback. OnOpen finds
 * three labels by child path and binds the OK and Cancel buttons. It then fills cost, name and
 * time text from the first three parameters and stores the fourth as the callback. Either button
 * closes the window by its configured name and then calls the callback with true for OK or false
 * for Cancel.
 */
using UnityEngine;
using XLua;
using BELROREN;

[Hotfix]
public class MessageBoxChatSettingWindow : UIWindow 
{
    private UILabel _costLabel;
    private UILabel _nameLabel;
    private UILabel _timeLabel;
    private OnBoolChange m_CallBack;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        _costLabel = GetChildComponent<UILabel>("Mask/Background/Board/Anchor/Labelcost");
        _nameLabel = GetChildComponent<UILabel>("Mask/Background/Board/Anchor/LabelName");
        _timeLabel = GetChildComponent<UILabel>("Mask/Background/Board/Anchor/LabelTime");

        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OK").onClick, OnOKClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/Cancel").onClick, OnNOClick);
        // Four or more parameters are needed; with fewer, the labels keep their current text and
        // no callback is stored, so both buttons only close the window.
        if (pars.Length > 3)
        {
            _costLabel.text = pars[0] as string;
            _nameLabel.text = string.Format(Helper.GetLanguage(2296), pars[1] as string);
            _timeLabel.text = string.Format(Helper.GetLanguage(171), pars[2] as string);
            m_CallBack = pars[3] as OnBoolChange;
        }
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void OnOKClick()
    {
        // The close request is made before the callback is invoked.
        UIManager.CloseWindow(_configData.winName, true);
        if (m_CallBack != null)
        {
            m_CallBack(true);
        }
    }

    private void OnNOClick()
    {
        UIManager.CloseWindow(_configData.winName, true);
        if (m_CallBack != null)
        {
            m_CallBack(false);
        }
    }
}
