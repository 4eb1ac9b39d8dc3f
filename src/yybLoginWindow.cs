// qq微信登陆界面

using System;
using BELROREN;
using UnityEngine;

public class yybLoginWindow : UIWindow
{
    private UIButton qqlogin;
    private UIButton wxlogin;
    /// <summary>
    /// Both delegates come from the open parameters; effectop receives false when the window opens
    /// and true when it closes.
    /// </summary>
    private MethodCallback3 logincallback;
    private Action<bool> effectop;
    /// <summary>
    /// Seconds before the hidden login buttons are shown again.
    /// </summary>
    private float waittime = 10f;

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
        // Opening requires a MethodCallback3 at index 0 and an Action<bool> at index 1; effectop
        // is invoked directly below.
        logincallback = pars[0] as MethodCallback3;
        effectop = pars[1] as Action<bool>;
        qqlogin = GetChildComponent<UIButton>("mask/br/qqlogin");
        wxlogin = GetChildComponent<UIButton>("mask/br/wxlogin");
        UIEventListener.Get(qqlogin.gameObject).onClick = onQQClick;
        UIEventListener.Get(wxlogin.gameObject).onClick = onWXClick;

        effectop(false);
    }

    protected override void OnClose()
    {
        // The timer is cancelled on close, so WaitShow cannot act on the buttons of a closed
        // window.
        TimerManager.Instance.DelTimer(WaitShow);
        base.OnClose();
        effectop(true);
    }

    private void onQQClick(GameObject go)
    {
        PlayerPrefs.SetString("yybLoginType1", "qq");
        // Any open ReloginWindow is closed first, so a fresh one opens with the chosen login type,
        // which is also saved under yybLoginType1.
        if (UIManager.GetWindow("ReloginWindow") != null)
        {
            UIManager.CloseWindow("ReloginWindow", true);
        }
        UIManager.OpenWindow("ReloginWindow", 1, 0, String.Empty, "123", logincallback, "qq");
        // The buttons stay hidden while login runs; AddWait shows them after waittime, or
        // LoginFail shows them at once.
        show(false);
        AddWait();
    }

    private void onWXClick(GameObject go)
    {
        PlayerPrefs.SetString("yybLoginType1", "wx");
        if (UIManager.GetWindow("ReloginWindow") != null)
        {
            UIManager.CloseWindow("ReloginWindow", true);
        }
        UIManager.OpenWindow("ReloginWindow", 1, 0, String.Empty, "123", logincallback, "wx");
        show(false);
        AddWait();
    }

    private void show(bool s)
    {
        qqlogin.gameObject.SetActive(s);
        wxlogin.gameObject.SetActive(s);
    }

    private void AddWait()
    {
        // 等待10秒  登陆界面不消失  用户从yyb回来几秒后 登陆界面出现  玩家可以重试
        TimerManager.Instance.DelTimer(WaitShow);
        TimerManager.Instance.AddTimer(waittime, WaitShow);
    }

    private void WaitShow(params object[] args)
    {
        show(true);
    }

    public void LoginFail()
    {
        // The pending timer is cancelled because the buttons are being shown right away.
        TimerManager.Instance.DelTimer(WaitShow);
        show(true);
    }
}
