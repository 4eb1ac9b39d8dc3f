using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class ProfileJobTests
{
	// Job 45: BadgeFactoryWindow asks for the player's badges, then for the badge tasks; each slot shows how many of its
	// badges are owned, and the slot whose task is done but not yet taken is marked. BadgeMineWindow lists the badges
	// owned; one clicked opens the menu, whose wear entry sends the equip, and the answer marks the badge worn.
	[Fact]
	public void Badges()
	{
		using (GameServer.GameServer server = Connect("Badges"))
		{
			Singleton<DataManager>.Instance._BadgeDatas.LoadList(new List<BadgeInfo>
			{
				new BadgeInfo { badgeid = 301, name = "Star", type = "Singer", pos = 2 },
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

			UIManager.OpenWindow("BadgeMineWindow");
			Transform mine = UIManager.GetWindow("BadgeMineWindow").Root.transform.Find("Mask/Container/Board/DragablePanel/TableContainer");
			Transform star = mine.Find("2/Grid/301");
			Assert.Equal("Star", star.Find("LabName").GetComponent<UILabel>().text);
			Assert.False(star.Find("equipFlag").gameObject.activeSelf);
			// NGUI's camera holds the touch over the badge while the click is sent.
			UICamera.currentTouch = new UICamera.MouseOrTouch { current = star.gameObject, pos = new Vector2(100, 100) };
			star.gameObject.SendMessage("OnClick");
			UICamera.currentTouch = null;
			UIManager.GetWindow("PopupMenuWindow").Root.transform.Find("Container/BL/BG/Grid/btn_01").gameObject.SendMessage("OnClick");
			Step(() => star.Find("equipFlag").gameObject.activeSelf, 300);
			Assert.Contains(server.Received, r => r is CS_PacketBadgeEquipReq req && req.badgeid == 301 && req.inuse);
			Assert.True(BadgeMgr.Ins.CheckBadgeIsInUse(301));
			UIManager.CloseWindow("BadgeMineWindow", true);
			UIManager.CloseWindow("BadgeFactoryWindow", true);
		}
	}
}
