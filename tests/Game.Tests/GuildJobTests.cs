using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class GuildJobTests
{
	// GuildWindow's search applies to the guild id typed. CreateGuildWindow sends the name typed, without the
	// line break typed in it; the answer's guild id becomes the player's and the window closes. GuildApplicationWindow
	// lists an applicant; agree sends the accept for them and drops the row. A contribution tier clicked is sent, and so
	// is a guild shop gift exchanged; each answer refreshes the guild info. The shop opened again lists the gift once.
	// A friend checked on GuildInviteWindow's friends tab is invited. GuildSetWindow sends the join check and notice
	// changed, and closes once both are answered.
	[Fact]
	public void Guild()
	{
		using (GameServer.GameServer server = Connect("Guild"))
		{
			// With no guild, GuildWindow's search applies to the guild id typed; the answer closes the search.
			GuildManager.Instance.SelfGuildId = 0;
			UIManager.OpenWindow("GuildWindow");
			Transform guilds = UIManager.GetWindow("GuildWindow").Root.transform.Find("Mask/Bottom/AllGuildActive");
			guilds.Find("Bottom/btn_search_guild").gameObject.SendMessage("OnClick");
			Assert.True(guilds.Find("Center").gameObject.activeSelf);
			guilds.Find("Center/Mask/input_guild_id").GetComponent<UIInput>().value = "66";
			guilds.Find("Center/Mask/btn_apply").gameObject.SendMessage("OnClick");
			Step(() => !guilds.Find("Center").gameObject.activeSelf, 300);
			Assert.Contains(server.Received, r => r is CS_PacketGuildAppReq req && req.guildid == 66);
			Assert.False(guilds.Find("Center").gameObject.activeSelf);
			// In a guild, the my-guild tab (which asks for the guild info on first view) sends the check-in; its answer asks
			// for the guild info again.
			GuildManager.Instance.SelfGuildId = 66;
			int asked = server.Received.OfType<CS_PacketGuildMyInfoReq>().Count();
			guilds.parent.Find("TopGuildButtons/My_Guild").gameObject.SendMessage("OnClick");
			guilds.parent.Find("MyGuildActive/Right/buttons/btn_checkin").gameObject.SendMessage("OnClick");
			Step(() => server.Received.OfType<CS_PacketGuildMyInfoReq>().Count() > asked + 1, 300);
			Assert.Contains(server.Received, r => r is CS_PacketGuildSignReq);
			Assert.Equal(asked + 2, server.Received.OfType<CS_PacketGuildMyInfoReq>().Count());
			UIManager.CloseWindow("GuildWindow", true);

			server.NewGuildId = 77;
			Singleton<DataManager>.Instance._guildBadgeDatas.LoadList(new List<GuildBadge> { new GuildBadge { id = 1001, model = "badge1001" } });
			UIManager.OpenWindow("CreateGuildWindow");
			Transform window = UIManager.GetWindow("CreateGuildWindow").Root.transform;
			window.Find("Mask/Board/Information/input_guild_name").GetComponent<UIInput>().value = "Sing\ners";
			window.Find("Mask/Board/Bottom/btn_ensure").gameObject.SendMessage("OnClick");
			Step(() => GuildManager.Instance.SelfGuildId == 77, 300);
			Assert.Contains(server.Received, r => r is CS_PacketGuildCreateReq req && req.name == "Singers" && req.icon == 1);
			Assert.Equal(77, GuildManager.Instance.SelfGuildId);
			Assert.Null(UIManager.GetWindow("CreateGuildWindow"));

			GuildManager.Instance.candidates.Add(new BELROREN.GuildMemberInfo { usersn = 2002, nick = "amy", level = 3 });
			UIManager.OpenWindow("GuildApplicationWindow");
			Transform row = UIManager.GetWindow("GuildApplicationWindow").Root.transform.Find("Mask/Board/application_list/Grid/app_0");
			Assert.Equal("amy", row.Find("Content/lab_name").GetComponent<UILabel>().text);
			row.Find("Buttons/btn_agree").gameObject.SendMessage("OnClick");
			Step(() => GuildManager.Instance.candidates.Count == 0, 300);
			Assert.Contains(server.Received, r => r is CS_PacketGuildAcpReq req && req.targetsn == 2002 && req.acp);
			Assert.Empty(GuildManager.Instance.candidates);
			Assert.False(row.gameObject.activeSelf);
			UIManager.CloseWindow("GuildApplicationWindow", true);

			// The guild's info as the my-info answer leaves it; tier 2 of the contribution window sends its id, and its
			// answer asks for the guild info again.
			GuildManager.Instance.SelfGuildInfoDetail = new GuildInfoDetail { level = 1, exp = 40, point_canuse = 9 };
			Singleton<DataManager>.Instance._guildLevelDatas.LoadList(new List<GuildLevellist> { new GuildLevellist { exp = 100 } });
			Singleton<DataManager>.Instance._contributeReturnDatas.LoadList(new List<ContributeReturn> { new ContributeReturn { id = 2, playercontribute = 5, guildexp = 10 } });
			UIManager.OpenWindow("GuildContributionWindowNew");
			Transform contribution = UIManager.GetWindow("GuildContributionWindowNew").Root.transform;
			Assert.Equal("40/100", contribution.Find("Mask/Board/Top/bar_exp/lab_exp").GetComponent<UILabel>().text);
			asked = server.Received.OfType<CS_PacketGuildMyInfoReq>().Count();
			contribution.Find("Mask/Board/Bottom/sel_2").gameObject.SendMessage("OnClick");
			Step(() => server.Received.OfType<CS_PacketGuildMyInfoReq>().Count() > asked, 300);
			Assert.Contains(server.Received, r => r is CS_PacketGuildContributeReq req && req.contributeid == 2);
			Assert.Equal(asked + 1, server.Received.OfType<CS_PacketGuildMyInfoReq>().Count());
			UIManager.CloseWindow("GuildContributionWindowNew", true);

			// The guild shop lists the gift for the player's sex; exchanging it with enough points sends its id, and its
			// answer asks for the guild info again.
			GuildManager.Instance.selfPoint = 30;
			Singleton<DataManager>.Instance._guildGiftDatas.LoadList(new List<GuildGift> { new GuildGift { id = 8, name = "Mic", cost = 20, sex = (GENDER)RoleManager.Instance.SelfData.Gender } });
			UIManager.OpenWindow("GuildShopWindow");
			Transform gift = UIManager.GetWindow("GuildShopWindow").Root.transform.Find("Mask/Board/ItemView/Grid/item_8");
			Assert.Equal("Mic", gift.Find("lab_name").GetComponent<UILabel>().text);
			asked = server.Received.OfType<CS_PacketGuildMyInfoReq>().Count();
			gift.Find("btn_exchange").gameObject.SendMessage("OnClick");
			Step(() => server.Received.OfType<CS_PacketGuildMyInfoReq>().Count() > asked, 300);
			Assert.Contains(server.Received, r => r is CS_PacketGuildExchangeReq req && req.id == 8);
			Assert.Equal(asked + 1, server.Received.OfType<CS_PacketGuildMyInfoReq>().Count());
			// Opened again, the window kept, the shop lists the gift once.
			UIManager.CloseWindow("GuildShopWindow");
			UIManager.OpenWindow("GuildShopWindow");
			Assert.Single(UIManager.GetWindow("GuildShopWindow").Root.transform.Find("Mask/Board/ItemView/Grid").Cast<Transform>(), t => t.name == "item_8");
			UIManager.CloseWindow("GuildShopWindow", true);

			// GuildInviteWindow's friends tab, with no online player listed: the friend checked is invited.
			GuildManager.Instance.SelfGuildInfoDetail = new GuildInfoDetail { curuser = 1, maxuser = 30 };
			SocialSystemMgr.Ins.ParsePacketFriendList(new List<FriendInfo> { new FriendInfo { usersn = 2002, name = "amy", level = 3 } });
			UIManager.OpenWindow("GuildInviteWindow");
			Transform invite = UIManager.GetWindow("GuildInviteWindow").Root.transform;
			Step(() => false, 1);
			invite.Find("Mask/Board/TopButtons/Friend_Tog").gameObject.SendMessage("OnClick");
			invite.Find("Mask/Board/candidate_list/Grid/friend_0/tog_select").gameObject.SendMessage("OnClick");
			invite.Find("Mask/Board/Bottom/btn_ensure").gameObject.SendMessage("OnClick");
			// (The stand-in reads the guild invite as the room invite, whose name and field it shares.)
			Step(() => server.Received.Any(r => r is CS_PacketInviteReq), 300);
			Assert.Contains(server.Received, r => r is CS_PacketInviteReq req && req.id2 == PacketID2.GUILD_INVITE && req.targetsn.SequenceEqual(new[] { 2002 }));
			UIManager.CloseWindow("GuildInviteWindow", true);
			SocialSystemMgr.Ins.ParsePacketFriendList(new List<FriendInfo>());

			// GuildSetWindow, for a duty allowed to set both: the join check turned off and a new notice are each sent on
			// close; once both are answered the guild info is asked again and the window closes. (The my-info answers,
			// with no guild in them, left the player none.)
			GuildManager.Instance.SelfGuildId = 77;
			GuildManager.Instance.SelfGuildInfoDetail = new GuildInfoDetail { guildid = 77, name = "Singers", icon = 1001, needacp = true, notice = "hi" };
			Singleton<DataManager>.Instance._guildRightDatas.LoadList(new List<GuildRight> { new GuildRight { duty = (int)GuildManager.Instance.Duty, notice = true, nochecked = true } });
			UIManager.OpenWindow("GuildSetWindow");
			Transform set = UIManager.GetWindow("GuildSetWindow").Root.transform;
			set.Find("Mask/Board/Modify/Information/tog_examine_join").GetComponent<UIToggle>().value = true;
			set.Find("Mask/Board/Modify/Information/input_guild_info").GetComponent<UIInput>().value = "sing on Fridays";
			asked = server.Received.OfType<CS_PacketGuildMyInfoReq>().Count();
			set.Find("Mask/Board/Left/Background/btn_close").gameObject.SendMessage("OnClick");
			Step(() => server.Received.OfType<CS_PacketGuildMyInfoReq>().Count() > asked, 300);
			Assert.Contains(server.Received, r => r is CS_PacketGuildModifyNeedAcpReq req && !req.needacp);
			Assert.Contains(server.Received, r => r is CS_PacketGuildSettingReq req && req.notice == "sing on Fridays");
			Assert.Null(UIManager.GetWindow("GuildSetWindow"));
			UIManager.CloseWindow("CreateGuildWindow", true);
		}
	}

	// GoToWishWindow makes a new wish with the title typed; opened as WishPoolWindow's wish-again opens it (the
	// run-out wish's items and the wish), it sends the wish renewing it with its title and items; the answer closes the
	// window and tells the pool the old wish is gone. WishListWindow shows another's wish and pays it.
	// WishPoolWindow's my-wish tab shows each of the player's wishes with its text, and a row's wish-again renews that row's wish.
	[Fact]
	public void Wishes()
	{
		using (GameServer.GameServer server = Connect("Wishes"))
		{
			// The gold a wish costs more than, held before the data is the player's (the top bar, a prefab's, is blank).
			RoleData self = new RoleData();
			self.SetGold(100);
			self.ID = SelfSn;
			RoleManager.Instance.SetSelfData(self);
			WishInfo mine = new WishInfo { id = 6, usersn = SelfSn, title = "a red dress", shopbatch = new ShopBatch() };
			mine.shopbatch.shopid.Add(1100033);
			mine.shopbatch.buycnt.Add(2);
			Dictionary<int, Dictionary<int, string>> items = new Dictionary<int, Dictionary<int, string>> { { 1100033, new Dictionary<int, string> { { 2, string.Empty } } } };
			List<object> renewed = new List<object>();
			ClinetMessage onAgain = pars => renewed.Add(pars[0]);
			Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_WishAgain, MsgAction.MA_WishAgain, onAgain);

			// A new wish, the window opened with the items chosen: the text button shows the title input, the title typed is
			// the wish's, and the answer shows the wish made.
			UIManager.OpenWindow("GoToWishWindow", items);
			Transform window = UIManager.GetWindow("GoToWishWindow").Root.transform;
			window.Find("Mask/voice/input/Buttontxt").gameObject.SendMessage("OnClick");
			window.Find("Mask/Input").GetComponent<UIInput>().value = "a blue hat";
			window.Find("Mask/BtnOK").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("WishTipBox") != null, 300);
			Assert.Contains(server.Received, r => r is CS_PacketItemWishReq req && req.title == "a blue hat" && req.oldwishid == 0);
			UIManager.CloseWindow("WishTipBox", true);

			// The voice bubble that shows the old wish's title, as the prefab has it: its time label and animation.
			SingleSoundRecord sound = window.Find("Mask/voice/singlesound").GetComponent<SingleSoundRecord>();
			sound._timeLabel = new GameObject("time").AddComponent<UILabel>();
			sound._volAnim = new GameObject("vol").AddComponent<UISpriteAnimation>();
			sound._timeLabel.transform.parent = sound._volAnim.transform.parent = sound.transform;

			UIManager.OpenWindow("GoToWishWindow", items, mine);
			window.Find("Mask/BtnOK").gameObject.SendMessage("OnClick");
			Step(() => renewed.Count > 0, 300);
			Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_WishAgain, MsgAction.MA_WishAgain, onAgain);
			Assert.Contains(server.Received, r => r is CS_PacketItemWishReq req && req.oldwishid == 6 && req.title == "a red dress" && !req.top
				&& req.shopbatch.shopid.SequenceEqual(new[] { 1100033 }) && req.shopbatch.buycnt.SequenceEqual(new[] { 2 }));
			Assert.Equal(new object[] { 6 }, renewed);
			Assert.Null(UIManager.GetWindow("GoToWishWindow"));
			UIManager.CloseWindow("GoToWishWindow", true);

			// WishListWindow, as the pool's look opens it on Amy's wish: the items with their counts and what they cost;
			// paying sends them to her, and the answer closes the window.
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 460001, name = "Red dress" } });
			new DataShopLoader().LoadList(new List<ShopDetail> { new ShopDetail { shopid = 1100033, itemcode = 460001, cost = 20, times = -1 } });
			UIManager.OpenWindow("WishListWindow", new WishInfo { id = 7, usersn = 2002, nick = "Amy", title = "a red dress", shopbatch = mine.shopbatch });
			Transform list = UIManager.GetWindow("WishListWindow").Root.transform;
			Assert.Equal("2", list.Find("Mask/WishItems/460001/Sprite/Label").GetComponent<UILabel>().text);
			Assert.Equal("40", list.Find("Mask/Cost/LabGold").GetComponent<UILabel>().text);
			list.Find("Mask/BtnOk").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("WishListWindow") == null, 300);
			Assert.Contains(server.Received, r => r is CS_PacketItemShopSendReq req && req.wishid == 7 && req.targetsn == 2002 && req.shopbatch.shopid.SequenceEqual(new[] { 1100033 }));
			Assert.Null(UIManager.GetWindow("WishListWindow"));

			// WishPoolWindow, its rows' voice bubbles and GoToWishWindow's as the prefabs have them: the pool's answer lists
			// Amy's voice wish and two run-out wishes of the player's. The my-wish tab refills the voice row with a text wish,
			// which shows its text; the second row's wish-again opens GoToWishWindow on that row's wish.
			Transform rowBubble = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("WishPoolWindow") + ".prefab").transform.Find("Container/Mask/Wish/Box/WishPool/DragablePanel/Grid/WishItem/singlesound");
			Wire(rowBubble.GetComponent<SingleSoundRecord>(), rowBubble);
			Transform againBubble = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("GoToWishWindow") + ".prefab").transform.Find("Mask/voice/singlesound");
			Wire(againBubble.GetComponent<SingleSoundRecord>(), againBubble);
			UIManager.OpenWindow("WishPoolWindow");
			Transform pool = UIManager.GetWindow("WishPoolWindow").Root.transform.Find("Container/Mask/Wish/Box");
			Step(() => server.Received.Any(r => r is CS_PacketItemWishInfoReq), 100);
			Step(() => false, 5);
			WishInfo hat = new WishInfo { id = 8, usersn = SelfSn, title = "a blue hat", remainsec = -1, shopbatch = new ShopBatch { shopid = { 1100033 }, buycnt = { 1 } } };
			server.Push(new CS_PacketItemWishInfoRes { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_WISH_INFO, wishmyinfo = { mine, hat },
				wishinfo = { new WishInfo { id = 9, usersn = 2002, nick = "Amy", title = "{\"url\":\"v.amr\",\"md5\":\"ab\",\"time\":3}", remainsec = 100, shopbatch = new ShopBatch() } } });
			Transform grid = pool.Find("WishPool/DragablePanel/Grid");
			Step(() => grid.Cast<Transform>().Count(t => t.gameObject.activeSelf) == 1, 300);
			pool.Find("Toggles/MyWish").gameObject.SendMessage("OnClick");
			Transform[] rows = grid.Cast<Transform>().Where(t => t.gameObject.activeSelf).ToArray();
			Assert.True(rows[0].Find("LabWish").gameObject.activeSelf);
			rows[1].Find("BtnAgain").gameObject.SendMessage("OnClick");
			Assert.Equal("a blue hat", UIManager.GetWindow("GoToWishWindow").Root.transform.Find("Mask/Input").GetComponent<UIInput>().value);
			UIManager.CloseWindow("GoToWishWindow", true);
			UIManager.CloseWindow("WishPoolWindow", true);
		}
	}
}
