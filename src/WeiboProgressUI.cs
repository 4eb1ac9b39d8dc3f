/*
 * Shows a percentage label driven by MH_WeiBo/MA_Num messages, and closes itself when a message
 * flags completion. The handler is registered in OnInit and unregistered in OnDestroy.
 */
using UnityEngine;
using BELROREN;
public class WeiboProgressUI : UIWindow
{
    UILabel _lab;
	public WeiboProgressUI()
	{
	}
	protected override void OnInit()
	{
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_WeiBo, MsgAction.MA_Num, onNotice);
	}
	
	protected override void OnDestroy()
	{
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_WeiBo, MsgAction.MA_Num, onNotice);
	}
	
	protected override void OnOpen(params object[] pars)
	{
        _lab = GetChildComponent<UILabel>("progress");
	}

	protected override void OnClose()
	{

	}
    /// <summary>
    /// Empty arrays are ignored. o[0] is cast to int and shown as, say, "42%". A second element
    /// that is true closes this window.
    /// </summary>
    void onNotice(object[] o)
    {
        if (o.Length > 0)
        {
            _lab.text = string.Format("{0}%",(int)o[0]);
            if (o.Length > 1 && (bool)o[1])
            {
                BELROREN.UIManager.CloseWindow(_configData.winName);
            }
        }
    }
}
