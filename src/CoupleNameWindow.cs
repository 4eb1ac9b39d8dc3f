/*
 * Shows a couple-name board: a label with a couple's name and a modify button. The board shows
 * either the local player's couple or another couple whose id and name come in through the open
 * parameters. OnOpen puts a NameBoardChange tag in front of its parameters and passes them to
 * onCoupleChange. onCoupleChange is also registered with ClientMsgDispatcher for MA_CoupleChange
 * from OnInit until OnDestroy, so later broadcasts go through the same path. initslot and openslot
 * copy the static gslot at init and at open, and appear only in log output.
 */
using System;
using BELROREN;

public class CoupleNameWindow : UIWindow
{
    UILabel _coupleNameLabel;
    UIButton _coupleNameButton;

    static int gslot = 0;
    int initslot;
    int openslot; 

    static CoupleNameWindow()
    {
        ++gslot;
    }

    int _coupleid;
    string _name = string.Empty;
    bool _isMine = true;

    protected override void OnInit()
    {
        initslot = gslot;
        Debugger.Log("CoupleNameWindow OnInit1:" + initslot);
        base.OnInit();
        // The handler is registered at init, not at open, so a closed but still alive window keeps
        // receiving couple changes.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Debugger.Log("CoupleNameWindow OnInit2:" + initslot);

    }

    protected override void OnDestroy()
    {
        Debugger.Log("CoupleNameWindow OnDestroy1:" + initslot);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Debugger.Log("CoupleNameWindow OnDestroy2:" + initslot);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        openslot = gslot;
        Debugger.Log("CoupleNameWindow OnOpen:" + openslot);
        base.OnOpen(pars);

        _coupleNameLabel = GetChildComponent<UILabel>("Container/BottomLeft/Container/Anchor/LabelCoupleName");
        _coupleNameButton = GetChildComponent<UIButton>("Container/BottomLeft/Container/Anchor/ButtonModify");
        EventDelegate.Add(GetChildComponent<UIButton>("Container/BottomLeft/Container/Anchor/LabelCoupleName/Sprite").onClick, OnBtnClick);

        object[] tmp = new object[1 + pars.Length];
        tmp[0] = LoversTreeMgr.UITag.NameBoardChange;
        pars.CopyTo(tmp, 1);
        onCoupleChange(tmp);
    }

    protected override void OnClose()
    {
        Debugger.Log("CoupleNameWindow OnClose:" + openslot);
        base.OnClose();
    }

    void setUI()
    {
        try
        {
            // If the board is for the player's own couple and the player has no couple (CoupleID
            // 0), the label and the button are both hidden.
            if (_isMine && RoleManager.Instance.SelfData.CoupleID == 0)
            {
                _coupleNameLabel.gameObject.SetActive(false);
                _coupleNameButton.gameObject.SetActive(false);
                return;
            }

            _coupleNameLabel.gameObject.SetActive(true);
            _coupleNameButton.gameObject.SetActive(true);

            // Only the player's own couple name can be edited. That name comes from LoversTreeMgr,
            // while another couple shows the _name stored by onCoupleChange.
            if (_isMine)
            {
                _coupleNameButton.gameObject.SetActive(true);
                _coupleNameLabel.text = Singleton<LoversTreeMgr>.Instance.coupleInfo.name;
            }
            else
            {
                _coupleNameButton.gameObject.SetActive(false);
                _coupleNameLabel.text = _name;
            }
        }
        catch (Exception e)
        {
            Debugger.Log(initslot);
            Debugger.Log(openslot);
            Debugger.Log(e);
        }
    }

    private void onCoupleChange(params object[] ob)
    {
        // An empty call, ALL or Modify only refreshes a board showing the player's own couple. A
        // board for another couple is left as it is. Any other tag is ignored.
        if (ob.Length == 0)
        {
            if (_isMine)
            {
                setUI();
            }
        }
        else if ((int)(ob[0]) == (int)LoversTreeMgr.UITag.ALL)
        {
            if (_isMine)
            {
                setUI();
            }
        }
        else if ((LoversTreeMgr.UITag)ob[0] == LoversTreeMgr.UITag.Modify)
        {
            if (_isMine)
            {
                setUI();
            }
        }
        else if ((LoversTreeMgr.UITag)ob[0] == LoversTreeMgr.UITag.NameBoardChange)
        {
            // NameBoardChange needs at least the tag, an id and a name. For example, OnOpen with
            // pars {5, "x"} builds {NameBoardChange, 5, "x"}, and if the player's CoupleID is 5
            // the board counts as their own. With no pars, tmp has length 1 and the board falls
            // back to the player's own couple.
            if (ob.Length > 2)
            {
                // ob[1] must be a boxed int, or the cast throws.
                _coupleid = (int)ob[1];
                _name = ob[2] as string;
                // An id of 0 is also treated as the player's own couple.
                if (_coupleid == RoleManager.Instance.SelfData.CoupleID || _coupleid == 0)
                {//自己情侣
                    _isMine = true;
                }
                else
                {//他人情侣
                    _isMine = false;
                }
            }
            else
            {
                _isMine = true;
            }
            setUI();
        }
    }

    private void OnBtnClick()
    {
        // The click comes from the label's Sprite child, which OnOpen wires up. _coupleNameButton
        // is only shown or hidden and gets no handler here.
        if (!_isMine)
            return;

        UIManager.OpenWindow("CoupleModiyNameWindow");
    }
}
