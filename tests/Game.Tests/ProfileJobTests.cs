using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using BELROREN;
using Common;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class ProfileJobTests
{
	// PersonalBriefWindow asks for a player's details and shows them once they come. The profile's base tab shows
	// the player's own details; a birthday chosen in the picker is shown and sent with the rest of them, as is a city
	// picked on the city wheel; a new name typed in ChangeNameBoardWindow is sent and applied; a picture picked in
	// HeadPortraitWindow is uploaded to the media service's address and the header update sent.
	[Fact]
	public void Profile()
	{
		using (GameServer.GameServer server = Connect("Profile"))
		{
			PacketBaseInfo amy = new PacketBaseInfo { usersn = 2002, nick = "amy", location = "Paris", birthday = 10957, level = 12, popularexp = 30, charmexp = 40, consumeexp = 50, myfan_cnt = 3 };
			amy.coupleinfo = new CoupleInfoLite { couplestatus = COUPLE_STATUS.COUPLE_STATUS_LOVER, couplenick = "bob" };
			server.Profiles.Add(amy);
			UIManager.OpenWindow("PersonalBriefWindow", 2002);
			Transform brief = UIManager.GetWindow("PersonalBriefWindow").Root.transform;
			Assert.Equal(0, brief.GetComponent<UIPanel>().alpha);
			Step(() => brief.GetComponent<UIPanel>().alpha == 1, 300);
			Assert.Contains(server.Received, r => r is CS_PacketUserinfoDetailReq req && req.targetsn == 2002);
			Assert.Equal(new[] { "amy", "Paris", "2000-01-01", "Lv.12", "30", "40", "50", "3", "bob" }, new[]
			{
				"LabelName", "LabelCity", "LabelBirthday", "LabelLevel", "Labelrenqi", "Labelmeili", "Labelcaifu", "other/LabelFansNum", "LabelCoupleName",
			}.Select(l => brief.Find("mask/" + l).GetComponent<UILabel>().text));
			Assert.False(brief.Find("mask/LabelNoCouple").gameObject.activeSelf);
			UIManager.CloseWindow("PersonalBriefWindow", true);

			// PersonalWindow shows the player's own data on its base tab, in the social menu it opens.
			RoleData self = RoleManager.Instance.SelfData;
			self.Name = "me";
			self.Address = "Lyon";
			self.Sign = "sing on";
			self.Birth = new DateTime(2000, 1, 1);
			self.mFansNum = 4;
			UIManager.CloseWindow("SocialSystemMenu", true);
			// The wish tab's grid as the prefab has it, with the row it copies.
			ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("SocialSystemMenu") + ".prefab").transform.Find("Mask/BottomRight/Wish/HasGift/Scroll View/Grid/item");
			// The role board beside it, and the camera control Game.Awake puts on the main camera, which the role's name
			// board reads; PersonalWindow sits under the normal UI's camera, through which it places the role.
			List<UnityEngine.Object> scene = RoleScene();
			if (CameraControl.Instance == null)
				scene.Add(Camera.main.gameObject.AddComponent<CameraControl>());
			Singleton<DataManager>.Instance._windowConfigDatas.LoadList(new List<WindowConfig>
			{
				new WindowConfig { winName = "RoleBoardWindow", prefabName = "RoleBoardWindow", rootName = "RoleCamera/Camera" },
				new WindowConfig { winName = "PersonalWindow", prefabName = "PersonalWindow", rootName = "NormalUI/Camera" },
			});
			UIManager.OpenWindow("PersonalWindow");
			Transform info = UIManager.GetWindow("SocialSystemMenu").Root.transform;
			Transform texts = info.Find("Mask/BottomRight/Base/Texts");
			Assert.Equal(new[] { "me", "1001", "2000-01-01", "Lyon", "4" }, new[] { "name/LabelName", "ID/LabelID", "birthday/LabelBrith", "city/LabelCity", "fans/LabelFans" }
				.Select(l => texts.Find(l).GetComponent<UILabel>().text));
			Assert.Equal("sing on", info.Find("Mask/BottomRight/Base/mine/InputNotice").GetComponent<UIInput>().value);
			info.Find("Mask/BottomRight/Base/mine/ButtonBrith").gameObject.SendMessage("OnClick");
			Assert.StartsWith("00-01-01", UIManager.GetWindow("SelectBrithdayWindow").Root.transform.Find("Mask/Background/Panel/LabelDate").GetComponent<UILabel>().text);
			UIManager.GetWindow("SelectBrithdayWindow").Root.transform.Find("Mask/Background/Button_OK").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketModifyUserReq), 300);
			Assert.Contains(server.Received, r => r is CS_PacketModifyUserReq req && req.birthday == 10957 && req.location == "Lyon" && req.sign == "sing on");

			// The city wheel over the city rows starts at Lyon; it is dragged a row on to Paris and let go after a slow drag,
			// and settles there. Its rows lie far apart in the prefab's wheel, so its slowest roll settles within a frame.
			Singleton<DataManager>.Instance._cityDatas.LoadList(new List<City> { new City { id = 1, city = "Lyon" }, new City { id = 2, city = "Paris" } });
			Transform row = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("SelectCityWindow") + ".prefab").transform.Find("Mask/Background/Bord/City/Scroll View/Pos_1");
			row.localPosition = new Vector3(0, 6000);
			row.localScale = new Vector3(0.8f, 0.8f, 1);
			// OK at once keeps the player's city.
			info.Find("Mask/BottomRight/Base/mine/ButtonCity").gameObject.SendMessage("OnClick");
			UIManager.GetWindow("SelectCityWindow").Root.transform.Find("Mask/Background/Button_OK").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Count(r => r is CS_PacketModifyUserReq) == 2, 300);
			Assert.All(server.Received.OfType<CS_PacketModifyUserReq>(), req => Assert.Equal("Lyon", req.location));
			info.Find("Mask/BottomRight/Base/mine/ButtonCity").gameObject.SendMessage("OnClick");
			Transform city = UIManager.GetWindow("SelectCityWindow").Root.transform.Find("Mask/Background");
			city.Find("Bord/City").gameObject.SendMessage("OnPress", true);
			city.Find("Bord/City").gameObject.SendMessage("OnDrag", new Vector2(0, 6000 * Mathf.Acos(0.8f) / Mathf.Sin(Mathf.Acos(0.8f))));
			float pressed = Time.realtimeSinceStartup;
			Step(() => Time.realtimeSinceStartup > pressed + 0.3f, 100);
			city.Find("Bord/City").gameObject.SendMessage("OnPress", false);
			Step(() => false, 2);
			city.Find("Button_OK").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketModifyUserReq req && req.location == "Paris"), 300);
			Assert.Contains(server.Received, r => r is CS_PacketModifyUserReq req && req.location == "Paris" && req.birthday == 10957);
			Assert.Equal("Paris", texts.Find("city/LabelCity").GetComponent<UILabel>().text);
			Assert.Null(UIManager.GetWindow("SelectCityWindow"));

			// The tab's nick button opens ChangeNameBoardWindow, whose name input the prefab wires to the label showing the
			// name. The name typed is sent; the answer renames the player, shows it on the tab and closes the window.
			Transform input = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ChangeNameBoardWindow") + ".prefab").transform.Find("Input");
			input.GetComponent<UIInput>().label = input.Find("Label").GetComponent<UILabel>();
			info.Find("Mask/BottomRight/Base/mine/ButtonNick").gameObject.SendMessage("OnClick");
			Transform rename = UIManager.GetWindow("ChangeNameBoardWindow").Root.transform;
			Assert.Equal("me", rename.Find("Input/Label").GetComponent<UILabel>().text);
			rename.Find("Input").GetComponent<UIInput>().value = "Lily";
			rename.Find("ButtonOK").gameObject.SendMessage("OnClick");
			Step(() => self.Name == "Lily", 300);
			Assert.Contains(server.Received, r => r is CS_PacketChangeNickReq req && req.newnick == "Lily");
			Assert.Equal("Lily", texts.Find("name/LabelName").GetComponent<UILabel>().text);
			Assert.Null(UIManager.GetWindow("ChangeNameBoardWindow"));
			UIManager.CloseWindow("ChangeNameBoardWindow", true);

			// The media service's address, from its language row and the server's answer, asked as the lobby asks it. The
			// upload service answers as the server does: its json under the program's own text cover.
			List<KeyValuePair<string, string>> asked = new List<KeyValuePair<string, string>>();
			Func<string, string> cover = text => (string)typeof(GameUpdater).Assembly.GetType("httpconfuse").GetMethod("converToRc4").Invoke(null, new object[] { text });
			string picture = "http://127.0.0.1/media/1001.jpg";
			string url;
			using (HttpListener http = Serve("media/", new Dictionary<string, Func<string>> { { "upload", () => cover("{\"errorno\":\"true\",\"info\":\"ok\",\"url\":\"" + picture + "\"}") } }, asked, out url))
			{
				Singleton<LanguageConfigManager>.Instance._languageDatas.LoadList(new List<Language> { new Language { id = 4338, text = "http://{0}:{1}/{2}" } });
				server.MediaService = new CS_PacketGetPhpSvrInfoRes { ip = "127.0.0.1", port = new Uri(url).Port, phpname = "media/upload" };
				Singleton<WebFileOperate>.Instance.sendPHPUrlReq();
				Step(() => Singleton<WebFileOperate>.Instance.addurl == url + "upload", 300);
				UIManager.OpenWindow("HeadPortraitWindow");
				HeadPortraitWindow portrait = (HeadPortraitWindow)UIManager.GetWindow("HeadPortraitWindow");
				portrait.Root.transform.Find("Mask/ButtonLocal").gameObject.SendMessage("OnClick");
				// The phone's gallery answers with the picture picked.
				string folder = NewFolder("Portrait") + "/";
				File.WriteAllBytes(folder + "me.jpg", new byte[] { 1, 2, 3 });
				portrait.NativeCallBack(new Dictionary<string, string> { { "filefloder", folder }, { "filename", "me.jpg" } });
				Step(() => UIManager.GetWindow("HeadPortraitWindow") == null, 300);
				Assert.Contains(asked, a => a.Key == "upload" && a.Value.Contains("name=\"upfile\"; filename=\"me.jpg\""));
				Assert.Equal(picture, self.HeadIconUrl);
				// The header update has no request class of its own; the server stand-in reads it by its id.
				Func<object, bool> header = r => Convert.ToInt32(r.GetType().GetProperty("id2").GetValue(r)) == (int)PacketID2.GAME_UPDATE_HEADER;
				Step(() => server.Received.Any(header), 100);
				Assert.Contains(server.Received, r => header(r));
				Singleton<LanguageConfigManager>.Instance._languageDatas.LoadList(new List<Language>());
			}
			Leave(scene, "PersonalWindow");
			UIManager.CloseWindow("SocialSystemMenu", true);
		}
	}

	// BadgeFactoryWindow asks for the player's badges, then for the badge tasks; each slot shows how many of its
	// badges are owned, and the slot whose task is done but not yet taken is marked. BadgeTaskWindow lists that slot's
	// tasks; the done one's reward is taken. BadgeMineWindow lists the badges owned, each with its picture; one clicked
	// opens the menu, whose wear entry sends the equip, and the answer marks the badge worn.
	[Fact]
	public void Badges()
	{
		using (GameServer.GameServer server = Connect("Badges"))
		{
			// BadgeMgr reads the badge table once, when first asked for; an earlier job's role board may have asked first.
			typeof(BadgeMgr).GetField("ins", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			Singleton<DataManager>.Instance._BadgeDatas.LoadList(new List<BadgeInfo>
			{
				new BadgeInfo { badgeid = 301, name = "Star", type = "Singer", pos = 2, pic = "star" },
				new BadgeInfo { badgeid = 302, name = "Moon", type = "Singer", pos = 2 },
				new BadgeInfo { badgeid = 401, name = "Friend", type = "Social", pos = 4 },
			});
			Singleton<DataManager>.Instance._questDatas.LoadList(new List<QuestInfo> { new QuestInfo { id = 9401, val1 = 5, badgeid = 401 } });
			server.Badges.Add(301);
			server.BadgeTasks.Add(new QuestProcessInfo { id = 9401, process = 5 });
			UIManager.OpenWindow("BadgeFactoryWindow");
			Transform slots = UIManager.GetWindow("BadgeFactoryWindow").Root.transform.Find("Mask/Container/background/Board/DragablePanel/Grid");
			Step(() => BadgeMgr.Ins.BadgeTaskProgressLst != null, 300);
			Assert.Contains(server.Received, r => r is CS_PacketBadgeInfoReq req && req.targetsn == SelfSn);
			Assert.Equal("1/2", slots.Find("2/Progress Bar/Label").GetComponent<UILabel>().text);
			Assert.Equal("0/1", slots.Find("4/Progress Bar/Label").GetComponent<UILabel>().text);
			Assert.False(slots.Find("2/FinishFlag").gameObject.activeSelf);
			Assert.True(slots.Find("4/FinishFlag").gameObject.activeSelf);

			// The marked slot's tasks: the done one offers its reward, whose answer asks for the tasks again, now taken.
			slots.Find("4").gameObject.SendMessage("OnClick");
			Transform task = UIManager.GetWindow("BadgeTaskWindow").Root.transform.Find("Mask/Container/Board/DragablePanel/Grid");
			Step(() => task.Cast<Transform>().Any(t => t.name == "9401"), 300);
			Assert.Equal("5/5", task.Find("9401/Progress/LabProgress").GetComponent<UILabel>().text);
			GameObject take = task.Find("9401/btnGetTaskReward").gameObject;
			Assert.True(take.activeSelf);
			take.SendMessage("OnClick");
			Step(() => !take.activeSelf, 300);
			Assert.Contains(server.Received, r => r is CS_PacketAchGetReq req && req.achid == 9401);
			Assert.Equal(new[] { 9401 }, BadgeMgr.Ins.HasFinishBadgeTaskIdLst);
			Assert.False(BadgeMgr.Ins.CheckShowRedDotByPos(4));
			UIManager.CloseWindow("BadgeTaskWindow", true);

			UIManager.OpenWindow("BadgeMineWindow");
			Transform mine = UIManager.GetWindow("BadgeMineWindow").Root.transform.Find("Mask/Container/Board/DragablePanel/TableContainer");
			Transform star = mine.Find("2/Grid/301");
			Assert.Equal("Star", star.Find("LabName").GetComponent<UILabel>().text);
			Assert.StartsWith("star", star.Find("Icon").GetComponent<UITexture>().mainTexture?.name ?? "");
			Assert.False(star.Find("equipFlag").gameObject.activeSelf);
			// NGUI's camera holds the touch over the badge while the click is sent.
			UICamera.currentTouch = new UICamera.MouseOrTouch { current = star.gameObject, pos = new Vector2(100, 100) };
			star.gameObject.SendMessage("OnClick");
			UICamera.currentTouch = null;
			UIManager.GetWindow("PopupMenuWindow").Root.transform.Find("Container/BL/BG/Grid/btn_01").gameObject.SendMessage("OnClick");
			Step(() => star.Find("equipFlag").gameObject.activeSelf, 300);
			Assert.Contains(server.Received, r => r is CS_PacketBadgeEquipReq req && req.badgeid == 301 && req.inuse);
			Assert.True(BadgeMgr.Ins.CheckBadgeIsInUse(301));
			// Opened again, the window lists each badge once.
			UIManager.CloseWindow("BadgeMineWindow");
			UIManager.OpenWindow("BadgeMineWindow");
			Assert.Single(mine.Find("2/Grid").Cast<Transform>(), t => t.name == "301" && t.gameObject.activeSelf);
			UIManager.CloseWindow("BadgeMineWindow", true);
			UIManager.CloseWindow("BadgeFactoryWindow", true);
		}
	}
}
