/*
 * Mask window shown at the end of a ladder match that closes itself after 60 seconds. The timer
 * starts in OnOpen and is removed in OnClose, so a manual close leaves no pending callback.
 */
using UnityEngine;
using BELROREN;
/// <summary>
/// 梯子系统结束后的遮罩
/// 一分钟后自动销毁
/// </summary>
public class LadderOKMask : UIWindow {
    private float _autotime = 60f;
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        Singleton<TimerManager>.Instance.AddTimer(_autotime, AutoClose);
    }

    protected override void OnClose()
    {
        Singleton<TimerManager>.Instance.DelTimer(AutoClose);
        base.OnClose();
    }

    private void AutoClose(object[] objs)
    {
        UIManager.CloseWindow(this._configData.winName);
    }


   
}
