/*
 * Declares a tip window's fields; opening it does nothing, and the close handler closes the window
 * named by ConfigData.winName.
 */
using BELROREN;
using UnityEngine;

public class FragmentItemTipWindow : UIWindow
{
    private UIButton closeBtn;
    private UILabel tipLab;
    private UILabel nameLab;
    private UILabel countLab;
    private GameObject itemGO;
    private UITexture iconTex;
    private UISprite qualitySpr;

  
    protected override void OnOpen(params object[] pars)
    {
       
    }

    public void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }
}
