/*
 * Reveals a sung lyric line word by word in step with note timing, and provides a simple prefab
 * pool. SetData lays out the full lyric in _lyric1 and sizes a clip panel to its printed width. It
 * must run before UpdateLyric, which relies on that width and on the reset indices. Each
 * UpdateLyric(time) call then ties the current note to the next word. It writes the words sung so
 * far into _lyric2 to measure their width, and slides the panel's clip window across the lyric
 * while the note plays.
 */
using System.Collections.Generic;
using UnityEngine;

public class SingLyric : LuaBehaviour
{
    public UILabel _lyric1;
    public UILabel _lyric2;
    public UIPanel _clipPanel;

    private string _lyric;
    /// <summary>
    /// Each entry is a boxed char or a char[]; UpdateWorld concatenates entries 0 through
    /// _wordIndex.
    /// </summary>
    private object[] _words;
    private int _lyricWidth;

    private BmsNote[] _notes;
    private float _shortDuration;
    private bool _noteFinish;
    private int _noteIndex;

    /// <summary>
    /// -1 means no word is selected yet; the first UpdateLyric call then selects word 0.
    /// </summary>
    private int _wordIndex = -1;
    /// <summary>
    /// Widths of the sung prefix that the clip edge moves between during the current note.
    /// </summary>
    private float _fromLength;
    private float _toLength;

    public void SetData(string lyric, object[] words, BmsNote[] notes, float shortDuration)
    {
        _lyric = lyric;
        _words = words;
        _notes = notes;
        _shortDuration = shortDuration;
        _lyric1.text = _lyric;
        _lyric1.UpdateNGUIText();
        NGUIText.rectHeight = _lyric1.fontSize + _lyric1.spacingY;
        Vector2 printed_size = NGUIText.CalculatePrintedSize(_lyric);
        _lyricWidth = (int)printed_size.x;

        // The clip region is width w, centred on its offset, so an offset of len - w/2 puts its
        // right edge at len: w = 200 and len = 50 give offset -50 and a window of -150..50.
        _clipPanel.transform.localPosition = new Vector3(-_lyricWidth / 2f, 0, 0);
        _clipPanel.clipOffset = new Vector2(-_lyricWidth / 2f, 0);
        _clipPanel.baseClipRegion = new Vector4(0, 0, _lyricWidth, 42);

        _noteFinish = false;
        _noteIndex = 0;

        _wordIndex = -1;
        _fromLength = 0;

        _lyric2.text = string.Empty;
    }
    public bool UpdateLyric(float time)
    {
        if (_notes == null || _words == null)
            return false;

        if (_wordIndex == -1)
            SetNextWorld();
        if (_noteIndex >= _notes.Length)
            return true;
        if (time < _notes[_noteIndex].Time)
        {
            return false;
        }
        float duration = _notes[_noteIndex].FDuration;
        // A short note followed by a gap of one short duration is stretched to cover the gap:
        // shortDuration 0.25, FEnd 2.25 and next Time 2.5 give a gap of 0.25, so duration becomes
        // 0.5.
        if (Mathf.Abs(duration - _shortDuration) < 0.01f)
        {
            if (_noteIndex + 1 < _notes.Length && Mathf.Abs(_notes[_noteIndex + 1].Time - _notes[_noteIndex].FEnd - _shortDuration) < 0.01f)
            {
                duration = duration * 2;
            }
        }
        if (time <= _notes[_noteIndex].Time + duration)
        {
            // A note at 2.0 with duration 0.5 at time 2.25 gives ratio 0.5, so from 0 to 40 the
            // edge sits at 20.
            float delta = time - _notes[_noteIndex].Time;
            float ratio = delta / duration;
            float cur_len = Mathf.Lerp(_fromLength, _toLength, ratio);
            _clipPanel.clipOffset = new Vector2(cur_len - _lyricWidth / 2f, 0);
            return false;
        }
        else if (time > _notes[_noteIndex].Time + duration)
        {
            // After the note ends, a following space is absorbed instead of getting its own note.
            // The next word is selected and the edge snaps to the new start width; true is
            // returned after the last note.
            CheckBlankSpace();
            SetNextWorld();
            _clipPanel.clipOffset = new Vector2(_fromLength - _lyricWidth / 2f, 0);
            ++_noteIndex;
            if (_noteIndex >= _notes.Length)
                return true;
        }
        return false;
    }
    /// <summary>
    /// If the next word is a space, selects it and sets both widths to the text including it;
    /// otherwise the next word starts from _lyric2's current width.
    /// </summary>
    private void CheckBlankSpace()
    {
        if (_wordIndex + 1 < _words.Length)
        {
            var w = _words[_wordIndex + 1];
            if (w is char && (char)w == ' ')
            {
                _wordIndex++;
                _fromLength = _toLength = UpdateWorld();
            }
            else
            {
                _fromLength = _lyric2.width;
            }
        }
    }
    /// <summary>
    /// Past the last word both widths are pinned to _lyric2's width, so the edge stops moving.
    /// </summary>
    private void SetNextWorld()
    {
        if (_wordIndex + 1 < _words.Length)
        {
            _wordIndex++;
            _toLength = UpdateWorld();
        }
        else
        {
            _fromLength = _toLength = _lyric2.width;
        }
    }
    /// <summary>
    /// Rebuilds the sung prefix from the first word on each call and returns its printed width,
    /// measured the same way SetData measures the full lyric.
    /// </summary>
    private float UpdateWorld()
    {
        string newlyric = string.Empty;
        for (int i = 0; i <= _wordIndex; ++i)
        {
            var w = _words[i];
            if (w is char)
                newlyric += (char)w;
            else
            {
                char[] c = w as char[];
                for (int j = 0; j < c.Length; ++j)
                    newlyric += c[j];
            }
        }
        _lyric2.text = newlyric;
        _lyric2.UpdateNGUIText();
        NGUIText.rectHeight = _lyric2.fontSize + _lyric2.spacingY;
        Vector2 printed_size = NGUIText.CalculatePrintedSize(newlyric);
        return printed_size.x;
    }
}

