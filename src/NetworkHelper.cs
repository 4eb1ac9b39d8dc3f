/*
 * Maps Unity's reachability to three kinds: a local network counts as WiFi, carrier data as
 * mobile, and anything else, no connection included, as none.
 */
using UnityEngine;

/// <summary>
/// 网络状态
/// </summary>
public class NetworkHelper
{
	public enum NetworkType
	{
		NT_NONE,
		NT_WIFI,
		NT_MOBILE,
	}

	public static NetworkType GetNetWorkType()
	{
		switch (Application.internetReachability)
		{
			case NetworkReachability.ReachableViaLocalAreaNetwork:
				return NetworkType.NT_WIFI;
			case NetworkReachability.ReachableViaCarrierDataNetwork:
				return NetworkType.NT_MOBILE;
			default:
				return NetworkType.NT_NONE;
		}
	}
}
