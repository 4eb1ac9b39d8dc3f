using System.Collections.Generic;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

// The rules of Helper's members that the windows rest on, run through the windows that use them.
[Collection("Engine")]
public class HelperRuleTests
{
	// VipWelfare shows the one-off gift of the player's VIP level, for the player's gender, from the VIP
	// table (Helper.GetVipWelfareReward).
	[Fact]
	public void VipWelfareShowsTheGiftOfThePlayersLevel()
	{
		using (Connect("VipWelfare"))
		{
			Singleton<DataManager>.Instance._vipLevelDatas.LoadList(new List<VipLevelInfo>
			{
				new VipLevelInfo { level = 2, male_once_id = 260001, female_once_id = 260002 },
				new VipLevelInfo { level = 3, male_once_id = 260003, female_once_id = 260004 },
			});
			new DataItemLoader().LoadList(new List<ItemDetail>
			{
				new ItemDetail { itemcode = 260001, name = "Cap", numtype = NUMTYPE.NUMTYPE_TIMES },
				new ItemDetail { itemcode = 260003, name = "Crown", numtype = NUMTYPE.NUMTYPE_TIMES },
				new ItemDetail { itemcode = 260004, name = "Tiara", numtype = NUMTYPE.NUMTYPE_TIMES },
			});
			// Level 3 and a boy pick male_once_id 260003, so Crown is shown. Level 2's gift and
			// Tiara, the girl's gift at level 3, must not show.
			RoleManager.Instance.SelfData.VIPLevel = 3;
			RoleManager.Instance.SelfData.Gender = Gender.Boy;
			UIManager.OpenWindow("VipWelfare");
			Transform grid = UIManager.GetWindow("VipWelfare").Root.transform.Find("Mask/Sprite/Board/DragablePanel/Grid");
			string[] shown = grid.Cast<Transform>().Where(t => t.gameObject.activeSelf)
				.Select(t => t.Find("background/numLab").GetComponent<UILabel>().text).ToArray();
			// The expected label is the item name, then X, then the count, for one gift of one.
			Assert.Equal(new[] { "CrownX1" }, shown);
			UIManager.CloseWindow("VipWelfare", true);
			// Emptying the VIP table keeps these rows out of later tests that share the engine.
			Singleton<DataManager>.Instance._vipLevelDatas.LoadList(new List<VipLevelInfo>());
		}
	}

	// An unfinished quest's go-to button opens the window its trace id names (Helper.OpenTraceWindowById)
	// and asks no reward.
	[Fact]
	public void UnfinishedQuestGoesToItsTraceWindow()
	{
		using (GameServer.GameServer server = Connect("TraceWindow"))
		{
			Singleton<DataManager>.Instance._questDatas.LoadList(new List<QuestInfo>
			{
				new QuestInfo { id = 71002, isdaily = 1, val1 = 3, traceid = (int)TraceWindowType.BAG_WINDOW, title = "open the bag" },
			});
			// The server reports progress 1 against val1 of 3, so the quest is unfinished and its
			// button goes to the trace window instead of asking for the reward.
			server.Quests.Add(new QuestProcessInfo { id = 71002, process = 1 });
			UIManager.OpenWindow("TaskWindow");
			Transform window = UIManager.GetWindow("TaskWindow").Root.transform;
			Transform grid = window.Find("Mask/TaskWidget/background/DailyTaskBoard/DragablePanel/Grid");
			// The task info request is waited for before the daily tab is switched on; that tab's
			// grid rows are named by quest id.
			Step(() => server.Received.Any(r => r is CS_PacketGrowTaskInfoReq), 300);
			window.Find("Mask/TaskWidget/background/Title/DailyTog").GetComponent<UIToggle>().value = true;
			Step(() => grid.Cast<Transform>().Any(t => t.name == "71002"), 300);
			grid.Find("71002/background/btnGetTaskReward").gameObject.SendMessage("OnClick");
			Assert.NotNull(UIManager.GetWindow("BagWindow"));
			Assert.DoesNotContain(server.Received, r => r is CS_PacketQuestGetReq);
			// Leave closes BagWindow along with the role board windows and clears the window
			// config rows. This test made no objects, so the list is empty.
			Leave(new List<UnityEngine.Object>(), "BagWindow");
			UIManager.CloseWindow("TaskWindow", true);
		}
	}
}
