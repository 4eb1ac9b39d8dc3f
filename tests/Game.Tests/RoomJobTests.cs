using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using Common;
using UnityEngine;
using Xunit;
using static JobSetup;

// The channel and the rooms of the lobby, against the server stand-in.
[Collection("Engine")]
public class RoomJobTests
{
	// SelectChannelWindow asks for the channel list and shows the channels of the player's planet; a click on
	// another channel sends ChangeChannelReq, and the answer makes it the player's channel.
	[Fact]
	public void ChangeChannel()
	{
		using (GameServer.GameServer server = Connect("ChangeChannel"))
		{
			server.Planets.Add(new PacketPlanetInfo { name = "Venus", startchannelno = 1, endchannelno = 2 });
			server.Channels.Add(new PacketChannelInfo { channelno = 1, curuser = 10, maxuser = 100 });
			server.Channels.Add(new PacketChannelInfo { channelno = 2, curuser = 90, maxuser = 100 });
			RoleManager.Instance.Channel = 1;
			// The prefab's rows: the first child of each list is the template the list copies.
			GameObject prefab = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("SelectChannelWindow") + ".prefab");
			prefab.transform.Find("mask/serverlist/Grid/Server");
			prefab.transform.Find("mask/serverlist/GridLine/Line");
			prefab.transform.Find("mask/board/Scroll View/Container/Channel/GridBar/Bar");

			UIManager.OpenWindow("SelectChannelWindow");
			Transform channels = UIManager.GetWindow("SelectChannelWindow").Root.transform.Find("mask/board/Scroll View/Container");
			Step(() => channels.childCount == 3, 100);
			Assert.Contains(server.Received, r => r is CS_PacketChannellistReq);
			Assert.Equal(3, channels.childCount);

			channels.GetChild(2).Find("bg").gameObject.SendMessage("OnClick");
			Step(() => RoleManager.Instance.Channel == 2, 100);

			Assert.Contains(server.Received, r => r is CS_PacketChannelenterReq req && req.channelno == 2);
			Assert.Equal(2, RoleManager.Instance.Channel);
			UIManager.CloseWindow("SelectChannelWindow", true);
		}
	}

	// CreateKTVRoomWindow, opened as the sing hall opens it, with a name, a password, the normal room and its
	// second scene chosen, sends CS_PacketRoomCreateReq with them; the answer closes the window.
	[Fact]
	public void CreateARoom()
	{
		using (GameServer.GameServer server = Connect("CreateARoom"))
		{
			// The scene table comes from the hidden Data.bin: two normal scenes and a VIP one.
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo>
			{
				new SceneInfo { id = 1, jurisdiction = 0 },
				new SceneInfo { id = 3, jurisdiction = 0, name = "Stage" },
				new SceneInfo { id = 5, jurisdiction = 1 },
			});
			// The player's own data, as the self info answer leaves it: no VIP level.
			if (RoleManager.Instance.SelfData == null)
				RoleManager.Instance.SetSelfData(new RoleData());
			RoleManager.Instance.SelfData.VIPLevel = 0;

			UIManager.OpenWindow("CreateKTVRoomWindow", ROOMKIND.ROOMKIND_KTV);
			Transform window = UIManager.GetWindow("CreateKTVRoomWindow").Root.transform;
			window.Find("Roomname").GetComponent<UIInput>().value = "Night songs";
			window.Find("Password").GetComponent<UIInput>().value = "4321";
			window.Find("ToggleVIP").GetComponent<UIToggle>().value = false;
			window.Find("ToggleNormal").GetComponent<UIToggle>().value = true;
			window.Find("SelectScene/Right").gameObject.SendMessage("OnClick");
			Assert.Equal("Stage", window.Find("SelectScene/LabelSceneName").GetComponent<UILabel>().text);
			window.Find("Ensure").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("CreateKTVRoomWindow") == null, 100);

			Assert.Contains(server.Received, r => r is CS_PacketRoomCreateReq req && req.roomkind == ROOMKIND.ROOMKIND_KTV
				&& req.roomname == "Night songs" && req.passwd == "4321" && req.stage == 3 && !req.bigktv
				&& req.gamemode == GAMEMODE.SINGLE_GAMEMODE_KSONG);
			Assert.Null(UIManager.GetWindow("CreateKTVRoomWindow"));

			// The dance and carnival halls' windows open and close as well; the dance one shows the waiting-room scenes.
			Singleton<DataManager>.Instance._sceneWaitingRooms.LoadList(new List<SceneWaiting> { new SceneWaiting { id = 1, name = "Garden" } });
			UIManager.OpenWindow("CreateDanceRoomWindow", ROOMKIND.ROOMKIND_NORMAL);
			Assert.Equal("Garden", UIManager.GetWindow("CreateDanceRoomWindow").Root.transform.Find("SelectScene/LabelSceneName").GetComponent<UILabel>().text);
			UIManager.CloseWindow("CreateDanceRoomWindow", true);
			UIManager.OpenWindow("CreateCarnivalRoomWindow", ROOMKIND.ROOMKIND_SNS);
			UIManager.CloseWindow("CreateCarnivalRoomWindow", true);
			Room.CurrentRoom = null;
		}
	}

	// CarnivalHallWindow lists the rooms of its kind; a search by number, and the row clicked, find a room with
	// a password, PasswordWindow takes it and EnterRoomReq leaves with number and password; the answer makes it the
	// current room, which lands in its scene with its seats, the player's role and CarnivalWindow. SingHallWindow's
	// rows show their rooms: one with a password clicked opens PasswordWindow, the other clicked enters its room.
	[Fact]
	public void FindAndJoinARoom()
	{
		using (GameServer.GameServer server = Connect("FindAndJoinARoom"))
		{
			server.Rooms.Add(new PacketRoomInfo { roomno = 7, roomname = "Party", roomkind = ROOMKIND.ROOMKIND_SNS, passwdstr = "1234", maxuser = 8 });
			server.Rooms.Add(new PacketRoomInfo { roomno = 8, roomname = "Songs", roomkind = ROOMKIND.ROOMKIND_KTV, maxuser = 8 });
			server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = new PacketBaseInfo { usersn = SelfSn } });
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo> { new SceneInfo { id = 0, model = "Carnival" } });
			Room.CurrentRoom = null;
			Stage("Carnival");

			UIManager.OpenWindow("CarnivalHallWindow");
			Transform hall = UIManager.GetWindow("CarnivalHallWindow").Root.transform;
			Transform grid = hall.Find("Mask/Scroll View/Grid");
			Func<string[]> shown = () => grid.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.name).ToArray();
			Step(() => shown().Length > 0, 100);
			Assert.Equal(new[] { "room_9_07" }, shown());

			hall.Find("Mask/SearchRoom").gameObject.SendMessage("OnClick");
			Transform search = UIManager.GetWindow("SearchRoomWindow").Root.transform;
			search.Find("RoomNumber").GetComponent<UIInput>().value = "7";
			search.Find("Ensure").gameObject.SendMessage("OnClick");
			// The search opens the room's PasswordWindow; so does its row of the hall, which shows the room.
			Assert.NotNull(UIManager.GetWindow("PasswordWindow"));
			UIManager.CloseWindow("PasswordWindow", true);
			Assert.Equal("Party", grid.Find("room_9_07/LabelName").GetComponent<UILabel>().text);
			Step(() => Time.realtimeSinceStartup > 2f, 300);
			grid.Find("room_9_07").gameObject.SendMessage("OnClick");
			Transform password = UIManager.GetWindow("PasswordWindow").Root.transform;
			password.Find("InputPassword").GetComponent<UIInput>().value = "1234";
			password.Find("ButtonOK").gameObject.SendMessage("OnClick");
			LoadScene();
			Step(() => Room.CurrentRoom.Players != null, 100);

			// The room lands in its scene with its seats, the player's role and CarnivalWindow.
			Assert.Contains(server.Received, r => r is CS_PacketRoomEtnerReq req && req.roomno == 7 && req.passwd == "1234");
			Assert.Equal(7, Room.CurrentRoom.RoomInfo.roomno);
			Assert.Null(UIManager.GetWindow("PasswordWindow"));
			Assert.Equal("Carnival", SceneManager.Instance.Current);
			Assert.Contains(server.Received, r => r is CS_PacketRoomSlotlistReq);
			Assert.NotNull(Room.CurrentRoom.GetRole(SelfSn));
			Assert.NotNull(UIManager.GetWindow("CarnivalWindow"));
			UIManager.OpenWindow("FastJoinWindow");
			UIManager.CloseWindow("FastJoinWindow", true);
			UIManager.CloseWindow("CarnivalHallWindow", true);
			LeaveRoom("PasswordWindow", "CarnivalWindow");

			// The sing hall's rooms: Songs (8) and a room with a password.
			server.Rooms.Add(new PacketRoomInfo { roomno = 9, roomname = "Duets", roomkind = ROOMKIND.ROOMKIND_KTV, passwdstr = "99", maxuser = 8 });
			SingScene("KTV", "SingGameWindow");
			// The player's channel, as the channel answer sets it, and the role board's viewport; the hall shows both.
			RoleManager.Instance.Channel = 1;
			RoleManager.Instance.channelNames[1] = "Planet1";
			ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("RoleBoardWindow") + ".prefab").GetComponent<UIViewport>();
			UIManager.OpenWindow("SingHallWindow");
			grid = UIManager.GetWindow("SingHallWindow").Root.transform.Find("Mask/BR/Scroll View/Grid");
			Step(() => shown().Length > 1, 100);
			Assert.Equal("Songs", grid.Find("room_9_08/Base/LabelName").GetComponent<UILabel>().text);
			Assert.True(grid.Find("room_9_09/Base/SpriteLock").gameObject.activeSelf);
			// A row takes a click 2 s after its last one, for a new row 2 s after the start.
			Step(() => Time.realtimeSinceStartup > 2f, 300);
			grid.Find("room_9_09").gameObject.SendMessage("OnClick");
			Assert.NotNull(UIManager.GetWindow("PasswordWindow"));
			UIManager.CloseWindow("PasswordWindow", true);
			grid.Find("room_9_08").gameObject.SendMessage("OnClick");
			LoadScene();
			Step(() => Room.CurrentRoom.Players != null, 100);

			Assert.DoesNotContain(server.Received, r => r is CS_PacketRoomEtnerReq req && req.roomno == 9);
			Assert.Equal(8, Room.CurrentRoom.RoomInfo.roomno);
			LeaveRoom("SingHallWindow", "DragRoleBoardWindow", "SingGameWindow", "SingWattingWindow");
		}
	}

	// A friend followed whom the status answer does not list: the follow ends there, so a later status answer that
	// lists the friend (as another window asks for it) does not take the player to the friend's room.
	[Fact]
	public void FollowAFriendTheStatusDoesNotList()
	{
		using (GameServer.GameServer server = Connect("FollowAFriend"))
		{
			SocialSystemMgr.Ins.FollowHim(2002);
			Step(() => server.Received.Any(r => r is CS_PacketGetUserStatusReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketGetUserStatusReq req && req.usersn.SequenceEqual(new[] { 2002 }));
			// The answer comes back on the network thread and is handled on a later frame.
			Step(() => false, 50);
			CS_PacketGetUserStatusRes later = new CS_PacketGetUserStatusRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_USERSTATUS_GET };
			later.info.Add(new UserStatusInfo { usersn = 2002 });
			server.Push(later);
			Step(() => UIManager.GetWindow("GoToFriendRoomWindow") != null, 50);
			Assert.Null(UIManager.GetWindow("GoToFriendRoomWindow"));
		}
	}
}
