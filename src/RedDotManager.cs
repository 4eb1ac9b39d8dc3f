/*
 * Tracks whether each REDPOINT type should show a red dot. The constructor registers the reply
 * handler and seeds both dictionaries. RedDotReq throttles requests per type, and OnRedDotRes
 * stores the server's answer. Callers read the result with IsRedDot and clear it locally with
 * HideRedDot.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;
using System.IO;
using XLua;

public class RedDotManager : Singleton<RedDotManager> {
    private Dictionary<REDPOINT, uint> getRedPointTime = new Dictionary<REDPOINT, uint>();  //每个类型的红点请求时间

    private Dictionary<REDPOINT, bool> redpointState = new Dictionary<REDPOINT, bool>();    //是否显示红点

    public RedDotManager()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_RED_POINT, OnRedDotRes);
        // Every type from REDPOINT_NOTE up to but not including REDPOINT_CNT gets an entry, so the
        // dictionary lookups below always find their key.
        for (int i = (int)REDPOINT.REDPOINT_NOTE; i < (int)REDPOINT.REDPOINT_CNT; i++)
        {
            getRedPointTime.Add((REDPOINT)i, 0);
            redpointState.Add((REDPOINT)i, false);
        }
    }

    public void GetAllRedPoint()
    {
        // Requests start at REDPOINT_SIGN, while the dictionaries start at REDPOINT_NOTE.
        for (int i = (int)REDPOINT.REDPOINT_SIGN; i < (int)REDPOINT.REDPOINT_CNT; i++)
        {
            RedDotReq((REDPOINT)i);
        }
    }

    public void RedDotReq(REDPOINT type, bool force = false)
    {
        if (!force)
        {
            if(type == REDPOINT.REDPOINT_SIGN)
            {
                // Server time is in seconds and is scaled by 1e7 into DateTime ticks. The sign
                // type is then requested at most once per UTC day, judged by the day of the month.
                DateTime dateTime = new DateTime((long)Singleton<Client>.Instance.ServerTime * (long)1e7, DateTimeKind.Utc);
                DateTime dateTime2 = new DateTime((long)getRedPointTime[type] * (long)1e7, DateTimeKind.Utc);

                if (dateTime.Day == dateTime2.Day)
                {
                    return;
                }
            }
            else
            {
                // Other types wait at least 30 seconds. Example: last request at 1000 and now 1020
                // gives 20, so no request is sent. A stored 0 lets the first request through.
                uint toTime = Singleton<Client>.Instance.ServerTime - getRedPointTime[type];
                if (toTime < 30)
                {
                    return;
                }
            }
        }

        // The time is stamped when the request is sent, not when the reply arrives.
        getRedPointTime[type] = Singleton<Client>.Instance.ServerTime;

        CS_PacketRedPointReq req = new CS_PacketRedPointReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_RED_POINT;
        req.point = type;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void OnRedDotRes(MemoryStream ms)
    {
        CS_PacketRedPointRes res = Serializer.Deserialize<CS_PacketRedPointRes>(ms);
        redpointState[res.point] = res.bNew;
    }

    public bool IsRedDot(REDPOINT type)
    {
        return redpointState[type];
    }

    public void HideRedDot(REDPOINT type)
    {
        // Clears the flag only locally; the next server reply can set it again.
        redpointState[type] = false;
    }
}
