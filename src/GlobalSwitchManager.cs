/*
 * Gates a feature on two checks. The running sdk must be named in a comma list, and the switch at
 * an index in ClientConfigs.globalSwitch must be 1; defaultOn stands in for a switch the list does
 * not reach.
 */
using UnityEngine;

/// <summary>
/// 按渠道（sdk）和服务器下发的全局开关（ClientConfigs.globalSwitch）控制功能
/// </summary>
public class GlobalSwitchManager : Singleton<GlobalSwitchManager>
{
	/// <summary>
	/// sdks 是逗号分隔的渠道名。当前渠道在其中，且第 index 个开关为 1 时执行；
	/// 开关还没有下发（列表没有这一项）时，由 defaultOn 决定
	/// </summary>
	public void ExecuteAction(string sdks, int index, MethodCallback1 action, bool defaultOn = true)
	{
		if (IsOn(sdks, index, defaultOn))
		{
			action();
		}
	}

	/// <summary>
	/// 当前渠道在 sdks 中且开关打开时显示，否则隐藏
	/// </summary>
	public void SetGameObjActiveSelf(string sdks, int index, GameObject go, bool defaultOn = true)
	{
		go.SetActive(IsOn(sdks, index, defaultOn));
	}

	bool IsOn(string sdks, int index, bool defaultOn)
	{
		string sdk = Singleton<sdkhelper>.Instance.sdk;
		// Names are matched whole and untrimmed, so "a, b" does not match b. An empty sdk gives
		// false whatever defaultOn says.
		if (string.IsNullOrEmpty(sdk) || System.Array.IndexOf(sdks.Split(','), sdk) == -1)
		{
			return false;
		}

		var switches = Singleton<ClientConfigs>.Instance.globalSwitch;
		if (index < 0 || index >= switches.Count)
		{
			return defaultOn;
		}
		return switches[index] == 1;
	}
}
