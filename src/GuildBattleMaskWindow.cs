/*
 * Shows a mask that closes itself through a TimerManager timer started with 15 on open.
 */
using UnityEngine;
using BELROREN;

public class GuildBattleMaskWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        Singleton<TimerManager>.Instance.AddTimer(15, AutoClose);
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Removing the timer keeps a manual close from leaving AutoClose pending.
        Singleton<TimerManager>.Instance.DelTimer(AutoClose);
    }

    private void AutoClose(object[] a)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
