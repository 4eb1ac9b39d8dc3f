/*
 * Shows a countdown on its GameObject's UILabel as hours, minutes and seconds, refreshed once a
 * second. Elapsed time comes from real time, so game time scaling does not slow it. SetData or Add
 * starts a new count, OnEnable resumes a pending one, and repeatfun calls the callback once when
 * the count runs out, then stops.
 */
using UnityEngine;
using System;

public class CountDownLabel : LuaBehaviour
{
    UILabel _lab;

    int _totaltime = 0;

    float _curtime;

    bool _started;

    VoidCallBack _fun;

    public static CountDownLabel Get(GameObject root)
    {
        CountDownLabel clock = root.GetComponent<CountDownLabel>();

        if (clock == null)
        {
            clock = root.AddComponent<CountDownLabel>();
        }

        return clock;
    }

    public static void Add(GameObject root, int totaltime, VoidCallBack fun)
    {
        Get(root).SetData(totaltime, fun);
    }

    public void AllStop()
    {
        if (IsInvoking("repeatfun"))
        {
            CancelInvoke("repeatfun");
        }
    }

    public void SetData(int totaltime, VoidCallBack fun)
    {
        _fun = fun;

        _totaltime = totaltime;

        _started = false;

        if (IsInvoking("repeatfun"))
        {
            CancelInvoke("repeatfun");

            _curtime = Time.realtimeSinceStartup;
            _started = true;
            InvokeRepeating("repeatfun", 0.0f, 1.0f);
        }
        else if (enabled)
        {
            _curtime = Time.realtimeSinceStartup;
            _started = true;
            InvokeRepeating("repeatfun", 0.0f, 1.0f);
        }        
    }

    void OnEnable()
    {
        _lab = gameObject.GetComponent<UILabel>();
        if (_fun != null && !IsInvoking("repeatfun"))
        {
            // A count that has already started keeps its start time, so time spent disabled still
            // counts down.
            if (!_started)
            {
                _curtime = Time.realtimeSinceStartup;
                _started = true;
            }
            InvokeRepeating("repeatfun", 0.0f, 1.0f);
        }
    }

    void repeatfun()
    {
        // Truncation toward zero makes the callback fire about a second after 00:00:00 shows: with
        // a total of 10, elapsed 10.7 gives 0, while elapsed 11.0 gives -1.
        int curtime = (int)(_totaltime - (Time.realtimeSinceStartup - _curtime));
        int uptxttime = Math.Max(curtime, 0);
        _lab.text = string.Format("{0:D2}:{1:D2}:{2:D2}", uptxttime / 3600, uptxttime % 3600 / 60, uptxttime % 60);
        if (curtime < 0 && _fun != null)
        {
            AllStop();
            _started = false;
            _fun();
        }
    }
}
