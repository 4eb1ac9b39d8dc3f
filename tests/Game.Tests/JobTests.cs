using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

// The jobs run on the engine stand-in, whose state is static: one test at a time, in the whole assembly.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

[CollectionDefinition("Engine", DisableParallelization = true)]
public class EngineCollection
{
}

[Collection("Engine")]
public class JobTests
{
	// The Player, in a process of its own, starts GameStart; the hidden archives are absent, so it ends at
	// the "Game Init fail" native dialog, whose repair answer sets FIX_GAME_CLIENT and quits.
	[Fact]
	public void StartTheGame()
	{
		string data = NewFolder("StartTheGame");
		ProcessStartInfo start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
		{
			RedirectStandardOutput = true,
			UseShellExecute = false,
		};
		start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Player.dll"));
		start.ArgumentList.Add("300");
		start.ArgumentList.Add(data);
		string output;
		using (Process player = Process.Start(start))
		{
			output = player.StandardOutput.ReadToEnd();
			player.WaitForExit();
		}

		// Resources and Lua are tried five times, then the dialog is shown and answered, and the game quits.
		Assert.Equal(5, output.Split("Init XLua fail").Length - 1);
		string[] path = { "Game Init fail", "ShowNativeDialog", "[native dialog", "OnNativeDialogCallback : 1    True", "QuiteGame", "Player: the game quit." };
		int at = 0;
		foreach (string step in path)
		{
			at = output.IndexOf(step, at, StringComparison.Ordinal);
			Assert.True(at >= 0, "missing \"" + step + "\" in:\n" + output);
		}
		foreach (string missing in new[] { "MissingMethodException", "MissingFieldException", "TypeLoadException", "NotImplementedException" })
			Assert.DoesNotContain(missing, output);
		// GameUpdater keeps its logs in the persistent folder.
		Assert.True(File.Exists(Path.Combine(data, "error.txt")));
		// The saved settings, read as the next start would.
		Engine.PersistentDataPath = data;
		Assert.Equal(1, PlayerPrefs.GetInt("FIX_GAME_CLIENT"));
	}

	// LoginWindow with an empty name shows the tip; with name and password it connects to the server
	// stand-in, sends LOGIN_KEY and LOGIN_LOGIN, and the success answer opens FirstWindow.
	[Fact]
	public void LogIn()
	{
		Engine.PersistentDataPath = NewFolder("LogIn");
		Player.Scene.BuildUI();
		// What Game.Awake does for the network, once per run: GameNetHandler registers on the first client.
		Singleton<Client>.Instance._tcpClient ??= new TCPClient();
		_ = Singleton<GameNetHandler>.Instance;
		LoadClientConfigs();
		AddGameUpdater();
		// What LaunchWindow adds once the resources are ready.
		new GameObject("Game").AddComponent<SoundController>();
		Step(() => false, 1);
		using (GameServer.GameServer server = new GameServer.GameServer())
		{
			Singleton<ClientConfigs>.Instance.server_ip = "127.0.0.1";
			Singleton<ClientConfigs>.Instance.server_port = server.Port;
			UIManager.OpenWindow("LoginWindow");
			Transform window = UIManager.GetWindow("LoginWindow").Root.transform;
			GameObject login = window.Find("Mask/Board/Bottom/Login_Button").gameObject;
			Transform tip = TopUI.Instance.transform.Find("Tip");

			login.SendMessage("OnClick");
			Step(() => false, 5);
			// The tip bubble is a copy of the tip's sprite.
			Assert.Equal(2, tip.childCount);
			Assert.Empty(server.Received);

			window.Find("Mask/Board/Information/Username_Input").GetComponent<UIInput>().value = "player1";
			window.Find("Mask/Board/Information/Password_Input").GetComponent<UIInput>().value = "secret";
			login.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("FirstWindow") != null, 300);

			Assert.IsType<CS_PacketLoginKeyReq>(server.Received.First());
			Assert.Contains(server.Received, r => r is CS_PacketLoginLoginReq req && req.username == "player1" && req.passwd == "secret");
			Assert.NotNull(UIManager.GetWindow("FirstWindow"));
		}
	}
}
