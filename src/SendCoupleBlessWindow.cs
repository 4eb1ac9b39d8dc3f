/*
 * Dialog for blessing a couple that shows either the cost or a no-cost label. On OK it sends a
 * bless request with the sanitized input text and closes without waiting for a reply. Opening also
 * registers btg with AliCollection under the bless key, and btg reports the coin spend using the
 * cost as it stands when called.
 */
using BELROREN;
using UnityEngine;

public class SendCoupleBlessWindow : UIWindow
{
    // paras
    private int _coupleid; // 要祝福的情侣id
    private int _cost; // 祝福费用
    // members
    private UIInput _input; // 祝福语 Input
    private UILabel _labcost; // 消费 Label
    private GameObject _coin; // 金币 image
    private GameObject _stone; // 钻石 image
    private UILabel _labnocost; // 不消费 Label

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    /// <summary>
    /// 窗口者Open时调用
    /// pars[0]为 情侣id
    /// pars[1]为 祝福费用
    /// </summary>
    /// <param name="pars"></param>
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // Missing parameters leave the fields holding whatever this instance had before. Present
        // values must be boxed ints, or the unboxing cast throws.
        if (pars.Length > 0) _coupleid = (int)pars[0];
        if (pars.Length > 1) _cost = (int)pars[1];

        _input = GetChildComponent<UIInput>("mask/Input");
        _labcost = GetChildComponent<UILabel>("mask/LabelCost");
        _labcost.text = _cost.ToString();
        _coin = GetChild("mask/LabelCost/coin");
        _stone = GetChild("mask/LabelCost/stone");
        // The diamond icon is always hidden here; the coin icon is left as the layout has it.
        _stone.SetActive(false);
        UIEventListener.Get(GetChild("mask/ButtonOK")).onClick = onOKClick;
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onNOClick;
        _labnocost = GetChildComponent<UILabel>("mask/LabelNoCost");

        // 用来区分显示 _labcost 还是 _labnocost
        _labcost.gameObject.SetActive(_cost > 0);
        // A cost of zero or less shows the no-cost label instead of the amount.
        _labnocost.gameObject.SetActive(_cost <= 0);
        //阿里热点 扣金币界面弹起
        Singleton<AliCollection>.Instance.Push("bless", btg);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void onNOClick(GameObject o)
    {
        UIManager.CloseWindow(_configData.winName, true);
    }

    private void onOKClick(GameObject o)
    {
        // A zero couple id closes the dialog without sending anything.
        if (_coupleid == 0) // 以防万一，可能情侣已更新
        {
            UIManager.CloseWindow(_configData.winName, true);
            return;
        }
        CS_PacketBlessReq req = new CS_PacketBlessReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BLESS;
        req.coupleid = _coupleid;
        req.content = ChatManager.Instance.ValidateText(_input.value);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        UIManager.CloseWindow(_configData.winName, true);
    }

    void btg()
    {
        AliCollection.consumeCoins(Helper.GetLanguage(2291), Helper.GetLanguage(31), _cost);
    }
}
