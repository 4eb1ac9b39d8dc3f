/*
 * Builds three contribution tiers from the contribute table, sends a contribute request for the
 * clicked tier, and refreshes the level, experience and point labels from GuildManager. Both
 * packet handlers are registered in OnInit and removed in OnDestroy. A click stores the tier index
 * and button in fields that onGuildContributeRes reads later, so each reply is matched to the most
 * recent click. A spend record is pushed under "guildcontribution" when the player clicks, and it
 * is popped only on a successful reply. A successful reply then asks for the player's guild info,
 * and that reply triggers refreshData.
 */
using System.IO;
using UnityEngine;
using ProtoBuf;
using BELROREN;
using cmd = BELROREN;

public class GuildContributionWindowNew : UIWindow
{

    /// <summary>
    /// These are slots sel_1 to sel_3. Slot i holds tier id i+1, and both the table ids and the
    /// button names use this mapping.
    /// </summary>
    GameObject[] infoGOs;
    GuildContributionInfo[] infos;
    UIProgressBar  expBar;
    UILabel expLab;
    UILabel myPointLab;
    UIButton closeBtn;
    UITexture giftIconTex;
    UILabel levelLab;
    UILabel guildPointLab;

    int contriLevel;
    int oldContriLevel;

    /// <summary>
    /// This is the last clicked tier, counted from 1, so the reply reads infos[currentIndex - 1].
    /// </summary>
    int currentIndex;
    /// <summary>
    /// The success reply uses this to find the button for the effect, then clears it so a later
    /// reply does not replay the effect.
    /// </summary>
    UIButton currentBtn;

    public GuildContributionWindowNew()
    {
        infoGOs = new GameObject[3]; 
        infos = new GuildContributionInfo[3];
    }

    protected override void OnInit()
    {
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, PacketID2.GUILD_CONTRIBUTE, onGuildContributeRes);
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, onGuildMyInfoRes);
    }

    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, PacketID2.GUILD_CONTRIBUTE, onGuildContributeRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, onGuildMyInfoRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        expBar = GetChildComponent<UIProgressBar>("Mask/Board/Top/bar_exp");
        expLab = GetChildComponent<UILabel>("Mask/Board/Top/bar_exp/lab_exp");
        myPointLab = GetChildComponent<UILabel>("Mask/Board/Top/lab_my_point");
        guildPointLab = GetChildComponent<UILabel>("Mask/Board/Top/lab_guild_point");
        giftIconTex = GetChildComponent<UITexture>("Mask/Board/Top/btn_gift/gift_icon_tex");
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
        levelLab = GetChildComponent<UILabel>("Mask/Board/Top/lab_level");

        infoGOs[0] = GetChild("Mask/Board/Bottom/sel_1");
        infoGOs[1] = GetChild("Mask/Board/Bottom/sel_2");
        infoGOs[2] = GetChild("Mask/Board/Bottom/sel_3");

        for (int i = 0; i < infoGOs.Length; ++i)
        {
            infos[i] = new GuildContributionInfo(infoGOs[i]);
            EventDelegate.Add(infoGOs[i].GetComponent<UIButton>().onClick, onContributeClicked);
        }

        var dict = DataManager.Instance._contributeReturnDatas.GetUnits();
        foreach (var pair in dict)
        {
            var id = pair.Value.id;
            // Only ids 1 to 3 fill a slot. For example, id 2 sets up infos[1]. If two rows share
            // an id, the one enumerated later overwrites the earlier one.
            if (id > 0 && id <= infoGOs.Length)
            {
                infos[id - 1].setup(pair.Value.playercontribute, pair.Value.guildexp, (int)pair.Value.moneytype, pair.Value.cash);
            }
        }

        // The labels are filled from cached GuildManager data before any server reply arrives.
        refreshData();
    }

    public void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    public void onContributeClicked()
    {
        // With a guild id of zero, the tip is shown and no request is sent.
        if (GuildManager.Instance.SelfGuildId == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2338));
            return;
        }

        // When contributeCnt is at or above CONTRIBUTE_MAX_COUNT, the client blocks the request
        // before sending it.
        if (GuildManager.Instance.contributeCnt >= GuildManager.CONTRIBUTE_MAX_COUNT)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2339));
            return;
        }
        SoundController.Instance.PlaySoundEffect(2023);
        oldContriLevel = contriLevel;

        string typeStr = UIButton.current.name;
        // The tier comes from the last character of the button's name, so sel_3 gives 3. A name
        // ending in a non-digit makes int.Parse throw.
        currentIndex = int.Parse(typeStr.Substring(typeStr.Length - 1));

        CS_PacketGuildContributeReq req = new CS_PacketGuildContributeReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_CONTRIBUTE;
        req.contributeid = currentIndex;
        Client.Instance._tcpClient.Channel.Send(req);

        currentBtn = UIButton.current;

        var dict = DataManager.Instance._contributeReturnDatas.GetUnits();
        // The tier's row is the one whose id is currentIndex, as when the tiers were set up.
        foreach (var pair in dict)
        {
            if (pair.Value.id == currentIndex)
            {
                // The spend record is queued now and popped in onGuildContributeRes only when the
                // server reports success.
                AliCollection.Instance.Push("guildcontribution", () => {
                    AliCollection.consumeCoins("家族捐献", AliCollection.moneytype(pair.Value.moneytype), pair.Value.cash);
                });
                break;
            }

        }
    }

    private void onGuildContributeRes(MemoryStream ms)
    {
        CS_PacketGuildContributeRes res = Serializer.Deserialize<CS_PacketGuildContributeRes>(ms);
        // On failure nothing here runs, so currentBtn stays set and the queued record is not
        // popped.
        if (Helper.CheckServerErrorCode(res.res))
        {
            if (currentBtn != null)
            {
                currentBtn.gameObject.GetComponent<EffectTarget>().ShowEffect(1.5f);
                currentBtn = null;
            }

            // This request's reply reaches onGuildMyInfoRes, which redraws the labels.
            CS_PacketGuildMyInfoReq req = new CS_PacketGuildMyInfoReq();
            req.id1 = PacketID.GUILD_PROTOCOL;
            req.id2 = PacketID2.GUILD_MYINFO;
            Client.Instance._tcpClient.Channel.Send(req);

            // The amounts in the tip come from the tier's setup values, not from the reply.
            int guildValue = infos[currentIndex - 1].getGuildValue();
            int playerValue = infos[currentIndex - 1].getPlayerValue();
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2340), guildValue, playerValue));
            AliCollection.Instance.Pop("guildcontribution");
        }
    }

    private void onGuildMyInfoRes(MemoryStream ms)
    {
        // The stream is not read, and the labels come from GuildManager state.
        refreshData();
    }

    public void refreshData()
    {
        GuildInfoDetail detail = GuildManager.Instance.SelfGuildInfoDetail;

        myPointLab.text = GuildManager.Instance.selfPoint.ToString();
        guildPointLab.text = detail.point_canuse.ToString();

        int exp = GuildManager.Instance.getTargetExp();
        // The bar fill is current exp divided by target exp. For example, 300 over 1200 gives
        // 0.25.
        expBar.value = (float)detail.exp / (float)GuildManager.Instance.getTargetExp();
        expLab.text = detail.exp + "/" + exp;
        levelLab.text = "Lv." + detail.level.ToString();
    }

}
