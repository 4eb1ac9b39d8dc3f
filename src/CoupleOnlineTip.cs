/*
 * Shows a tip naming the partner, with one of two backgrounds and texts chosen by whether
 * LoversTreeMgr reports the couple as married. The window closes itself by timer after 3.9
 * seconds.
 */
using Common;
using BELROREN;
using UnityEngine;

public class CoupleOnlineTip : UIWindow
{
    private Animator _anim;
    private UISprite _bg1;
    private UISprite _bg2;
    private UILabel _tip;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        _anim = GetChildComponent<Animator>("Container/root");
        _bg1 = GetChildComponent<UISprite>("Container/root/bg1");
        _bg2 = GetChildComponent<UISprite>("Container/root/bg2");
        _tip = GetChildComponent<UILabel>("Container/root/tip");

        // A married couple keeps bg1 with text 4232, and any other status keeps bg2 with text
        // 4231. In both cases the partner name fills the format placeholder.
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
        {
            _bg2.gameObject.SetActive(false);
            _tip.text = string.Format(Helper.GetLanguage(4232), Singleton<LoversTreeMgr>.Instance.couplename);
        }
        else
        {
            _bg1.gameObject.SetActive(false);
            _tip.text = string.Format(Helper.GetLanguage(4231), Singleton<LoversTreeMgr>.Instance.couplename);
        }

        Singleton<TimerManager>.Instance.AddTimer(3.9f, AutoClose);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void AutoClose(object[] a)
    {
        UIManager.CloseWindow("CoupleOnlineTip");
    }
}
