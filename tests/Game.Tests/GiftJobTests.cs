using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using Common;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class GiftJobTests
{
	// HongBaoSendWindow lists the red packet sizes; the second chosen and its count raised sends the packet with
	// its value and the count, and the answer closes the window back to the list. Another player's packet, told by the
	// server's notice, is listed after the list is fetched again; taking it sends its id and shows the share won. A shop
	// choice given to a friend in GiftGiving is sent with the message typed, and so is a present from the bag through
	// PresentSendWindow, to the friend outside a room and to a player in the room; each answer closes its window.
	[Fact]
	public void GiftsAndRedPackets()
	{
		using (GameServer.GameServer server = Connect("GiftsAndRedPackets"))
		{
			RoleManager.Instance.SelfData.Name = "me";
			Singleton<DataManager>.Instance._RedBag_info.LoadList(new List<RedBag>
			{
				new RedBag { id = 1, Type = 1, value = 100, min = 5, max = 10, num = 5 },
				new RedBag { id = 2, Type = 2, value = 500, min = 5, max = 20, num = 10 },
			});
			// The size grid as the prefab has it: a row holding an item, the first child each grid copies.
			GameObject prefab = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("HongBaoSendWindow") + ".prefab");
			prefab.transform.Find("mask/Grid/row/item");
			UIManager.OpenWindow("HongBaoSendWindow");
			Transform send = UIManager.GetWindow("HongBaoSendWindow").Root.transform;
			send.Find("mask/Grid/0/1").gameObject.SendMessage("OnClick");
			Assert.Equal("10", send.Find("mask/Num").GetComponent<UILabel>().text);
			send.Find("mask/ButtonAdd").gameObject.SendMessage("OnClick");
			send.Find("mask/ButtonOK").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("HongBaoListWindow") != null, 300);
			Assert.Contains(server.Received, r => r is CS_PacketHongbaoSendReq req && req.mcash == 500 && req.cnt == 11);
			Assert.Null(UIManager.GetWindow("HongBaoSendWindow"));
			Assert.Equal(2, Singleton<HongBaoMgr>.Instance._hongbaostep);

			HongbaoInfo amy = new HongbaoInfo { id = 9, usersn = 2002, nick = "amy", mcash = 300, cnt = 3 };
			amy.mlist.AddRange(new[] { 120, 100, 80 });
			server.HongBaos.Add(amy);
			server.Push(new CS_PacketHongbaoSendRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_HONGBAO_SEND, res = ret_error_code.ERROR_HONGBAO_SEND_NOTICE, hongbaoid = 9, sourcesn = 2002 });
			Step(() => Singleton<HongBaoMgr>.Instance.getHongbaoSortInfo().Count == 1, 300);
			Transform row = UIManager.GetWindow("HongBaoListWindow").Root.transform.Find("mask/Board/Scroll View/Container/Element(Clone)");
			Assert.Equal("300", row.Find("num").GetComponent<UILabel>().text);
			Assert.Equal(0, Singleton<HongBaoMgr>.Instance._hongbaostep);
			// The share is shown as diamonds (item 700000) in the reward window, whose cell the prefab wires to its parts.
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 700000, name = "Diamond", numtype = NUMTYPE.NUMTYPE_TIMES } });
			Transform cell = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("CommonRewardWindow") + ".prefab").transform.Find("Mask/DragablePanel/Grid/RewardItem");
			CommonRewardItem wired = cell.GetComponent<CommonRewardItem>();
			wired._texture = cell.Find("icon").GetComponent<UITexture>();
			wired._qualitySpr = cell.Find("quality").GetComponent<UISprite>();
			wired._lab = cell.Find("num").GetComponent<UILabel>();
			wired._labTime = cell.Find("time").GetComponent<UILabel>();
			wired.fragmentSpr = cell.Find("fragment").GetComponent<UISprite>();
			int asked = server.Received.OfType<CS_PacketHongbaoInfoReq>().Count();
			row.Find("ButtonGet").gameObject.SendMessage("OnClick");
			Step(() => server.Received.OfType<CS_PacketHongbaoInfoReq>().Count() > asked, 300);
			Assert.Contains(server.Received, r => r is CS_PacketHongbaoGetReq req && req.id == 9);
			Transform won = UIManager.GetWindow("CommonRewardWindow").Root.transform.Find("Mask/DragablePanel/Grid/RewardItem(Clone)");
			Assert.Equal("120", won.Find("num").GetComponent<UILabel>().text);
			UIManager.CloseWindow("CommonRewardWindow", true);
			UIManager.CloseWindow("HongBaoListWindow", true);

			// GiftGiving lists the friends; the shop choice is given to the one checked, with the message typed.
			SocialSystemMgr.Ins.ParsePacketFriendList(new List<FriendInfo> { new FriendInfo { usersn = 2002, name = "amy" } });
			Dictionary<int, Dictionary<int, string>> chosen = new Dictionary<int, Dictionary<int, string>> { { 1100033, new Dictionary<int, string> { { 2, string.Empty } } } };
			// A gem price above the diamonds held, though the gold would cover it, is refused with the message box.
			// (The money is held before the data is the player's: the top bar, a prefab's, is blank.)
			RoleData me = RoleManager.Instance.SelfData, poorMe = new RoleData();
			poorMe.SetDiamond(10);
			poorMe.SetGold(100);
			poorMe.ID = SelfSn;
			RoleManager.Instance.SetSelfData(poorMe);
			ShopDataManager.Instance.GermCutoffCost = 30;
			UIManager.OpenWindow("GiftGiving", 0, chosen);
			Step(() => false, 1);
			Transform poor = UIManager.GetWindow("GiftGiving").Root.transform;
			poor.Find("Mask/AskLst/friendLst/background/DragablePanel/Grid/2002/background/Toggle").gameObject.SendMessage("OnClick");
			poor.Find("Mask/BtnOk").gameObject.SendMessage("OnClick");
			Step(() => false, 10);
			Assert.NotNull(UIManager.GetWindow("MessageBoxWindow"));
			Assert.DoesNotContain(server.Received, r => r is CS_PacketItemShopSendReq);
			UIManager.CloseWindow("MessageBoxWindow", true);
			UIManager.CloseWindow("GiftGiving", true);
			ShopDataManager.Instance.GermCutoffCost = 0;
			RoleManager.Instance.SetSelfData(me);
			UIManager.OpenWindow("GiftGiving", 0, chosen);
			Transform give = UIManager.GetWindow("GiftGiving").Root.transform;
			Transform friend = give.Find("Mask/AskLst/friendLst/background/DragablePanel/Grid/2002");
			Assert.Equal("amy", friend.Find("background/friendname").GetComponent<UILabel>().text);
			Step(() => false, 1);
			friend.Find("background/Toggle").gameObject.SendMessage("OnClick");
			give.Find("Mask/Msg").GetComponent<UIInput>().value = "for you";
			give.Find("Mask/BtnOk").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("GiftGiving") == null, 300);
			Assert.Contains(server.Received, r => r is CS_PacketItemShopSendReq req && req.targetsn == 2002 && req.content == "for you"
				&& req.shopbatch.shopid.SequenceEqual(new[] { 1100033 }) && req.shopbatch.buycnt.SequenceEqual(new[] { 2 }));
			SocialSystemMgr.Ins.ParsePacketFriendList(new List<FriendInfo>());
			UIManager.CloseWindow("GiftGiving", true);

			// Outside a room, as from the social window, PresentSendWindow sends the friend a present from the bag too.
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 320001, name = "Rose" } });
			UIManager.OpenWindow("PresentSendWindow", 0, new BagData(320001, 5), 2002);
			UIManager.GetWindow("PresentSendWindow").Root.transform.Find("Mask/Board/Information/btn_send").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("PresentSendWindow") == null, 300);
			Assert.Contains(server.Received, r => r is CS_PacketItemSendPresentReq req && req.itemcode == 320001 && req.itemcnt == 1 && req.targetsn == 2002);

			// In a room where amy is seated, PresentSendWindow sends her a present from the bag with the count raised; the
			// answer closes the window.
			server.Rooms.Add(new PacketRoomInfo { roomno = 9, roomname = "Songs", roomkind = ROOMKIND.ROOMKIND_KTV, maxuser = 8, ktvpos = { 0, 255, 255, 255 } });
			server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = new PacketBaseInfo { usersn = 2002, nick = "amy" } });
			server.Slots.Add(new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = new PacketBaseInfo { usersn = SelfSn } });
			Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo> { new SceneInfo { id = 0, model = "KTV" } });
			Singleton<GameNetHandler>.Instance.EnterToLobby(false);
			SingScene("KTV", "SingGameWindow");
			EnterRoom(9);
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 320001, name = "Rose" } });
			UIManager.OpenWindow("PresentSendWindow", 0, new BagData(320001, 5), 2002);
			Transform present = UIManager.GetWindow("PresentSendWindow").Root.transform;
			Assert.Equal("Rose", present.Find("Mask/Board/Information/lab_name").GetComponent<UILabel>().text);
			present.Find("Mask/Board/Information/Number/btn_up").gameObject.SendMessage("OnClick");
			present.Find("Mask/Board/Information/btn_send").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("PresentSendWindow") == null, 300);
			Assert.Contains(server.Received, r => r is CS_PacketItemSendPresentReq req && req.itemcode == 320001 && req.itemcnt == 2 && req.targetsn == 2002);
			Assert.Null(UIManager.GetWindow("PresentSendWindow"));
			LeaveRoom("PresentSendWindow", "SingWattingWindow");
		}
	}

	// GuildBattleEnteredWindow asks who is signed up; the player's guild not among them, the sign-up button
	// shows, and its answer swaps it for the fighters button. GuildBattleSelectSoldiersWindow lists the members with
	// their scores, best first; the leader checks one more, and closing sends the members checked. GuildBattleRankWindow
	// lists the guilds with their scores and the place of the player's guild.
	[Fact]
	public void GuildBattle()
	{
		using (GameServer.GameServer server = Connect("GuildBattle"))
		{
			GuildManager.Instance.SelfGuildId = server.BattleGuildId = 77;
			GuildManager.Instance.Duty = GUILDDUTY.GUILD_DUTY_SHAIKH;
			server.BattleGuilds.Add(new GuildBattleSignedGuild { guildid = 66, name = "Dancers", point = 120 });
			server.BattleMembers.Add(new GuildBattleSignedUser { usersn = 2002, nick = "amy", score = 30, issigned = true });
			server.BattleMembers.Add(new GuildBattleSignedUser { usersn = 2003, nick = "bob", score = 90 });
			UIManager.OpenWindow("GuildBattleEnteredWindow");
			Transform window = UIManager.GetWindow("GuildBattleEnteredWindow").Root.transform;
			GameObject signUp = window.Find("mask/cc/Buttonbm").gameObject;
			GameObject fighters = window.Find("mask/cc/Buttonbz").gameObject;
			Step(() => signUp.activeSelf, 300);
			Assert.Equal("1", window.Find("mask/cc/rednum").GetComponent<UILabel>().text);
			signUp.SendMessage("OnClick");
			Step(() => window.Find("mask/cc/rednum").GetComponent<UILabel>().text == "2", 300);
			Assert.Contains(server.Received, r => r is CS_PacketBattleSignReq);
			Assert.False(signUp.activeSelf);
			Assert.True(fighters.activeSelf);

			fighters.SendMessage("OnClick");
			Transform list = UIManager.GetWindow("GuildBattleSelectSoldiersWindow").Root.transform;
			Transform[] rows = null;
			Step(() => (rows = list.Find("mask/Scroll View/Container").Cast<Transform>().Where(t => t.name == "Item(Clone)").ToArray()).Length == 2, 300);
			Assert.Equal(new[] { "bob", "amy" }, rows.Select(r => r.Find("name").GetComponent<UILabel>().text));
			Assert.Equal("90", rows[0].Find("score").GetComponent<UILabel>().text);
			Assert.Equal("1/10", list.Find("mask/num").GetComponent<UILabel>().text);
			rows[0].Find("check").gameObject.SendMessage("OnClick");
			list.Find("mask/ButtonClose").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketBattleModifyMemberReq), 300);
			Assert.Contains(server.Received, r => r is CS_PacketBattleModifyMemberReq req && req.usersn.OrderBy(s => s).SequenceEqual(new[] { 2002, 2003 }));
			UIManager.CloseWindow("GuildBattleEnteredWindow", true);

			GuildManager.Instance.SelfGuildInfoDetail = new GuildInfoDetail { guildid = 77, level = 1, exp = 40 };
			Singleton<DataManager>.Instance._guildLevelDatas.LoadList(new List<GuildLevellist> { new GuildLevellist { exp = 100 } });
			UIManager.OpenWindow("GuildBattleRankWindow");
			Transform rank = UIManager.GetWindow("GuildBattleRankWindow").Root.transform;
			Step(() => rank.Find("mask/hasguild/rank").GetComponent<UILabel>().text == "2", 300);
			Assert.Contains(server.Received, r => r is CS_PacketBattleRankInfoReq);
			Transform first = rank.Find("mask/Board/Scroll View/Container/Item(Clone)");
			Assert.Equal("Dancers", first.Find("name").GetComponent<UILabel>().text);
			Assert.Equal("120", first.Find("num").GetComponent<UILabel>().text);
			Assert.Equal("0", rank.Find("mask/hasguild/score").GetComponent<UILabel>().text);
			Assert.Equal("40/100", rank.Find("mask/hasguild/prg").GetComponent<UILabel>().text);
			UIManager.CloseWindow("GuildBattleRankWindow", true);
			GuildManager.Instance.Duty = default;
		}
	}
}
