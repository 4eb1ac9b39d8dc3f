using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;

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
		Player.Scene.BuildUI();
		if (Singleton<Client>.Instance._tcpClient == null)
			Singleton<Client>.Instance._tcpClient = new TCPClient();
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

	// Takes the scene built by Connect away again, with the windows of the job, so later tests find one UI.
	static void Leave(params string[] windows)
	{
		foreach (string window in windows)
			UIManager.CloseWindow(window, true);
		foreach (string root in new[] { "Main Camera", "Managers", "NormalUI", "BottomUI", "TopUI" })
			UnityEngine.Object.Destroy(GameObject.Find(root));
		Engine.Step(1f / 30f);
	}

	// Steps frames until done or the limit; the network answers on its own thread, so each frame waits a little.
	static void Step(Func<bool> done, int frames)
	{
		for (int i = 0; i < frames && !done(); i++)
		{
			Engine.Step(1f / 30f);
			System.Threading.Thread.Sleep(10);
		}
	}
}
