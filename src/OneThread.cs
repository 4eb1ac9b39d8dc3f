/*
 * Runs queued callbacks on a worker thread started by the constructor, and keeps a second queue
 * that is drained one callback per MainRunning call. Each first-in first-out queue has its own
 * mutex, and the AutoResetEvent lets the worker sleep while its queue is empty.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using XLua;

/// <summary>
/// 整个游戏主线程，额外开启另一个工作线程，单独处理少量的同步代码
/// </summary>
public class OneThread
{
	public OneThread()
	{
		this._mainlist = new List<MethodCallback1>();
		this._mainmutex = new Mutex();
		this._threadlist = new List<MethodCallback1>();
		this._threadmutex = new Mutex();
		this._event = new AutoResetEvent(false);
		ThreadStart start = new ThreadStart(this.running);
		this._thread = new Thread(start);
		this._thread.Start();
	}

	public void running()
	{
		while (!this._abort)
		{
			MethodCallback1 methodCallback = null;
			this._threadmutex.WaitOne();
			if (this._threadlist.Count > 0)
			{
				methodCallback = this._threadlist[0];
				this._threadlist.RemoveAt(0);
			}
			this._threadmutex.ReleaseMutex();
			if (methodCallback == null)
			{
				// A Set made while a callback ran leaves the event signaled, so this wait returns
				// at once.
				this._event.WaitOne();
			}
			else
			{
				try
				{
					methodCallback();
				}
				catch (Exception ex)
				{
					Debugger.LogError(ex.StackTrace);
				}
			}
		}
	}

	public void MainRunning()
	{
		MethodCallback1 methodCallback = null;
		// A zero timeout never blocks: if another thread holds the queue, this call runs nothing.
		if (this._mainmutex.WaitOne(0))
		{
			if (this._mainlist.Count > 0)
			{
				methodCallback = this._mainlist[0];
				this._mainlist.RemoveAt(0);
			}
			this._mainmutex.ReleaseMutex();
		}
		if (methodCallback != null)
		{
			try
			{
				methodCallback();
			}
			catch (Exception ex)
			{
				Debugger.LogError(ex.StackTrace);
			}
		}
	}

	public void exit()
	{
		// The event is set after the flag so the woken worker sees it and stops; callbacks still
		// queued are not run.
		this._abort = true;
		this._event.Set();
	}

	public void RunOnThread(MethodCallback1 f)
	{
		this._threadmutex.WaitOne();
		this._threadlist.Add(f);
		this._threadmutex.ReleaseMutex();
		this._event.Set();
	}

	public void RunOnMain(MethodCallback1 f)
	{
		this._mainmutex.WaitOne();
		this._mainlist.Add(f);
		this._mainmutex.ReleaseMutex();
	}

	private Thread _thread;

	public List<MethodCallback1> _mainlist;

	private Mutex _mainmutex;

	public List<MethodCallback1> _threadlist;

	private Mutex _threadmutex;

	private AutoResetEvent _event;

	private bool _abort;
}
