/*
 * Keeps the client's copy of a room in step with the server for seats, ready flags, the room
 * master, kicks and the sing queue, and sends the matching requests. Each public request builds a
 * ROOM_PROTOCOL packet and sends it on the shared TCP channel. Each private response handler
 * deserializes a protobuf reply from a MemoryStream and updates shared state: _playerInfos indexed
 * by slot, the _roomInfo.ktvpos seat array, and the parallel _songOwners/_songIds lists. Most
 * handlers then call UpdateRoles and dispatch MH_Room MA_Refresh, and ready or master changes
 * start or stop the "WaitRoomMasterStart" coroutine by name. Queue changes call CheckDownloadSong,
 * which fetches the head song's files and reports progress and completion through MH_Sing.
 */
using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
using BELROREN;
using Common;

public partial class Room
{
    /// <summary>
    /// Scene-change callback passed to ChangeScene in OperateSlotRes. It reads sLastRoomKind, which
    /// must be set before the scene change, and reopens the lobby window for that kind after first
    /// opening EmptyWindowForReOpen. Wedding rooms pick the window by sLastRoomOwner. Anchor rooms
    /// also end the KTV chat record and restart background track 1. A kind not listed here opens
    /// only the empty window.
    /// </summary>
    public static void LeaveRoomeSceneFinish()
    {
		UIManager.OpenWindow("EmptyWindowForReOpen");
        if (sLastRoomKind == ROOMKIND.ROOMKIND_NORMAL)
        {
            UIManager.OpenWindow("DanceHallWindow");
        }
        else if (sLastRoomKind == ROOMKIND.ROOMKIND_WEDDING || sLastRoomKind == ROOMKIND.ROOMKIND_VIP_WEDDING)
        {
            if (sLastRoomOwner == true)
            {
                UIManager.OpenWindow("LoversTreeWindow");
            }
            else
            {
                UIManager.OpenWindow("CommunityWindow");
            }
        }
        else if (sLastRoomKind == ROOMKIND.ROOMKIND_KTV)
        {
			UIManager.OpenWindow("SingHallWindow");
        }
        else if (sLastRoomKind == ROOMKIND.ROOMKIND_SNS)
        {
			UIManager.OpenWindow("CarnivalHallWindow");
        }
        else if (sLastRoomKind == ROOMKIND.ROOMKIND_ANCHOR || sLastRoomKind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
        {
			Singleton<ChatRecord>.Instance.ktvend();
            SoundController.Instance.PlayBackground(1, true);
            UIManager.OpenWindow("SingHallWindow");
        }
        else if (sLastRoomKind == ROOMKIND.ROOMKIND_LADDER)
        {
			UIManager.OpenWindow("DanceGame1v1Window");
        }
        else if (sLastRoomKind == ROOMKIND.ROOMKIND_GUILDBATTLE)
        {
			UIManager.OpenWindow("GuildBattleBatDetailWindow");
        }
	}

   private void EnterRoomNoticeRes(MemoryStream ms)
    {
        
        // With no player table yet the notice is dropped, and the stream is not even read.
        if (_playerInfos == null)
            return;
        CS_PacketEnterRoomNoticeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketEnterRoomNoticeRes>(ms);
        // The server's slot index chooses the entry, and whatever that slot held is overwritten.
        _playerInfos[res.slotidx] = res.userinfo;
        // Roles are rebuilt for KTV, SNS, wedding, VIP wedding and anchor rooms in any state, but
        // for normal and senior anchor rooms only while waiting. For example, a player joining a
        // normal room mid-game is stored but not shown until a later rebuild.
        if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV || _roomInfo.roomkind == ROOMKIND.ROOMKIND_SNS ||
            (_roomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL && _roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)
            || (_roomInfo.roomkind == ROOMKIND.ROOMKIND_WEDDING || _roomInfo.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING
            ||_roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR ||(_roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR
            && _roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)))
            UpdateRoles();

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_EnterRoom, UserNameLabelClick.FixUserName(res.userinfo.baseinfo.usersn,res.userinfo.baseinfo.nick));
        
        //刷新最近玩家
        if (res.userinfo != null && res.userinfo.slotstate == SLOT_STATE.STATE_EXIST)
        {
            // Only an entering user whose slot state is STATE_EXIST goes into the recent players
            // list.
            SocialSystemMgr.Ins.AddRecentlyUser(res.userinfo.baseinfo);
        }

