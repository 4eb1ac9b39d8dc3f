/*
 * On load, destroys its own object after one second, unloads unused assets and sends the WorkLead
 * empty-scene step message.
 */
using UnityEngine;

public class EmptyScene : LuaBehaviour
{
    private void Awake()
    {
        Debugger.Log("Load EmptyScene");
        Object.Destroy(gameObject, 1f);
        Common.ResourceManager.UnloadUnusedAssets();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, new object[] { WorkLead.Step.Enter_EmptyScene });
    }
}