/// <summary>
/// Pool of one prefab's instances under one parent: _freelist holds inactive items, _worklist those
/// handed out.
/// </summary>
public class GameObjectCon
{
    private GameObject _prab;
    private Transform _parent;
    /// <summary>
    /// The constructor always overwrites this with initdata, which defaults to 1.
    /// </summary>
    private int _initdata = 10;

    private List<GameObject> _freelist = new List<GameObject>();
    private List<GameObject> _worklist = new List<GameObject>();

    public GameObjectCon(GameObject prab, Transform parent, int initdata = 1)
    {
        _prab = prab;
        _parent = parent;
        _initdata = initdata;
        InitData();
    }

    private void InitData()
    {
        for (int i = 0; i < _initdata; ++i)
        {
            var go = PrefabManager.Instantiate(_prab, _parent);
            go.SetActive(false);
            _freelist.Add(go);
        }
    }

    /// <summary>
    /// Takes the oldest free item, instantiating one when none is free, then activates it and
    /// records it as in use.
    /// </summary>
    public GameObject GetItem()
    {
        if (_freelist.Count == 0)
        {
            var go = PrefabManager.Instantiate(_prab, _parent);
            _freelist.Add(go);
        }
        GameObject item = _freelist[0];
        _freelist.RemoveAt(0);
        item.SetActive(true);
        _worklist.Add(item);
        return item;
    }

    /// <summary>
    /// Items not in the work list, including ones already freed, are ignored.
    /// </summary>
    public void FreeItem(GameObject item)
    {
        for (int i = 0; i < _worklist.Count; ++i)
        {
            if (item == _worklist[i])
            {
                item.SetActive(false);
                _worklist.RemoveAt(i);
                _freelist.Add(item);
                break;
            }
        }
    }

    public void FreeAll()
    {
        for (int i = 0; i < _worklist.Count; ++i)
        {
            GameObject item = _worklist[i];
            item.SetActive(false);
            _freelist.Add(item);
        }
        _worklist.Clear();
    }
}
