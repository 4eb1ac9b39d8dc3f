/*
 * Collects a guild name, notice and icon index, validates them and sends a guild-create request
 * over the TCP client, then handles the server's reply. OnInit registers onGuildCreateRes for the
 * guild-create packet and OnDestroy unregisters it, so the reply handler lives as long as the
 * window. OnOpen looks up the widgets, hooks their events, fills the cost and level labels from
 * global config and pushes a coin-consumption callback under the key "createguild". A successful
 * reply pops that key, records the new guild id, triggers a guild refresh, closes the window and
 * requests fresh user info.
 */
using System;
using BELROREN;
using Common;
using ProtoBuf;
using UnityEngine;

public class CreateGuildWindow : UIWindow
{
    UIButton ensureBtn;
    UIButton cancelBtn;
    UIButton iconBtn;

    UIInput guildNameInput;
    UIInput guildInfoInput;

    UILabel costLab;
    UILabel needLevelLab;
    UITexture iconTex;

    /// <summary>
    /// Starts at 1 and is sent as the packet's icon field; the icon window receives it as iconIndex
    /// - 1.
    /// </summary>
    int iconIndex = 1;

    protected override void OnInit()
    {
        //注册协议
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_CREATE, onGuildCreateRes);

    }

    protected override void OnDestroy()
    {
        //卸载协议
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_CREATE, onGuildCreateRes);
    }

    protected override void OnOpen(params object[] pars)
    {

        guildNameInput = this.GetChildComponent<UIInput>("Mask/Board/Information/input_guild_name");
        EventDelegate.Add(guildNameInput.onChange,onInputChange);

        guildInfoInput = this.GetChildComponent<UIInput>("Mask/Board/Information/input_guild_info");
        EventDelegate.Add(guildInfoInput.onChange, onInputChange);

        needLevelLab = this.GetChildComponent<UILabel>("Mask/Board/Information/Conditions/lab_need_level");
        costLab = this.GetChildComponent<UILabel>("Mask/Board/Information/Conditions/lab_create_charge");
        guildInfoInput.defaultText = string.Empty;

        iconTex = this.GetChildComponent<UITexture>("Mask/Board/Information/btn_icon/tex_icon");

        ensureBtn = this.GetChildComponent<UIButton>("Mask/Board/Bottom/btn_ensure");
        EventDelegate.Add(ensureBtn.onClick, onBtnEnsureClicked);
        
        cancelBtn = this.GetChildComponent<UIButton>("Mask/Board/Bottom/btn_cancel");
        EventDelegate.Add(cancelBtn.onClick, onBtnCancelClicked);
        
        iconBtn = this.GetChildComponent<UIButton>("Mask/Board/Information/btn_icon");
        EventDelegate.Add(iconBtn.onClick, onBtnIconClicked);

        //初始化输入框内容
        guildNameInput.value = Helper.GetLanguage(5002);

        int globalCfg = Helper.GetGlobalConfig("CREATE_GUILD");
        costLab.text = globalCfg.ToString();

        // The callback is only stored here; onGuildCreateRes pops the same "createguild" key once
        // the server reports success.
        Singleton<AliCollection>.Instance.Push("createguild", () => { AliCollection.consumeCoins(Helper.GetLanguage(158), Helper.GetLanguage(32), globalCfg); });

        int level = Helper.GetGlobalConfig("CREATE_GUILD_LEVEL");
        needLevelLab.text = "Lv." + level;

        BELROREN.GuildBadge badge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(1001);
        iconTex.mainTexture = ResourceLoader.Load<Texture>("UI/LD/GuildIconPreview/" + badge.model + ".png");
        var audio = iconTex.gameObject.GetComponent<UITextureAlpha>();
        if (audio == null)
        {
            // The component is added only when missing, so later opens reuse the one already on
            // the icon texture.
            audio = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        audio.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + badge.model + ".png")));
    }

    public void onBtnEnsureClicked()
    {
        // Every space is removed before any check, so " My Guild " is sent as "MyGuild".
        guildNameInput.value = guildNameInput.value.Replace(" ", string.Empty);
        if (string.IsNullOrEmpty(guildNameInput.value) || Helper.GetLanguage(5002).Equals(guildNameInput.value))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1119));
            return;
        }

        // ValidateText returning a different string means the name held text it would alter, so
        // the request is refused rather than sent changed.
        if (Helper.ValidateText(guildNameInput.value, false) != guildNameInput.value)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9194));
            return;
        }

        CS_PacketGuildCreateReq packet = new CS_PacketGuildCreateReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_CREATE;
        packet.name = guildNameInput.value;
        packet.icon = iconIndex;

        // An empty notice falls back to language text 1104 formatted with the cleaned guild name.
        packet.notice = string.IsNullOrEmpty(guildInfoInput.value) ? string.Format(Helper.GetLanguage(1104),guildNameInput.value) : guildInfoInput.value;

        packet.needacp = true;

        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    public void onBtnCancelClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    public void onBtnIconClicked()
    {
        // Passes the icon index shifted down by one, so the default iconIndex of 1 arrives as 0.
        UIManager.OpenWindow("GuildIconWindow","CreateGuildWindow", iconIndex - 1);
    }

    void onInputChange()
    {
        // UIInput.current is the box that raised onChange, so this one handler serves both the
        // name and the notice inputs.
        UIInput.current.value = Helper.ValidateText(UIInput.current.value);
    }

    void onGuildCreateRes(System.IO.MemoryStream ms)
    {
        CS_PacketGuildCreateRes packet = Serializer.Deserialize<CS_PacketGuildCreateRes>(ms);
        if (Helper.CheckServerErrorCode(packet.res))
        {
            //记录公会ID
            GuildManager.Instance.SelfGuildId = packet.guildinfo.guildid;
            //手动刷新公会数据
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_Refresh, new object[] { "createGuild" });
            //关闭窗口
            UIManager.CloseWindow(ConfigData.winName);

            Singleton<AliCollection>.Instance.Pop("createguild");

            //刷新用户数据
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();

        }
        else
        {
            // A failed result only logs the code; the window stays open and the "createguild"
            // callback is not popped.
            Debugger.LogError(packet.res);
        }
    }
}
