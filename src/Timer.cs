/*
 * One-shot timer that its owner polls. Each Update checks either a wall-clock deadline or a frame
 * countdown. When that is reached, it calls the callback once with the stored arguments, logs any
 * exception, and returns true so the caller can drop the timer.
 */
using System;
using UnityEngine;
using System.Threading;

public delegate void TimerFinish(params object[] pars);

public class Timer {
    private DateTime _finishTime;
    private TimerFinish _CallBack;
    private object[] _pars;

    private bool _isWaitFarme;
    private int _waitFarme;

    public Timer(float waitTime, TimerFinish callBack, object[] pars) {
        // A TimeSpan tick is 100 ns, so seconds are multiplied by 1e7: 1.5 s gives 15,000,000
        // ticks.
        TimeSpan d = new TimeSpan((long)(1e7f * waitTime));
        _finishTime = DateTime.Now + d;
        _CallBack = callBack;
        _pars = pars;
    }

    public Timer(int farmeCount, TimerFinish callBack, object[] pars) {
        _isWaitFarme = true;
        _waitFarme = farmeCount;
        _CallBack = callBack;
        _pars = pars;
    }

    public bool Update() {
        if (!_isWaitFarme) {
            // Strict comparison, so it fires on the first poll after the deadline.
            if (_finishTime < DateTime.Now) {
                try {
                    _CallBack(_pars);
                }catch(Exception e) {
                    Debugger.LogError(e);
                }
                return true;
            }
        } else {
            // A count of n fires on poll n+1: with 2, the polls go 2→1→0 and the callback fires on
            // the third.
            if (_waitFarme == 0) {
                try {
                    _CallBack(_pars);
                } catch (Exception e) {
                    Debugger.LogError(e);
                }
                return true;
            }
            _waitFarme--;
        }
        return false;
    }

    public TimerFinish CallBack {
        get {
            return _CallBack;
        }
    }
}
