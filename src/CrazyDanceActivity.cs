/*
 * Hooks two panel buttons so that one opens the sing hall window and the other opens the dance
 * hall window.
 */
using UnityEngine;
using Object = UnityEngine.Object;
public class CrazyDanceActivity : Activity {
	public CrazyDanceActivity(GameObject _root, int _type) : base(_root, _type) {
	}
	public override void UpdateUI(bool _repos = true) {
		UIButton btnSing = Helper.GetElement<UIButton>(Root, "BtnSing");
		UIButton btnDence = Helper.GetElement<UIButton>(Root, "BtnDance");
		UILabel labMsg = Helper.GetElement<UILabel>(Root, "Label");

		EventDelegate.Add(btnSing.onClick, OnClickGoSing);
		EventDelegate.Add(btnDence.onClick, OnClickGoDance);

	}

	/// <summary>
	/// The window is opened by the string name of its UINames member.
	/// </summary>
	private void OnClickGoDance() {
		BELROREN.UIManager.OpenWindow(UINames.DanceHallWindow.ToString());
	}

	private void OnClickGoSing() {

		BELROREN.UIManager.OpenWindow(UINames.SingHallWindow.ToString());
	}
	public override void Dispose() {
		base.Dispose();
	}
}
