using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class CompanionJobTests
{
	// Job 41: MountWindow lists the mounts in the bag; the one clicked is ridden (its cell checked, the role's mount
	// set) and ITEM_EQUIP sent for it.
	[Fact]
	public void Mounts()
	{
		using (GameServer.GameServer server = Connect("Mounts"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail>
			{
				new ItemDetail { itemcode = 911001, name = "Cloud", bigtype = BIGTYPE.BIGTYPE_QICHONG, smalltype = SMALLTYPE.SMALLTYPE_HIDEPET, modelid = "cloud01" },
			});
			BagDataManager.Instance.BagLimit = Math.Max(BagDataManager.Instance.BagLimit, BagDataManager.Instance.Size + 1);
			BagDataManager.Instance.UpdateBagItem(new BagData(911001, 1));
			UIManager.OpenWindow("MountWindow");
			Transform cell = UIManager.GetWindow("MountWindow").Root.transform.Find("Mask/Board/item_list/Grid/item_0");
			Assert.Equal("Cloud", cell.Find("Sprite/lab_name").GetComponent<UILabel>().text);

			cell.gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketItemEquipReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketItemEquipReq req && req.itemcode == 911001 && req.inuse);
			Assert.Equal(911001, RoleManager.Instance.SelfData.MountID);
			Assert.True(cell.GetComponent<UIToggle>().value);
			UIManager.CloseWindow("MountWindow", true);
			RoleManager.Instance.SelfData.MountID = 0;
		}
	}

	// Job 40: the pets come from the server; PetChooseWindow switches the pet to its second form, which the answer
	// applies; a list with the pet a level up shows PetLevelUpWindow; a pet given again that the player already
	// owns is resolved in PetResolveWindow into what its row returns.
	[Fact]
	public void Pet()
	{
		using (GameServer.GameServer server = Connect("Pet"))
		{
			new DataItemLoader().LoadList(new List<ItemDetail>
			{
				new ItemDetail { itemcode = 10231, name = "Kitty", bigtype = (BIGTYPE)ItemType.Pet, modelid = "kitty01" },
				new ItemDetail { itemcode = 10232, name = "Kitty", bigtype = (BIGTYPE)ItemType.Pet, modelid = "kitty02" },
				new ItemDetail { itemcode = 10233, name = "Kitty", bigtype = (BIGTYPE)ItemType.Pet, modelid = "kitty03" },
				new ItemDetail { itemcode = 50001, name = "Pet food", modelid = "food01" },
			});
			Singleton<DataManager>.Instance._petInfoDatas.LoadList(Enumerable.Range(1, 3).Select(i =>
				new PetDetail { itemcode = 10230 + i, name = "Kitty", type = 1023, model = "kitty0" + i, skillinfo = "+{0}%", retcode = 50001, num = 5 }).ToList());
			server.Pets.Add(new PetInfo { id = 7, itemcode = 10231, level = 2, curevol = 1, maxevol = 2, feed = 50, equiped = true });
			PetManager.Instance.petInfoReq();
			Step(() => PetManager.Instance.currentPet != null, 300);
			Assert.Equal(7u, PetManager.Instance.currentPet.id);

			UIManager.OpenWindow("PetChooseWindow", PetManager.Instance.currentPet);
			Transform choose = UIManager.GetWindow("PetChooseWindow").Root.transform;
			choose.Find("Mask/Board/Pet_1/btn_change").gameObject.SendMessage("OnClick");
			Step(() => PetManager.Instance.currentPet.curevol == 2, 300);
			Assert.Contains(server.Received, r => r is CS_PacketPetChangeEvolReq req && req.petuid == 7 && req.evol == 2);
			Assert.Equal(10232, PetManager.Instance.currentPet.itemcode);
			Assert.True(choose.Find("Mask/Board/Pet_1/spr_on_use").gameObject.activeSelf);
			UIManager.CloseWindow("PetChooseWindow", true);

			server.Pets[0].level = 3;
			PetManager.Instance.petInfoReq();
			Step(() => PetManager.Instance.isLevelUp, 300);
			Assert.True(PetManager.Instance.isLevelUp);
			// As the reward window does once the pet has levelled up.
			UIManager.OpenWindow("PetLevelUpWindow", new object[0]);
			Transform levelUp = UIManager.GetWindow("PetLevelUpWindow").Root.transform;
			Assert.Equal("Lv.3", levelUp.Find("Mask/Board/Info/lab_level").GetComponent<UILabel>().text);
			levelUp.Find("Mask/Board/btn_ok").gameObject.SendMessage("OnClick");
			Assert.False(PetManager.Instance.isLevelUp);
			Assert.Null(UIManager.GetWindow("PetLevelUpWindow"));

			// A reward of the third form: the player owns a pet of its kind, so it is resolved.
			PetManager.Instance.openPetResolve(new List<int> { 10233, 50001 }, new List<int> { 1, 2 });
			Transform resolve = UIManager.GetWindow("PetResolveWindow").Root.transform;
			Assert.Equal("5", resolve.Find("Mask/Board/Reward/2/lab_count").GetComponent<UILabel>().text);
			resolve.Find("Mask/Board/btn_ok").gameObject.SendMessage("OnClick");
			Assert.Null(UIManager.GetWindow("PetResolveWindow"));
		}
	}

	// Job 39: the couple's babies come from the server; a name typed in BabyModifyNameWindow is sent and applied,
	// and the window closes; the baby tasks come from the server and mark what waits. (Adopting, evolving and the
	// task window are not reached: their windows need the scene's AvatarCameras, whose camera prefab wiring is
	// missing; feeding and playing need the couple house scene's SceneController.)
	[Fact]
	public void Baby()
	{
		using (GameServer.GameServer server = Connect("Baby"))
		{
			server.Babies.Add(new BabyInfo { id = 3, name = "Baby", gender = GENDER.GENDER_FEMALE, firstname = true });
			BabyManager.GetBabyInfo();
			Step(() => BabyManager.Instance.MyBabyInfo?.Count == 1, 300);
			BabyInfo baby = BabyManager.Instance.GetBaby(3);
			Assert.Equal(GENDER.GENDER_FEMALE, baby.gender);

			UIManager.OpenWindow("BabyModifyNameWindow", baby.id);
			Transform rename = UIManager.GetWindow("BabyModifyNameWindow").Root.transform;
			rename.Find("Mask/Board/input_guild_name").GetComponent<UIInput>().value = "Lily";
			rename.Find("Mask/Board/Buttons/OK").gameObject.SendMessage("OnClick");
			Step(() => baby.name == "Lily", 300);
			Assert.Contains(server.Received, r => r is CS_PacketBabyRenameReq req && req.babyid == 3 && req.name == "Lily");
			Assert.Equal("Lily", baby.name);
			Assert.False(baby.firstname);
			Assert.Null(UIManager.GetWindow("BabyModifyNameWindow"));

			// The tasks, as the lobby asks for them: one no baby has taken, one the baby has finished; the house's
			// task mark shows the reward to take, and no task can be started while the only baby is busy.
			server.BabyTasks.Add(new BabyTaskObj { taskid = 1 });
			server.BabyTasks.Add(new BabyTaskObj { taskid = 2, babyid = 3, sec = (int)Singleton<Client>.Instance.ServerTime });
			BabyManager.SendBabyTaskInfoReq();
			Step(() => BabyManager.Instance.m_TaskList.Count == 2, 300);
			Assert.True(BabyManager.Instance.m_BabyTaskRewardReady);
			Assert.False(BabyManager.Instance.m_BabyTaskReady);
		}
	}
}
