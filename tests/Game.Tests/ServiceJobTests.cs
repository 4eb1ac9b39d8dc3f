using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class ServiceJobTests
{
	// The scene, the settings folder, the network client and the sound controller, as Game.Awake leaves them.
	static void Start(string job)
	{
		Engine.PersistentDataPath = NewFolder(job);
		Player.Scene.BuildUI();
		// Once per run, as Game.Awake does: GameNetHandler registers on the first client.
		Singleton<Client>.Instance._tcpClient ??= new TCPClient();
		_ = Singleton<GameNetHandler>.Instance;
		if (!GameUpdater.Instance)
			AddGameUpdater();
		if (!SoundController.Instance)
			new GameObject("Game").AddComponent<SoundController>();
		Step(() => false, 1);
	}

	// In SingMixerWindow the reverb preset chosen, the two volumes slid and the surround switched are saved,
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

	// A question typed in GMWindow goes to the service (a stand-in on 127.0.0.1 the GM_FEEDBACK_URL setting
	// points at); once it is answered, the answer tab shows the reply and tells the service it was read.
	[Fact]
	public void CustomerService()
	{
		Start("CustomerService");
		RoleManager.Instance.SetSelf(SelfSn, SelfSn.ToString());
		RoleManager.Instance.SetSelfData(new RoleData { ID = SelfSn, Name = "amy" });
		List<KeyValuePair<string, string>> asked = new List<KeyValuePair<string, string>>();
		string records = "{\"status\":\"000000\",\"total\":0,\"record_id\":0,\"data\":[]}";
		string record = "{\"id\":7,\"content\":\"where is my gift\",\"feedback_type_value\":\"\",\"type\":1,\"submit_time\":\"t\",\"submitTime\":\"t\",\"img_url\":\"\",\"reply_state\":true,\"parent_id\":7,\"times\":1,"
			+ "\"feedback_reply_info\":[{\"id\":70,\"content\":\"sent again\",\"replier_name\":\"gm\",\"replier_role\":\"\",\"create_time\":\"t\",\"replier_id\":\"\"}]}";
		Dictionary<string, Func<string>> answers = new Dictionary<string, Func<string>>
		{
			{ "get_user_records", () => records },
			{ "submit_record", () => { records = "{\"status\":\"000000\",\"total\":1,\"record_id\":7,\"data\":[" + record + "]}"; return "{\"status\":\"000000\",\"record_id\":7}"; } },
			{ "get_record_history", () => "{\"status\":\"000000\",\"data\":[" + record + "]}" },
			{ "get_unread_data", () => "{\"status\":\"000000\"}" },
			{ "update_reply_read", () => "{\"status\":\"000000\"}" },
		};
		string url;
		using (HttpListener http = Serve("feedback/api/", answers, asked, out url))
		{
			PlayerPrefs.SetString("GM_FEEDBACK_URL", url);
			UIManager.OpenWindow("GMWindow");
			Transform window = UIManager.GetWindow("GMWindow").Root.transform;
			// The records' answer, once read, lets a question be asked.
			Step(() => Asked(asked, "get_user_records").Any(), 300);
			Step(() => false, 20);
			window.Find("Ask/InputInfo").GetComponent<UIInput>().value = "where is my gift";
			window.Find("Ask/ButtonOK").gameObject.SendMessage("OnClick");
			// Submitted, the window reads the records again; the answer tab shows what they hold.
			Step(() => Asked(asked, "get_user_records").Count() == 2, 300);
			Step(() => false, 20);
			Assert.Contains(Asked(asked, "submit_record"), form => form["content"] == "where is my gift" && form["role_name"] == "amy");

			window.Find("ToggleAnswer").gameObject.SendMessage("OnClick");
			Step(() => Asked(asked, "update_reply_read").Any(), 300);
			Assert.Equal("70", Asked(asked, "update_reply_read").Single()["recordId"]);
			Transform answer = window.Find("Answer/QuestionAnswers/Table/GMAnswer(Clone)");
			Assert.Equal("sent again", answer.GetComponentInChildren<UILabel>().text);
			UIManager.CloseWindow("GMWindow", true);
			PlayerPrefs.DeleteKey("GM_FEEDBACK_URL");
		}
	}

	// A forced guide of two steps, from the configs' loader: the dialog step shows when SingMixerWindow opens,
	// the finger step when it closes; the finger's click is passed to its target and ends the unit, which is reported.
	[Fact]
	public void Guide()
	{
		Start("Guide");
		RoleManager.Instance.SetSelfData(new RoleData { ID = SelfSn });
		using (GameServer.GameServer server = new GameServer.GameServer())
		{
			Singleton<Client>.Instance._tcpClient.Connect("127.0.0.1", server.Port);
			// Unit 1 is guided while units 5 and 6 are not both finished: a negated bracket group negates all of it.
			Singleton<DataManager>.Instance._guideDatas.LoadList(new List<NoviceGuide>
			{
				new NoviceGuide { unit = 1, id = 101, force = true, type = (int)GuideType.GT_Dialog, expireLevel = 100, next = 102,
					triggerType = (int)GuideTriggerType.GTT_OpenWindow, triggerParam = "SingMixerWindow", content = "welcome",
					guideCondition = "!(5&6)" },
				new NoviceGuide { unit = 1, id = 102, force = true, type = (int)GuideType.GT_Finger, expireLevel = 100, finishType = 2,
					triggerType = (int)GuideTriggerType.GTT_CloseWindow, triggerParam = "SingMixerWindow", target = "GuideTarget" },
			});
			// The guide windows sit under the top UI's camera, which places their pointers.
			Singleton<DataManager>.Instance._windowConfigDatas.LoadList(new[] { "GuideWindow", "Guide2Window", "GuideMaskWindow" }
				.Select(name => new WindowConfig { winName = name, prefabName = name, rootName = "TopUI/Camera" }).ToList());
			GameObject target = new GameObject("GuideTarget");
			target.transform.parent = GameObject.Find("NormalUI").transform;
			bool targetClicked = false;
			UIEventListener.Get(target).onClick = go => targetClicked = true;
			// As GameNetHandler does once logged in: the server's finished units (none) leave unit 1 to guide.
			GuideManager.Instance.GetGuideInfoReq();
			Step(() => server.Received.Any(r => r is CS_PacketIntroInfoReq), 300);
			// The answer comes back on the network thread and is handled on a later frame.
			Step(() => false, 50);
			// The lobby asks for a guide when it opens.
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideActive);
			Assert.True(GuideManager.Instance.IsForceGuiding);
			Assert.True(Shown("GuideMaskWindow"));

			UIManager.OpenWindow("SingMixerWindow");
			Step(() => Shown("GuideWindow"), 10);
			Assert.True(Shown("GuideWindow"));
			// The dialog takes a tap once its text is shown (its timers go by the clock, 1.6 s); the tap moves to the
			// finger step, which waits for the close.
			Transform dialog = UIManager.GetWindow("GuideWindow").Root.transform;
			Step(() => false, 200);
			dialog.Find("Mask").gameObject.SendMessage("OnClick");
			dialog.Find("Mask").gameObject.SendMessage("OnClick");
			Assert.False(Shown("Guide2Window"));

			UIManager.CloseWindow("SingMixerWindow", true);
			Step(() => Shown("Guide2Window"), 10);
			Assert.False(Shown("GuideWindow"));
			Transform finger = UIManager.GetWindow("Guide2Window").Root.transform;
			Step(() => false, 30);
			finger.Find("Mask/Board/Mask/btn_hole").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketIntroUpdateReq), 300);

			Assert.True(targetClicked);
			Assert.Contains(server.Received, r => r is CS_PacketIntroUpdateReq req && req.intro == 1);
			Assert.False(GuideManager.Instance.IsGuiding);
			Assert.False(Shown("Guide2Window"));
			Assert.False(Shown("GuideMaskWindow"));
			UIManager.CloseWindow("GuideWindow", true);
			UIManager.CloseWindow("Guide2Window", true);
			UIManager.CloseWindow("GuideMaskWindow", true);
			GuideManager.Instance.ClearGuideConfig();
			Singleton<DataManager>.Instance._windowConfigDatas.LoadList(new List<WindowConfig>());
			UnityEngine.Object.DestroyImmediate(target);
		}
	}

	// A lead sequence (the steps GameNetHandler and LoversTreeMgr chain): a callback step whose check is not met yet
	// waits, and the next lead message checks it again, so the sequence goes on to its next step.
	[Fact]
	public void LeadStepWaitsForItsCheck()
	{
		Start("Lead");
		int check = 0;
		bool next = false;
		WorkLead.WorkLeadPack.AddWorkLead((MethodCallback1)(() => { }), (WorkLead.StepIsFinish)(() => check), (MethodCallback1)(() => next = true));
		Assert.False(next);
		check = 1;
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, WorkLead.Step.Enter_World);
		Assert.True(next);
	}

	// The guide's windows are closed without being deleted: shown is open and active.
	static bool Shown(string name)
	{
		UIWindow window = UIManager.GetWindow(name);
		return window != null && window.Root.activeSelf;
	}

	// The forms posted to one api, in order.
	static IEnumerable<System.Collections.Specialized.NameValueCollection> Asked(List<KeyValuePair<string, string>> asked, string api)
	{
		lock (asked)
			return asked.Where(a => a.Key == api).Select(a => HttpUtility.ParseQueryString(a.Value)).ToArray();
	}

}
