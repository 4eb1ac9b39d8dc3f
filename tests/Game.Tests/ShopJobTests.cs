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
	// What Game.Awake does for the network (a client made once; GameNetHandler's handlers stay on the one it was
	// made with), connected to a fresh server stand-in.
	static GameServer.GameServer Connect(string job)
	{
		string data = Path.Combine(Path.GetTempPath(), "GameTests", job + "-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(data);
		Engine.PersistentDataPath = data;
		if (Singleton<Client>.Instance._tcpClient == null)
			Singleton<Client>.Instance._tcpClient = new TCPClient();
		// The client settings come from the hidden Data.bin: the rows ClientConfigs reads.
		Singleton<DataManager>.Instance._clientConfigs.LoadList(new List<ClientConfig>
		{
			new ClientConfig { id = "versionTag", value = "cn" },
			new ClientConfig { id = "gateways", value = "127.0.0.1" },
			new ClientConfig { id = "gateways2", value = "127.0.0.1" },
		});
		Player.Scene.BuildUI();
		// GameUpdater hands the received frames to their handlers each frame.
		if (GameObject.Find("GameUpdater") == null)
			new GameObject("GameUpdater").AddComponent<GameUpdater>();
		Engine.Step(1f / 30f);
		GameServer.GameServer server = new GameServer.GameServer();
		Singleton<Client>.Instance._tcpClient.Connect("127.0.0.1", server.Port);
		// The player's own data, which the game-enter answer gives through Lua.
		RoleManager.Instance.SetSelfData(new RoleData());
		return server;
	}

	// Job 24: ItemBuyWindow opened with a shop item; the count raised to 2 and the buy clicked sends ITEM_SHOP_BUY
	// with the shop id and the count, and the window closes.
	[Fact]
	public void BuyInTheShop()
	{
		using (GameServer.GameServer server = Connect("BuyInTheShop"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 240001, name = "Hat", modelid = "hat01" } });
			UIManager.OpenWindow("ItemBuyWindow", new ShopItem { ID = 240001 });
			Transform window = UIManager.GetWindow("ItemBuyWindow").Root.transform;
			Assert.Equal("Hat", window.Find("Mask/Board/Information/lab_name").GetComponent<UILabel>().text);

			window.Find("Mask/Board/Information/Number/btn_up").gameObject.SendMessage("OnClick");
			Assert.Equal("2", window.Find("Mask/Board/Information/Number/lab_num").GetComponent<UILabel>().text);
			window.Find("Mask/Board/Information/btn_buy").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketItemShopBuyReq), 100);

			CS_PacketItemShopBuyReq req = server.Received.OfType<CS_PacketItemShopBuyReq>().Single();
			Assert.Equal(new[] { 0 }, req.shopbatch.shopid);
			Assert.Equal(new[] { 2 }, req.shopbatch.buycnt);
			Assert.Null(UIManager.GetWindow("ItemBuyWindow"));
			Leave("ItemBuyWindow");
		}
	}

	// Job 25: UsePropWindow lists the props held; the use clicked takes one from the bag and sends ITEM_USE with the
	// item and the count.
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
			Leave("UsePropWindow");
		}
	}

	// Job 24: MysteryShopWindow does not sell again a timed item held for five years or more: a message box says so
	// and no buy request goes out.
	[Fact]
	public void MysteryShopRefusesAnItemHeldForGood()
	{
		using (GameServer.GameServer server = Connect("MysteryShopHeld"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 240002, name = "Wings", numtype = NUMTYPE.NUMTYPE_DAYS } });
			Singleton<DataManager>.Instance._mysteryShopDatas.LoadList(new List<ShenmiShopDetail> { new ShenmiShopDetail { pid = 7, itemcode = 240002, itemcnt = 1 } });
			Singleton<Client>.Instance.ServerTime = 1000;
			BagDataManager.Instance.BagLimit = Math.Max(BagDataManager.Instance.BagLimit, BagDataManager.Instance.Size + 1);
			BagDataManager.Instance.UpdateBagItem(new BagData(240002, 1000 + 6L * 365 * 24 * 3600));
			UIManager.OpenWindow("MysteryShopWindow");
			Step(() => server.Received.Any(r => r is CS_PacketMysteryShopInfoReq), 100);
			Step(() => false, 5);
			server.Push(new CS_PacketMysteryShopInfoRes { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_MYSTERY_SHOP_INFO, pid = { 7 }, bought = { false } });
			Transform grid = UIManager.GetWindow("MysteryShopWindow").Root.transform.Find("Mask/BottomRight/Background/Board/DragablePanel/Grid");
			Func<Transform> cell = () => grid.Cast<Transform>().FirstOrDefault(t => t.name == "7" && t.Find("LabName").GetComponent<UILabel>().text == "Wings");
			Step(() => cell() != null, 100);

			cell().Find("Button").gameObject.SendMessage("OnClick");
			Step(() => false, 5);

			Assert.NotNull(UIManager.GetWindow("MessageBoxWindow"));
			Assert.DoesNotContain(server.Received, r => r is CS_PacketMysteryShopBuyReq);
			Leave("MessageBoxWindow", "MysteryShopWindow");
		}
	}

	// Job 28: RechargeWindow asks for the recharge info; a recharge asks the server for an order id and hands the
	// purchase to billing, whose stand-in answers unpaid, so the order is dropped as failed.
	[Fact]
	public void RechargeAndVip()
	{
		using (GameServer.GameServer server = Connect("RechargeAndVip"))
		{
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
			Leave("RechargeWindow");
		}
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
