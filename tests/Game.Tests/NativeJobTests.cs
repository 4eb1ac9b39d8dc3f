using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class NativeJobTests : IDisposable
{
	// The scene objects these tests build; each test starts and ends without them, so the UI roots (kept across
	// scene loads) are never found twice.
	static readonly string[] Built = { "NormalUI", "BottomUI", "TopUI", "GameUpdater", "LoadTemp", "Language" };
	// Game.Awake makes a new TCPClient, but the handlers already registered stay with the one before it: that one
	// is put back after the test.
	readonly TCPClient m_Client = Singleton<Client>.Instance._tcpClient;

	public NativeJobTests()
	{
		Clear();
	}

	public void Dispose()
	{
		Clear();
		if (m_Client != null)
			Singleton<Client>.Instance._tcpClient = m_Client;
	}

	static void Clear()
	{
		foreach (string name in Built)
		{
			for (GameObject go = GameObject.Find(name); go != null; go = GameObject.Find(name))
				UnityEngine.Object.DestroyImmediate(go);
		}
	}

	// The game object of the launch scene, made once as in the game: its Awake sets up the network, the camera
	// control and the SDK, then fails at Lua, which is absent.
	static void AddGame()
	{
		if (Game.Instance != null)
			return;
		GameObject game = new GameObject("Game");
		game.AddComponent<Game>();
		game.AddComponent<SoundController>();
	}

	// A native dialog command goes out through ExcuNativeInterface with its opid; the Java side answers by
	// UnitySendMessage to MobileMessageAcceptor.JavaInterface, and the answer reaches the dialog's callback.
	[Fact]
	public void NativeBridge()
	{
		Engine.PersistentDataPath = NewFolder("NativeBridge");
		// What GameStart adds.
		if (GameObject.Find("MobileMessageAcceptor") == null)
			new GameObject("MobileMessageAcceptor").AddComponent<MobileMessageAcceptor>();
		List<bool> answers = new List<bool>();
		NativeFunctions.ShowNativeDialog("title", "message", "ok", "cancel", answers.Add);

		Assert.Equal(new[] { true }, answers);
		Assert.False(NativeFunctions.isShowingDialog);
	}

	// SysSet saves the volume; ClearCacheWindow, opened from it, deletes the chosen cache folders;
	// LanguageSelection saves the chosen language.
	[Fact]
	public void Settings()
	{
		string data = NewFolder("Settings");
		Engine.PersistentDataPath = data;
		Player.Scene.BuildUI();
		AddGame();
		// The player's role, as the self-info answer sets it.
		RoleManager.Instance.SetSelfData(new RoleData());
		UIManager.OpenWindow("SysSet");
		Transform window = UIManager.GetWindow("SysSet").Root.transform;
		Step(() => false, 2);

		UISlider volume = window.Find("Mask/Left/VolumeSlider").GetComponent<UISlider>();
		volume.value = 0.25f;
		Assert.Equal(0.25f, PlayerPrefs.GetFloat("BgVolume"));

		Directory.CreateDirectory(Path.Combine(data, "photos", "a"));
		File.WriteAllText(Path.Combine(data, "photos", "a", "1.jpg"), "x");
		window.Find("Mask/Right/ClearCache").gameObject.SendMessage("OnClick");
		Transform clear = UIManager.GetWindow("ClearCacheWindow").Root.transform;
		clear.Find("Mask/Board/Options/tog_clear_photo").GetComponent<UIToggle>().value = true;
		clear.Find("Mask/Board/Buttons/OK").gameObject.SendMessage("OnClick");
		Assert.False(Directory.Exists(Path.Combine(data, "photos")));

		GameObject popup = new GameObject("Language");
		popup.AddComponent<UIPopupList>();
		popup.AddComponent<LanguageSelection>();
		Localization.language = "English";
		Step(() => false, 1);
		popup.GetComponent<UIPopupList>().value = "Chinese";
		Assert.Equal("Chinese", PlayerPrefs.GetString("Language"));
	}

	// EnterToLobby changes to the Community scene through LoadTemp, and the lobby windows open.
	[Fact]
	public void EnterTheLobby()
	{
		Engine.PersistentDataPath = NewFolder("EnterTheLobby");
		UIManager.CloseAllWindow();
		Player.Scene.BuildUI();
		AddGame();
		// The lobby's windows and managers register on the run's client, the one later tests use.
		if (m_Client != null)
			Singleton<Client>.Instance._tcpClient = m_Client;
		LoadClientConfigs();
		AddGameUpdater();
		// The player's role and channel, as the self-info and channel answers set them.
		RoleManager.Instance.SetSelfData(new RoleData());
		RoleManager.Instance.Channel = 1;
		RoleManager.Instance.channelNames[1] = "Planet1";
		Step(() => false, 1);
		Singleton<GameNetHandler>.Instance.EnterToLobby();
		// The loader object goes with the scene it loads; the LoadTemp scene holds one object, with LoadTemp.
		Step(() => GameObject.Find("SceneLoader") != null, 10);
		Step(() => GameObject.Find("SceneLoader") == null, 10);
		new GameObject("LoadTemp").AddComponent<LoadTemp>();
		Step(() => UIManager.GetWindow("CommunityWindow") != null, 60);
		Assert.NotNull(UIManager.GetWindow("CommunityWindow"));

		// The lobby's other windows, opened as the code opens them.
		UIManager.OpenWindow("HallMenuWindow");
		UIManager.OpenWindow("CommunityBottomWindow");
		Step(() => false, 2);
		Assert.NotNull(UIManager.GetWindow("HallMenuWindow"));
		Assert.NotNull(UIManager.GetWindow("CommunityBottomWindow"));
		// The UI roots outlived both scene loads.
		Assert.NotNull(GameObject.Find("NormalUI"));

		// The lobby reopened through a trace, while no guide may open, takes its input mask away at once.
		UIManager.CloseWindow("CommunityWindow");
		Helper.OpenTraceWindowById((int)TraceWindowType.BuyGold_Window, null);
		Step(() => false, 2);
		Assert.NotNull(UIManager.GetWindow("CommunityWindow"));
		Assert.Null(GameObject.Find("TopUI").transform.Find("Mask"));
	}
}
