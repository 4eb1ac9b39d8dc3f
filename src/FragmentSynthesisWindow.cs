/*
 * Opens a dialog that looks up its tip label, item texture, frame and OK button, and closes the
 * window named by ConfigData.winName when OK is clicked.
 */
using UnityEngine;
using ProtoBuf;
using BELROREN;

public class FragmentSynthesisWindow : UIWindow
{
    private UIButton okBtn;
    private UILabel tip1Lab;
    private Item item; 
    private UITexture itemTex;
    private UISprite frame;
    private UIButton btn;

    protected override void OnOpen(params object[] pars)
    {
        // pars must hold a boxed int as its first element.
        int itemId = (int)pars[0];

        tip1Lab = this.GetChildComponent<UILabel>("Mask/Board/lab_tips1");
        itemTex=this.GetChildComponent<UITexture>("Mask/Board/RewardItem/Background/tex_item");
        frame = this.GetChildComponent<UISprite>("Mask/Board/RewardItem/Background/frame");
        // The same frame path is fetched as both a sprite and a button.
        btn = this.GetChildComponent<UIButton>("Mask/Board/RewardItem/Background/frame");
        okBtn = this.GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(okBtn.onClick, onBtnOkClicked);
    }

    public void onBtnOkClicked()
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    //显示物品资料
    private void onRewardItemClicked()
    {
        // Shows the item's name and tip in the ItemTipCenter window.
        UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
    }


}
