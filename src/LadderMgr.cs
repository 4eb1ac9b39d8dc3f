/*
 * Singleton holding ladder-mode state. It sends the ladder info and ready requests, stores the
 * last info reply, finds the two room players, and maps experience to a level row. The left player
 * is the occupied slot owned by the room master and the right is the first other occupied slot,
 * read from the replay room during playback and from the current room otherwise. CacheData
 * snapshots both players through a protobuf round trip, so reads through GetData are unaffected by
 * later changes to the live objects.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.IO;
using BELROREN;


/// <summary>
/// 无尽梯子模式
/// </summary>
public class LadderMgr : Singleton<LadderMgr>
{

    /// <summary>
    /// Snapshots written only by CacheData; null until it succeeds.
    /// </summary>
    private PacketSlotUserInfo _left;
    private PacketSlotUserInfo _right;

    public PacketSlotUserInfo GetLeftSlotUserInfo()
    {
        // During replay the recorded room is searched instead of the live room; the two loops are
        // otherwise the same.
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            for (int i = 0; i < Singleton<GameRecordManager>.Instance.Room.Players.Count; i++)
            {
                // The first occupied slot whose user serial equals the master serial is returned;
                // null when none matches.
                if(Singleton<GameRecordManager>.Instance.Room.Players[i].slotstate == SLOT_STATE.STATE_EXIST
                    && Singleton<GameRecordManager>.Instance.Room.Players[i].baseinfo.usersn == Singleton<GameRecordManager>.Instance.Room.RoomInfo.mastersn)
                {
                    return Singleton<GameRecordManager>.Instance.Room.Players[i];
                }
            }
            return null;
        }
        for (int i = 0; i < Room.CurrentRoom.Players.Count; i++)
        {
            if (Room.CurrentRoom.Players[i].slotstate == SLOT_STATE.STATE_EXIST
                && Room.CurrentRoom.Players[i].baseinfo.usersn == Room.CurrentRoom.RoomInfo.mastersn)
            {
                return Room.CurrentRoom.Players[i];
            }
        }
        return null;
    }

    public PacketSlotUserInfo GetRightSlotUserInfo()
    {
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            for (int i = 0; i < Singleton<GameRecordManager>.Instance.Room.Players.Count; i++)
            {
                // Any occupied non-master slot qualifies, so with more than one such slot the
                // first in list order is returned.
                if (Singleton<GameRecordManager>.Instance.Room.Players[i].slotstate == SLOT_STATE.STATE_EXIST
                    && Singleton<GameRecordManager>.Instance.Room.Players[i].baseinfo.usersn != Singleton<GameRecordManager>.Instance.Room.RoomInfo.mastersn)
                {
                    return Singleton<GameRecordManager>.Instance.Room.Players[i];
                }
            }
            return null;
        }
        for (int i = 0; i < Room.CurrentRoom.Players.Count; i++)
        {
            if (Room.CurrentRoom.Players[i].slotstate == SLOT_STATE.STATE_EXIST
                && Room.CurrentRoom.Players[i].baseinfo.usersn != Room.CurrentRoom.RoomInfo.mastersn)
            {
                return Room.CurrentRoom.Players[i];
            }
        }
        return null;
    }

    public LadderMgr()
    {
        // Registered when the instance is constructed, so every info reply after that is stored in
        // _lastladderinfo.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_LADDER_INFO, onLadderInfoRes);
    }

    /// <summary>
    /// 请求梯子信息
    /// </summary>
    public void SendLadderInfoReq()
    {
        CS_PacketLadderInfoReq req = new CS_PacketLadderInfoReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_LADDER_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /*on receive ladder info res*/
    private void onLadderInfoRes(MemoryStream ms)
    {
        // Reads from the stream's current position; the stream is not rewound here.
        CS_PacketLadderInfoRes res = Serializer.Deserialize<CS_PacketLadderInfoRes>(ms);
        //set ladder info data
        this._lastladderinfo = res;
    }

    public void SendLadderPPReq(bool tag)
    {
        CS_PacketLadderPPReq req = new CS_PacketLadderPPReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_LADDER_PP;
        // The flag is sent as the ready state.
        req.ready = tag;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void SetBattleData(CS_PacketLadderPPRes res, CS_PacketLadderInfoRes info)
    {
    }

    /// <summary>
    /// Latest ladder info reply; null until the first one arrives.
    /// </summary>
    public CS_PacketLadderInfoRes _lastladderinfo;

    /*通过exp获取Levellist*/
    public LadderLevellist GetLadderLevelInfoByExp(int exp)
    {
        List<LadderLevellist> info = new List<LadderLevellist>();
        info.AddRange(DataManager.Instance._ladderLevellistDatas.GetUnits().Values);
        // Negative experience is treated as 0.
        exp = Math.Max(exp, 0);
        LadderLevellist reInfo = null;
        // Returns the first row whose needpoint1..needpoint2 range contains exp, both ends
        // inclusive. If none does, it falls back to the row with the largest needpoint2: with rows
        // 0-99 and 100-199, exp 150 and exp 500 both give the second row. Returns null on an empty
        // table.
        foreach (KeyValuePair<System.Object, LadderLevellist> ll in DataManager.Instance._ladderLevellistDatas.GetUnits())
        {
            if (ll.Value.needpoint1 <= exp && ll.Value.needpoint2 >= exp)
            {
                return ll.Value;
            }
            else
            {
                if(reInfo == null)
                {
                    reInfo = ll.Value;
                }
                else
                {
                    if(ll.Value.needpoint2 > reInfo.needpoint2)
                    {
                        reInfo = ll.Value;
                    }
                }
            }
        }
        return reInfo;
    }
    /*缓存数据*/
    public void CacheData(PacketSlotUserInfo left, PacketSlotUserInfo right)
    {
        try
        {
            // Serializing into one stream and copying it into a second, rewound stream gives an
            // independent copy of right; left is then copied the same way.
            MemoryStream ms1 = new MemoryStream();
            Serializer.Serialize<PacketSlotUserInfo>(ms1, right);
            MemoryStream ms1_1 = new MemoryStream();
            ms1.Position = 0;
            ms1.WriteTo(ms1_1);
            ms1_1.Position = 0;
            _right = Serializer.Deserialize<PacketSlotUserInfo>(ms1_1);

            MemoryStream ms2 = new MemoryStream();
            Serializer.Serialize<PacketSlotUserInfo>(ms2, left);
            MemoryStream ms2_2 = new MemoryStream();
            ms2.Position = 0;
            ms2.WriteTo(ms2_2);
            ms2_2.Position = 0;
            _left = Serializer.Deserialize<PacketSlotUserInfo>(ms2_2);
        }
        catch (Exception ex)
        {
            Debugger.LogError(left);
            Debugger.LogError(right);
            Debugger.LogError(ex);
        }

    }

    public PacketSlotUserInfo GetData(int slot)
    {
        // Slot 0 gives the cached left player, and any other value gives the right.
        if (slot == 0)
        {
            return _left;
        }
        else
        {
            return _right;
        }
    }
}
