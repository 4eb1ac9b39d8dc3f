/*
 * Runs the top UI layer as a static singleton. Awake registers the instance, the camera, the horse
 * lamp elements and the rose button, and Start collects the containers and hides everything. Show
 * and Hide take TopName values: the three chat names open or close separate UIManager windows, and
 * the other names toggle containers whose uiName matches. Show, Hide and ShowTip use fields set in
 * Start, so they need Start to have run first. The class also shows tips, tracks dialogs,
 * refreshes currency labels and toggles the rose collider.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Diagnostics;

using Common;
using Debug = UnityEngine.Debug;
using XLua;
using BELROREN;

[Hotfix]
public partial class TopUI : LuaBehaviour
{
    public static int BannerCount = 0;

    private Tip mTip;
    private UICamera mCamera;
    private TopUIContainer[] mContainers;
    private Dictionary<UINames, GameObject> mDialogs;
    private GameObject[] mHorseLamp;

    public static TopUI Instance { get; private set; }
    public static int BannerId;
    public static int RollTimes;
    public static int BannerType;
    public static int BanerVipLv;
    BoxCollider roseCollider;
    void Awake()
    {
        Instance = this;

        mDialogs = new Dictionary<UINames, GameObject>();
        mCamera = gameObject.GetComponentInChildren<UICamera>();
        GameObject horseLamp = Helper.GetGo(gameObject, "TrottingHorseLamp");

        // mHorseLamp stays null when there is no TrottingHorseLamp child.
        if (horseLamp != null)
            mHorseLamp = horseLamp.GetComponent<TrottingHorseLamp>().elements;

        // Children are activated before Start, where GetComponentInChildren<Tip> searches only
        // active objects.
        foreach (Transform child in transform)
            child.gameObject.SetActive(true);
		
        GameObject roseObj = Helper.GetGo(gameObject, "Rose");
        // The collider is kept so that setRoseCollider can turn clicks on the rose on or off
        // later.
        roseCollider = roseObj.GetComponent<BoxCollider>();
        EventDelegate.Add(roseObj.GetComponent<UIButton>().onClick, onRoseBtnClicked);
    }

    void Start()
    {
        mTip = GetComponentInChildren<Tip>();
        mContainers = GetComponentsInChildren<TopUIContainer>(true);

        // Every container starts hidden and all three small chat windows start closed.
        HideAll();
    }

    private void Add(string path)
    {
        GameObject prefab = PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath(path), gameObject.transform);
    }

    private void Show1(params TopName[] windows)
    {
        // Each container is made visible exactly when its uiName is listed, so Show1 replaces the
        // whole visible set. Calling Show1(A) after Show1(B) hides B.
        Array.ForEach(mContainers, container => container.SetVisible(-1 != Array.IndexOf(windows, container.uiName)));

        Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo", 0,
            delegate()
            {
                // This delegate, passed under the "taiguo" key, hides MusicBox again if it was
                // among the requested windows.
                if (Array.IndexOf(windows, TopName.MusicBox) != -1)
                {
                    Hide(TopName.MusicBox);
                }
            },false);
    }

    public void Show(params TopName[] windows)
    {
        TopName[] showWnd = windows;

        // Each chat name that is listed opens its own window, and each one that is absent has its
        // window closed, so Show also sets which chat boards are open.
        var index = Array.IndexOf(windows, TopName.Chat);
        if (index != -1)
        {
            showWnd = Array.FindAll(windows, _t => _t != TopName.Chat);

            UIManager.OpenWindow("SmallChatBoard");
        }
        else
        {
            UIManager.CloseWindow("SmallChatBoard");
        }

        index = Array.IndexOf(windows, TopName.Chat2);
        if (index != -1)
        {
            showWnd = Array.FindAll(windows, _t => _t != TopName.Chat2);

            UIManager.OpenWindow("SmallChatBoardRoom");
        }
        else
        {
            UIManager.CloseWindow("SmallChatBoardRoom");
        }

        index = Array.IndexOf(windows, TopName.ChatCoupleHouse);
        if (index != -1)
        {
            showWnd = Array.FindAll(windows, _t => _t != TopName.ChatCoupleHouse);

            UIManager.OpenWindow("SmallChatBoardCoupleHouse");
        }
        else
        {
            UIManager.CloseWindow("SmallChatBoardCoupleHouse");
        }

        Show1(showWnd);
    }

    public void ShowTip(string message, float duration = 0.5f, MethodCallback1 callback = null)
    {
        // mTip is assigned in Start.
        mTip.ShowTipMessage(message, duration, callback);
    }

    public void ShowTip(int language, float duration = 0.5f, MethodCallback1 callback = null)
    {
        ShowTip(Helper.GetLanguage(language), duration, callback);
    }

    private void Hide1(params TopName[] windows)
    {
        // Unlike Show1, this only hides the listed containers and leaves all others as they are.
        Array.ForEach(mContainers, container =>
        {
            if (Array.IndexOf(windows, container.uiName) != -1)
                container.SetVisible(false);
        }
        );
    }

    public void Hide(params TopName[] windows)
    {
        TopName[] old_topname = windows;

        // Unlike Show, chat windows that are not listed are left open.
        var index = Array.IndexOf(windows, TopName.Chat);
        if (index != -1)
        {
            old_topname = Array.FindAll(windows, _t => _t != TopName.Chat);

            UIManager.CloseWindow("SmallChatBoard");
        }
        index = Array.IndexOf(windows, TopName.Chat2);
        if (index != -1)
        {
            old_topname = Array.FindAll(windows, _t => _t != TopName.Chat2);

            UIManager.CloseWindow("SmallChatBoardRoom");
        }
        index = Array.IndexOf(windows, TopName.ChatCoupleHouse);
        if (index != -1)
        {
            old_topname = Array.FindAll(windows, _t => _t != TopName.ChatCoupleHouse);

            UIManager.CloseWindow("SmallChatBoardCoupleHouse");
        }
        Hide1(old_topname);
    }

    public void HideAll()
    {
        foreach (var e in Enum.GetValues(typeof(TopName)))
        {
            // Hide is called once for each enum value, so every container is hidden and all three
            // chat windows are closed.
            Hide((TopName)e);
        }
    }

    public void RemoveAllDialogs()
    {
        // After this, IsDialogShowing returns false for every name.
        foreach (GameObject go in mDialogs.Values)
            Destroy(go);

        mDialogs.Clear();
    }

    public bool IsDialogShowing(UINames name)
    {
        return mDialogs.ContainsKey(name);
    }

    public UICamera Camera
    {
        get { return mCamera; }
    }

    public void HideHorseLamp()
    {
        Array.ForEach(mHorseLamp, element => element.SetActive(false));
    }

    public void RefreshRiches()
    {
        GameObject go = Helper.GetGo(gameObject, "Riches/Riches");
        Riches riches = go.GetComponent<Riches>();

        // The labels are updated only while the bar is active in the hierarchy, so a hidden bar
        // keeps its old values until the next call.
        if (riches.gameObject.activeInHierarchy)
        {
            UILabel goldLabel = riches.goldLabel;
            UILabel diamondLabel = riches.diamondLabel;
            UILabel physicalLabel = riches.physicalLabel;
            goldLabel.text = RoleManager.Instance.SelfData.Gold.ToString();
            diamondLabel.text = RoleManager.Instance.SelfData.Diamond.ToString();
            physicalLabel.text = RoleManager.Instance.SelfData.Tili.ToString();
        }
    }

    public void HideTip()
    {
        mTip.HideTip();
    }

    void onRoseBtnClicked()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Effect, MsgAction.MA_EffectTopRose);
        // The collider is disabled so that further clicks are ignored until setRoseCollider(true)
        // is called.
        setRoseCollider(false);
    }

    public bool setRoseCollider(bool collider)
    {
        roseCollider.enabled = collider;
        // Returns the value it was given.
        return collider;
    }
}
