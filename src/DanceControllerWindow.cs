/*
 * When opened, it only asks the shared TopUI instance to hide everything.
 */
using XLua;
using BELROREN;

[Hotfix]
public class DanceControllerWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.HideAll();
    }
}
