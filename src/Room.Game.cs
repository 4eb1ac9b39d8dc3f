/*
 * Runs a room's game phase, from the server's start answer to the results. StartGameRes stores the
 * mode, seed and notes, then StartGame either loads a dance scene, whose callback
 * EnterDanceGameFinish opens the mode's window, or opens a sing window in place. EnterRoomScene,
 * EnterRoomSceneFinish and EnterRoomFinish enter a room's waiting scene, and the entry finishes
 * only once both the scene and the seats' answer are in. The static Send methods build
 * ROOM_PROTOCOL packets for the TCP channel, and the matching handlers deserialize the answers and
 * pass them to _danceGame, mostly skipping the local player's own echoes. _roomInfo and the
 * enterRoomFinish flag are shared by all of these steps.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using BELROREN;
using XLua;


public partial class Room {
	[Hotfix]
	void StartGameRes(MemoryStream ms) {
		// Stops the waiting coroutine before anything else, so it is stopped even when the start
		// below is deferred.
		GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
		// Rewinds the stream so the packet is read from its first byte.
		ms.Position = 0;
		// A kind-0 room whose entry has not finished only records that the game started and
		// returns; the packet is left unread.
		if (!enterRoomFinish && (int)_roomInfo.roomkind == 0) {
			gameHasStart = true;
			return;
		}
		var packet = Serializer.Deserialize<CS_PacketGameStartRes>(ms);
		// The mode, seed, notes and state are copied only on a success code; on failure the room
		// is left untouched.
		if (Helper.CheckServerErrorCode(packet.res)) {
			_roomInfo.gamemode = (GAMEMODE)packet.gamemode;
			_roomInfo.randseed = packet.randseed;
			_roomInfo.randnotes = packet.randnotes;
			_roomInfo.state = FIELD_STATE.FIELD_STATE_START;
			StartGame();
			AliCollection.startActivity(_roomInfo.gamemode.ToString());
			// Taken now, so the pushed callback reports whole seconds since the start, truncated:
			// begun at 3.0 and run at 95.7, it reports 92.
			var begintime = Time.realtimeSinceStartup;
			Singleton<AliCollection>.Instance.Push("dancegame", ()=>AliCollection.finishActivity(_roomInfo.gamemode.ToString(), true, (int)(Time.realtimeSinceStartup-begintime)));
		}
	}

	[Hotfix]
	public void StartGame(bool replay = false) {
		// Loading is announced and windows closed before the roles are cleared and any branch
		// runs.
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Loading, MsgAction.MA_Start);
		TopUI.Instance.HideAll();
		if (!Singleton<GuideManager>.Instance.IsForceGuiding)
			UIManager.CloseAllHoverWindow();

		ClearInteractData();
		ClearRoles();

		// Kind 0 and challenge rooms load the stage's scene with a loading screen picked by mode.
		if ((int)_roomInfo.roomkind == 0 ||
			_roomInfo.roomkind == ROOMKIND.ROOMKIND_CHALLENGE) {
			var sceneInfo = Singleton<DataManager>.Instance._sceneDatas.GetUnit(_roomInfo.stageid, true);
			Debugger.Log(sceneInfo.model);

			// Stays 999 when no case matches, such as a mode whose last two digits are 0 or 5.
			int loadingScene = 999;
			// The couple classic mode is tested before the last-two-digits test, so it never
			// reaches it.
			if (_roomInfo.gamemode == GAMEMODE.COUPLE_GAMEMODE_CLASSIC) {
				loadingScene = 10;
			} else {
				// The modulo drops the team hundreds, so mode 203 gives 3 and loading screen 8.
				if ((int)_roomInfo.gamemode % 100 == 1)
					loadingScene = 6;
				else if ((int)_roomInfo.gamemode % 100 == 2)
					loadingScene = 7;
				else if ((int)_roomInfo.gamemode % 100 == 3)
					loadingScene = 8;
				else if ((int)_roomInfo.gamemode % 100 == 4)
					loadingScene = 9;
			}
			// EnterDanceGameFinish runs when the scene has loaded.
			SceneManager.Instance.ChangeScene(sceneInfo.model, EnterDanceGameFinish, loadingScene);
		} else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
			// Read before being set, so hasStarted tells whether entry had already finished before
			// this call; a KTV room loads no scene.
			bool hasStarted = enterRoomFinish;
			enterRoomFinish = true;
			UpdateRoles();

			// Equal to replay || hasStarted: the sing window opens on a replay or when entry was
			// already done.
			if (replay || (!replay && hasStarted))
				UIManager.OpenWindow("SingGameWindow");

			if (Singleton<GameRecordManager>.Instance.IsReplay) {
				if (!Singleton<DanceMovieMgr>.Instance.IsPlaying)
					UIManager.OpenWindow("WatchVideoReviewWindow");
				else
					UIManager.OpenWindow("DanceMovieWindow");
			}

			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_KSong, MsgAction.MA_Start);
		} else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR ||
				   _roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR) {
			// Anchor rooms destroy the room's audio controller at once, before the roles are
			// updated.
			if (roomAudioController != null)
				GameObject.DestroyImmediate(roomAudioController.gameObject);
			enterRoomFinish = true;
			UpdateRoles();

			UIManager.OpenWindow("AnchorSingWindow");

			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_KSong, MsgAction.MA_Start);
		} else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER) {
			var sceneInfo = Singleton<DataManager>.Instance._sceneDatas.GetUnit(_roomInfo.stageid, true);
			Debugger.Log(sceneInfo.model);

			// Ladder and guild battle rooms map the same four modes to loading screens 11 to 14,
			// with 999 otherwise.
			int loadingScene = 999;
			if ((int)_roomInfo.gamemode % 100 == 1)
				loadingScene = 11;
			else if ((int)_roomInfo.gamemode % 100 == 2)
				loadingScene = 12;
			else if ((int)_roomInfo.gamemode % 100 == 3)
				loadingScene = 13;
			else if ((int)_roomInfo.gamemode % 100 == 4)
				loadingScene = 14;
			SceneManager.Instance.ChangeScene(sceneInfo.model, EnterDanceGameFinish, loadingScene);
		} else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE) {
			var sceneInfo = Singleton<DataManager>.Instance._sceneDatas.GetUnit(_roomInfo.stageid, true);
			Debugger.Log(sceneInfo.model);

			int loadingScene = 999;
			if ((int)_roomInfo.gamemode % 100 == 1)
				loadingScene = 11;
			else if ((int)_roomInfo.gamemode % 100 == 2)
				loadingScene = 12;
			else if ((int)_roomInfo.gamemode % 100 == 3)
				loadingScene = 13;
			else if ((int)_roomInfo.gamemode % 100 == 4)
				loadingScene = 14;
			SceneManager.Instance.ChangeScene(sceneInfo.model, EnterDanceGameFinish, loadingScene);
		}
	}

	// A sing room's voice, made once its scene has loaded: the microphone, the voice player and the UDP address the
	// songs need.
	void StartVoice() {
		_micRecord = MicRecord.Init();
		_receiveAudioBuffer = new ReceiveAudioBuffer();
		GetUdpAddrReq();
	}

	// The window a room of each kind waits in; the ladder and the guild battle go to their game at once.
	static readonly Dictionary<ROOMKIND, string> sWaitingWindows = new Dictionary<ROOMKIND, string> {
		{ ROOMKIND.ROOMKIND_NORMAL, "DanceWaitingWindow" },
		{ ROOMKIND.ROOMKIND_KTV, "SingWattingWindow" },
		{ ROOMKIND.ROOMKIND_WEDDING, "WeddingWaitingWindow" },
		{ ROOMKIND.ROOMKIND_VIP_WEDDING, "WeddingWaitingWindow" },
		{ ROOMKIND.ROOMKIND_SNS, "CarnivalWindow" },
		{ ROOMKIND.ROOMKIND_ANCHOR, "AnchorWaittingWindow" },
		{ ROOMKIND.ROOMKIND_ANCHOR_SENIOR, "AnchorWaittingWindow" },
	};

	bool IsSingRoom() {
		return _roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV || _roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || _roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR;
	}

	// A room entered: its seats asked for and, for a room that waits, its scene loaded as a replay loads a karaoke
	// room's (a dance room waits in the scene it was made with, its stage is its game's).
	public void EnterRoomScene() {
		GetRoomSlotReq(false);
		// A kind with no waiting window stops after the seat request, which keeps
		// EnterRoomFinish's dictionary lookup from missing.
		if (!sWaitingWindows.ContainsKey(_roomInfo.roomkind))
			return;
		// A normal room takes its scene from the waiting-room table by wutai; every other kind
		// uses its stage's scene.
		string model = _roomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL ? Singleton<DataManager>.Instance._sceneWaitingRooms.GetUnit(_roomInfo.wutai, true).model
			: Singleton<DataManager>.Instance._sceneDatas.GetUnit(_roomInfo.stageid, true).model;
		SceneManager.Instance.ChangeScene(model, EnterRoomSceneFinish);
	}

	// The scene's controller and a sing room's seats; the entry ends here if the seats' answer came first.
	void EnterRoomSceneFinish() {
		_scene = SceneManager.Instance.CurrentController;
		if (IsSingRoom())
			CreateSingPositions();
		// _playerInfos is set once the seats' answer is in; if it is still null, the entry does
		// not finish here.
		if (_playerInfos != null)
			EnterRoomFinish();
	}

	// The end of the entry, as StartGame's KTV and anchor branches end it: a sing room's voice, the roles and the
	// room's window.
	void EnterRoomFinish() {
		if (IsSingRoom())
			StartVoice();
		enterRoomFinish = true;
		CreateRoles();
		// Indexing throws for a kind missing from the map; only kinds that passed EnterRoomScene's
		// check arrive here.
		UIManager.OpenWindow(sWaitingWindows[_roomInfo.roomkind]);
	}

	// The four sing seats at the scene's sing positions.
	public void CreateSingPositions() {
		// One prefab is loaded and used as the template for all four seats.
		GameObject go = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("RoomPos.prefab"));
		// Four sing positions. The scene's singPositions and _positions must hold at least 4
		// entries.
		for (int i = 0; i < 4; ++i) {
			GameObject obj = PrefabManager.Instantiate(go, null);
			// Seat i stands at scene position i and is stored at _positions[i], then told its
			// index, 0 to 3.
			obj.transform.position = _scene.singPositions[i].position;
			obj.SetActive(true);
			_positions[i] = obj.GetComponent<SingRoomPosition>();
			_positions[i].Init(i);
		}
	}

	[Hotfix]
	void SelectDanceGameMode() {
		// The last two digits choose the window, so mode 104 opens the bubble window.
		if ((int)_roomInfo.gamemode % 100 == 1)
			UIManager.OpenWindow(UINames.ClassicsDanceWindow.ToString());
		else if ((int)_roomInfo.gamemode % 100 == 2)
			UIManager.OpenWindow(UINames.DanceControllerWindow.ToString());
		else if ((int)_roomInfo.gamemode % 100 == 3)
			UIManager.OpenWindow(UINames.TaiguDanceWindow.ToString());
		else if ((int)_roomInfo.gamemode % 100 == 4)
			UIManager.OpenWindow(UINames.BubbleDanceWindow.ToString());
		else
			Debugger.LogError("TODO:");
	}

	[Hotfix]
	void EnterDanceGameFinish() {
		// The flag and scene controller are set before roles update, since UpdateChallenger places
		// the NPC from _scene.positions.
		enterRoomFinish = true;
		_scene = SceneManager.Instance.CurrentController;
		UpdateRoles();
		if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_CHALLENGE) {
			UpdateChallenger();
		}
		SelectDanceGameMode();
		if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER) {
			UIManager.OpenWindow("DanceGame1v1FightBegin");
		}
		// A replay opens the review window, or the guide window while a dance movie plays.
		if (Singleton<GameRecordManager>.Instance.IsReplay) {
			if (!Singleton<DanceMovieMgr>.Instance.IsPlaying)
				UIManager.OpenWindow("WatchVideoReviewWindow");
			else
				UIManager.OpenWindow("DanceGuideWindow");
		}
	}

	[Hotfix]
	public static void SetRoomRandomType() {
		// Holds the base mode without team hundreds, which the song draw below uses.
		var lastMode = (GAMEMODE)((int)CurrentRoom.RoomInfo.gamemode % 100);
		if (CurrentRoom.RoomInfo.randmode) {
			// The integer Range excludes its top, giving 0 to 3 and a base mode of 1 to 4.
			var r = UnityEngine.Random.Range(0, 4);
			var mode = (GAMEMODE)(1 + r);
			// Team hundreds are added back: team mode 2 with r = 2 gives base 3 and mode 203.
			var modeWithTeam = (GAMEMODE)((int)mode + CurrentRoom.RoomInfo.teammode * 100);
			// A change is asked for only when the base mode differs, but lastMode takes the new
			// pick either way, so the random song matches it.
			if (lastMode != mode) {
				ChangeModeReq(modeWithTeam, CurrentRoom.RoomInfo.randmode);
			}
			lastMode = mode;
		}

		if (CurrentRoom.RoomInfo.randmusic) {
			// The song is drawn for the chosen mode and difficulty and sent only if it differs
			// from the current one.
			var songid = MusicManager.Instance.RandDanceSong(lastMode, CurrentRoom.RoomInfo.diff);
			if (songid != CurrentRoom.RoomInfo.musicid) {
				ChangeMusicReq(songid, CurrentRoom.RoomInfo.diff, CurrentRoom.RoomInfo.speed, CurrentRoom.RoomInfo.randmusic);
			}
		}
		if (CurrentRoom.RoomInfo.randstage) {
			List<SceneInfo> sceneInfos = new List<SceneInfo>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values);
			List<int> sceneIDs = new List<int>();
			foreach (var sceneInfo in sceneInfos) {
				// Only scenes with jurisdiction 0 are candidates for a random stage.
				if (sceneInfo.jurisdiction == 0) {
					sceneIDs.Add(sceneInfo.id);
				}
			}
			// The top bound is excluded, so the index stays within the list.
			var ri = UnityEngine.Random.Range(0, sceneIDs.Count);
			var sceneid = sceneIDs[ri];
			if (CurrentRoom.RoomInfo.stageid != sceneid) {
				ChangeStageReq(sceneid, CurrentRoom.RoomInfo.randstage);
			}
		}
	}

	[Hotfix]
	public static void SendGameSyncReq() {
		// The sync request carries only its two packet ids.
		CS_PacketGameSyncReq packet = new CS_PacketGameSyncReq();
		packet.id1 = PacketID.ROOM_PROTOCOL;
		packet.id2 = PacketID2.ROOM_SYNC;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
	}

	[Hotfix]
	void GetGameSyncRes(MemoryStream ms) {
		// Any sync answer marks the room as playing; the stream itself is not read.
		_roomInfo.state = FIELD_STATE.FIELD_STATE_PLAYING;

		// A ladder room counts as ready only with more than one dancer; other kinds besides KTV
		// get no ready call.
		if ((int)_roomInfo.roomkind == 0 ||
			_roomInfo.roomkind == ROOMKIND.ROOMKIND_CHALLENGE ||
			(_roomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER && GetDancePlayerNum() > 1) ||
			_roomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE) {
			_danceGame.OnAllPlayerReady();
		} else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Start);
		}
	}

	[Hotfix]
	public static void SendGameScore(List<PANJUNG> rates, bool miss, bool showTime, bool isoriginal = false) {
		// Carries the judgements, miss and showtime flags and the client's server time truncated
		// to int.
		CS_PacketGameInGameReq packet = new CS_PacketGameInGameReq();
		packet.id1 = PacketID.ROOM_PROTOCOL;
		packet.id2 = PacketID2.ROOM_GAME_INGAME;
		PacketInGameEcho echo = new PacketInGameEcho();
		echo.panding.AddRange(rates);
		echo.ismiss = miss;
		echo.isshowtime = showTime;
		echo.servertime = (int)Singleton<Client>.Instance.ServerTime;
		echo.isoriginal = isoriginal;
		packet.echo = echo;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
	}

	[Hotfix]
	public void GetGameScoreRes(MemoryStream ms) {
		var packet = Serializer.Deserialize<CS_PacketGameInGameRes>(ms);
		if (_danceGame != null) {
			// The answer names a slot, which SlotID turns into a user id.
			int uid = SlotID(packet.slot);
			// ignore when self
			if (uid != RoleManager.Instance.UID)
				if (packet.echo.isadd == false)// ignore when add
					if (!packet.echo.isshowtime)//play missed anim when not showtime
						_danceGame.OnPlayerMissed(uid, packet.echo.ismiss);
			_danceGame.GetScore(uid, packet.echo.score, true);
		}
	}


	[Hotfix]
	void GetGameNotesSameTriggerRes(MemoryStream ms) {
		var packet = Serializer.Deserialize<CS_PacketRoomNotesSameTriggerRes>(ms);
		// The two users sharing a note and the judgement go straight to the dance game.
		int preuid = packet.preusersn;
		int backuid = packet.backusersn;
		PANJUNG panjung = packet.panding;
		if (_danceGame != null)
			_danceGame.GetSameNotesTrigger(preuid, backuid, panjung);
	}

	[Hotfix]
	public static void SendGameCombo(int combo) {
		CS_PacketSendComboReq packet = new CS_PacketSendComboReq();
		packet.id1 = PacketID.ROOM_PROTOCOL;
		packet.id2 = PacketID2.ROOM_SEND_COMBO;
		packet.num = combo;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
	}

	[Hotfix]
	void GetGameComboRes(MemoryStream ms) {
		var packet = Serializer.Deserialize<CS_PacketSendComboRes>(ms);
		if (_danceGame != null) {
			int uid = packet.usersn;
			int combo = packet.num;
			// ignore self
			if (uid != RoleManager.Instance.UID) {
				_danceGame.ShowCombo(uid, combo);
			}
		}
	}

	[Hotfix]
	public static void SendGameShowTime(int index, bool isok, bool isfinal) {
		// Two packets go out in order: an in-game echo marked showtime, with no judgements and
		// miss set to !isok, then the showtime packet with its order and final flag.
		CS_PacketGameInGameReq packetGame = new CS_PacketGameInGameReq();
		packetGame.id1 = PacketID.ROOM_PROTOCOL;
		packetGame.id2 = PacketID2.ROOM_GAME_INGAME;
		PacketInGameEcho echo = new PacketInGameEcho();
		echo.ismiss = !isok;
		echo.isshowtime = true;
		echo.servertime = (int)Singleton<Client>.Instance.ServerTime;
		packetGame.echo = echo;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packetGame);

		CS_PacketSendShowtimeReq packet = new CS_PacketSendShowtimeReq();
		packet.id1 = PacketID.ROOM_PROTOCOL;
		packet.id2 = PacketID2.ROOM_SEND_SHOWTIME;
		packet.isok = isok;
		packet.isfinal = isfinal;
		packet.order = index;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
	}

	[Hotfix]
	void GetGameShowTimeRes(MemoryStream ms) {
		var packet = Serializer.Deserialize<CS_PacketSendShowtimeRes>(ms);
		if (_danceGame != null) {
			int uid = packet.usersn;
			bool isok = packet.isok;
			bool isfinal = packet.isfinal;
			// ignore when self
			if (uid != RoleManager.Instance.UID) {
				// Another player's showtime result, ignoring the local player's own echo.
				_danceGame.OnShowTime(uid, packet.order, isok, isfinal);
			}
		}
	}


	[Hotfix]
	public static void SendGameExpression(int expression) {
		CS_PacketSendFaceReq packet = new CS_PacketSendFaceReq();
		packet.id1 = PacketID.ROOM_PROTOCOL;
		packet.id2 = PacketID2.ROOM_SEND_FACE;
		packet.faceid = expression;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
	}

	[Hotfix]
	void GetGameExpressionRes(MemoryStream ms) {
		var packet = Serializer.Deserialize<CS_PacketSendFaceRes>(ms);
		if (_danceGame != null) {
			int uid = packet.usersn;
			// ignore self
			if (uid != RoleManager.Instance.UID) {
				int expression = packet.faceid;
				_danceGame.OnExpression(uid, expression);
			}
		}
	}

	[Hotfix]
	public static void GameEndReq(int score = 0) {
		Debugger.Log("Send GameEndReq, score : " + score);
		CS_PacketGameEndReq packet = new CS_PacketGameEndReq();
		packet.id1 = PacketID.ROOM_PROTOCOL;
		packet.id2 = PacketID2.ROOM_GAMEEND;
		packet.score = score;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
	}

	[Hotfix]
	void GameEndRes(MemoryStream ms) {
		// In a ladder room the end flag is set before the leave check, so it is set even when the
		// player has left mid-game.
		Debugger.Log("Recive GameEndRes, sIsLeave : " + sIsLeave);
		if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER) {
			serverMsgGameEnd = true;
		}
		if (sIsLeave) // leave in game
			return;
		var packet = Serializer.Deserialize<CS_PacketGameEndRes>(ms);
		// Kind 0, ladder and guild battle rooms hand the records to the dance game when one
		// exists.
		if ((int)_roomInfo.roomkind == 0) {
			if (_danceGame != null) {
				_danceGame.GetResult(packet.record);
			}
		} else if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
			// A KTV room reads the skip flag from the first record and names the first song owner
			// in chat.
			if (packet.record[0].skipsong) {
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SkipSong, UserNameLabelClick.FixUserName(GetRoleData(_songOwners[0]).usersn, GetRoleData(_songOwners[0]).nick));
			}
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_ShowResult, packet.record);
			Singleton<ChatRecord>.Instance.ktvend();
		} else if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR ||
				   RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR) {
			if (packet.record[0].skipsong) {
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SkipSong, UserNameLabelClick.FixUserName(anchorInfo.usersn, GetRoleData(anchorInfo.usersn).nick));
			} else {
				// Only the anchor sees the tip: mcash 5 with a popularity config of 2 shows 10,
				// and a count of 0 or less shows nothing.
				if (RoleManager.Instance.UID == anchorInfo.usersn) {
					int popular = Helper.GetGlobalConfig("SING_MONEY_POPULAR");
					int count = anchorSongList[0].mcash * popular;
					if (count > 0)
						TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(481), count), 0.5f);
				}
			}
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_ShowResult, packet.record);
			// The anchor room goes back to waiting: role 0 removed, state reset, room info, song
			// list and seats asked for again, and the waiting window opened.
			TryRemoveRole(0);
			_roomInfo.state = FIELD_STATE.FIELD_STATE_WAIT;
			GetAnchorRoomInfoReq();
			GetAnchorSongListReq();
			GetRoomSlotReq(false);
			UIManager.OpenWindow("AnchorWaittingWindow");
			// After the timer of 2 the HUD root is switched off and on again.
			Singleton<TimerManager>.Instance.AddFarmeTimer(2, (object[] a) => {
				HUDText.Instance._rootTs.gameObject.SetActive(false);
				HUDText.Instance._rootTs.gameObject.SetActive(true);
			});
		} else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER) {
			if (_danceGame != null) {
				_danceGame.GetResult(packet.record);
			}
		} else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE) {
			if (_danceGame != null) {
				_danceGame.GetResult(packet.record);
			}
		}
	}

	[Hotfix]
	bool IsRolePlayIdleAnim(Role role) {
		if (!role) {
			return false;
		}

		return role.IsPlayingAnim("flying") ||
				role.IsPlayingAnim("walk") ||
				role.IsPlayingAnim("fly") ||
				role.IsPlayingAnim("daiji001") ||
				role.IsPlayingAnim("");
	}

	[Hotfix]
	void RolePlayIdleAnim(Role role) {
		if (!role) {
			return;
		}

		// A flying role plays flying when it is moving (flying or walk) and fly otherwise; the
		// local player does so only if its data is also flying, and falls through to ground
		// animations if not.
		if (role.Data.CanFly() && role.player.flystate == FLY_STATE.STATE_FLY) {
			if (role.Data.ID != RoleManager.Instance.UID ||
				 (role.Data.ID == RoleManager.Instance.UID && role.Data.mFlyState == FLY_STATE.STATE_FLY)) {
				if (role.IsPlayingAnim("flying") || role.IsPlayingAnim("walk")) {
					role.PlayAnimation("flying");
				} else {
					role.PlayAnimation("fly");
				}
				return;
			}
		}

		if (role.IsPlayingAnim("flying") || role.IsPlayingAnim("walk")) {
			role.PlayAnimation("walk");
		} else {
			role.PlayAnimation("daiji001");
		}
	}

	[Hotfix]
	void UpdateChallenger() {
		// The challenge NPC takes index 1 and is placed only when newly created.
		if (TryCreateNpcRole(1, 1)) {
			_roles[1].SetPosition(_scene.positions[1].position);
		}
	}

	[Hotfix]
	bool TryCreateNpcRole(int index, int slot) {
		// Only indices 0 to 3 exist; a higher index creates nothing.
		if (index >= 4) {
			return false;
		}

		// An occupied index keeps its role and returns false.
		if (_roles[index] == null) {
			RoleData role = null;
			if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_CHALLENGE) {
				role = ChallengeDaceMgr.Ins.TryCreateNpcRole();
			}
			// The avatar is loaded by the role's name and parented under the role root before the
			// Role component gets its data.
			GameObject avatar = PrefabManager.Load<GameObject>(role.Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
			var r = avatar.AddComponent<Role>();
			r.SetData(role, false);
			WaitingRoomChatBubble.ShowBubble(r);
			r.ShowName(true, false);
			_roles[index] = r;
			return true;
		}

		return false;
	}
}
