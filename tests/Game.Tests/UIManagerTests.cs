using System.Collections.Generic;
using BELROREN;
using Xunit;

public class UIManagerTests
{
	static WindowConfig Recorded(string name)
	{
		WindowConfig config = new WindowConfig();
		config.winName = name;
		config.prefabName = name;
		config.rootName = "NormalUI";
		config.isRecord = true;
		return config;
	}

	[Fact]
	public void ARecordedWindowGivesWayToTheNextAndReturnOpenWindowBringsItBack()
	{
		// What Game.Awake does: the guide, which follows window events, registers on the client's dispatcher.
		Singleton<Client>.Instance._tcpClient ??= new TCPClient();
		Singleton<DataManager>.Instance._windowConfigDatas.LoadList(new List<WindowConfig>
		{
			Recorded("FragmentItemTipWindow"),
			Recorded("CharmTipsWindow"),
		});

		UIManager.OpenWindow("FragmentItemTipWindow");
		UIManager.OpenWindow("CharmTipsWindow");
		Assert.Null(UIManager.GetWindow("FragmentItemTipWindow"));
		Assert.IsType<CharmTipsWindow>(UIManager.GetWindow("CharmTipsWindow"));

		UIManager.ReturnOpenWindow();
		Assert.Null(UIManager.GetWindow("CharmTipsWindow"));
		Assert.IsType<FragmentItemTipWindow>(UIManager.GetWindow("FragmentItemTipWindow"));

		UIManager.CloseWindow("FragmentItemTipWindow");
		Assert.Null(UIManager.GetWindow("FragmentItemTipWindow"));
		// The windows, their records and their rows go, so later tests make them from their own rows.
		foreach (string name in new[] { "FragmentItemTipWindow", "CharmTipsWindow" })
		{
			UIManager.CloseWindow(name, true);
			UIManager.RemoveOpenHistroy(name);
		}
		Singleton<DataManager>.Instance._windowConfigDatas.LoadList(new List<WindowConfig>());
	}
}
