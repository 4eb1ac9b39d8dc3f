/*
 * Room search prompt. A non-empty room number is parsed and dispatched as an MA_SearchRoom message
 * to the room handler. Empty input shows a tip instead.
 */
using UnityEngine;
using BELROREN;


public class SearchRoomWindow : UIWindow
{
    UIInput     _roomNo;

    protected override void OnOpen(params object[] pars)
    {
		_roomNo = GetChildComponent<UIInput>("RoomNumber");
        UIEventListener.Get(GetChild("Ensure")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("Cancel")).onClick = OnClickCancel;
    }

    void OnClickOK(GameObject go)
    {
		// int.Parse throws on text that is not a valid integer, such as letters or a number out of
		// int range.
		if (!string.IsNullOrEmpty(_roomNo.value))
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_SearchRoom, int.Parse(_roomNo.value));
        else
            TopUI.Instance.ShowTip(Helper.GetLanguage(294), 0.5f);
    }

    void OnClickCancel(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }
}
