using System.Collections.Generic;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

// Singing in a KTV room, against the server stand-in, with a microphone that hears a tone.
[Collection("Engine")]
public class SingJobTests
{
	// The KTV room entered opens SingWattingWindow with its voice parts; SingSelectSongWindow lists the hot
	// songs; the song chosen and OK test the microphone, then send the room's song pick, whose answer puts the song on the
	// room's list. StarRewardWindow opens from the window's star gift. The song's turn opens SingGameWindow, whose
	// controller sings on the frame loop from the microphone: the note sung at its pitch's volume makes the lyric's line
	// perfect, sent to the room; the song's end asks the room for the result, whose answer opens DanceResultWindow.
	[Fact]
	public void SingASong()
	{
		using (GameServer.GameServer server = Connect("SingASong"))
		{
			// The launch scene's game object, on which the microphone test runs; the billing its Awake starts is made on the
			// run's client first, the one a game has.
			_ = Singleton<rechargehelper>.Instance;
			AddGameObject();
			Microphone.PlugIn("Microphone", new[] { 0.5f, -0.5f });
			MusicManager.Instance.AddSongData(SingSongData.Create(new KSongInfo { id = 30100, name = "Moon", type = ESongType.Hot, bpm = 120, duration = 1, isopen = true }));
			// The song's files as its download leaves them: chart (one note of the lowest pitch in measure 0, at 1.06 s),
			// lyrics (one word), voice and accompaniment.
			foreach (string file in new[] { "30100.txt", "30100-lrc.txt", "30100.mp3", "30100-inst.mp3" })
			{
				string path = Common.ResourceManager.GetFilePath("Optional/SingSongs/" + file);
				System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
				System.IO.File.WriteAllText(path, file.EndsWith("-lrc.txt") ? "[00:01.00][Moon]\n" : file.EndsWith(".txt") ? "#BPM 120\n#00013:0001\n" : "");
			}
			server.SelfSn = SelfSn;
			server.Rooms.Add(new PacketRoomInfo { roomno = 9, roomname = "Songs", roomkind = ROOMKIND.ROOMKIND_KTV, maxuser = 8, ktvpos = { 0, 255, 255, 255 } });
			server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = new PacketBaseInfo { usersn = SelfSn, nick = "Ned" } });
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo> { new SceneInfo { id = 0, model = "KTV" } });
			// The room entered from the lobby lands in its scene with its seats, the player's role on the first, its voice
			// (microphone, voice player, UDP address) and SingWattingWindow.
			Singleton<GameNetHandler>.Instance.EnterToLobby(false);
			SingScene("KTV", "SingGameWindow");
			EnterRoom(9);
			Step(() => Room.CurrentRoom._udpClient != null, 100);
			Assert.Equal("KTV", SceneManager.Instance.Current);
			Assert.NotNull(UIManager.GetWindow("SingWattingWindow"));
			Assert.NotNull(Room.CurrentRoom.GetRole(SelfSn));
			Assert.Contains(server.Received, r => r is CS_PacketRoomGetUdpAddrReq);
			Assert.NotNull(Room.CurrentRoom._udpClient);

			UIManager.OpenWindow("SingSelectSongWindow");
			Transform window = UIManager.GetWindow("SingSelectSongWindow").Root.transform;
			window.Find("ToggleHot").GetComponent<UIToggle>().value = true;
			Transform grid = window.Find("Scroll View/Grid");
			Transform row = null;
			Step(() => (row = grid.Cast<Transform>().FirstOrDefault(t => t.gameObject.activeSelf && t.Find("Clip/Name").GetComponent<UILabel>().text == "Moon")) != null, 50);
			row.gameObject.SendMessage("OnClick");
			window.Find("OK").gameObject.SendMessage("OnClick");
			Step(() => Room.CurrentRoom.Songs.Contains(30100), 100);

			Assert.Contains(server.Received, r => r is CS_PacketRoomSelectSongReq req && req.song == 30100);
			Assert.Contains(30100, Room.CurrentRoom.Songs);
			Assert.Null(UIManager.GetWindow("SingSelectSongWindow"));
			UIManager.OpenWindow("SingSelectSongWindow");
			UIManager.GetWindow("SingSelectSongWindow").Root.transform.Find("StarGift").gameObject.SendMessage("OnClick");
			Assert.NotNull(UIManager.GetWindow("StarRewardWindow"));
			UIManager.CloseWindow("StarRewardWindow", true);
			UIManager.CloseWindow("SingSelectSongWindow", true);

			// The song is sung: its turn starts the game in SingGameWindow, whose controller reads the microphone's volume as
			// the pitch; the microphone hears a voice whose volume is the note's pitch (the lowest of the chart's four).
			Microphone.PlugIn("Microphone", new[] { 0.05f, -0.05f });
			server.Results.Add(new PacketRecord { slot = 0, nick = "Singer", score = 100 });
			server.Push(new CS_PacketGameStartRes { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_START });
			Step(() => UIManager.GetWindow("DanceResultWindow") != null, 1500);
			// The note sung at the volume of its pitch is hit: the lyric's line is judged perfect and goes to the room.
			Assert.Contains(server.Received, r => r is CS_PacketGameInGameReq req && req.echo.panding.SequenceEqual(new[] { PANJUNG.PERFECT }));
			Assert.Contains(server.Received, r => r is CS_PacketGameEndReq);
			Assert.NotNull(UIManager.GetWindow("DanceResultWindow"));
			LeaveRoom("DanceResultWindow", "SingGameWindow", "WatchGameReviewWindow", "SingWattingWindow");
			Microphone.PlugIn(null, null);
		}
	}

	// A song's lyric times read the same on a device whose locale writes a decimal comma, and a line whose
	// syllable bracket is left open is read too.
	[Fact]
	public void SongLyricTimes()
	{
		System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
		System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
		try
		{
			Lyric lyric = Lyric.Parse("[00:01.50][Moon]\n[00:03.00][River\n");
			Assert.Equal(2, lyric.Line);
			Assert.True(lyric.BeforeFirst(1.4f));
			Assert.False(lyric.BeforeFirst(1.6f));
			Assert.Equal(0, lyric.CheckCurrentLyric(2f));
		}
		finally
		{
			System.Globalization.CultureInfo.CurrentCulture = culture;
		}
	}
}
