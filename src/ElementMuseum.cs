/*
 * Builds one row of a museum list and a tab strip for paging it. ElementMuseumBase looks up its
 * widgets by child path once in setObject and hides the optional ones in reset. It hands every
 * redraw and button click to the MuseumWindow held in extParam[0], together with its slot, so the
 * window decides what each row shows and does. MuseumPageCtrl owns MuseumPageState tabs built in
 * Init; a tab click passes the tab's index up to the control, which records the selection, reports
 * it through its callback and redraws every tab's highlight. Call Init before setString or
 * setDefault, since both work only on the tabs Init created.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Every handler below passes slot unchanged to the window, which is expected to be extParam[0].
/// </summary>
public class ElementMuseumBase:TableView.ElementBase
{
    public UILabel  HotNumLabel      ;
    public UISprite bg               ;
    public UISprite genderSprite     ;
    public UITexture headiconTexture ;
    public UILabel  levelLabel       ;
    public UILabel  rankLabel        ;
    public UILabel  titleLabel       ;
    public UILabel  statelongLabel   ;
    public UILabel  statenearLabel   ;
    public UIProgressBar bar         ;
    public UIButton playButton       ;
    public UIButton pauseButton      ;
    public UILabel  nameLabel        ;
    public UIButton upButton         ;
    public UIButton downButton       ;
    public UISprite hotSprite        ;
    public UISprite typektvSprite    ;
    public UISprite typedanceSprite  ;
    public UISprite typejingyueSprite     ;
    public UISprite typejingdianSprite    ;
    public UISprite typetaiguSprite    ;
    public UISprite typepaopaoSprite    ;
    public UIButton delButton        ;

    public UISprite rankbgSprite1    ;
    public UISprite rankbgSprite2    ;
    public UISprite rankbgSprite3    ;
    public UIButton shareButton      ;

    /// <summary>
    /// Paths are relative to root and must match the row's child hierarchy; a missing child makes
    /// Find return null and the GetComponent call on it throw. reset runs last, so a freshly set
    /// row starts with its optional parts hidden.
    /// </summary>
    public override void setObject(GameObject _o)
    {
        base.setObject(_o);

        // The row root itself takes clicks, which go to the window's OnBgClick.
        UIEventListener.Get(root).onClick = OnBgClick;

        HotNumLabel = root.transform.Find("LabelHotNum").GetComponent<UILabel>();
        bg = root.transform.Find("bg").GetComponent<UISprite>();
        genderSprite = root.transform.Find("SpriteGender").GetComponent<UISprite>();
        headiconTexture = root.transform.Find("SpriteGender/TextureIcon").GetComponent<UITexture>();
        levelLabel = root.transform.Find("SpriteGender/LabelLevel").GetComponent<UILabel>();
        rankLabel = root.transform.Find("LabelRank").GetComponent<UILabel>();
        titleLabel = root.transform.Find("LabelTitle").GetComponent<UILabel>();
        statelongLabel = root.transform.Find("LabelStateLong").GetComponent<UILabel>();
        statenearLabel = root.transform.Find("LabelStateNear").GetComponent<UILabel>();
        bar = root.transform.Find("ProgressBarUpFile").GetComponent<UIProgressBar>();
        playButton = root.transform.Find("ButtonPlay").GetComponent<UIButton>();
        UIEventListener.Get(playButton.gameObject).onClick = OnPlayClick;
        pauseButton = root.transform.Find("ButtonPause").GetComponent<UIButton>();
        UIEventListener.Get(pauseButton.gameObject).onClick = OnPauseClick;
        nameLabel = root.transform.Find("LabelName").GetComponent<UILabel>();
        upButton = root.transform.Find("ButtonUp").GetComponent<UIButton>();
        UIEventListener.Get(upButton.gameObject).onClick = OnUpClick;
        downButton = root.transform.Find("ButtonDown").GetComponent<UIButton>();
        UIEventListener.Get(downButton.gameObject).onClick = OnDownClick;
        hotSprite = root.transform.Find("SpriteHot").GetComponent<UISprite>();
        typektvSprite = root.transform.Find("type/Spritektv").GetComponent<UISprite>();
        typedanceSprite = root.transform.Find("type/Spritedance").GetComponent<UISprite>();
        typejingyueSprite = root.transform.Find("type/Spritejingyue").GetComponent<UISprite>();
        typejingdianSprite = root.transform.Find("type/Spritejingdian").GetComponent<UISprite>();
        typetaiguSprite = root.transform.Find("type/Spritetaigu").GetComponent<UISprite>();
        typepaopaoSprite = root.transform.Find("type/Spritepaopao").GetComponent<UISprite>();
        delButton = root.transform.Find("ButtonDel").GetComponent<UIButton>();
        UIEventListener.Get(delButton.gameObject).onClick = OnDelClick;
        rankbgSprite1 = root.transform.Find("SpriteRankbg1").GetComponent<UISprite>();
        rankbgSprite2 = root.transform.Find("SpriteRankbg2").GetComponent<UISprite>();
        rankbgSprite3 = root.transform.Find("SpriteRankbg3").GetComponent<UISprite>();
        shareButton = root.transform.Find("ButtonShare").GetComponent<UIButton>();
        UIEventListener.Get(shareButton.gameObject).onClick = OnShareClick;

        reset();
    }
    /// <summary>
    /// Hides the optional widgets so none stays visible from an earlier fill; UpdateCell then turns
    /// on what it needs. bg and shareButton are left as they are, while the icon and level under
    /// SpriteGender go inactive with their parent.
    /// </summary>
    public override void reset()
    {
        base.reset();
        genderSprite.gameObject.SetActive(false);
        rankLabel.gameObject.SetActive(false);
        titleLabel.gameObject.SetActive(false);
        statelongLabel.gameObject.SetActive(false);
        statenearLabel.gameObject.SetActive(false);
        bar.gameObject.SetActive(false);
        playButton.gameObject.SetActive(false);
        pauseButton.gameObject.SetActive(false);
        nameLabel.gameObject.SetActive(false);
        HotNumLabel.gameObject.SetActive(false);
        upButton.gameObject.SetActive(false);
        downButton.gameObject.SetActive(false);
        hotSprite.gameObject.SetActive(false);
        typektvSprite.gameObject.SetActive(false);
        typedanceSprite.gameObject.SetActive(false);
        typejingyueSprite.gameObject.SetActive(false);
        typejingdianSprite.gameObject.SetActive(false);
        typetaiguSprite.gameObject.SetActive(false);
        typepaopaoSprite.gameObject.SetActive(false);
        delButton.gameObject.SetActive(false);
        rankbgSprite1.gameObject.SetActive(false);
        rankbgSprite2.gameObject.SetActive(false);
        rankbgSprite3.gameObject.SetActive(false);
        // Scale goes back to one so any scaling applied while showing a rank does not carry into
        // the next fill.
        rankLabel.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// The window fills this row from its own data for slot.
    /// </summary>
    public override void update()
    {
        MuseumWindow win = extParam[0] as MuseumWindow;
        win.UpdateCell(this, slot);
    }

    void OnBgClick(GameObject go)
    {
        MuseumWindow win = extParam[0] as MuseumWindow;
        win.OnBgClick(this, slot);
    }

    void OnPlayClick(GameObject go)
    {
        MuseumWindow win = extParam[0] as MuseumWindow;
        win.OnPlayClick(this, slot);
    }
    void OnPauseClick(GameObject go)
    {
        MuseumWindow win = extParam[0] as MuseumWindow;
        win.OnPauseClick(this, slot);
    }
    /// <summary>
    /// The delete button maps to the window's OnCloseClick.
    /// </summary>
    void OnDelClick(GameObject go)
    {
        MuseumWindow win = extParam[0] as MuseumWindow;
        win.OnCloseClick(this, slot);
    }
    void OnUpClick(GameObject go)
    {
        MuseumWindow win = extParam[0] as MuseumWindow;
        win.OnUpClick(this, slot);
    }
    void OnDownClick(GameObject go)
    {
        MuseumWindow win = extParam[0] as MuseumWindow;
        win.OnDownClick(this, slot);
    }
    void OnShareClick(GameObject gi)
    {
        // For this SDK value sharing becomes a screenshot: the top UI, the touch effect's parent
        // and the popup menu are hidden so they stay out of the capture, then GameUpdater's
        // ScreenSnapshot coroutine is started by name with a fixed file name, and the window is
        // not notified.
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            TopUI.Instance.HideAll();
            TopTouchEffect.Instance.transform.parent.gameObject.SetActive(false);
            BELROREN.UIManager.CloseWindow("PopupMenuWindow", true);

            string path = "test.jpg";
            GameUpdater.Instance.StartCoroutine("ScreenSnapshot", path);
            return;
        }

        MuseumWindow win = extParam[0] as MuseumWindow;
        win.OnShareClick(this, slot);
    }

}


/// <summary>
/// One tab whose look is two child objects: Checkmark when selected, Background when not. Both
/// labels always carry the same text.
/// </summary>
class MuseumPageState
{
    MethodCallback2 _callback;
    object _param;
    /// <summary>
    /// When false the tab has no page behind it: clicks are ignored and Select falls back to
    /// unSelect.
    /// </summary>
    bool    _enable;
    GameObject _root;


    GameObject _lighttype;
    UILabel _lightLabel;
    GameObject _normaltype;
    UILabel _normalLabel;
    public MuseumPageState(GameObject go)
    {
        _enable = true;
        _root = go;
        UIEventListener.Get(_root).onClick = OnClick;

        _lighttype = Helper.GetGo(_root, "Checkmark");
        _lightLabel = Helper.GetGo(_root, "Checkmark/Label").GetComponent<UILabel>();
        _normaltype = Helper.GetGo(_root, "Background");
        _normalLabel = Helper.GetGo(_root, "Background/Label").GetComponent<UILabel>();
        // A new tab starts enabled but unselected; MuseumPageCtrl.Init disables it right after.
        unSelect();
    }
    public void Select()
    {
        if (!_enable)
        {
            unSelect();
            return;
        }
        _normaltype.SetActive(false);
        _lighttype.SetActive(true);
    }
    public void unSelect()
    {
        _normaltype.SetActive(true);
        _lighttype.SetActive(false);
    }

    public void setString(string str)
    {
        _lightLabel.text = str;
        _normalLabel.text = str;
    }
    /// <summary>
    /// Disabling also blanks both labels; enabling leaves the text as it is, so setString must
    /// follow to give the tab a label.
    /// </summary>
    public void Enable(bool e)
    {
        _enable = e;
        if (!_enable)
        {
            setString(string.Empty);
        }
    }
    public void setCallBack(MethodCallback2 f, object p)
    {
        _callback = f;
        _param = p;
    }
    void OnClick(GameObject go)
    {
        if (!_enable)
        {
            return;
        }
        // setCallBack must have been called before an enabled tab is clicked.
        _callback(_param);
    }

}
class MuseumPageCtrl
{
    MethodCallback2 _callback;

    List<MuseumPageState> _childs;
    /// <summary>
    /// -1 means no tab is chosen.
    /// </summary>
    int _cursel;

    public MuseumPageCtrl()
    {
        _cursel = -1;
        _childs = new List<MuseumPageState>();
    }
    public void Init(params GameObject [] a)
    {
        _childs.Clear();
        foreach (var i in a)
        {
            MuseumPageState child = new MuseumPageState(i);
            // _childs.Count before Add equals this tab's index, so with three objects the tabs
            // report 0, 1 and 2 when clicked.
            child.setCallBack(ChildClickCallBack, _childs.Count);
            // Tabs stay disabled and ignore clicks until setString gives them text.
            child.Enable(false);
            _childs.Add(child);
        }
    }
    void ChildClickCallBack(object a)
    {
        int i = (int)a;
        // Clicking the tab already selected does nothing, so the callback fires only on a change,
        // and it runs before the highlights are redrawn.
        if (i != _cursel)
        {
            _cursel = i;
            if (_callback != null)
            {
                _callback(i);
            }
            for(int k = 0; k < _childs.Count; ++k)
            {
                if (_cursel == k)
                {
                    _childs[k].Select();
                }
                else
                {
                    _childs[k].unSelect();
                }
            }
        }
    }

    /// <summary>
    /// Enables the first s.Length tabs with these labels and disables the rest; extra strings are
    /// ignored. Example: with three tabs, setString("A","B") shows A and B and blanks tab 2. Each
    /// enabled tab is drawn highlighted and _cursel is cleared, so set cursel or call setDefault
    /// afterwards to mark one tab.
    /// </summary>
    public void setString(params string[] s)
    {
        _cursel = -1;
        for(int i = 0; i < _childs.Count; ++i)
        {
            if(i < s.Length)
            {
                _childs[i].Enable(true);
                _childs[i].setString(s[i]);
                _childs[i].Select();
            }
            else
            {
                _childs[i].Enable(false);
            }
        }
    }
    public void setCallBack(MethodCallback2 f)
    {
        _callback = f;
    }
    /// <summary>
    /// Assigning goes through setDefault, which redraws the highlights without firing the callback,
    /// unlike a click.
    /// </summary>
    public int cursel
    {
        get
        {
            return _cursel;
        }
        set
        {
            setDefault(value);
        }
    }
    /// <summary>
    /// A slot outside 0 to Count-1, such as -1, leaves every tab unselected; a disabled tab at slot
    /// also shows unselected because Select falls back to unSelect.
    /// </summary>
    public void setDefault(int slot)
    {
        _cursel = slot;
        for (int i = 0; i < _childs.Count; ++i)
        {
            if (_cursel == i)
            {
                _childs[i].Select();
            }
            else
            {
                _childs[i].unSelect();
            }
        }
    }
}
