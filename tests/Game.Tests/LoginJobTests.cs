using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

// From the login screens to the game server, against the server stand-in.
[Collection("Engine")]
public class LoginJobTests : IDisposable
{
	// Logs out as FirstWindow's unregister does, and leaves no saved account to the next job.
	public void Dispose()
	{
		CloseScreens();
		Singleton<Client>.Instance._tcpClient.Close();
		PlayerPrefs.DeleteAll();
	}

	static void CloseScreens()
	{
		foreach (string window in new[] { "FirstWindow", "ChooseServerWindow", "CreateRoleWindow", "RoleBoardWindow", "RegisterAccountWindow", "LoginWindow", "ReloginWindow" })
			UIManager.CloseWindow(window, true);
	}

	// RegisterAccountWindow with name, password and its confirmation connects, sends LOGIN_REGISTER, logs in
	// with the registered account and opens FirstWindow.
	[Fact]
	public void RegisterAnAccount()
	{
		using (GameServer.GameServer server = Start("RegisterAnAccount"))
		{
			UIManager.OpenWindow("RegisterAccountWindow");
			Transform window = UIManager.GetWindow("RegisterAccountWindow").Root.transform;
			window.Find("Mask/Board/Information/Username_Input").GetComponent<UIInput>().value = "player2";
			window.Find("Mask/Board/Information/Password_Input").GetComponent<UIInput>().value = "secret2";
			window.Find("Mask/Board/Information/Confirm_Input").GetComponent<UIInput>().value = "secret2";
			window.Find("Mask/Board/Bottom/Register_Button").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("FirstWindow") != null, 300);

			Assert.Contains(server.Received, r => r is CS_PacketLoginRegisterReq req && req.username == "player2" && req.passwd == "secret2");
			Assert.Contains(server.Received, r => r is CS_PacketLoginLoginReq req && req.username == "player2" && req.passwd == "secret2");
			Assert.NotNull(UIManager.GetWindow("FirstWindow"));
		}
	}

	// FirstWindow shows the server list (LOGIN_GS_LIST); ChooseServerWindow picks a server; start sends
	// EnterGameReq with its id, and the config files are synced (GAME_BINFILE_GET, LZMA + CRC) and saved.
	[Fact]
	public void ChooseAGameServerAndEnter()
	{
		using (GameServer.GameServer server = Start("ChooseAGameServerAndEnter"))
		{
			server.GameServers[1] = "Alpha";
			server.GameServers[2] = "Beta";
			byte[] levels = Enumerable.Range(0, 300).Select(i => (byte)(i % 11)).ToArray();
			server.ConfigFiles[4] = new KeyValuePair<string, byte[]>("playerlevellist.bin", levels);
			LogInAs("player3", "secret3");

			UIManager.OpenWindow("FirstWindow", 0);
			Transform first = UIManager.GetWindow("FirstWindow").Root.transform;
			UILabel serverLabel = first.Find("Mask/Right/Server/Label_Server").GetComponent<UILabel>();
			Step(() => serverLabel.text == "Beta", 100);
			Assert.Equal("Beta", serverLabel.text);

			first.Find("Mask/Right/Server/Button_Server").gameObject.SendMessage("OnClick");
			Transform choose = UIManager.GetWindow("ChooseServerWindow").Root.transform;
			Step(() => false, 20);
			choose.Find("Mask/Board/item_list/Grid/server_0").gameObject.SendMessage("OnClick");
			choose.Find("Mask/Board/Bottom/btn_ensure").gameObject.SendMessage("OnClick");
			Assert.Equal("Alpha", serverLabel.text);

			string saved = Singleton<DataManager>.Instance._ServerConfigPath + "playerlevellist.bin";
			File.Delete(saved);
			first.Find("Mask/Right/Button_Start").gameObject.SendMessage("OnClick");
			Step(() => File.Exists(saved), 300);

			Assert.Contains(server.Received, r => r is CS_PacketEnterGameReq req && req.gsid == 1);
			Assert.Contains(server.Received, r => r is CS_PacketBinFileReq req && req.configtype == 4);
			// The unpacked file behind the 4 bytes of its CRC.
			Assert.Equal(levels, File.ReadAllBytes(saved).Skip(4));
		}
	}

	// Connects and logs in as GameNetHandler does for LoginWindow.
	static void LogInAs(string name, string password)
	{
		Singleton<Client>.Instance._tcpClient.Connect(Singleton<ClientConfigs>.Instance.server_ip, Singleton<ClientConfigs>.Instance.server_port);
		Singleton<GameNetHandler>.Instance.LoginKeyReq();
		Step(() => Singleton<Client>.Instance._tcpClient.Channel._rc4Key != null, 100);
		Singleton<GameNetHandler>.Instance.LoginLoginReq(name, password);
		Step(() => false, 20);
	}

	// The scene, what Game.Awake does for the network, the client settings and the server stand-in, as in LogIn.
	static GameServer.GameServer Start(string job)
	{
		Engine.PersistentDataPath = NewFolder(job);
		// The screens an earlier job left open go, as after a return to the launch screen.
		CloseScreens();
		// The scene is built once a process, as the launch scene is loaded once.
		if (GameObject.Find("NormalUI") == null)
			Player.Scene.BuildUI();
		// Game.Awake runs once a process: GameNetHandler keeps its handlers on the first TCPClient.
		if (Singleton<Client>.Instance._tcpClient == null)
			Singleton<Client>.Instance._tcpClient = new TCPClient();
		_ = Singleton<GameNetHandler>.Instance;
		LoadClientConfigs();
		AddGameUpdater();
		new GameObject("Game").AddComponent<SoundController>();
		return LoginServer();
	}
}
