/*
 * Edits the player's own guild: name, notice, icon and the join-approval setting. OnInit and
 * OnDestroy hold the server's modify-response handler and the internal icon-selection message
 * handler for the life of the window object. OnOpen fetches the controls and fills them from
 * GuildManager's SelfGuildInfoDetail. Ensure copies the inputs into the sent* fields. If the name
 * differs from the one shown on open, it asks for confirmation through MessageBoxWindow, and
 * otherwise it sends a settings request carrying the notice at once. A success response writes the
 * sent* values back into SelfGuildInfoDetail, broadcasts a refresh and closes the window.
 */
using System.Linq;
using XLua;
using UnityEngine;
using System;
using BELROREN;
using Common;

public class ModifyGuildWindow : UIWindow
{
    /// <summary>
    /// 按钮组。
    /// </summary>
    private UIButton ensureBtn;
    private UIButton cancelBtn;
    private UIButton iconBtn;

    /// <summary>
    /// 输入框组。
    /// </summary>
    private UIInput guildNameInput;
    private UIInput guildInfoInput;

    /// <summary>
    /// 图标组。
    /// </summary>
    private UITexture iconTex;
    /// <summary>
    /// Overwritten from the stored guild icon on every open. It indexes the "GuildIconPreview/"
    /// textures, and onBtnIconClicked hands GuildIconWindow this value minus one.
    /// </summary>
    private int iconIndex = 1;

    private UIToggle joinExamineTog;

    private UILabel guildIdLab;

    /// <summary>
    /// 申请发送的数据。
    /// </summary>
    private string sentGuildName;
    /// <summary>
    /// These values are captured when Ensure is clicked, so the response handler stores exactly
    /// what was submitted even if the inputs change while the request is pending.
    /// </summary>
    private int sentIconIndex;
    private string sentNotice;
    private bool sentNeedAcp;

    /// <summary>
    /// The name as it was on open. Ensure compares against it to choose between the
    /// rename-confirmation path and the direct send.
    /// </summary>
    private string oldName;
    #region UIWindow

    public ModifyGuildWindow() : base() { }

