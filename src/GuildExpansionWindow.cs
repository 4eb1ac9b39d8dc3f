/*
 * Lets the player choose how many member slots to add, from 10 up to the room left under the
 * current level's cap, shows the cost, and sends an enlarge request. Each plus or minus click
 * clamps the count and redraws both labels. A successful reply returns to the previously open
 * window, and any other result is logged while the window stays open.
 */
using UnityEngine;
using ProtoBuf;
using System.IO;
using BELROREN;
using cmd = BELROREN;

public class GuildExpansionWindow : UIWindow
{

    UIButton ensureBtn;
    UIButton cancelBtn;
    UIButton incBtn;
    UIButton decBtn;

    UILabel costLab;
    UILabel numLab;

    int minValue;
    int maxValue;
    int number;
    int expandCost;


    protected override void OnInit()
    {
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ENLARGE, onGuildEnlargeRes);
    }

    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ENLARGE, onGuildEnlargeRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        ensureBtn = GetChildComponent<UIButton>("Mask/Bottom/btn_ensure");
        EventDelegate.Add(ensureBtn.onClick, onBtnEnsureClicked);
        cancelBtn = GetChildComponent<UIButton>("Mask/Bottom/btn_cancel");
        EventDelegate.Add(cancelBtn.onClick, onBtnCancelClicked);

        numLab = GetChildComponent<UILabel>("Mask/Board/Number/lab_number");
        incBtn = GetChildComponent<UIButton>("Mask/Board/Number/btn_increase");
        EventDelegate.Add(incBtn.onClick, onBtnIncClicked);
        decBtn = GetChildComponent<UIButton>("Mask/Board/Number/btn_decrease");
        EventDelegate.Add(decBtn.onClick, onBtnDecClicked);
        costLab = GetChildComponent<UILabel>("Mask/Board/Cost/lab_cost");

        // The level table is keyed by level minus one.
        GuildLevellist unit = DataManager.Instance._guildLevelDatas.GetUnit(GuildManager.Instance.SelfGuildInfoDetail.level -1);
        minValue = 10;
        // This is the room left. For example, a level cap of 50 with a current maxuser of 30 gives
        // 20.
        maxValue = unit.maxuser - GuildManager.Instance.SelfGuildInfoDetail.maxuser;
        number = minValue;
        numLab.text = minValue.ToString();

        var cost = Helper.GetGlobalConfig("GUILD_EXPAND_COST");
        expandCost = cost;
        costLab.text = expandCost.ToString();
        // This overwrites the plain cost shown above with the cost for the starting count of 10.
        refreshCost();
    }

    void refreshCost()
    {
        numLab.text = number.ToString();
        // Integer division charges per full block of 10. For example, 25 slots at a cost of 100
        // gives 100 * 2 = 200.
        costLab.text = (expandCost * (number / 10)).ToString();
    }

    public void onBtnEnsureClicked()
    {
        CS_PacketGuildEnlargeReq req = new CS_PacketGuildEnlargeReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_ENLARGE;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    public void onBtnCancelClicked()
    {
        UIManager.ReturnOpenWindow();
    }

    public void onBtnIncClicked()
    {
        // The clamp keeps the count within minValue and maxValue, so repeated clicks stop at
        // either end.
        number = Mathf.Clamp(number + 1, minValue, maxValue);
        refreshCost();
    }

    public void onBtnDecClicked()
    {
        number = Mathf.Clamp(number - 1, minValue, maxValue);
        refreshCost();
    }

    private void onGuildEnlargeRes(MemoryStream ms)
    {
        CS_PacketGuildEnlargeRes res = Serializer.Deserialize<CS_PacketGuildEnlargeRes>(ms);
        // Only ERROR_NONE closes the dialog.
        if (res.res == ret_error_code.ERROR_NONE)
            UIManager.ReturnOpenWindow();
        else
            Debugger.LogError(res.res);
    }


}
