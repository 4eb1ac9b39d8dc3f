/*
 * Shows a panel of share targets and hands the chosen share to native code. OnOpen reads its
 * arguments: pars[0] is the main url, pars[1] the type, and optionally pars[2] a second url used
 * only for video shares and pars[3] a callback run on close. Each target button builds the
 * matching ShareWeibo request, passes it to ExcuNativeInterface with ShareCallBack, and closes the
 * window at once. The result therefore arrives later through the static ShareCallBack, which
 * reports it as a tip.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class SelectSharePlatform : UIWindow
{
    UIButton _sinaweibo;
    UIButton _txweibo;
    UIButton _qzone;
    UIButton _wechat;
    UIButton _qq;
    UIButton _wechatall;

    UIGrid _grid;

    string _url;
    string _url2;
    /// <summary>
    /// Share kind: 1 sends a video share with _url and _url2, and 2 sends an image share with _url
    /// only.
    /// </summary>
    int _type = 1;
    VoidCallBack _closecallback;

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

        // pars[0] and pars[1] are required, and pars[1] must be a boxed int or the cast throws.
        _url = pars[0] as string;
        _type = (int)pars[1];
        // Cleared on each open, so a shorter argument list does not reuse the url or callback from
        // an earlier open.
        _url2 = null;
        _closecallback = null;
        if (pars.Length > 2)
        {
            // _url2 and _closecallback stay null when fewer arguments are
            // passed.
            _url2 = pars[2] as string;

        }
        if (pars.Length > 3)
        {
            _closecallback = pars[3] as VoidCallBack;
        }

        UIEventListener.Get(GetChild("close")).onClick = onCloseClick;

        _grid = GetChildComponent<UIGrid>("Grid");
        _sinaweibo = GetChildComponent<UIButton>("Grid/sinaweibo");
        _txweibo = GetChildComponent<UIButton>("Grid/txweibo");
        _qzone = GetChildComponent<UIButton>("Grid/qzone");
        _wechat = GetChildComponent<UIButton>("Grid/wechat");
        _qq = GetChildComponent<UIButton>("Grid/qq");
        _wechatall = GetChildComponent<UIButton>("Grid/wechatall");
        UIEventListener.Get(_sinaweibo.gameObject).onClick = onSinaWeiBoClick;
        UIEventListener.Get(_txweibo.gameObject).onClick = onTXWeiBoClick;
        UIEventListener.Get(_qzone.gameObject).onClick = onQZoneClick;
        UIEventListener.Get(_wechat.gameObject).onClick = onWeChatClick;
        UIEventListener.Get(_qq.gameObject).onClick = onQQClick;
        UIEventListener.Get(_wechatall.gameObject).onClick = onWeChatAllClick;

        _grid.Reposition();
        // LayerMask.GetMask returns a bit mask, and log base 2 turns its single bit back into a
        // layer index, e.g. mask 256 gives layer 8. The whole window is moved to that layer.
        Helper.SetLayer(Root, (int)System.Math.Log(LayerMask.GetMask("topeffect"), 2));
    }

    protected override void OnClose()
    {
        base.OnClose();

        // The callback runs on every close, whether from the close button or after a target
        // button.
        if (_closecallback != null)
        {
            _closecallback();
        }

    }

    void onCloseClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// The native side reports through a string map: "0" and "1" each pick their own tip, and any
    /// other value picks a third. A missing "res" key throws.
    /// </summary>
    static void ShareCallBack(Dictionary<string, string> cmd)
    {
        if (cmd["res"] == "0")
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4150));
        }
        else if (cmd["res"] == "1")
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4151));
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4152));
        }
    }

    void onSinaWeiBoClick(GameObject go)
    {
        // For a type other than 1 or 2 this button shares nothing and only closes the window; the
        // same holds for the buttons below except Moments.
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.SinaWeiboVideo(_url, _url2), ShareCallBack);
        }
        else if (_type == 2)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.SinaWeiboImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }

    void onTXWeiBoClick(GameObject go)
    {
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.TXWeiboVideo(_url, _url2), ShareCallBack);
        }
        else if (_type == 2)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.TXWeiboImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }
    void onQZoneClick(GameObject go)
    {
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.QQZoneVideo(_url, _url2), ShareCallBack);
        }
        else if (_type == 2)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.QQZoneImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }
    void onWeChatClick(GameObject go)
    {
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.WXChatVideo(_url, _url2), ShareCallBack);
        }
        else if (_type == 2)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.WXChatImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }
    void onQQClick(GameObject go)
    {
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.QQVideo(_url, _url2), ShareCallBack);
        }
        else if (_type == 2)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.QQImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }
    void onWeChatAllClick(GameObject go)
    {
        // Unlike the other buttons, every type other than 1 falls through to the image share here.
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.WXChatMomentsVideo(_url, _url2), ShareCallBack);
        }
        else
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.WXChatMomentsImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }

}
