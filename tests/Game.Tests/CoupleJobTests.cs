using System.Collections.Generic;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class CoupleJobTests
{
	// LoveLetterWindow lists the player's friends; the one picked gets the letter typed in ConfessReCheckWindow,
	// sent as the confession; a confession received is accepted in RecvConfessionWindow, and the answer opens
	// ConfessOKJumpWindow; the couple proposes with a ring, renames itself and blesses another couple; LoversTreeWindow's
	// couple panel shows the couple and sends its declaration; a forced separation from there sends its letter, and the
	// answer ends the couple.
	[Fact]
	public void CourtshipAndMarriage()
	{
		using (GameServer.GameServer server = Connect("CourtshipAndMarriage"))
		{
			_ = Singleton<LoversTreeMgr>.Instance;
			// The letter's send callback is the hidden Lua's; here it opens the confession to the friend picked.
			SocialSystemMgr.Ins.ParsePacketFriendList(new List<FriendInfo> { new FriendInfo { usersn = 2002, name = "Amy" } });
			UIManager.OpenWindow("LoveLetterWindow", new OnIntChange(sn => UIManager.OpenWindow("ConfessReCheckWindow", sn)));
			Transform loveLetter = UIManager.GetWindow("LoveLetterWindow").Root.transform;
			Assert.Contains("Amy", loveLetter.Find("FriendList").GetComponent<UIPopupList>().items);
			loveLetter.Find("FriendList").GetComponent<UIPopupList>().value = "Amy";
			loveLetter.Find("ButtonOK").gameObject.SendMessage("OnClick");
			Transform confess = UIManager.GetWindow("ConfessReCheckWindow").Root.transform;
			confess.Find("Mask/Background/Board/Input").GetComponent<UIInput>().value = "Be mine";
			confess.Find("Mask/Background/OKOne").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketCoupleConfessionReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketCoupleConfessionReq req && req.targetsn == 2002 && req.content == "Be mine" && req.type == 0);
			Assert.Null(UIManager.GetWindow("ConfessReCheckWindow"));

			// As the rose effect opens it once a confession from Amy has come.
			UIManager.OpenWindow("RecvConfessionWindow", 2002, "Amy", "Be mine", 0);
			UIManager.GetWindow("RecvConfessionWindow").Root.transform.Find("Mask/ButtonAgree").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("ConfessOKJumpWindow") != null, 300);
			Assert.Contains(server.Received, r => r is CS_PacketCoupleReplyReq req && req.sourcesn == 2002 && req.accept);
			Assert.NotNull(UIManager.GetWindow("ConfessOKJumpWindow"));
			UIManager.CloseWindow("ConfessOKJumpWindow", true);

			// The couple made: a proposal with the ring chosen, and a new couple name typed, are sent and applied.
			MakeCouple(server);
			UIManager.OpenWindow("CoupleProposeWindow", 300001);
			UIManager.GetWindow("CoupleProposeWindow").Root.transform.Find("Mask/Background/OKOne").gameObject.SendMessage("OnClick");
			UIManager.OpenWindow("CoupleModiyNameWindow");
			Transform rename = UIManager.GetWindow("CoupleModiyNameWindow").Root.transform;
			rename.Find("Mask/InputCoupleName").GetComponent<UIInput>().value = "Sweethearts";
			rename.Find("Mask/ButtonOK").gameObject.SendMessage("OnClick");
			Step(() => Singleton<LoversTreeMgr>.Instance.coupleInfo.name == "Sweethearts", 300);
			Assert.Contains(server.Received, r => r is CS_PacketCoupleMarriageReq req && req.itemcode == 300001 && req.type == 0);
			Assert.Contains(server.Received, r => r is CS_PacketCoupleModifyReq req && req.name == "Sweethearts" && req.ring == 300001);
			Assert.Equal("Sweethearts", Singleton<LoversTreeMgr>.Instance.coupleInfo.name);
			Assert.Equal(300001, Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode);
			Assert.Null(UIManager.GetWindow("CoupleProposeWindow"));
			Assert.Null(UIManager.GetWindow("CoupleModiyNameWindow"));

			// Another couple blessed: its cost asked for, the blessing typed is sent to it.
			Singleton<LoversTreeMgr>.Instance.SendCoupleBless(7);
			Step(() => UIManager.GetWindow("SendCoupleBlessWindow") != null, 300);
			Transform bless = UIManager.GetWindow("SendCoupleBlessWindow").Root.transform;
			bless.Find("mask/Input").GetComponent<UIInput>().value = "Be happy";
			bless.Find("mask/ButtonOK").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketBlessReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketBlessReq req && req.coupleid == 7 && req.content == "Be happy");
			Assert.Null(UIManager.GetWindow("SendCoupleBlessWindow"));

			// The lovers' tree opens on the courting panel of the couple with a ring; back on the couple panel, the couple
			// is shown with its closeness and beside it, and the declaration typed is sent with the name and ring kept.
			// The server keeps the name and ring the couple took, which the tree asks for again.
			server.Couple.name = "Sweethearts";
			server.Couple.ringcode = 300001;
			List<UnityEngine.Object> made = RoleScene(new WindowConfig { winName = "CoupleBoardWindow", prefabName = "CoupleBoardWindow", rootName = "RoleCamera/Camera" });
			Singleton<DataManager>.Instance._coupleLevelExpDatas.LoadList(new List<int> { 100, 300 });
			UIManager.OpenWindow("LoversTreeWindow");
			Transform panels = UIManager.GetWindow("LoversTreeWindow").Root.transform.Find("Container/BottomRight/Panel");
			panels.Cast<Transform>().Last(t => t.name.StartsWith("love")).Find("br/ButtonLeft").gameObject.SendMessage("OnClick");
			Transform couple = panels.Cast<Transform>().Last(t => t.name.StartsWith("couple"));
			Step(() => panels.Cast<Transform>().Count(t => t.gameObject.activeSelf) == 1, 100);
			Assert.True(couple.gameObject.activeSelf);
			Assert.Equal("Ned", couple.Find("br/LabelNickgong").GetComponent<UILabel>().text);
			Assert.Equal("Amy", couple.Find("br/LabelNickshou").GetComponent<UILabel>().text);
			Assert.Equal("40/100", couple.Find("br/LabelBarProgress").GetComponent<UILabel>().text);
			Assert.NotNull(UIManager.GetWindow("CoupleBoardWindow"));
			couple.Find("br/InputManifesto").GetComponent<UIInput>().value = "Forever";
			couple.Find("br/InputManifesto").gameObject.SendMessage("OnSubmit");
			Step(() => server.Received.Any(r => r is CS_PacketCoupleModifyReq req && req.notice == "Forever"), 100);
			Assert.Contains(server.Received, r => r is CS_PacketCoupleModifyReq req && req.notice == "Forever" && req.name == "Sweethearts" && req.ring == 300001);

			// A forced separation, from the couple panel, sends the letter typed with the break request; its answer
			// leaves the player single. The breakup card, in the shop and in the player's bag.
			new DataShopLoader().LoadList(new List<ShopDetail> { new ShopDetail { shopid = 9, itemcode = 100007, cost = 50, costtype = (int)CostType.Diamond, times = -1 } });
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 100007, name = "Breakup card" } });
			BagDataManager.Instance.BagLimit = System.Math.Max(BagDataManager.Instance.BagLimit, BagDataManager.Instance.Size + 1);
			BagDataManager.Instance.UpdateBagItem(new BagData(100007, 1));
			couple.Find("br/ButtonSeparate").gameObject.SendMessage("OnClick");
			UIManager.GetWindow("SeparateWindow").Root.transform.Find("ButtonForce").gameObject.SendMessage("OnClick");
			Transform letter = UIManager.GetWindow("SeparateLetter").Root.transform;
			letter.Find("Input").GetComponent<UIInput>().value = "Farewell";
			letter.Find("ButtonOK").gameObject.SendMessage("OnClick");
			Step(() => RoleManager.Instance.SelfData.CoupleID == 0, 300);
			Assert.Contains(server.Received, r => r is CS_PacketCoupleBreakReq req && req.content == "Farewell");
			Assert.Equal(0u, RoleManager.Instance.SelfData.CoupleID);
			Assert.Null(UIManager.GetWindow("SeparateLetter"));
			Assert.Null(UIManager.GetWindow("SeparateWindow"));
			Leave(made, "LoversTreeWindow");
			Assert.Null(UIManager.GetWindow("CoupleBoardWindow"));
			// The windows the answers closed, kept hidden, go with the scene.
			foreach (string window in new[] { "LoveLetterWindow", "ConfessReCheckWindow", "RecvConfessionWindow", "CoupleProposeWindow", "CoupleProposeWaitingWindow", "CoupleModiyNameWindow",
				"CoupleNameWindow", "SendCoupleBlessWindow", "CoupleBoardWindow", "LoversTreeLeftMenu", "SeparateWindow", "SeparateLetter" })
				UIManager.CloseWindow(window, true);
		}
	}

	// CreateWeddinRoomWindow, opened as the courting window opens it, sends the wedding room's creation with
	// the name typed and the normal wedding scene; the wedding rooms come from the server; WeddingRoomList shows each
	// by its number and the couple, and the one entered asks where its creator is, the way into a friend's room; the
	// wedding hall opens and closes; the couple's own wedding room entered opens WeddingWaitingWindow, where the march
	// asked for is sent; its answer opens the march's countdown, then the march with its host's line and attendants.
	[Fact]
	public void Wedding()
	{
		using (GameServer.GameServer server = Connect("Wedding"))
		{
			MakeCouple(server);
			// The scene table comes from the hidden Data.bin: the wedding scenes are those of jurisdiction 100 to 199.
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo>
			{
				new SceneInfo { id = 1, jurisdiction = 0 },
				new SceneInfo { id = 101, jurisdiction = 100, model = "wutai_010" },
				new SceneInfo { id = 102, jurisdiction = 101 },
			});
			UIManager.OpenWindow("CreateWeddinRoomWindow", ROOMKIND.ROOMKIND_WEDDING);
			Transform create = UIManager.GetWindow("CreateWeddinRoomWindow").Root.transform;
			create.Find("Roomname").GetComponent<UIInput>().value = "Our day";
			create.Find("Ensure").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("CreateWeddinRoomWindow") == null, 100);
			Assert.Contains(server.Received, r => r is CS_PacketRoomCreateReq req && req.roomkind == ROOMKIND.ROOMKIND_WEDDING
				&& req.roomname == "Our day" && req.stage == 101 && !req.randstage);
			Assert.Null(UIManager.GetWindow("CreateWeddinRoomWindow"));

			server.WeddingRooms.Add(new PacketWeddingRoomInfo { roomno = 12007, channelno = 1, creatersn = 2002, creaternick = "Amy", couplesn = 2003, couplenick = "Ben" });
			Singleton<LoversTreeMgr>.Instance.SendWeddingRoomListReq();
			Step(() => Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count == 1, 300);
			UIManager.OpenWindow("WeddingRoomList");
			Transform container = UIManager.GetWindow("WeddingRoomList").Root.transform.Find("Mask/Scroll View/Container");
			Transform row = container.Cast<Transform>().First(t => t.name != "Element" && t.gameObject.activeSelf);
			Assert.Equal("007", row.Find("LabelIndex").GetComponent<UILabel>().text);
			Assert.Equal("Amy\nBen", row.Find("LabelName").GetComponent<UILabel>().text);

			row.Find("ButtonEnter").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketGetUserStatusReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketGetUserStatusReq req && req.usersn.SequenceEqual(new[] { 2002 }));
			Assert.Null(UIManager.GetWindow("WeddingRoomList"));
			UIManager.CloseWindow("WeddingRoomList", true);
			UIManager.CloseWindow("GoToFriendRoomWindow", true);
			// The wait for the room entered, which the enter click leaves behind.
			UnityEngine.Object.Destroy(GameObject.Find("WorkLead"));

			// The wedding hall opens under its camera with its row template put away, and closes.
			UIManager.OpenWindow("WeddingHallWindow");
			Assert.False(UIManager.GetWindow("WeddingHallWindow").Root.transform.Find("Right/Scroll View/Grid/Item").gameObject.activeSelf);
			UIManager.CloseWindow("WeddingHallWindow", true);

			// The couple's own wedding room entered, the player its master, with the couple in the front slots (the player
			// the groom) and two guests. Its scene (wutai_010) gives the controller with the party spots, the stage build and
			// the attendants' marks; the party rings their effect rows. It lands in its scene with the couple's roles in
			// their wedding clothes and WeddingWaitingWindow.
			server.Rooms.Add(new PacketRoomInfo { roomno = 12008, roomname = "Our day", roomkind = ROOMKIND.ROOMKIND_WEDDING, maxuser = 8, mastersn = SelfSn, stageid = 101 });
			foreach (PacketBaseInfo player in new[] { new PacketBaseInfo { usersn = SelfSn, nick = "Ned" }, new PacketBaseInfo { usersn = 2002, nick = "Amy" },
				new PacketBaseInfo { usersn = 2003 }, new PacketBaseInfo { usersn = 2004 } })
				server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = player });
			for (int i = 4; i < 8; i++)
				server.Slots.Add(new PacketSlotUserInfo { baseinfo = new PacketBaseInfo() });
			GameObject main = MainCamera();
			GameObject stage = Common.ResourceLoader.Load<GameObject>("wutai_010");
			stage.GetComponent<SceneController>().weddingPositions = Enumerable.Range(0, 7).Select(i => stage.transform.Find("wedding" + i)).ToArray();
			Wire(stage.GetComponent<WeddingSceneBuild>(), stage.transform);
			List<GameObject> marks = new[] { "zhanwei_siyi", "zhanwei_banlang_1", "zhanwei_banlang_2", "zhanwei_banniang_1", "zhanwei_banniang_2" }.Select(name => new GameObject(name)).ToList();
			for (int i = 0; i < marks.Count; i++)
			{
				marks[i].transform.position = new Vector3(10 + i, 0, 0);
				UnityEngine.Object.DontDestroyOnLoad(marks[i]);
			}
			Singleton<DataManager>.Instance._effectDatas.LoadList(new[] { 84, 85, 86 }.Select(id => new Effects { id = id, path = "Effect/ring" + id }).ToList());
			Stage("wutai_010");
			EnterRoom(12008);
			Assert.Equal("wutai_010", SceneManager.Instance.Current);
			Assert.NotNull(UIManager.GetWindow("WeddingWaitingWindow"));
			Assert.Equal(new[] { "Ned", "Amy" }, new[] { 0, 1 }.Select(i => Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(i).Name));

			// The march asked for from WeddingWaitingWindow and confirmed; the answer opens its countdown, and the march opens
			// after it: the host (the first of the wedding NPC rows, the attendants the next four) says the planning's line
			// with the couple's names.
			Singleton<DataManager>.Instance._weddingPlanningDatas.LoadList(new List<WeddingPlanning> { new WeddingPlanning { name = 2, talk = "{0} takes {1}", time1 = 30,
				maleanim = "0", femaleanim = "0", witness = "0", groomsman = "0", bridesmaid = "0" } });
			Singleton<DataManager>.Instance._WeddingnpcDatas.LoadList(Enumerable.Range(0, 5).Select(i => new Weddingnpc { id = i }).ToList());
			UIManager.GetWindow("WeddingWaitingWindow").Root.transform.Find("Container/BottomRight/Begin").gameObject.SendMessage("OnClick");
			UIManager.GetWindow("MessageBoxWindow").Root.transform.Find("Mask/Background/OK").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("WeddingBeginAnim") != null, 100);
			Assert.Contains(server.Received, r => r is CS_PacketCoupleStartWeddingReq);
			Assert.NotNull(UIManager.GetWindow("WeddingBeginAnim"));
			Step(() => UIManager.GetWindow("WeddingMarchWindow") != null, 1000);
			Transform line = UIManager.GetWindow("WeddingMarchWindow").Root.transform.Find("Mask/Bottom/NPC");
			Assert.True(line.gameObject.activeSelf);
			Assert.Equal("Ned takes Amy", line.Find("Label").GetComponent<UILabel>().text);
			Assert.All(marks, mark => Assert.Contains(RoleManager.Instance.RoleRoot.GetComponentsInChildren<Role>(), role => role.transform.position == mark.transform.position));
			LeaveRoom("WeddingMarchWindow", "WeddingBeginAnim", "WeddingWaitingWindow", "MessageBoxWindow");
			Singleton<DataManager>.Instance._effectDatas.LoadList(new List<Effects>());
			Singleton<DataManager>.Instance._weddingPlanningDatas.LoadList(new List<WeddingPlanning>());
			Singleton<DataManager>.Instance._WeddingnpcDatas.LoadList(new List<Weddingnpc>());
			marks.ForEach(UnityEngine.Object.Destroy);
			UnityEngine.Object.Destroy(main);
			RoleManager.Instance.SelfData.CoupleID = 0;
		}
	}

	// Entering the couple house builds the house with the players the answer names and asks for the babies; the
	// bed tapped in its window walks the player there and asks the house for the seat, whose answer lays the player on it;
	// leaving drops the house, asks for the player's info again and loads the lobby scene.
	[Fact]
	public void CoupleHouse()
	{
		using (GameServer.GameServer server = Connect("CoupleHouse"))
		{
			MakeCouple(server);
			server.SelfSn = SelfSn;
			server.HouseUsers.Add(new PacketSlotUserInfo { baseinfo = new PacketBaseInfo { usersn = SelfSn } });
			// The house shows its players while the couple has a baby, whose info the login's BabyManager keeps.
			server.Babies.Add(new BabyInfo { id = 1, name = "Baby", gender = GENDER.GENDER_FEMALE, evol = 1 });
			_ = BabyManager.Instance;
			// The player's channel, as the channel answer sets it; the lobby shows it.
			RoleManager.Instance.Channel = 1;
			RoleManager.Instance.channelNames[1] = "Planet1";

			// The house's scene with the role body's name bone; its camera, where the player stands, looks at the bed (a
			// collider) away from the UI cameras, whose rays miss it.
			List<UnityEngine.Object> scene = AvatarScene();
			GameObject main = MainCamera();
			GameObject home = HouseScene();
			Common.ResourceLoader.Load<GameObject>("Avatar/Body.prefab").transform.Find("Bip001/Name");
			Transform bed = home.transform.Find("bed/bed1");
			bed.position = new Vector3(0, 0, -2);
			bed.gameObject.AddComponent<BoxCollider>();
			home.transform.Find("Camera").rotation = Quaternion.Euler(0, 180, 0);
			// As the house's building in the lobby does when clicked.
			global::CoupleHouse.SendEnterCoupleHouse(true);
			Step(() => server.Received.Any(r => r is CS_PacketBabyInfoReq), 300);
			Assert.Contains(server.Received, r => r is CS_PacketBabyInRoomReq req && req.inRoom && req.posx == 0.5f);
			Assert.NotNull(global::CoupleHouse.CurrentHouse.GetSlotInfo(SelfSn));
			Step(() => BabyManager.Instance.MyBabyInfo?.Count == 1, 300);
			LoadScene();

			// The bed tapped: the player walks to it and asks the house for the seat, whose answer lays the player on it.
			Vector3 tap = CameraControl.Instance.MainCamera.WorldToScreenPoint(bed.position);
			Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Began, position = new Vector2(tap.x, tap.y) });
			Step(() => false, 1);
			Input.SetTouches();
			Role role = global::CoupleHouse.CurrentHouse.GetRole(SelfSn);
			Step(() => role.transform.parent == bed, 300);
			Assert.Contains(server.Received, r => r is CS_PacketHouseEnterPosReq req && req.pos == SOCIAL_ROOM_POS.POS_HOUSE_BED && req.point == 0);
			Assert.Equal(SOCIAL_ROOM_POS.POS_HOUSE_BED, global::CoupleHouse.CurrentHouse.GetSlotInfo(SelfSn).pos);
			Assert.Equal(bed, role.transform.parent);
			Assert.False(global::CoupleHouse.iswaitingenterposres);
			Assert.False(Room.iswaitingenterposres);

			global::CoupleHouse.SendEnterCoupleHouse(false);
			Step(() => global::CoupleHouse.CurrentHouse == null, 300);
			Assert.Null(global::CoupleHouse.CurrentHouse);
			Step(() => server.Received.Any(r => r is CS_PacketUserinfoSelfReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketUserinfoSelfReq);
			// The way back to the lobby.
			LoadScene();
			Assert.False(SceneManager.Instance.startLoad);
			Assert.Equal("Community2", SceneManager.Instance.Current);
			UIManager.CloseWindow("CommunityWindow", true);
			foreach (string window in new[] { "WaitingRoomChatBubble", "SmallChatBoardCoupleHouse" })
				UIManager.CloseWindow(window, true);
			scene.Add(main);
			scene.Add(home);
			Leave(scene, "CoupleHouseWindow");
			RoleManager.Instance.SelfData.CoupleID = 0;
		}
	}
}
