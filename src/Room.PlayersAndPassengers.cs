/*
 * Room helpers that look up players and spawned roles by user serial, and the client side of
 * passenger riding. The riding side sends invite, apply, kick and get-off requests on the TCP
 * channel and handles the server replies. Players holds slot records and _roles holds spawned Role
 * objects; most lookups accept only slots in STATE_EXIST. Invite and apply first run
 * CheckCanDrive, a range check and a cooldown kept in passengerInviteRejectTime or
 * passengerKickTime, keyed by user serial. The reply handlers write ServerTime into those maps
 * when the local user is refused or kicked. The backstage-switch and claw-toy broadcasts and the
 * ready callbacks are handled here too.
 */
using ProtoBuf;
using BELROREN;
using CWUtils;
using XLua;
using System.IO;
using UnityEngine;

public partial class Room
{
    /// <summary>
    /// Writes the fly state to the slot record, only if that slot is occupied, and to the spawned
    /// role's data. It then replays the idle animation so the role shows the new state.
    /// IDSlot(userSn) gives the index into Players.
    /// </summary>
    public void SwitchFly(int userSn, FLY_STATE state)
    {
        PacketSlotUserInfo player = Players[IDSlot(userSn)];
        if (player.slotstate == SLOT_STATE.STATE_EXIST)
        {
            player.flystate = state;
        }
        Role role = GetRole(userSn);
        if (role)
        {
            role.Data.mFlyState = state;
            if (IsRolePlayIdleAnim(role))
            {
                RolePlayIdleAnim(role);
            }
        }
    }

    /// <summary>
    /// Stops at the first role with this serial; returns false when no role matches or its wing
    /// avatar part is 0.
    /// </summary>
    public bool RoleHasWing(int userSn)
    {
        bool hasWing = false;

        for (int i = 0; i < _roles.Length; ++i)
        {
            if (_roles[i] != null && _roles[i].Data.ID == userSn)
            {
                if (_roles[i].Data.GetAvatar(IndependentPart.Wing) != 0)
                {
                    hasWing = true;
                }
                else
                {
                    hasWing = false;
                }
                break;
            }
        }

        return hasWing;
    }

    /// <summary>
    /// The scan never breaks, so if several roles carry the local UID the last one is returned;
    /// returns null when none does.
    /// </summary>
    public Role GetMyRole()
    {
        Role role = null;
        for (int i = 0; i < _roles.Length; ++i)
        {
            if (_roles[i] != null && _roles[i].Data.ID == RoleManager.Instance.UID)
            {
                role = _roles[i];
            }
        }
        return role;
    }

    /// <summary>
    /// Returns the first occupied slot holding the local UID, or null.
    /// </summary>
    public PacketSlotUserInfo GetMyPlayer()
    {
        for (int i = 0; i < Players.Count; ++i)
        {
            if (Players[i].slotstate == SLOT_STATE.STATE_EXIST && Players[i].baseinfo.usersn == RoleManager.Instance.UID)
            {
                return Players[i];
            }
        }
        return null;
    }

    /// <summary>
    /// True only for an occupied slot flagged STATE_FLY.
    /// </summary>
    public bool IsPlayerFly(int usersn)
    {
        var player = Players[IDSlot(usersn)];
        if(player.slotstate == SLOT_STATE.STATE_EXIST && player.flystate == FLY_STATE.STATE_FLY)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// True when any occupied slot sits at this pos and point.
    /// </summary>
    public bool PlayerInPos(SOCIAL_ROOM_POS pos, int point)
    {
        for (int i = 0; i < Players.Count; ++i)
        {
            if (Players[i].slotstate == SLOT_STATE.STATE_EXIST && 
                Players[i].pos == pos  &&
                Players[i].point == point)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// In KTV rooms only the first singer's toggle during play is forwarded. In anchor rooms the
    /// anchor's toggle is forwarded while playing. Otherwise it calls StartRecive when houtai is
    /// true and StopRecive when false.
    /// </summary>
    void OnQieHouTaiRes(MemoryStream ms)
    {
        CS_PacketHoutaiRes res = Serializer.Deserialize<CS_PacketHoutaiRes>(ms);
        if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            if (Singers[0] == res.usersn && RoomInfo.state == FIELD_STATE.FIELD_STATE_PLAYING)
            {
                ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, res.houtai);
            }
        }
        else if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
        {
            if (anchorInfo.usersn == res.usersn)
            {
                if (RoomInfo.state == FIELD_STATE.FIELD_STATE_PLAYING)
                {
                    ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, res.houtai);
                }
                else if (res.houtai)
                {
                    this.roomAudioController.StartRecive();
                }
                else
                {
                    this.roomAudioController.StopRecive();
                }
            }
        }
    }

