using System;
using System.Collections.Generic;
using BELROREN;

/// <summary>
/// The activities: their rows from the config (DataManager._activityInfoDatas, by group id and
/// getid), the player's progress in each group as the server last sent it, and what the activity
/// screens keep between answers (exchanges done, Double 12 counts, the whole-server goal). Bit i
/// of a group's gotmask marks its i-th row (by getid) as claimed.
/// </summary>
public class ActivityMgr
{
	private static ActivityMgr _ins;

	public static ActivityMgr Ins
	{
		get
		{
			if (_ins == null)
			{
				_ins = new ActivityMgr();
			}
			return _ins;
		}
	}

	private List<Activity_Process> _activityProcess = new List<Activity_Process>();
	// Server time at which the progress came, the moment its remainsec counts from.
	private uint _processTime;

	public List<int> HasExchangeGrpIds = new List<int>();
	public List<int> HasExchangeGetids = new List<int>();
	public List<int> HasExchangeCount = new List<int>();
	public List<int> Double12GrpIds = new List<int>();
	public List<int> Double12GetIds = new List<int>();
	public List<int> Double12FinishCnt = new List<int>();
	public bool HasBuyCWJJ;
	public int TotalServerActivityProgress;
	public List<string> totalServerActivityName = new List<string>();
	public List<int> totalServerActivityVal = new List<int>();

	public List<Activity_Process> ActivityProcess
	{
		get { return _activityProcess; }
		set
		{
			_activityProcess = value;
			_processTime = Singleton<Client>.Instance.ServerTime;
		}
	}

