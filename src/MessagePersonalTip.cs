/*
 * Shows a one-button tip. On open it binds the root's "Button" to close the window and writes the
 * first argument into "LabelContent" when that argument is a string.
 */
using XLua;
using UnityEngine;
using BELROREN;

public class MessagePersonalTip : UIWindow
{
    //标题文本内容
    private string m_TitleText;
    // 文本显示
    private string m_ShowText;

    //确定按钮
    private GameObject m_OK;
    //取消按钮
    private GameObject m_Cancel;
    //仅仅有确定按钮
    private GameObject m_OKOne;
    //消耗描述
    private GameObject m_Cost;
    // 取消按钮
    private UILabel m_LabCacel;

    int needDiamondsNum;
    int needGoldNum;

    //按下OK执行的回调
    private OnBoolChange m_CallBack;

    private UILabel contentLabel;

    public MessagePersonalTip() : base() {
	}
    //打开的时候调用
    protected override void OnOpen(params object[] pars)
    {
        // Assigning with = replaces any earlier click handler, so reopening the window does not
        // stack them.
        UIEventListener.Get(Helper.GetGo(_root, "Button")).onClick = OnClickOk;
        contentLabel = Helper.GetGo(_root, "LabelContent").GetComponent<UILabel>();
        // With no arguments, or a first argument that is not a string, the label keeps its
        // previous text.
        if (pars.Length > 0 && pars[0] is string)
        {
            contentLabel.text = pars[0] as string;
        }
    }

    protected override void OnClose()
    {
    }

    private void OnClickOk(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
