using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;
using Xunit;

// Jobs 6 and 9: a lost connection found and the way back to login; the login through the platform SDK.
[Collection("Engine")]
public class ConnectionJobTests : IDisposable
{
	public void Dispose()
	{
		foreach (string window in new[] { "ReconnectServerWindow", "MessageBoxWindow2", "LaunchWindow", "SdkFirstWindow", "yybLoginWindow", "FirstWindow" })
			UIManager.CloseWindow(window, true);
		Singleton<Client>.Instance._tcpClient.Close();
		PlayerPrefs.DeleteAll();
	}

	// Job 6: the server drops the connection; CheckIsConnect, as the return from the background calls it, finds it
	// lost and opens ReconnectServerWindow; its box's answer returns to login (ReturnLoginUI): through the Empty
	// scene, the connection closed, LaunchWindow opened.
	[Fact]
	public void Reconnect()
	{
		using (GameServer.GameServer server = Start("Reconnect"))
		{
			Singleton<Client>.Instance._tcpClient.Connect(Singleton<ClientConfigs>.Instance.server_ip, Singleton<ClientConfigs>.Instance.server_port);
			Singleton<GameNetHandler>.Instance.LoginKeyReq();
			Step(() => Singleton<Client>.Instance._tcpClient.Channel._rc4Key != null, 100);
			server.Dispose();
			Step(() => !Singleton<Client>.Instance._tcpClient.Connected, 100);

			Singleton<GameNetHandler>.Instance.CheckIsConnect();
			Assert.NotNull(UIManager.GetWindow("ReconnectServerWindow"));
			Transform box = UIManager.GetWindow("MessageBoxWindow2").Root.transform;
			box.Find("Mask/Background/OKOne").gameObject.SendMessage("OnClick");
			// The scene loads as in the game: the LoadTemp scene, then the Empty scene, each with its one object.
			Step(() => GameObject.Find("SceneLoader") != null, 10);
			Step(() => GameObject.Find("SceneLoader") == null, 10);
			new GameObject("LoadTemp").AddComponent<LoadTemp>();
			Step(() => GameObject.Find("SceneLoader") == null, 30);
			new GameObject("EmptyScene").AddComponent<EmptyScene>();
			Step(() => UIManager.GetWindow("LaunchWindow") != null, 60);

			Assert.Null(UIManager.GetWindow("ReconnectServerWindow"));
			Assert.NotNull(UIManager.GetWindow("LaunchWindow"));
		}
	}

	// The scene, what Game.Awake does for the network and the camera, the client settings and the server stand-in.
	static GameServer.GameServer Start(string job)
	{
		string data = Path.Combine(Path.GetTempPath(), "GameTests", job + "-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(data);
		Engine.PersistentDataPath = data;
		if (GameObject.Find("NormalUI") == null)
			Player.Scene.BuildUI();
		Singleton<Client>.Instance._tcpClient ??= new TCPClient();
		_ = Singleton<GameNetHandler>.Instance;
		if (CameraControl.Instance == null)
			Camera.main.gameObject.AddComponent<CameraControl>();
		Singleton<DataManager>.Instance._clientConfigs.LoadList(new List<ClientConfig>
		{
			new ClientConfig { id = "versionTag", value = "cn" },
			new ClientConfig { id = "gateways", value = "127.0.0.1" },
			new ClientConfig { id = "gateways2", value = "127.0.0.1" },
		});
		new GameObject("GameUpdater").AddComponent<GameUpdater>();
		if (GameObject.Find("Game") == null)
			new GameObject("Game").AddComponent<SoundController>();
		Step(() => false, 1);
		GameServer.GameServer server = new GameServer.GameServer();
		Singleton<ClientConfigs>.Instance.server_ip = "127.0.0.1";
		Singleton<ClientConfigs>.Instance.server_port = server.Port;
		return server;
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
