// Stand-in for the unity-webview plug-in's WebViewObject: a native web view draws a page, and nothing is drawn
// here, so the calls do nothing.
using System;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
	public void Init(Action<string> cb, bool transparent)
	{
	}

	public void SetMargins(int left, int top, int right, int bottom)
	{
	}

	public void SetVisibility(bool v)
	{
	}

	public void LoadURL(string url)
	{
	}

	public void EvaluateJS(string js)
	{
	}
}
