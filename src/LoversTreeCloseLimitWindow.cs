/*
 * Shows a notice about the MARRIAGE_LVL config value. Its three buttons close the notice, close it
 * and open DanceHallWindow, or close it and open ShopWindow.
 */
using UnityEngine;
using XLua;
using BELROREN;

/// <summary>
/// 恋人祭坛界面
/// </summary>
[LuaCallCSharp][Hotfix]
public class LoversTreeCloseLimitWindow : UIWindow
{
    private UILabel _contentLabel;
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonNO").onClick, OnGameClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonOK").onClick, OnShopClick);
        _contentLabel = GetChildComponent<UILabel>("Mask/LabelContent");
        // Only the number of open arguments counts here, not their values. No arguments picks
        // language entry 2441, and one or more picks 2442. Both texts are formatted with
        // MARRIAGE_LVL.
        if (pars.Length == 0)
        {
            _contentLabel.text = string.Format(Helper.GetLanguage(2441), Helper.GetGlobalConfig("MARRIAGE_LVL"));
        }
        else
        {
             _contentLabel.text = string.Format(Helper.GetLanguage(2442), Helper.GetGlobalConfig("MARRIAGE_LVL"));
        }
       
    }
    
    void OnCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    void OnGameClick()
    {
        UIManager.CloseWindow(_configData.winName);
        // The notice closes before the next window opens, so only the dance hall window is left on
        // screen.
        UIManager.OpenWindow("DanceHallWindow");
    }

    void OnShopClick()
    {
        UIManager.CloseWindow(_configData.winName);
        // The 1 is passed through to ShopWindow as its open argument.
        UIManager.OpenWindow("ShopWindow", 1);
    }
}
