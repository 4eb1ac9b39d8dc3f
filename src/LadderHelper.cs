/*
 * Two simple info windows: LadderHelperEnter opens LadderHelper from its button, and LadderHelper
 * closes itself from its close button. Both bind their clicks by child path in OnOpen.
 */
using UnityEngine;
using BELROREN;



public class LadderHelper : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // Assigning onClick replaces any earlier handler, so repeated opens do not stack
        // callbacks.
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onBackClick;
    }

    private void onBackClick(GameObject obj)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}

/*1对信息界面*/
public class LadderHelperEnter : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UIEventListener.Get(GetChild("mask/lb/ButtonTrans")).onClick = onBtn;
    }
    protected override void OnClose()
    {
        if (UIManager.GetWindow("LadderHelper") != null)
        {
            UIWindow window = UIManager.GetWindow("LadderHelper");
        }
        base.OnClose();
    }

    private void onBtn(GameObject obj)
    {
        UIManager.OpenWindow("LadderHelper");
    }
}
