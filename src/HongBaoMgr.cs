/*
 * Keeps the client's list of red packets in step with the server and runs the send, claim and
 * list-fetch requests over the social protocol. Each send or claim reply ends in a fresh list
 * request, and the list reply replaces the whole cached list, marks it for re-sorting and
 * broadcasts a refresh message. The _hongbaostep field tracks where a send is, and a timer forces
 * it back to idle if no reply comes. A detail window for a given packet can be asked for before
 * the data arrives; the list reply opens it once the data is in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;

public class HongBaoMgr : Singleton<HongBaoMgr>
{
    /// <summary>
    /// Packets in the order the server sent them; this index order breaks ties when sorting.
    /// </summary>
    List<HongbaoInfo> _HongbaoInfo = new List<HongbaoInfo>();
    /// <summary>
    /// Sorted copy of _HongbaoInfo, rebuilt only when _dirty is set.
    /// </summary>
    List<HongbaoInfo> _HongbaoSortInfo = new List<HongbaoInfo>();
    /// <summary>
    /// Starts true so the first read sorts; set again whenever a new list arrives.
    /// </summary>
    bool _dirty = true;
    /// <summary>
    /// Send state: 0 idle, 1 request sent, 2 send succeeded and waiting for the list refresh. The
    /// send window refuses to send unless it is 0.
    /// </summary>
    public int _hongbaostep = 0;
    /// <summary>
    /// Delay passed to the timer that forces _hongbaostep back to 0.
    /// </summary>
    float _hongbaotimelen = 10;
    /// <summary>
    /// Packet id whose detail window should open after the next list reply; -1 means none.
    /// </summary>
    int _needopenid = -1;
    public HongBaoMgr()
    {
        // Registered once in the singleton's constructor, so these handlers stay for the whole
        // run.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO_SEND, onHongBaoSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO_GET, onHongBaoGetRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO_INFO, onHongBaoInfoRes);

		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
	}
    public void Clear()
    {
        _HongbaoInfo.Clear();
        _HongbaoSortInfo.Clear();
    }

    /// <summary>
    /// Sorts only on demand, so several list updates in a row cost a single sort.
    /// </summary>
    public List<HongbaoInfo> getHongbaoSortInfo()
    {
        if (_dirty)
        {
            SortData();
        }
        return _HongbaoSortInfo;
    }

    /// <summary>
    /// True when the local role's ID is already in the packet's claimed list.
    /// </summary>
    public bool checkIsGain(HongbaoInfo a)
    {
        RoleData sdata = RoleManager.Instance.SelfData;
        return a.clickedsn.Contains(sdata.ID);
    }

    /// <summary>
    /// Unclaimed packets come before claimed ones, and inside each group a later server index comes
    /// first. For example, with both unclaimed, index 0 against index 1 returns 1, so the packet at
    /// index 1 is placed first.
    /// </summary>
    private int HongBaoInfoCmp(HongbaoInfo a, HongbaoInfo b)
    {
        bool isgaina = !checkIsGain(a);
        bool isgainb = !checkIsGain(b);

        // IndexOf searches the list in order, so every comparison is linear in the list's length.
        int ida = _HongbaoInfo.IndexOf(a);
        int idb = _HongbaoInfo.IndexOf(b);
        if (isgaina == isgainb)
        {
            if (ida < idb)   return 1;
            else if (ida > idb)  return -1;
            else  return 0;
        }
        else if (isgaina)
        {
            return -1;
        }

        return 1;
    }

    private void SortData()
    {
        _HongbaoSortInfo.Clear();
        _HongbaoSortInfo.AddRange(_HongbaoInfo);
        _HongbaoSortInfo.Sort(HongBaoInfoCmp);
        _dirty = false;
    }

    /// <summary>
    /// Counts the packets the local role has not claimed yet.
    /// </summary>
    public int GetNewHongBaoNum()
    {
        int num = 0;
        foreach (HongbaoInfo a in _HongbaoInfo)
        {
            if (!checkIsGain(a))
                ++num;
        }
        return num;
    }
    
    #region 发红包
    
    public void HongBaoSendReq(int mcash,int cnt)
    {
        // Removing the old timer first keeps repeated sends from stacking timeouts; the new one
        // resets the step if no reply ends it first.
        Singleton<TimerManager>.Instance.DelTimer(ResetHongBaoMsgTag);
        Singleton<TimerManager>.Instance.AddTimer(_hongbaotimelen, ResetHongBaoMsgTag);

        Singleton<HongBaoMgr>.Instance._hongbaostep = 1;

        CS_PacketHongbaoSendReq packet = new CS_PacketHongbaoSendReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO_SEND;
        packet.mcash = mcash;
        packet.cnt = cnt;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    /// <summary>
    /// Timeout fallback that frees the send window for another send.
    /// </summary>
    private void ResetHongBaoMsgTag(object[] a)
    {
        Singleton<HongBaoMgr>.Instance._hongbaostep = 0;
    }
    #endregion

    #region 领红包
    
    public void HongBaoGetReq(Int32 id)
    {

        CS_PacketHongbaoGetReq packet = new CS_PacketHongbaoGetReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO_GET;
        packet.id = id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    #endregion

    #region 拉取红包数据信息
    
    public void HongBaoInfoReq()
    {
        CS_PacketHongbaoInfoReq packet = new CS_PacketHongbaoInfoReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Remembers the id and fetches the list; onHongBaoInfoRes opens the detail window once fresh
    /// data is in. An id of -1 sends no request.
    /// </summary>
    public void OpenHongbaoDetail(int id)
    {
        _needopenid = id;
        if (_needopenid == -1)
        {
            return; ;
        }
        HongBaoInfoReq();
    }
    #endregion
    private void AppReset(params object[] objs)
    {
        Clear();
    }
    #region 新指令
     void onHongBaoSendRes(MemoryStream ms)
    {
        CS_PacketHongbaoSendRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketHongbaoSendRes>(ms);

        // Success moves the step to 2, and the timeout stays set until the list reply clears it.
        if (packet.res == ret_error_code.ERROR_NONE)
        { 
            TopUI.Instance.ShowTip(Helper.GetLanguage(2391), 0.5f);
            AliCollection.consumeCoins("发红包","钻石", packet.mcash);
            Singleton<HongBaoMgr>.Instance._hongbaostep = 2;
        }
        else if(packet.res==BELROREN.ret_error_code.ERROR_HONGBAO_SEND_NOTICE)
        {
            // The step stays at 1 here, so only the timeout sets it back to idle.
            HongBaoInfoReq();
        }
        else if (packet.res == BELROREN.ret_error_code.ERROR_HONGBAO_SEND_NO_CHARM)
        {
             // A failure ends the timeout and sets the step back to 0 at once, so the player can
             // try again.
             Singleton<TimerManager>.Instance.DelTimer(ResetHongBaoMsgTag);
             TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4299), packet.charmlevel), 0.5f);
             Singleton<HongBaoMgr>.Instance._hongbaostep = 0;
        }
        else
        {
            Helper.CheckServerErrorCode(packet.res); 
            Singleton<TimerManager>.Instance.DelTimer(ResetHongBaoMsgTag);
            Singleton<HongBaoMgr>.Instance._hongbaostep = 0;
        }
    }

     void onHongBaoGetRes(MemoryStream ms)
    {
        CS_PacketHongbaoGetRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketHongbaoGetRes>(ms);

        if (packet.res == ret_error_code.ERROR_NONE)
        {
            int id = packet.id;
            int mcash = packet.mcash;

            List<int> ids=new List<int>();
            List<int> count=new List<int>();
            // One reward entry: a fixed item id, with mcash as its count.
            ids.Add(700000);
            count.Add(mcash);
            UIManager.OpenWindow("CommonRewardWindow", ids, count, Helper.GetLanguage(2392));
            AliCollection.gainCoins("抢红包", "钻石", mcash);
            HongBaoInfoReq();
        }
        else if(packet.res==BELROREN.ret_error_code.ERROR_HONGBAO_GET_NOTICE)
        {

        }
        else
        {
            // Other errors still refresh the list, so the claimed state matches the server.
            Helper.CheckServerErrorCode(packet.res);
            HongBaoInfoReq();
        }
    }

     void onHongBaoInfoRes(MemoryStream ms)
    {
        // The cached list is replaced as a whole, not merged.
        _HongbaoInfo.Clear();
        CS_PacketHongbaoInfoRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketHongbaoInfoRes>(ms);
        _HongbaoInfo.AddRange(packet.hongbao);
        _dirty = true;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_HongBao, MsgAction.MA_Refresh);
        // A list that arrives after a successful send ends that send: the timeout is removed and
        // sending opens again.
        if (Singleton<HongBaoMgr>.Instance._hongbaostep == 2)
        {
            Singleton<TimerManager>.Instance.DelTimer(ResetHongBaoMsgTag);
            Singleton<HongBaoMgr>.Instance._hongbaostep = 0;
        }


        // A pending detail request is served once and then cleared.
        if (_needopenid != -1)
        {
            UIManager.OpenWindow("HongBaoDetailWindow", _needopenid);
            UIManager.CloseWindow("HongBaoListWindow", true);
            _needopenid = -1;
        }

    }
    #endregion 新指令
     
}
