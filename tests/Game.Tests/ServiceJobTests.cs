using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class ServiceJobTests
{
	// The scene, the settings folder, the network client and the sound controller, as Game.Awake leaves them.
	static void Start(string job)
	{
		string data = Path.Combine(Path.GetTempPath(), "GameTests", job + "-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(data);
		Engine.PersistentDataPath = data;
		Player.Scene.BuildUI();
		// Once per run, as Game.Awake does: GameNetHandler registers on the first client.
		Singleton<Client>.Instance._tcpClient ??= new TCPClient();
		_ = Singleton<GameNetHandler>.Instance;
		if (!GameUpdater.Instance)
			new GameObject("GameUpdater").AddComponent<GameUpdater>();
		if (!SoundController.Instance)
			new GameObject("Game").AddComponent<SoundController>();
		Step(() => false, 1);
	}

	// Job 17: in SingMixerWindow the reverb preset chosen, the two volumes slid and the surround switched are saved,
	// and the next open shows them.
	[Fact]
	public void SetSingSound()
	{
		Start("SetSingSound");
		foreach (string key in new[] { "SingReverb", "SingBgVolume", "SingMicVolume", "SingBgMixer" })
			PlayerPrefs.DeleteKey(key);
		UIManager.OpenWindow("SingMixerWindow");
		Transform window = UIManager.GetWindow("SingMixerWindow").Root.transform;
		window.Find("Toggle_0").GetComponent<UIToggle>().value = false;
		window.Find("Toggle_2").GetComponent<UIToggle>().value = true;
		window.Find("SliderBackground").GetComponent<UISlider>().value = 0.25f;
		window.Find("SliderMic").GetComponent<UISlider>().value = 0.75f;
		window.Find("Switch").gameObject.SendMessage("OnClick");
		Step(() => false, 2);

		Assert.Equal(2, PlayerPrefs.GetInt("SingReverb"));
		Assert.Equal(0.25f, PlayerPrefs.GetFloat("SingBgVolume"));
		Assert.Equal(0.25f, SoundController.Instance.MusicAudioAccompany.volume);
		Assert.Equal(0.75f, PlayerPrefs.GetFloat("SingMicVolume"));
		Assert.Equal(1, PlayerPrefs.GetInt("SingBgMixer"));
		window.Find("ButtonClose").gameObject.SendMessage("OnClick");
		Assert.Null(UIManager.GetWindow("SingMixerWindow"));

		UIManager.OpenWindow("SingMixerWindow");
		window = UIManager.GetWindow("SingMixerWindow").Root.transform;
		Assert.True(window.Find("Toggle_2").GetComponent<UIToggle>().value);
		Assert.Equal(0.75f, window.Find("SliderMic").GetComponent<UISlider>().value);
		Assert.True(window.Find("On").gameObject.activeSelf);
		UIManager.CloseWindow("SingMixerWindow", true);
	}

	// Steps frames until done or the limit; answers come on other threads, so each frame waits a little.
	static void Step(Func<bool> done, int frames)
	{
		for (int i = 0; i < frames && !done(); i++)
		{
			Engine.Step(1f / 30f);
			System.Threading.Thread.Sleep(10);
		}
	}
}
