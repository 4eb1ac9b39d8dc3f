/*
 * Shows a confirmation dialog before a confession is sent. The text box starts with the letter
 * text kept by LoversTreeMgr, and the two OK buttons show the EXPRESSING_COST and
 * SENIOR_EXPRESSING_COST config values. Each OK button sends the same request with the typed text
 * and then closes the window.
 */
using UnityEngine;
using XLua;
using BELROREN;

/// <summary>
/// 点睛再确认界面
/// </summary>
[LuaCallCSharp][Hotfix]
public class ConfessReCheckWindow : UIWindow
{
    private UIInput _contentInput;
    private UILabel _tipLabel1;
    private UILabel _tipLabel2;
    private int _usersn;
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // The first open argument must be a boxed int. An empty array or any other type throws
        // before the rest of the window is set up.
        _usersn = (int)pars[0];

        _contentInput = GetChildComponent<UIInput>("Mask/Background/Board/Input");
        // Prefilling from letterContent brings back the text from the last time the letter was
        // written.
        _contentInput.value = Singleton<LoversTreeMgr>.Instance.letterContent;
        _contentInput.defaultText = Helper.GetLanguage(4136);
        _tipLabel1 = GetChildComponent<UILabel>("Mask/Background/OKOne/LabelTip1");
        _tipLabel1.text = Helper.GetGlobalConfig("EXPRESSING_COST").ToString();
        _tipLabel2 = GetChildComponent<UILabel>("Mask/Background/OKTwo/LabelTip2");
        _tipLabel2.text = Helper.GetGlobalConfig("SENIOR_EXPRESSING_COST").ToString();
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/ButtonClose").onClick, onCloseClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OKOne").onClick, onOKClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OKTwo").onClick, onOK2Click);
    }

    void onCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    void onOKClick()
    {
        // OKOne passes 0 as the second argument. The text goes through ValidateText first, so the
        // typed value is not sent unchanged.
        Singleton<LoversTreeMgr>.Instance.SendConfessionReq(_usersn, 0, ChatManager.Instance.ValidateText(_contentInput.value));
        UIManager.CloseWindow(_configData.winName);
    }

    void onOK2Click()
    {
        // Same request as onOKClick, with 1 as the second argument for the OKTwo button.
        Singleton<LoversTreeMgr>.Instance.SendConfessionReq(_usersn, 1, ChatManager.Instance.ValidateText(_contentInput.value));
        UIManager.CloseWindow(_configData.winName);
    }


}