    void onClaWtoyBroadcast(MemoryStream ms)
    {
        CS_PacketClawToyBroadcastRes req = Serializer.Deserialize<CS_PacketClawToyBroadcastRes>(ms);
        // The nick is wrapped in colour markup before FixUserName, then fills language entry 4225
        // with the item's Name.
        string name = UserNameLabelClick.FixUserName(req.usersn, OnClawOtherFixName(req.nick));
        Item item = ItemDataManager.Instance.GetItem(req.itemid);
        string itemname = item.Name;
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Chat,MsgAction.MA_RoomTip, string.Format(Helper.GetLanguage(4225), name, itemname));
    }

    private static string kickOutName = string.Empty;
    /// <summary>
    /// setReady, setGameMap and setGame behave the same: they clear changeready and send a ready
    /// request only when the answer is true.
    /// </summary>
    void setReady(bool isReady) 
    {
        changeready = false;
        if (isReady) 
        {
            ReadyGameReq(true);
        }
    }

    void setGameMap(bool isReady)
    {
        changeready = false;
        if (isReady) 
        {
            ReadyGameReq(true);
        }
    }

    void setGame(bool isReady)
    {
        changeready = false;
        if (isReady) 
        {
            ReadyGameReq(true);
        }
    }

    /// <summary>
    /// Creates a fresh RoomAudioController object. It calls StartSing when the local user is the
    /// anchor, otherwise StartRecive.
    /// </summary>
    void initAudioController(object[] args)
    {

        GameObject go = new GameObject("RoomAudioController");
        this.roomAudioController = go.AddComponent<RoomAudioController>();
        if (anchorInfo.usersn == RoleManager.Instance.UID)
        {
            this.roomAudioController.StartSing();
        }
        else
        {
            this.roomAudioController.StartRecive();
        }
    }

    /// <summary>
    /// Returns the nick of the occupied slot in CurrentRoom with serial u, or an empty string when
    /// none matches.
    /// </summary>
    static string GetName(int u)
    {
        for (int i = 0; i < CurrentRoom.Players.Count; ++i)
        {
            PacketSlotUserInfo userInfo = CurrentRoom.Players[i];
            if (userInfo.slotstate == SLOT_STATE.STATE_EXIST && userInfo.baseinfo.usersn == u)
            {
                return userInfo.baseinfo.nick;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Gives NGUI colour-tag form: [NICKCOLOR]name[-].
    /// </summary>
    static string FixRoomName(string name)
    {
        return string.Format("[{0}]{1}[-]", ChatManager.NICKCOLOR, name);
    }

    /// <summary>
    /// Takes the first occupied slot holding this wedding staff role and converts it to RoleData;
    /// returns null when none does.
    /// </summary>
    static RoleData GetWeddingStaff(WEDDING_STAFF staff)
    {
        PacketSlotUserInfo item = CurrentRoom.Players.Find((userInfo) =>
        {
            return userInfo.slotstate == SLOT_STATE.STATE_EXIST && userInfo.staff == staff;
        });
        if (item == null)
        {
            return null;
        }
        return RoleData.GetRoleData(item);
    }

    static string OnClawOtherFixName(string name)
    {
        return string.Format("[{0}]{1}[-]", ChatManager.NICKCOLOR, name);
    }

    /// <summary>
    /// Checks range first, then both roles' state, then the refusal cooldown; any failure shows a
    /// tip and sends nothing.
    /// </summary>
    public void InvitePassenger(int usersn)
    {
        if (GetDistance(usersn, RoleManager.Instance.UID) > Helper.GetGlobalConfig("MOUNT_INVITATION_DISTANCE"))
        {
            TopUI.Instance.ShowTip(8424);
            return;
        }
        if (!CheckCanDrive(usersn))
        {
            return;
        }
        int cDInvitation = Helper.GetGlobalConfig("REFUSE_INVITE_MOUNTS_CD");
        // Example: REFUSE_INVITE_MOUNTS_CD 30, refused at ServerTime 100, now 112. Since 12 < 30,
        // the tip shows 18 and the invite is not sent.
        if (passengerInviteRejectTime.ContainsKey(usersn) && (Client.Instance.ServerTime - passengerInviteRejectTime[usersn]) < cDInvitation)
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(8407), (cDInvitation - (Client.Instance.ServerTime - passengerInviteRejectTime[usersn]))));
            return;
        }

        BELROREN.CS_PacketInviteHidemeReq req = new BELROREN.CS_PacketInviteHidemeReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_INVITE_HIDE_ME;
        // walkersn names the user being invited to ride.
        req.walkersn = usersn;
        Client.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketInviteHidemeReq>(req);
    }

    public void KickPassenger(int usersn)
    {
        BELROREN.CS_PacketHideKickReq req = new BELROREN.CS_PacketHideKickReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_HIDE_KICK;
        req.usersn = usersn;
        Client.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketHideKickReq>(req);
    }

    /// <summary>
    /// Scales the local-position distance by 5 before it is compared with
    /// MOUNT_INVITATION_DISTANCE; roles 3 units apart give 15. Returns 0 when either role is not
    /// spawned, so the range checks then pass.
    /// </summary>
    public float GetDistance(int usersn1, int usersn2)
    {
        Role player1 = GetRole(usersn1);
        Role player2 = GetRole(usersn2);
        if (player1 && player2)
        {
            return (Vector3.Distance(player1.transform.localPosition, player2.transform.localPosition)) * 5f;
        }
        return 0;
    }

    /// <summary>
    /// Uses the same checks as InvitePassenger, with role state checked before range. The cooldown
    /// comes from passengerKickTime, which is set when this driver kicked the local user off.
    /// </summary>
    public void RequestPassenger(int usersn)
    {
        if (!CheckCanDrive(usersn))
        {
            return;
        }
        if (GetDistance(usersn, RoleManager.Instance.UID) > Helper.GetGlobalConfig("MOUNT_INVITATION_DISTANCE"))
        {
            TopUI.Instance.ShowTip(8424);
            return;
        }
        int cDInvitation = Helper.GetGlobalConfig("KICK_MOUNTS_RIDE_CD");
        if (passengerKickTime.ContainsKey(usersn) && (Client.Instance.ServerTime - passengerKickTime[usersn]) < cDInvitation)
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(8407), (cDInvitation - (Client.Instance.ServerTime - passengerKickTime[usersn]))), 0.5f);
            return;
        }
        BELROREN.CS_PacketHideAppReq req = new BELROREN.CS_PacketHideAppReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_HIDE_APP;
        // driversn names the driver being asked for a ride.
        req.driversn = usersn;
        Client.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketHideAppReq>(req);
    }

    public void PassengerOff()
    {
        BELROREN.CS_PacketHideOffReq req = new BELROREN.CS_PacketHideOffReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_HIDE_OFF;
        Client.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketHideOffReq>(req);
    }

    private void OnRoomHideAppRes(MemoryStream ms)
    {
        CS_PacketHideAppRes res = Serializer.Deserialize<CS_PacketHideAppRes>(ms);
        // Success needs no client action here; only errors are reported.
        if (res.res == ret_error_code.ERROR_NONE)
        {
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    /// <summary>
    /// 踢下别人
    /// </summary>
    private void OnRoomHideKickRes(MemoryStream ms)
    {
        // On success the kicked passenger records the driver's kick time, which starts
        // RequestPassenger's cooldown for that driver. The driver only sees error reports.
        CS_PacketHideKickRes res = Serializer.Deserialize<CS_PacketHideKickRes>(ms);
        if (res.walkersn == RoleManager.Instance.UID && res.res == ret_error_code.ERROR_NONE)
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(8408), res.drivernick));
            if (!passengerKickTime.ContainsKey(res.driversn))
            {
                passengerKickTime.Add(res.driversn, Client.Instance.ServerTime);
            }
            passengerKickTime[res.driversn] = Client.Instance.ServerTime;
        }
        else if (res.driversn == RoleManager.Instance.UID)
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    /// <summary>
    /// 邀请别人
    /// </summary>
    private void OnRoomHideInviteRes(MemoryStream ms)
    {
        CS_PacketInviteHidemeRes res = Serializer.Deserialize<CS_PacketInviteHidemeRes>(ms);
        // The invitee answers in a message box. The answer is sent only if the drive and range
        // checks still pass at that moment; otherwise no reply is sent at all. The inviter sees
        // error reports only.
        if (res.walkersn == RoleManager.Instance.UID)
        {
            UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(8404), res.inviternick), new OnBoolChange((bool ok) =>
            {
                if (!CheckCanDrive(res.driversn))
                {
                    return;
                }
                if (GetDistance(res.driversn, res.walkersn) > Helper.GetGlobalConfig("MOUNT_INVITATION_DISTANCE"))
                {
                    TopUI.Instance.ShowTip(8424);
                    return;
                }
                BELROREN.CS_PacketInviteHideResponsReq req = new BELROREN.CS_PacketInviteHideResponsReq();
                req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
                req.id2 = BELROREN.PacketID2.ROOM_INVITE_HIDE_RESP;
                req.agree = ok;
                req.driversn = res.driversn;
                Client.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketInviteHideResponsReq>(req);
            }));
        }
        else if (res.driversn == RoleManager.Instance.UID && res.res != ret_error_code.ERROR_NONE)
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    /// <summary>
    /// 邀请别人返回
    /// </summary>
    private void OnRoomHideInviteRespRes(MemoryStream ms)
    {
        CS_PacketInviteHideResponsRes res = Serializer.Deserialize<CS_PacketInviteHideResponsRes>(ms);
        // A refusal to the local driver is stored under the invitee's serial, which starts
        // InvitePassenger's cooldown. The invitee sees error reports only.
        if (res.driversn == RoleManager.Instance.UID && res.res == ret_error_code.ERROR_NONE && !res.agree)
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(8406), res.respnick));
            if (!passengerInviteRejectTime.ContainsKey(res.walkersn))
            {
                passengerInviteRejectTime.Add(res.walkersn, Client.Instance.ServerTime);
            }
            passengerInviteRejectTime[res.walkersn] = Client.Instance.ServerTime;
        }
        else if (res.walkersn == RoleManager.Instance.UID && res.res != ret_error_code.ERROR_NONE)
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    /// <summary>
    /// Checks the other user's role first, then the local role. A frozen role, or one whose player
    /// has a non-zero pos, fails with its own tip (8409 to 8412). A role that is not spawned passes
    /// its checks.
    /// </summary>
    public bool CheckCanDrive(int usersn)
    {
        Role role = GetRole(usersn);
        if (role && role.frozen)
        {
            TopUI.Instance.ShowTip(8409);
            return false;
        }
        if (role && role.player != null && role.player.pos != 0)
        {
            TopUI.Instance.ShowTip(8411);
            return false;
        }
        role = GetMyRole();
        if (role && role.frozen)
        {
            TopUI.Instance.ShowTip(8410);
            return false;
        }
        if (role && role.player != null && role.player.pos != 0)
        {
            TopUI.Instance.ShowTip(8412);
            return false;
        }
        return true;
    }
}
