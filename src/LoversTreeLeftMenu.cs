/*
 * Builds the left-hand menu of the lovers-tree screen. It works out which couple is shown and
 * which user is behind it, then shows only the buttons that suit that couple. There are three
 * cases: no couple, the player's own couple, or another couple. Each button hands its action to
 * LoversTreeMgr, GameNetHandler, SocialSystemMgr or UIManager.
 */
using UnityEngine;
using BELROREN;

public class LoversTreeLeftMenu : UIWindow
{
    int _coupleid;
    int _usersn;
    UIButton _follow;
    UIButton _golook;
    UIButton _bless;
    UIButton _blesslist;
    UIButton _btnMarryHelp;

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // pars[0] is the couple id and the optional pars[1] the user serial. Both are unboxed as
        // int. If only one is passed, _usersn keeps the value it had before.
        if (pars.Length > 0)
        {
            _coupleid = (int)pars[0];
            if (pars.Length > 1)
            {
                _usersn = (int)pars[1];
            }
        }
        else
        {
            // With no parameters, the menu shows the player's own couple and the player's own ID.
            _coupleid = (int)RoleManager.Instance.SelfData.CoupleID;
            _usersn = RoleManager.Instance.SelfData.ID;
        }
        _follow = GetChildComponent<UIButton>("mask/left/ButtonFollowIt");
        UIEventListener.Get(_follow.gameObject).onClick = onFollowClick;
        _golook = GetChildComponent<UIButton>("mask/left/ButtonGoLook");
        UIEventListener.Get(_golook.gameObject).onClick = onGoLookClick;
        _bless = GetChildComponent<UIButton>("mask/left/ButtonBless");
        UIEventListener.Get(_bless.gameObject).onClick = onBlessClick;
        _blesslist = GetChildComponent<UIButton>("mask/left/ButtonBlessList");
        UIEventListener.Get(_blesslist.gameObject).onClick = onBlessListClick;

        _btnMarryHelp = GetChildComponent<UIButton>("mask/left/BtnHelp");
        // The help button is hidden only when LoversTreeMgr has a couple and that couple's status
        // is marriage. It is shown in every other case, including when couplesn is 0.
        if (Singleton<LoversTreeMgr>.Instance.couplesn != 0)
        {
            _btnMarryHelp.gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);
        }
        else
        {
            _btnMarryHelp.gameObject.SetActive(true);
        }
        EventDelegate.Add(_btnMarryHelp.onClick, OnMarryHelpClick);


        // Example: _coupleid 0 hides all four buttons. The player's own id shows Follow, plus
        // Bless List if married. Any other id shows Go Look and Bless.
        if (_coupleid == 0)
        {
            _follow.gameObject.SetActive(false);
            _golook.gameObject.SetActive(false);
            _bless.gameObject.SetActive(false);
            _blesslist.gameObject.SetActive(false);
        }
        else if (_coupleid == (int)RoleManager.Instance.SelfData.CoupleID )
        {
            _follow.gameObject.SetActive(true);
            _golook.gameObject.SetActive(false);
            _bless.gameObject.SetActive(false);
            _blesslist.gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);
        }
        else
        {
            _follow.gameObject.SetActive(false);
            _blesslist.gameObject.SetActive(false);
            _golook.gameObject.SetActive(true);
            _bless.gameObject.SetActive(true);
        }
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void onFollowClick(GameObject o)
    {
        // The room to visit comes from LoversTreeMgr.couplesn, not from the _coupleid passed to
        // this window.
        Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new int[] { Singleton<LoversTreeMgr>.Instance.couplesn });
    }

    void onGoLookClick(GameObject o)
    {
        PersonalDetail.curSelectType = 4;
        // Uses _usersn, which may be the player's own ID when the window opened without
        // parameters.
        SocialSystemMgr.Ins.GoLookPlayer(_usersn);
    }

    void onBlessClick(GameObject o)
    {
        // Blesses the couple this window was opened for.
        Singleton<LoversTreeMgr>.Instance.SendCoupleBless(_coupleid);
    }

    void onBlessListClick(GameObject o)
    {
        UIManager.OpenWindow("BlessListViewWindow");
    }

    void OnMarryHelpClick()
    {
        UIManager.OpenWindow(UINames.MarryHelpWindow.ToString());
    }
}
