/*
 * Shows a tip window with two buttons: cancel closes it, and the other closes it and then opens
 * the shop window. The handlers are attached in OnOpen, before the base open runs.
 */
using BELROREN;

public class WishTip : UIWindow
{
    private UIButton BtnClose;
    private UIButton BtnGotoShop;
    protected override void OnInit()
    {
      
    }

    protected override void OnDestroy()
    {
      
    }

    protected override void OnOpen(params object[] pars)
    {
        BtnClose = Helper.GetElement<UIButton>(_root, "Tip/Sprite/BtnCancel");
        BtnGotoShop = Helper.GetElement<UIButton>(_root, "Tip/Sprite/BtnOk");
        EventDelegate.Add(BtnClose.onClick, OnReturn);
        EventDelegate.Add(BtnGotoShop.onClick, OnShop);
        base.OnOpen(pars);
    }

    private void OnReturn()
    {
        UIManager.CloseWindow(UINames.WishTip.ToString(), true);
    }

    private void OnShop()
    {
        // The tip is closed first, so the shop window opens in its place.
        OnReturn();
        UIManager.OpenWindow(UINames.ShopWindow.ToString(), 0);
    }
}
