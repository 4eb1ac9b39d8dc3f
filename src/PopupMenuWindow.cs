/*
 * Pops up a context menu beside a touch point. OnOpen takes the touch position, a list of
 * MenuButton entries and an optional callback argument. InitBtns reuses or clones pooled button
 * objects, names each by its index, grows the background to fit and moves it back in from the
 * screen edges. Clicking an entry parses that index from the name, calls the matching callback
 * with the argument and closes the menu. Any click or press on the container also closes it.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;

/// <summary>
/// One menu entry. _callBack receives the optional third OnOpen argument, or null when it is
/// absent.
/// </summary>
public struct MenuButton
{
	public string _name;
    public MethodCallback2 _callBack;

    public MenuButton(string name, MethodCallback2 callback)
	{
		_name = name;
        _callBack = callback;
	}
}

public class PopupMenuWindow : UIWindow 
{
	private UISprite 				_background;
	private UIGrid 					_grid;
	private GameObject 				_buttonPfb;
    private Vector2                 _touchPos;
    private List<MenuButton>        _btns;
	private object					_callBackParam;
	private List<GameObject>		_buttons;

	private int 					_bgHeight;
	private int 					_gridHeight;

    public PopupMenuWindow():base()
	{
		_buttons = new List<GameObject>();
	}

    /// <summary>
    /// Increased on every OnOpen; getslotid returns the current value, for example 1 before any
    /// open and 3 after two opens.
    /// </summary>
    private static int g_id = 1;
    public static int getslotid()
    {
        return g_id;
    }
    protected override void OnInit()
    {

        _background = this.GetChildComponent<UISprite>("Container/BL/BG");
        _grid = this.GetChildComponent<UIGrid>("Container/BL/BG/Grid");
        _buttonPfb = this.GetChild("Container/BL/BG/Grid/Button");
        // The base height is read once. InitBtns adds one grid cell per button beyond the first.
        _bgHeight = _background.height;
        _gridHeight = (int)_grid.cellHeight;
        _buttonPfb.SetActive(false);
        UIEventListener.Get(GetChild("Container")).onClick = this.OnClickClose;
        UIEventListener.Get(GetChild("Container")).onPress = this.OnPressClose;
    }

	protected override void OnDestroy()
	{
		
	}

	protected override void OnOpen(params object[] pars)
	{
		_callBackParam = null;
        // pars[0] must be a Vector2 and pars[1] a List<MenuButton>; pars[2] is optional.
        _touchPos = (Vector2)pars[0];
        _btns = pars[1] as List<MenuButton>;
        if (pars.Length >= 3)
            _callBackParam = pars[2];
        g_id++;
        InitBtns();
	}

	private void InitBtns()
	{
        for (int i=0; i < _btns.Count; i++)
        {
            // The pool only grows. Names such as "btn_00" or "btn_01" carry the index that
            // OnClickBtn parses back.
            if (_buttons.Count <= i)
            {
                GameObject newObj = PrefabManager.Instantiate(_buttonPfb, _grid.transform);
                newObj.name = string.Format("btn_{0}", i.ToString("00"));
                _buttons.Add(newObj);
            }
            _buttons[i].SetActive(true);
            UIEventListener.Get(_buttons[i]).onClick = this.OnClickBtn;
            _buttons[i].GetComponentInChildren<UILabel>().text = _btns[i]._name;
        }
        for (int i=_btns.Count; i < _buttons.Count; i++)
        {
            _buttons[i].SetActive(false);
        }
        _grid.Reposition();
        Vector2 pos = new Vector2(_touchPos.x + 10, _touchPos.y);
        // For example, a base of 60, a cell of 40 and three buttons give a height of 60 + 2 × 40 =
        // 140.
        _background.height = _bgHeight + (_btns.Count - 1) * _gridHeight;
        // Screen pixels are scaled into UI units, so they can be compared with the widget sizes.
        float pixscale = UIRoot.GetPixelSizeAdjustment(_background.gameObject);
        Vector2 winSize = new Vector2(Screen.width, Screen.height) * pixscale;
        if (_touchPos.y > _background.height)
        {
            pos.y = _touchPos.y - _background.height;
        }
        // Near the right edge, the menu is placed to the left of the touch point with a gap of 10.
        if (_touchPos.x > winSize.x - _background.width - 10)
        {
            pos.x = _touchPos.x - _background.width - 10;
        }
        _background.transform.localPosition = pos;

	}
    private void OnClickBtn(GameObject go)
    {
        // "btn_02" gives 2, which indexes _btns in the same order as the buttons were built.
        string strNo = go.name.Substring(go.name.LastIndexOf("_") + 1);
        int iNo = int.Parse(strNo);
        _btns[iNo]._callBack(_callBackParam);
        BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }

    private void OnClickClose(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }
    private void OnPressClose(GameObject go, bool b)
    {
        BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }
}