    protected override void OnInit()
    {
        // Registered once in OnInit and removed in OnDestroy, so the handlers stay live while the
        // window is closed but not destroyed.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NOTICE, onGuildModifyRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, selectIcon);
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NOTICE, onGuildModifyRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, selectIcon);
    }

    protected override void OnOpen(params object[] pars)
    {
        // 注册输入框的回调。
        this.guildNameInput = this.GetChildComponent<UIInput>("Mask/Board/Information/input_guild_name");
        EventDelegate.Add(this.guildNameInput.onChange, onInputChange);
        this.guildInfoInput = this.GetChildComponent<UIInput>("Mask/Board/Information/input_guild_info");
        EventDelegate.Add(this.guildInfoInput.onChange, onInputChange);
        // 注册图标的回调。
        this.iconBtn = this.GetChildComponent<UIButton>("Mask/Board/Information/btn_icon");
        EventDelegate.Add(this.iconBtn.onClick, onBtnIconClicked);
        this.iconTex = this.GetChildComponent<UITexture>("Mask/Board/Information/btn_icon/tex_icon");

        this.joinExamineTog = this.GetChildComponent<UIToggle>("Mask/Board/Information/tog_examine_join");

        oldName = GuildManager.Instance.SelfGuildInfoDetail.name;

        this.guildNameInput.defaultText = GuildManager.Instance.SelfGuildInfoDetail.name;
        this.guildInfoInput.defaultText = GuildManager.Instance.SelfGuildInfoDetail.notice;
        guildIdLab = this.GetChildComponent<UILabel>("Mask/Board/Information/LabelID/lab_guild_id");
        // The notice input now fires both onInputChange and onInfoChange on every edit.
        EventDelegate.Add(this.guildInfoInput.onChange, onInfoChange);
        // 注册确定和取消的回调。
        this.ensureBtn = this.GetChildComponent<UIButton>("Mask/Board/Bottom/btn_ensure");
        EventDelegate.Add(this.ensureBtn.onClick, onBtnEnsureClicked);
        this.cancelBtn = this.GetChildComponent<UIButton>("Mask/Board/Bottom/btn_cancel");
        EventDelegate.Add(this.cancelBtn.onClick, onBtnCancelClicked);
        // 刷新界面。

        GuildInfoDetail sgl = GuildManager.Instance.SelfGuildInfoDetail;

        this.iconIndex = sgl.icon;
        this.guildNameInput.value = sgl.name;
        this.guildInfoInput.value = sgl.notice;
        this.guildIdLab.text = sgl.guildid.ToString();
        // Wraps the index in the same object[] shape that the MA_SetIcon message handler receives,
        // so the icon is drawn through one code path.
        this.selectIcon(new object[] { this.iconIndex });

        // Only the shaikh duty sees the toggle. Its value is the inverse of needacp: needacp true
        // shows the toggle unchecked.
        if (GuildManager.Instance.Duty == GUILDDUTY.GUILD_DUTY_SHAIKH)
        {
            this.joinExamineTog.gameObject.SetActive(true);
            this.joinExamineTog.value = !sgl.needacp;
        }
        else
        {
            this.joinExamineTog.gameObject.SetActive(false);
        }

        this.onInfoChange();

    }
    #endregion UIWindow

    #region 私有函数

    /// <summary>
    /// 当输入框改变。
    /// </summary>
    private void onInputChange()
    {
        // The input's value is replaced by whatever Helper.ValidateText returns for it.
        string sensitiveWords = Helper.ValidateText(UIInput.current.value);
        UIInput.current.value = sensitiveWords;
    }

    /// <summary>
    /// 响应确定按钮的点击。
    /// </summary>
    public void onBtnEnsureClicked()
    {
        // Nothing is sent while SelfGuildId is 0.
        if (GuildManager.Instance.SelfGuildId == 0)
        {
            return;
        }

        sentGuildName = this.guildNameInput.value;
        sentIconIndex = this.iconIndex;
        // An empty notice falls back to language entry 1104 formatted with the typed name. For
        // example, an empty notice with name "Foo" sends that entry with "Foo" filled in.
        sentNotice = string.IsNullOrEmpty(this.guildInfoInput.value) ? string.Format(Helper.GetLanguage(1104), guildNameInput.value) : this.guildInfoInput.value;


        // This relies on OnOpen having set the toggle's visibility. Non-shaikh players keep the
        // stored needacp unchanged.
        if (this.joinExamineTog.gameObject.activeSelf)
        {
            sentNeedAcp = !this.joinExamineTog.value;
        }
        else
        {
            sentNeedAcp = GuildManager.Instance.SelfGuildInfoDetail.needacp;
        }

        if (!oldName.Equals(sentGuildName))
        {
            int num = BagDataManager.Instance.GetItemNum(GuildManager.CHANGE_NAME_CARD_ID);
            string txt = string.Empty;
            // With no rename cards, message 2488 shows the card price. With, for example, 3 cards,
            // message 2489 shows the count 3.
            if (num <= 0)
            {
                txt = string.Format(Helper.GetLanguage(2488), GuildManager.CHANGE_NAME_CARD_PRICE);
            }
            else
            {
                txt = string.Format(Helper.GetLanguage(2489), num);
            }
            // The user's answer comes back through cmg, which sends the request only on confirm.
            UIManager.OpenWindow("MessageBoxWindow", txt, new OnBoolChange(cmg));
        }
        else
        {
            // This is the same request cmg builds, sent without asking because the name is
            // unchanged.
            CS_PacketGuildSettingReq modifyReq = new CS_PacketGuildSettingReq();
            modifyReq.id1 = PacketID.GUILD_PROTOCOL;
            modifyReq.id2 = PacketID2.GUILD_MODIFY_NOTICE;
            modifyReq.notice = sentNotice;
            Singleton<Client>.Instance._tcpClient.Channel.Send(modifyReq);
            return;
        }
    }

    /// <summary>
    /// 响应取消按钮的点击。
    /// </summary>
    public void onBtnCancelClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    /// <summary>
    /// 响应图标按钮的点击。
    /// </summary>
    public void onBtnIconClicked()
    {
        // Uses the stored icon rather than the current iconIndex, so a stored icon 4 is passed as
        // 3.
        UIManager.OpenWindow("GuildIconWindow", "ModifyGuildWindow", GuildManager.Instance.SelfGuildInfoDetail.icon - 1);
    }

    public void selectIcon(object[] pars)
    {
        this.iconIndex = (int)pars[0];
        this.iconTex.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + this.iconIndex) + ".png");
        UITextureAlpha uitex = this.iconTex.gameObject.GetComponent<UITextureAlpha>();
        // UITextureAlpha is added on first use and reused on later icon changes.
        if (uitex == null)
        {
            uitex = this.iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        uitex.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + this.iconIndex + ".png")));
    }

    /// <summary>
    /// 当公告改变。
    /// </summary>
    private void onInfoChange()
    {
        // The threshold is 50 characters: length 30 gives message 1067 with 20, length 50 gives
        // 1068, and length 62 gives 1069 with 62.
        int length = this.guildInfoInput.value.Length;
        string txt = string.Empty;
        if (length < 50)
        {
            txt = string.Format(Helper.GetLanguage(1067), 50 - length);
        }
        else if (length == 50)
        {
            txt = Helper.GetLanguage(1068);
        }
        else
        {
            txt = string.Format(Helper.GetLanguage(1069), length);
        }
    }

    /// <summary>
    /// Returns false and shows tip 1070 only when the notice exceeds 50 characters, so exactly 50
    /// passes.
    /// </summary>
    private bool CheckInfoLength()
    {
        int length = this.guildInfoInput.value.Length;
        if (length > 50)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1070));
            return false;
        }
        return true;
    }
    /// <summary>
    /// 点击修改军团名字的按钮.
    /// </summary>
    public void onBtnModifyGuildNameClicked()
    {
        // If the player holds item 100033, the name input is focused. Otherwise
        // ItemPurchaseMessageBox opens with message 1071 naming the item, plus the item id.
        if (BagDataManager.Instance.CheckHasItem(100033))
        {
            this.guildNameInput.Select();
        }
        else
        {
            int itemId = 100033;
            Item itemObj = ItemDataManager.Instance.GetItem(itemId);
            UIManager.OpenWindow("ItemPurchaseMessageBox",
                string.Format(Helper.GetLanguage(1071), itemObj.Name),
                itemId);
        }
    }

    /// <summary>
    /// 响应修改军团信息返回。
    /// </summary>
    private void onGuildModifyRes(System.IO.MemoryStream ms)
    {
        var csPacketGuildModifyRes = ProtoBuf.Serializer.Deserialize<CS_PacketGuildSettingRes>(ms);
        // On failure the error code is logged, the window stays open and SelfGuildInfoDetail is
        // untouched.
        if (csPacketGuildModifyRes.res == ret_error_code.ERROR_NONE)
        {
            GuildManager.Instance.SelfGuildInfoDetail.name = sentGuildName;
            GuildManager.Instance.SelfGuildInfoDetail.icon = sentIconIndex;
            GuildManager.Instance.SelfGuildInfoDetail.notice = sentNotice;
            GuildManager.Instance.SelfGuildInfoDetail.needacp = sentNeedAcp;

            // The "modifyGuild" argument goes out with the MA_Refresh message so listeners receive
            // it.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_Refresh, "modifyGuild");
            UIManager.CloseWindow(ConfigData.winName);
        }
        else
        {
            Debugger.LogError(csPacketGuildModifyRes.res);
        }
    }
    private void cmg(bool isConfirm)
    {
        // On decline nothing is sent and the window stays open for further edits.
        if (isConfirm)
        {
            CS_PacketGuildSettingReq modifyReq = new CS_PacketGuildSettingReq();
            modifyReq.id1 = PacketID.GUILD_PROTOCOL;
            modifyReq.id2 = PacketID2.GUILD_MODIFY_NOTICE;
            modifyReq.notice = sentNotice;
            Singleton<Client>.Instance._tcpClient.Channel.Send(modifyReq);
            return;
        }
    }
    #endregion 私有函数
}
