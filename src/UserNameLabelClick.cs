/*
 * Makes a label's [url=id] links clickable. AddListener reuses or adds this component and stores
 * the label and callback, and FixUserName wraps a name in that markup. On click, NGUI's OnClick
 * reads the link under the last touch position and passes its ID to the callback. A click outside
 * any link opens the chat window unless ChatRecord refuses.
 */
using System;
using UnityEngine;

public class UserNameLabelClick : LuaBehaviour {

    GameObject _root;

    Action<int> _callback;
    UILabel _lab;

    /// <summary>
    /// 按下所点击的位置
    /// </summary>
    /// <param name="go"></param>
    /// <param name="lab"></param>
    public static void AddListener(GameObject go, UILabel lab, Action<int> fun)
    {
        UserNameLabelClick click = go.GetComponent<UserNameLabelClick>();
        if (click == null)
        {
            click = go.AddComponent<UserNameLabelClick>();
        }
        click._root = go;
        click._callback = fun;
        click._lab = lab;
    }

    public static void AddListener<T>(T go, UILabel lab, Action<int> fun) where T : MonoBehaviour
    {
        AddListener(go.gameObject, lab, fun);
    }

    public static string FixUserName(int id, string colorname)
    {
        return string.Format("[url={0}]{1}[/url]", id, colorname);
    }

	void OnClick()
	{
		if(_callback != null)
		{
			try
			{
				string id = _lab.GetUrlAtPosition(UICamera.lastWorldPosition);
				if (!string.IsNullOrEmpty(id))
				{
					// A link that is not numeric makes Convert throw; the catch below logs the
					// error and the callback is not called.
					int selId = Convert.ToInt32(id);
					_callback(selId);
				}
                else
                {
                    if (Singleton<ChatRecord>.Instance.IsRefuseWork())
                    {
                        return;
                    }

                    if (BELROREN.UIManager.GetWindow(UINames.ChatWindow.ToString()) == null)
                    {
                        BELROREN.UIManager.OpenWindow(UINames.ChatWindow.ToString());
                    }
                }
			}
			catch (Exception e)
			{
				Debugger.LogError(e);
			}
		}
	}
}
