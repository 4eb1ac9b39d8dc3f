/*
 * Wires the room to the TCP dispatcher and carries the requests the room screens send, each built
 * with ROOM_PROTOCOL ids and sent on the TCP channel. An answer handler deserializes the reply and
 * writes it into this room: song, stage and mode go into _roomInfo, and the slot list replaces
 * _playerInfos and builds or updates the avatars. Those handlers then dispatch MH_Room/MA_Refresh.
 * Static fields (sIsLeave, TaskLeaveCallback, sSlotListRecreate) carry a request's intent over to
 * its answer. The slot helpers read _playerInfos by index: the first DANCE_SLOT_COUNT entries are
 * dance slots and the rest are watchers.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;

/// <summary>
/// The room's packet registration, and the requests the room screens send (leave, slot list, song,
/// stage and mode changes, the UDP address) with the answers that apply them.
/// </summary>
public partial class Room
{
    /// <summary>
    /// Dance slots are the first four; every slot after them is a sofa (watcher) seat.
    /// </summary>
    private const int DANCE_SLOT_COUNT = 4;
    /// <summary>
    /// How often RegetUdpAddr asks for a new address before it gives up for this room.
    /// </summary>
    private const int UDP_MAX_TRY_TIMES = 3;

    /// <summary>
    /// Set by GetRoomSlotReq(true): the slot answer rebuilds the avatars in the current scene
    /// rather than only updating them.
    /// </summary>
    private static bool sSlotListRecreate;

    /// <summary>
    /// A wedding room's fixed seats: the host (MC) in slot 0 and the staff in slot 1.
    /// </summary>
    public enum SoltIndex
    {
        SLOT_INDEX_MC = 0,
        SLOT_INDEX_STAFF = 1,
    }

    /// <summary>
    /// Clears the leave flag, then hooks this instance's handlers to the TCP dispatcher. A handler
    /// added here needs the matching Unregister in Releas.
    /// </summary>
    private void Init()
    {
        // sIsLeave is static. Without this reset, a leave flag left over from an earlier room
        // would still make GameEndRes drop results in this one.
        sIsLeave = false;
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE, LeaveRoomRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, GetRoomSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_MUSIC, ChangeMusicRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_STAGE, ChangeStageRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_GAMEMODE, ChangeModeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GET_UDP_ADDR, GetUdpAddrRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_TEAM, ChangeTeamRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_READY, ReadyGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_DONOT_START, NotStartGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ROOM_DISPLAY_OPER, OperateDisplayRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_POS, SetRoomPosRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SONG_LIST, GetRoomSongListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SELECT_SONG, SelectSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_DELETE_SONG, DeleteSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_OPERATE, OperateSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_KICK_OUT, KickOutRoomRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_CHANGE_MASTER, ChangeMasterRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_ENTER_USER, EnterUserSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_ENTER_AUDIENCE, EnterAudienceSlotRes);
        // The in-game packets (start, sync, score, same-trigger notes, combos, show time,
        // expressions, end) also go to the room, so they reach it only while this registration
        // stands.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_START, StartGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SYNC, GetGameSyncRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, GetGameScoreRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_NOTES_SAME_TRIGGER, GetGameNotesSameTriggerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_COMBO, GetGameComboRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_SHOWTIME, GetGameShowTimeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_FACE, GetGameExpressionRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAMEEND, GameEndRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_MODIFY, RoomModifyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WEDDING_STAFF, WeddingStaffRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_FLY_STATE, OnRoomFlyState);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_POS, OnRoomEnterPos);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_POS_SPEED, OnRoomPosSpeedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PUSH_SWING, OnRoomPushSwing);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SNS_ACTION, OnRoomTakePosRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PUSH_WATER, OnRoomAction);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SNS_ADDEXP, OnRoomAddExpRes);
        // Anchor room packets follow: song list, room info, adding and deleting songs, price and
        // show.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SONGLIST, GetAnchorSongListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_MUSIC, GetAnchorRoomInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_ADD_SONG, AnchorSelectSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_DEL_SONG, AnchorDeleteSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SETPRICE, AnchorSetPriceRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SHOW, AnchorSetShowRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HOUTAI, OnQieHouTaiRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HIDE_APP, OnRoomHideAppRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HIDE_KICK, OnRoomHideKickRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_INVITE_HIDE_ME, OnRoomHideInviteRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_INVITE_HIDE_RESP, OnRoomHideInviteRespRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WALK, RoomWalkRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_USER_UPDATE, OnNoticeUserUpdateRes);
        // Item and social packets are handled by the room too: claw toy broadcasts, the answer to
        // a sent present, red packets and the start of a wedding.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_BROADCAST, onClaWtoyBroadcast);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO, OnRedPacketsRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_START_WEDDING, OnStartWeddingRes);
    }

    /// <summary>
    /// Undoes Init handler by handler, then removes the avatars and closes the UDP client. Without
    /// the unregistering, the dispatcher could go on calling into this room after it is left.
    /// </summary>
    private void Releas()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE, LeaveRoomRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, GetRoomSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_MUSIC, ChangeMusicRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_STAGE, ChangeStageRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_GAMEMODE, ChangeModeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GET_UDP_ADDR, GetUdpAddrRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_TEAM, ChangeTeamRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_READY, ReadyGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_DONOT_START, NotStartGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ROOM_DISPLAY_OPER, OperateDisplayRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_POS, SetRoomPosRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SONG_LIST, GetRoomSongListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SELECT_SONG, SelectSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_DELETE_SONG, DeleteSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_OPERATE, OperateSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_KICK_OUT, KickOutRoomRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_CHANGE_MASTER, ChangeMasterRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_ENTER_USER, EnterUserSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_ENTER_AUDIENCE, EnterAudienceSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_START, StartGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SYNC, GetGameSyncRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, GetGameScoreRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_NOTES_SAME_TRIGGER, GetGameNotesSameTriggerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_COMBO, GetGameComboRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_SHOWTIME, GetGameShowTimeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_FACE, GetGameExpressionRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAMEEND, GameEndRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_MODIFY, RoomModifyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WEDDING_STAFF, WeddingStaffRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_FLY_STATE, OnRoomFlyState);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_POS, OnRoomEnterPos);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_POS_SPEED, OnRoomPosSpeedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PUSH_SWING, OnRoomPushSwing);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SNS_ACTION, OnRoomTakePosRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PUSH_WATER, OnRoomAction);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SNS_ADDEXP, OnRoomAddExpRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SONGLIST, GetAnchorSongListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_MUSIC, GetAnchorRoomInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_ADD_SONG, AnchorSelectSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_DEL_SONG, AnchorDeleteSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SETPRICE, AnchorSetPriceRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SHOW, AnchorSetShowRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HOUTAI, OnQieHouTaiRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HIDE_APP, OnRoomHideAppRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HIDE_KICK, OnRoomHideKickRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_INVITE_HIDE_ME, OnRoomHideInviteRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_INVITE_HIDE_RESP, OnRoomHideInviteRespRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WALK, RoomWalkRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_USER_UPDATE, OnNoticeUserUpdateRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_BROADCAST, onClaWtoyBroadcast);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO, OnRedPacketsRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_START_WEDDING, OnStartWeddingRes);
        // Runs after the handlers are removed, so no late slot list can rebuild the avatars this
        // cleanup removes.
        ClearRoles();
        // The UDP client is created by GetUdpAddrRes, so it may be null here.
        if (_udpClient != null)
            _udpClient.Close();
    }

    /// <summary>
    /// With a callback, the callback does the scene change (callers then call LeaveRoomeSceneFinish
    /// themselves); without one the room returns to Community and reopens the hall it came from.
    /// </summary>
    public static void LeaveRoomReq(MethodCallback1 cbk = null)
    {
        // Kept in a static field because the answer, not this call, decides what happens next;
        // LeaveRoomRes takes the callback and clears it.
        TaskLeaveCallback = cbk;
        // A leave sent during a game makes GameEndRes drop the result.
        sIsLeave = true;
        CS_PacketRoomLeaveReq req = new CS_PacketRoomLeaveReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_LEAVE;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void LeaveRoomRes(MemoryStream ms)
    {
        // Only the result code of this answer is used.
        CS_PacketRoomLeaveRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomLeaveRes>(ms);
        // A refused leave undoes both pieces of state LeaveRoomReq set, so the player stays in the
        // room and a later game result is no longer dropped.
        if (!Helper.CheckServerErrorCode(res.res))
        {
            sIsLeave = false;
            TaskLeaveCallback = null;
            return;
        }
        // Saved before CurrentRoom is cleared, for LeaveRoomeSceneFinish.
        sLastRoomKind = _roomInfo.roomkind;
        // True when the local player was the room's master.
        sLastRoomOwner = _roomInfo.mastersn == RoleManager.Instance.UID;
        _isEnterRoom = false;
        // The callback is taken and cleared, and CurrentRoom is set to null, before it runs. The
        // callback therefore already sees no current room, and a leave it starts itself keeps its
        // own callback.
        MethodCallback1 cbk = TaskLeaveCallback;
        TaskLeaveCallback = null;
        CurrentRoom = null;
        if (cbk != null)
        {
            cbk();
        }
        else
        {
            // With no callback, the room returns to the Community scene, passing
            // LeaveRoomeSceneFinish as the scene's finish callback.
            SceneManager.Instance.ChangeScene("Community", LeaveRoomeSceneFinish);
        }
    }

    /// <summary>
    /// The flag is static and read when the answer arrives. If two requests go out before their
    /// answers come back, the later request's flag decides. ResetSingRoom asks with true.
    /// </summary>
    public static void GetRoomSlotReq(bool recreate = true)
    {
        sSlotListRecreate = recreate;
        CS_PacketRoomSlotlistReq req = new CS_PacketRoomSlotlistReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SLOT_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void GetRoomSlotRes(MemoryStream ms)
    {
        CS_PacketRoomSlotlistRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomSlotlistRes>(ms);
        // The whole slot list is replaced, not merged; the helpers below index into it.
        _playerInfos = res.userinfo;
        // The tumbler seed and the tumbler serials arrive with the slot list and are stored before
        // the avatars are built or updated.
        _tumblerRandSeed = res.randseed;
        _tumblersLst = res.budaoweng_sn;
        if (sSlotListRecreate)
        {
            // Reset before CreateRoles, so slot lists that come later without a recreate request
            // only update the avatars.
            sSlotListRecreate = false;
            CreateRoles();
        }
        else
        {
            // With no recreate pending, the existing avatars are updated from the new list.
            UpdateRoles();
        }
        // The seats of a room entered whose scene has loaded end its entry.
        if (!enterRoomFinish && _scene != null)
            EnterRoomFinish();
        // Sent on both paths, so listeners hear of every slot list.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// Only asks. _roomInfo changes when ChangeMusicRes comes back, and it takes the server's
    /// values rather than these.
    /// </summary>
    public static void ChangeMusicReq(int musicid, int diff, int speed, bool isrand = false)
    {
        CS_PacketChangeMusicReq req = new CS_PacketChangeMusicReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_CHANGE_MUSIC;
        req.musicid = musicid;
        req.diff = diff;
        req.speed = speed;
        // Returns in the answer as isrand and is stored as randmusic.
        req.isrand = isrand;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void ChangeMusicRes(MemoryStream ms)
    {
        CS_PacketChangeMusicRes res = ProtoBuf.Serializer.Deserialize<CS_PacketChangeMusicRes>(ms);
        // The answer is the record: song, difficulty, speed and the random flag are all taken from
        // it.
        _roomInfo.musicid = res.musicid;
        _roomInfo.diff = res.diff;
        _roomInfo.speed = res.speed;
        _roomInfo.randmusic = res.isrand;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// Picks a random song of the mode at the room's difficulty and asks for it.
    /// </summary>
    public static void RandMusicReq(GAMEMODE mode)
    {
        // CurrentRoom must be set. mode % 100 drops the team offset that RandModeReq adds, so 203
        // becomes 3. The room's current difficulty and speed are kept.
        var songid = MusicManager.Instance.RandDanceSong((GAMEMODE)((int)mode % 100), CurrentRoom.RoomInfo.diff);
        ChangeMusicReq(songid, CurrentRoom.RoomInfo.diff, CurrentRoom.RoomInfo.speed, true);
    }

    public static void ChangeStageReq(int stageid, bool isrand = false)
    {
        CS_PacketChangeStageReq req = new CS_PacketChangeStageReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_CHANGE_STAGE;
        req.stageid = stageid;
        req.isrand = isrand;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void ChangeStageRes(MemoryStream ms)
    {
        CS_PacketChangeStageRes res = ProtoBuf.Serializer.Deserialize<CS_PacketChangeStageRes>(ms);
        _roomInfo.stageid = res.stageid;
        // The answer gives the random flag as a number, and any nonzero value means random.
        _roomInfo.randstage = res.isrand != 0;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// Picks a random stage among the scenes open to everyone (jurisdiction 0) and asks for it.
    /// </summary>
    public static void RandStageReq()
    {
        List<int> sceneIDs = new List<int>();
        // Only scenes with jurisdiction 0 are drawn from; no other scene can be picked.
        foreach (SceneInfo sceneInfo in Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values)
        {
            if (sceneInfo.jurisdiction == 0)
            {
                sceneIDs.Add(sceneInfo.id);
            }
        }
        // With no such scene, nothing is sent.
        if (sceneIDs.Count == 0)
            return;
        // The integer Random.Range excludes its upper bound, so every index from 0 to Count-1 can
        // come up.
        ChangeStageReq(sceneIDs[UnityEngine.Random.Range(0, sceneIDs.Count)], true);
    }

    public static void ChangeModeReq(GAMEMODE mode, bool isrand = false)
    {
        CS_PacketChangeGamemodeReq req = new CS_PacketChangeGamemodeReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_CHANGE_GAMEMODE;
        req.gamemode = mode;
        req.randgamemode = isrand;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void ChangeModeRes(MemoryStream ms)
    {
        CS_PacketChangeGamemodeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketChangeGamemodeRes>(ms);
        // The mode comes back as a number and is cast to GAMEMODE.
        _roomInfo.gamemode = (GAMEMODE)res.gamemode;
        _roomInfo.randmode = res.randgamemode;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// Rolls one of the four single modes, adds the room's team offset (teammode 2 and mode 3 give
    /// 203) and asks for it; returns the mode asked for.
    /// </summary>
    public static GAMEMODE RandModeReq()
    {
        // CurrentRoom must be set. Range(0, 4) gives 0 to 3, so the single mode is 1 to 4. For
        // example, teammode 1 with a roll of 1 gives 1+1+100 = 102.
        var mode = (GAMEMODE)(1 + UnityEngine.Random.Range(0, 4) + CurrentRoom.RoomInfo.teammode * 100);
        ChangeModeReq(mode, true);
        return mode;
    }

    public static void GetUdpAddrReq()
    {
        // RegetUdpAddr sends this too, and each answer replaces the UDP client.
        CS_PacketRoomGetUdpAddrReq req = new CS_PacketRoomGetUdpAddrReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_GET_UDP_ADDR;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void GetUdpAddrRes(MemoryStream ms)
    {
        CS_PacketRoomGetUdpAddrRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomGetUdpAddrRes>(ms);
        // Host and port are kept on the room, and a new UDPClient is built from them. Any old
        // client is closed first, so an address asked for again replaces the previous connection.
        _udpServerIp = res.ip;
        _udpServerPort = res.port;
        if (_udpClient != null)
            _udpClient.Close();
        _udpClient = new UDPClient(_udpServerIp, _udpServerPort);
    }

    /// <summary>
    /// Called when a song has begun but no voice packet has come back: asks for the UDP address
    /// again, at most UDP_MAX_TRY_TIMES times per room.
    /// </summary>
    public void RegetUdpAddr()
    {
        // _udpTryTimes counts the requests sent here. With the limit 3, the first three calls
        // send, and the fourth and later calls return at once.
        if (_udpTryTimes >= UDP_MAX_TRY_TIMES)
            return;
        _udpTryTimes++;
        GetUdpAddrReq();
    }

    public bool PlayerInSofa(int usersn)
    {
        // A player whose slot index is DANCE_SLOT_COUNT or more sits on the sofa: slot 4 does,
        // slot 3 does not.
        return IDSlot(usersn) >= DANCE_SLOT_COUNT;
    }

    public bool PlayerReady(int slot)
    {
        // slot must be a valid index into _playerInfos. A slot in any state other than STATE_EXIST
        // counts as not ready, even when its ready flag is set.
        return _playerInfos[slot].slotstate == SLOT_STATE.STATE_EXIST && _playerInfos[slot].ready;
    }

    public TEAMIDX PlayerTeam(int slot)
    {
        // slot is indexed as in PlayerReady, with no range check.
        return _playerInfos[slot].teamidx;
    }

    /// <summary>
    /// Every seated dancer but the master (who starts the game) is ready.
    /// </summary>
    public bool AllPlayerReady()
    {
        // Both bounds hold, so a list shorter than four is walked only as far as it goes.
        for (int i = 0; i < DANCE_SLOT_COUNT && i < _playerInfos.Count; i++)
        {
            PacketSlotUserInfo info = _playerInfos[i];
            // Empty slots and the master are skipped. For example, a master in slot 0 who is not
            // ready, ready dancers in slots 1 and 2 and an empty slot 3 still give true.
            if (info.slotstate == SLOT_STATE.STATE_EXIST && !info.ismaster && !info.ready)
                return false;
        }
        // Also true for an empty list, or when no slot holds a dancer.
        return true;
    }

    /// <summary>
    /// In team modes every seated dancer is in the red or the blue team, and both teams are the
    /// same size; a single-player room is always fine.
    /// </summary>
    public bool PlayerTeamOk()
    {
        if (_roomInfo.teammode == 0)
            return true;
        // Counts seated dancers per team, and any other team value fails at once. Red, blue, red
        // and an empty slot give 2 to 1 and false; no seated dancer gives 0 to 0 and true.
        int red = 0;
        int blue = 0;
        for (int i = 0; i < DANCE_SLOT_COUNT && i < _playerInfos.Count; i++)
        {
            if (_playerInfos[i].slotstate != SLOT_STATE.STATE_EXIST)
                continue;
            if (_playerInfos[i].teamidx == TEAMIDX.TEAM_RED)
                red++;
            else if (_playerInfos[i].teamidx == TEAMIDX.TEAM_BLUE)
                blue++;
            else
                return false;
        }
        return red == blue;
    }

    /// <summary>
    /// The room can start by itself: no open dance slot is left empty, everyone is ready and the
    /// teams are even.
    /// </summary>
    public bool AllPlayerExistAndReady()
    {
        for (int i = 0; i < DANCE_SLOT_COUNT && i < _playerInfos.Count; i++)
        {
            // Only STATE_EMPTY blocks here. A slot in any other state passes this loop and is
            // judged by AllPlayerReady and PlayerTeamOk.
            if (_playerInfos[i].slotstate == SLOT_STATE.STATE_EMPTY)
                return false;
        }
        return AllPlayerReady() && PlayerTeamOk();
    }

    public int GetWatchPlayerCount()
    {
        int num = 0;
        // Starts past the dance slots and counts only seated watchers.
        for (int i = DANCE_SLOT_COUNT; i < _playerInfos.Count; i++)
        {
            if (_playerInfos[i].slotstate == SLOT_STATE.STATE_EXIST)
                num++;
        }
        return num;
    }

    /// <summary>
    /// Back to waiting after a game: nobody but the master is ready, and the avatars are rebuilt
    /// from a fresh slot list.
    /// </summary>
    public void ResetSingRoom()
    {
        // The room goes back to waiting, and _danceGame and gameHasStart are cleared along with
        // it.
        _roomInfo.state = FIELD_STATE.FIELD_STATE_WAIT;
        gameHasStart = false;
        _danceGame = null;
        for (int i = 0; i < _playerInfos.Count; i++)
        {
            // The master keeps the ready flag; everyone else must get ready again.
            if (!_playerInfos[i].ismaster)
                _playerInfos[i].ready = false;
        }
        // Asks with recreate, so the avatars are built anew from the answer rather than updated.
        GetRoomSlotReq(true);
    }
}
