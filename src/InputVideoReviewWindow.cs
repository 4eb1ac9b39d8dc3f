/*
 * Lets the player write a comment on the media being viewed and choose a pen style for it. OnOpen
 * reads an optional flag and a completion callback, wires the buttons and builds one PenCell per
 * pen setting of type 1. Clicking a cell only changes the local selection. The choice is sent to
 * the server in OnClose, and only if it differs from ChatManager's current pen. A pen-purchase
 * response adds the pen to the player's data and resets the cells.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;
using ProtoBuf;
using Common;
using BELROREN;

public class InputVideoReviewWindow : UIWindow
{
    UIButton _closeButton;
    UIButton _sendButton;
    UIButton _leftButton;
    UIButton _rightButton;
    UIScrollView _scrollview;
    UIGrid _grid;
    GameObject _elementprab;
    UIInput _input;

    List<PenCell> _penCells;
    List<BELROREN.ChatSettingInfo> _configs;
    /// <summary>
    /// Pen id currently highlighted. It starts as ChatManager.Instance.PencilID and differs from it
    /// only after a cell click.
    /// </summary>
    int _curusepenid;
    string _defaulttxt=string.Empty;
    bool _needinitvalue=true;
    MethodCallback1 _callback;

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.CHAT_PROTOCOL, BELROREN.PacketID2.CHAT_BUYPEN, onBuyPenRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.CHAT_PROTOCOL, BELROREN.PacketID2.CHAT_BUYPEN, onBuyPenRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        if (pars.Length > 0)
        {
            // pars[0] must be a bool. The callback is taken only if pars[1] is a MethodCallback1;
            // otherwise the field keeps its earlier value.
            _needinitvalue = (bool)pars[0];
            if(pars.Length>1&&(pars[1] is MethodCallback1))
            {
                _callback = pars[1] as MethodCallback1;
            }
        }
        _closeButton = GetChildComponent<UIButton>("bg/ButtonClose");
        EventDelegate.Add(_closeButton.onClick, onCloseClick);
        _sendButton = GetChildComponent<UIButton>("bg/ButtonSend");
        EventDelegate.Add(_sendButton.onClick, onSendClick);
        _leftButton = GetChildComponent<UIButton>("bg/ButtonLeft");
        EventDelegate.Add(_leftButton.onClick, onLeftClick);
        _rightButton = GetChildComponent<UIButton>("bg/ButtonRight");
        EventDelegate.Add(_rightButton.onClick, onRightClick);

        _scrollview = GetChildComponent<UIScrollView>("bg/Scroll View");
        _grid = GetChildComponent<UIGrid>("bg/Scroll View/Grid");

        _elementprab = GetChild("bg/Scroll View/Grid/ElementItem");
        // The template element is hidden, and each PenCell is built from a clone of it.
        _elementprab.SetActive(false);

        _input = GetChildComponent<UIInput>("bg/Input");

        // Both lists start empty on each open before InitUI fills them.
        _penCells = new List<PenCell>();
        _configs = new List<BELROREN.ChatSettingInfo>();

        InitUI();
    }

    protected override void OnClose()
    {
        base.OnClose();
        SendSetPenReq();
    }

    void setDefault()
    {
    }

    void InitUI()
    {
        _curusepenid = ChatManager.Instance.PencilID;
        var allconfigs = Singleton<DataManager>.Instance._chatSettingDatas.GetUnits();
        foreach (var i in allconfigs.Values)
        {
            if (i.type == 1)
            {
                _configs.Add(i);
            }
        }
        // Orders pens with a default entry first, then pens the player holds, then the rest, each
        // group by ascending id. For example, ids 3 (held), 2 (not held) and 5 (held), none
        // default, end up in the order 3, 5, 2.
        _configs.Sort((a, b) =>
        {
            if (a.def)
            {
                return -1;
            }
            else if (b.def)
            {
                return 1;
            }
            else
            {
                bool aholded = ChatManager.Instance.checkChatItemHold(a.id);
                bool bholded = ChatManager.Instance.checkChatItemHold(b.id);
                if (aholded == bholded)
                {
                    return a.id < b.id ? -1 : 1;
                }
                else
                {
                    return aholded ? -1 : 1;
                }
            }
        });
        foreach (var i in _configs)
        {
            PenCell _pui = new PenCell(PrefabManager.Instantiate(_elementprab, _grid.transform), i, onPenCellClick);
            _pui.setLight((i.id == _curusepenid));
            _penCells.Add(_pui);
        }
        _grid.Reposition();
        _scrollview.ResetPosition();
        setDefault();
    }

    void onPenCellClick(int id)
    {
        // Clicking the pen that is already selected does nothing; otherwise exactly the matching
        // cell is lit.
        if (id == _curusepenid)
        {
            return;
        }
        _curusepenid = id;
        foreach (var i in _penCells)
        {
            i.setLight(i.penid() == _curusepenid);
        }
    }

    void SendSetPenReq()
    {
        // Skips the request when the selection equals the pen ChatManager already has.
        if(_curusepenid==ChatManager.Instance.PencilID)
        {
            return;
        }
        int setpenid= _curusepenid;
        BELROREN.CS_PacketSetPenReq _req = new BELROREN.CS_PacketSetPenReq();
        _req.id1 = BELROREN.PacketID.CHAT_PROTOCOL;
        _req.id2 = BELROREN.PacketID2.CHAT_SETPEN;
        _req.pencode = setpenid;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketSetPenReq>(_req);
    }

    void onSendClick()
    {
        string txt = string.Empty;
        // Empty input shows a tip and sends nothing, and the window stays open.
        if (string.IsNullOrEmpty(_input.value))
        {
            txt = string.Empty;
            TopUI.Instance.ShowTip(Helper.GetLanguage(2393));
            return;
        }
        else
        {
            txt = _input.value;
        }

        txt = ChatManager.Instance.ValidateText(txt);

        // The one-element array is read back after the dispatch, so a value the handler stores in
        // slot 0 becomes the request time; otherwise the time stays 0.
        float[] _time = { 0.0f };
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_PersonVideo, MsgAction.MA_GetInfo, _time);

        // Content is the pen id and the validated text joined by '#'; for example, pen 12 with
        // text hi gives 12#hi.
        string content = string.Format("{0}#{1}", _curusepenid, txt);
        BELROREN.CS_PacketEvaluateMediaReq _req = new BELROREN.CS_PacketEvaluateMediaReq();
        _req.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        _req.id2 = BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE;
        _req.type = BELROREN.EVALUATE_TYPE.EVALUATE_COMMENT;
        // The media id and type are filled in only during replay; otherwise they keep the
        // request's defaults.
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            _req.mediaid = (ulong)Singleton<MuseumMgr>.Instance.playRecordMediaID;
            _req.media_type = Singleton<MuseumMgr>.Instance.playRecordMediaType;
        }

        _req.time = _time[0];

        _req.content = content;
        // bauto is true when the sent text equals _defaulttxt.
        _req.bauto = (_defaulttxt == txt);
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketEvaluateMediaReq>(_req);

        // The window is closed before the optional callback runs.
        BELROREN.UIManager.CloseWindow(_configData.winName);
        if (_callback != null)
        {
            _callback();
        }
    }

    void onCloseClick()
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    void onLeftClick()
    {
    }

    void onRightClick()
    {
    }

    void onBuyPenRes(System.IO.MemoryStream _ms)
    {
        BELROREN.CS_PacketBuyPenRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketBuyPenRes>(_ms);
        if (res.res == 0)
        {
            // Only pen settings of type 1 are recorded; other types return without touching the
            // player's data.
            int itemcode = (int)res.itemcode;
            BELROREN.ChatSettingInfo dd = Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(itemcode);
            BELROREN.PenInfo _penInfo = new BELROREN.PenInfo();
            _penInfo.inuse = false;
            _penInfo.itemcode = itemcode;
            if (dd.type == 1)
            {
                _penInfo.type = BELROREN.PENBG_TYPE.TYPE_COLOR_PEN;
            }
            else
            {
                return;
            }
            // Days are converted to seconds; for example, 7 days gives 604800. A zero-day pen gets
            // twice ChatManager.maxLimitTimeItem.
            _penInfo.remainsec = dd.day * 3600 * 24;
            if (_penInfo.remainsec == 0)
            {
                _penInfo.remainsec = ChatManager.maxLimitTimeItem * 2;
            }
            RoleManager.Instance.SelfData.GetPenInfo().Add(_penInfo);
            foreach (var i in _penCells)
            {
                i.reset();
            }
        }
        else
        {
            // Any nonzero result goes to the shared error-code handler.
            Helper.CheckServerErrorCode(res.res);
        }
    }

    void OnChargeM(bool _b)
    {
        Debugger.Log("recharge:" + _b);
        if (_b)
        {
            // Accepting opens the recharge window with 1 as its parameter.
            BELROREN.UIManager.OpenWindow("RechargeWindow", new object[] { (int)1 });
        }
    }

    void OnChargeG(bool _b)
    {
        Debugger.Log("recharge:" + _b);
        if (_b)
        {
            // Accepting sends a money-purchase request that carries only its packet ids.
            BELROREN.CS_PacketBuyMoneyReq _req = new BELROREN.CS_PacketBuyMoneyReq();
            _req.id1 = BELROREN.PacketID.GAME_PROTOCOL;
            _req.id2 = BELROREN.PacketID2.GAME_BUY_MONEY;
            Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketBuyMoneyReq>(_req);
        }
    }
}
