/*
 * Pop-up hall menu with nine buttons in a grid. Each button handler closes the window named by
 * ConfigData.winName and then opens its target window. Clicking the Container backdrop closes the
 * menu. On open, the bag button is hidden while a room is current, and two red-dot badges are set
 * from RedDotManager flags.
 */
using UnityEngine;
using BELROREN;

public class HallMenuWindow : UIWindow
{
    UIButton            btnSys;
    UIButton            btnShop;
    UIButton            btnTask;
    UIButton            btnSocial;
    UIButton            btnBag;
    UIButton            btnEmail;
    UIButton            btnMine;
    UIButton            btnPet;
    UIButton            btnFriendShip;

    GameObject _taskRedDot;
    GameObject _friendShipRedDot;

    UIGrid grid;

    protected override void OnOpen(params object[] pars)
    {
		// Clicks on the Container backdrop close the menu.
		UIEventListener.Get(GetChild("Container")).onClick = OnClickClose;

        btnSys          = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnSys");
        btnShop         = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnShop");
        btnTask         = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnTask");
        btnSocial       = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnSocial");
        btnBag          = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnBag");
        btnEmail        = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnEmail");
        btnMine         = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnMine");
        btnPet          = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnPet");
        btnFriendShip   = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnFriendShip");

        grid            = Helper.GetElement<UIGrid>(_root, "Container/Grid");

        // Both badges are switched off first and then set from the red-dot flags at the end of
        // OnOpen.
        _taskRedDot               = GetChild("Container/Grid/BtnTask/RedDot");
        _taskRedDot.SetActive(false);

        _friendShipRedDot         = GetChild("Container/Grid/BtnFriendShip/RedDot");
        _friendShipRedDot.SetActive(false);

        EventDelegate.Add(btnSys.onClick, OnOpenSys);
        EventDelegate.Add(btnShop.onClick, OnOpenShop);
        EventDelegate.Add(btnTask.onClick, OnOpenTask);
        EventDelegate.Add(btnSocial.onClick, OnOpenSocial);
        EventDelegate.Add(btnBag.onClick, OnOpenBag);
        EventDelegate.Add(btnEmail.onClick, OnOpenEmail);
        EventDelegate.Add(btnMine.onClick, OnOpenMine);
        EventDelegate.Add(btnPet.onClick, OnOpenPet);
        EventDelegate.Add(btnFriendShip.onClick, OnOpenFriendShip);

        // Inside a room the bag entry is hidden.
        if (Room.CurrentRoom != null)
        {
            btnBag.gameObject.SetActive(false);
        }

        // Reposition must run after the bag button is hidden so the grid closes the gap it leaves.
        grid.Reposition();

        _friendShipRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_FRIENDPOINT));

        // The task badge shows when either the quest flag or the grow-task flag is set.
        _taskRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST) ||
            Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));
    }

    void OnOpenSys()
    {
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.SysSet.ToString());
    }

    void OnOpenShop()
    {
        UIManager.CloseWindow(ConfigData.winName);
        // The shop is opened with argument 1.
        UIManager.OpenWindow(UINames.ShopWindow.ToString(), 1);
    }

    void OnOpenTask()
    {
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.TaskWindow.ToString());
    }

    void OnOpenSocial()
    {
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.SocialSystemWindow.ToString());
    }

    void OnOpenBag()
    {
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.BagWindow.ToString());
    }

    void OnOpenEmail()
    {
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.Email.ToString());
    }

    void OnOpenMine()
    {
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.PersonalWindow.ToString());
    }

    void OnOpenFriendShip()
    {
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.FriendShipWindow.ToString());

        // Unity's object test guards against the badge object having been destroyed.
        if (_friendShipRedDot)
        {
            _friendShipRedDot.SetActive(false);
        }
        // Clearing the flag in RedDotManager keeps the badge off the next time the menu opens.
        Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_FRIENDPOINT);
    }

    void OnOpenPet()
    {
        // The menu is closed before the guide check, so it stays closed even when the pet window
        // is refused.
        UIManager.CloseWindow(ConfigData.winName);
        string resultstr = "";
        // When the guide check fails, the reason it writes to resultstr is shown as a tip instead
        // of opening the window.
        if (!Singleton<GuideManager>.Instance.CheckCanOpenWindow(UINames.PetWindow.ToString(), out resultstr))
            TopUI.Instance.ShowTip(resultstr,0.5f);
        else
            UIManager.OpenWindow(UINames.PetWindow.ToString());
    }

    void OnClickClose(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }
}
