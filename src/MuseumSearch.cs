/*
 * Collects a search text, passes it to museum listeners through ClientMsgDispatcher as MH_Museum
 * and MA_Search, then closes.
 */
using BELROREN;
using UnityEngine;

public class MuseumSearch : UIWindow
{
	private UIButton okButton;
	private UIInput input;

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);

		okButton = GetChildComponent<UIButton>("ButtonOK");
		UIEventListener.Get(okButton.gameObject).onClick = OnSearchClick;
		input = GetChildComponent<UIInput>("Input");

		UIEventListener.Get(GetChild("ButtonCancel")).onClick = OnBackClick;
	}

	protected override void OnClose()
	{
		base.OnClose();
	}

	private void OnBackClick(GameObject _o)
	{
		UIManager.CloseWindow(_configData.winName);
	}

	private void OnSearchClick(GameObject _o)
	{
		// Empty input shows tip 9092 and keeps the window open. The window closes only after a
		// search has been dispatched.
		if (!string.IsNullOrEmpty(input.value))
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Museum, MsgAction.MA_Search, input.value);
		}
		else
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9092), 0.5f, null);
			return;
		}
		UIManager.CloseWindow(_configData.winName);
	}
}
