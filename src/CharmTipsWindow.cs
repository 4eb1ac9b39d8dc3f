/*
 * Shows a static charm tips panel whose only behaviour is a close button that closes the window by
 * its configured name.
 */
using UnityEngine;
using ProtoBuf;
using BELROREN;

public class CharmTipsWindow : UIWindow
{

    private UIButton closeBtn;

    protected override void OnOpen(params object[] pars)
    {
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
    }

    public void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }
}
