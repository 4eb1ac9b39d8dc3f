using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class ActivityJobTests
{
	// TaskWindow's daily tab lists the quests the server gives; a finished quest's reward is taken, with the
	// tip, and the list asked again no longer holds it.
	[Fact]
	public void Tasks()
	{
		using (GameServer.GameServer server = Connect("Tasks"))
		{
			Singleton<DataManager>.Instance._questDatas.LoadList(new List<QuestInfo>
			{
				new QuestInfo { id = 71001, isdaily = 1, val1 = 3, title = "dance three songs", content = "dance" },
			});
			server.Quests.Add(new QuestProcessInfo { id = 71001, process = 3 });
			UIManager.OpenWindow("TaskWindow");
			Transform window = UIManager.GetWindow("TaskWindow").Root.transform;
			Transform board = window.Find("Mask/TaskWidget/background/DailyTaskBoard");
			Transform grid = board.Find("DragablePanel/Grid");
			Step(() => server.Received.Any(r => r is CS_PacketGrowTaskInfoReq), 300);
			window.Find("Mask/TaskWidget/background/Title/DailyTog").GetComponent<UIToggle>().value = true;
			// The row is a copy of the list's template, named after the quest.
			Step(() => grid.Cast<Transform>().Any(t => t.name == "71001"), 300);
			Transform row = grid.Cast<Transform>().First(t => t.name == "71001");
			Assert.True(row.gameObject.activeSelf);
			Assert.Equal("dance three songs", row.Find("background/taskTypeName").GetComponent<UILabel>().text);
			Assert.Equal("3/3", row.Find("background/Progress/LabProgress").GetComponent<UILabel>().text);
			Assert.False(board.Find("LabelNoTask").gameObject.activeSelf);

			Transform tip = TopUI.Instance.transform.Find("Tip");
			int tips = tip.childCount;
			row.Find("background/btnGetTaskReward").gameObject.SendMessage("OnClick");
			Step(() => !row.gameObject.activeSelf, 300);
			Assert.Contains(server.Received, r => r is CS_PacketQuestGetReq req && req.questid == 71001);
			Assert.Equal(2, server.Received.Count(r => r is CS_PacketQuestInfoReq));
			Assert.Equal(tips + 1, tip.childCount);
			Assert.False(row.gameObject.activeSelf);
			Assert.True(board.Find("LabelNoTask").gameObject.activeSelf);
			UIManager.CloseWindow("TaskWindow", true);
		}
	}

	// RankingWindow opened on the week's charm board asks the server for that board and lists its rows; the
	// player's place on a week board is read from the list.
	[Fact]
	public void Rankings()
	{
		using (GameServer.GameServer server = Connect("Rankings"))
		{
			server.Ranks.Add(new PacketRankInfo { rank = 1, usersn = 2002, nick = "amy" });
			server.Ranks.Add(new PacketRankInfo { rank = 2, usersn = SelfSn, nick = "me" });
			UIManager.OpenWindow("RankingWindow", TraceWindowType.RankCharmWeek);
			Transform window = UIManager.GetWindow("RankingWindow").Root.transform;
			UILabel myRank = window.Find("Mask/BottomRight/Title/LabMyRankLv").GetComponent<UILabel>();
			Step(() => myRank.text == "2", 300);
			Assert.Contains(server.Received, r => r is CS_PacketRankInfoReq req && req.type == RANK_TYPE.RANK_TYPE_CHARM_WEEK);
			Assert.Equal("2", myRank.text);
			// The rows are copies of the board's row, each showing its player.
			Transform grid = window.Find("Mask/BottomRight/Board/DragablePanel/Grid");
			string[] names = grid.Cast<Transform>().Where(t => t.gameObject.activeSelf && t.name != "RankItemInfo")
				.Select(t => t.Find("CommonRank/LabelName").GetComponent<UILabel>().text).ToArray();
			Assert.Equal(new[] { "amy", "me" }, names);
			UIManager.CloseWindow("RankingWindow", true);
		}
	}

	// ActivityNewWindow lists the open activity and its panel shows each reward's state from the server's
	// progress; a reached reward is taken, and the answer shows it taken. The online counter counts the time passed on
	// the frame loop, which reaches the online-time reward.
	[Fact]
	public void DailyRewardsAndActivities()
	{
		using (GameServer.GameServer server = Connect("DailyRewards"))
		{
			Singleton<DataManager>.Instance._activityInfoDatas.LoadList(new List<ActivityInfo>
			{
				new ActivityInfo { id = 301, getid = 1, type = ACTIVITY_TYPE.ACTIVITY_RECHARGE, name = "recharge gift", content = "recharge 100", goal = 100 },
				new ActivityInfo { id = 301, getid = 2, type = ACTIVITY_TYPE.ACTIVITY_RECHARGE, name = "recharge gift", content = "recharge 1000", goal = 1000 },
			});
			server.Activities.Add(new Activity_Process { id = 301, isopen = true, process = 500 });
			UIManager.OpenWindow("ActivityNewWindow");
			Transform window = UIManager.GetWindow("ActivityNewWindow").Root.transform;
			Transform grid = window.Find("Mask/BoardRight/BoardOnLine/DragablePanel/Grid");
			// The reward rows are copies of the panel's row, named after their getid.
			Step(() => grid.Cast<Transform>().Any(t => t.name == "2"), 300);
			Assert.Contains(server.Received, r => r is CS_PacketActivityInfoReq);
			Transform reached = grid.Cast<Transform>().First(t => t.name == "1");
			Transform notYet = grid.Cast<Transform>().First(t => t.name == "2");
			Assert.Equal("recharge 100", reached.Find("SprTag/Label").GetComponent<UILabel>().text);
			Assert.True(reached.Find("BtnGet").gameObject.activeSelf);
			Assert.False(reached.Find("SprFinish").gameObject.activeSelf);
			Assert.False(notYet.Find("BtnGet").gameObject.activeSelf);
			Assert.True(notYet.Find("BtnGoto").gameObject.activeSelf);

			Transform tip = TopUI.Instance.transform.Find("Tip");
			int tips = tip.childCount;
			reached.Find("BtnGet").gameObject.SendMessage("OnClick");
			Step(() => reached.Find("SprFinish").gameObject.activeSelf, 300);
			Assert.Contains(server.Received, r => r is CS_PacketActivityGetReq req && req.id == 301 && req.getid == 1);
			Assert.True(reached.Find("SprFinish").gameObject.activeSelf);
			Assert.False(reached.Find("BtnGet").gameObject.activeSelf);
			Assert.Equal(tips + 1, tip.childCount);
			UIManager.CloseWindow("ActivityNewWindow", true);

			// The seven-day window's bottom row shows the rewards of the day's last task.
			Singleton<DataManager>.Instance._SevenDaysDatas.LoadList(new List<SevenDays> { new SevenDays { taskid = 701, day = 1, title = "1", explain = "", goal = 1, maleitemcode1 = 270001, femaleitemcode1 = 270001, itemcnt1 = 3 } });
			server.SevenDays = new CS_PacketSevenDayInfoRes { createday = 1 };
			// The art gives each of its tables the template row TableUISet takes from the first child.
			Transform sevenArt = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("SevenBatWindow") + ".prefab").transform;
			foreach (string table in new[] { "mask/LeftBoard/Scroll View/Grid", "mask/Board/Scroll View/Container", "mask/GridReward" })
				sevenArt.Find(table + "/Item");
			UIManager.OpenWindow("SevenBatWindow");
			Transform lastRewards = UIManager.GetWindow("SevenBatWindow").Root.transform.Find("mask/GridReward");
			Step(() => lastRewards.childCount > 1, 300);
			Assert.Equal("3", lastRewards.GetChild(1).Find("Anchor/Num").GetComponent<UILabel>().text);
			UIManager.CloseWindow("SevenBatWindow", true);

			// The online-time reward of a minute, as the hidden data's row makes it; the counter, as the scene holds it.
			WonderfulActivitiesItem online = new WonderfulActivitiesItem();
			typeof(WonderfulActivitiesItem).GetField("activityType", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(online, (int)WonderfurActivityType.CumulativeTime);
			typeof(WonderfulActivitiesItem).GetField("time", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(online, "1");
			GameObject counter = new GameObject("OnLineTime");
			counter.AddComponent<OnLineTime>();
			Step(() => false, 1);
			Assert.False(online.CanGet);
			Engine.Step(61f);
			Assert.True(online.CanGet);
			UnityEngine.Object.Destroy(counter);

			// The events window on two running events, as the hidden data's rows make them: the newbie sign-in of the
			// role's first day, first, and the online time; the first tab shows the sign-in's rule and reward.
			T Row<T>(T row, params object[] fields)
			{
				for (int i = 0; i < fields.Length; i += 2)
					typeof(T).GetField((string)fields[i], BindingFlags.NonPublic | BindingFlags.Instance).SetValue(row, fields[i + 1]);
				return row;
			}
			new DataItemLoader().LoadList(new List<ItemDetail> { new ItemDetail { itemcode = 270001, name = "Rose" } });
			RoleManager.Instance.SelfData.mbuildrolesec = Singleton<Client>.Instance.ServerTime;
			WonderfulActivitiesMgr.Ins.ActivityTileLst.Add(Row(new ActivityTitle(), "_type", (int)WonderfurActivityType.NewBie, "_name", "sign in", "_rule", "sign in|day by day"));
			WonderfulActivitiesMgr.Ins.ActivityTileLst.Add(Row(new ActivityTitle(), "_type", (int)WonderfurActivityType.CumulativeTime, "_name", "online", "_rule", "stay online|half an hour"));
			WonderfulActivitiesMgr.Ins.WonderfulActivitiesLst.Add(Row(new WonderfulActivitiesItem(), "id", 11, "activityType", (int)WonderfurActivityType.NewBie, "time", "1", "rewardId", 270001u));
			WonderfulActivitiesMgr.Ins.WonderfulActivitiesLst.Add(Row(new WonderfulActivitiesItem(), "id", 21, "activityType", (int)WonderfurActivityType.CumulativeTime, "time", "30", "rewardId", 270001u));
			UIManager.OpenWindow("WonderfulActivities");
			Transform wonder = UIManager.GetWindow("WonderfulActivities").Root.transform;
			UILabel rule = wonder.Find("Mask/ActivityContainer/ActivityTitleDesc/twoLab/Label1").GetComponent<UILabel>();
			Transform rewards = wonder.Find("Mask/ActivityContainer/ActivityContent/Board/DragablePanel/Grid");
			Step(() => false, 1);
			Assert.Equal("sign in", rule.text);
			Assert.Equal(new[] { "11" }, rewards.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.name));
			// Closed not by its own button and opened again once the sign-in's seven days are over, the first tab shows
			// the online time's rule and reward.
			UIManager.CloseWindow("WonderfulActivities");
			Singleton<Client>.Instance.ServerTime += 7 * 24 * 3600;
			UIManager.OpenWindow("WonderfulActivities");
			Step(() => false, 1);
			Assert.Equal("stay online", rule.text);
			Assert.Equal(new[] { "21" }, rewards.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.name));
			UIManager.CloseWindow("WonderfulActivities", true);
			Singleton<Client>.Instance.ServerTime -= 7 * 24 * 3600;
			WonderfulActivitiesMgr.Ins.ActivityTileLst.Clear();
			WonderfulActivitiesMgr.Ins.WonderfulActivitiesLst.Clear();
		}
	}

	// The recharge-days panel, with no everyday recharge running and a group the table doesn't hold, lists each tier;
	// of two reached, the one taken shows taken and the other still offers its reward. Another activity chosen hides
	// the panel.
	[Fact]
	public void RechargeDays()
	{
		using (GameServer.GameServer server = Connect("RechargeDays"))
		{
			Singleton<DataManager>.Instance._activityInfoDatas.LoadList(new List<ActivityInfo>
			{
				new ActivityInfo { id = 401, getid = 1, type = ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY, name = "recharge days", content = "recharge 2 days", goal = 2, orderid = 1 },
				new ActivityInfo { id = 401, getid = 2, type = ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY, name = "recharge days", content = "recharge 3 days", goal = 3, orderid = 1 },
				new ActivityInfo { id = 501, getid = 1, type = ACTIVITY_TYPE.ACTIVITY_RECHARGE, name = "recharge gift", content = "recharge 100", goal = 100, orderid = 2 },
			});
			server.Activities.Add(new Activity_Process { id = 999, isopen = true });
			server.Activities.Add(new Activity_Process { id = 401, isopen = true, process = 3 });
			server.Activities.Add(new Activity_Process { id = 501, isopen = true });
			UIManager.OpenWindow("ActivityNewWindow");
			Transform window = UIManager.GetWindow("ActivityNewWindow").Root.transform;
			Transform grid = window.Find("Mask/BoardRight/BoardChargePerDay/DragablePanel/Grid");
			Step(() => grid.Cast<Transform>().Any(t => t.name == "2"), 300);
			Transform first = grid.Cast<Transform>().First(t => t.name == "1");
			Transform second = grid.Cast<Transform>().First(t => t.name == "2");
			first.Find("BtnGet").gameObject.SendMessage("OnClick");
			Step(() => first.Find("SprFinish").gameObject.activeSelf, 300);
			Assert.Contains(server.Received, r => r is CS_PacketActivityGetReq req && req.id == 401 && req.getid == 1);
			Assert.False(first.Find("BtnGet").gameObject.activeSelf);
			Assert.True(second.Find("BtnGet").gameObject.activeSelf);
			Assert.False(second.Find("SprFinish").gameObject.activeSelf);
			window.Find("Mask/BoardLeft/DragablePanel/Grid/501").GetComponent<UIToggle>().value = true;
			Assert.True(window.Find("Mask/BoardRight/BoardOnLine").gameObject.activeSelf);
			Assert.False(window.Find("Mask/BoardRight/BoardChargePerDay").gameObject.activeSelf);
			UIManager.CloseWindow("ActivityNewWindow", true);
		}
	}
}
