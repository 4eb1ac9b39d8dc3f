/*
 * Plays a looping frame-by-frame animation on a UITexture, swapping paired colour and alpha
 * textures. The static rebuild attaches or reuses the component, loads a numbered frame sequence
 * and starts playback; Stop rewinds to the first frame and pauses it. Update advances frames by
 * real time, skipping the gap after an application pause.
 */
using System;
using System.Collections.Generic;
using XLua;
using UnityEngine;
using Common;

[LuaCallCSharp]
public class ImageAnimation : LuaBehaviour
{

    UITexture _txt;
    UITextureAlpha _ta;
    /// <summary>
    /// Seconds each frame stays on screen.
    /// </summary>
    float _delaytime = 0.2f;
    /// <summary>
    /// Format pattern of the loaded sequence; calling rebuild with the same pattern reuses the
    /// frames and only updates the delay.
    /// </summary>
    string _namefix;

    List<Texture> _txtlist = new List<Texture>();
    List<Texture> _alphalist = new List<Texture>();

    /// <summary>
    /// Set by OnApplicationPause so the next Update adds no time, and the long pause does not skip
    /// frames.
    /// </summary>
    bool _ignoreNextDelay;
    float _totaltime;
    float _pretime;
    bool _play;

    int _txtslot;

    /// <summary>
    /// namefix and alphafix are format strings whose {0} is the frame index.
    /// </summary>
    public static void rebuild(UITexture txt, string namefix, string alphafix, float delaytime = 0.2f)
    {
        if (!txt)
        {
            return;
        }

        ImageAnimation ia = txt.gameObject.GetComponent<ImageAnimation>();
        if (ia == null)
        {
            ia = txt.gameObject.AddComponent<ImageAnimation>();
        }
        ia.rebuild(namefix, alphafix, delaytime);
        ia.play();
    }

    public static void Stop(UITexture txt)
    {
        if (!txt)
        {
            return;
        }

        ImageAnimation ia = txt.gameObject.GetComponent<ImageAnimation>();
        if (ia != null)
        {
            // The component stays attached; it is rewound, paused and shown on frame 0.
            ia.reset();
            ia.pause();
            ia.setTexture(0);
        }
    }

    void Awake()
    {
        _txt = GetComponent<UITexture>();
        _ta = GetComponent<UITextureAlpha>();
    }

    protected virtual void OnApplicationPause(bool pause)
    {
        _ignoreNextDelay = true;
    }

    void rebuild(string namefix, string alphafix, float delaytime)
    {
        // An empty pattern clears only the colour frames, leaving _namefix unchanged, and Update
        // then stops playback because no frames remain.
        if (String.IsNullOrEmpty(namefix))
        {
            _txtlist.Clear();
            _delaytime = delaytime;
        }
        else if (namefix != _namefix)
        {
            _delaytime = delaytime;
            _namefix = namefix;
            _txtlist.Clear();
            _alphalist.Clear();
            // Loads frames 0 to 99 at most and stops at the first missing colour frame. A missing
            // alpha is still added as null so both lists index alike.
            for (int i = 0; i < 100; ++i)
            {
                Texture t = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath(String.Format(_namefix, i)));
                Texture t1 = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath(String.Format(alphafix, i)));

                if (t == null)
                {
                    break;
                }
                _txtlist.Add(t);
                _alphalist.Add(t1);
            }
        }
        else
        {
            _delaytime = delaytime;
        }
        // Every branch rewinds and shows the first frame.
        reset();
        setTexture(0);
    }

    void Update()
    {
        if (_play && _txtlist.Count > 0)
        {
            // With a 0.2 delay and 3 frames, the slot becomes 1 at 0.2s, 2 at 0.4s and wraps to 0
            // at 0.6s.
            _totaltime += _ignoreNextDelay ? 0 : RealTime.deltaTime;
            _ignoreNextDelay = false;
            if (_totaltime >= _pretime + _delaytime)
            {
                _pretime = _totaltime;
                _txtslot++;
                _txtslot %= _txtlist.Count;
                setTexture(_txtslot);
            }
        }
        if (_play && _txtlist.Count == 0)
        {
            _play = false;
        }
    }

    void reset()
    {
        _totaltime = 0;
        _pretime = 0;
        _txtslot = 0;
    }

    void play()
    {
        _play = true;
    }

    void pause()
    {
        _play = false;
    }

    void setTexture(int slot)
    {
        // Components are fetched lazily in case Awake has not run, e.g. when the component was
        // added to an inactive object.
        if (!_txt)
        {
            _txt = GetComponent<UITexture>();
        }
        if (!_ta)
        {
            _ta = GetComponent<UITextureAlpha>();
        }
        // Slots outside the loaded range, or a missing UITexture or UITextureAlpha, leave the
        // display unchanged.
        if (_txt && _ta && slot >= 0 && slot < _txtlist.Count)
        {
            _txtslot = slot;
            _txt.mainTexture = _txtlist[slot];
            _ta.SetAlphaTexture(_alphalist[slot]);
        }
    }
}
