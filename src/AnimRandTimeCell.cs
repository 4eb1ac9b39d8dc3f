/*
 * Pairs an animation name with a duration whose time getter adds a random extra between 0 and
 * _randtime to the base time on every read.
 */
using System;
using UnityEngine;
using XLua;


public class AnimRandTimeCell
{
    public string _animname;
    public float _basetime;
    public float _randtime;
    public AnimRandTimeCell(string name, float basetime, float randtime = 0)
    {
        _animname = name;
        _basetime = basetime;
        _randtime = randtime;
    }

    public string animname
    {
        get
        {
            return _animname;
        }
        set
        {
            _animname = value;
        }
    }

    /// <summary>
    /// Each read draws again, so two reads can differ; with randtime 0 it returns the base time.
    /// </summary>
    public float time
    {
        get
        {
            return _basetime + UnityEngine.Random.Range(0, _randtime);
        }

    }

}
