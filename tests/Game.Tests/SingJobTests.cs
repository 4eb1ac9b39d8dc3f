using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

// Job 16: singing in a KTV room, against the server stand-in, with a microphone that hears a tone.
[Collection("Engine")]
public class SingJobTests
{
	// Job 16: SingSelectSongWindow lists the hot songs; the song chosen and OK test the microphone, then send the room's
	// song pick, whose answer puts the song on the room's list. StarRewardWindow opens from the window's star gift.
	[Fact]
	public void SingASong()
	{
		using (GameServer.GameServer server = Connect("SingASong"))
		{
			// The launch scene's game object, on which the microphone test runs; its Awake makes a client of its own, so
			// the billing it starts is made on the run's client first, the one a game has.
			TCPClient client = Singleton<Client>.Instance._tcpClient;
			_ = Singleton<rechargehelper>.Instance;
			if (Game.Instance == null)
				new GameObject("Game").AddComponent<Game>();
			Singleton<Client>.Instance._tcpClient = client;
			Microphone.PlugIn("Microphone", new[] { 0.5f, -0.5f });
			MusicManager.Instance.AddSongData(SingSongData.Create(new KSongInfo { id = 30100, name = "Moon", type = ESongType.Hot, bpm = 120, duration = 60, isopen = true }));
			// The song's files as its download leaves them: chart, lyrics, voice and accompaniment.
			foreach (string file in new[] { "30100.txt", "30100-lrc.txt", "30100.mp3", "30100-inst.mp3" })
			{
				string path = Common.ResourceManager.GetFilePath("Optional/SingSongs/" + file);
				System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
				System.IO.File.WriteAllText(path, file.EndsWith("-lrc.txt") ? "[00:01.00]Moon\n" : file.EndsWith(".txt") ? "#BPM 120\n" : "");
			}
			server.Rooms.Add(new PacketRoomInfo { roomno = 9, roomname = "Songs", roomkind = ROOMKIND.ROOMKIND_KTV, maxuser = 8 });
			Room.CurrentRoom = null;
			GameNetHandler.EnterRoomReq(9, null);
			Step(() => Room.CurrentRoom != null, 100);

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
			Microphone.PlugIn(null, null);
			Room.CurrentRoom = null;
		}
	}
}
