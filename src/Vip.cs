using BELROREN;

/// <summary>
/// The player's VIP card: the VIP level, and the ways to the recharge page and to the VIP
/// privileges page of RechargeWindow.
/// </summary>
public class Vip : UIWindow
{
	private UILabel vipLevelLab;

	protected override void OnInit()
	{
		vipLevelLab = GetChildComponent<UILabel>("Mask/lab_vip_level");
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/btn_recharge").onClick, OnRechargeClick);
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/btn_privilege").onClick, OnPrivilegeClick);
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);
	}

	protected override void OnOpen(params object[] pars)
	{
		vipLevelLab.text = RoleManager.Instance.SelfData.VIPLevel.ToString();
	}

	// RechargeWindow shows its recharge page for 1 and its VIP page for anything else.
	private void OnRechargeClick()
	{
		UIManager.CloseWindow(_configData.winName, true);
		UIManager.OpenWindow("RechargeWindow", 1);
	}

	private void OnPrivilegeClick()
	{
		UIManager.CloseWindow(_configData.winName, true);
		UIManager.OpenWindow("RechargeWindow", 2);
	}

	private void OnCloseClick()
	{
		UIManager.CloseWindow(_configData.winName);
	}
}
