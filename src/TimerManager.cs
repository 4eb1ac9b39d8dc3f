using System.Collections.Generic;

/// <summary>
/// 定时器管理, 由GameUpdater每帧Update
/// AddTimer按秒, AddFarmeTimer按帧
/// </summary>
public class TimerManager : Singleton<TimerManager>
{
	private List<Timer> _timers = new List<Timer>();

	public void AddTimer(float waitTime, TimerFinish callBack, params object[] pars)
	{
		_timers.Add(new Timer(waitTime, callBack, pars));
	}

	public void AddFarmeTimer(int farmeCount, TimerFinish callBack, params object[] pars)
	{
		_timers.Add(new Timer(farmeCount, callBack, pars));
	}

	/// <summary>
	/// Removes every pending timer whose callback equals callBack.
	/// </summary>
	public void DelTimer(TimerFinish callBack)
	{
		_timers.RemoveAll(t => t.CallBack == callBack);
	}

	/// <summary>
	/// Timers run against the wall clock (time) or the call count (frames), so dt is not needed
	/// here. A timer added by a callback waits for the next Update; one deleted by a callback does
	/// not run.
	/// </summary>
	public void Update(float dt)
	{
		Timer[] timers = _timers.ToArray();
		for (int i = 0; i < timers.Length; i++)
		{
			Timer timer = timers[i];
			if (!_timers.Contains(timer))
			{
				continue;
			}
			if (timer.Update())
			{
				_timers.Remove(timer);
			}
		}
	}
}
