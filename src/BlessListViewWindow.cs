/*
 * Shows the player's list of blessings and lets them delete entries. OnOpen builds a
 * variable-height table view and requests the list; the list response replaces the stored list and
 * fills the table. Clicking a row sends a delete request for that entry. The delete response
 * removes the returned ids locally and refills the table while keeping the scroll position. Both
 * handlers are registered in OnInit and removed in OnDestroy.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using Common;
using System;
using ProtoBuf;
using UnityEngine;

public class BlessListViewWindow : UIWindow
{
    ChatInfo.ChatWindowUpdate _updateHelp;
    TableView.TableScrollView<SelfBlessCell> _blesscells;
    List<UserBlessInfo> _UserBlessInfos;
    /// <summary>
    /// Measures how tall a row must be for a given text, using the element widget as the layout
    /// template.
    /// </summary>
    CommentAndPraiseLogWindow.CalcHeight reViewHeight;
    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_INFO, onBlessListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_DEL, onBlessDelRes);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_INFO, onBlessListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_DEL, onBlessDelRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _updateHelp = ChatUpdateHelper.GetInstance(_root);

        UIEventListener.Get(GetChild("mask/ButtonOK")).onClick = onOKClick;

        // Scroll view, board and template element define the table; _updateHelp is passed in for
        // per-frame updates.
        _blesscells = new TableView.TableScrollView<SelfBlessCell>(this.GetChildComponent<UIScrollView>("mask/sc"), this.GetChildComponent<UIWidget>("mask/sc/board"), this.GetChildComponent<UIWidget>("mask/sc/board/element"), _updateHelp);
        _blesscells.setProgressBar(this.GetChildComponent<UIProgressBar>("mask/Scroll Bar"));
        // DiffHeight makes each row's height come from GetreViewCellHeight rather than one fixed
        // size.
        _blesscells.setCellType(TableView.TableScrollView<SelfBlessCell>.CellType.DiffHeight, GetreViewCellHeight);
        reViewHeight = new CommentAndPraiseLogWindow.CalcHeight(this.GetChildComponent<UIWidget>("mask/sc/board/element"));
        // The request is sent last, after the table and the height measurer exist, so a response
        // can fill the table at once.
        SendMsg();
    }
    protected override void OnClose()
    {
        base.OnClose();
    }

    void SendMsg()
    {
        CS_PacketBlessInfoReq req = new CS_PacketBlessInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BLESS_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void onOKClick(GameObject o)
    {
        UIManager.CloseWindow(_configData.winName, true);
    }
    /// <summary>
    /// With save true, the scroll progress read before setData is restored afterwards, so deleting
    /// rows does not jump back to the top.
    /// </summary>
    void setBlessUI(bool save = false)
    {
        var pro = _blesscells.GetProgress();
        // Row count is taken from the list; rows read their data through updateBlessCell and send
        // clicks to BlessClick.
        _blesscells.setData(_UserBlessInfos.Count, new Func<int, UserBlessInfo>(updateBlessCell), new Action<int>(BlessClick));
        if (save)
        {
            _blesscells.SetProgress(pro);
        }
    }
    UserBlessInfo updateBlessCell(int slot)
    {
        return _UserBlessInfos[slot];
    }
    void BlessClick(int slot)
    {
        CS_PacketBlessDelReq req = new CS_PacketBlessDelReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BLESS_DEL;
        // Only the clicked entry's id goes into the request's id list.
        req.id.Add(_UserBlessInfos[slot].id);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    void onBlessListRes(MemoryStream ms)
    {
        CS_PacketBlessInfoRes res = Serializer.Deserialize<CS_PacketBlessInfoRes>(ms);
        // The server's list replaces the stored one wholesale, and the table is rebuilt from the
        // top.
        _UserBlessInfos = res.blessinfo;
        setBlessUI();
    }
    void onBlessDelRes(MemoryStream ms)
    {
        CS_PacketBlessDelRes res = Serializer.Deserialize<CS_PacketBlessDelRes>(ms);
        // Local rows change only on success; returned ids that are not in the list are ignored.
        if (Helper.CheckServerErrorCode(res.res))
        {
            foreach (int id in res.id)
            {
                var bless = _UserBlessInfos.Find(a => a.id == id);
                if (bless != null)
                    _UserBlessInfos.Remove(bless);
            }
            setBlessUI(true);
        }
    }
    int GetreViewCellHeight(int slot)
    {
        // The height is measured from the same text the row shows: the blessing content plus its
        // time in full-width parentheses.
        return reViewHeight.getHeight(SelfBlessCell.gethotContent(_UserBlessInfos[slot]) + string.Format("（{0}）", CommentAndPraiseLogWindow.GetTimeText(_UserBlessInfos[slot].date)));
    }
}
