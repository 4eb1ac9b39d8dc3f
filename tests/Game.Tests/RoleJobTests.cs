using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

// The role made and dressed on the role board, against the server stand-in.
[Collection("Engine")]
public class RoleJobTests
{
	// CreateRoleWindow shows the boy in the first hair, face and suit of the role table; the typed name leaves
	// with the gender and those parts in CreateCharReq, and the self info that follows the new role makes the player's
	// role and starts the way into the lobby (the scene change through LoadTemp, which EnterTheLobby follows to the
	// lobby windows).
	[Fact]
	public void CreateARole()
	{
		using (GameServer.GameServer server = Connect("CreateARole"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail>
			{
				new ItemDetail { itemcode = 80101, name = "Short hair", smalltype = SMALLTYPE.SMALLTYPE_HAIR },
				new ItemDetail { itemcode = 80102, name = "Shirt", smalltype = SMALLTYPE.SMALLTYPE_COAT },
				new ItemDetail { itemcode = 80103, name = "Jeans", smalltype = SMALLTYPE.SMALLTYPE_PANT },
				new ItemDetail { itemcode = 80105, name = "Round face", smalltype = SMALLTYPE.SMALLTYPE_FACE },
			});
			Singleton<DataManager>.Instance._roleInitialDatas.LoadList(new List<RoleInitial>
			{
				new RoleInitial { id = 1, name = "Short hair", type = (int)RolePart.Hair, sex = (int)Gender.Boy, model = "80101" },
				new RoleInitial { id = 2, name = "Round face", type = (int)RolePart.Face, sex = (int)Gender.Boy, model = "80105" },
				new RoleInitial { id = 3, name = "Shirt and jeans", type = (int)RolePart.One, sex = (int)Gender.Boy, model = "80102|80103" },
			});
			// The random name the window starts with is made from the nickname table.
			Singleton<DataManager>.Instance._nickNameDatas.LoadList(new List<NickName> { new NickName { id = 1, male_1 = "Li", male_2 = "Lei" } });
			List<UnityEngine.Object> scene = RoleScene();
			// The scene change takes the camera control Game.Awake puts on the main camera.
			if (CameraControl.Instance == null)
				scene.Add(Camera.main.gameObject.AddComponent<CameraControl>());

			UIManager.OpenWindow("CreateRoleWindow");
			Transform window = UIManager.GetWindow("CreateRoleWindow").Root.transform;
			window.Find("Mask/Board/Information/input_name").GetComponent<UIInput>().value = "Tester";
			window.Find("Mask/Board/Information/btn_create").gameObject.SendMessage("OnClick");
			Step(() => GameObject.Find("SceneLoader") != null, 300);

			CS_PacketCreateCharReq req = server.Received.OfType<CS_PacketCreateCharReq>().Single();
			Assert.Equal("Tester", req.nick);
			Assert.Equal(GENDER.GENDER_MALE, req.gender);
			Assert.Equal(new[] { 80101, 80102, 80103, 80105 }, req.defaultavatar);
			// The self info, the new role as the server records it, makes the player's role: its name, gender, birthday
			// and the parts it was made with, worn and kept as its defaults.
			RoleData self = RoleManager.Instance.SelfData;
			Assert.Equal(new object[] { "Tester", Gender.Boy, DateTime.Today }, new object[] { self.Name, self.Gender, self.Birth });
			Assert.Equal(new[] { 80102, 80102 }, new[] { self.Avatar[(int)RolePart.Coat], self.DefaultAvatar[(int)RolePart.Coat] });
			Assert.NotNull(GameObject.Find("SceneLoader"));
			// The LoadTemp scene is let in, so no load is left to the next job.
			Step(() => GameObject.Find("SceneLoader") == null, 30);
			Singleton<DataManager>.Instance._roleInitialDatas.LoadList(new List<RoleInitial>());
			Singleton<DataManager>.Instance._nickNameDatas.LoadList(new List<NickName>());
			Leave(scene, "CreateRoleWindow");
		}
	}

	// RoleDressingWindow, opened with a coat, puts it on the board's role; the bag's slot of the coat, clicked,
	// puts it on the player's own role and saves it with CS_PacketItemEquipReq.
	[Fact]
	public void DressTheRole()
	{
		using (GameServer.GameServer server = Connect("DressTheRole"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 80202, name = "Coat", smalltype = SMALLTYPE.SMALLTYPE_COAT } });
			List<UnityEngine.Object> scene = RoleScene();
			Item coat = ItemDataManager.Instance.GetItem(80202);

			UIManager.OpenWindow("RoleDressingWindow", coat);
			Assert.Equal(80202, RoleManager.Instance.Extra.Data.Avatar[(int)RolePart.Coat]);

			// The bag's slot as its prefab wires it, given the coat as BagWindow gives it.
			GameObject slot = new GameObject("BagItem");
			slot.SetActive(false);
			BagItem bagItem = slot.AddComponent<BagItem>();
			slot.AddComponent<SoundEffect>();
			Part<UILabel>(Part<UISprite>(slot, "meiliSpr").gameObject, "Label");
			Part<UISprite>(slot, "qualitySpr");
			bagItem.icon = Part<UITexture>(slot, "icon");
			bagItem.name = Part<UILabel>(slot, "name");
			bagItem.leftTime = Part<UILabel>(slot, "leftTime");
			bagItem.use = Part<UIButton>(slot, "use");
			bagItem.info = Part<UIButton>(slot, "info");
			bagItem.deleteBtn = Part<UIButton>(slot, "deleteBtn");
			bagItem.hasEquip = Child(slot, "hasEquip");
			bagItem.hotNewSpr = Part<UISprite>(slot, "hotNewSpr");
			slot.SetActive(true);
			scene.Add(slot);
			bagItem.SetData(new BagData(80202, -1), null, selected => { }, true);
			slot.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketItemEquipReq), 100);

			Assert.Contains(server.Received, r => r is CS_PacketItemEquipReq req && req.itemcode == 80202 && req.inuse);
			Assert.Equal(80202, RoleManager.Instance.SelfData.Avatar[(int)RolePart.Coat]);
			Leave(scene, "RoleDressingWindow");
		}
	}
}
