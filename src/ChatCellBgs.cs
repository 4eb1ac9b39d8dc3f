/*
 * Shows at most one chat-bubble background under a host, picked by integer id and sized to its
 * text. The host copies flip and depth from its authored children and destroys them in Start. It
 * then creates each background on first use from a prefab that ChatCellBgInstance loads once per
 * id, and requests made before Start are stored and replayed. Each background clamps its size to a
 * minimum derived from sprite borders and anchor offsets, then moves the attached label onto the
 * resized rect plus an offset.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ChatCellBg : LuaBehaviour
{
    public UISprite _bg;

    public UIWidget _realrect;
    public bool _flip;
    public int _depth;

    Vector2 _minsize;

    GameObject _label;

    Vector3 _labelpos;

    bool _isinit;
    void Start()
    {
        UISpriteData rect = _bg.GetAtlasSprite();

        Vector2 originsize = new Vector2(rect.borderLeft + rect.borderRight, rect.borderBottom + rect.borderTop);

        // Border sums widened by the anchor insets: borders 10+10 with leftAnchor.absolute 4 and
        // rightAnchor.absolute -4 give a minimum width of 28. It stays zero until Start, so
        // earlier calls are not clamped.
        _minsize = new Vector2(originsize.x + _bg.leftAnchor.absolute - _bg.rightAnchor.absolute,
            originsize.y + _bg.bottomAnchor.absolute - _bg.topAnchor.absolute);

        reset();

        _isinit = true;
    }
    public void SetDimensions(int w, int h, Vector3 offset)
    {
        // E.g. a 10x50 request against a (28, 16) minimum becomes 28x50.
        w = Math.Max(w, (int)(_minsize.x));
        h = Math.Max(h, (int)(_minsize.y));
        _realrect.SetDimensions(w, h);
        // Anchors are refreshed at once so sprite and rect follow the new size in this frame.
        _bg.UpdateAnchors();
        _realrect.UpdateAnchors();

        if (_label)
        {
            _label.transform.position = _realrect.transform.position;
            // The label is snapped to the rect's world position first, then offset in local space.
            _label.transform.localPosition = _label.transform.localPosition + offset;
        }
    }
    public void reset()
    {
        if (_bg)
        {
            _bg.depth = _depth;
        }
        if (_flip)
        {
            transform.localRotation = Quaternion.Euler(0f, 180f, 0f);
        }
        else
        {
            transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
        }
    }
    public void setLabel(GameObject lab)
    {
        _label = lab;
    }
    public int depth
    {
        get { return _depth; }
        set
        {
            _depth = value;
            if (_bg)
            {
                _bg.depth = _depth;
            }
        }
    }
    public bool flip
    {
        get { return _flip; }
        set
        {
            // Skipping unchanged values means a _flip set directly on the field is only turned
            // into a rotation by reset.
            if (_flip == value)
            { return; }
            _flip = value;

            if (_flip)
            {
                transform.localRotation = Quaternion.Euler(0f, 180f, 0f);
            }
            else
            {
                transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
            }
        }
    }
}
public class ChatCellBgs : LuaBehaviour
{
    public bool _flip;
    public int _depth;

    /// <summary>
    /// -1 means none shown; before Start it holds the pending request together with _curwidth and
    /// _curheight.
    /// </summary>
    int _curshowid = -1;
    int _curwidth = 2;
    int _curheight = 2;
    //所有子类
    Dictionary<int, ChatCellBg> _childs;

    bool _isstart;

    GameObject _label;

    Vector3 _labelpos;
    Vector3 _offset = Vector3.zero;
    void Start()
    {
        _childs = new Dictionary<int, ChatCellBg>();
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform child = transform.GetChild(i);
            ChatCellBg cell = child.GetComponent<ChatCellBg>();

            // Children only supply flip and depth (the last one wins) and are destroyed, so every
            // background comes from the prefab cache.
            _flip = cell.flip;
            _depth = cell.depth;
            GameObject.Destroy(child.gameObject);
        }
        _isstart = true;

        if (_curshowid != -1)
        {
            int id = _curshowid;
            // Cleared first so the replay takes the new-id branch; otherwise the same-id branch
            // would find nothing in the empty dictionary.
            _curshowid = -1;
            SetCellBgfun(id, _curwidth, _curheight);
        }
    }
    /// <summary>
    /// Hides by zero scale rather than deactivation; unknown ids, -1 and null entries are ignored.
    /// </summary>
    void setShow(int id, bool show)
    {
        ChatCellBg cell;
        if (_childs.TryGetValue(id, out cell) && cell)
        {
            if (show)
            {
                cell.transform.localScale = Vector3.one;
            }
            else
            {
                cell.transform.localScale = Vector3.zero;
            }
        }
    }
    public void setLabel(GameObject lab)
    {
        _label = lab; ;
    }
    public void SetCellBg(Vector3 offset, int id = -1, int w = 2, int h = 2)
    {
        _offset = offset;
        SetCellBgfun(id, w, h);
    }
    public void SetCellBg(int id = -1, int w = 2, int h = 2)
    {
        _offset = Vector3.zero;
        SetCellBgfun(id, w, h);
    }
    /// <summary>
    /// -1 hides the current background, the current id only resizes it, and any other id swaps to
    /// it, creating it if needed.
    /// </summary>
    private void SetCellBgfun(int id = -1, int w = 2, int h = 2)
    {
        if (!_isstart)
        {
            _curshowid = id;
            _curwidth = w;
            _curheight = h;
            return;
        }
        if (id == -1)
        {
            if (_curshowid == -1)
            {
                return;
            }
            setShow(_curshowid,false);
        }
        else if (_curshowid == id)
        {
            ChatCellBg cell;
            if (_childs.TryGetValue(_curshowid, out cell) && cell)
            {
                cell.SetDimensions(w, h,_offset);
            }
        }
        else
        {
            setShow(_curshowid, false);
            if (!_childs.ContainsKey(id))
            {
                GameObject gameobj = Singleton<ChatCellBgInstance>.Instance.getCellInstance(id);
                if (gameobj != null)
                {
                    GameObject o = PrefabManager.Instantiate(gameobj,transform);
                    ChatCellBg cel = o.GetComponent<ChatCellBg>();
                    _childs[id] = cel;
                    cel.flip = _flip;
                    cel.depth = _depth;
                    cel.setLabel(_label);
                }
                else
                {
                    // A null entry keeps ContainsKey true, so a missing prefab is not retried; the
                    // id still becomes current with nothing shown.
                    _childs[id] = null;
                }
            }
            ChatCellBg cell = _childs[id];
            setShow(id, true);
            if (cell)
            {
                cell.SetDimensions(w, h,_offset);
            }
        }
        _curshowid = id;
        _curwidth = w;
        _curheight = h;
    }
    public bool flip
    {
        set
        {
            _flip = value;
            if (!_isstart)
            { return; }
            foreach (ChatCellBg obj in _childs.Values)
            {
                if (obj)
                {
                    obj.flip = _flip;
                }
            }
        }
    }
}

/// <summary>
/// Caches loaded prefabs by id, null results included, so each id loads once; id 3 maps to
/// "ChatPreview/3.prefab".
/// </summary>
class ChatCellBgInstance : Singleton<ChatCellBgInstance>
{
    Dictionary<int, GameObject> _cells;
    public ChatCellBgInstance()
    {
        _cells = new Dictionary<int, GameObject>();
    }
    public GameObject getCellInstance(int id)
    {
        if (_cells.ContainsKey(id))
        {
            return _cells[id];
        }
        _cells[id] = Common.ResourceLoader.Load<GameObject>(
            PathManager.Instance.GetUIPrefabPath(string.Format("ChatPreview/{0}.prefab", id)));
        return _cells[id];
    }
}
