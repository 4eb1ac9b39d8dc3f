using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using Common;
using ProtoBuf;
using UnityEngine;
using Xunit;
using static JobSetup;

// The dance games, played on the frame loop with the notes of a chart file in the program's own format,
// the ladder's match and the dance movie.
[Collection("Engine")]
public class DanceJobTests
{
	// The developer scene's NotesTest opens NotesTestSettingWindow on its song; the mode turned to classic and OK
	// clicked open ClassicsDanceWindow, whose game dances the chosen song at once, with no room to ask.
	[Fact]
	public void DanceNotesTest()
	{
		using (GameServer.GameServer server = Connect("DanceNotesTest"))
		{
			AddSong(20027, true, GAMEMODE.SINGLE_GAMEMODE_CLASSIC);
			GameObject scene = StartNotesTest("Left", 1, out TCPClient client);
			Assert.Null(UIManager.GetWindow("NotesTestSettingWindow"));

			ClassicsDanceController controller = Play<ClassicDanceGame, ClassicsDanceController>("ClassicsDanceWindow");
			// The countdown: Ready, shown again after 3, 2 and 1, takes the place of 1, and Go the place of Ready.
			DanceGame game = Room.CurrentRoom.Game;
			Step(() => !game.m_Ready.activeSelf, 200);
			Step(() => game.m_Ready.activeSelf, 200);
			Assert.False(game.m_Spirt1.activeSelf);
			Step(() => !game.m_Ready.activeSelf, 200);
			Assert.True(game.m_Go.activeSelf);
			Step(() => controller.m_JudgeLine > 0, 200);

			Assert.Equal(20027, Room.CurrentRoom.RoomInfo.musicid);
			Assert.IsType<ClassicDanceGame>(Room.CurrentRoom.Game);
			Assert.Equal("ROUND 1", controller.m_RoundLabel.text);
			Assert.True(controller.m_JudgeLine > 0);
			Assert.DoesNotContain(server.Received, r => r is CS_PacketGameSyncReq);
			LeaveNotesTest(scene, client, "ClassicsDanceWindow");
		}
	}

