/*
 * Keeps a pool of SingNote objects made from a prefab under one parent, and SingNoteCon uses it to
 * show one BmsNote. The bag creates initdata notes up front, hands out the front of its free list
 * after ReInit, grows by one when the list is empty, and takes notes back through FreeItem.
 * SingNoteCon holds the note's data and its fixed position, borrows a SingNote on its first
 * UpdateNote or when made visible, and returns it when hidden.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SingNoteBag
{
    int _initdata = 40;
    List<SingNote> _freelist = new List<SingNote>();

    GameObject _prab;
    Transform _parent;
    bool _visible;
    public SingNoteBag(GameObject prab, Transform parent, bool visible = false, int initdata = 40)
    {
        _prab = prab;
        _parent = parent;
        _visible = visible;
        _initdata = initdata;

        Init();
    }

    void Init()
    {
        for (int i = 0; i < _initdata; i++)
        {
            _freelist.Add(CreateItem());
        }
    }

    SingNote CreateItem()
    {
        GameObject obj = PrefabManager.Instantiate(_prab, _parent);
        SingNote note = obj.GetComponent<SingNote>();
        // When the visible flag is set, pooled items stay inactive until they are handed out;
        // otherwise they stay active at the parent's origin.
        if(_visible)
        {
            obj.SetActive(false);
        }
        else
        {
            obj.SetActive(true);
            note.transform.localPosition = new Vector3(0,0,0);
        }
        return note;
    }

    public SingNote GetItem()
    {
        // An empty pool grows by one item and logs an error.
        if (_freelist.Count == 0)
        {
            SingNote note = CreateItem();
            _freelist.Add(note);
            Debug.LogError("create new item");
        }
        // Items are taken from the front and FreeItem adds them at the back, so the item freed
        // longest ago is reused first.
        SingNote result = _freelist[0];
        _freelist.RemoveAt(0);
        if (_visible)
        {
            result.gameObject.SetActive(true);
        }
        result.ReInit();
        return result;
    }

    public void FreeItem(SingNote item)
    {
        if(_visible)
        {
            item.gameObject.SetActive(false);
        }
        _freelist.Add(item);
    }
}

public class SingNoteCon
{
    /// <summary>
    /// 显示音符处理对象
    /// </summary>
    public SingNote _singnote = null;
    SingNoteBag _bag;
    /// <summary>
    /// 显示音符处理对象的位置，创建时一次性赋值，不会变化
    /// </summary>
    public float _posx;
    public float _posy;
    /// <summary>
    /// 音符值
    /// </summary>
    public BmsNote _note;
    /// <summary>
    /// 时长缩小系数
    /// </summary>
    public float _shortDuration;
    /// <summary>
    /// 大小
    /// </summary>
    public int _width;

    /// <summary>
    /// True while a SingNote is borrowed from the bag.
    /// </summary>
    bool _visible;
    public SingNoteCon(SingNoteBag bag, float posx, float posy)
    {
        _bag = bag;
        _posx = posx;
        _posy = posy;
    }

    public void SetNote(BmsNote note, float shortDuration, int width)
    {
        _note = note;
        _shortDuration = shortDuration;
        _width = width;
    }

    /// <summary>
    /// 每帧调用
    /// </summary>
    public bool UpdateNote(float musicTime, float voice)
    {
        // The first call borrows a SingNote, gives it the note data and places it at the fixed
        // position.
        if (_singnote == null)
        {
            _visible = true;
            _singnote = _bag.GetItem();
            _singnote.SetNote(_note, _shortDuration, _width);
            _singnote.transform.localPosition = new Vector3(_posx, _posy);
        }
        return _singnote.UpdateNote(musicTime, voice);
    }

    public void SetVisible(bool visible)
    {
        // The item is borrowed or returned only when the state changes, so repeated calls with the
        // same value do nothing.
        if(_visible != visible)
        {
            if(visible)
            {
                _singnote = _bag.GetItem();
                _singnote.SetNote(_note, _shortDuration, _width);
                _singnote.transform.localPosition = new Vector3(_posx, _posy);
            }
            else
            {
                _bag.FreeItem(_singnote);
                _singnote = null;
            }

            _visible = visible;
        }
    }
}
