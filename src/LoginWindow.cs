/*
 * Signs the player in with a username and password, prefilled from the values the last sign-in
 * attempt saved. onLogin checks both fields, saves them and sends the login request over the open
 * connection, or hands them to ReloginWindow when not connected; LoginLoginRes then opens
 * FirstWindow on success, shows the ban end time on a ban, and leaves other errors to
 * Helper.CheckServerErrorCode.
 */
using BELROREN;
using System.IO;
using UnityEngine;

public class LoginWindow : UIWindow
{
	private UIButton mLogin;
	private UIInput mUsername;
	private UIInput mPassword;
	private UIButton mRegister;


	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_LOGIN, LoginLoginRes);
	}

	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_LOGIN, LoginLoginRes);
	}

	protected override void OnOpen(params object[] pars)
	{
		Singleton<ClientConfigs>.Instance.globalSwitch.Add(1);

		if (!SoundController.Instance.BgAudio.isPlaying)
		{
			SoundController.Instance.PlayBackground(0);
		}

		mLogin = this.GetChildComponent<UIButton>("Mask/Board/Bottom/Login_Button");
		mRegister = this.GetChildComponent<UIButton>("Mask/Board/Bottom/Register_Button");
		mUsername = this.GetChildComponent<UIInput>("Mask/Board/Information/Username_Input");
		mPassword = this.GetChildComponent<UIInput>("Mask/Board/Information/Password_Input");
		EventDelegate.Add(mLogin.onClick, onLogin);
		EventDelegate.Add(mRegister.onClick, onRegister);

		mUsername.value = PlayerPrefs.GetString("USERNAME");
		mPassword.value = PlayerPrefs.GetString("PASSWORD");
	}

	private void onLogin()
	{
		if (string.IsNullOrEmpty(mUsername.value) || string.IsNullOrEmpty(mPassword.value))
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(1130), 0.5f);
		}
		else
		{
			PlayerPrefs.SetString("USERNAME", mUsername.value);
			PlayerPrefs.SetString("PASSWORD", mPassword.value);

			if (Singleton<Client>.Instance._tcpClient.Connected)
				Singleton<GameNetHandler>.Instance.LoginLoginReq(mUsername.value, mPassword.value);
			else
				UIManager.OpenWindow("ReloginWindow", 1, 0, mUsername.value, mPassword.value);
		}
	}

	private void onRegister()
	{
		UIManager.OpenWindow(UINames.RegisterAccountWindow.ToString());
	}

	private void LoginLoginRes(MemoryStream ms)
	{
		// Rewinds the stream so the whole packet is read even if its position was moved before
		// this handler runs.
		ms.Position = 0;
		CS_PacketLoginLoginRes response = ProtoBuf.Serializer.Deserialize<CS_PacketLoginLoginRes>(ms);
		// An already-logged-in result is handled like success and also opens FirstWindow with
		// response.lastgsid.
		if (response.res == ret_error_code.ERROR_NONE || response.res == ret_error_code.ERROR_LOGIN_ALREADY_LOGIN)
		{
			UIManager.OpenWindow("FirstWindow", response.lastgsid);
		}
		else if (response.res == BELROREN.ret_error_code.ERROR_LOGIN_BANID)
		{
			// remainsec is converted to ticks at 10,000,000 per second, e.g. 3600 becomes one
			// hour, and added to local now to give the time the ban ends.
			var span = new System.TimeSpan(response.remainsec * 10000000L);
			var d = System.DateTime.Now + span;
			UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(424),
				string.Format(Helper.GetLanguage(423), response.reason, d.Year, d.Month, d.Day, d.Hour, d.Minute));
		}
		else
		{
			Helper.CheckServerErrorCode(response.res);
		}
	}
}
