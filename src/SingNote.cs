/*
 * Draws one pitch note as a bar _length cells wide and fills in cells while the singer's voice
 * matches its level. SetNote sizes the bar from the note's duration, UpdateNote is called each
 * frame with the music time and the detected voice, and FillLongNote places pooled left, centre or
 * right fill pieces. ReInit restores the widths saved on first use and frees the pooled pieces so
 * a recycled note starts empty. HitNoteNum over AllNoteNum gives the share of cells hit.
 */
using System.Collections.Generic;
using UnityEngine;

public class SingNote : LuaBehaviour
{
    public UISprite _background;
    public GameObject _fillAll;
    public GameObject _fillLeft;
    public GameObject _fillCenter;
    public GameObject _fillRight;
    GameObjectCon _fillallcon;
    GameObjectCon _fillleftcon;
    GameObjectCon _fillrightcon;
    GameObjectCon _fillcentercon;

    public int _width;
    public float _shortDuration;
    public int _length;
    public BmsNote _note;
    public float _posx;
    /// <summary>
    /// Indexes of the cells already filled, so that each cell is counted and drawn once.
    /// </summary>
    private List<int> _hited = new List<int>();

    private int bgwidth;
    private int centerwidth;
    private bool _init = false;

    private bool _visible = false;

    public int AllNoteNum
    {
        get { return _length; }
    }
    public int HitNoteNum
    {
        get { return _hited.Count; }
    }

    public void SetNote(BmsNote note, float shortDuration, int width)
    {
        _note = note;
        _shortDuration = shortDuration;
        _width = width;
        // Rounds the duration to the nearest whole number of cells; for example, FDuration 0.33
        // with shortDuration 0.1 gives (int)3.8 = 3 cells, and the bar becomes 3 times _width
        // wide.
        _length = (int)(note.FDuration / _shortDuration + 0.5f);

        _background.width = _length * _width;
    }

    /// <summary>
    /// Returns true when the note is done: once musicTime is past FEnd plus half a cell, or right
    /// away when a one-cell note is hit on pitch. Every other case returns false.
    /// </summary>
    public bool UpdateNote(float musicTime, float voice)
    {
        // Allows half a cell of leeway on each side of the note's time span.
        float heat_time = _shortDuration / 2;
        if (musicTime < _note.Time - heat_time)
        {
            return false;
        }
        else if (musicTime >= _note.Time - heat_time && musicTime <= _note.FEnd + heat_time)
        {
            // A voice counts as on pitch within 0.8 of Level + 1; for example, Level 4 accepts
            // voices from 4.2 to 5.8.
            if (Mathf.Abs(_note.Level + 1 - voice) <= 0.8f)
            {
                if (_length == 1)
                {
                    _hited.Add(0);
                    _fillAll.SetActive(true);
                    _fillAll.GetComponent<UISprite>().width = _width;
                    return true;
                }

                // Checks the cells under both edges of the leeway window. For example, with
                // shortDuration 0.25, Time 10 and musicTime 10.625, time1 is 0.5, which is cell 2,
                // and time2 is 0.75, which is cell 3.
                float time1 = musicTime - heat_time - _note.Time;
                int index1 = time1 > 0 ? (int)(time1 / _shortDuration) : -1;
                if (index1 >= 0 && index1 < _length && !_hited.Contains(index1))
                {
                    _hited.Add(index1);
                    FillLongNote(index1);
                }
                float time2 = musicTime + heat_time - _note.Time;
                int index2 = time2 > 0 ? (int)(time2 / _shortDuration) : -1;
                if (index2 >= 0 && index2 < _length && !_hited.Contains(index2))
                {
                    _hited.Add(index2);
                    FillLongNote(index2);
                }
                return false;
            }
            else
            {
                return false;
            }
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// The first and last cells get end-cap pieces and the inner cells get centre pieces. Each
    /// piece is one pixel wider than a cell and shifted by up to one pixel, so neighbouring pieces
    /// overlap.
    /// </summary>
    private void FillLongNote(int index)
    {
        GameObject go;
        if (index == 0)
        {
            go = _fillleftcon.GetItem();
            go.transform.localPosition = new Vector3(index * _width, 0, 0);
            go.GetComponent<UISprite>().width = _width + 1;
        }
        else if (index == _length - 1)
        {
            go = _fillrightcon.GetItem();
            go.transform.localPosition = new Vector3(index * _width - 1, 0, 0);
            go.GetComponent<UISprite>().width = _width + 1;
        }
        else
        {
            go = _fillcentercon.GetItem();
            go.transform.localPosition = new Vector3(index * _width - 0.5f, 0, 0);
            go.GetComponent<UISprite>().width = _width + 1;
        }
        go.SetActive(true);
    }

    /// <summary>
    /// Saves the prefab's background and fill widths only once, so ReInit can restore them after
    /// SetNote or a hit has changed them, and then builds the fill-piece pools.
    /// </summary>
    public void Awake()
    {
        if (!_init)
        {
            bgwidth = _background.width;
            centerwidth = _fillAll.GetComponent<UISprite>().width;
            _init = true;
        }

        _fillallcon = new GameObjectCon(_fillCenter, transform, 1);
        _fillleftcon = new GameObjectCon(_fillLeft, transform, 1);
        _fillrightcon = new GameObjectCon(_fillRight, transform, 1);
        _fillcentercon = new GameObjectCon(_fillCenter, transform, 10);
    }

    /// <summary>
    /// Prepares the note for reuse. The _init check and the pool null check let this run before
    /// Awake, which happens when the bag calls it on an object that has never been active.
    /// </summary>
    public void ReInit()
    {
        if (!_init)
        {
            bgwidth = _background.width;
            centerwidth = _fillAll.GetComponent<UISprite>().width;
            _init = true;
        }

        _background.width = bgwidth;
        _fillAll.SetActive(false);
        _fillAll.GetComponent<UISprite>().width = centerwidth;
        if (_fillallcon != null)
        {
            _fillallcon.FreeAll();
            _fillleftcon.FreeAll();
            _fillrightcon.FreeAll();
            _fillcentercon.FreeAll();
        }
    }

    public void SetVisible(bool visible)
    {
        // The GameObject is switched only when the requested state differs from the cached one.
        if (_visible != visible)
        {
            if (visible)
            {
                gameObject.SetActive(true);
            }
            else
            {
                gameObject.SetActive(false);
            }
            _visible = visible;
        }
    }
}
