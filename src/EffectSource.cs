/*
 * Keeps a pool of AudioSource components on child objects so that several one-shot effects can
 * play at the same time. Play moves a source from the free list to the busy list, and a timer that
 * fires 0.1 seconds after the clip's length moves it back. The loop, mute and volume settings are
 * cached in fields and pushed to every pooled source, including sources created later when the
 * pool grows.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;

[Hotfix]
public class EffectSource : LuaBehaviour

{
    /// <summary>
    /// Used both as the starting pool size and as the growth step.
    /// </summary>
    int _minsize = 20;
    List<AudioSource> _busylist;
    List<AudioSource> _freelist;

    private bool _loop;
    private bool _mute;
    private float _volume;

    void Awake()
    {
        _busylist = new List<AudioSource>();
        _freelist = new List<AudioSource>();
        for (int i = 0; i < _minsize; ++i)
        {
            _freelist.Add(PrefabManager.CreateEmptyGameObject("SoundEffect", transform, true).AddComponent<AudioSource>());
        }
        // The cached settings start from a new AudioSource's defaults, so sources added later
        // match the first ones.
        _loop = _freelist[0].loop;
        _mute = _freelist[0].mute;
        _volume = _freelist[0].volume;
    }

    void addSound()
    {
        for (int i = 0; i < _minsize; ++i)
        {
            AudioSource a = PrefabManager.CreateEmptyGameObject("SoundEffect", transform, true).AddComponent<AudioSource>();
            _freelist.Add(a);
            a.loop = _loop;
            a.mute = _mute;
            a.volume = _volume;
        }
    }

    AudioSource getAudioSource()
    {
        if (_freelist.Count > 0)
        {
            AudioSource src = _freelist[0];
            _freelist.RemoveAt(0);
            _busylist.Add(src);
            return src;
        }
        // An empty free list grows by 20 sources, so the recursive call always finds one.
        addSound();
        return getAudioSource();
    }

    public void Stop(AudioClip clip)
    {
        foreach (var src in _busylist)
        {
            if (src.clip == clip)
            {
                // Stopping leaves the source in the busy list; only its timer moves it back.
                src.Stop();
            }
        }
    }
    public void Play(AudioClip clip)
    {
        AudioSource src = getAudioSource();
        src.clip = clip;
        src.Play();
        Singleton<TimerManager>.Instance.AddTimer(clip.length + 0.1f, waiteAudioEnd, new object[] { src });
    }

    void waiteAudioEnd(object[] pars)
    {
        // Unity reports a destroyed object as null here, so a timer that fires after this
        // component is destroyed leaves the lists alone.
        if (gameObject == null)
        {
            return;
        }
        AudioSource src = pars[0] as AudioSource;
        _freelist.Add(src);
        _busylist.Remove(src);
    }

    //返回剩余播放时间
    public float getLastEffectTime()
    {
        float time = 0;
        foreach (var item in _busylist)
        {
            if (item.time < item.clip.length)
            {
                // Keeps the largest remainder. For example, a 3 s clip that has played for 1 s
                // gives 2 s.
                float tmp = item.clip.length - item.time;
                if (tmp > time) time = tmp;
            }
        }
        return time;
    }

    public bool loop
    {
        get { return _loop; }
        set
        {
            _loop = value;
            foreach (var item in _busylist)
            {
                item.loop = _loop;
            }
            foreach (var item in _freelist)
            {
                item.loop = _loop;
            }
        }
    }

    public bool mute
    {
        get { return _mute; }
        set
        {
            _mute = value;
            foreach (var item in _busylist)
            {
                item.mute = _mute;
            }
            foreach (var item in _freelist)
            {
                item.mute = _mute;
            }
        }
    }

    public float volume
    {
        get { return _volume; }
        set
        {
            _volume = value;
            foreach (var item in _busylist)
            {
                item.volume = _volume;
            }
            foreach (var item in _freelist)
            {
                item.volume = _volume;
            }
        }
    }
}
