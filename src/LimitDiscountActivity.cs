/*
 * Shows the limited-discount panel: UpdateUI finds the shop button under Root and hooks its click
 * to open the shop window with argument 1, while Dispose only defers to the base Activity.
 */
using BELROREN;
using Common;
using UnityEngine;

/// <summary>
/// 限时折扣界面
/// </summary>
public class LimitDiscountActivity : Activity
{
	public LimitDiscountActivity(GameObject _root, int _type)
		: base(_root, _type)
	{
	}

	/// <summary>
	/// 更新UI界面
	/// </summary>
	public override void UpdateUI(bool _repos = true)
	{
		UIButton btnSp = Helper.GetElement<UIButton>(Root, "BtnShop");

		UILabel labSp = Helper.GetElement<UILabel>(Root, "Label");


		EventDelegate.Add(btnSp.onClick, OnClickGoShop);

	}

	/// <summary>
	/// 跳转商城界面
	/// </summary>
	private void OnClickGoShop()
	{
		UIManager.OpenWindow(UINames.ShopWindow.ToString(), 1);
	}

	/// <summary>
	/// 销毁时调用
	/// </summary>
	public override void Dispose()
	{
		base.Dispose();
	}
}
