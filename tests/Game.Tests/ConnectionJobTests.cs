using System;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

// A lost connection found and the way back to login; the login through the platform SDK.
[Collection("Engine")]
public class ConnectionJobTests : IDisposable
{
	// The SDK's platform goes back to none (the app answers "nosdk"), so later jobs log in without it.
	public void Dispose()
	{
		CloseScreens();
		PlayerPrefs.SetString("NATIVE_SDK", "nosdk");
		Singleton<sdkhelper>.Instance.Init();
		Singleton<Client>.Instance._tcpClient.Close();
		PlayerPrefs.DeleteAll();
		Clear();
	}

	// Destroyed, so each opens on the scene of its test, not on the roots of an earlier one.
	static void CloseScreens()
	{
		foreach (string window in new[] { "ReconnectServerWindow", "MessageBoxWindow2", "LaunchWindow", "SdkFirstWindow", "yybLoginWindow", "ReloginWindow" })
			UIManager.CloseWindow(window, true);
	}

	// The launch scene's objects, built anew for each test: the return to login unloads those not kept across scenes.
	static readonly string[] Built = { "NormalUI", "BottomUI", "TopUI", "GameUpdater", "LoadTemp", "Main Camera", "Managers" };

	static void Clear()
	{
		foreach (string name in Built)
		{
			for (GameObject go = GameObject.Find(name); go != null; go = GameObject.Find(name))
				UnityEngine.Object.DestroyImmediate(go);
		}
	}

	// The server drops the connection; CheckIsConnect, as the return from the background calls it, finds it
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

	// With the yyb SDK, SdkFirstWindow opens yybLoginWindow; QQ signs in through the SDK (the sign-in
	// stand-in answers), and the login goes on as from LoginWindow: LOGIN_KEY, LOGIN_LOGIN with the SDK's account, then the
	// server list shown.
	[Fact]
	public void LogInThroughThePlatformSdk()
	{
		using (GameServer.GameServer server = Start("LogInThroughThePlatformSdk"))
		{
			server.GameServers[2] = "Beta";
			// What GameStart and Game.Awake do for the native side: the acceptor, then the SDK asks its platform.
			if (GameObject.Find("MobileMessageAcceptor") == null)
				new GameObject("MobileMessageAcceptor").AddComponent<MobileMessageAcceptor>();
			PlayerPrefs.SetString("NATIVE_SDK", "yyb");
			Singleton<sdkhelper>.Instance.Init();
			Step(() => false, 2);

			UIManager.OpenWindow("SdkFirstWindow");
			Transform yyb = UIManager.GetWindow("yybLoginWindow").Root.transform;
			yyb.Find("mask/br/qqlogin").gameObject.SendMessage("OnClick");
			UILabel serverLabel = UIManager.GetWindow("SdkFirstWindow").Root.transform.Find("Mask/Right/Server/Label_Server").GetComponent<UILabel>();
			Step(() => serverLabel.text == "Beta", 300);

			Assert.Contains(server.Received, r => r is CS_PacketLoginKeyReq);
			Assert.Contains(server.Received, r => r is CS_PacketLoginLoginReq req && req.json.Contains("yyb_qq"));
			Assert.Equal("Beta", serverLabel.text);
			Assert.Null(UIManager.GetWindow("yybLoginWindow"));
		}
	}

	// The scene, what Game.Awake does for the network and the camera, the client settings and the server stand-in.
	static GameServer.GameServer Start(string job)
	{
		Engine.PersistentDataPath = NewFolder(job);
		CloseScreens();
		Clear();
		Player.Scene.BuildUI();
		Singleton<Client>.Instance._tcpClient ??= new TCPClient();
		_ = Singleton<GameNetHandler>.Instance;
		if (CameraControl.Instance == null)
			Camera.main.gameObject.AddComponent<CameraControl>();
		LoadClientConfigs();
		AddGameUpdater();
		if (SoundController.Instance == null)
			new GameObject("Game").AddComponent<SoundController>();
		return LoginServer();
	}
}
