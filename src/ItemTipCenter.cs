/*
 * Shows a tip window with an item's name and text. The parameters are the name, the tip text, a
 * bool for whether the item can be used, and a callback. A usable item shows Use and Cancel, and
 * any other item shows only OK. Use runs the callback and then closes the window; OK, Cancel and a
 * click on the tip background just close it.
 */
using System;

using UnityEngine;
using BELROREN;
using Common;

public class ItemTipCenter : UIWindow
{
    public ItemTipCenter()
    {
    }
    #region Elements
    private string _itemName;
    private string _itemTips;
    private bool _isCanUse;

    private UILabel _labItemName;
    private UILabel _labItemTips;
    private GameObject _btnOk;
    private GameObject _btnUse;
    private GameObject _btnCancel;
    private GameObject _btnRoot;

    private MethodCallback1 _callback;
    #endregion
    protected override void OnInit()
    {
        base.OnInit();
    }
    protected override void OnOpen(params object[] pars)
    {
        _itemName = pars[0] as string;
        _itemTips = pars[1] as string;
        // pars[2] must be a boxed bool, or the unboxing cast throws.
        _isCanUse = (bool)pars[2];
        _callback = pars[3] as MethodCallback1;
        InitElement();
        base.OnOpen(pars);
    }
    private void InitElement()
    {
        _labItemName = Helper.GetElement<UILabel>(_root, "Tip/Sprite/LabName");
        _labItemTips = Helper.GetElement<UILabel>(_root, "Tip/Sprite/LabTips");

        _btnOk = Helper.GetGo(_root, "Tip/Sprite/BtnOk");
        _btnUse = Helper.GetGo(_root, "Tip/Sprite/BtnUse");
        _btnCancel = Helper.GetGo(_root, "Tip/Sprite/BtnCancel");
        _btnRoot = Helper.GetGo(_root, "Tip");

        _labItemName.text = _itemName;
        // Turns literal backslash-n sequences into real line breaks.
        _labItemTips.text = _itemTips.Replace("\\n", "\n");

        // OK is shown exactly when Use and Cancel are hidden.
        _btnOk.SetActive(!_isCanUse);
        _btnUse.SetActive(_isCanUse);
        _btnCancel.SetActive(_isCanUse);

        UIEventListener.Get(_btnOk).onClick = OnClickOk;
        UIEventListener.Get(_btnUse).onClick = OnClickUse;
        UIEventListener.Get(_btnCancel).onClick = OnClickCancel;
        UIEventListener.Get(_btnRoot).onClick = OnClickCancel; //Tip背景按钮
    }

    void OnClickOk(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }
    void OnClickUse(GameObject go)
    {
        if (_callback != null)
        {
            // The callback runs before the window closes, and only from Use.
            _callback();
        }
        UIManager.CloseWindow(ConfigData.winName);
    }
    void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }
}
