/*
 * Prompts for a name and hands the result to a caller's MethodCallback3. OnOpen expects four
 * arguments: title, tip, callback and initial value. OK validates the text, closes the window,
 * then calls back with true and the name. Cancel closes the window and calls back with false. From
 * OnInit until OnDestroy the window also handles the guild rename response.
 */
using XLua;
using UnityEngine;
using System;
using BELROREN;

/// <summary>
/// 修改名字的窗口。
/// </summary>
public class ModifyNameWindow : UIWindow
{
    #region 私有变量
    private UILabel titleLab;
    /// <summary>
    /// 输入框名字。
    /// </summary>
    private UIInput nameInput;
    /// <summary>
    /// 提示文本。
    /// </summary>
    private UILabel tipsLab;

    private UIButton okBtn;
    private UIButton cancelBtn;

    private MethodCallback3 m_CallBack;

    #endregion 私有变量

    #region UIWindow
    public ModifyNameWindow() : base() { }

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NAME, onModifyNameRes);
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NAME, onModifyNameRes);
    }

    /// <summary>
    /// 初始化界面。
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        string title = string.Empty;
        string tip = string.Empty;
        string nameValue = string.Empty;

        // With any other argument count the error is logged and the labels open empty, while
        // m_CallBack keeps whatever an earlier open stored.
        if (pars.Length == 4)
        {
            title = pars[0] as string;
            tip = pars[1] as string;
            m_CallBack = pars[2] as MethodCallback3;
            nameValue = pars[3] as string;
        }
        else
        {
            Debugger.LogError("ModifyNameWindow wrong parameters");
        }

        // 连接组件。
        this.titleLab = this.GetChildComponent<UILabel>("Mask/Board/Background/lab_title");
        this.nameInput = this.GetChildComponent<UIInput>("Mask/Board/input_name");
        this.tipsLab = this.GetChildComponent<UILabel>("Mask/Board/lab_tips");
        this.okBtn = this.GetChildComponent<UIButton>("Mask/Board/Buttons/OK");
        EventDelegate.Add(this.okBtn.onClick, onBtnOkClicked);
        this.cancelBtn = this.GetChildComponent<UIButton>("Mask/Board/Buttons/Cancel");
        EventDelegate.Add(this.cancelBtn.onClick, onBtnCancelClicked);

        this.titleLab.text = title;
        this.tipsLab.text = tip;
        this.nameInput.value = nameValue;
    }

    #endregion UIWindow

    #region 私有函数

    /// <summary>
    /// 响应确定按钮点击。
    /// </summary>
    private void onBtnOkClicked()
    {
        // Checks run in order and stop at the first failure. Empty text shows tip 9193. Text
        // changed by ValidateText, or containing a newline, carriage return or tab, shows 2445.
        string text = this.nameInput.value;
        if (string.IsNullOrEmpty(text))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9193));
            return;
        }
        if (Helper.ValidateText(text) != text)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2445));
            return;
        }

        if (text.IndexOf("\n") >= 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2445));
            return;
        }

        // Inner and leading spaces are allowed, but all-space or trailing-space names are not: "ab
        // c" and " abc" pass, while "abc " and "   " fail.
        if (text.IndexOf(" ") >= 0)
        {
            if (string.IsNullOrEmpty(text.Replace(" ", string.Empty)) || text.EndsWith(" "))
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2445));
                return;
            }
        }

        if (text.IndexOf("\r") >= 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2445));
            return;
        }

        if (text.IndexOf("\t") >= 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2445));
            return;
        }

        // The window closes before the callback runs. The callback still reads nameInput, which
        // keeps its value after closing.
        UIManager.CloseWindow(_configData.winName);
        if (this.m_CallBack != null)
        {
            this.m_CallBack(true, this.nameInput.value);
        }
    }

    /// <summary>
    /// 响应取消按钮点击。
    /// </summary>
    private void onBtnCancelClicked()
    {
        UIManager.CloseWindow(_configData.winName);
        if (this.m_CallBack != null)
        {
            // Cancel passes only false, with no name.
            this.m_CallBack(false);
        }
    }

    /// <summary>
    /// 响应请求更改公会名字返回。
    /// </summary>
    private void onModifyNameRes(System.IO.MemoryStream ms)
    {
        // This window sends no guild rename; GuildModifyNameWindow sent the name and sets it, so
        // on success only a name-change message is broadcast.
        var csPacketGuildModifyNameRes = ProtoBuf.Serializer.Deserialize<CS_PacketGuildModifyNameRes>(ms);
        // On success a MA_SetName message goes out, the window closes and Pop is called with
        // "jiazu". On failure only the error code is logged.
        if (csPacketGuildModifyNameRes.res == ret_error_code.ERROR_NONE)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetName);
            UIManager.CloseWindow(ConfigData.winName);

            Singleton<AliCollection>.Instance.Pop("jiazu");
        }
        else
        {
            Debugger.LogError(csPacketGuildModifyNameRes.res);
        }
    }
    #endregion 私有函数
}
