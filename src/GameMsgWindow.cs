/*
 * Notice window that wires its close button and sets SampleWebView.g_url when it opens. The URL is
 * built from the configured base, an optional folder name and "gonggao.html".
 */
using UnityEngine;
using Common;
using BELROREN;

public class GameMsgWindow : UIWindow
{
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
		base.OnOpen(pars);
		UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
		// The slash is added only when the folder name is non-empty, so an empty name gives base +
		// "gonggao.html".
		SampleWebView.g_url = Singleton<ClientConfigs>.Instance.gamemsgurl + Singleton<sdkhelper>.Instance.gonggaoName + (string.IsNullOrEmpty(Singleton<sdkhelper>.Instance.gonggaoName) ? string.Empty : "/") + "gonggao.html";
		Debugger.Log("public url:" + SampleWebView.g_url);
	}
	protected override void OnClose() {
		base.OnClose();
	}
    void onCloseClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName, true);
    }
}