	// The VOS, taiko and bubble modes, chosen in the developer scene's setting window, open DanceControllerWindow,
	// TaiguDanceWindow and BubbleDanceWindow, whose games dance the song: the note's key touched, the left drum struck and
	// the bubble touched on the note's line are judged and count the combo.
	[Fact]
	public void DanceOtherModes()
	{
		using (GameServer.GameServer server = Connect("DanceOtherModes"))
		{
			// VOS: the notes come on the 3D UI's DanceNotesPanel, whose prefab holds the controller; its key of the note's
			// lane (Left1) is a collider on layer 9 straight ahead of the 3D UI's camera.
			GameObject threeD = new GameObject("ThreeDUI");
			new GameObject("Camera").AddComponent<Camera>().transform.SetParent(threeD.transform, false);
			threeD.AddComponent<ThreeDUI>();
			GameObject panel = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("DanceNotesPanel") + ".prefab");
			VosDanceController notes = panel.transform.Find("Notes").GetComponent<VosDanceController>();
			Wire(notes, notes.transform);
			DanceKey key = notes.m_Keys[0];
			key.m_KeyId = DanceKeyIndex.DKI_Left1;
			key.transform.localPosition = new Vector3(0, 0, 10);
			key.gameObject.layer = 9;
			key.gameObject.AddComponent<BoxCollider>();
			AddSong(20027, true, GAMEMODE.SINGLE_GAMEMODE_VOS);
			GameObject scene = StartNotesTest("Right", 0, out TCPClient client);
			UIManager.GetWindow("DanceControllerWindow").Root.transform.Find("SpriteLightL");
			UIManager.GetWindow("DanceControllerWindow").Root.transform.Find("SpriteLightR");
			VosDanceController vos = (VosDanceController)Play<MusicDanceGame>("DanceControllerWindow").m_Controller;
			Step(() => vos.m_JudgeLine >= 63.5f, 300);
			Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Began, position = new Vector2(Screen.width / 2f, Screen.height / 2f) });
			Step(() => false, 1);
			Input.SetTouches();
			Assert.Equal(1u, vos.m_ComboNum);
			LeaveNotesTest(scene, client, "DanceControllerWindow");
			UnityEngine.Object.Destroy(threeD);

			AddSong(20027, true, GAMEMODE.SINGLE_GAMEMODE_TAIKO);
			scene = StartNotesTest("Right", 1, out client);
			TaiguDanceController taiko = Play<TaiguDanceGame, TaiguDanceController>("TaiguDanceWindow");
			Step(() => taiko.m_JudgeLine >= 63.5f, 300);
			// The chart's one tempo change, crossed on line 32, is the pace from there on.
			Assert.Equal(200u, taiko.GetBpm());
			taiko.m_LeftBtn.SendMessage("OnPress", true);
			taiko.m_LeftBtn.SendMessage("OnPress", false);
			Assert.Equal(1u, taiko.m_ComboNum);
			Assert.Equal("1", Room.CurrentRoom.Game.m_Combo.text);
			LeaveNotesTest(scene, client, "TaiguDanceWindow");

			AddSong(20027, true, GAMEMODE.SINGLE_GAMEMODE_PAOPAO);
			scene = StartNotesTest("Right", 2, out client);
			BubbleDanceController bubble = Play<BubbleDanceGame, BubbleDanceController>("BubbleDanceWindow");
			Step(() => bubble.m_JudgeLine >= 63.5f, 300);
			// The bubble shown for the note, where the UI camera (orthographic, as NGUI's are) puts it on the screen.
			Transform note = bubble.transform.Cast<Transform>().Single(t => t.name == "shortNotePfb(Clone)" && t.gameObject.activeSelf);
			Camera camera = GameObject.Find("TopUI").GetComponentInChildren<Camera>();
			camera.orthographic = true;
			Vector3 screen = camera.WorldToScreenPoint(note.position);
			Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Began, position = new Vector2(screen.x, screen.y) });
			Step(() => false, 1);
			Input.SetTouches();
			Assert.Equal(1u, bubble.m_ComboNum);
			LeaveNotesTest(scene, client, "BubbleDanceWindow");
		}
	}

	// A VOS or taiko chart's numbered tempo: "#BPM0A 120" is tempo 0A (hex, as channel 8 names it), which
	// channel 8 calls on measure 2's first line (line 64).
	[Fact]
	public void DanceChartNumberedTempo()
	{
		DanceSongData song = new DanceSongData(new DanceSongInfo { id = 20027, name = "Beat", bpm = 240, meter = 4, duration = 4, model = "1#3#4", isopen = true });
		BmsData chart = song.GetBmsData(GAMEMODE.SINGLE_GAMEMODE_TAIKO, "#BPM 240\n#BPM0A 120\n#00208:0A\n#00216:01\n");
		Assert.Equal(new[] { new BpmItem(64, 120f) }, chart.Bpms);
	}

	// DanceGame1v1Window asks for the player's ladder season and shows the points; Begin asks to be matched and
	// the answer shows the search; the match notice opens LadderOKMask and enters the opponent's room, where the seats'
	// answer makes the player ready. The game's start loads the stage: DanceGame1v1FightBegin shows the two dancers and
	// hands on to the game, whose end shows DanceGame1v1ResultWindow, and the level risen DanceGame1v1Upgrade. The
	// ladder's other windows open and close.
	[Fact]
	public void DanceLadder()
	{
		using (GameServer.GameServer server = Connect("DanceLadder"))
		{
			server.Ladder = new CS_PacketLadderInfoRes { mypoint = 1200, isopen = true, sec = 600 };
			Singleton<DataManager>.Instance._ladderLevellistDatas.LoadList(new List<LadderLevellist>
			{
				new LadderLevellist { level = 1, needpoint1 = 0, needpoint2 = 999 },
				new LadderLevellist { level = 2, needpoint1 = 1000, needpoint2 = 5000 },
			});
			// The scene's camera and name boards, which the role board the window opens puts over the player; the board's
			// prefab holds its parts, the role board's its viewport.
			GameObject main = MainCamera();
			NameBoards();
			ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("RoleBoardWindow") + ".prefab").GetComponent<UIViewport>();
			UIManager.OpenWindow("DanceGame1v1Window");
			Transform window = UIManager.GetWindow("DanceGame1v1Window").Root.transform;
			UILabel points = window.Find("mask/TopLeft/score").GetComponent<UILabel>();
			Step(() => points.text == "1200", 100);
			Assert.Equal("1200", points.text);
			// The season's record, rank and rewards open from their buttons.
			foreach (string button in new[] { "zhanji", "saijipaimin", "saijijiangli" })
				window.Find("mask/topright/" + button + "/Button").gameObject.SendMessage("OnClick");
			Assert.NotNull(UIManager.GetWindow("DanceGame1v1Record"));
			Assert.NotNull(UIManager.GetWindow("DanceGame1v1MineRank"));
			Assert.NotNull(UIManager.GetWindow("DanceGame1v1FightRankReward"));

			window.Find("mask/content/ButtonBegin").gameObject.SendMessage("OnClick");
			Step(() => window.Find("mask/content/ring").gameObject.activeSelf, 100);
			Assert.Contains(server.Received, r => r is CS_PacketLadderPPReq req && req.ready);
			Assert.True(window.Find("mask/content/ring").gameObject.activeSelf);
			// The match: the opponent (Amy) made the room (its four dance slots, two empty); the player joins it and is made
			// ready once the seats are there.
			AddSong(20032, false, GAMEMODE.SINGLE_GAMEMODE_CLASSIC);
			server.Rooms.Add(new PacketRoomInfo { roomno = 31, roomkind = ROOMKIND.ROOMKIND_LADDER, gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC, musicid = 20032, stageid = 1, mastersn = 2002, maxuser = 2 });
			foreach (PacketBaseInfo player in new[] { new PacketBaseInfo { usersn = 2002, nick = "Amy", ladderpoint = 1500 }, new PacketBaseInfo { usersn = SelfSn, nick = "Ned", ladderpoint = 990 } })
				server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = player });
			server.Slots.AddRange(new[] { new PacketSlotUserInfo(), new PacketSlotUserInfo() });
			server.Push(new CS_PacketLadderPPRes { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_LADDER_PP, res = ret_error_code.ERROR_LADDER_PP_NOTICE, channelno = 1, roomno = 31 });
			Step(() => server.Received.Any(r => r is CS_PacketRoomReadyReq), 100);
			Assert.NotNull(UIManager.GetWindow("LadderOKMask"));
			Assert.Contains(server.Received, r => r is CS_PacketRoomEtnerReq req && req.roomno == 31);
			Assert.Contains(server.Received, r => r is CS_PacketRoomReadyReq req && req.ready);

			// The game's start: its stage (the teams' marks), the launch's 3D UI (its camera shakes at a miss), the classic
			// window's game, the fight windows' parts (their animations' event receiver and badges) and the head light's effect
			// row, as the art has them; the game's result as the room answers it, the player's 20 points up to the second level.
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo> { new SceneInfo { id = 1, model = "pk_01" } });
			Singleton<DataManager>.Instance._effectDatas.LoadList(new List<Effects> { new Effects { id = 137, path = "Effect/light" } });
			Stage("pk_01");
			GameObject threeD = new GameObject("ThreeDUI");
			UnityEngine.Object.DontDestroyOnLoad(threeD);
			Part<Camera>(threeD, "Camera").gameObject.AddComponent<Animation>();
			threeD.AddComponent<ThreeDUI>();
			List<GameObject> prefabs = new List<GameObject> { ClassicPrefab() };
			foreach (string art in new[] { "DanceGame1v1FightBegin", "DanceGame1v1ResultWindow", "DanceGame1v1Upgrade" })
			{
				GameObject prefab = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath(art) + ".prefab");
				prefab.GetComponent<DanceGame1v1FightBeginAnimFinish>();
				foreach (string badge in new[] { "Panel/left/an/huizhang", "Panel/right/an/huizhang", "up/top/huizhang", "middle/left/an/huizhang",
					"middle/right/an/huizhang", "mask/huizhang", "mask/huizhang1", "mask/huizhang2" })
					Wire(prefab.transform.Find(badge).GetComponent<GameBadgeCell>(), prefab.transform.Find(badge));
				prefabs.Add(prefab);
			}
			server.Results.AddRange(new[] { new PacketRecord { usersn = 2002, score = 40, ladderpoint = -20 }, new PacketRecord { usersn = SelfSn, score = 60, ladderpoint = 20 } });
			server.Push(new CS_PacketGameStartRes { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_START, gamemode = (int)GAMEMODE.SINGLE_GAMEMODE_CLASSIC });
			LoadScene();
			Assert.NotNull(UIManager.GetWindow("DanceGame1v1FightBegin"));
			Step(() => UIManager.GetWindow("DanceGame1v1RealTimeFight") != null, 600);
			Assert.Contains(server.Received, r => r is CS_PacketGameSyncReq);
			Step(() => UIManager.GetWindow("DanceGame1v1ResultWindow") != null, 600);
			Transform result = UIManager.GetWindow("DanceGame1v1ResultWindow").Root.transform;
			Assert.Equal(new[] { "Amy", "Ned", "1010" }, new[] { "middle/left/an/name", "middle/right/an/name", "middle/right/an/num" }.Select(label => result.Find(label).GetComponent<UILabel>().text));
			// The result's animation tells its end: the player's level rose.
			result.gameObject.SendMessage("AnimationFinish");
			Assert.NotNull(UIManager.GetWindow("DanceGame1v1Upgrade"));

			LeaveRoom("DanceGame1v1Upgrade", "DanceGame1v1ResultWindow", "DanceGame1v1RealTimeFight", "DanceGame1v1FightBegin", "ClassicsDanceWindow", "LadderOKMask",
				"DanceGame1v1Record", "DanceGame1v1MineRank", "DanceGame1v1FightRankReward", "LadderHelperEnter", "DragRoleBoardWindow", "RoleBoardWindow", "DanceGame1v1Window");
			prefabs.ForEach(UnityEngine.Object.DestroyImmediate);
			UnityEngine.Object.Destroy(main);
			UnityEngine.Object.Destroy(threeD);
			Singleton<DataManager>.Instance._effectDatas.LoadList(new List<Effects>());
			UIManager.OpenWindow("DanceGameArenaStageWindow");
			UIManager.CloseWindow("DanceGameArenaStageWindow", true);
		}
	}

	// A classic dance room entered opens DanceWaitingWindow; ClassicsDanceWindow's game tells the room it is
	// ready; the answer starts the music. The round's keys and the beat pressed on the note's line are judged perfect:
	// the judgement goes to the room and the combo counts; at the song's end the score goes to the room, whose answer
	// opens DanceResultWindow.
	[Fact]
	public void DanceClassicMode()
	{
		using (GameServer.GameServer server = Connect("DanceClassicMode"))
		{
			AddSong(20031, false, GAMEMODE.SINGLE_GAMEMODE_CLASSIC);
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo> { new SceneInfo { id = 1 } });
			// The room waits in the scene it was made with, where the dancer's role stands and DanceWaitingWindow opens.
			Singleton<DataManager>.Instance._sceneWaitingRooms.LoadList(new List<SceneWaiting> { new SceneWaiting { id = 2, model = "Garden" } });
			server.Rooms.Add(new PacketRoomInfo { roomno = 5, roomkind = ROOMKIND.ROOMKIND_NORMAL, gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC, stageid = 1, wutai = 2, randmusic = true, maxuser = 6 });
			server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = new PacketBaseInfo { usersn = RoleManager.Instance.UID, nick = "Ned" } });
			Stage("Garden");
			EnterRoom(5);
			Assert.Equal("Garden", SceneManager.Instance.Current);
			Assert.NotNull(UIManager.GetWindow("DanceWaitingWindow"));
			Assert.NotNull(Room.CurrentRoom.GetRole(RoleManager.Instance.UID));

			// DanceSettingWindow: the song's row chosen and OK send the room's song change, which the answer applies.
			UIManager.OpenWindow("DanceSettingWindow");
			Transform setting = UIManager.GetWindow("DanceSettingWindow").Root.transform;
			setting.Find("Bord/Scroll View/Grid").Cast<Transform>().First(t => t.Find("Clip/Name").GetComponent<UILabel>().text == "Beat").gameObject.SendMessage("OnClick");
			setting.Find("Bottom/OK").gameObject.SendMessage("OnClick");
			Step(() => Room.CurrentRoom.RoomInfo.musicid == 20031, 100);
			Assert.Contains(server.Received, r => r is CS_PacketChangeMusicReq req && req.musicid == 20031 && req.diff == 1);
			Assert.Null(UIManager.GetWindow("DanceSettingWindow"));

			UIManager.OpenWindow("ClassicsDanceWindow");
			ClassicsDanceController controller = Play<ClassicDanceGame, ClassicsDanceController>("ClassicsDanceWindow");
			Step(() => controller.m_JudgeLine > 0, 200);
			Assert.Contains(server.Received, r => r is CS_PacketGameSyncReq);

			// The first note of round 1 lies on line 96; its keys are 1 and 2.
			Step(() => controller.m_JudgeLine >= 95.5f, 200);
			controller.m_ControlButtons[0].gameObject.SendMessage("OnPress", true);
			controller.m_ControlButtons[1].gameObject.SendMessage("OnPress", true);
			controller.m_ButtonBeat.gameObject.SendMessage("OnPress", true);
			Assert.Equal(1u, controller.m_ComboNum);
			Assert.Equal("1", Room.CurrentRoom.Game.m_Combo.text);
			// The room answers each judgement with the dancer's score (slot 0, the player's); the ranking shows it, with the
			// name the slot list gave the dancer.
			Step(() => server.Received.Any(r => r is CS_PacketSendShowtimeReq), 100);
			Step(() => false, 2);
			server.Push(new CS_PacketGameInGameRes { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_INGAME, slot = 0, echo = new PacketInGameEcho { score = 60 } });
			DanceRankInfo rank = Room.CurrentRoom.Game.m_RankGridSingle.transform.GetChild(0).GetComponent<DanceRankInfo>();
			Step(() => rank.m_DanceScore.text == "60", 100);
			Assert.Equal(new[] { "60", "Ned" }, new[] { rank.m_DanceScore.text, rank.m_RoleName.text });
			server.Results.AddRange(new[] { new PacketRecord { usersn = SelfSn, nick = "Ned", score = 60 }, new PacketRecord { usersn = 2002, nick = "Amy", score = 40 } });
			Step(() => UIManager.GetWindow("DanceResultWindow") != null, 300);
			// The result screen counts up to the player's recorded score, the share button at its end, and has a row per record.
			Transform result = UIManager.GetWindow("DanceResultWindow").Root.transform;
			Step(() => result.Find("Buttons/ButtonShare").gameObject.activeSelf, 200);
			Assert.Equal("60", result.Find("SelfResult/LabelScore").GetComponent<UILabel>().text);
			Assert.Equal(new[] { "Ned", "Amy" }, result.Find("Grid").Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.Find("LabelName").GetComponent<UILabel>().text));

			Assert.Contains(server.Received, r => r is CS_PacketGameInGameReq req && req.echo.panding.SequenceEqual(new[] { PANJUNG.PERFECT }));
			Assert.Contains(server.Received, r => r is CS_PacketGameEndReq);
			Assert.NotNull(UIManager.GetWindow("DanceResultWindow"));
			LeaveRoom("DanceResultWindow", "ClassicsDanceWindow", "DanceWaitingWindow");
			Singleton<DataManager>.Instance._sceneWaitingRooms.LoadList(new List<SceneWaiting>());
		}
	}

	// A couple room (team mode 2) of four seats, three of them empty: the first step judged turns the dance to the chart's
	// part 3, which moves the dancers of the taken seats, and the judgement goes to the room.
	[Fact]
	public void DanceCoupleMode()
	{
		using (GameServer.GameServer server = Connect("DanceCoupleMode"))
		{
			AddSong(20033, false, GAMEMODE.SINGLE_GAMEMODE_CLASSIC);
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo> { new SceneInfo { id = 1 } });
			Singleton<DataManager>.Instance._sceneWaitingRooms.LoadList(new List<SceneWaiting> { new SceneWaiting { id = 2, model = "Garden" } });
			server.Rooms.Add(new PacketRoomInfo { roomno = 6, roomkind = ROOMKIND.ROOMKIND_NORMAL, gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC, musicid = 20033, stageid = 1, wutai = 2, teammode = TeamMode.COUPLE, maxuser = 4 });
			server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, teamidx = TEAMIDX.TEAM_RED, baseinfo = new PacketBaseInfo { usersn = RoleManager.Instance.UID, nick = "Ned" } });
			server.Slots.AddRange(new[] { new PacketSlotUserInfo(), new PacketSlotUserInfo(), new PacketSlotUserInfo() });
			Stage("Garden");
			EnterRoom(6);

			UIManager.OpenWindow("ClassicsDanceWindow");
			ClassicsDanceController controller = Play<ClassicDanceGame, ClassicsDanceController>("ClassicsDanceWindow");
			Step(() => controller.m_JudgeLine > 0, 200);
			Step(() => controller.m_JudgeLine >= 95.5f, 200);
			controller.m_ControlButtons[0].gameObject.SendMessage("OnPress", true);
			controller.m_ControlButtons[1].gameObject.SendMessage("OnPress", true);
			controller.m_ButtonBeat.gameObject.SendMessage("OnPress", true);
			Step(() => server.Received.Any(r => r is CS_PacketGameInGameReq), 100);

			Assert.Equal(1u, controller.m_ComboNum);
			Assert.Contains(server.Received, r => r is CS_PacketGameInGameReq req && req.echo.panding.SequenceEqual(new[] { PANJUNG.PERFECT }));
			LeaveRoom("ClassicsDanceWindow", "DanceWaitingWindow");
			Singleton<DataManager>.Instance._sceneWaitingRooms.LoadList(new List<SceneWaiting>());
		}
	}

	// With the player's own info come (as after the role is made), DanceMovieSelWindow's dance chosen and OK make
	// the player the dancer of the dance movie's recording, the content the run gives in the format the game's recorder
	// writes, and play it at once: the stage loads, ClassicsDanceWindow's game replays the dance to its end with the
	// recorded score, now the player's, on the ranking, and the recorded result, the player's, opens the movie's closing
	// window.
	[Fact]
	public void DanceMovie()
	{
		using (GameServer.GameServer server = Connect("DanceMovie"))
		{
			AddSong(20031, false, GAMEMODE.SINGLE_GAMEMODE_CLASSIC);
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo> { new SceneInfo { id = 1, model = "wutai_001" } });
			// The player's role made: the self info that follows is the player's own info.
			Singleton<GameNetHandler>.Instance.CreateRoleReq("Ned", GENDER.GENDER_MALE, 0, new int[0], 0, 0, "", "");
			Step(() => RoleManager.Instance.SelfData.Name == "Ned", 100);
			// The recording: Amy's classic dance of the song, a perfect step and her score on the way and her result, saved by
			// the recorder.
			ClassicsDanceRecoder recording = new ClassicsDanceRecoder();
			recording.roomInfo.self = 2002;
			recording.roomInfo.roominfo = new PacketRoomInfo { roomkind = ROOMKIND.ROOMKIND_NORMAL, gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC, musicid = 20031, stageid = 1, state = FIELD_STATE.FIELD_STATE_START };
			recording.roomInfo.players.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = new PacketBaseInfo { usersn = 2002, nick = "Amy" } });
			recording.AddSelfDanceRate(1f, (int)DanceScore.DS_Perfect);
			recording.AddPlayerScore(1f, new DanceIntIntRecord { id = 2002, value = 60 });
			recording.baseInfo.results.Add(new PacketRecord { slot = 0, nick = "Amy", score = 60 });
			Assert.True(recording.Save(ContentFile("DanceMovie/dance.bytes")));
			// The song's dance (its motion timeline), which the dancers on the stage dance.
			File.WriteAllText(ContentFile("Dancing/20031.txt"), "0\ndance01\n0\n4\n1\n");
			// The main camera and the dancers' name boards, and the stage's scene, kept through the blank load as the scene
			// holds it.
			List<UnityEngine.Object> made = RoleScene();
			made.Add(MainCamera());
			GameObject stage = new GameObject("wutai_001");
			UnityEngine.Object.DontDestroyOnLoad(stage);
			stage.SetActive(false);
			SceneController scene = stage.AddComponent<SceneController>();
			scene.m_BgAudio = new AudioSource[0];
			scene.sceneCamera = Part<Camera>(stage, "Camera");
			stage.SetActive(true);

			UIManager.OpenWindow("DanceMovieSelWindow");
			Transform select = UIManager.GetWindow("DanceMovieSelWindow").Root.transform;
			select.Find("bg/sc/Grid/dancecheck").GetComponent<UIToggle>().value = true;
			select.Find("bg/ButtonOK").gameObject.SendMessage("OnClick");
			LoadScene();
			ClassicsDanceController controller = Play<ClassicDanceGame, ClassicsDanceController>("ClassicsDanceWindow");
			DanceRankInfo rank = GameRecordManager.Instance.Room.Game.m_RankGridSingle.transform.GetChild(0).GetComponent<DanceRankInfo>();
			Step(() => UIManager.GetWindow("DanceMovieSuffixWindow") != null, 300);

			Assert.True(GameRecordManager.Instance.IsReplay);
			Assert.Equal(1u, controller.m_ComboNum);
			Assert.Equal("Ned", rank.m_RoleName.text);
			Assert.Equal("60", rank.m_DanceScore.text);
			Assert.NotNull(UIManager.GetWindow("DanceResultWindow"));
			Assert.NotNull(UIManager.GetWindow("DanceMovieSuffixWindow"));
			foreach (string window in new[] { "DanceMovieSelWindow", "DanceMovieSuffixWindow", "DanceResultWindow", "DanceGuideWindow", "WaitingRoomChatBubble" })
				UIManager.CloseWindow(window, true);
			GameRecordManager.Instance.SetRecorder(null);
			made.Add(stage);
			Leave(made, "ClassicsDanceWindow");
		}
	}

	// The developer scene: NotesTest (with its own client) opens NotesTestSettingWindow in the VOS mode; the mode arrow
	// clicked and OK open the chosen mode's window.
	static GameObject StartNotesTest(string arrow, int clicks, out TCPClient client)
	{
		client = Singleton<Client>.Instance._tcpClient;
		Room.CurrentRoom = null;
		GameObject scene = new GameObject("NotesTest");
		scene.AddComponent<NotesTest>();
		Transform setting = UIManager.GetWindow("NotesTestSettingWindow").Root.transform;
		for (int i = 0; i < clicks; i++)
			setting.Find("Left/SelectModel/" + arrow).gameObject.SendMessage("OnClick");
		setting.Find("Bottom/OK").gameObject.SendMessage("OnClick");
		return scene;
	}

	// The mode's window and the setting window closed and the developer scene taken away; the run's client comes back.
	static void LeaveNotesTest(GameObject scene, TCPClient client, string window)
	{
		UIManager.CloseWindow(window, true);
		UIManager.CloseWindow("NotesTestSettingWindow", true);
		UnityEngine.Object.Destroy(scene);
		Step(() => false, 1);
		Singleton<Client>.Instance._tcpClient = client;
		Room.CurrentRoom = null;
	}

	// The song's row (the hidden config's) and its chart of the mode, written where the controller loads it: classic,
	// one round with one note of keys 1 and 2 (in couple mode too, in part 3); VOS and taiko, a tempo change to 200 on line 32 and one note of the Left1
	// lane (the left drum) on line 64; bubble, one bubble on line 64. The dancers' motions (two idle clips) beside it, as the art has them.
	static void AddSong(int id, bool offline, GAMEMODE mode)
	{
		string motions = ResourceManager.GetFilePath("Dancing/" + id + ".txt");
		Directory.CreateDirectory(Path.GetDirectoryName(motions));
		File.WriteAllText(motions, "0\nm_daiji001\n0\n30\n1\n-----\n30\nm_daiji001\n0\n30\n1\n");
		DanceSongData song = new DanceSongData(new DanceSongInfo { id = id, name = "Beat", bpm = 240, meter = 4, duration = 4, model = "1#3#4", isopen = true });
		if (offline)
			MusicManager.Instance.AddDanceSongDataOffline(song);
		else
			MusicManager.Instance.AddDanceSongData(song);
		string chart = mode == GAMEMODE.SINGLE_GAMEMODE_TAIKO ? "Taigu/" : mode == GAMEMODE.SINGLE_GAMEMODE_VOS ? "Vos/" : mode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO ? "Bubble/" : "Classic/";
		using (FileStream stream = File.Create(ContentFile(MusicManager.FOLDER + chart + id + (mode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC ? "-1.bytes" : "-1.txt"))))
		{
			if (mode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
			{
				stream.Write(BitConverter.GetBytes(20170901), 0, 4);
				Serializer.Serialize(stream, new List<DanceStep> { new DanceStep { Period = 1, StepDirection = "1|2", CoupleStepDirection = "1|2", Part = 3 } });
				return;
			}
			byte[] text = System.Text.Encoding.ASCII.GetBytes(mode != GAMEMODE.SINGLE_GAMEMODE_PAOPAO ? "#BPM 240\n#00103:C8\n#00216:01\n"
				: "[TimingPoints]\n0,250,4\n[HitObjects]\n256,192,2000,1,0\n");
			stream.Write(text, 0, text.Length);
		}
	}

	// Where the program loads the content file of the path given (its folder made).
	static string ContentFile(string path)
	{
		string file = ResourceManager.GetFilePath(path);
		Directory.CreateDirectory(Path.GetDirectoryName(file));
		return file;
	}

	// What the classic window's prefab holds when a room opens it: the controller (on Notes, waking before the game), the
	// game with it and its ranking row, and the labels the ladder's fight window takes over.
	static GameObject ClassicPrefab()
	{
		Transform prefab = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ClassicsDanceWindow") + ".prefab").transform;
		ClassicsDanceController controller = prefab.Find("Notes").GetComponent<ClassicsDanceController>();
		Wire(controller, controller.transform);
		ClassicDanceGame game = prefab.Find("Game").GetComponent<ClassicDanceGame>();
		Wire(game, game.transform);
		game.m_Controller = controller;
		Wire(game.m_RankItem.GetComponent<DanceRankInfo>(), game.m_RankItem.transform);
		DanceGameLadderHideUI hidden = prefab.Find("Ladder").GetComponent<DanceGameLadderHideUI>();
		Wire(hidden, hidden.transform);
		return prefab.gameObject;
	}

	// What a mode window's prefab holds: the game and, below it, the controller, their fields wired to parts of the
	// window; the controller wakes first (the game's Awake hands it the notes), then the game.
	static C Play<G, C>(string window) where G : DanceGame where C : DanceController
	{
		GameObject notes = UIManager.GetWindow(window).Root.transform.Find("Notes").gameObject;
		notes.SetActive(false);
		C controller = notes.AddComponent<C>();
		Wire(controller, controller.transform);
		notes.SetActive(true);
		Play<G>(window, notes.transform);
		return controller;
	}

	static G Play<G>(string window, Transform notes = null) where G : DanceGame
	{
		GameObject game = UIManager.GetWindow(window).Root.transform.Find("Game").gameObject;
		game.SetActive(false);
		if (notes != null)
			notes.SetParent(game.transform, false);
		G dance = game.AddComponent<G>();
		Wire(dance, game.transform);
		DanceRankInfo rank = dance.m_RankItem.GetComponent<DanceRankInfo>();
		Wire(rank, rank.transform);
		game.SetActive(true);
		return dance;
	}
}
