/*
 * Runs the item detail popup. OnOpen takes a can-use flag, the Item, a callback and an optional x
 * offset. InitElement fills the labels and shows either an OK button or use and cancel buttons,
 * plus a quantity stepper. The stepper keeps useItemCount no higher than the bag count, and
 * OnClickUse stores that count before the callback runs. Dye cards may first go through a message
 * box whose answer reaches OnConfirmUse. Every close path, including a role level-up message,
 * closes the window named ConfigData.winName.
 */
using UnityEngine;
using BELROREN;
using System;

public class ItemTip : UIWindow
{
    bool _isCanUse;
    int useItemCount;
    int haveItemCount;
    Item _ItemData;
    UILabel _labItemName;
    UILabel _labItemTips;
    GameObject _btnOk;
    GameObject _btnUse;
    GameObject _btnCancel;
    GameObject _btnRoot;

    MethodCallback1 _callback;
    GameObject _uesItemCountObj;
    UIButton _upBtn, _downBtn;
    UILabel _numLaeb;
    int leftItemNum;
    int x;
    Transform tr;

    protected override void OnInit()
    {
        base.OnInit();

        // Paired with the Unregister in OnDestroy; the two must stay in step.
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, onRoleLevelUp);
    }

    protected override void OnDestroy()
    {
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, onRoleLevelUp);
    }

    protected override void OnOpen(params object[] pars)
    {
        // Parameter order is: can-use bool, Item, callback, then an optional int x. The x offset
        // is applied after InitElement because tr is only assigned there.
        _isCanUse = (bool)pars[0];
        _ItemData = pars[1] as Item;
        _callback = pars[2] as MethodCallback1;
        InitElement();
        if (pars.Length > 3)
        {
            x = (int)pars[3];
            tr.localPosition = new Vector3(x, tr.localPosition.y, tr.localPosition.z);
        }
        base.OnOpen(pars);
    }

    private void InitElement()
    {
        //背包数量直接当使用数量
        haveItemCount = (int)BagDataManager.Instance.GetBagItem(_ItemData.ID).Number;

        // Starts at 1 when the bag holds any, otherwise at 0.
        useItemCount = haveItemCount > 0 ? 1 : 0;
        _labItemName = Helper.GetElement<UILabel>(_root, "Tip/Sprite/LabName");
        _labItemTips = Helper.GetElement<UILabel>(_root, "Tip/Sprite/LabTips");
        _btnOk = Helper.GetGo(_root, "Tip/Sprite/BtnOk");
        _btnUse = Helper.GetGo(_root, "Tip/Sprite/BtnUse");
        _btnCancel = Helper.GetGo(_root, "Tip/Sprite/BtnCancel");
        _btnRoot = Helper.GetGo(_root, "Tip");
        tr = this.GetChildComponent<Transform>("Tip/Sprite");
        //使用数量
        _uesItemCountObj = Helper.GetGo(_root, "Tip/Sprite/Number");
        _upBtn = this.GetChildComponent<UIButton>("Tip/Sprite/Number/btn_up");
        _downBtn = this.GetChildComponent<UIButton>("Tip/Sprite/Number/btn_down");
        _numLaeb = Helper.GetElement<UILabel>(_root, "Tip/Sprite/Number/lab_num");
        _labItemName.text = _ItemData.Name;
        _labItemTips.text = _ItemData.Tip.Replace("\\n", "\n");
        _btnOk.SetActive(!_isCanUse);
        // The stepper appears only for a usable item with ActiveOpen equal to 1 whose SubType is
        // none of the four listed.
        if (_ItemData.SubType != 302 &&
            _ItemData.SubType != 330 && //染色卡
            _ItemData.SubType != 327 &&
            _ItemData.SubType != 328 &&
            _ItemData.ActiveOpen == 1 && _isCanUse)
        {
            _uesItemCountObj.SetActive(true);
        }
        else
        {
            _uesItemCountObj.SetActive(false);
        }
        _btnUse.SetActive(_isCanUse);
        _btnCancel.SetActive(_isCanUse);

        EventDelegate.Add(_upBtn.onClick, onBtnUpClicked);
        EventDelegate.Add(_downBtn.onClick, onBtnDownClicked);

        UIEventListener.Get(_btnOk).onClick = OnClickOk;
        UIEventListener.Get(_btnUse).onClick = OnClickUse;
        UIEventListener.Get(_btnCancel).onClick = OnClickCancel;
        // Clicks that reach the Tip object itself act as cancel.
        UIEventListener.Get(_btnRoot).onClick = OnClickCancel;
    }

    void onBtnUpClicked()
    {
        // The upper bound is the bag count read in InitElement.
        if (useItemCount >= haveItemCount)
            return;
        useItemCount++;
        _numLaeb.text = useItemCount.ToString();
    }

    void onBtnDownClicked()
    {
        if (useItemCount == 1)
            return;

        useItemCount--;
        _numLaeb.text = useItemCount.ToString();
    }

    void OnClickOk(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }
    //use
    void OnClickUse(GameObject go)
    {
        // The bag count minus one, which is the count expected to remain after this use. At 0 or
        // below, the window closes at the end of the method.
        leftItemNum = BagDataManager.Instance.GetItemNum(_ItemData.ID);
        leftItemNum -= 1;
        // Stored before any callback or confirm box runs.
        ItemDataManager.Instance.SetUseItemCount(useItemCount);
        if (_callback != null)
        {
            if (_ItemData.Type == ItemType.Props && _ItemData.SubType == 330)
            {
                // If both the current and the default color already equal the card's Value, only a
                // notice is shown and nothing is used. A matching color whose mColorTime is later
                // than server time, or any other color, asks through a confirm box first. A
                // matching color with an expired time runs the callback directly.
                if (RoleManager.Instance.SelfData.Color == _ItemData.Value && RoleManager.Instance.SelfData.DefaultColor == _ItemData.Value)
                {
                    UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(8245) });
                    UIManager.CloseWindow(ConfigData.winName);
                    return;
                }
                else
                {
                    if (RoleManager.Instance.SelfData.Color == _ItemData.Value && RoleManager.Instance.SelfData.mColorTime > Singleton<Client>.Instance.ServerTime)
                    {
                        UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(8243), new OnBoolChange(OnConfirmUse) });
                        UIManager.CloseWindow(ConfigData.winName);
                        return;
                    }
                    else if (RoleManager.Instance.SelfData.Color != _ItemData.Value)
                    {
                        UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(8244), new OnBoolChange(OnConfirmUse) });
                        UIManager.CloseWindow(ConfigData.winName);
                        return;
                    }
                }
            }

            _callback();
        }

        // Closes when none are left, and always closes for SubTypes 302 and 330. Other items keep
        // the window open for further uses.
        if (leftItemNum <= 0 || (_ItemData.Type == ItemType.Props && (_ItemData.SubType == 302 || _ItemData.SubType == 330)))
        {
            UIManager.CloseWindow(ConfigData.winName);
        }
    }

    void OnConfirmUse(bool b)
    {
        // Only a true answer from the message box runs the callback.
        if (b)
        {
            if (_callback != null)
            {
                _callback();
            }
        }
    }
    //close
    void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void onRoleLevelUp(object[] pars)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

}
