/*
 * A window whose only behavior is closing itself, by its configured window name, when the mask's
 * OK child is clicked.
 */
using Common;
using UnityEngine;
using BELROREN;

class LoveTreeInfoWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        UIEventListener.Get(GetChild("Mask/OKOne")).onClick = OnClose;
    }

    void OnClose(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }
}