        if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || _roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
        {
            // Audio receiving starts only when the anchor enters a waiting anchor room;
            // LeaveRoomNoticeRes stops it under the same test.
            if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT && this.anchorInfo.usersn == res.userinfo.baseinfo.usersn)
            {
                roomAudioController.StartRecive();
            }
        }
    }

    private void LeaveRoomNoticeRes(MemoryStream ms)
    {
        
        CS_PacketRoomLeaveNoticeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomLeaveNoticeRes>(ms);
        if (_playerInfos == null || _playerInfos.Count == 0)
            return;

        // The user's id is read before the slot is marked empty, and every later step identifies
        // the leaver by this id rather than by the slot.
        int UserSN = _playerInfos[res.slot].baseinfo.usersn;
        _playerInfos[res.slot].slotstate = SLOT_STATE.STATE_EMPTY;
        if (_tumblersLst.Contains(UserSN))
        {
            // The tumbler list keeps its length: the leaver's entry becomes 0 instead of being
            // removed, so the other entries keep their positions. Tumbler listeners are told only
            // in SNS rooms.
            _tumblersLst[_tumblersLst.IndexOf(UserSN)] = 0;
            if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_SNS)
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Tumblers, MsgAction.MA_Tumblers);
        }

        if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV || _roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || _roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
        {
            // GetKtvIndex returns -1 when the slot holds no mic seat, in which case no seat is
            // freed.
            int ktvIndex = GetKtvIndex(res.slot);
            if (ktvIndex != -1)
                _roomInfo.ktvpos[ktvIndex] = KTV_POS_EMPTY;
        }

        // The empty branch means a normal room that is not waiting keeps its roles as they are,
        // and every other case rebuilds them.
        if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL && _roomInfo.state != FIELD_STATE.FIELD_STATE_WAIT)
        { 
        } 
        else
        { 
            UpdateRoles(); 
        } 


        if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || _roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
        {
            if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT && this.anchorInfo.usersn == UserSN)
            {
                roomAudioController.StopRecive();
            }
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, UserSN);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
        // KickOutRoomRes stores the kicked nick and posts its own chat line, so a leave by that
        // nick gets no second chat line. The name is then cleared so a later leave by the same
        // nick is reported normally.
        if (!kickOutName.Equals(res.nick))
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_LeaveRoom, UserNameLabelClick.FixUserName(UserSN,res.nick));
        }
        else
        {
            kickOutName = string.Empty;
        }
        // Once a player leaves and the room is no longer all present and ready, a pending
        // auto-start wait is cancelled.
        if (AllPlayerExistAndReady() == false)
        {
            GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
        }
    }

    private void ChangeTeamRes(MemoryStream ms)
    {
        // The reply is applied without an error-code check: the slot's team is set, roles are
        // rebuilt, and readiness is checked again.
        CS_PacketChangeTeamRes res = ProtoBuf.Serializer.Deserialize<CS_PacketChangeTeamRes>(ms);
        _playerInfos[res.slot].teamidx = res.team;
        UpdateRoles();

        if (AllPlayerExistAndReady() == false)
        {
            GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
        }
    }

    public static void ReadyGameReq(bool ready)
    {
        // Sends the local player's ready flag; the server's reply is handled by ReadyGameRes.
        CS_PacketRoomReadyReq req = new CS_PacketRoomReadyReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_READY;
        req.ready = ready;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void ReadyGameRes(MemoryStream ms)
    {
        CS_PacketRoomReadyRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomReadyRes>(ms);
        if (_playerInfos == null)
            return;

        if (Helper.CheckServerErrorCode(res.res))
        {
            // The ready flag changes only when the server reports success; a failed reply changes
            // nothing, including the coroutine.
            _playerInfos[res.slot].ready = res.ready;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
            if (AllPlayerExistAndReady())
            {
                // After a "don't start" reply, the wait restarts only once the time since
                // lastNotStartTime reaches ROOM_START_TIME_4 minus ROOM_START_TIME_1. For example,
                // with values 20 and 5 the wait can restart 15 seconds after the refusal. Stopping
                // before starting keeps only one wait running, with ROOM_START_TIME_1 as its
                // argument.
                if (Time.realtimeSinceStartup - lastNotStartTime >= (Helper.GetGlobalConfig("ROOM_START_TIME_4") - Helper.GetGlobalConfig("ROOM_START_TIME_1")))
                {
                    GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
                    GameUpdater.Instance.StartCoroutine("WaitRoomMasterStart", Helper.GetGlobalConfig("ROOM_START_TIME_1"));
                }
            }
            else
            {
                GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
            }
        }
    }

    public static void NotStartGameReq()
    {
        // Sends a bare "don't start" request with no body fields.
        CS_PacketRoomDonotStartReq req = new CS_PacketRoomDonotStartReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_DONOT_START;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void NotStartGameRes(MemoryStream ms)
    {
        // The stream is not read. The time recorded here is what ReadyGameRes compares against,
        // and the wait restarts at once with ROOM_START_TIME_5 as its argument.
        lastNotStartTime = Time.realtimeSinceStartup;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomMasterNotStart);
        GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
        GameUpdater.Instance.StartCoroutine("WaitRoomMasterStart", Helper.GetGlobalConfig("ROOM_START_TIME_5"));
    }

    private void OperateDisplayReq(EPOS slot, bool open)
    {
        // Asks the server to open or close one mic seat; OperateDisplayRes applies the reply.
        CS_PacketOperateDisplayReq req = new CS_PacketOperateDisplayReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_ROOM_DISPLAY_OPER;
        req.ktvpos = slot;
        req.open = open;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void OperateDisplayRes(MemoryStream ms)
    {
        CS_PacketOperateDisplayRes res = ProtoBuf.Serializer.Deserialize<CS_PacketOperateDisplayRes>(ms);
        // The EPOS value cast to int indexes ktvpos directly. Opening sets KTV_POS_EMPTY and
        // closing sets KTV_POS_CLOSE, overwriting any slot seated there, with no error-code check.
        _roomInfo.ktvpos[(int)res.ktvpos] = res.open ? KTV_POS_EMPTY : KTV_POS_CLOSE;
        
        UpdateRoles();
    }

    /*
     * 描述：设置麦位
     */
    private void SetRoomPosReq(EPOS index)
    {
		
        // Asks to move the local player to a mic seat or to E_OBSERVE; the seat is recorded only
        // when SetRoomPosRes succeeds.
        CS_PacketRoomSetPosReq req = new CS_PacketRoomSetPosReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SET_POS;
        req.pos = index;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /*
     * 描述：处理从服务器发来的设置麦位响应
     */
    private void SetRoomPosRes(MemoryStream ms)
    {
		
        CS_PacketRoomSetPosRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomSetPosRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Moving to the observer position frees the seat the slot held, and any other position
            // frees it too and records the slot in the new seat.
            if (res.pos == EPOS.E_OBSERVE)
            {
                int ktvIndex = GetKtvIndex(res.slot);
                if (ktvIndex != -1)
                    _roomInfo.ktvpos[ktvIndex] = KTV_POS_EMPTY;
            }
            else
            {
                // Freeing comes before writing, so a slot never appears in two seats. Choosing the
                // seat it already holds frees it and then writes it back.
                int oldKtvIndex = GetKtvIndex(res.slot);
                if (oldKtvIndex != -1)
                    _roomInfo.ktvpos[oldKtvIndex] = KTV_POS_EMPTY;
                _roomInfo.ktvpos[(int)res.pos] = res.slot;
            }

            UpdateRoles();
        }
    }

    public static void GetRoomSongListReq()
    {
        // Requests the whole queue; GetRoomSongListRes replaces the local lists with the reply.
        CS_PacketRoomSonglistReq req = new CS_PacketRoomSonglistReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SONG_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void GetRoomSongListRes(MemoryStream ms)
    {
        CS_PacketRoomSonglistRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomSonglistRes>(ms);
        // Both lists are replaced together and are parallel: the user at index i picked the song
        // at index i, and index 0 is the song CheckDownloadSong fetches in KTV rooms.
        _songOwners = res.usersn;
        _songIds = res.musicid;

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
        CheckDownloadSong();
    }

    /*
     * 描述：请求点歌
     */
    public static void SelectSongReq(int song)
    {
        // Only the song id is sent; the queue grows when SelectSongRes arrives for this or another
        // user.
        CS_PacketRoomSelectSongReq req = new CS_PacketRoomSelectSongReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SELECT_SONG;
        req.song = song;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void SelectSongRes(MemoryStream ms)
    {
        CS_PacketRoomSelectSongRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomSelectSongRes>(ms);
        // A reply whose song is 10000 is ignored: nothing is queued, refreshed or downloaded.
        if (res.song == 10000)
            return;

        // The owner and the song are appended together so the two lists stay aligned.
        _songOwners.Add(res.usersn);
        _songIds.Add(res.song);

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
        CheckDownloadSong();
    }

    public static void DeleteSongReq(int owner, bool self)
    {
        CS_PacketRoomDeleteSongReq req = new CS_PacketRoomDeleteSongReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_DELETE_SONG;
        // When self is true the usersn field is left unset, so the owner argument is ignored.
        if (!self)
            req.usersn = owner;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void DeleteSongRes(MemoryStream ms)
    {
        CS_PacketRoomDeleteSongRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomDeleteSongRes>(ms);
        int owner = -1;
        // Only the first queue entry for that user is matched, so a user with several songs loses
        // only the earliest one.
        for (int i = 0; i < _songOwners.Count; ++i)
        {
            if (res.usersn == _songOwners[i])
            {
                owner = i;
                break;
            }
        }

        if (owner != -1)
        {
            // The same index is removed from both lists so they stay parallel.
            _songOwners.RemoveAt(owner);
            _songIds.RemoveAt(owner);

            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
            // Chat is told only when someone other than the song's owner deleted it.
            if(res.operte_usersn != res.usersn)
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_DeleteSong, res.usersn);
            
        }
        else
        {
            Debugger.LogError("Can't find singer: " + res.usersn);
        }
        // Runs even when no entry matched, so a changed queue head still starts its download.
        CheckDownloadSong();
    }

    public void CheckDownloadSong()
    {
		int downLoadSong = 0;

		// KTV rooms take the head of _songIds and every other kind takes the head of
		// anchorSongList. An empty queue returns and leaves downloadSong unchanged.
		if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
			if (_songIds.Count == 0) {
				return;
			}
			downLoadSong = _songIds [0];
		} else {
			if (anchorSongList.Count == 0) {
				return;
			}
			downLoadSong = anchorSongList [0].musicid;
		}

        // downloadSong holds the song last handled, so repeated calls with the same head do
        // nothing. For example, with a queue of [12, 40], 12 is handled once, and deleting 12
        // makes 40 the new target. The value is recorded even when no file needs fetching.
        if (downLoadSong == downloadSong)
            return;
        downloadSong = downLoadSong;


        List<string> files = new List<string>();
        // Each song needs four files under Optional/SingSongs; for song 12 these are 12.txt,
        // 12-lrc.txt, 12.mp3 and 12-inst.mp3.
        files.Add(String.Format("Optional/SingSongs/{0}{1}", downloadSong, ".txt"));
        files.Add(String.Format("Optional/SingSongs/{0}{1}", downloadSong, "-lrc.txt"));
        files.Add(String.Format("Optional/SingSongs/{0}{1}", downloadSong, ".mp3"));
        files.Add(String.Format("Optional/SingSongs/{0}{1}", downloadSong, "-inst.mp3"));

        // Only the files the resource manager reports as needed are fetched; with none needed
        // there is no download and no finish event.
        List<BELROREN.DownloadFile> df = ResourceManager.NeedDownloadFiles(files);
        if (df.Count == 0)
            return;
        // The song id goes in as user data so the callbacks can match events to the current
        // target.
        Downloader.DownloadFiles(df, OnDownloadFinish, OnDownloadProgress, null, downloadSong);

    }

    private void OnDownloadFinish(System.Object obj)
    {
        // The first element of the callback array is the music id; a finish for any song other
        // than downloadSong is ignored.
        object[] objs = obj as object[];
        int musicid = (int)objs[0];
        if (musicid == downloadSong)
        {
            // Resetting to 0 lets a later CheckDownloadSong handle the same head again, and then
            // it finds nothing left to fetch.
            downloadSong = 0;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish);
        }
    }

    private void OnDownloadProgress(System.Object obj)
    {
        object[] objs = obj as object[];
        // Progress arrives in element 0, and element 2 is the user-data array whose first item is
        // the music id. Progress for a stale song is dropped.
        float progress = (float)objs[0];
        object[] progressobjs = objs[2] as object[];
        int musicid = (int)progressobjs[0];
        if (musicid == downloadSong)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_DownloadProgress, progress);
        }
    }

    public static void OperateSlotReq(int slot, int operate)
    {
        // Asks the server to act on a seat by an operation code; OperateSlotRes interprets the
        // same codes.
        CS_PacketOperateSlotReq req = new CS_PacketOperateSlotReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SLOT_OPERATE;
        req.slot = slot;
        req.operate = operate;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /*
     * 描述：处理从服务器发来的座位操作响应
     */
    private void OperateSlotRes(MemoryStream ms)
    {
        CS_PacketOperateSlotRes res = ProtoBuf.Serializer.Deserialize<CS_PacketOperateSlotRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Operation 2 on the local player's own slot means being removed from the room.
            // Operation 2 on anyone else's slot just empties that slot in the else branch.
            if (res.operate == 2 && _playerInfos[res.slot].baseinfo.usersn == RoleManager.Instance.UID)
            {
                // The kind is saved before CurrentRoom is cleared because LeaveRoomeSceneFinish
                // reads it after the scene change.
                sLastRoomKind = _roomInfo.roomkind;
                CurrentRoom = null;
                SceneManager.Instance.ChangeScene("Community", LeaveRoomeSceneFinish);

                BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(320));
            }
            else
            {
                // Operation 1 closes the slot and any other code empties it.
                _playerInfos[res.slot].slotstate = (res.operate == 1 ? SLOT_STATE.STATE_CLOSE : SLOT_STATE.STATE_EMPTY);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
            }
        }
    }

    /*
     * 描述：处理从服务器发来的踢出房间的响应
     */
    private void KickOutRoomRes(MemoryStream ms)
    {
        CS_PacketKickOutRoomRes res = ProtoBuf.Serializer.Deserialize<CS_PacketKickOutRoomRes>(ms);
        // Stored first so that LeaveRoomNoticeRes can suppress the duplicate leave line for this
        // nick.
        kickOutName = res.nick;
		Debugger.Log ("Room KickOutRoomRes:"+res.nick);
		// Messages are shown only to the kicked player. A wedding kick by the system shows tip
		// 4139, a ladder kick with a nonzero flag shows text 4200 plus flag (flag 3 gives 4203),
		// and every other case shows 463.
		if (CurrentRoom.GetRoleData(SlotID(res.slot)).usersn == RoleManager.Instance.UID)
        {
            if ((CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_WEDDING || 
			     CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING)
			     && res.bySystem)
            {
				TopUI.Instance.ShowTip(Helper.GetLanguage(4139), 0.5f);
            }
            else if (CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER && res.flag != 0)
            {
                BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4200 + res.flag));
            } 
            else 
            { 
                BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(463)); 
            }
        }
        
        // Every client gets the chat line, with whether the system did the kick.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_KickOut, res.bySystem, res.nick);
    }

    /*
     * 事件：PacketChangeMasterReq
     * 描述：转换房主请求
     */
    public void ChangeMasterReq(int slot)
    {
        CS_PacketChangeMasterReq req = new CS_PacketChangeMasterReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SLOT_CHANGE_MASTER;
        req.slot = slot;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /*
     * 事件：PacketChangeMasterRes
     * 描述：处理转换房主的Response
     */
    private void ChangeMasterRes(MemoryStream ms)
    {
        CS_PacketChangeMasterRes res = ProtoBuf.Serializer.Deserialize<CS_PacketChangeMasterRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // IDSlot returns -1 when the old master holds no slot. In that case the chat line
            // names only the new master and no old entry is reset.
            int oldSlot = IDSlot(_roomInfo.mastersn);
            if (oldSlot != -1)
            {
                _playerInfos[oldSlot].ismaster = false;
                _playerInfos[oldSlot].ready = false;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_ChangeMaster, UserNameLabelClick.FixUserName(_playerInfos[oldSlot].baseinfo.usersn, _playerInfos[oldSlot].baseinfo.nick), UserNameLabelClick.FixUserName(_playerInfos[res.slot].baseinfo.usersn, _playerInfos[res.slot].baseinfo.nick));
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_ChangeMaster, UserNameLabelClick.FixUserName(_playerInfos[res.slot].baseinfo.usersn,_playerInfos[res.slot].baseinfo.nick));
            }

            // The new master's id is taken from the slot, and the new master starts unready just
            // as the old one was made unready.
            _roomInfo.mastersn = SlotID(res.slot);
            _playerInfos[res.slot].ismaster = true;
            _playerInfos[res.slot].ready = false;

            // The local player sees tip 277 on becoming master in any non-ladder room; both state
            // branches show the same text.
            if (_roomInfo.mastersn == RoleManager.Instance.UID && _roomInfo.roomkind != ROOMKIND.ROOMKIND_LADDER)
            {
                if (_roomInfo.state != FIELD_STATE.FIELD_STATE_PLAYING)
                {
					TopUI.Instance.ShowTip(Helper.GetLanguage(277), 0.5f);
                }
                else
                {
					TopUI.Instance.ShowTip(Helper.GetLanguage(277), 0.5f);
                }
            }

            if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
            {
                // In KTV rooms the new master leaves any old seat and takes E_MASTER, overwriting
                // whoever held that seat.
                int ktvIndex = GetKtvIndex(res.slot);
                if (ktvIndex != -1)
                    _roomInfo.ktvpos[ktvIndex] = KTV_POS_EMPTY;
                _roomInfo.ktvpos[(int)EPOS.E_MASTER] = res.slot;
                UpdateRoles();
            }

            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
        }

        // This check runs even when the server reported an error.
        if (AllPlayerExistAndReady() == false)
        {
            GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
        }
    }

    /*
     * 事件：EnterUserSlotRes
     * 描述：切换组队玩家和队伍的处理函数
     */
    private void EnterUserSlotRes(MemoryStream ms)
    {
        CS_PacketEnterUserSlotRes res = ProtoBuf.Serializer.Deserialize<CS_PacketEnterUserSlotRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // The moved entry goes to the new slot, and the old slot gets a new entry whose only
            // set field is STATE_EMPTY, so the two slots never hold the same entry.
            _playerInfos[res.newslot] = _playerInfos[res.oldslot];

            PacketSlotUserInfo slotInfo = new PacketSlotUserInfo();
            slotInfo.slotstate = BELROREN.SLOT_STATE.STATE_EMPTY;
            _playerInfos[res.oldslot] = slotInfo;

            if (SlotID(res.newslot) == RoleManager.Instance.UID)
            {
                // The camera is reset only when the local player is the one who moved.
                CameraControl.Instance.Reset();
            }

            UpdateRoles();
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
        }
    }

    /*
     * 事件：EnterAudienceSlotRes
     * 描述：转换观战模式响应处理函数
     */
    private void EnterAudienceSlotRes(MemoryStream ms)
    {
        CS_PacketEnterAudienceSlotRes res = ProtoBuf.Serializer.Deserialize<CS_PacketEnterAudienceSlotRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            _playerInfos[res.newslot] = _playerInfos[res.oldslot];
            // Unlike a move between player slots, a move to the audience also drops the ready and
            // master flags on the moved entry.
            _playerInfos[res.newslot].ready = false;
            _playerInfos[res.newslot].ismaster = false;

            PacketSlotUserInfo slotInfo = new PacketSlotUserInfo();
            slotInfo.slotstate = BELROREN.SLOT_STATE.STATE_EMPTY;
            _playerInfos[res.oldslot] = slotInfo;

            UpdateRoles();
            if (SlotID(res.newslot) == RoleManager.Instance.UID)
            {
                CameraControl.Instance.Reset();
            }

            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
            // Listeners get the moved entry after the refresh, and the readiness check follows
            // because a player left the playing slots.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Audience, _playerInfos[res.newslot]);

            if (AllPlayerExistAndReady() == false)
            {
                GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
            }
        }
    }

    public static void StartGameReq(int guildsongid = 0)
    {
        CS_PacketGameStartReq req = new CS_PacketGameStartReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_GAME_START;
        // A guild battle song id of 0 is sent when none is given.
        req.guildbattle_songid = guildsongid;

        Singleton<Client>.Instance._tcpClient.Channel.Send(req);

        // The pending auto-start wait is stopped as soon as the request is sent, without waiting
        // for a reply.
        GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
    }
}
