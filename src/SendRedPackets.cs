/*
 * Lets the player send a red packet of one of three configured amounts, either to one chosen
 * player or to every occupied room slot at index 2 or above, and shows the total cost before
 * sending. OnOpen reads the recipient's serial number, labels the three price toggles, finds the
 * recipient's name and restores the last chosen amount and mode from static fields. The toggle
 * handlers refresh the label and cost tip through setTip. OnOkClick stores the choices, sends one
 * request listing each recipient with its amount, closes the window and logs each amount as spent
 * coins.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class SendRedPackets : UIWindow
{
    /// <summary>
    /// Index of the last confirmed amount toggle (0, 1 or 2). It is static, so the choice survives
    /// closing and reopening the window.
    /// </summary>
    private static int _slot1;
    /// <summary>
    /// Last confirmed state of the send-to-all toggle. It is also shared across window instances
    /// and restored in OnOpen.
    /// </summary>
    private static bool _value1 = false;

    /// <summary>
    /// Serial number of the single recipient, taken from the first open parameter.
    /// </summary>
    private int _sendusersn;
	private UILabel _nameLabel;
	private UILabel _tipLabel;
    private UIToggle _allSend;
    private UIToggle _redPacket1;
    private UIToggle _redPacket2;
    private UIToggle _redPacket3;
    private string _sendusername;
    private string _allusername;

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
		// The caller must pass the recipient's serial number as a boxed int first; any other type
		// makes this cast throw.
		_sendusersn = (int)pars[0];

		base.OnOpen(pars);

		EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonOK").onClick, OnOkClick);
		_tipLabel = GetChildComponent<UILabel>("Mask/LabelTip");

		UILabel price1 = GetChildComponent<UILabel>("Mask/Toggle1/LabelPrice");
		// Each price label fills language entry 251 with the matching RED_PACKET config value, the
		// same values that setTip and OnOkClick charge.
		price1.text = string.Format(Helper.GetLanguage(251), Helper.GetGlobalConfig("RED_PACKET1"));
		UILabel price2 = GetChildComponent<UILabel>("Mask/Toggle2/LabelPrice");
		price2.text = string.Format(Helper.GetLanguage(251), Helper.GetGlobalConfig("RED_PACKET2"));
		UILabel price3 = GetChildComponent<UILabel>("Mask/Toggle3/LabelPrice");
		price3.text = string.Format(Helper.GetLanguage(251), Helper.GetGlobalConfig("RED_PACKET3"));

        _allSend = GetChildComponent<UIToggle>("Mask/ToggleAll");
        _redPacket1 = GetChildComponent<UIToggle>("Mask/Toggle1");
        _redPacket2 = GetChildComponent<UIToggle>("Mask/Toggle2");
        _redPacket3 = GetChildComponent<UIToggle>("Mask/Toggle3");

		_nameLabel = GetChildComponent<UILabel>("Mask/LabelName");

        _allusername = string.Empty;
        // Scans occupied slots to find the chosen recipient's nickname, which the name label shows
        // when send-to-all is off.
        for (int i = 0; i < Room.CurrentRoom.Players.Count; i++)
        {
            BELROREN.PacketSlotUserInfo info = Room.CurrentRoom.Players[i];
            if (info.slotstate == BELROREN.SLOT_STATE.STATE_EXIST)
            {
                if (_sendusersn == info.baseinfo.usersn)
                {
                    _sendusername = info.baseinfo.nick;
                }
                if (info.baseinfo.usersn != Singleton<LoversTreeMgr>.Instance.coupleInfo.malesn && info.baseinfo.usersn != Singleton<LoversTreeMgr>.Instance.coupleInfo.femalesn)
                {
                    if (!String.IsNullOrEmpty(_allusername))
                    {
                        _allusername += ",";
                    }
                    _allusername += info.baseinfo.nick;
                }
            }
        }
        // _allusername ends up as language entry 2505, which onAllSelect uses as a format string
        // filled with the recipient count.
        _allusername = Helper.GetLanguage(2505);

        // Handlers are attached before the saved values are assigned, so an assignment that
        // changes a toggle's state runs its handler and refreshes the label and tip.
        EventDelegate.Add(_allSend.onChange, onAllSelect);
        _allSend.value = _value1;

        EventDelegate.Add(_redPacket1.onChange, onRedSelect);
        EventDelegate.Add(_redPacket2.onChange, onRedSelect);
        EventDelegate.Add(_redPacket3.onChange, onRedSelect);
        // Restores the last confirmed amount: 0 selects the first toggle, 1 the second and any
        // other value the third.
        if (_slot1 == 0)
        {
            _redPacket1.value = true;
        }
        else if (_slot1 == 1)
        {
            _redPacket2.value = true;
        }
        else
        {
            _redPacket3.value = true;
        }
	}

	protected override void OnClose()
	{
		base.OnClose();
	}

    /// <summary>
    /// Switches the name label between the recipient count and the single recipient's nickname,
    /// then refreshes the cost tip. Only occupied slots at index 2 or higher are counted, which
    /// matches the recipients that OnOkClick collects.
    /// </summary>
    void onAllSelect()
    {
        if (_allSend.value)
        {
            int toCount = 0;
            for (int i = 0; i < Room.CurrentRoom.Players.Count; i++)
            {
                BELROREN.PacketSlotUserInfo info = Room.CurrentRoom.Players[i];
                if (info.slotstate == BELROREN.SLOT_STATE.STATE_EXIST)
                {
                    if (i > 1)
                    {
                        toCount++;
                    }
                }
            }

            _nameLabel.text = String.Format(_allusername, toCount);
        }
        else
        {
            _nameLabel.text = _sendusername;
        }
        setTip();
    }

    /// <summary>
    /// Shows the total cost, which is the selected amount times the number of recipients (one in
    /// single mode). For example, if RED_PACKET2 were 10 and three occupied slots sat at index 2 or
    /// above, send-to-all with the second toggle shows 30.
    /// </summary>
    void setTip()
    {
        int toCount = 0;
        if (_allSend.value)
        {
            for (int i = 0; i < Room.CurrentRoom.Players.Count; i++)
            {
                BELROREN.PacketSlotUserInfo info = Room.CurrentRoom.Players[i];
                if (info.slotstate == BELROREN.SLOT_STATE.STATE_EXIST)
                {
                    if (i > 1)
                    {
                        toCount ++;
                    }
                }
            }
        }
        else
        {
            toCount ++;
        }
        uint money = (uint)Helper.GetGlobalConfig("RED_PACKET1");
        // The checks run in order, so if more than one amount toggle were on, the last one checked
        // wins; OnOkClick uses the same order.
        if (_redPacket2.value)
        {
            money = (uint)Helper.GetGlobalConfig("RED_PACKET2");
        }
        if (_redPacket3.value)
        {
            money = (uint)Helper.GetGlobalConfig("RED_PACKET3");
        }
        _tipLabel.text = String.Format(Helper.GetLanguage(9153), money * toCount);
    }
    void onRedSelect()
    {
        setTip();
    }

    void OnCloseClick()
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    void OnOkClick()
    {
        // Stores the mode and amount in the static fields before sending, so the next opening
        // starts with these choices.
        _value1 = _allSend.value;
        _slot1 = 0;
        uint money = (uint)Helper.GetGlobalConfig("RED_PACKET1");
        if (_redPacket2.value)
        {
            _slot1 = 1;
            money = (uint)Helper.GetGlobalConfig("RED_PACKET2");
        }
        if (_redPacket3.value)
        {
            _slot1 = 2;
            money = (uint)Helper.GetGlobalConfig("RED_PACKET3");
        }
        
        // sendusersn and mcash are parallel lists, where entry k of mcash is the amount for entry
        // k of sendusersn. Every entry gets the same amount.
        List<int> sendusersn = new List<int>();
        List<uint> mcash = new List<uint>();
        if (_allSend.value)
        {
            for (int i = 0; i < Room.CurrentRoom.Players.Count; i++)
            {
                BELROREN.PacketSlotUserInfo info = Room.CurrentRoom.Players[i];
                if (info.slotstate == BELROREN.SLOT_STATE.STATE_EXIST)
                {
                    if (i > 1)
                    {
                        sendusersn.Add(info.baseinfo.usersn);
                        mcash.Add(money);
                    }
                }
            }
        }
        else
        {
            sendusersn.Add(_sendusersn);
            mcash.Add(money);
        }

        BELROREN.CS_PacketCoupleHongBaoReq req = new BELROREN.CS_PacketCoupleHongBaoReq();
        req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        req.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO;
        req.usersn.AddRange(sendusersn);
        req.mcash.AddRange(mcash);
        // The request carries the mode flag alongside the recipient and amount lists.
        req.allpeople = _allSend.value;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);

        BELROREN.UIManager.CloseWindow(_configData.winName);

        // Records one coin spend per recipient, each amount cast to int, after the request is sent
        // and the window is closed.
        foreach (var item in mcash)
        {
            AliCollection.consumeCoins(Helper.GetLanguage(9154), Helper.GetLanguage(32), (int)item);
        }
    }
}
