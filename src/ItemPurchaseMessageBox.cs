using UnityEngine;
using BELROREN;
/// <summary>
/// 商城购买面板
/// </summary>
public class ItemPurchaseMessageBox : UIWindow
{

	// 描述
	private UILabel mLabel;
	// 道具ID
	private uint mItemID;
	// 消息
	private string mMessage;
	/// <summary>
	/// Expects a string message first and a uint item ID second; a boxed non-uint second argument
	/// throws on the unbox.
	/// </summary>
	protected override void OnOpen (params object[] pars)
	{
		mMessage = pars[0] as string;
		mItemID = (uint)pars[1];

		mLabel.text = mMessage;
	}


	// 确认按钮
	public void onEnsure(object param)
	{
	}

	// 关闭界面
	public void onCancel(object param)
	{
		UIManager.CloseWindow ("ItemPurchaseMessageBox");
	}
}
