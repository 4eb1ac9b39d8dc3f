/*
 * Offers Facebook and Line buttons for sharing an image link through native code and shows the
 * result as a tip. OnOpen stores the link, a type and an optional second link. It hides the Line
 * button unless global switch 1 equals 1, then re-lays out the grid.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;

public class RalvilorSelectSharePlatform : UIWindow
{
		UIButton _facebook;
		UIButton _line;

		UIGrid _grid;

		string _url;
		string _url2;

		int _type = 1;//1表示分享,2表示邀请

		protected override void OnInit ()
		{
				
		}

		protected override void OnDestroy ()
		{
				
		}

		protected override void OnOpen (params object[] pars)
		{
				_url=pars[0] as string;
				_type=(int)pars[1];
				if (pars.Length > 2) {
						_url2 = pars [2] as string;
				}

				UIEventListener.Get (GetChild ("close")).onClick = onCloseClick;

				_grid = this.GetChildComponent<UIGrid> ("bg/Grid");

				_facebook = this.GetChildComponent<UIButton> ("bg/Grid/FaceBook");
				_line = this.GetChildComponent<UIButton> ("bg/Grid/Line");

				UIEventListener.Get (_facebook.gameObject).onClick = onFacebookClick;
				UIEventListener.Get (_line.gameObject).onClick = onLineClick;

				bool showLine = (Singleton<ClientConfigs>.Instance.globalSwitch [1] == 1)
						? true
						: false;
		
				_line.gameObject.SetActive (showLine);

				// Repositioning after the Line button may have been hidden closes the gap it would
				// leave in the grid.
				_grid.repositionNow = true;
				_grid.Reposition ();
		}

		protected override void OnClose ()
		{

		}

		void onCloseClick (GameObject go)
		{
		
				UIManager.CloseWindow (
		_configData.winName
		, true
		);
		}

		#region 回调方法
		
		static void ShareCallBack (Dictionary<string, string> cmd)
		{
				// The native reply's "res" value picks the tip: "0" shows entry 4150, "1" shows
				// entry 4151, and anything else shows 4152.
				if (cmd ["res"] == "0") {
						TopUI.Instance.ShowTip (Helper.GetLanguage (4150), 0.5f);
				} else if (cmd ["res"] == "1") {
						TopUI.Instance.ShowTip (Helper.GetLanguage (4151), 0.5f);
				} else {
						TopUI.Instance.ShowTip (Helper.GetLanguage (4152), 0.5f);
				}
		}
		#endregion

		void onFacebookClick (GameObject go)
		{
				// Both buttons send _url; only the RalvilorShare wrapper differs.
				ExcuNativeInterface.ExcuNative (RalvilorShare.FaceBookImage (_url), ShareCallBack);
		}

		void onLineClick (GameObject go)
		{
				ExcuNativeInterface.ExcuNative (RalvilorShare.LineImage (_url), ShareCallBack);
		}
}
