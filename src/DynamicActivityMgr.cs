/*
 * Keeps a client-side copy of the server's message box list and tracks which entries are read. The
 * constructor binds the list and read response handlers on the TCP dispatcher and a reset handler
 * on the local dispatcher. StartMsgRefresh sends one list request at once and starts a
 * self-rescheduling timer that repeats the request every _msgdelay seconds until AppReset clears
 * the list and deletes that timer. Any change to the list or its read flags is broadcast as
 * MH_DyMsg/MA_Refresh, so listeners re-query the counts and filtered lists exposed here.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using BELROREN;
public class DynamicActivityMgr : Singleton<DynamicActivityMgr>
{
    /// <summary>
    /// Seconds between list requests; StartMsgRefresh and TimerDelay both schedule with it.
    /// </summary>
    private float _msgdelay = 90f;//客户端动态刷新时间

    /// <summary>
    /// Swapped for the server's list on each list response; read flags on its entries are changed
    /// in place by both read paths.
    /// </summary>
    private List<MessageBoxInfo> _dylist = new List<MessageBoxInfo>();

    public  DynamicActivityMgr()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_MESSAGE_BOX, onDynamicListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_MESSAGE_READ, onDynamicReadRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    public void SendDynamicListReq()
    {
        CS_PacketMessageBoxReq req = new CS_PacketMessageBoxReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_MESSAGE_BOX;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// 动态消息报文
    /// </summary>
    private void onDynamicListRes(MemoryStream ms)
    {
        CS_PacketMessageBoxRes res = Serializer.Deserialize<CS_PacketMessageBoxRes>(ms);
        bool flag = CheckMessageType(res.messagebox);
        // The whole list is replaced, so read marks set locally are kept only if the server's new
        // entries carry them.
        _dylist = res.messagebox;
        SendLocalMsg();
    }

    private bool CheckMessageType(List<MessageBoxInfo> a)
    {
        return false;
    }

    //发送通知
    private void SendLocalMsg()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_DyMsg, MsgAction.MA_Refresh, new object[0]);
    }

    /// <summary>
    /// Sends the read request, then marks matching local entries read without waiting for the
    /// reply; e.g. maxid 5 marks every unread entry of that type with id up to 5, and the refresh
    /// is broadcast only if at least one flag changed.
    /// </summary>
    public void SendRedReq(MessageType msgtype, int maxid)
    {
 	    Debugger.Log(msgtype.ToString());
        CS_PacketMessageBoxReadReq req = new CS_PacketMessageBoxReadReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_MESSAGE_READ;
        req.messagetype = msgtype;
        req.id = maxid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);

        bool sendflag = false;
        foreach (MessageBoxInfo info in _dylist)
        {
            if (info.type == msgtype && info.id <= maxid && info.readflag== false)
            {
                sendflag = true;
 		        info.readflag = true;
            }
        }
        if (sendflag)
            SendLocalMsg();
    }

    /// <summary>
    /// Applies the same marking from the server's type and id; if SendRedReq already marked them,
    /// nothing changes and no refresh is sent.
    /// </summary>
    private void onDynamicReadRes(MemoryStream ms)
    {
 	    CS_PacketMessageBoxReadRes res = Serializer.Deserialize<CS_PacketMessageBoxReadRes>(ms);
        MessageType type = res.messagetype;
        bool sendflag = false;
        foreach (MessageBoxInfo info in _dylist)
        {
            if (info.type == res.messagetype && info.id <= res.id && info.readflag == false)
            {
                sendflag = true;
                info.readflag = true;
            }
        }
        if (sendflag)
           SendLocalMsg();
    }

    /// <summary>
    /// 获取未读消息数
    /// </summary>
    public int GetUnRedMsgNum()
    {
        int count = 0;
        // Adds the per-type count for each defined MessageType value, so entries whose type is not
        // a defined enum value are never counted.
        foreach (MessageType type in Enum.GetValues(typeof (MessageType)))
        {
            count += GetUnRedMsgNum(type);
        }
        return count;
    }

    /// <summary>
    /// 获取未读消息数
    /// </summary>
    public int GetUnRedMsgNum(MessageType[] type)
    {
        int count = 0;
        // A type listed twice in the array is counted twice.
        foreach (MessageType t in type)
        {
            count += GetUnRedMsgNum(t);
        }
        return count;
    }

    /// <summary>
    /// 获取未读消息数
    /// </summary>
    public int GetUnRedMsgNum(MessageType type)
    {
        int count = 0;
        foreach (MessageBoxInfo info in _dylist)
        {
            if (info.type == type && info.readflag == false)
                count += 1;
        }
        return count;
    }

    /// <summary>
    /// 获取消息集合
    /// </summary>
    public List<MessageBoxInfo> GetMsg(MessageType[] type)
    {
        List<MessageBoxInfo> _msglst = new List<MessageBoxInfo>();
        // Returned entries keep _dylist order and are the same objects, so setting readflag on
        // them changes the manager's list.
        List<MessageType> ty = new List<MessageType>(type);

        foreach (MessageBoxInfo info in _dylist)
        {
            if(ty.Contains(info.type))
            {
                _msglst.Add(info);
            }
        }
        return _msglst;
    }

    /// <summary>
    /// 开始请求刷新服务器数据
    /// </summary>
    public void StartMsgRefresh()
    {
        SendDynamicListReq();
        Singleton<TimerManager>.Instance.AddTimer(_msgdelay, TimerDelay);
    }

    void TimerDelay(object[] a)
    {
        SendDynamicListReq();
        Singleton<TimerManager>.Instance.AddTimer(_msgdelay, TimerDelay);
    }

    void AppReset(object[] a)
    {
        // Clearing the list and deleting the timer stops the refresh loop started by
        // StartMsgRefresh.
        _dylist.Clear();
        Singleton<TimerManager>.Instance.DelTimer(TimerDelay);
    }
}
