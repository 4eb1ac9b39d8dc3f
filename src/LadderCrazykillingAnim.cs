/*
 * Window for a kill-streak animation that closes itself once the animation reports that it is
 * finished. It listens for ladder animation messages from OnInit to OnDestroy. When a message
 * carries the value 6, it waits one frame and then closes.
 */
using UnityEngine;
using BELROREN;

/// <summary>
/// 显示连杀动画
/// </summary>
public class LadderCrazykillingAnim : UIWindow {

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, onAnimFinish);
    }

    /// <summary>
    /// 动画完成后关闭界面
    /// </summary>
    private void onAnimFinish(object[] objs)
    {
        // Reads the first argument as an int, defaulting to 0 when none is sent; a first argument
        // that is not an int fails the cast.
        int far = objs.Length > 0 ? (int)objs[0] : 0;
        if (far == 6)
        {
            // Closing is deferred by a one-frame timer rather than done inside the message
            // callback.
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, WaitClose);
        }
    }

    private void WaitClose(object[] objs)
    {
        UIManager.CloseWindow(_configData.winName);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, onAnimFinish);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }
}
