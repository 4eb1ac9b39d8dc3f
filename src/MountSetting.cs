/*
 * Holds the mount invitation settings window, which has two toggles for refusing invitations and
 * refusing requests. Each time the window opens, InitUI copies both values from the player's self
 * data into the toggles. When the close button is pressed, the toggle values are written back to
 * self data and sent to the server in one room-protocol request, and then the window is closed.
 */
using System;
using Common;
using Object = UnityEngine.Object;
using UnityEngine;
using XLua;
using BELROREN;

/// <summary>
/// 骑乘设置界面类
/// </summary>
[Hotfix]
public class MountSetting : UIWindow
{
    UIToggle RefuseInvite;
    UIToggle RefuseRequire;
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
        base.OnOpen();
        InitUI();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

	private void InitUI()
	{
		// Runs on every OnOpen, so the toggles always show the current self data. The close
		// handler is assigned with "=" rather than added, so reopening replaces it instead of
		// stacking duplicates.
		RefuseInvite = GetChildComponent<UIToggle>("Mask/Right/RefuseInvite");
		RefuseRequire = GetChildComponent<UIToggle>("Mask/Right/RefuseRequest");
		UIEventListener.Get(GetChildComponent<UIButton>("Mask/BtnClose").gameObject).onClick = OnCloseSysSet;
        RefuseInvite.value = RoleManager.Instance.SelfData.RefuseMountInvite;
        RefuseRequire.value = RoleManager.Instance.SelfData.RefuseMountRequire;
	}

	private void OnCloseSysSet(GameObject go)
	{
        BELROREN.CS_PacketHideInviteSettingReq request = new BELROREN.CS_PacketHideInviteSettingReq();
        request.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        request.id2 = BELROREN.PacketID2.ROOM_HIDE_INVITE_SETTING;
        RoleManager.Instance.SelfData.RefuseMountInvite = RefuseInvite.value;
        RoleManager.Instance.SelfData.RefuseMountRequire = RefuseRequire.value;
        // The two fields are mapped differently: accept_invite_hide gets the negation of the
        // refuse-invite toggle, while need_invite_tohide takes the refuse-request toggle
        // unchanged.
        request.accept_invite_hide = !RefuseInvite.value;
        request.need_invite_tohide = RefuseRequire.value;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
		UIManager.CloseWindow(ConfigData.winName);
	}
}
