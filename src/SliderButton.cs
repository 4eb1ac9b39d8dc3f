/*
 * Animates a toggle-driven switch: a thumb slides between two end positions while a bar stretches
 * with it, and the left title hides while the thumb is over it. Start caches the child widgets,
 * applies _initsel to the UIToggle and computes the geometry in BoundChange, which also reruns
 * when the background sprite changes. onClick starts a slide lasting _slideTime seconds. Update
 * advances that slide each frame through setUI, and clickBack reports the new state. Every method
 * defers to its XLua hotfix delegate when one is set.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SliderButton : LuaBehaviour {

    public bool _initsel;

    UIToggle _tg;
    UISprite _bg;
    GameObject _thumb;
    Vector3 _thumbminpos;
    Vector3 _thumbmaxpos;
    UISprite _bar;
    float _barminlen;
    float _barmaxlen;

    UILabel _titleleft;
    UILabel _titleright;

    public float _slideTime;

    /// <summary>
    /// Runs from 0 to 1 along the current slide, measured toward the new state; setUI mirrors it
    /// when _issel is false.
    /// </summary>
    float _progress;
    float _slidebegintime;
    bool _isslide;
    bool _issel;

    System.Action<bool> _clickfun;
    /// <summary>
    /// Set only while the issel setter writes the toggle, so onClick does not report that change to
    /// _clickfun.
    /// </summary>
    bool _ignorecallback;

    XLua.LuaTable __Hotfix_xluaStateTable;
    static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_Start;
    static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_onClick;
    static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_BoundChange;
    static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_setUI;
    static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_Update;
    static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_issel;
    static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_issel;
    static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_clickBack;

    public SliderButton() {
        _initsel = true;
        // Placeholder geometry; BoundChange overwrites the thumb and bar values once Start runs.
        _thumbminpos = new Vector3(-111.5f, 0f, 0f);
        _barminlen = 27f;
        _barmaxlen = 236f;
        _slideTime = 0.3f;
        _progress = 1f;
        _issel = true;
        if (_c__Hotfix0_ctor != null) {
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }

    void Start() {
        if (__Hotfix0_Start != null) {
            __Hotfix0_Start(__Hotfix_xluaStateTable);
            return;
        }
        _tg = GetComponent<UIToggle>();
        _bg = GetComponent<UISprite>();
        _bg.onChange = BoundChange;
        _thumb = Helper.GetGo(gameObject, "Thumb");
        _bar = Helper.GetGo(gameObject, "Bar").GetComponent<UISprite>();

        _titleleft = Helper.GetGo(gameObject, "Titleleft").GetComponent<UILabel>();
        _titleright = Helper.GetGo(gameObject, "Titleright").GetComponent<UILabel>();
        _issel = _initsel;
        _tg.value = _issel;
        BoundChange();
    }

    public void onClick() {
        if (__Hotfix0_onClick != null) {
            __Hotfix0_onClick(__Hotfix_xluaStateTable);
            return;
        }

        // Nothing happens when the toggle already matches _issel, so repeated calls start no new
        // slide.
        if (_issel == _tg.value)
            return;
        _issel = _tg.value;
        // Reversing mid-slide keeps the thumb in place. With _slideTime 0.3 and _progress 0.25,
        // progress becomes 0.75 and the start time moves back 0.225 s, so Update resumes three
        // quarters of the way toward the new end.
        if (_isslide) {
            _progress = 1f - _progress;
            _slidebegintime = Time.time - _slideTime * _progress;
        }
        else {
            _isslide = true;
            _slidebegintime = Time.time;
        }

        if (!_ignorecallback && _clickfun != null) {
            _clickfun(_issel);
        }
    }

    public void BoundChange() {
        if (__Hotfix0_BoundChange != null) {
            __Hotfix0_BoundChange(__Hotfix_xluaStateTable);
            return;
        }
        // The thumb ends 17 units in from each edge, and the bar lengths are measured from the
        // bar's current x before it is moved to x 7. For example, width 270 with the bar at x 7
        // gives a thumb range of 17 to 253 and bar lengths of 10 to 246.
        _thumbminpos = new Vector3(17f, 0f, 0f);
        _thumbmaxpos = new Vector3(_bg.width - 17, 0f, 0f);
        _barminlen = (_thumbminpos.x - _bar.transform.localPosition.x);
        _barmaxlen = (_thumbmaxpos.x - _bar.transform.localPosition.x);
        _bar.transform.localPosition = new Vector3(7f, 1f, 0f);
        // Width is an int, so halving truncates: width 271 puts the titles at 127 and 143.
        _titleleft.transform.localPosition = new Vector3(_bg.width / 2 - 8, 0f, 0f);
        _titleright.transform.localPosition = new Vector3(_bg.width / 2 + 8, 0f, 0f);
        setUI();
    }

    void setUI() {
        if (__Hotfix0_setUI != null) {
            __Hotfix0_setUI(__Hotfix_xluaStateTable);
            return;
        }
        if (_isslide) {
            float p = _progress;
            if (!_issel) {
                p = 1f - _progress;
            }
            // p is the fraction toward the selected end, so a deselecting slide with _progress
            // 0.25 draws at 0.75.
            _bar.width = (int)Mathf.Lerp(_barminlen, _barmaxlen, p);
            _thumb.transform.localPosition = Vector3.Lerp(_thumbminpos, _thumbmaxpos, p);
            // The left title is shown only while the thumb's x exceeds the title's x by more than
            // half the title's width.
            _titleleft.gameObject.SetActive(_thumb.transform.localPosition.x - _titleleft.transform.localPosition.x > _titleleft.width / 2);
        }
        else if (_issel) {
            _thumb.transform.localPosition = _thumbmaxpos;
            _titleleft.gameObject.SetActive(true);
            _bar.width = (int)_barmaxlen;
        }
        else {
            _thumb.transform.localPosition = _thumbminpos;
            _titleleft.gameObject.SetActive(false);
            _bar.width = (int)_barminlen;
        }
    }

    void Update() {
        if (__Hotfix0_Update != null) {
            __Hotfix0_Update(__Hotfix_xluaStateTable);
            return;
        }
        if (_isslide) {
            // Once progress passes 1 the slide ends, and this final setUI then snaps to the end
            // state through the non-sliding branch.
            _progress = (Time.time - _slidebegintime) / _slideTime;
            if (_progress > 1f) {
                _isslide = false;
            }
            _progress = Mathf.Clamp01(_progress);
            setUI();
        }
    }

    public bool issel {
        get {
            if (__Hotfix0_get_issel != null) {
                return __Hotfix0_get_issel(__Hotfix_xluaStateTable);
            }
            return _issel;
        }
        set {
            if (__Hotfix0_set_issel != null) {
                __Hotfix0_set_issel(__Hotfix_xluaStateTable, value);
                return;
            }
            // _issel is not written here. Before Start, _tg is null, so the value is kept in
            // _initsel for Start to apply.
            _ignorecallback = true;
            if (_tg) {
                _tg.value = value;
            }
            else {
                _initsel = value;
            }

            _ignorecallback = false;
        }
    }

    public System.Action<bool> clickBack {
        set {
            if (__Hotfix0_set_clickBack != null) {
                __Hotfix0_set_clickBack(__Hotfix_xluaStateTable, value);
                return;
            }
            _clickfun = value;
        }
    }

}
