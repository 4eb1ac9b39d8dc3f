/*
 * Connects community-screen buttons to UIManager windows and picks the charge button's art from
 * whether the player has made a first payment. Awake registers the click handlers. Start sets the
 * charge sprites only once, so a later change in HasFirstPay does not alter the art, though
 * OnCharge reads the flag again on every click.
 */
using UnityEngine;
using BELROREN;
using XLua;

public class CommunityFunctionTR : LuaBehaviour
{
    public UIButton vipButton;
    public UIButton checkButton;
    public UIButton firstButton;
    public UIButton chargeButton;
    public UIButton activityButton;
    public UIButton luckyDraw;
    public UISprite chargeSpr;
    
    private void Awake()
    {
        EventDelegate.Add(vipButton.onClick, OnVIP);
        EventDelegate.Add(checkButton.onClick, OnCheck);
        EventDelegate.Add(chargeButton.onClick, OnCharge);
        EventDelegate.Add(activityButton.onClick, OnActivity);
  
        EventDelegate.Add(luckyDraw.onClick, OnLuckyDraw);
    }

    void Start()
    {
        // All four sprite fields get the same name, so the button looks the same when normal,
        // hovered or pressed.
        if (RoleManager.Instance.SelfData.HasFirstPay)
        {
            chargeSpr.spriteName = "sq_btn_chongzhi";
            chargeButton.normalSprite = "sq_btn_chongzhi";
            chargeButton.hoverSprite = "sq_btn_chongzhi";
            chargeButton.pressedSprite= "sq_btn_chongzhi";
        }
        else
        {
            chargeSpr.spriteName = "sq_btn_shouchong";
            chargeButton.normalSprite = "sq_btn_shouchong";
            chargeButton.hoverSprite = "sq_btn_shouchong";
            chargeButton.pressedSprite = "sq_btn_shouchong";
        }

    }

    private void OnCharge()
    {
        // This checks the same HasFirstPay flag as Start, so the window matches the art:
        // FirstPaySurprise before a first payment and Pay after one.
        bool firstClick = RoleManager.Instance.SelfData.HasFirstPay;
        if (!firstClick)
        {
            UIManager.OpenWindow(UINames.FirstPaySurprise.ToString());
        }
        else
        {
            UIManager.OpenWindow(UINames.Pay.ToString());
        }
    }

    private void OnVIP()
    {
        UIManager.OpenWindow(UINames.Vip.ToString());
    }

    private void OnCheck()
    {
        UIManager.OpenWindow(UINames.DailySign.ToString());
    }

    private void OnActivity()
    {
        UIManager.OpenWindow(UINames.WonderfulActivities.ToString());
    }

   private void OnLuckyDraw()
    {
        UIManager.OpenWindow(UINames.LuckyDrawWindow.ToString());
    }
}
