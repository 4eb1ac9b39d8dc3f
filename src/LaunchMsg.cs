/*
 * Child panel that shows a title and tip, with an OK button visible only when a callback is
 * supplied; clicking it closes the panel and then invokes that callback.
 */
using UnityEngine;

/// <summary>
///     公告信息
/// </summary>
public class LaunchMsg : ChildWindow
{
    private UILabel _msgTitle;
    private UILabel _msgTip;

    private GameObject _button;
    private MethodCallback1 _callBack;

    public LaunchMsg(GameObject go)
        : base(go)
    {
        _msgTitle = GetChildComponent<UILabel>("LabelTitle");
        _msgTip = GetChildComponent<UILabel>("LabelTip");
        _button = GetChild("Button");
        UIEventListener.Get(_button).onClick = OnClickOK;
    }

    public void SetInfo(string title, string tip, MethodCallback1 callBack = null)
    {
        _msgTitle.text = title;
        _msgTip.text = tip;

        _callBack = callBack;
        _button.SetActive(_callBack != null);
    }

    private void OnClickOK(GameObject go)
    {
        // The callback is copied before Close so it still runs after the panel closes.
        MethodCallback1 callback = _callBack;
        Close();
        if (callback != null)
        {
            callback();
        }
    }
}
