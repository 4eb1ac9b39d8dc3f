/*
 * Sends MA_LadderAnim messages on the ladder channel. Each parameterless public method dispatches
 * one fixed integer from 0 to 6, so listeners can tell which call was made.
 */
using XLua;

public class DanceGame1v1FightBeginAnimFinish : LuaBehaviour
{
    /// <summary>
    /// In DanceGame1v1FightBegin.onAnimFinish only values 0 and 1 have an effect; values 2 through
    /// 6 change nothing there.
    /// </summary>
    public void AnimationFinish()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 0);
    }

    public void AnimationFinish2()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 1);
    }

    public void AnimationFinish3()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 2);
    }

    public void AnimationFinish4()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 3);
    }

    public void AnimationFinish5()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 4);
    }

    public void AnimationFinish6()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 5);
    }

    public void AnimationFinish7()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 6);
    }
}
