/*
 * A popup that counts down the time left until the player's mColorTime, measured against server
 * time, and shows it as hours:mm:ss. OnOpen finds its child widgets and fills the label once
 * before base.OnOpen, then StartUpdate lets OnUpdate refresh it. Both the Ok button and the "Tip"
 * root close the window.
 */
using UnityEngine;
using XLua;
using BELROREN;

[Hotfix]
public class TimeTip : UIWindow
{
	UISprite timersprite;
	UILabel timerLabel;

	GameObject _btnOk;
	GameObject _btnRoot;

	protected override void OnInit()
	{
		base.OnInit ();
	}
	protected override void OnDestroy()
	{
		
	}
	
	protected override void OnOpen (params object[] pars)
	{
		InitElement();
		
		base.OnOpen (pars);
		
		StartUpdate();
	}

	void InitElement()
	{
		timersprite = this.GetChildComponent<UISprite>("Tip/Sprite/Icon");
		timerLabel = this.GetChildComponent<UILabel>("Tip/Sprite/Timer");

		_btnOk = Helper.GetGo(_root,"Tip/Sprite/BtnOk");
		_btnRoot = Helper.GetGo(_root,"Tip");
        UIEventListener.Get(_btnOk).onClick = OnClickOk;
		UIEventListener.Get (_btnRoot).onClick = OnClickCancel;
		if (RoleManager.Instance.SelfData.mColorTime > Singleton<Client>.Instance.ServerTime) {
			// For example, 3725 seconds left gives 1:02:05. Hours are neither padded nor capped at
			// 24.
			uint time = (uint)RoleManager.Instance.SelfData.mColorTime - Singleton<Client>.Instance.ServerTime;
			uint hours = time / 3600;
			time %= 3600;
			uint minutes = time / 60;
			uint seconds = time % 60;
			timerLabel.text = string.Format("{0}:{1}:{2}",hours.ToString(),minutes.ToString("00"),seconds.ToString("00"));
		}
	}

	protected override bool OnUpdate(float time)
	{
		// Once the time is reached the label is no longer updated and keeps its last text.
		if (RoleManager.Instance.SelfData.mColorTime > Singleton<Client>.Instance.ServerTime) {
			uint tim = (uint)RoleManager.Instance.SelfData.mColorTime - Singleton<Client>.Instance.ServerTime;
			uint hours = tim / 3600;
			tim %= 3600;
			uint minutes = tim / 60;
			uint seconds = tim % 60;
			timerLabel.text = string.Format("{0}:{1}:{2}",hours.ToString(),minutes.ToString("00"),seconds.ToString("00"));
		}
		return false;
	}

	private void OnClickOk(GameObject go)
	{
		UIManager.CloseWindow(ConfigData.winName, true);
	}
	
	private void OnClickCancel(GameObject go)
	{
		UIManager.CloseWindow(ConfigData.winName, true);
	}
}
