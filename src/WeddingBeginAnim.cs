/*
 * Shows a countdown tip that starts at five and drops by one each second. Once five seconds of
 * frame time have built up, it schedules a switch that closes every window and opens the wedding
 * march window. OnUpdate feeds the same per-frame delta to two Tick timers, one for each second
 * and one for the whole countdown.
 */
using System.Collections;
using UnityEngine;
using BELROREN;

public class WeddingBeginAnim : UIWindow
{
	/// <summary>
	/// Adds up elapsed seconds and returns true exactly once, when the total is reached. After
	/// that, update returns false until reset clears both the time and the latch.
	/// </summary>
	private class Tick
	{
		private float _time;
		private float _totaltime;
		private bool _break;
		public Tick(float totaltime)
		{
			_totaltime = totaltime;
		}
		public bool update(float f)
		{
			if(_break)
				return false;
			_time += f;
			if(_time >= _totaltime)
			{
				_break = true;
				return true;
			}
			return false;
		}
		public void reset()
		{
			_time = 0f;
			_break = false;
		}
	}
	
	private UILabel _tipLabel;
	private Tick _total;
	private Tick _sec;
	/// <summary>
	/// Seconds shown in the tip. It also sets the length of the whole countdown, because OnOpen
	/// passes it to the total Tick before it starts dropping.
	/// </summary>
	private int _time;

	public WeddingBeginAnim()
	{
		_time = 5;
	}
	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		_tipLabel = GetChildComponent<UILabel>("Container/LabelTip");
		_total = new Tick(_time);
		_sec = new Tick(1);
		_tipLabel.text = string.Format(Helper.GetLanguage(2464),_time);
		StartUpdate();
	}

	protected override void OnClose()
	{
		base.OnClose();
	}

	protected override bool OnUpdate(float f)
	{
		if(!IsOpen())
		{
			return true;
		}
		// The one-second tick is reset after each firing, so it repeats. Any time that ran past
		// one second is dropped by the reset rather than carried over.
		if(_sec.update(f))
		{
			_time--;
			_tipLabel.text = string.Format(Helper.GetLanguage(2464),_time);
			_sec.reset();
		}
		if(_total.update(f))
		{
			StartGame();
			return false;
		}
		return false;
	}

	private void StartGame()
	{
		Singleton<TimerManager>.Instance.AddFarmeTimer(1,StartWedding);
	}

	private void StartWedding(object[] a)
	{
		UIManager.CloseAllWindow();
		UIManager.OpenWindow("WeddingMarchWindow");
	}

	private IEnumerator StartWedding()
	{
		yield return new WaitForEndOfFrame();
		
		UIManager.CloseWindow(_configData.winName);
		UIManager.CloseAllWindow();
		UIManager.OpenWindow("WeddingMarchWindow");
	}
}
