using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

// The anchor (live) room, against the server stand-in.
[Collection("Engine")]
public class AnchorJobTests
{
	// EnterAnchorRoomWindow, opened with an anchor on another channel, changes channel and enters the anchor's
	// room, whose anchor info is asked for and applied; the room lands in its scene with its voice parts and
	// AnchorWaittingWindow. AnchorSettingWindow raises the price a step and sends it, and the answer sets it; a song
	// searched in AnchorSelectSongWindow is asked of the anchor and queued from the answer; the song's start opens
	// AnchorSingWindow.
	[Fact]
	public void AnchorRoom()
	{
		using (GameServer.GameServer server = Connect("AnchorRoom"))
		{
			AnchorInfo anchor = new AnchorInfo { usersn = 2002, channelno = 3, roomno = 21, level = 2, mcash = 50 };
			server.Anchors.Add(anchor);
			server.Rooms.Add(new PacketRoomInfo { roomno = 21, roomname = "Live", roomkind = ROOMKIND.ROOMKIND_ANCHOR, maxuser = 8, mastersn = 2002, anchorsn = 2002 });
			Room.CurrentRoom = null;
			RoleManager.Instance.Channel = 1;
			// The player's own data as the self info leaves it, with the diamonds a song request costs.
			RoleData self = new RoleData();
			self.SetDiamond(100);
			self.ID = SelfSn;
			RoleManager.Instance.SetSelfData(self);
			// The client settings and the song table come from the hidden Data.bin.
			LoadClientConfigs(new ClientConfig { id = "ANCHOR_COST_limit", value = "10" }, new ClientConfig { id = "ANCHOR_COST_2", value = "100" },
				new ClientConfig { id = "SING_MONEY_POPULAR", value = "2" });
			Singleton<DataManager>.Instance._singSongDatas.LoadList(new List<KSongInfo> { new KSongInfo { id = 2301, name = "Moon River", desc = "Mancini", bpm = 120, isopen = true } });
			MusicManager.Instance.InitDatas();

			// The room entered lands in its scene with its seats, the anchor's role, its voice (microphone, voice player, UDP
			// address) and AnchorWaittingWindow.
			foreach (int sn in new[] { 2002, SelfSn })
				server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = new PacketBaseInfo { usersn = sn } });
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo> { new SceneInfo { id = 0, model = "Anchor" } });
			Singleton<GameNetHandler>.Instance.EnterToLobby(false);
			Microphone.PlugIn("Microphone", new[] { 0.5f, -0.5f });
			SingScene("Anchor", "AnchorSingWindow");
			UIManager.OpenWindow("EnterAnchorRoomWindow", anchor);
			LoadScene();
			Step(() => Room.CurrentRoom._udpClient != null, 100);
			Assert.Contains(server.Received, r => r is CS_PacketChannelenterReq req && req.channelno == 3);
			Assert.Contains(server.Received, r => r is CS_PacketRoomEtnerReq req && req.roomno == 21);
			Assert.Contains(server.Received, r => r is CS_PacketRoomAnchorMucicReq req && req.anchor_sn == 2002);
			Assert.Equal(3, RoleManager.Instance.Channel);
			Assert.Equal(50, Room.CurrentRoom.anchorInfo.mcash);
			Assert.Null(UIManager.GetWindow("EnterAnchorRoomWindow"));
			Assert.Equal("Anchor", SceneManager.Instance.Current);
			Assert.NotNull(UIManager.GetWindow("AnchorWaittingWindow"));
			Assert.NotNull(Room.CurrentRoom.GetRole(2002));
			Assert.Contains(server.Received, r => r is CS_PacketRoomGetUdpAddrReq);
			Assert.NotNull(Room.CurrentRoom._micRecord);
			Assert.NotNull(Room.CurrentRoom._receiveAudioBuffer);

			UIManager.OpenWindow("AnchorSettingWindow");
			Transform setting = UIManager.GetWindow("AnchorSettingWindow").Root.transform;
			setting.Find("BtnAdd").gameObject.SendMessage("OnClick");
			Assert.Equal("60", setting.Find("LabelMoney").GetComponent<UILabel>().text);
			setting.Find("Ensure").gameObject.SendMessage("OnClick");
			Step(() => Room.CurrentRoom.anchorInfo.mcash == 60, 100);
			Assert.Contains(server.Received, r => r is CS_PacketAchorSetPriceReq req && req.mcash == 60);
			Assert.Equal(60, Room.CurrentRoom.anchorInfo.mcash);
			Assert.Null(UIManager.GetWindow("AnchorSettingWindow"));

			UIManager.OpenWindow("AnchorSelectSongWindow");
			Transform select = UIManager.GetWindow("AnchorSelectSongWindow").Root.transform;
			select.Find("SerchInput").GetComponent<UIInput>().value = "Moon";
			select.Find("Search").gameObject.SendMessage("OnClick");
			Transform grid = select.Find("Scroll View/Grid");
			Func<Transform[]> rows = () => grid.Cast<Transform>().Where(t => t.gameObject.activeSelf).ToArray();
			Step(() => rows().Length > 0, 100);
			rows()[0].gameObject.SendMessage("OnClick");
			select.Find("OtherOK").gameObject.SendMessage("OnClick");
			Step(() => Room.CurrentRoom.anchorSongList.Count > 0, 100);
			Assert.Contains(server.Received, r => r is CS_PacketAchorAddsongReq req && req.musicid == 2301);
			Assert.Equal(2301, Room.CurrentRoom.anchorSongList.Single().musicid);
			Assert.Null(UIManager.GetWindow("AnchorSelectSongWindow"));

			// The song's turn opens AnchorSingWindow on the anchor's song.
			server.Push(new CS_PacketGameStartRes { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_START });
			Step(() => UIManager.GetWindow("AnchorSingWindow") != null, 100);
			Assert.NotNull(UIManager.GetWindow("AnchorSingWindow"));
			LeaveRoom("AnchorSingWindow", "EnterAnchorRoomWindow", "AnchorSettingWindow", "AnchorSelectSongWindow", "AnchorWaittingWindow");
			Microphone.PlugIn(null, null);

			Singleton<DataManager>.Instance._singSongDatas.LoadList(new List<KSongInfo>());
			MusicManager.Instance.InitDatas();
		}
	}
}
