using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using Common;
using UnityEngine;
using Xunit;
using static JobSetup;

// Inviting players and waiting in a room, against the server stand-in.
[Collection("Engine")]
public class WaitingRoomJobTests
{
	// A sing room the player owns, entered, opens SingWattingWindow; the song, stage and mode changes and ready
	// are sent and their answers set the room; SingWattingWindow's name board opens ModifyRoomName, whose rename is sent and applied; Return leaves the room.
	[Fact]
	public void WaitInARoom()
	{
		using (GameServer.GameServer server = Connect("WaitInARoom"))
		{
			server.Rooms.Add(new PacketRoomInfo { roomno = 9, roomname = "Songs", roomkind = ROOMKIND.ROOMKIND_KTV, maxuser = 8, mastersn = RoleManager.Instance.UID, ktvpos = { 0, 255, 255, 255 } });
			server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = new PacketBaseInfo { usersn = RoleManager.Instance.UID } });
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo> { new SceneInfo { id = 0, model = "KTV" } });
			Singleton<GameNetHandler>.Instance.EnterToLobby(false);
			SingScene("KTV", "SingGameWindow");
			EnterRoom(9);
			Assert.NotNull(UIManager.GetWindow("SingWattingWindow"));

			Room.ChangeMusicReq(12, 2, 1);
			Room.ChangeStageReq(3);
			Room.ChangeModeReq(GAMEMODE.SINGLE_GAMEMODE_KSONG);
			Step(() => Room.CurrentRoom.RoomInfo.gamemode == GAMEMODE.SINGLE_GAMEMODE_KSONG, 100);
			Assert.Equal(12, Room.CurrentRoom.RoomInfo.musicid);
			Assert.Equal(3, Room.CurrentRoom.RoomInfo.stageid);
			Assert.Equal(GAMEMODE.SINGLE_GAMEMODE_KSONG, Room.CurrentRoom.RoomInfo.gamemode);

			// Ready is sent and the answer marks the player's slot.
			Room.ReadyGameReq(true);
			Step(() => Room.CurrentRoom.Players[0].ready, 100);
			Assert.Contains(server.Received, r => r is CS_PacketRoomReadyReq req && req.ready);
			Assert.True(Room.CurrentRoom.Players[0].ready);

			Transform window = UIManager.GetWindow("SingWattingWindow").Root.transform;
			window.Find("Container/TopLeft/BG").gameObject.SendMessage("OnClick");
			Transform modify = UIManager.GetWindow("ModifyRoomName").Root.transform;
			modify.Find("Roomname").GetComponent<UIInput>().value = "Late songs";
			modify.Find("Ensure").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("ModifyRoomName") == null, 100);
			Assert.Contains(server.Received, r => r is CS_PacketRoomModifyReq req && req.name == "Late songs");
			Assert.Equal("Late songs", Room.CurrentRoom.RoomInfo.roomname);

			window.Find("Container/TopLeft/Return").gameObject.SendMessage("OnClick");
			Step(() => Room.CurrentRoom == null, 100);
			Assert.Contains(server.Received, r => r is CS_PacketRoomLeaveReq);
			Assert.Null(Room.CurrentRoom);
			LoadScene();
			LeaveRoom("SingWattingWindow", "ModifyRoomName", "SingHallWindow", "EmptyWindowForReOpen");
		}
	}

	// An invite from another player opens RoomAcceptInviteWindow, whose Ensure enters the room; there
	// RoomInviteWindow lists the friends, a click ticks one and Ensure sends the invite with that player; InviteChatWindow
	// opens and closes.
	[Fact]
	public void InvitePlayers()
	{
		using (GameServer.GameServer server = Connect("InvitePlayers"))
		{
			PacketRoomInfo room = new PacketRoomInfo { roomno = 11, roomname = "Party", roomkind = ROOMKIND.ROOMKIND_SNS, maxuser = 8, mastersn = 2002, masternick = "amy" };
			server.Rooms.Add(room);
			foreach (int sn in new[] { 2002, SelfSn })
				server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = new PacketBaseInfo { usersn = sn } });
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo> { new SceneInfo { id = 0, model = "Carnival" } });
			Room.CurrentRoom = null;
			Stage("Carnival");
			SocialSystemMgr.Ins.ParsePacketFriendList(new List<FriendInfo> { new FriendInfo { usersn = 2003, name = "bob", status = USER_STATUS.USER_STATUS_ONLINE } });

			// The server takes the connection on its own thread before it can pass an invite on.
			Step(() => false, 5);
			server.Push(new CS_PacketInviteRes { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_INVITE, channelno = RoleManager.Instance.Channel, roominfo = room });
			Step(() => UIManager.GetWindow("RoomAcceptInviteWindow") != null, 100);
			UIManager.GetWindow("RoomAcceptInviteWindow").Root.transform.Find("Ensure").gameObject.SendMessage("OnClick");
			LoadScene();
			Step(() => Room.CurrentRoom.Players != null, 100);
			Assert.Contains(server.Received, r => r is CS_PacketRoomEtnerReq req && req.roomno == 11);
			Assert.Equal(11, Room.CurrentRoom.RoomInfo.roomno);
			Assert.Null(UIManager.GetWindow("RoomAcceptInviteWindow"));

			UIManager.OpenWindow("RoomInviteWindow");
			Transform window = UIManager.GetWindow("RoomInviteWindow").Root.transform;
			Transform grid = window.Find("Board/Scroll View/Grid");
			Func<Transform[]> rows = () => grid.Cast<Transform>().Where(t => t.gameObject.activeSelf).ToArray();
			Step(() => rows().Length > 0, 100);
			rows()[0].gameObject.SendMessage("OnClick");
			window.Find("Ensure").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketInviteReq), 100);

			Assert.Contains(server.Received, r => r is CS_PacketInviteReq req && req.targetsn.SequenceEqual(new[] { 2003 }));
			Assert.Null(UIManager.GetWindow("RoomInviteWindow"));
			UIManager.OpenWindow("InviteChatWindow");
			LeaveRoom("InviteChatWindow", "RoomAcceptInviteWindow", "CarnivalWindow");
		}
	}
}
