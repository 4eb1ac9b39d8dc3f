/*
 * Start dispatches a hide message with true to the main camera and OnDestroy sends false, hiding
 * it while this behaviour exists.
 */
using UnityEngine;

public class GuildSofaPosition : LuaBehaviour 
{
    public Transform[] _pos;
    public Transform[] _pos2;
    public Camera _maincam;
    public float _midx;
    public float _leftx;
    public float _rightx;

    void Start()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
    }

    void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
    }
}
