/*
 * Caches coroutine yield instructions so that the same WaitForSeconds or WaitForEndOfFrame object
 * is reused rather than created each time. AddDuring registers durations under a name, and they
 * can be fetched by that name or directly by seconds. Both paths share one seconds cache.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 协程时间管理器
/// </summary>
public class CoroutineTimeManager
{
    private static CoroutineTimeManager _Instance = null;
    public static CoroutineTimeManager Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new CoroutineTimeManager();
            }
            return _Instance;
        }
    }

    private Dictionary<String, float> _During;
    private Dictionary<float, WaitForSeconds> _Seconds;
    private WaitForEndOfFrame _EndOfFrame;

    private CoroutineTimeManager()
    {
        _During = new Dictionary<string, float>();
        _Seconds = new Dictionary<float, WaitForSeconds>();
        _EndOfFrame = new WaitForEndOfFrame();

        _Seconds.Add(1, new WaitForSeconds(1));
    }

    public void AddDuring(string name, float time)
    {
        // A repeated name makes Dictionary.Add throw, and the duration is cached in the same call.
        _During.Add(name, time);
        if (!_Seconds.ContainsKey(time))
        {
            _Seconds.Add(time, new WaitForSeconds(time));
        }
    }

    public float GetDuring(string name)
    {
        return _During[name];
    }

    public WaitForSeconds this[string name]
    {
        // An unknown name yields null here, while GetDuring throws for it.
        get { return _During.ContainsKey(name) ? this[_During[name]] : null; }
    }

    public WaitForSeconds this[float time]
    {
        get
        {
            // Float keys match only exactly, so two durations that differ in the last bit get
            // separate cached objects.
            if (!_Seconds.ContainsKey(time))
            {
                _Seconds[time] = new WaitForSeconds(time);
            }
            return _Seconds[time];
        }
    }

    public WaitForSeconds Tip
    {
        get { return this[3]; }
    }

    public WaitForEndOfFrame EndOfFrame
    {
        get { return _EndOfFrame;}
    }
}
