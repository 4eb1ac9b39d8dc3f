/*
 * Shows a notice naming the partner. The notice is built with MultiColorLabelTool on a single
 * label: the couple name in the chat nickname color, followed by language text 2435 in the default
 * white. The Look button closes the notice and asks LoversTreeMgr for a free look.
 */
using UnityEngine;
using XLua;
using BELROREN;

/// <summary>
/// 表白提示框
/// </summary>
[Hotfix]
public class ProposedTipWindow : UIWindow
{
    [LuaCallCSharp][Hotfix] private MultiColorLabelTool tool;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);

        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonLook").onClick, OnLookClick);

        UILabel _lab = GetChildComponent<UILabel>("Mask/LabelContent");
        // No recreate flag is passed, so End writes the joined markup straight into LabelContent.
        tool = new MultiColorLabelTool(_lab);
        tool.Begin();
        tool.addStr(Singleton<LoversTreeMgr>.Instance.couplename, ChatManager.NICKCOLOR);
        tool.addStr(Helper.GetLanguage(2435));
        tool.End();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// 关闭
    /// </summary>
    void OnCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// 一睹芳容
    /// </summary>
    void OnLookClick()
    {
        // The window closes before the request is sent. The request does not depend on anything in
        // this window.
        UIManager.CloseWindow(_configData.winName);

        Singleton<LoversTreeMgr>.Instance.FreeLookLoversReq();
    }
}
