using UnityEngine;
using BELROREN;

/// <summary>
/// Online time counter: the frames' time, in whole seconds, counted through the TimerManager.
/// </summary>
public class OnLineTime : LuaBehaviour
{
    UILabel lab;

    void Start()
    {
        // An earlier counter's timer is dropped, so the time is counted once.
        Singleton<TimerManager>.Instance.DelTimer(OnLineTimer);
        Singleton<TimerManager>.Instance.AddFarmeTimer(0, OnLineTimer);
    }
    static void OnLineTimer(params object[] pars)
    {
        seconds += Time.deltaTime;
        time = (long)seconds;
        Singleton<TimerManager>.Instance.AddFarmeTimer(0, OnLineTimer);
    }

    static double seconds = 0;
    static long time = 0;

    public static long TimeOnLine()
    {
        return time;
    }

}
