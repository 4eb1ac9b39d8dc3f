using System.Collections.Generic;
using System.Linq;
using BELROREN;
using Common;
using UnityEngine;
using Xunit;
using static JobSetup;

// The claw machine, against the server stand-in, its catch told by the engine's triggers.
[Collection("Engine")]
public class ClawMachineJobTests
{
	// The player's role at the claw machine opens WaWaJiWindow, which asks for the machine's info and puts in its
	// doll. Start and grab, with the claw steered over the doll, spend a token and send the doll the claw's trigger holds;
	// the answer (caught) takes the claw back over the exit, whose trigger reports the doll; its item is asked for and the
	// answer's reward shown.
	[Fact]
	public void GrabADoll()
	{
		using (GameServer.GameServer server = Connect("GrabADoll"))
		{
			server.ClawToy = new CS_PacketClawToyInfoRes { tokens = 2, refreshtime = (int)Singleton<Client>.Instance.ServerTime + 3600 };
			server.ClawToy.itemId.Add(270001);
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 270001, name = "Bear" } });
			AddGameObject();
			List<Object> made = new List<Object>();
			// What the missing art gives: the main camera and the scene, the 3D UI and its camera, TopUI's money bar with its
			// parts, the reward window's item; the machine with its claw above the exit, the claw's catch box and the exit's
			// box (triggers), the doll's spawn point away from both; the doll with its box, tagged as a doll.
			GameObject community = new GameObject("Community");
			community.SetActive(false);
			SceneController scene = community.AddComponent<SceneController>();
			scene.m_BgAudio = new AudioSource[0];
			scene.sceneCamera = Part<Camera>(community, "Camera");
			community.SetActive(true);
			GameObject threeD = new GameObject("ThreeDUI");
			Part<Camera>(threeD, "Camera");
			threeD.AddComponent<ThreeDUI>();
			GameObject bar = PrefabManager.Instantiate(ResourceLoader.Load<GameObject>("Riches.prefab"), TopUI.Instance.transform);
			bar.name = "Riches";
			Transform richesNode = bar.transform.Find("Riches");
			richesNode.gameObject.SetActive(false);
			Wire(richesNode.gameObject.AddComponent<Riches>(), richesNode);
			richesNode.gameObject.SetActive(true);
			Transform rewardArt = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("CommonRewardWindow") + ".prefab").transform.Find("Mask/DragablePanel/Grid/RewardItem");
			Wire(rewardArt.GetComponent<CommonRewardItem>(), rewardArt);
			made.AddRange(new Object[] { MainCamera(), community, threeD, bar });
			Transform machine = ResourceLoader.Load<GameObject>("wawaji/wawaji.prefab").transform;
			Transform claw = machine.Find("zhuazi");
			claw.localPosition = new Vector3(0, 0.48f, 0);
			Trigger(claw.Find("catch"), new Vector3(0, -0.05f, 0), 0.1f);
			Trigger(machine.Find("exit"), new Vector3(0, 0.3f, 0), 0.2f);
			machine.Find("pos/pp1").localPosition = new Vector3(-0.3f, 0.25f, -0.3f);
			GameObject dollArt = ResourceLoader.Load<GameObject>("wawaji/270001.prefab");
			dollArt.tag = "wawa";
			dollArt.GetComponent<BoxCollider>().size = Vector3.one * 0.1f;

			// The player's role, as the room makes it, uses the machine.
			GameObject roleGo = PrefabManager.Load<GameObject>("Ned", "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
			made.Add(roleGo);
			Role role = roleGo.AddComponent<Role>();
			role.SetData(RoleManager.Instance.SelfData);
			role.UseWawaji();
			Transform window = UIManager.GetWindow("WaWaJiWindow").Root.transform;
			Transform shown = ThreeDUI.Instance.transform.Find("wawaji");
			// A placeholder's Find makes the part asked for, so the doll is looked for among the parts there are.
			Step(() => shown.Cast<Transform>().Any(t => t.name == "270001"), 100);
			GameObject doll = shown.Cast<Transform>().First(t => t.name == "270001").gameObject;
			Assert.Equal(new Vector3(-0.3f, 0.25f, -0.3f), doll.transform.position);

			window.Find("mask/btnBegin").gameObject.SendMessage("OnClick");
			// The stick steers the claw right, then forward, over the doll.
			Transform movingClaw = shown.Find("zhuazi");
			Steer(new Vector2(1, 0), () => movingClaw.localPosition.x <= -0.3f);
			Steer(new Vector2(0, 1), () => movingClaw.localPosition.z <= -0.3f);
			Steer(Vector2.zero, () => true);
			window.Find("mask/btnGrap").gameObject.SendMessage("OnClick");
			CatchWaWa catcher = movingClaw.Find("catch").GetComponent<CatchWaWa>();
			Step(() => catcher.GrapIds.Count > 0, 100);
			Assert.Equal(new[] { 270001 }, catcher.GrapIds);
			// The claw's grip holds the doll (the engine simulates no grip), so it goes where the claw goes.
			doll.transform.SetParent(movingClaw, true);
			Step(() => UIManager.GetWindow("CommonRewardWindow") != null, 600);

			Assert.Single(server.Received.OfType<CS_PacketClawToyGrabReq>());
			Assert.Contains(server.Received, r => r is CS_PacketClawToyIsGetReq req && req.itemId == 270001);
			Assert.Contains(server.Received, r => r is CS_PacketClawToyGetItemReq req && req.itemId == 270001);
			CommonRewardItem reward = UIManager.GetWindow("CommonRewardWindow").Root.GetComponentsInChildren<CommonRewardItem>().Single();
			Assert.Equal("Bear", reward._item.Name);
			// The doll fell out of the machine through the exit.
			Assert.False(doll);
			Assert.Equal("1", bar.transform.Find("Riches/wawajiLab").GetComponent<UILabel>().text);
			UIManager.CloseWindow("CommonRewardWindow", true);

			// The points exchange, opened from the machine: the row the points spent reach is taken.
			server.WawaReward = new CS_PacketWawaRewardInfoRes { dcashconsumed = 30 };
			DataManager.Instance._wawaExchange.LoadList(new List<WawaRewardInfo> { new WawaRewardInfo { wcash = 20, malerewardid = 270001, femalerewardid = 270001 } });
			window.Find("mask/btnJiFenExchange").gameObject.SendMessage("OnClick");
			Transform rows = UIManager.GetWindow("WaWaExchangeWindow").Root.transform.Find("mask/Boards/Panel/Grid");
			Step(() => rows.Cast<Transform>().Any(t => t.name == "20"), 300);
			rows.Cast<Transform>().First(t => t.name == "20").Find("btnGet").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketWawaRewardGetReq), 300);
			Assert.Contains(server.Received, r => r is CS_PacketWawaRewardGetReq req && req.getid == 20);
			UIManager.CloseWindow("WaWaExchangeWindow", true);
			UIManager.CloseWindow("WaWaJiWindow", true);
			Assert.Null(ThreeDUI.Instance.transform.Find("wawaji"));
			foreach (Object o in made)
				Object.DestroyImmediate(o);
		}
	}

	// A part of the machine's art made a trigger box of the size given, where given.
	static void Trigger(Transform part, Vector3 position, float size)
	{
		part.localPosition = position;
		BoxCollider box = part.GetComponent<BoxCollider>();
		box.isTrigger = true;
		box.size = Vector3.one * size;
	}

	// The machine's stick held in a direction until done, as WawaJiStick sends it.
	static void Steer(Vector2 direction, System.Func<bool> done)
	{
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WaWaJiZhuaZi, MsgAction.MA_WaWaJiZhuaZi, direction);
		Step(done, 200);
	}
}
