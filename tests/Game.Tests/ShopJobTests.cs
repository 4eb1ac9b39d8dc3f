using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class ShopJobTests
{
	// ItemBuyWindow opened with an item's shop row; the count raised to 2 shows twice its price, and the buy
	// clicked sends ITEM_SHOP_BUY with the shop id and the count, and the window closes; the money the server then
	// gives in its update notice is the player's. The main shop lists its rows and buys one through the cart, and
	// BuyPropWindow buys the quantity chosen, ItemPurchaseMessageBox one.
	[Fact]
	public void BuyInTheShop()
	{
		using (GameServer.GameServer server = Connect("BuyInTheShop"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 240001, name = "Hat", modelid = "hat01" } });
			new DataShopLoader().LoadList(new List<ShopDetail> { new ShopDetail { shopid = 7, itemcode = 240001, cost = 30, costtype = (int)CostType.Gold, times = -1 } });
			// TopUI's money bar, which a money change refreshes; hidden, as TopUI's HideAll leaves it.
			GameObject bar = new GameObject("Riches");
			bar.transform.parent = TopUI.Instance.transform;
			bar.SetActive(false);
			GameObject riches = new GameObject("Riches");
			riches.transform.parent = bar.transform;
			riches.AddComponent<Riches>();
			RoleManager.Instance.SelfData.SetGold(500);
			// As the baby's feed list opens it for an item not held.
			UIManager.OpenWindow("ItemBuyWindow", ShopDataManager.Instance.GetItemByItemId(240001));
			Transform window = UIManager.GetWindow("ItemBuyWindow").Root.transform;
			Assert.Equal("Hat", window.Find("Mask/Board/Information/lab_name").GetComponent<UILabel>().text);

			window.Find("Mask/Board/Information/Number/btn_up").gameObject.SendMessage("OnClick");
			Assert.Equal("2", window.Find("Mask/Board/Information/Number/lab_num").GetComponent<UILabel>().text);
			Assert.Equal("60", window.Find("Mask/Board/Information/Price/lab_price").GetComponent<UILabel>().text);
			window.Find("Mask/Board/Information/btn_buy").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketItemShopBuyReq), 100);

			CS_PacketItemShopBuyReq req = server.Received.OfType<CS_PacketItemShopBuyReq>().Single();
			Assert.Equal(new[] { 7 }, req.shopbatch.shopid);
			Assert.Equal(new[] { 2 }, req.shopbatch.buycnt);
			Assert.Null(UIManager.GetWindow("ItemBuyWindow"));

			// What the server pushes after a sale: the player's figures with the money left.
			server.Push(new CS_PacketUpdateInfoRes { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_UPDATE_INFO, updateinfo = new PacketUpdateInfo { gcash = 440, mcash = 40 } });
			Step(() => RoleManager.Instance.SelfData.Gold == 440, 100);
			Assert.Equal(440, RoleManager.Instance.SelfData.Gold);
			Assert.Equal(40, RoleManager.Instance.SelfData.Diamond);

			// The main shop's page, with its four tabs and the parts the prefabs wire: its first tab (hair) lists the two
			// hair rows, the higher order first; a cell's buy puts its item in the cart, and the cart's buy sends it.
			new DataItemLoader().LoadList(new List<ItemDetail>
			{
				new ItemDetail { itemcode = 240003, name = "Bob", smalltype = SMALLTYPE.SMALLTYPE_HAIR, gender = GENDER.GENDER_BOTH },
				new ItemDetail { itemcode = 240004, name = "Curls", smalltype = SMALLTYPE.SMALLTYPE_HAIR, gender = GENDER.GENDER_BOTH },
			});
			new DataShopLoader().LoadList(new List<ShopDetail>
			{
				new ShopDetail { shopid = 8, itemcode = 240003, cost = 10, shoptype = 1, sale = true, isshow = true, order = 1 },
				new ShopDetail { shopid = 9, itemcode = 240004, cost = 20, shoptype = 1, sale = true, isshow = true, order = 2 },
			});
			GameObject shop = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ShopWindow") + ".prefab");
			ShopNormal page = shop.transform.Find("Mask/Normal").GetComponent<ShopNormal>();
			page.firstClassification = new[] { "Suit", "Items", "Decoration", "Lovers" }.Select(tab => Part<UIToggle>(page.gameObject, tab)).ToArray();
			page.firstClassification[0].startsActive = true;
			Wire(page, page.transform);
			GameObject cell = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ShopItemInfo") + ".prefab");
			Wire(cell.GetComponent<ShopItemInfo>(), cell.transform);
			UIManager.OpenWindow("ShopWindow");
			Transform list = UIManager.GetWindow("ShopWindow").Root.transform.Find("Mask/Normal/loopSrollView/itemParent");
			Step(() => list.childCount == 2, 30);
			ShopItemInfo[] cells = list.GetComponentsInChildren<ShopItemInfo>();
			Assert.Equal(new[] { "Curls", "Bob" }, cells.Select(c => c.itemName.text));

			cells[0].buy.gameObject.SendMessage("OnClick");
			Assert.Equal(new[] { 240004 }, RoleManager.Instance.Cart.CartItems);
			GameObject cart = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("CartWindow") + ".prefab");
			Transform template = cart.transform.Find("Mask/Scroll View/Grid/CartItem");
			Wire(template.GetComponent<CartItem>(), template);
			UIManager.OpenWindow("CartWindow", (int)CartWindow.CartType.Cart);
			UIManager.GetWindow("CartWindow").Root.transform.Find("Mask/ButtonBuy").gameObject.SendMessage("OnClick");
			Step(() => RoleManager.Instance.Cart.CartItems.Count == 0, 100);
			Assert.Contains(server.Received, r => r is CS_PacketItemShopBuyReq buy && buy.shopbatch.shopid.SequenceEqual(new[] { 9 }) && buy.shopbatch.buycnt.SequenceEqual(new[] { 1 }));
			Assert.Empty(RoleManager.Instance.Cart.CartItems);

			// BuyPropWindow, as a prop's buy opens it: the second quantity chosen, OK buys that many.
			LoadClientConfigs(new ClientConfig { id = "BUY_PROP_COUNT1", value = "1" }, new ClientConfig { id = "BUY_PROP_COUNT2", value = "5" }, new ClientConfig { id = "BUY_PROP_COUNT3", value = "10" });
			UIManager.OpenWindow("BuyPropWindow", 240003);
			Transform prop = UIManager.GetWindow("BuyPropWindow").Root.transform;
			// A frame, in which the toggles start.
			Step(() => false, 1);
			Assert.Equal("50", prop.Find("Mask/PropTog_1/LabPrice").GetComponent<UILabel>().text);
			prop.Find("Mask/PropTog_1").gameObject.SendMessage("OnClick");
			prop.Find("Mask/BtnOk").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("BuyPropWindow") == null, 100);
			Assert.Contains(server.Received, r => r is CS_PacketItemShopBuyReq buy && buy.shopbatch.shopid.SequenceEqual(new[] { 8 }) && buy.shopbatch.buycnt.SequenceEqual(new[] { 5 }));

			// ItemPurchaseMessageBox, as the guild's rename opens it for a card not held (the item id an int): its confirm
			// buys one.
			UIManager.OpenWindow("ItemPurchaseMessageBox", "Buy a Bob?", 240003);
			Transform box = UIManager.GetWindow("ItemPurchaseMessageBox").Root.transform;
			Assert.Equal("Buy a Bob?", box.Find("Mask/Label").GetComponent<UILabel>().text);
			box.Find("Mask/BtnOK").gameObject.SendMessage("OnClick");
			Step(() => server.Received.OfType<CS_PacketItemShopBuyReq>().Count() == 4, 100);
			Assert.Contains(server.Received, r => r is CS_PacketItemShopBuyReq buy && buy.shopbatch.shopid.SequenceEqual(new[] { 8 }) && buy.shopbatch.buycnt.SequenceEqual(new[] { 1 }));
			foreach (GameObject prefab in new[] { shop, cell, cart })
				UnityEngine.Object.DestroyImmediate(prefab);
			Leave("ItemBuyWindow", "ShopWindow", "CartWindow");
		}
	}

	// UsePropWindow lists the props held; the use clicked takes one from the bag and sends ITEM_USE with the
	// item and the count. BagWindow then lists the bag, and each of its actions leaves with its request, whose answer
	// BagWindow applies: equip (a pet's slot), use (through the item's tip), sell (a slot's delete confirmed) and
	// synthesize (a fragment row's combine).
	[Fact]
	public void UseTheBag()
	{
		using (GameServer.GameServer server = Connect("UseTheBag"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 250001, name = "Bubble", active_open = 2, numtype = NUMTYPE.NUMTYPE_TIMES } });
			BagDataManager.Instance.BagLimit = Math.Max(BagDataManager.Instance.BagLimit, BagDataManager.Instance.Size + 1);
			BagDataManager.Instance.UpdateBagItem(new BagData(250001, 3));
			UIManager.OpenWindow("UsePropWindow");
			Transform row = UIManager.GetWindow("UsePropWindow").Root.transform.Find("Mask/Board/item_list/Grid").Cast<Transform>()
				.First(t => t.Find("name").GetComponent<UILabel>().text == "Bubble");
			Assert.Equal("3", row.Find("num").GetComponent<UILabel>().text);

			row.Find("btn_use").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketItemUseReq), 100);

			Assert.Contains(server.Received, r => r is CS_PacketItemUseReq req && req.itemcode == 250001 && req.itemcnt == 1);
			Assert.Equal("2", row.Find("num").GetComponent<UILabel>().text);
			UIManager.CloseWindow("UsePropWindow", true);

			// BagWindow over the role board, its bag card row and price as the setup reads them, and its slot list as
			// the prefabs wire it.
			new DataItemLoader().LoadList(new List<ItemDetail>
			{
				new ItemDetail { itemcode = 250314, name = "Bag card", bigtype = BIGTYPE.BIGTYPE_ITEM, smalltype = SMALLTYPE.SMALLTYPE_LARGERBAG, value = 10 },
				new ItemDetail { itemcode = 250307, name = "Exp card", bigtype = BIGTYPE.BIGTYPE_ITEM, smalltype = SMALLTYPE.SMALLTYPE_EXP, numtype = NUMTYPE.NUMTYPE_TIMES, active_open = 1 },
				new ItemDetail { itemcode = 250303, name = "Horn", bigtype = BIGTYPE.BIGTYPE_ITEM, smalltype = SMALLTYPE.SMALLTYPE_DALABA, numtype = NUMTYPE.NUMTYPE_TIMES, delete = true },
				new ItemDetail { itemcode = 250401, name = "Kitten", bigtype = (BIGTYPE)ItemType.Pet, numtype = NUMTYPE.NUMTYPE_DAYS },
				new ItemDetail { itemcode = 250501, name = "Kitten shard", bigtype = (BIGTYPE)ItemType.FRAGMENT, numtype = NUMTYPE.NUMTYPE_TIMES },
			});
			Singleton<DataManager>.Instance._fragmentDatas.LoadList(new List<FragInfo> { new FragInfo { itemcode = 250501, name = "Kitten shard", targetid = 250401, number = 5 } });
			new DataShopLoader().LoadList(new List<ShopDetail> { new ShopDetail { shopid = 9, itemcode = 250314, cost = 20, costtype = (int)CostType.Diamond, times = -1 } });
			BagDataManager.Instance.ResetBag(new List<PacketItemInfo>
			{
				new PacketItemInfo { itemcode = 250307, itemcnt = 3 },
				new PacketItemInfo { itemcode = 250303, itemcnt = 1 },
				new PacketItemInfo { itemcode = 250501, itemcnt = 7 },
				new PacketItemInfo { itemcode = 250401, expireddate = Singleton<Client>.Instance.ServerTime + 30 * 86400 },
			});
			// The window sits under its UI camera, whose viewport places the role.
			List<UnityEngine.Object> scene = RoleScene(new WindowConfig { winName = "BagWindow", prefabName = "BagWindow", rootName = "NormalUI/Camera" });
			scene.AddRange(BagSlots());
			UIManager.OpenWindow("BagWindow");
			Transform bag = UIManager.GetWindow("BagWindow").Root.transform;
			Transform list = bag.Find("Mask/BottomRight/Background/Board/DragablePanel/Grid");
			Step(() => list.childCount == 3, 30);
			Func<int, BagItem> slot = id => list.Cast<Transform>().Select(t => t.GetComponent<BagItem>()).First(b => b.name.text == ItemDataManager.Instance.GetItem(id).Name);
			UILabel count = bag.Find("Mask/TopLeft/LabelBagCount").GetComponent<UILabel>();

			// Equip: the kitten's slot clicked puts it on; its answer, handled before the next one, refreshes the bag's
			// figure and keeps the slots standing.
			BagItem kitten = slot(250401);
			kitten.gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketItemEquipReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketItemEquipReq req && req.itemcode == 250401 && req.inuse);
			Assert.Equal(250401, RoleManager.Instance.SelfData.PetID);

			// Use: two exp cards through the card's tip; the answer takes them from the bag.
			slot(250307).gameObject.SendMessage("OnClick");
			Transform tip = UIManager.GetWindow("ItemTip").Root.transform;
			tip.Find("Tip/Sprite/Number/btn_up").gameObject.SendMessage("OnClick");
			tip.Find("Tip/Sprite/BtnUse").gameObject.SendMessage("OnClick");
			Step(() => BagDataManager.Instance.GetItemNum(250307) == 1, 100);
			Assert.Contains(server.Received, r => r is CS_PacketItemUseReq req && req.itemcode == 250307 && req.itemcnt == 2);
			Assert.Equal(1, BagDataManager.Instance.GetItemNum(250307));
			Assert.True(kitten && kitten.hasEquip.activeSelf);
			Assert.Equal("3/" + BagDataManager.Instance.BagLimit, count.text);
			UIManager.CloseWindow("ItemTip", true);

			// Sell: the horn's delete confirmed; the answer takes it out of the bag and the bag's figure.
			slot(250303).deleteBtn.gameObject.SendMessage("OnClick");
			UIManager.GetWindow("MessageBoxWindow").Root.transform.Find("Mask/Background/OK").gameObject.SendMessage("OnClick");
			Step(() => !BagDataManager.Instance.IsContainsThisItemById(250303), 100);
			Assert.Contains(server.Received, r => r is CS_PacketItemSellReq req && req.itemcode.SequenceEqual(new[] { 250303 }));
			Assert.False(BagDataManager.Instance.IsContainsThisItemById(250303));
			Assert.Equal("2/" + BagDataManager.Instance.BagLimit, count.text);

			// Synthesize: in the fragment list, the shard's combine; the answer shows what it made and takes five
			// shards from the row.
			bag.Find("Mask/BottomRight/Background/btn_fragment").gameObject.SendMessage("OnClick");
			FragmentItem shard = bag.Find("Mask/BottomRight/Background/Board/FragmentView/Grid").GetComponentInChildren<FragmentItem>();
			shard.transform.Find("btn_synthesis").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("FragmentSynthesisWindow") != null, 100);
			Assert.Contains(server.Received, r => r is CS_PacketFragExchangeReq req && req.itemcode == 250501);
			Assert.NotNull(UIManager.GetWindow("FragmentSynthesisWindow"));
			Assert.Equal("[FF0000]2[-][3CFF00]/5[-]", shard.transform.Find("lab_count").GetComponent<UILabel>().text);
			UIManager.CloseWindow("FragmentSynthesisWindow", true);

			// The clothes tab shows its six sub-tabs (all, hair, coat, pant, suit, shoes), the decorations tab its seven.
			Transform tabs = bag.Find("Mask/BottomRight/Background/FirstClassification");
			Transform subTabs = bag.Find("Mask/BottomRight/Background/SecondClassification/Scroll View/Grid");
			tabs.Find("ToggleClothes").gameObject.SendMessage("OnClick");
			Assert.Equal(6, subTabs.Cast<Transform>().Count(t => t.name.StartsWith("item_") && t.gameObject.activeSelf));
			tabs.Find("ToggleDecorations").gameObject.SendMessage("OnClick");
			Assert.Equal(7, subTabs.Cast<Transform>().Count(t => t.name.StartsWith("item_") && t.gameObject.activeSelf));
			// The rows and the bag go again, so a later bag is set up by its own test.
			Singleton<DataManager>.Instance._fragmentDatas.LoadList(new List<FragInfo>());
			new DataItemLoader().LoadList(new List<ItemDetail>());
			new DataShopLoader().LoadList(new List<ShopDetail>());
			BagDataManager.Instance.ResetBag(new List<PacketItemInfo>());
			JobSetup.Leave(scene, "BagWindow");
			Leave("UsePropWindow");
		}
	}

	// MysteryShopWindow does not sell again a timed item held for five years or more: a message box says so
	// and no buy request goes out. An avatar frame's row is filled too: not sold, it has no sold-out mark.
	[Fact]
	public void MysteryShopRefusesAnItemHeldForGood()
	{
		using (GameServer.GameServer server = Connect("MysteryShopHeld"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail>
			{
				new ItemDetail { itemcode = 240002, name = "Wings", numtype = NUMTYPE.NUMTYPE_DAYS },
				new ItemDetail { itemcode = 240003, name = "Frame", bigtype = (BIGTYPE)UseType.AvatarFrame },
			});
			Singleton<DataManager>.Instance._mysteryShopDatas.LoadList(new List<ShenmiShopDetail>
			{
				new ShenmiShopDetail { pid = 7, itemcode = 240002, itemcnt = 1 },
				new ShenmiShopDetail { pid = 8, itemcode = 240003, itemcnt = 1 },
			});
			Singleton<Client>.Instance.ServerTime = 1000;
			BagDataManager.Instance.BagLimit = Math.Max(BagDataManager.Instance.BagLimit, BagDataManager.Instance.Size + 1);
			BagDataManager.Instance.UpdateBagItem(new BagData(240002, 1000 + 6L * 365 * 24 * 3600));
			UIManager.OpenWindow("MysteryShopWindow");
			Step(() => server.Received.Any(r => r is CS_PacketMysteryShopInfoReq), 100);
			Step(() => false, 5);
			server.Push(new CS_PacketMysteryShopInfoRes { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_MYSTERY_SHOP_INFO, pid = { 7, 8 }, bought = { false, false } });
			Transform grid = UIManager.GetWindow("MysteryShopWindow").Root.transform.Find("Mask/BottomRight/Background/Board/DragablePanel/Grid");
			Func<Transform> cell = () => grid.Cast<Transform>().FirstOrDefault(t => t.name == "7" && t.Find("LabName").GetComponent<UILabel>().text == "Wings");
			Step(() => cell() != null, 100);
			Assert.False(grid.Find("8/sellOver").gameObject.activeSelf);

			cell().Find("Button").gameObject.SendMessage("OnClick");
			Step(() => false, 5);

			Assert.NotNull(UIManager.GetWindow("MessageBoxWindow"));
			Assert.DoesNotContain(server.Received, r => r is CS_PacketMysteryShopBuyReq);
			Leave("MessageBoxWindow", "MysteryShopWindow");
		}
	}

	// LotteryShopWindow lists the points shop's rows for the player's gender with the points held; an exchange
	// confirmed in the message box sends ITEM_LOTTERY_SHOP with the row's id, and the answer takes its cost from the
	// points shown. LotteryWindow's draw answer rolls to the prize and shows it. PinTuWindow's light answered shows the
	// task's reward and asks for the board again.
	[Fact]
	public void DrawLots()
	{
		using (GameServer.GameServer server = Connect("DrawLots"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 270001, name = "Lucky hat", gender = (GENDER)RoleManager.Instance.SelfData.Gender } });
			Singleton<DataManager>.Instance._lotterShopInfoDatas.LoadList(new List<LotteryShopInfo> { new LotteryShopInfo { id = 5, itemcode = 270001, itemcnt = 1, cost = 120 } });
			RoleManager.Instance.SelfData.LotteryJiFen = 500;
			UIManager.OpenWindow("LotteryShopWindow");
			Transform window = UIManager.GetWindow("LotteryShopWindow").Root.transform;
			Transform cell = window.Find("Mask/Right/Board/DragablePanel/Grid/5");
			Assert.Equal("Lucky hat", cell.Find("Label").GetComponent<UILabel>().text);
			Assert.Equal("120", cell.Find("GoldCost").GetComponent<UILabel>().text);
			UILabel points = window.Find("Mask/Right/other/LabelFen").GetComponent<UILabel>();
			Assert.Equal("500", points.text);

			cell.Find("Button").gameObject.SendMessage("OnClick");
			UIManager.GetWindow("MessageBoxWindow").Root.transform.Find("Mask/Background/OK").gameObject.SendMessage("OnClick");
			Step(() => points.text == "380", 100);

			Assert.Contains(server.Received, r => r is CS_PacketLotteryShopReq req && req.shopid == 5);
			Assert.Equal(380, RoleManager.Instance.SelfData.LotteryJiFen);
			Assert.Equal("380", points.text);
			// Opened again after a close, it lists the row once.
			UIManager.CloseWindow("LotteryShopWindow");
			UIManager.OpenWindow("LotteryShopWindow");
			Step(() => false, 1);
			Assert.Single(window.Find("Mask/Right/Board/DragablePanel/Grid").Cast<Transform>(), t => t.name == "5");
			UIManager.CloseWindow("LotteryShopWindow", true);

			// LotteryWindow over the role board, with what its prefab wires: the route the roll runs along (slots 1 to 19,
			// twice), the draw news and the reward window's card. The info names the slots' prizes; the draw's answer rolls
			// to the slot of the prize won and shows it in the reward window.
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 270002, name = "Lucky shoes" } });
			List<UnityEngine.Object> scene = RoleScene();
			NameBoardController.Instance.gameObject.AddComponent<NameBoradController2>();
			Transform lottery = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("LotteryWindow") + ".prefab").transform;
			Transform slots = lottery.Find("Mask/LuckyItemContainer");
			slots.GetComponent<LotteryRoutine>().Routine = Enumerable.Range(0, 40).Select(i => slots.Find(i % 19 + 1 + "/SprBg").gameObject).ToArray();
			Wire(lottery.Find("Mask/News").GetComponent<LotteryHorseLamp>(), lottery.Find("Mask/News"));
			Transform card = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("CommonRewardWindow") + ".prefab").transform.Find("Mask/DragablePanel/Grid/RewardItem");
			Wire(card.GetComponent<CommonRewardItem>(), card);
			UIManager.OpenWindow("LotteryWindow");
			Step(() => server.Received.Any(r => r is CS_PacketLotteryInfoReq), 100);
			Step(() => false, 5);
			server.Push(new CS_PacketLotteryInfoRes { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_LOTTERY_INFO, lotteryid = { 270002, 270001 }, lotterylog = { new LotteryLog { nick = "Ann", itemcode = 270002, itemcnt = 1 } } });
			server.Push(new CS_PacketLotteryRes { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_LOTTERY, lotteryid = { 270001 } });
			Step(() => UIManager.GetWindow("CommonRewardWindow") != null, 300);

			UIWindow reward = UIManager.GetWindow("CommonRewardWindow");
			Assert.Equal(new[] { 270001 }, (List<int>)reward.param[0]);
			Assert.NotNull(reward.Root.transform.Find("Mask/DragablePanel/Grid/RewardItem(Clone)"));
			Assert.True(UIManager.GetWindow("LotteryWindow").Root.transform.Find("Mask/LuckyItemContainer/2/fx_fangkuai").gameObject.activeSelf);
			Assert.Contains(UIManager.GetWindow("LotteryWindow").Root.transform.Find("Mask/LuckyItemContainer/1").Cast<Transform>(), t => t.name == "270002");
			UIManager.CloseWindow("CommonRewardWindow", true);
			// The draw news, its label out of view, loads its one winner, which scrolls in turn.
			LotteryHorseLamp.ins.Reset();
			UILabel news = LotteryHorseLamp.ins.widget.GetComponentsInChildren<UILabel>().First(l => l.text.Contains("Lucky shoes"));
			Step(() => false, 5);
			Assert.True(news.transform.localPosition.x < 0);

			// PinTuWindow (the twelve pieces' tasks, three lights a day): the board's task done shows its light.
			Singleton<DataManager>.Instance._pinTuTaskInfo.LoadList(Enumerable.Range(1, 12).Select(n => new PicTaskInfo { id = n, puznum = n, values1 = 2, pic_puz = "p" + n }).ToList());
			LoadClientConfigs(new ClientConfig { id = "PIC_DAILY_CNT", value = "3" });
			server.PicTaskReward = new ShopUnzippedInfo { iteminfo = { new ItemDetail { itemcode = 270002 } }, itemcnt = { 1 } };
			UIManager.OpenWindow("PinTuWindow");
			Step(() => server.Received.Any(r => r is CS_PacketPicTaskInfoReq), 100);
			Step(() => false, 5);
			server.Push(new CS_PacketPicTaskInfoRes { id1 = PacketID.QUEST_PROTOCOL, id2 = PacketID2.QUEST_PIC_INFO, taskprocess = { new PicTaskProcess { taskid = 4, process = 2 } } });
			Transform light = UIManager.GetWindow("PinTuWindow").Root.transform.Find("Mask/Board/btnContener/1/btn");
			Step(() => light.name == "4", 100);
			light.gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("CommonRewardWindow") != null && server.Received.Count(r => r is CS_PacketPicTaskInfoReq) == 2, 300);

			Assert.Contains(server.Received, r => r is CS_PacketPicTaskGetReq req && req.taskid == 4);
			Assert.Equal(new[] { 270002 }, (List<int>)UIManager.GetWindow("CommonRewardWindow").param[0]);
			Assert.Equal(2, server.Received.Count(r => r is CS_PacketPicTaskInfoReq));
			UIManager.CloseWindow("CommonRewardWindow", true);
			UIManager.CloseWindow("PinTuWindow", true);
			Singleton<DataManager>.Instance._pinTuTaskInfo.LoadList(new List<PicTaskInfo>());
			LoadClientConfigs();
			scene.Add(lottery.gameObject);
			JobSetup.Leave(scene, "LotteryWindow");
			Leave();
		}
	}

	// RechargeWindow asks for the recharge info; a recharge asks the server for an order id and hands the
	// purchase to billing, whose stand-in answers unpaid, so the order is dropped as failed. Its VIP page shows the
	// player's level and what was paid towards the next, the privileges and gift of a level page by page, and takes
	// the gift of the player's level. MoneyExchangeWindow exchanges money in the mode chosen.
	[Fact]
	public void RechargeAndVip()
	{
		using (GameServer.GameServer server = Connect("RechargeAndVip"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 280001, name = "VIP gift", bigtype = BIGTYPE.BIGTYPE_ITEM } });
			Singleton<DataManager>.Instance._vipLevelDatas.LoadList(new List<VipLevelInfo>
			{
				new VipLevelInfo { level = 0 },
				new VipLevelInfo { level = 1, mcash = 100, content = "Gold x2\\nRoom skins", male_once_id = 280001, female_once_id = 280001 },
				new VipLevelInfo { level = 2, mcash = 300, content = "Own room" },
			});
			int vipLevel = RoleManager.Instance.SelfData.VIPLevel;
			RoleManager.Instance.SelfData.VIPLevel = 1;
			server.Recharge = new CS_PacketRechargeInfoRes { recharge = 150 };
			string log = Path.Combine(Application.persistentDataPath, "log.txt");
			Debugger.SetWriter(new LogWriter(log), null);
			if (GameObject.Find("MobileMessageAcceptor") == null)
				new GameObject("MobileMessageAcceptor").AddComponent<MobileMessageAcceptor>();
			UIManager.OpenWindow("RechargeWindow", 1);
			Step(() => server.Received.Any(r => r is CS_PacketRechargeInfoReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketRechargeInfoReq);

			// What the window's recharge item calls with its row.
			RechargeInfo six = new RechargeInfo { pid = "p6", name = "60 diamonds", desc = "", desc2 = "", rmb = 6, mcash = 60, extrper = "" };
			Singleton<sdkhelper>.Instance.Recharge(six);
			Step(() => File.ReadAllText(log).Contains("RechargeCallBack:"), 100);
			Debugger.Release();

			Assert.Contains(server.Received, r => r is CS_PacketCPOrderIDReq req && req.pid == "p6" && req.amount == 6);
			string written = File.ReadAllText(log);
			Assert.Contains("RechargeCallBack:1", written);
			Assert.Contains("AddReChargeInfo res:1", written);

			// A foreign build (its wait window guards against double taps): the server refuses an order id, its message shows
			// as a tip and the wait window closes; the next recharge asks for an order id again (answered, unpaid, as before).
			Singleton<ClientConfigs>.Instance.versionTag = "tw";
			try
			{
				Transform tip = TopUI.Instance.transform.Find("Tip");
				Func<bool> refused = () => tip.GetComponentsInChildren<UILabel>().Any(l => l.text == "Try again later");
				int asked = server.Received.Count(r => r is CS_PacketCPOrderIDReq);
				server.OrderRefusal = "Try again later";
				Singleton<sdkhelper>.Instance.Recharge(six);
				Assert.NotNull(UIManager.GetWindow("RechargeWaiteWindow"));
				Step(refused, 100);
				Assert.True(refused());
				Assert.Null(UIManager.GetWindow("RechargeWaiteWindow"));
				server.OrderRefusal = null;
				Singleton<sdkhelper>.Instance.Recharge(six);
				Step(() => UIManager.GetWindow("RechargeWaiteWindow") == null, 100);
				Assert.Equal(asked + 2, server.Received.Count(r => r is CS_PacketCPOrderIDReq));
				Assert.Null(UIManager.GetWindow("RechargeWaiteWindow"));
			}
			finally
			{
				// Later jobs run as the home build again.
				Singleton<ClientConfigs>.Instance.versionTag = "cn";
			}

			Transform window = UIManager.GetWindow("RechargeWindow").Root.transform;
			window.Find("Mask/Board/RechargePanel/btn_vip").gameObject.SendMessage("OnClick");
			Transform vip = window.Find("Mask/Board/VipPanel");
			Assert.True(vip.gameObject.activeSelf);
			Assert.Equal("1", window.Find("Mask/Board/Information/lab_vip_level").GetComponent<UILabel>().text);
			Assert.Equal("150/300", window.Find("Mask/Board/Information/bar_exp/lab_exp").GetComponent<UILabel>().text);
			Assert.Equal("150", window.Find("Mask/Board/Information/lab_target_cash").GetComponent<UILabel>().text);
			UILabel page = vip.Find("VipLevel/lab_desc_level").GetComponent<UILabel>();
			Func<string[]> lines = () => vip.Find("vip_list/Twn/table_1").Cast<Transform>().Where(t => t.gameObject.activeSelf)
				.Select(t => t.Find("lab_desc").GetComponent<UILabel>().text).ToArray();
			Func<int> gifts = () => vip.Find("item_list/Grid").Cast<Transform>().Count(t => t.gameObject.activeSelf);
			Assert.Equal("1", page.text);
			Assert.Equal(new[] { "Gold x2", "Room skins" }, lines());
			Assert.Equal(1, gifts());

			// Next and back: the page slides and its buttons wait for the slide to end.
			UIButton prev = vip.Find("btn_prev").GetComponent<UIButton>();
			vip.Find("btn_next").gameObject.SendMessage("OnClick");
			Assert.Equal("2", page.text);
			Assert.Equal(new[] { "Own room" }, lines());
			Assert.Equal(0, gifts());
			Step(() => prev.enabled, 100);
			prev.gameObject.SendMessage("OnClick");
			Assert.Equal("1", page.text);

			// The gift of level 1 taken: the page shows it taken.
			vip.Find("btn_get").gameObject.SendMessage("OnClick");
			Step(() => vip.Find("spr_got").gameObject.activeSelf, 100);
			Assert.Contains(server.Received, r => r is CS_PacketVipOnceRewardGetReq req && req.viplevel == 1);
			Assert.False(vip.Find("btn_get").gameObject.activeSelf);
			Assert.Contains(1, VipManager.Ins.RewardGotStatus);

			// MoneyExchangeWindow: the second exchange chosen (its toggles started) sends ITEM_EXCHANGE for that mode, and
			// the answer calls the opener back and closes the window.
			int changed = 0;
			UIManager.OpenWindow("MoneyExchangeWindow", (MethodCallback1)(() => changed++));
			Transform exchange = UIManager.GetWindow("MoneyExchangeWindow").Root.transform;
			Step(() => false, 1);
			exchange.Find("ExchangeItem2").gameObject.SendMessage("OnClick");
			exchange.Find("ButtonExchange").gameObject.SendMessage("OnClick");
			Step(() => changed > 0, 100);
			Assert.Contains(server.Received, r => r is CS_PacketItemExchangeReq req && req.exchangeshopid == 2);
			Assert.Equal(1, changed);
			Assert.Null(UIManager.GetWindow("MoneyExchangeWindow"));

			RoleManager.Instance.SelfData.VIPLevel = vipLevel;
			Singleton<DataManager>.Instance._vipLevelDatas.LoadList(new List<VipLevelInfo>());
			Leave("RechargeWindow");
		}
	}

	// What the missing art gives BagWindow's lists: the "all" tab on at start in the first tabs' group, the grids of the slot and fragment lists,
	// the slot prefab with its parts wired and the fragment row prefab with its script.
	static List<UnityEngine.Object> BagSlots()
	{
		GameObject window = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("BagWindow") + ".prefab");
		window.transform.Find("Mask/BottomRight/Background/FirstClassification/ToggleAll").GetComponent<UIToggle>().startsActive = true;
		foreach (string tab in new[] { "ToggleAll", "ToggleClothes", "ToggleDecorations", "ToggleItems" })
			window.transform.Find("Mask/BottomRight/Background/FirstClassification/" + tab).GetComponent<UIToggle>().group = 1;
		Transform panel = window.transform.Find("Mask/BottomRight/Background/Board/DragablePanel");
		panel.GetComponent<UIScrollViewLoop>().itemParent = panel.Find("Grid");
		Transform fragments = window.transform.Find("Mask/BottomRight/Background/Board/FragmentView");
		fragments.GetComponent<UIScrollViewLoop>().itemParent = fragments.Find("Grid");
		GameObject fragment = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("FragmentItem") + ".prefab");
		fragment.GetComponent<FragmentItem>();
		GameObject prefab = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("BagItem") + ".prefab");
		BagItem slot = prefab.GetComponent<BagItem>();
		slot.icon = prefab.transform.Find("icon").GetComponent<UITexture>();
		slot.name = prefab.transform.Find("name").GetComponent<UILabel>();
		slot.leftTime = prefab.transform.Find("leftTime").GetComponent<UILabel>();
		slot.use = prefab.transform.Find("use").GetComponent<UIButton>();
		slot.info = prefab.transform.Find("info").GetComponent<UIButton>();
		slot.deleteBtn = prefab.transform.Find("deleteBtn").GetComponent<UIButton>();
		slot.hasEquip = prefab.transform.Find("hasEquip").gameObject;
		slot.hotNewSpr = prefab.transform.Find("hotNewSpr").GetComponent<UISprite>();
		return new List<UnityEngine.Object> { window, prefab, fragment };
	}

	// Takes the scene built by Connect away again, with the windows of the job, so later tests find one UI.
	static void Leave(params string[] windows)
	{
		foreach (string window in windows)
			UIManager.CloseWindow(window, true);
		foreach (string root in new[] { "Main Camera", "Managers", "NormalUI", "BottomUI", "TopUI" })
			UnityEngine.Object.Destroy(GameObject.Find(root));
		Engine.Step(1f / 30f);
	}
}
