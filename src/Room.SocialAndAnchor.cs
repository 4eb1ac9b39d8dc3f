/*
 * Handles the social-room and anchor (KTV host) parts of the room protocol: static Send/Req
 * methods build a ROOM_PROTOCOL request and send it over the client TCP channel, and the matching
 * On/Res handlers deserialize the server reply with protobuf and update CurrentRoom's player
 * slots, roles and scene objects. Most handlers return early while IsGaming() is true, so seat,
 * swing, fly and action updates only apply while the room is idle or a wedding has not started.
 * Swing state lives in parallel per-swing arrays (next and current speed, start time) shared by
 * SetQiuqianSpeed, UpdateQiuQian and UpdateQiuqianPlayers. Interaction poses save role positions
 * in rolePos/roleAngles so RecoverRolePos can put them back.
 */
using BELROREN;
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class Room {

    private void RoomModifyRes(System.IO.MemoryStream ms)
    {
        // The reply carries no result code, so the new name and password are applied
        // unconditionally before the UI refresh.
        BELROREN.CS_PacketRoomModifyRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomModifyRes>(ms);
        CurrentRoom.RoomInfo.roomname = val.name;
        CurrentRoom.RoomInfo.passwdstr = val.passwd;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh, new object[0]);
        return;
    }

    private void WeddingStaffRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketRoomWeddingStaffRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomWeddingStaffRes>(ms);
        // A staff role is held by at most one present player: first take it away from whoever
        // holds it, then give it to the target. For example, if A holds staff X and the reply
        // assigns X to B, A is reset to STAFF_NONE and B gets X.
        if (val.res == ret_error_code.ERROR_NONE) {
            // A staff value of 0 skips the clearing search and just writes the value onto the
            // target user.
            if (val.staff != 0) {
                BELROREN.PacketSlotUserInfo packetSlotUserInfo = CurrentRoom.Players.Find((Predicate<BELROREN.PacketSlotUserInfo>)((BELROREN.PacketSlotUserInfo userInfo) => userInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && userInfo.staff == val.staff));
                if (packetSlotUserInfo != null) {
                    packetSlotUserInfo.staff = BELROREN.WEDDING_STAFF.STAFF_NONE;
                }
            }
            BELROREN.PacketSlotUserInfo packetSlotUserInfo2 = CurrentRoom.Players.Find((Predicate<BELROREN.PacketSlotUserInfo>)((BELROREN.PacketSlotUserInfo userInfo) => userInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && userInfo.baseinfo.usersn == val.usersn));
            if (packetSlotUserInfo2 != null) {
                packetSlotUserInfo2.staff = val.staff;
                return;
            }
        }
    }

    public static void SendRoomFlyState(BELROREN.FLY_STATE state)
    {
        // Every request here sets id1 to ROOM_PROTOCOL and id2 to the sub-command; the server
        // routes on this pair.
        BELROREN.CS_PacketRoomFlyStateReq val = new BELROREN.CS_PacketRoomFlyStateReq();
        val.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        val.id2 = BELROREN.PacketID2.ROOM_FLY_STATE;
        val.state = state;
        Singleton<Client>.Instance._tcpClient.Channel.Send(val);
    }

    public void OnRoomFlyState(System.IO.MemoryStream ms)
    {
        if (!IsGaming()) {
            BELROREN.CS_PacketRoomFlyStateRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomFlyStateRes>(ms);
            if (val.res == ret_error_code.ERROR_NONE) {
                int usersn = val.usersn;
                // The reply for the local user is ignored; only other users' roles are switched.
                if (usersn != RoleManager.Instance.UID) {
                    this.SwitchFly(usersn, val.state);
                }
            }
        }
    }

    public static void SendRoomEnterPos(BELROREN.SOCIAL_ROOM_POS pos, int point, UnityEngine.Vector3 position, UnityEngine.Vector3 dir)
    {
        // Only one seat request may be in flight; the flag is cleared by OnRoomEnterPos when the
        // own reply succeeds or any error reply arrives, so until then further calls do nothing.
        if (iswaitingenterposres)
            return;

        // Swimming is refused locally with a message box when the role fails CheckCanSwim, and no
        // request is sent.
        if (pos == SOCIAL_ROOM_POS.POS_SWIM && !CurrentRoom.GetMyRole().CheckCanSwim()) {
            UIManager.OpenWindow("MessageBoxWindow", new object[]
            {
                Helper.GetLanguage(8048)
            });
            return;
        }

        BELROREN.CS_PacketRoomEnterPosReq val = new BELROREN.CS_PacketRoomEnterPosReq();
        val.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        val.id2 = BELROREN.PacketID2.ROOM_ENTER_POS;
        val.pos = pos;
        val.point = point;
        // Only the swim position carries a world position and direction; other seats are
        // identified by pos and point alone.
        if (pos == BELROREN.SOCIAL_ROOM_POS.POS_SWIM) {
            val.posx = position.x;
            val.posy = position.y;
            val.posz = position.z;
            val.dirx = dir.x;
            val.diry = dir.y;
            val.dirz = dir.z;
        }

        Singleton<Client>.Instance._tcpClient.Channel.Send(val);
        iswaitingenterposres = true;
    }

    public void OnRoomEnterPos(System.IO.MemoryStream ms)
    {
        if (IsGaming()) {
            return;
        }
        BELROREN.CS_PacketRoomEnterPosRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomEnterPosRes>(ms);
        if (val.res == ret_error_code.ERROR_NONE) {
            int usersn = val.usersn;
            // Only the local user's own successful reply releases the waiting flag; replies about
            // other users leave it set.
            if(usersn == RoleManager.Instance.UID)
            {
                iswaitingenterposres = false;
            }
            BELROREN.SOCIAL_ROOM_POS pos1 = val.pos;
            Debugger.Log("playerpos " + pos1);
            int point = val.point;
            Role role = this.GetRole(usersn);
            // If no role exists for the user the method returns before the refresh dispatch at the
            // end.
            if (!role) {
                return;
            }
            BELROREN.PacketSlotUserInfo packetSlotUserInfo = this.Players[this.IDSlot(usersn)];
            if (packetSlotUserInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
                // The old seat is read before being overwritten so the swing it left can be
                // refreshed below.
                SOCIAL_ROOM_POS pos2 = packetSlotUserInfo.pos;
                int point2 = packetSlotUserInfo.point;
                packetSlotUserInfo.pos = pos1;
                packetSlotUserInfo.point = point;
                Vector3 position = Vector3.zero;
                Vector3 dir = Vector3.zero;
                // POS_NONE means leaving a seat: the role stands up at the position and direction
                // sent by the server.
                if (pos1 == BELROREN.SOCIAL_ROOM_POS.POS_NONE) {
                    position.x = val.posx;
                    position.y = val.posy;
                    position.z = val.posz;
                    dir.x = val.dirx;
                    dir.y = val.diry;
                    dir.z = val.dirz;
                    role.StandUp(position, dir);
                } else {
                    // Only swimming uses the sent position; every other seat passes zero vectors
                    // and UseObject places the role from pos and point.
                    if (pos1 == BELROREN.SOCIAL_ROOM_POS.POS_SWIM) {
                        position.x = val.posx;
                        position.y = val.posy;
                        position.z = val.posz;
                        dir.x = val.dirx;
                        dir.y = val.diry;
                        dir.z = val.dirz;
                    }
                    role.UseObject(pos1, point, position, dir);
                    Debugger.Log("UseObject " + pos1);
                }
                // Swing points come in pairs per swing, so point / 2 is the swing index; e.g.
                // leaving point 3 refreshes swing 1. If the old seat was a swing, only that swing
                // is refreshed.
                if (pos2 == BELROREN.SOCIAL_ROOM_POS.POS_SWING) {
                    this.UpdateQiuqianPlayers(point2 / 2);
                } else if (pos1 == BELROREN.SOCIAL_ROOM_POS.POS_SWING) {
                    this.UpdateQiuqianPlayers(point / 2);
                }
            }
        } else {
            iswaitingenterposres = false;
            Helper.CheckServerErrorCode(val.res);
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh, new object[0]);
    }

    public static void SendRoomPosSpeedReq()
    {
        BELROREN.CS_PacketRoomPosSpeedReq req = new BELROREN.CS_PacketRoomPosSpeedReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_POS_SPEED;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void OnRoomPosSpeedRes(System.IO.MemoryStream ms)
    {
        // Needs the current scene controller to run the swing and horse coroutines, so the reply
        // is dropped when there is none.
        if (IsGaming() || (SceneManager.Instance.CurrentController == null)) {
            return;
        }
        BELROREN.CS_PacketRoomPosSpeedRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomPosSpeedRes>(ms);
        List<BELROREN.sPosSpeed> sPosSpeeds = val.speeds;
        foreach (BELROREN.sPosSpeed posSpeed in sPosSpeeds) {
            if (posSpeed.pos == BELROREN.SOCIAL_ROOM_POS.POS_SWING) {
                this.SetQiuqianSpeed(posSpeed.point, posSpeed.speed);
            } else if (posSpeed.pos == BELROREN.SOCIAL_ROOM_POS.POS_HORSE) {
                // Both horse coroutines are stopped before one is started, so start and stop never
                // run together; speed 1 starts the ride and any other value stops it.
                SceneManager.Instance.CurrentController.StopCoroutine("MumaStart");
                SceneManager.Instance.CurrentController.StopCoroutine("MumaStop");
                if (posSpeed.speed == 1) {
                    SceneManager.Instance.CurrentController.StartCoroutine("MumaStart");
                } else {
                    SceneManager.Instance.CurrentController.StartCoroutine("MumaStop");
                }
            }
        }
    }

    public static void SendRoomPushSwing(int point)
    {
        BELROREN.CS_PacketRoomPushSwingReq req = new BELROREN.CS_PacketRoomPushSwingReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_PUSH_SWING;
        req.point = point;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void OnRoomPushSwing(System.IO.MemoryStream ms)
    {
        if (IsGaming()) {
            return;
        }
        BELROREN.CS_PacketRoomPushSwingRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomPushSwingRes>(ms);
        if (val.res == ret_error_code.ERROR_NONE) {
            this.SetQiuqianSpeed(val.point, val.speed);
        }
    }

    public static void SendRoomTakePos(int action)
    {
        BELROREN.CS_PacketRoomSnsActionReq req = new BELROREN.CS_PacketRoomSnsActionReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_SNS_ACTION;
        req.action = action;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void OnRoomTakePosRes(System.IO.MemoryStream ms)
    {
        if (IsGaming()) {
            return;
        }

        BELROREN.CS_PacketRoomSnsActionRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomSnsActionRes>(ms);
        // The local user's own action is skipped; only other users' slot and role are updated.
        if (val.usersn == RoleManager.Instance.UID) {
            return;
        }

        // IDSlot maps the user serial to an index in Players; the action is stored only if that
        // slot holds a present player.
        BELROREN.PacketSlotUserInfo packetSlotUserInfo = this.Players[this.IDSlot(val.usersn)];
        if (packetSlotUserInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
            packetSlotUserInfo.action = val.action;
        }

        Role role = this.GetRole(val.usersn);
        if (role) {
            role.TakeAction(val.action);
        }
    }

    public static void SendRoomAction(int action)
    {
        BELROREN.CS_PacketRoomPushWaterReq req = new BELROREN.CS_PacketRoomPushWaterReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_PUSH_WATER;
        req.op = action;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void OnRoomAction(System.IO.MemoryStream ms)
    {
        if (IsGaming()) {
            return;
        }
        BELROREN.CS_PacketRoomPushWaterRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomPushWaterRes>(ms);
        if (val.usersn == RoleManager.Instance.UID) {
            return;
        }

        Role role = CurrentRoom.GetRole(val.usersn);
        // Actions are not played on a role that is missing or currently moving.
        if (!role || role.mController.mMoving) {
            return;
        }
        role.TakeActionOnPos(val.op);
    }

    public void OnRoomAddExpRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketRoomAddExpRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomAddExpRes>(ms);
        int exp = val.exp;
        int coupleexp = val.coupleexp;
        int babyactivity = val.babyactivity;
        int newlevel = val.newlevel;
        // The level is read before UpdateLevelInfo overwrites it, so the comparison below sees the
        // old and new values.
        int level = RoleManager.Instance.SelfData.Level;
        RoleManager.Instance.SelfData.UpdateLevelInfo(exp, newlevel);
        this.GetMyRole().AddExp(exp, coupleexp, babyactivity);
        // The level-up notice needs a known previous level above 0, a strictly higher new level
        // and a room not in play; e.g. 4 to 5 fires it, 0 to 5 does not.
        if ((level > 0) && (newlevel > level) && !IsGaming()) {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, new object[]
            {
                newlevel
            });
        }
        // Any couple experience triggers a fresh request for the user's own info.
        if (coupleexp > 0) {
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        }
    }

    public static void GetAnchorSongListReq()
    {
        BELROREN.CS_PacketAchorSonglistReq req = new BELROREN.CS_PacketAchorSonglistReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_SONGLIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void GetAnchorSongListRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketAchorSonglistRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketAchorSonglistRes>(ms);
        // The server list replaces the whole local list, then CheckDownloadSong runs against it.
        this.anchorSongList = val.songlist;
        this.CheckDownloadSong();
    }

    public static void GetAnchorRoomInfoReq()
    {
        BELROREN.CS_PacketRoomAnchorMucicReq req = new BELROREN.CS_PacketRoomAnchorMucicReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_MUSIC;
        req.anchor_sn = Room.anchorsn;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void GetAnchorRoomInfoRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketRoomAnchorMucicRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomAnchorMucicRes>(ms);
        // Replies for any anchor other than Room.anchorsn are logged and discarded without
        // touching the stored info.
        if (val.anchor_sn != Room.anchorsn) {
            Debugger.LogError("The AnchorInfo is not the master's !");
            return;
        }
        this.anchorInfo = val.anchorinfo;
        // musicid and cnt are parallel lists: the count at index i belongs to the music id at
        // index i, and an existing entry for that id is overwritten.
        for (int i = 0; i < val.musicid.Count; i++) {
            this.anchorSingTimes[val.musicid[i]] = val.cnt[i];
        }
        this.anchorPhoto_url = val.photo_url;
        this.anchorPhoto_md5 = val.photo_md5;
    }

    public static void AnchorSelectSongReq(int musicid)
    {
        BELROREN.CS_PacketAchorAddsongReq req = new BELROREN.CS_PacketAchorAddsongReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_ADD_SONG;
        req.musicid = musicid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void AnchorSelectSongRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketAchorAddsongRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketAchorAddsongRes>(ms);
        if (Helper.CheckServerErrorCode(val.res)) {
            BELROREN.AnchorSong anchorSong = new BELROREN.AnchorSong();
            anchorSong.musicid = val.musicid;
            anchorSong.usersn = val.usersn;
            anchorSong.nick = val.nick;
            // A song the anchor adds for themselves costs 0; anyone else pays the anchor's current
            // price, copied at the moment the reply arrives.
            anchorSong.mcash = ((val.usersn == this.anchorInfo.usersn) ? 0 : this.anchorInfo.mcash);
            this.anchorSongList.Add(anchorSong);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh, new object[0]);
            this.CheckDownloadSong();
        }
    }

    public static void AnchorDeleteSongReq(int usersn, int musicid)
    {
        BELROREN.CS_PacketAchorDelsongReq req = new BELROREN.CS_PacketAchorDelsongReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_DEL_SONG;
        req.usersn = usersn;
        req.musicid = musicid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void AnchorDeleteSongRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketAchorDelsongRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketAchorDelsongRes>(ms);
        if (Helper.CheckServerErrorCode(val.res)) {
            // Only the first entry matching both user and music id is removed, so a user who
            // queued the same song twice keeps the other copy.
            for (int i = 0; i < this.anchorSongList.Count; i++) {
                if ((this.anchorSongList[i].usersn == val.usersn) && (this.anchorSongList[i].musicid == val.musicid)) {
                    this.anchorSongList.RemoveAt(i);
                    break;
                }
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh, new object[0]);
            this.CheckDownloadSong();
        }
    }

    public static void AnchorSetPriceReq(int price)
    {
        BELROREN.CS_PacketAchorSetPriceReq req = new BELROREN.CS_PacketAchorSetPriceReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_SETPRICE;
        req.mcash = price;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void AnchorSetPriceRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketAchorSetPriceRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketAchorSetPriceRes>(ms);
        // ERROR_ANCHOR_SET_PRICE_NOTICE is treated as success: the price is applied and no error
        // handling runs.
        if ((val.res == ret_error_code.ERROR_NONE) || (val.res == ret_error_code.ERROR_ANCHOR_SET_PRICE_NOTICE)) {
            this.anchorInfo.mcash = val.mcash;
        } else {
            Helper.CheckServerErrorCode(val.res);
        }
    }

    public void AnchorInviteShow(int id)
    {
        // ktvpos indices 1 and 2 are the show spots; each holds a slot number, KTV_POS_EMPTY or
        // KTV_POS_CLOSE.
        int slot = this.IDSlot(id);
        EPOS pos = EPOS.E_OBSERVE;
        // The first empty spot wins and its index is cast to EPOS; with both taken, pos stays
        // E_OBSERVE and a tip is shown instead of a request.
        for (int i = 1; i <= 2; i++) {
            if (this._roomInfo.ktvpos[i] == KTV_POS_EMPTY) {
                pos = (EPOS)i;
                break;
            }
        }
        if (pos == EPOS.E_OBSERVE) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(483), 0.5f, null);
        } else {
            Room.AnchorSetShowReq(slot, pos);
        }
    }

    public void AnchorClickShow(int index)
    {
        // The value stored in ktvpos is the slot occupying that spot, so sending it with E_OBSERVE
        // asks the server to take that slot off the spot; empty or closed spots send nothing.
        if ((this._roomInfo.ktvpos[index] != KTV_POS_EMPTY) && (this._roomInfo.ktvpos[index] != KTV_POS_CLOSE)) {
            Room.AnchorSetShowReq(this._roomInfo.ktvpos[index], EPOS.E_OBSERVE);
        }
    }

    public static void AnchorSetShowReq(int slot, EPOS pos)
    {
        BELROREN.CS_PacketAchorShowReq req = new BELROREN.CS_PacketAchorShowReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_SHOW;
        req.slot = slot;
        req.pos = pos;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void AnchorSetShowRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketAchorShowRes val = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketAchorShowRes>(ms);
        // Moving to E_OBSERVE frees the spot this slot held, if any; any other pos frees it too and
        // puts the slot into that spot index.
        if (val.pos == EPOS.E_OBSERVE) {
            // GetKtvIndex returns -1 when the slot holds no spot, in which case nothing is
            // cleared.
            int ktvIndex = this.GetKtvIndex(val.slot);
            if (ktvIndex != -1) {
                this._roomInfo.ktvpos[ktvIndex] = KTV_POS_EMPTY;
            }
        } else {
            int oldKtvIndex = this.GetKtvIndex(val.slot);
            if (oldKtvIndex != -1) {
                this._roomInfo.ktvpos[oldKtvIndex] = KTV_POS_EMPTY;
            }
            this._roomInfo.ktvpos[(int)val.pos] = val.slot;
        }
        // Roles are refreshed after every reply so their placement follows the updated ktvpos.
        this.UpdateRoles();
    }

    private void SetQiuqianSpeed(int point, int speed)
    {
        // The requested speed is always stored as next; it is applied immediately only when the
        // swing is idle (current speed 0 or below) and the value differs, and otherwise stays
        // pending for a later UpdateQiuQian call.
        this.nextqiuqianspeed[point] = speed;
        if ((this.currentqiuqianspeed[point] <= 0) && (speed != this.currentqiuqianspeed[point])) {
            this.UpdateQiuQian(point);
            // Swing 0 and swing 1 each have their own coroutine; other point values only get
            // UpdateQiuQian.
            if (point == 0) {
                SceneManager.Instance.CurrentController.StartCoroutine("UpdateSwing1");
            }
            if (point == 1) {
                SceneManager.Instance.CurrentController.StartCoroutine("UpdateSwing2");
            }
        }
    }

    public void UpdateQiuQian(int id)
    {
        // The start time is reset on every call; UpdateQiuqianPlayers uses it to offset rider
        // animations.
        this.SwingStartTime[id] = UnityEngine.Time.time;
        if (this.currentqiuqianspeed[id] != this.nextqiuqianspeed[id]) {
            this.currentqiuqianspeed[id] = this.nextqiuqianspeed[id];
            GameObject qian = SceneManager.Instance.CurrentController.transform.Find(string.Format("qiuqian/qiuqian{0}", id + 1)).gameObject;
            // Speed selects the animation state by adding 1: speed 0 gives "qiuqian_01", speed 2
            // gives "qiuqian_03", cross-faded over one second.
            qian.GetComponent<Animator>().CrossFadeInFixedTime(string.Format("qiuqian_0{0}", this.currentqiuqianspeed[id]+1), 1f);
            this.UpdateQiuqianPlayers(id);
        }
        // A stopped swing ends its coroutine; a moving one plays its sound on every call.
        if (this.currentqiuqianspeed[id] == 0) {
            if (id == 0) {
                SceneManager.Instance.CurrentController.StopCoroutine("UpdateSwing1");
            }
            if (id == 1) {
                SceneManager.Instance.CurrentController.StopCoroutine("UpdateSwing2");
            }
        } else {
            GameObject qian = SceneManager.Instance.CurrentController.transform.Find(string.Format("qiuqian/qiuqian{0}", id + 1)).gameObject;
            qian.GetComponent<AudioSource>().Play();
        }
    }

    private void UpdateQiuqianPlayers(int id)
    {
        Role role = null;
        Role role2 = null;
        int num = 0;
        foreach (BELROREN.PacketSlotUserInfo packetSlotUserInfo in this.Players) {
            // A rider belongs to swing id when point / 2 equals id; even points are the first seat
            // and odd points the second, e.g. point 3 is the second seat of swing 1.
            if ((packetSlotUserInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST) && (packetSlotUserInfo.pos == BELROREN.SOCIAL_ROOM_POS.POS_SWING) && ((packetSlotUserInfo.point / 2) == id)) {
                Role seated = this.GetRole(packetSlotUserInfo.baseinfo.usersn);
                if (seated) {
                    num++;
                    if ((packetSlotUserInfo.point % 2) == 0) {
                        role = seated;
                    } else {
                        role2 = seated;
                    }
                }
            }
        }
        // Elapsed seconds since the swing last changed are passed to PlayAnimation so riders start
        // mid-cycle in step with the swing.
        float num2 = UnityEngine.Time.time - this.SwingStartTime[id];
        // One rider plays the centred animation from whichever seat is filled; two riders play the
        // L_ and R_ variants for the first and second seat.
        if (num == 1) {
            Role role3 = role ? role : role2;
            role3.PlayAnimation(string.Format("qiuqian_0{0}", this.currentqiuqianspeed[id]+1), 0.2f, num2, 1f);
        }
        if (num == 2) {
            role.PlayAnimation(string.Format("L_qiuqian_0{0}", this.currentqiuqianspeed[id]+1), 0.2f, num2, 1f);
            role2.PlayAnimation(string.Format("R_qiuqian_0{0}", this.currentqiuqianspeed[id]+1), 0.2f, num2, 1f);
        }
    }

    public static bool IsGaming()
    {
        if (CurrentRoom != null) {
            // Wedding rooms count as in play only while iswedding is set, whatever their field
            // state.
            if (CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_WEDDING || CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING) {
                return CurrentRoom.iswedding;
            }
            // Other rooms are in play whenever their field state is not FIELD_STATE_WAIT; with no
            // room, a running replay counts as in play.
            if (CurrentRoom.RoomInfo.state != BELROREN.FIELD_STATE.FIELD_STATE_WAIT) {
                return true;
            }
        } else if (Singleton<GameRecordManager>.Instance.IsReplay) {
            return true;
        }
        return false;
    }

    public static void WaitingRoomAutoReady()
    {
    }

    public void playInteractAnim(int itemCode, int sourcesn, int targetsn)
    {
        Item item = ItemDataManager.Instance.GetItem(itemCode);
        float unitDuration = (float)item.Value / 10000.0f;
        string animationMale_name;
        string animationFemale_name;
        // Halo holds two animation names joined by '#', the source's first and the target's
        // second; any other shape leaves both names empty.
        string[] halo = item.Halo.Split('#');
        if (halo.Length == 2) {
            animationMale_name = halo[0];
            animationFemale_name = halo[1];
        } else {
            animationMale_name = string.Empty;
            animationFemale_name = string.Empty;
        }
        Role role = GetRole(sourcesn);
        Role role2 = GetRole(targetsn);
        // Nothing is played unless both roles exist.
        if(role && role2)
        {
            SetInteractivePos(role, role2);
            role.PlayAnimation(animationMale_name, 0, 0, 1);
            role2.PlayAnimation(animationFemale_name, 0, 0, 1);
            if (itemCode == 100060)
            {
                // This single item code also attaches an extra hanging to the source role;
                // RecoverRolePos later clears it through DelAllHangings.
                int num1 = role.AddHangings("Shouchi_R", "Avatar/shouchi_529");
            }
        }
    }

    private void ClearInteractData()
    {
        // Drops all saved positions and rotations, so RecoverRolePos has nothing left to restore
        // afterwards.
        this.rolePos.Clear();
        this.roleAngles.Clear();
    }

    private void SetInteractivePos(Role sc, Role tg)
    {
        if (!sc.frozen) {
            this.RecoverRolePos(sc);
        }

        // Both roles are frozen with 0 before being moved so they stay on the interaction spot.
        sc.Frozen(0f);

        if (!tg.frozen) {
            this.RecoverRolePos(tg);
        }

        tg.Frozen(0f);

        // Lists are created on first use per role; each call appends one more saved position and,
        // for the source, one rotation.
        if (!this.rolePos.ContainsKey(sc)) {
            this.rolePos.Add(sc, new List<Vector3>());
        }
        this.rolePos[sc].Add(sc.GetPosition());
        if (!this.roleAngles.ContainsKey(sc)) {
            this.roleAngles.Add(sc, new List<Vector3>());
        }
        this.roleAngles[sc].Add(sc.GetRotation());

        if (!this.rolePos.ContainsKey(tg)) {
            this.rolePos.Add(tg, new List<Vector3>());
        }
        this.rolePos[tg].Add(tg.GetPosition());

        // The target's rotation is reset to zero, then the source is placed on the target's
        // position and rotation so the pair share one spot and facing.
        tg.setRotation(Vector3.zero);
        sc.SetPosition(tg.GetPosition());
        sc.setRotation(tg.GetRotation());
    }

    public void RecoverRolePos(Role role)
    {
        // A role that exists and is not frozen is left as is; only frozen roles are restored.
        if (role && !role.frozen) {
            return;
        }

        // The rotation set on the role is the first saved entry, while the entry removed from the
        // list is the last one.
        if (this.roleAngles.ContainsKey(role) && (this.roleAngles[role].Count > 0)) {
            if (role) {
                role.setRotation(this.roleAngles[role][0]);
            }
            this.roleAngles[role].RemoveAt(this.roleAngles[role].Count - 1);
        }
        if (this.rolePos.ContainsKey(role) && (this.rolePos[role].Count > 0)) {
            if (role) {
                role.SetPosition(this.rolePos[role][0]);
                // Restoring the position also unfreezes the role and removes every hanging, ending
                // the interaction pose.
                role.UnFrozen();
                role.DelAllHangings();
            }
            this.rolePos[role].RemoveAt(this.rolePos[role].Count - 1);
        }
    }
}
