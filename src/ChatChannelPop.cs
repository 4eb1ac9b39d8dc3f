/*
 * A drop-down channel picker. A click while it is closed and idle opens it. StartAnim then grows
 * _board.height from its editor height up to MaxHeight and rebuilds one label per entry in _items.
 * A later click hit-tests the pointer against each label, selects the hit text (label, highlight
 * colours, onChange) and closes the list. Every open or close goes through setState, which flips
 * _isopen and restarts the single StartAnim coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ChatChannelPop : LuaBehaviour
{
    public UIWidget _board;
    public UILabel _curselect;
    public UIWidget _spline;
    public UIWidget _uptag;
    public UIWidget _downtag;
    public Color _norcolor;
    public Color _selectcolor;
    /// <summary>
    /// Padding and row spacing in pixels; with the selection label's height they set MaxHeight and
    /// each row's position.
    /// </summary>
    public int _startspace = 60;
    public int _endspace = 20;
    public int _linespace = 4;

    public List<string> _items = new List<string>();
    public string _selectitem;
    /// <summary>
    /// The board's height as laid out in the editor, captured in Awake; closing animates back to
    /// it.
    /// </summary>
    private int _minheight;
    private List<UILabel> _itemLabels = new List<UILabel>();
    /// <summary>
    /// Runs after every selection, including assignments through the value property.
    /// </summary>
    public List<EventDelegate> onChange = new List<EventDelegate>();
    private bool _isopen = false;

    public float _animspeed = 400f;
    private float _animstarttime = 0;
    /// <summary>
    /// False while StartAnim is running; opening is only allowed when it is true.
    /// </summary>
    private bool _animfinish = true;

    private void Awake()
    {
        _minheight = _board.height;
    }
    private void Start()
    {
        _spline.gameObject.SetActive(false);
        _uptag.gameObject.SetActive(true);
        _downtag.gameObject.SetActive(false);
    }

    private void setSelect(string item)
    {
        _selectitem = item;
        _curselect.text = _selectitem;
        setLight();
        if (EventDelegate.IsValid(onChange))
        {
            EventDelegate.Execute(onChange);
        }
    }

    public string value
    {
        get { return _selectitem; }
        set { setSelect(value); }
    }
    public List<string> items { get { return _items; } }

    private void OnClick()
    {
        // Any click other than "closed and idle" is treated as a pick attempt, including one while
        // a close is still animating.
        if (_animfinish && !_isopen)
        {
            OnSelect(true);
        }
        else if (enabled && NGUITools.GetActive(gameObject) && _itemLabels.Count > 0)
        {
            UICamera _curcamera = gameObject.GetComponentInParent<UICamera>();
            if (_curcamera)
            {

                Vector2 pos = UICamera.GetMouse(0).pos;
                // On phones the first touch replaces the mouse position.
                if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
                {
                    pos = UICamera.GetTouch(0).pos;
                }
                foreach (UILabel label in _itemLabels)
                {
                    // The screen point is mapped into the label's local space. The hit box is
                    // centred on the label, as wide as the board and one row tall (label height
                    // plus _linespace).
                    Vector3 localPos = label.transform.InverseTransformPoint(_curcamera.cachedCamera.ScreenToWorldPoint(new Vector3(pos.x, pos.y, 0)));
                    Bounds bound = new Bounds(Vector3.zero, new Vector3(_board.width, label.height + _linespace));
                    if (bound.Contains(localPos))
                    {
                        setSelect(label.text);
                        OnSelect(false);
                        return;
                    }
                }
                // A click that misses every row closes the list, but only once no animation is
                // running.
                if (_animfinish)
                {
                    OnSelect(false);
                }
            }
        }
    }
    private void OnSelect(bool isSelected)
    {
        setState(isSelected);
    }

    private void setState(bool open)
    {
        // Same-state calls return early, so a running animation is not restarted.
        if (_isopen == open)
        {
            return;
        }
        _isopen = open;

        // Stopping by name before starting keeps at most one StartAnim running, even when a close
        // interrupts an open.
        StopCoroutine("StartAnim");
        StartCoroutine("StartAnim");
    }

    private int MinHeight()
    {
        return _minheight;
    }
    private int MaxHeight()
    {
        if (_items.Count > 0)
        {
            // Example: 3 items, label height 30, _linespace 4 gives (4+30)*3+60+20 = 182.
            return (_linespace + _curselect.height) * _items.Count + _startspace + _endspace;
        }
        else
        {
            return _startspace + _endspace;
        }
    }
    private void setLight()
    {
        foreach (UILabel item in _itemLabels)
        {
            // Matching is by text, so duplicate item strings are all highlighted.
            item.color = (item.text == _selectitem) ? _selectcolor : _norcolor;
        }
    }

    private void RebuildItem()
    {
        foreach (UILabel item in _itemLabels)
        {
            Destroy(item.gameObject);
        }
        _itemLabels.Clear();

        foreach (string text in _items)
        {
            // Clones of the selection label, under the same parent, so the rows share its styling.
            UILabel pretext = PrefabManager.Instantiate(_curselect.gameObject, _curselect.transform.parent).GetComponent<UILabel>();
            _itemLabels.Add(pretext);
            pretext.text = text;
        }

        for (int i=0;i< _itemLabels.Count;i++)
        {
            UILabel label = _itemLabels[i];
            // Rows stack upward with the first item highest. With height 30, _linespace 4 and 3
            // items, item 0 sits at 60+34*3-15 = 147 and item 2 at 60+34-15 = 79.
            label.transform.localPosition = new Vector3(0, _startspace + (_linespace + _curselect.height) * (_itemLabels.Count - i) - _curselect.height / 2, 0);
        }
        setLight();
        foreach (UILabel item in _itemLabels)
        {
            // Rows start hidden; StartAnim reveals each one as the board grows past it.
            item.gameObject.SetActive(false);
        }
    }
    IEnumerator StartAnim()
    {
        // Labels are rebuilt only when opening from idle, so an interrupted animation keeps the
        // existing rows.
        if (_animfinish && _isopen)
        {
            RebuildItem();
        }

        _animfinish = false;
        int minheight = MinHeight();
        int maxheight = MaxHeight();
        int endheight = minheight;
        if (_isopen)
        {
            endheight = maxheight;
        }

        // Starting from the current height lets a reversed animation continue from wherever the
        // board is.
        int startheight = _board.height;

        _animstarttime = Time.realtimeSinceStartup;
        float elappsetime = 0;
        while (true)
        {
            yield return new WaitForEndOfFrame();

            elappsetime += Time.deltaTime;
            float distance = elappsetime * _animspeed;
            if (startheight > endheight)
            {
                distance *= -1;
            }

            int newheight = (int)(startheight + distance);
            // The two distances add up to more than the span only once newheight has passed
            // endheight. Example: from 80 to 182 with newheight 190 gives 110+8 = 118 > 102, so
            // the height clamps to 182 and the animation finishes.
            if (((Math.Abs(newheight - startheight) + Math.Abs(newheight - endheight)) > Math.Abs(startheight - endheight)))
            {
                newheight = endheight;
                _animfinish = true;
            }
            _board.height = newheight;
            // The spline shows only above the closed height, the up tag only at or below it, and
            // the down tag once the padding fits.
            _spline.gameObject.SetActive(_board.height > minheight);
            _uptag.gameObject.SetActive(_board.height <= minheight);
            _downtag.gameObject.SetActive(_board.height >= (_startspace + _endspace));

            for (int i = 0; i < _itemLabels.Count; i++)
            {
                UILabel label = _itemLabels[i];
                // Row i appears once the board covers the padding plus the rows from i to the
                // last. The bottom row needs one row of height, the top row needs all of them.
                label.gameObject.SetActive(_board.height >= (_startspace + _endspace + (_linespace + _curselect.height) * (_itemLabels.Count - i)));
            }
            if (_animfinish)
            {
                yield break;
            }
        }

    }
}
