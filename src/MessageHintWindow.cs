/*
 * Shows a confirmation dialog that states a cost in gold, diamonds or both. OnOpen reads four
 * arguments, which are the message text, an OnBoolChange callback, the diamond count and the gold
 * count, and then calls FillCost. FillCost looks up child objects by path, wires the OK and Cancel
 * handlers and shows exactly one of three cost layouts. OK calls the callback with true and closes
 * the window. Cancel only closes it, so the caller is never called back with false.
 */
using XLua;
using UnityEngine;
using System;
using BELROREN;

public class MessageHintWindow : UIWindow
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

    public MessageHintWindow() : base() {
	}
    //打开的时候调用
    protected override void OnOpen(params object[] pars)
    {
        if (pars.Length == 4)
        {
            //标题显示
            m_TitleText = Helper.GetLanguage(16);
            // A non-string first argument gives null here, because `as` does not throw.
            m_ShowText = pars[0] as string;
            m_CallBack = pars[1] as OnBoolChange;
            // These are unboxing casts, so arguments 2 and 3 must be boxed ints or an
            // InvalidCastException is thrown.
            needDiamondsNum= (int)pars[2];
            needGoldNum = (int)pars[3];
        }
        FillCost();
    }
    private void FillCost()
    {
        m_Cost = GetChild("Mask/Background/Board/Cost");
        m_Cost.SetActive(true);
        m_OK = GetChild("Mask/Background/OK");
        m_Cancel = GetChild("Mask/Background/Cancel");
        m_OKOne = GetChild("Mask/Background/OKOne");
        m_OKOne.SetActive(false);
        UIEventListener.Get(m_OK).onClick = OnClickOk;
        UIEventListener.Get(m_Cancel).onClick = OnClickCancel;
        // Turns each literal two-character backslash-n sequence into two real newlines, so "a\\nb"
        // is shown as "a", a blank line, then "b".
        m_ShowText = m_ShowText.Replace("\\n","\n\n");
        GetChildComponent<UILabel>("Mask/Background/Board/Cost/Label").text = m_ShowText;
        // If both counts are nonzero the Both layout is shown, and if only diamonds are nonzero
        // the Diamonds layout is shown. Every other case, including gold 0 with diamonds 0, falls
        // to the Gold layout, which then shows "0".
        if (needGoldNum != 0 && needDiamondsNum != 0)
        {
            GetChild("Mask/Background/Board/Cost/Both").SetActive(true);
            GetChild("Mask/Background/Board/Cost/Gold").SetActive(false);
            GetChild("Mask/Background/Board/Cost/Diamonds").SetActive(false);
            GetChildComponent<UILabel>("Mask/Background/Board/Cost/Both/Gold/LabelCost").text = needGoldNum.ToString();
            GetChildComponent<UILabel>("Mask/Background/Board/Cost/Both/Diamond/LabelCost").text = needDiamondsNum.ToString();
        }
        else if (needDiamondsNum != 0)
        {
            GetChild("Mask/Background/Board/Cost/Both").SetActive(false);
            GetChild("Mask/Background/Board/Cost/Gold").SetActive(false);
            GetChild("Mask/Background/Board/Cost/Diamonds").SetActive(true);
            GetChildComponent<UILabel>("Mask/Background/Board/Cost/Diamonds/Diamond/LabelCost").text = needDiamondsNum.ToString();
        }
        else
        {
            GetChild("Mask/Background/Board/Cost/Both").SetActive(false);
            GetChild("Mask/Background/Board/Cost/Gold").SetActive(true);
            GetChild("Mask/Background/Board/Cost/Diamonds").SetActive(false);
            GetChildComponent<UILabel>("Mask/Background/Board/Cost/Gold/LabelCost").text = needGoldNum.ToString();
        }
    }

    protected override void OnClose()
    {
       
    }
    private void OnClickOk(GameObject go)
    {
        if (m_CallBack != null)
        {
            m_CallBack(true);
        }
        // The callback runs before the window closes, so it still runs while this dialog is open.
        UIManager.CloseWindow(_configData.winName);
    }
    private void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
