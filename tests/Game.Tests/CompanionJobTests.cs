using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using Common;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class CompanionJobTests
{
	// MountWindow lists the mounts in the bag; the one clicked is ridden (its cell checked, the role's mount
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

	// The pets come from the server; PetChooseWindow switches the pet to its second form, which the answer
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
			server.PetForms.Add(new PetInfo { id = 7, curevol = 2, itemcode = 10232 });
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
			UIManager.CloseWindow("PetResolveWindow", true);
			UIManager.CloseWindow("PetLevelUpWindow", true);
		}
	}

	// BabyAdoptWindow adopts a girl, whom the answer adds to the couple's babies; a name typed in
	// BabyModifyNameWindow is sent and applied, and the window closes; BabyTaskWindow lists the baby tasks from the
	// server, a task started is taken by the baby shown and a finished one's reward asked for; in the couple house the
	// baby is fed and played with from the bag, and evolved from BabyGrowthWindow, which BabyEvolutionWindow shows.
	[Fact]
	public void Baby()
	{
		using (GameServer.GameServer server = Connect("Baby"))
		{
			List<UnityEngine.Object> scene = AvatarScene();
			GameObject main = MainCamera();
			MakeCouple(server);
			server.Adoptable.Add(new BabyInfo { id = 1, name = "Baby", gender = GENDER.GENDER_FEMALE, evol = 1, firstname = true });
			List<BabyInfo> before = BabyManager.Instance.MyBabyInfo;
			BabyManager.GetBabyInfo();
			Step(() => BabyManager.Instance.MyBabyInfo != before, 300);
			UIManager.OpenWindow("BabyAdoptWindow");
			Transform adopt = UIManager.GetWindow("BabyAdoptWindow").Root.transform;
			adopt.Find("Container/NewBaby/Girl/BtnAdopt").gameObject.SendMessage("OnClick");
			Step(() => adopt.Find("Container/BtnOk").gameObject.activeSelf, 300);
			Assert.Contains(server.Received, r => r is CS_PacketBabyAdoptReq req && req.gender == GENDER.GENDER_FEMALE);
			BabyInfo baby = Assert.Single(BabyManager.Instance.MyBabyInfo);
			Assert.Equal(GENDER.GENDER_FEMALE, baby.gender);
			Assert.True(adopt.Find("Container/BtnOk").gameObject.activeSelf);
			UIManager.CloseWindow("BabyAdoptWindow", true);

			UIManager.OpenWindow("BabyModifyNameWindow", baby.id);
			Transform rename = UIManager.GetWindow("BabyModifyNameWindow").Root.transform;
			rename.Find("Mask/Board/input_guild_name").GetComponent<UIInput>().value = "Lily";
			rename.Find("Mask/Board/Buttons/OK").gameObject.SendMessage("OnClick");
			Step(() => baby.name == "Lily", 300);
			Assert.Contains(server.Received, r => r is CS_PacketBabyRenameReq req && req.babyid == baby.id && req.name == "Lily");
			Assert.Equal("Lily", baby.name);
			Assert.False(baby.firstname);
			Assert.Null(UIManager.GetWindow("BabyModifyNameWindow"));

			// One task no baby has taken, one the baby has finished, one it is still on; the house's task mark shows the
			// reward to take, and no task can be started while the only baby is busy.
			server.BabyTasks.Add(new BabyTaskObj { taskid = 1 });
			server.BabyTasks.Add(new BabyTaskObj { taskid = 2, babyid = baby.id, sec = (int)Singleton<Client>.Instance.ServerTime });
			server.BabyTasks.Add(new BabyTaskObj { taskid = 3, babyid = baby.id, sec = (int)Singleton<Client>.Instance.ServerTime + 3600 });
			UIManager.OpenWindow("BabyTaskWindow", baby.id);
			Transform grid = UIManager.GetWindow("BabyTaskWindow").Root.transform.Find("Mask/BoardRight/bg/task_list/Grid");
			Step(() => grid.childCount == 4, 300);
			Step(() => false, 1);
			Assert.True(BabyManager.Instance.m_BabyTaskRewardReady);
			Assert.False(BabyManager.Instance.m_BabyTaskReady);
			Transform[] rows = grid.Cast<Transform>().Where(t => t.name != "TaskInfo").ToArray();
			rows[0].Find("btn_Start").gameObject.SendMessage("OnClick");
			rows[1].Find("btn_Reward").gameObject.SendMessage("OnClick");
			rows[2].Find("btn_Finish").gameObject.SendMessage("OnClick");
			UIManager.GetWindow("MessageBoxWindow").Root.transform.Find("Mask/Background/OK").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketBabyTaskGetReq) && server.Received.Any(r => r is CS_PacketBabyTaskCompleteReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketBabyTaskCompleteReq req && req.taskid == 3);
			Assert.Contains(server.Received, r => r is CS_PacketBabyTaskTakeReq req && req.taskid == 1 && req.babyid == baby.id);
			Assert.Contains(server.Received, r => r is CS_PacketBabyTaskGetReq req && req.taskid == 2);
			UIManager.CloseWindow("BabyTaskWindow", true);

			// Feeding, playing and evolving are done in the couple house, entered with the player in it; its scene gives
			// the controller where the babies stand.
			server.HouseUsers.Add(new PacketSlotUserInfo { baseinfo = new PacketBaseInfo { usersn = SelfSn } });
			GameObject home = HouseScene();
			CoupleHouse.SendEnterCoupleHouse(true);
			LoadScene();
			Assert.NotNull(UIManager.GetWindow("CoupleHouseWindow"));
			Assert.Equal(baby.id, CoupleHouse.CurrentHouse.m_CurrentBabyId);

			// A food and a toy in the bag, fed and played with from the house window's buttons.
			new DataItemLoader().LoadList(new List<ItemDetail>
			{
				new ItemDetail { itemcode = 331001, name = "Milk", bigtype = (BIGTYPE)ItemType.Props, smalltype = SMALLTYPE.SMALLTYPE_BABYFOOD },
				new ItemDetail { itemcode = 332001, name = "Ball", bigtype = (BIGTYPE)ItemType.Props, smalltype = SMALLTYPE.SMALLTYPE_BABYTOY },
				new ItemDetail { itemcode = 333001, name = "Swing", bigtype = (BIGTYPE)ItemType.Props, smalltype = SMALLTYPE.SMALLTYPE_BABYTOY2 },
			});
			BagDataManager.Instance.BagLimit = Math.Max(BagDataManager.Instance.BagLimit, BagDataManager.Instance.Size + 2);
			BagDataManager.Instance.UpdateBagItem(new BagData(331001, 1));
			BagDataManager.Instance.UpdateBagItem(new BagData(332001, 1));
			Transform house = UIManager.GetWindow("CoupleHouseWindow").Root.transform;
			house.Find("Container/TopRight/BabyFeed/button").gameObject.SendMessage("OnClick");
			UIManager.GetWindow("BabyFeedWindow").Root.transform.Find("Mask/Board/item_list/Grid/a_331001/btn_use").gameObject.SendMessage("OnClick");
			house.Find("Container/TopRight/BabyHappy/button").gameObject.SendMessage("OnClick");
			UIManager.GetWindow("BabyPlayWindow").Root.transform.Find("Mask/Board/item_list/Grid/a_332001/btn_use").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketBabyPlayReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketBabyFeedReq req && req.babyid == baby.id && req.itemcode == 331001 && req.itemcnt == 1);
			Assert.Contains(server.Received, r => r is CS_PacketBabyPlayReq req && req.babyid == baby.id && req.itemcode == 332001 && req.itemcnt == 1);

			// The baby evolved from BabyGrowthWindow (its tab scroller with its buttons), opened from the house: the answer
			// shows it in BabyEvolutionWindow and the baby's info, asked for again, has its second form.
			UIScrollAdjust tabs = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("BabyGrowthWindow") + ".prefab").transform.Find("Mask/BoardRight/layerItems/SecondClassification/Scroll View/Grid").GetComponent<UIScrollAdjust>();
			tabs.moveForward = tabs.transform.Find("Forward").GetComponent<UIButton>();
			tabs.moveBackward = tabs.transform.Find("Backward").GetComponent<UIButton>();
			house.Find("Container/BottomRight/Grid/btnGrowth").gameObject.SendMessage("OnClick");
			UIManager.GetWindow("BabyGrowthWindow").Root.transform.Find("Mask/BoardRight/layerGrowth/btn_Evolution").gameObject.SendMessage("OnClick");
			Step(() => UIManager.GetWindow("BabyEvolutionWindow") != null && BabyManager.Instance.MyBabyInfo[0].evol == 2, 300);
			Assert.Contains(server.Received, r => r is CS_PacketBabyEvolReq req && req.babyid == baby.id);
			Assert.NotNull(UIManager.GetWindow("BabyEvolutionWindow"));
			Assert.Equal(2, BabyManager.Instance.MyBabyInfo[0].evol);

			// The baby shop from the house's shop button, its page a tab for each baby part as the prefabs wire it. Shown
			// the girl, the hair tab lists no boy's cap; the arrow switches to a boy, whose hair tab lists it and body tab
			// the bib for both. The cap picked is staged; the save buys it, then sends his outfit with it.
			server.Babies.Add(new BabyInfo { id = 2, name = "Tom", gender = GENDER.GENDER_MALE, evol = 1 });
			BabyManager.GetBabyInfo();
			Step(() => BabyManager.Instance.MyBabyInfo.Count == 2, 300);
			LoadClientConfigs(new ClientConfig { id = "BABY_SHOP_OPEN", value = "1" });
			new DataItemLoader().LoadList(new List<ItemDetail>
			{
				new ItemDetail { itemcode = 801001, name = "Cap", bigtype = (BIGTYPE)ItemType.ItemType_BabyPart, smalltype = SMALLTYPE.SMALLTYPE_BABY_HEAD, gender = GENDER.GENDER_MALE },
				new ItemDetail { itemcode = 802001, name = "Bib", bigtype = (BIGTYPE)ItemType.ItemType_BabyPart, smalltype = SMALLTYPE.SMALLTYPE_BABY_BODY, gender = GENDER.GENDER_BOTH },
			});
			new DataShopLoader().LoadList(new List<ShopDetail>
			{
				new ShopDetail { shopid = 21, itemcode = 801001, cost = 10, shoptype = 1, sale = true, isshow = true },
				new ShopDetail { shopid = 22, itemcode = 802001, cost = 10, shoptype = 1, sale = true, isshow = true },
			});
			GameObject shop = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("BabyShopWindow") + ".prefab");
			ShopBaby page = shop.transform.Find("Mask/BottomRight/ShopBaby").GetComponent<ShopBaby>();
			page.firstClassification = new[] { "Hair", "Body", "Face", "Wing" }.Select(tab => Part<UIToggle>(page.gameObject, tab)).ToArray();
			page.firstClassification[0].startsActive = true;
			Wire(page, page.transform);
			GameObject cell = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ShopItemInfo") + ".prefab");
			Wire(cell.GetComponent<ShopItemInfo>(), cell.transform);
			house.Find("Container/BottomRight/Grid/btnShop").gameObject.SendMessage("OnClick");
			Transform babyShop = UIManager.GetWindow("BabyShopWindow").Root.transform;
			Transform list = babyShop.Find("Mask/BottomRight/ShopBaby/loopSrollView/itemParent");
			Step(() => false, 2);
			Assert.Equal(0, list.childCount);
			babyShop.Find("Mask/BoardLeft/select/btnRight").gameObject.SendMessage("OnClick");
			Step(() => list.childCount == 1, 30);
			Assert.Equal("Cap", list.GetComponentInChildren<ShopItemInfo>().itemName.text);
			UIToggle[] partTabs = babyShop.Find("Mask/BottomRight/ShopBaby").GetComponent<ShopBaby>().firstClassification;
			partTabs[0].value = false;
			partTabs[1].value = true;
			Step(() => false, 1);
			Assert.Equal(new[] { "Bib" }, list.GetComponentsInChildren<ShopItemInfo>().Select(c => c.itemName.text));
			partTabs[1].value = false;
			partTabs[0].value = true;
			Step(() => false, 1);
			list.GetComponentInChildren<ShopItemInfo>().gameObject.SendMessage("OnClick");
			Assert.Equal(new[] { 801001 }, BabyManager.Instance.GetSavedItems(2));
			babyShop.Find("Mask/LeftBottom/btn_save").gameObject.SendMessage("OnClick");
			UIManager.GetWindow("CartSaveWindow").Root.transform.Find("Mask/ButtonOK").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketBabyAvatarReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketItemShopBuyReq buy && buy.shopbatch.shopid.SequenceEqual(new[] { 21 }));
			Assert.Contains(server.Received, r => r is CS_PacketBabyAvatarReq req && req.babyid == 2 && req.itemcode.Contains(801001));
			UIManager.CloseWindow("BabyShopWindow", true);
			foreach (GameObject prefab in new[] { shop, cell })
				UnityEngine.Object.DestroyImmediate(prefab);

			// The house dropped, as a reset drops it, back to the lobby.
			foreach (string window in new[] { "BabyEvolutionWindow", "BabyGrowthWindow", "BabyFeedWindow", "BabyPlayWindow", "BabyModifyNameWindow", "WaitingRoomChatBubble", "SmallChatBoardCoupleHouse" })
				UIManager.CloseWindow(window, true);
			CoupleHouse.CurrentHouse = null;
			LoadScene();
			UIManager.CloseWindow("CommunityWindow", true);
			scene.Add(main);
			scene.Add(home);
			Leave(scene, "CoupleHouseWindow");
			RoleManager.Instance.SelfData.CoupleID = 0;
		}
	}
}
