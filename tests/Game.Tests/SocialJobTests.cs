using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class SocialJobTests
{
	const int SelfSn = 1001;

	// The scene, the network and the logged-in player as the game has them after LogIn, connected to a new
	// server stand-in; what an earlier test left in the engine is reused.
	static GameServer.GameServer Connect(string job)
	{
		Engine.PersistentDataPath = Path.Combine(Path.GetTempPath(), "GameTests", job + "-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Engine.PersistentDataPath);
		if (GameObject.Find("TopUI") == null)
			Player.Scene.BuildUI();
		if (Singleton<Client>.Instance._tcpClient == null)
			Singleton<Client>.Instance._tcpClient = new TCPClient();
		_ = Singleton<GameNetHandler>.Instance;
		Singleton<DataManager>.Instance._clientConfigs.LoadList(new List<ClientConfig>
		{
			new ClientConfig { id = "versionTag", value = "cn" },
			new ClientConfig { id = "gateways", value = "127.0.0.1" },
			new ClientConfig { id = "gateways2", value = "127.0.0.1" },
		});
		if (GameObject.Find("GameUpdater") == null)
			new GameObject("GameUpdater").AddComponent<GameUpdater>();
		if (GameObject.Find("Game") == null)
			new GameObject("Game").AddComponent<SoundController>();
		RoleManager.Instance.SetSelf(SelfSn, SelfSn.ToString());
		RoleManager.Instance.SetSelfData(new RoleData { ID = SelfSn });
		GameServer.GameServer server = new GameServer.GameServer();
		Singleton<Client>.Instance._tcpClient.Connect("127.0.0.1", server.Port);
		Step(() => false, 1);
		return server;
	}

	// Job 30: a line typed in ChatWindow on the lobby channel is sent; the lobby's notice of it is listed.
	[Fact]
	public void Chat()
	{
		using (GameServer.GameServer server = Connect("Chat"))
		{
			UIManager.OpenWindow("ChatWindow", ChatChannel.Channel);
			Transform window = UIManager.GetWindow("ChatWindow").Root.transform;
			UIInput input = ChatInput(window);
			input.value = "hello lobby";
			window.Find("Mask/Input/ButtonSend").gameObject.SendMessage("OnClick");
			Step(() => ChatManager.Instance.GetChatMessageList(ChatChannel.Channel, 0, 0).Any(m => m.content == "hello lobby"), 300);

			Assert.Contains(server.Received, r => r is CS_PacketChatLobbyReq req && req.content == "hello lobby");
			Assert.Contains(ChatManager.Instance.GetChatMessageList(ChatChannel.Channel, 0, 0), m => m.content == "hello lobby");
			Assert.Equal(string.Empty, input.value);
			UIManager.CloseWindow("ChatWindow", true);
		}
	}

	// Job 30's rule: an empty line is not sent, a line past MAX_MESSAGE_LENGTH goes out cut to it.
	[Fact]
	public void ChatRefusesEmptyAndCutsLongText()
	{
		using (GameServer.GameServer server = Connect("ChatText"))
		{
			UIManager.OpenWindow("ChatWindow", ChatChannel.Channel);
			Transform window = UIManager.GetWindow("ChatWindow").Root.transform;
			UIInput input = ChatInput(window);
			GameObject send = window.Find("Mask/Input/ButtonSend").gameObject;

			input.value = string.Empty;
			send.SendMessage("OnClick");
			ChatManager.Instance.SendChatLobbyReq(string.Empty, 0);
			string longText = new string('a', ChatManager.MAX_MESSAGE_LENGTH * 2 + 5);
			input.value = longText;
			send.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketChatLobbyReq), 300);

			CS_PacketChatLobbyReq[] sent = server.Received.OfType<CS_PacketChatLobbyReq>().ToArray();
			Assert.Single(sent);
			Assert.Equal(longText.Substring(0, ChatManager.MAX_MESSAGE_LENGTH * 2), sent[0].content);
			UIManager.CloseWindow("ChatWindow", true);
		}
	}

	// The chat line as the prefab has it: its text shown in a MyUILabel, which the window's length check reads.
	static UIInput ChatInput(Transform window)
	{
		UIInput input = window.Find("Mask/Input/InputChat").GetComponent<UIInput>();
		GameObject label = new GameObject("Label");
		label.transform.parent = input.transform;
		input.label = label.AddComponent<MyUILabel>();
		return input;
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
