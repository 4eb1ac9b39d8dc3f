using UnityEngine;

public class SampleWebView : LuaBehaviour {
	public static string g_url = "http://image.baidu.com/search/index?tn=baiduimage&ps=1&ct=201326592&lm=-1&cl=2&nc=1&ie=utf-8&word=%E8%8B%B9%E6%9E%9C";

	private int g_top = 100;
	private int g_left = 50;
	private int g_right = 50;
	private int g_bottom = 100;

	private WebViewObject webViewObject;

	public void CalcParamHelper(UIWidget w)
	{
		this.CalcParam (w);
	}

	void Start() {
		if(GetComponent<UIWidget> () != null) this.CalcParamHelper(GetComponent<UIWidget> ());

		if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
			return;

		webViewObject = new GameObject("WebViewObject").AddComponent<WebViewObject>();
		webViewObject.Init(delegate(string msg) {
			Debugger.Log(string.Format("CallFromJS[{0}]", msg));
		}, false);
		webViewObject.SetMargins(g_top, g_left, g_right, g_bottom);
		webViewObject.SetVisibility(true);

		#if !UNITY_WEBPLAYER
		switch (Application.platform) {
		case RuntimePlatform.OSXEditor:
		case RuntimePlatform.OSXPlayer:
		case RuntimePlatform.IPhonePlayer:
		case RuntimePlatform.Android:
			webViewObject.LoadURL(g_url.Replace(" ", "%20"));
			if (Application.platform != RuntimePlatform.Android) {
				webViewObject.EvaluateJS(
					"window.addEventListener('load', function() {" +
					"	window.Unity = {" +
					"		call:function(msg) {" +
					"			var iframe = document.createElement('IFRAME');" +
					"			iframe.setAttribute('src', 'unity:' + msg);" +
					"			document.documentElement.appendChild(iframe);" +
					"			iframe.parentNode.removeChild(iframe);" +
					"			iframe = null;" +
					"		}" +
					"	}}, false);");
			}
			break;
		}
		#endif
	}

	void OnDestroy() {
		if (!!webViewObject) {
			DestroyImmediate(webViewObject.gameObject);
		}
	}

	private void CalcParam(UIWidget w)
	{
		if (w == null) return;
		var bottomleft = new Vector2 (Screen.width, Screen.height);
		var worlpos = w.GetComponentInParent<Camera> ().WorldToScreenPoint (w.transform.TransformPoint(-(w.width / 2), w.height / 2, 0));
		var worlpos2 = w.GetComponentInParent<Camera> ().WorldToScreenPoint (w.transform.TransformPoint(w.width / 2, -(w.height / 2), 0));
		g_top = Mathf.RoundToInt (worlpos.x);
		g_bottom = Mathf.RoundToInt (worlpos2.y);
		g_left = Mathf.RoundToInt (bottomleft.y - worlpos.y);
		g_right = Mathf.RoundToInt (bottomleft.x - worlpos2.x);
	}
}
