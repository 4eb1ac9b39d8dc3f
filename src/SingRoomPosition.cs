/*
 * Turns taps on a room seat into a seat request carrying the seat index, limited to one per
 * second, and shows the effect that matches the seat's state.
 */
using UnityEngine;

public class SingRoomPosition : SceneInputReceiver
{
    public EffectTarget[] _effects;
    private int _pos;

    private int _curState;
    private float _clickTime = 0;

    public void Init(int pos)
    {
        _pos = pos;
    }

    public override void _OnClick()
    {
        if (_curState == 1 || _curState == 7)
            return;
        float time = Time.realtimeSinceStartup;
        // _clickTime advances only on a dispatch, so each tap within a second of it shows the tip.
        if (time - _clickTime > 1.0f)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_RoomPos, new object[] { _pos });
            _clickTime = time;
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(367), 0.5f, null);
        }
    }

    public void SetState(int state)
    {
        if (_curState == state)
            return;
        _curState = state;
        // State k shows _effects[k-1] and hides the rest; state 0 or any state above the array
        // length hides all of them.
        for (int i = 0; i < _effects.Length; ++i)
        {
            if (state == i + 1)
                _effects[i].ShowEffect(0f);
            else
                _effects[i].HideEffect();
        }
    }
}
