using System.Collections.Generic;
using BELROREN;

/// <summary>
/// The seven-day event of a new player: from the server's task state it tells whether a reward is
/// waiting and whether the event is over (the seven days and the days after them to claim).
/// </summary>
public class SevenBatMgr : Singleton<SevenBatMgr>
{
	// Days after the last task day on which rewards can still be claimed.
	public int extday = 2;

	private bool _hasReward = false;
	// Over until the server has said otherwise.
	private bool _isTimeOut = true;

	public bool HasReward
	{
		get { return _hasReward; }
	}

	public bool IsTimeOut
	{
		get { return _isTimeOut; }
	}

	public void JudgeReward(CS_PacketSevenDayInfoRes res)
	{
		Dictionary<object, SevenDays> tasks = Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits();
		_hasReward = false;
		for (int i = 0; i < res.taskid.Count; i++)
		{
			SevenDays task;
			if (tasks.TryGetValue(res.taskid[i], out task) && res.process[i] >= task.goal && !res.got[i])
			{
				_hasReward = true;
			}
		}
		HashSet<int> days = new HashSet<int>();
		foreach (SevenDays task in tasks.Values)
		{
			days.Add(task.day);
		}
		_isTimeOut = res.createday > days.Count + extday;
	}
}
