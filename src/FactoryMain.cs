/*
 * A menu window with three entries in a scroll view. When it opens it hides all top-bar UI and
 * binds the back button to return to the previously open window. The first entry opens ShopWindow
 * with argument 1. The second and third entries only show tip 1135 for half a second.
 */
using UnityEngine;
using BELROREN;
using System.Security.Cryptography;
using Common;

public class FactoryMain : UIWindow
{
    private UIButton _Factory1Button;
    private UIButton _Factory2Button;
    private UIButton _Factory3Button;

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        TopUI.Instance.HideAll();
        // The back button calls UIManager.ReturnOpenWindow instead of closing by name, so it goes
        // back to whichever window was open before this one.
        UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onBackClick;

        _Factory1Button = GetChildComponent<UIButton>("mask/Scroll View/Item1");
        EventDelegate.Add(_Factory1Button.onClick, onFactory1Click);

        _Factory2Button = GetChildComponent<UIButton>("mask/Scroll View/Item2");
        EventDelegate.Add(_Factory2Button.onClick, onFactory2Click);

        _Factory3Button = GetChildComponent<UIButton>("mask/Scroll View/Item3");
        EventDelegate.Add(_Factory3Button.onClick, onFactory3Click);

        var begin = Helper.GetGlobalConfig("BATTLE_BEGINING");
        var end = Helper.GetGlobalConfig("BATTLE_TIME");
    }
    protected override void OnClose()
    {
        base.OnClose();
    }

    void onBackClick(GameObject go)
    {
        BELROREN.UIManager.ReturnOpenWindow();
    }

    void onFactory1Click()
    {
        // The 1 is handed to ShopWindow as its open parameter.
        BELROREN.UIManager.OpenWindow("ShopWindow", 1);
    }
    void onFactory2Click()
    {
        TopUI.Instance.ShowTip(1135, 0.5f);
    }
    void onFactory3Click()
    {
        TopUI.Instance.ShowTip(1135, 0.5f);
    }
}