	public void RequestAcitivtyInfo()
	{
		CS_PacketActivityInfoReq req = new CS_PacketActivityInfoReq();
		req.id1 = PacketID.GAME_PROTOCOL;
		req.id2 = PacketID2.GAME_ACTIVITY_INFO;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	#region 配置

	/// <summary>
	/// The rows of a group in getid order; null when the group has none.
	/// </summary>
	public List<ActivityInfo> GetInfoLstByGrpId(int grpId)
	{
		Dictionary<object, ActivityInfo> group = Singleton<DataManager>.Instance._activityInfoDatas[grpId];
		if (group == null)
		{
			return null;
		}
		List<ActivityInfo> list = new List<ActivityInfo>(group.Values);
		list.Sort((a, b) => a.getid.CompareTo(b.getid));
		return list;
	}

	/// <summary>
	/// The first row of a group: it carries the group's type, name and label.
	/// </summary>
	public ActivityInfo GetInfoByGrpId(int grpId)
	{
		List<ActivityInfo> list = GetInfoLstByGrpId(grpId);
		return list == null || list.Count == 0 ? null : list[0];
	}

	public ActivityInfo GetInfoByGidAndGetid(int grpId, int getid)
	{
		List<ActivityInfo> list = GetInfoLstByGrpId(grpId);
		return list == null ? null : list.Find(info => info.getid == getid);
	}

	#endregion

	#region 进度

	public Activity_Process GetProcessByGrpId(int grpId)
	{
		return _activityProcess.Find(process => process.id == grpId);
	}

	/// <summary>
	/// The open groups the player can see, in the order of their first rows.
	/// </summary>
	public List<int> OpenActivityList()
	{
		List<ActivityInfo> firsts = new List<ActivityInfo>();
		foreach (Activity_Process process in _activityProcess)
		{
			ActivityInfo info = process.isopen ? GetInfoByGrpId(process.id) : null;
			if (info != null)
			{
				firsts.Add(info);
			}
		}
		firsts.Sort((a, b) => a.orderid.CompareTo(b.orderid));
		return firsts.ConvertAll(info => info.id);
	}

	/// <summary>
	/// Once every row of the group is claimed, the group leaves the open list: closed, or with
	/// remove its progress dropped.
	/// </summary>
	public void RemoveAcitivtyIfFinish(int grpId, int gotmask, bool remove)
	{
		List<ActivityInfo> list = GetInfoLstByGrpId(grpId);
		if (list == null)
		{
			return;
		}
		for (int i = 0; i < list.Count; i++)
		{
			if ((gotmask & (1 << i)) == 0)
			{
				return;
			}
		}
		Activity_Process process = GetProcessByGrpId(grpId);
		if (process == null)
		{
			return;
		}
		if (remove)
		{
			_activityProcess.Remove(process);
		}
		else
		{
			process.isopen = false;
		}
	}

	// Whether a row has reached its goal (the whole server's too, for the joint
	// activity).
	private bool IsReached(ActivityInfo info, Activity_Process process)
	{
		if (process.process < info.goal)
		{
			return false;
		}
		return info.type != ACTIVITY_TYPE.ACTIVITY_TOGETHER || TotalServerActivityProgress >= info.goal2;
	}

	/// <summary>
	/// True when a row of the group has reached its goal and is not claimed yet.
	/// </summary>
	public bool CheckShowRedDotByTypeAndGrpId(ACTIVITY_TYPE type, int grpId)
	{
		Activity_Process process = GetProcessByGrpId(grpId);
		List<ActivityInfo> list = GetInfoLstByGrpId(grpId);
		if (process == null || !process.isopen || list == null)
		{
			return false;
		}
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].type == type && IsReached(list[i], process) && (process.gotmask & (1 << i)) == 0)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// True when any open group has a reward to claim.
	/// </summary>
	public bool CheckRedDot()
	{
		foreach (int grpId in OpenActivityList())
		{
			if (CheckShowRedDotByTypeAndGrpId(GetInfoByGrpId(grpId).type, grpId))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// True when a row before getid has reached its goal and is not claimed: rewards are claimed in
	/// order.
	/// </summary>
	public bool CheckPreInfoCanGet(int grpId, Activity_Process process, int getid)
	{
		List<ActivityInfo> list = GetInfoLstByGrpId(grpId);
		if (list == null || process == null)
		{
			return false;
		}
		for (int i = 0; i < list.Count && list[i].getid < getid; i++)
		{
			if (process.process >= list[i].goal && (process.gotmask & (1 << i)) == 0)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// True when the online time of a row before getid is not reached yet.
	/// </summary>
	public bool CheckPreOnlineTimeUnfinish(Activity_Process process, int getid)
	{
		List<ActivityInfo> list = process == null ? null : GetInfoLstByGrpId(process.id);
		if (list == null)
		{
			return false;
		}
		foreach (ActivityInfo info in list)
		{
			if (info.getid < getid && process.process < info.goal)
			{
				return true;
			}
		}
		return false;
	}

	#endregion

	#region 时间

	private DateTime ToLocalTime(long sec)
	{
		return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(sec).ToLocalTime();
	}

	/// <summary>
	/// The days the group runs, "yyyy.MM.dd-yyyy.MM.dd".
	/// </summary>
	public string GetTimeDurationByGrpId(int grpId)
	{
		Activity_Process process = GetProcessByGrpId(grpId);
		if (process == null)
		{
			return string.Empty;
		}
		DateTime start = ToLocalTime(process.startsec);
		DateTime end = ToLocalTime((long)_processTime + process.remainsec);
		return string.Format("{0:yyyy.MM.dd}-{1:yyyy.MM.dd}", start, end);
	}

	/// <summary>
	/// The time left of the group, "d天hh:mm:ss"; empty once it is over.
	/// </summary>
	public string GetTimeCountByGrpId(int grpId)
	{
		Activity_Process process = GetProcessByGrpId(grpId);
		if (process == null)
		{
			return string.Empty;
		}
		long left = (long)_processTime + process.remainsec - Singleton<Client>.Instance.ServerTime;
		if (left <= 0)
		{
			return string.Empty;
		}
		TimeSpan span = TimeSpan.FromSeconds(left);
		return string.Format("{0}天{1:D2}:{2:D2}:{3:D2}", span.Days, span.Hours, span.Minutes, span.Seconds);
	}

	#endregion
}
