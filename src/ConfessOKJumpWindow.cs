/*
 * Shows a short notice: OnOpen fills the content label from pars[0], which may be a plain string
 * or a MultiColorLabelTool, and then starts a 3-second timer that closes the window.
 */
using UnityEngine;
using XLua;
using BELROREN;

/// <summary>
/// 表白OK跳转提示
/// </summary>
[LuaCallCSharp][Hotfix]
public class ConfessOKJumpWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        UILabel _lab = GetChildComponent<UILabel>("Mask/LabelContent");
        // Any other pars[0] type leaves the label text unchanged, but the close timer is still
        // scheduled.
        if (pars[0] is string)
        {
            //字符串初始化方式
            _lab.text = pars[0] as string;

        }
        else if(pars[0] is MultiColorLabelTool)
        {
            //对象初始化方式
            (pars[0] as MultiColorLabelTool).SetLabel(_lab);
        }

        Singleton<TimerManager>.Instance.AddTimer(3, cbClose);
    }

    void cbClose(object[] pars)
    {
        // The window closes itself under its configured name, not under a fixed string.
        UIManager.CloseWindow(_configData.winName);
    }
}
