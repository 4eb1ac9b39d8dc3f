/*
 * Shows received red packets one at a time in a single tip window. Tip opens the window if needed
 * and queues a gain, and OnOpen also takes the first gain pending in LoversTreeMgr. setCurGain
 * moves the head of the queue into _cur only while nothing is shown. The OK button clears _cur,
 * then shows the next gain or closes the window when the queue is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;

public class RecvRedPacketsTip : UIWindow
{
    class Gain
    {
        public string name;
        public int gain;
    }

    UISprite    _icon;
    UILabel     _name;
    UILabel     _gain;
    UIButton    _ok;

    List<Gain>  _gains = new List<Gain>();
    Gain        _cur = null;

    public static void Tip(string name, int coin)
    {
        if (BELROREN.UIManager.GetWindow("RecvRedPacketsTip") == null)
        {
            BELROREN.UIManager.OpenWindow("RecvRedPacketsTip");
        }

        // This second lookup expects the window opened just above to be registered already.
        RecvRedPacketsTip wnd = BELROREN.UIManager.GetWindow("RecvRedPacketsTip") as RecvRedPacketsTip;

        wnd.AddGain(name, coin);
    }

	protected override void OnInit()
	{
		base.OnInit();
    }

	protected override void OnDestroy()
	{
		base.OnDestroy();
    }

	protected override void OnOpen(params object[] pars)
    {
		base.OnOpen(pars);

        _icon           = GetChildComponent<UISprite>("mask/icon");
        _name           = GetChildComponent<UILabel>("mask/LabelName");
        _gain           = GetChildComponent<UILabel>("mask/LabelCoin");
        _ok             = GetChildComponent<UIButton>("mask/ButtonOK");

        UIEventListener.Get(_ok.gameObject).onClick = onOKClick;

        // Only one pending gain is taken from the manager per open. After it is removed, a change
        // message with the red packet tag is dispatched.
        if (Singleton<LoversTreeMgr>.Instance.redPacketGains.Count > 0)
        {
            Gain gain = new Gain();
            gain.name = Singleton<LoversTreeMgr>.Instance.redPacketGains[0]._name;
            gain.gain = Singleton<LoversTreeMgr>.Instance.redPacketGains[0]._mcash;
            _gains.Add(gain);

            Singleton<LoversTreeMgr>.Instance.redPacketGains.RemoveAt(0);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, LoversTreeMgr.UITag.RedPacket);
        }

        // This runs after the child controls are fetched, because setCurGain writes into them.
        setCurGain();
    }

	protected override void OnClose()
	{
		base.OnClose();
    }

    void onOKClick(GameObject go)
    {
        _cur = null;

        if (_gains.Count > 0)
        {
            setCurGain();
        }
        else
        {
            BELROREN.UIManager.CloseWindow(_configData.winName);
        }
    }

    void AddGain(string name, int coin)
    {
        Gain gain = new Gain();
        gain.name = name;
        gain.gain = coin;
        _gains.Add(gain);

        setCurGain();
    }

    void setCurGain()
    {
        if (_cur == null && _gains.Count > 0)
        {
            _cur = _gains[0];
            _gains.RemoveAt(0);

            // Tiers are checked from the highest down, so a gain at or above the RED_PACKET3 value
            // gets the third picture even though it also passes RED_PACKET2.
            if (Helper.GetGlobalConfig("RED_PACKET3") <= _cur.gain)
            {
                _icon.spriteName = "pic_hongbao3";
            }
            else if (Helper.GetGlobalConfig("RED_PACKET2") <= _cur.gain)
            {
                _icon.spriteName = "pic_hongbao2";
            }
            else
            {
                _icon.spriteName = "pic_hongbao1";
            }
            
            _icon.MakePixelPerfect();

            _name.text = string.Format(Helper.GetLanguage(2500), _cur.name);
            _gain.text = string.Format(Helper.GetLanguage(2501), _cur.gain);
        }
    }
}
