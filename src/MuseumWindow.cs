/*
 * Shows a museum window of recorded song and dance media, listed by tab and by column, drawing on
 * the server and on local replay files. A tab and a column are packed into one number (tab × 1000
 * + column). That number is mapped to a media type and mode, and back again, to pick one of ten
 * AdditiveMediaBag lists. Scrolling, tab changes and page changes send paged requests through
 * per-list sender methods, and onMediaInfoRes fills the matching bag. ReflashUI then sizes the
 * TableScrollView, which calls UpdateCell for each visible row. The "Mine" lists merge server
 * entries with local replay files by md5, and MuseumMgr reports upload and delete results through
 * the OnFileUpFinish and OnFileDelFinish callbacks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// Also implements ChatInfo.ChatWindowUpdate. The TableScrollView is built with this window as its
/// owner and data source, so UpdateCell and the public On*Click handlers are called back per row.
/// </summary>
public class MuseumWindow : UIWindow, ChatInfo.ChatWindowUpdate {
    /// <summary>
    /// The integer value of each member is multiplied by 1000 in Style2Num (KSong 0, Dance 1, News
    /// 2, Mine 3, Search 4, None 5). Reordering or inserting members changes every packed number
    /// and which list each one selects.
    /// </summary>
    public enum TabState {
        KSong,
        Dance,
        News,
        Mine,
        Search,

        None
    }

    /// 录歌 舞曲 最新/录像 搜索
    private UIToggle SongToggle;
    private UIToggle DanceToggle;
    private UIToggle NewsToggle;
    private UIToggle VideoToggle;
    private UIToggle SearchToggle;

    //   搜索
    private UIButton SearchButton;

    //   管理
    private UIButton ManaButton;
    private UIButton ManaOKButton;
    private UILabel UpdateTipLabel;

    /// 返回主页
    private UIButton BackButtonp;

    /// 页面切换
    // 全部 好友 全部人 本地文件 服务器文件
    private MuseumPageCtrl PageCtrl;

    /// <summary>
    /// Drives the per-frame callbacks (updatetick, UpdateBar) through OnUpdate. A new one is
    /// created on each OnOpen, and OnClose destroys it.
    /// </summary>
    private ChatInfo.UpdateHelp updateHelp;
    /// 列表
    //歌曲  key value
    private TableView.TableScrollView<ElementMuseumBase> tableScrollView;


    /// <summary>
    /// Static, so it outlives the window instance. OnOpen reads it to reselect the last tab, and
    /// OnBackClick clears it to None so the next open starts with no tab chosen.
    /// </summary>
    private static TabState curTabState = TabState.None;  //临时保留状态
    /// <summary>
    /// Column of PageCtrl last chosen by the user, kept statically and reapplied only when
    /// OnSwitchClick runs with no previous tab (the first switch after opening).
    /// </summary>
    static int curPage;
    /// <summary>
    /// Scroll progress captured in OnClose and reapplied on the first tab switch after the window
    /// opens again.
    /// </summary>
    static TableView.TableScrollView<ElementMuseumBase>.Progress curPos = null; //临时保留状态

    int curselidx;

    /// <summary>
    /// Manage mode of the Mine tab: while true, setMineCell shows delete and down buttons instead
    /// of play and the hot count.
    /// </summary>
    bool managerflag;

    /// <summary>
    /// Server lists for the KSong, Dance and News tabs. Each bag holds one page-request method and
    /// is sorted with SortWebDataRank.
    /// </summary>
    AdditiveMediaBag<BELROREN.MEDIA_INFO> ksongAllList;
    AdditiveMediaBag<BELROREN.MEDIA_INFO> ksongFriendList;
    AdditiveMediaBag<BELROREN.MEDIA_INFO> danceAllList;
    AdditiveMediaBag<BELROREN.MEDIA_INFO> danceFriendList;
    AdditiveMediaBag<BELROREN.MEDIA_INFO> newsKsongList;
    AdditiveMediaBag<BELROREN.MEDIA_INFO> newsDanceList;
    AdditiveMediaBag<BELROREN.MEDIA_INFO> newsFriendList;
    /// <summary>
    /// Mine lists: index 0 holds all types, 1 holds KTV and 2 holds dance. Their entries are
    /// MyMedia_Info, which may carry a server MEDIA_INFO, a LocalRecord, or both.
    /// </summary>
    AdditiveMediaBag<MyMedia_Info> mineAllList;
    AdditiveMediaBag<MyMedia_Info> mineKsongList;
    AdditiveMediaBag<MyMedia_Info> mineDanceList;
    /// <summary>
    /// Only read in DelMineVedioFinish, which removes a deleted server item from it while the
    /// Search tab is shown.
    /// </summary>
    List<BELROREN.MEDIA_INFO> searchList;
    /// <summary>
    /// The bag whose contents were last replaced by search results. Tab and page changes call reset
    /// on it so it does not keep showing search hits.
    /// </summary>
    AdditiveMediaBag<BELROREN.MEDIA_INFO> searchprab;
    /// <summary>
    /// Replay files of the current player found in the museum folder. They are rebuilt by the
    /// parameterless LoadLocalRecord and merged into the Mine bags by md5.
    /// </summary>
    List<LocalRecord> localRecords;
    /// <summary>
    /// Incremented once per update by updatetick, which OnOpen attaches.
    /// </summary>
    int _updatetick = 0;
    /// <summary>
    /// An instance field that dataInit does not reset, so CheckDownTip reports finished uploads at
    /// most once per window instance.
    /// </summary>
    bool oncechecktip = false;//是否检测过上传结果

    /// <summary>
    /// Registrations made here last until OnDestroy, not just while the window is open, so media
    /// and search replies keep reaching this window's handlers while it is closed.
    /// </summary>
    protected override void OnInit() {
        base.OnInit();
        //注册协议
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIAINFO_GET, onMediaInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_SEARCH, OnSearchRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Museum, MsgAction.MA_Search, onSearchReq);

        // MuseumMgr holds a single callback for each event, so assigning here replaces any other
        // listener; OnDestroy sets both to null.
        Singleton<MuseumMgr>.Instance.FileUpFinish = OnFileUpFinish;
        Singleton<MuseumMgr>.Instance.FileDelFinish = OnFileDelFinish;
    }

    /// <summary>
    /// Undoes OnInit in the same pairs, then clears MuseumMgr state and the local texture cache.
    /// </summary>
    protected override void OnDestroy() {
        base.OnDestroy();
        //反注册协议
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIAINFO_GET, onMediaInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_SEARCH, OnSearchRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Museum, MsgAction.MA_Search, onSearchReq);

        Singleton<MuseumMgr>.Instance.FileUpFinish = null;
        Singleton<MuseumMgr>.Instance.FileDelFinish = null;

        Singleton<MuseumMgr>.Instance.Clear();
        Singleton<LocalTextureCache>.Instance.CleanAllImage();

    }

    /// <summary>
    /// The order matters. Bags and updateHelp must exist before any toggle change or update
    /// callback runs, and the tab is restored only after the table, PageCtrl and local records are
    /// ready.
    /// </summary>
    protected override void OnOpen(params object[] pars) {
        // Builds fresh, empty bags on every open, so lists from an earlier open are dropped and
        // reloaded from the server.
        dataInit();
        updateHelp = new ChatInfo.UpdateHelp();
        base.OnOpen(pars);
        TopUI.Instance.Show(new[] { TopName.Riches });

        //录歌 舞曲 最新/录像 搜索
        SongToggle = GetChildComponent<UIToggle>("Container/Center/tab/ToggleKtv");
        DanceToggle = GetChildComponent<UIToggle>("Container/Center/tab/ToggleDance");
        NewsToggle = GetChildComponent<UIToggle>("Container/Center/tab/ToggleNear");
        VideoToggle = GetChildComponent<UIToggle>("Container/Center/tab/ToggleMine");
        SearchToggle = GetChildComponent<UIToggle>("Container/Center/tab/ToggleSearch");

        EventDelegate.Add(SongToggle.onChange, OnSwitchClick);
        EventDelegate.Add(DanceToggle.onChange, OnSwitchClick);
        EventDelegate.Add(NewsToggle.onChange, OnSwitchClick);
        EventDelegate.Add(VideoToggle.onChange, OnSwitchClick);
        EventDelegate.Add(SearchToggle.onChange, OnSwitchClick);

        //    搜索
        SearchButton = GetChildComponent<UIButton>("Container/Center/ButtonSearch");
        UIEventListener.Get(SearchButton.gameObject).onClick = OnSearchClick;

        //   管理
        ManaButton = GetChildComponent<UIButton>("Container/Center/ButtonMana");
        UIEventListener.Get(ManaButton.gameObject).onClick = OnManaClick;
        ManaOKButton = GetChildComponent<UIButton>("Container/Center/ButtonManaOK");
        UIEventListener.Get(ManaOKButton.gameObject).onClick = OnManaOKClick;
        UpdateTipLabel = GetChildComponent<UILabel>("Container/Center/LabelTip");

        /// 返回主页
        BackButtonp = GetChildComponent<UIButton>("Container/TopLeft/TitleArea/ButtonClose");
        UIEventListener.Get(BackButtonp.gameObject).onClick = OnBackClick;


        /// 列表
        tableScrollView = new TableView.TableScrollView<ElementMuseumBase>(
            GetChildComponent<UIScrollView>("Container/Center/Board/Scroll View"),
            GetChildComponent<UIWidget>("Container/Center/Board/Scroll View/Container"),
            GetChildComponent<UIWidget>("Container/Center/Board/Scroll View/Container/Element"),
            this);
        tableScrollView.setProgressBar(GetChildComponent<UIProgressBar>("Container/Center/Board/Scroll Bar"));
        /// 页面切换
        // 全部 好友 全部人 好友
        PageCtrl = new MuseumPageCtrl();
        PageCtrl.Init(new GameObject[] {
            GetChild("Container/Center/title/Toggle1"),
            GetChild("Container/Center/title/Toggle2"),
            GetChild("Container/Center/title/Toggle3"),
        });
        PageCtrl.setCallBack(OnPageCallBack);

        //读取离线纪录列表
        LoadLocalRecord();
        // The parameterless call above rebuilds localRecords. These three calls merge those
        // records into mineAllList (VIDEO means all types), mineKsongList and mineDanceList.
        LoadLocalRecord(BELROREN.MEDIA_TYPE.MEDIA_VIDEO);
        LoadLocalRecord(BELROREN.MEDIA_TYPE.MEDIA_KTV);
        LoadLocalRecord(BELROREN.MEDIA_TYPE.MEDIA_DANCE);

        // Shows any finished-upload results that MuseumMgr kept while the window was not
        // listening.
        CheckDownTip();

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[] { true }); //background只能隐藏mainCameraBooth，通知observer隐藏3个摄像机

        // Reaching the bottom of the list asks for the next page of the visible list through
        // SendMessage.
        tableScrollView.enterbottomdownEvent = BoardEnterBottom;
        // AttachUpdate also calls StartUpdate, so updates begin running from here.
        AttachUpdate(updatetick);

        //请求我的数据
        mineAllList.SendMsg();
        // The saved tab is read, then curTabState is cleared to None. That way OnSwitchClick sees
        // a change (old None, new saved tab) and treats it as the first switch after opening,
        // which restores curPage and curPos.
        TabState savedTab = curTabState;
        curTabState = TabState.None;
        if (savedTab == TabState.KSong) {
            SongToggle.value = true;
            DanceToggle.value = false;
            NewsToggle.value = false;
            VideoToggle.value = false;
            SearchToggle.value = false;
        } else if (savedTab == TabState.Dance) {
            SongToggle.value = false;
            DanceToggle.value = true;
            NewsToggle.value = false;
            VideoToggle.value = false;
            SearchToggle.value = false;
        } else if (savedTab == TabState.News) {
            SongToggle.value = false;
            DanceToggle.value = false;
            NewsToggle.value = true;
            VideoToggle.value = false;
            SearchToggle.value = false;
        } else if (savedTab == TabState.Mine) {
            SongToggle.value = false;
            DanceToggle.value = false;
            NewsToggle.value = false;
            VideoToggle.value = true;
            SearchToggle.value = false;
        } else if (savedTab == TabState.Search) {
            SongToggle.value = false;
            DanceToggle.value = false;
            NewsToggle.value = false;
            VideoToggle.value = false;
            SearchToggle.value = true;
        }
        // A toggle that is on already fires no change, as on reopening a window that was only
        // closed, so the saved tab is loaded here.
        if (savedTab != TabState.None && curTabState == TabState.None) OnSwitchClick();
    }

    /// <summary>
    /// Each server bag gets its own page sender and SortWebDataRank. The Mine bags get no comparer
    /// here, because their data is sorted with SortLocalDataRank in ReflashUI and LoadLocalRecord.
    /// </summary>
    void dataInit() {
        ksongAllList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(sendksongallmsg, SortWebDataRank);
        ksongFriendList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(sendksongfriendmsg, SortWebDataRank);
        danceAllList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(senddanceallmsg, SortWebDataRank);
        danceFriendList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(senddancefriendmsg, SortWebDataRank);
        newsKsongList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(sendnewsksongmsg, SortWebDataRank);
        newsDanceList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(sendnewsdancemsg, SortWebDataRank);
        newsFriendList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(sendnewsfriendmsg, SortWebDataRank);
        mineAllList = new AdditiveMediaBag<MyMedia_Info>(sendmineallmsg, null);
        mineKsongList = new AdditiveMediaBag<MyMedia_Info>(sendmineksongmsg, null);
        mineDanceList = new AdditiveMediaBag<MyMedia_Info>(sendminedancemsg, null);
        searchList = new List<BELROREN.MEDIA_INFO>();
        // No search result is applied to any bag yet.
        searchprab = null;
        localRecords = new List<LocalRecord>();
    }

    /// <summary>
    /// Scroll progress is stored before base.OnClose so the next open can restore the list
    /// position.
    /// </summary>
    protected override void OnClose() {
        curPos = tableScrollView.GetProgress();
        updateHelp.Destroy();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[] { false });  //background只能隐藏mainCameraBooth，通知observer显示3个摄像机
        base.OnClose();
    }

    /// <summary>
    /// Update callback attached in OnOpen; it only counts ticks.
    /// </summary>
    void updatetick(object a) {
        _updatetick++;
    }

    /// <summary>
    /// The window keeps updating for as long as updateHelp.OnUpdate returns true.
    /// </summary>
    protected override bool OnUpdate(float time) {
        return updateHelp.OnUpdate(time);
    }

    /// <summary>
    /// Requests the next page of whichever list the current tab and column select. At most one of
    /// the two lookups is non-null, because both come from the same MediaType2Num result and only a
    /// Mine number yields a Mine list. It returns the bag's SendMsg result, or false when neither
    /// list matches.
    /// </summary>
    bool SendMessage() {
        AdditiveMediaBag<BELROREN.MEDIA_INFO> findlist1 = getFindTargetList(Num2MediaType(Style2Num()), Num2MediaMode(Style2Num()));
        if (findlist1 != null) {
            return findlist1.SendMsg();
        }
        AdditiveMediaBag<MyMedia_Info> findlist2 = getFindMineList(Num2MediaType(Style2Num()), Num2MediaMode(Style2Num()));
        if (findlist2 != null) {
            return findlist2.SendMsg();
        }
        return false;
    }

    /// <summary>
    /// Runs on every toggle change, including a toggle turning off. It takes the first toggle whose
    /// value is on, checked in a fixed order.
    /// </summary>
    void OnSwitchClick() {
        TabState _old = TabState.None;
        if (SongToggle.value) {
            _old = TabState.KSong;
        } else if (DanceToggle.value) {
            _old = TabState.Dance;
        } else if (NewsToggle.value) {
            _old = TabState.News;
        } else if (VideoToggle.value) {
            _old = TabState.Mine;
        } else if (SearchToggle.value) {
            _old = TabState.Search;
        }
        // A change event from a toggle turning off, with no toggle yet on, is ignored.
        if (_old == TabState.None) {
            return;
        }
        // Reselecting the same tab does nothing. Only a real change resets the row selection,
        // drops search results, rebuilds the column labels and requests data.
        if (_old != curTabState) {
            TabState lstTab = curTabState; //记录上一次的状态
            curselidx = 0;
            curTabState = _old;
            // Search results overwrote a bag's data. Resetting it makes that list reload normally
            // the next time it is shown.
            if (searchprab != null) {
                searchprab.reset();
                searchprab = null;
            }
            // The number of strings sets the number of columns: KSong and Dance have 2, News and
            // Mine have 3, and Search has none. Column indexes must match the column numbers used
            // in Num2MediaType and Num2MediaMode.
            if (curTabState == TabState.KSong) {
                PageCtrl.setString(new string[] {
                    Helper.GetLanguage(103),
                    Helper.GetLanguage(18),
                });
                PageCtrl.setDefault(0);
            } else if (curTabState == TabState.Dance) {
                PageCtrl.setString(new string[] {
                    Helper.GetLanguage(103),
                    Helper.GetLanguage(18),
                });
                PageCtrl.setDefault(0);
            } else if (curTabState == TabState.News) {
                PageCtrl.setString(new string[] {
                    Helper.GetLanguage(8050),
                    Helper.GetLanguage(8095),
                    Helper.GetLanguage(18),
                });
                PageCtrl.setDefault(0);
            } else if (curTabState == TabState.Mine) {
                PageCtrl.setString(new string[] {
                    Helper.GetLanguage(103),
                    Helper.GetLanguage(8050),
                    Helper.GetLanguage(8095)
                });
                PageCtrl.setDefault(0);
            } else {
                PageCtrl.setString(new string[] { });
                PageCtrl.setDefault(0);
            }
            // Right after opening (previous tab None), the stored column is restored. Any later
            // switch starts at column 0.
            if (lstTab == TabState.None) {
                PageCtrl.setDefault(curPage);
            } else {
                PageCtrl.setDefault(0);
            }
            // Sent after the column is set, so the request goes to the list of the column now
            // shown.
            SendMessage();
            // Only the Mine tab offers manage mode, and entering the tab always leaves manage mode
            // off.
            if (curTabState == TabState.Mine) {
                ManaButton.gameObject.SetActive(true);
                ManaOKButton.gameObject.SetActive(false);
                SearchButton.gameObject.SetActive(false);
                managerflag = false;
            } else {
                ManaButton.gameObject.SetActive(false);
                ManaOKButton.gameObject.SetActive(false);
                SearchButton.gameObject.SetActive(true);
            }

            // News shows one tip, Search and Mine show none, and KSong and Dance share another.
            if (curTabState == TabState.News) {
                UpdateTipLabel.text = Helper.GetLanguage(9094);
            } else if (curTabState == TabState.Search) {
                UpdateTipLabel.text = string.Empty;
            } else if (curTabState == TabState.Mine) {
                UpdateTipLabel.text = string.Empty;
            } else {
                UpdateTipLabel.text = Helper.GetLanguage(9095);
            }
            ReflashUI();
            // Upload progress bars exist only on Mine rows, so the bar updater is removed on other
            // tabs.
            if(curTabState!=TabState.Mine)
                DettachUpdate(UpdateBar);
            //如果是刷新了view则需要重新设置progress
            if (lstTab == TabState.None && curPos != null) {
                // Scroll position saved at close is applied only after ReflashUI has set the row
                // count for the restored tab.
                tableScrollView.SetProgress(curPos);
            }
        }
    }

    /// <summary>
    /// Stores the chosen column in the static curPage, then redraws from data already held. No
    /// request is sent here; more data arrives through BoardEnterBottom or replies already pending.
    /// </summary>
    void OnPageCallBack(object a) {
        curPage = PageCtrl.cursel;
        if (searchprab != null) {
            searchprab.reset();
            searchprab = null;
        }
        ReflashUI();
    }

    /// <summary>
    /// Redrawing changes the buttons in every Mine row. The scroll progress is read before and
    /// restored after, so the list does not jump.
    /// </summary>
    void OnManaClick(GameObject a) {
        managerflag = true;
        ManaButton.gameObject.SetActive(false);
        ManaOKButton.gameObject.SetActive(true);
        TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
        ReflashUI();
        tableScrollView.SetProgress(curpos);
    }

    void OnManaOKClick(GameObject a) {
        managerflag = false;
        ManaButton.gameObject.SetActive(true);
        ManaOKButton.gameObject.SetActive(false);
        TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
        ReflashUI();
        tableScrollView.SetProgress(curpos);
    }

    /// <summary>
    /// Sets the table row count from the list selected by the current tab and column. Mine data is
    /// sorted again each time, because local records and server pages are appended unsorted.
    /// </summary>
    void ReflashUI() {
        AdditiveMediaBag<BELROREN.MEDIA_INFO> findlist1 = getFindTargetList(Num2MediaType(Style2Num()), Num2MediaMode(Style2Num()));
        if (findlist1 != null) {
            tableScrollView.setData(findlist1.data.Count, this);
        }
        AdditiveMediaBag<MyMedia_Info> findlist2 = getFindMineList(Num2MediaType(Style2Num()), Num2MediaMode(Style2Num()));
        if (findlist2 != null) {
            findlist2.data.Sort(SortLocalDataRank);
            tableScrollView.setData(findlist2.data.Count, this);
        }
    }

    /// <summary>
    /// Clears the static tab and column before leaving, so the next open starts on no tab and
    /// column 0. curPos is kept.
    /// </summary>
    void OnBackClick(GameObject _ob) {
        curTabState = TabState.None;
        curPage = 0;
        BELROREN.UIManager.ReturnOpenWindow();  //从自己内部界面返回上一界面
    }

    /// <summary>
    /// The search window replies through ClientMsgDispatcher (MH_Museum, MA_Search), which reaches
    /// onSearchReq.
    /// </summary>
    void OnSearchClick(GameObject _ob) {
        BELROREN.UIManager.OpenWindow("MuseumSearch");
    }

    /// <summary>
    /// On the Mine tab this returns null because rows hold MyMedia_Info. Otherwise it indexes the
    /// selected bag directly; the slot must be below the row count that ReflashUI set.
    /// </summary>
    BELROREN.MEDIA_INFO GetMediaInfoBySlot(int _slot) {
        if (curTabState == TabState.Mine) {

        } else {
            AdditiveMediaBag<BELROREN.MEDIA_INFO> findlist1 = getFindTargetList(Num2MediaType(Style2Num()), Num2MediaMode(Style2Num()));
            if (findlist1 != null) {
                return findlist1.data[_slot];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns null unless the current tab and column resolve to one of the three Mine bags.
    /// </summary>
    MyMedia_Info GetMyMediaInfoBySlot(int _slot) {
        AdditiveMediaBag<MyMedia_Info> findlist = getFindMineList(Num2MediaType(Style2Num()), Num2MediaMode(Style2Num()));
        if (findlist != null) {
            return findlist.data[_slot];
        }
        return null;
    }

    /// <summary>
    /// Searches every Mine column for entries with the same md5, ignoring case. Columns 3 and 4
    /// resolve through the fallbacks of Num2MediaType and Num2MediaMode (MEDIA_DANCE, MEDIA_ME =
    /// 3002) to mineDanceList again, so a dance entry can appear more than once in the result.
    /// Callers only set flags on each entry or use the first one.
    /// </summary>
    List<MyMedia_Info> GetMyMediaInfoByMd5(string _md5) {
        _md5 = _md5.ToLower();
        List<MyMedia_Info> list = new List<MyMedia_Info>();
        for (int i = 0; i < 5; i++) {
            AdditiveMediaBag<MyMedia_Info> findlist = getFindMineList(Num2MediaType(Style2Num(TabState.Mine, i)), Num2MediaMode(Style2Num(TabState.Mine, i)));
            if (findlist != null) {
                for (int j = 0; j < findlist.data.Count; j++) {
                    if (findlist.data[j].md5.ToLower() == _md5) {
                        list.Add(findlist.data[j]);
                    }
                }
            }
        }
        return list;
    }
    //功能按钮点击
    public void OnBgClick(ElementMuseumBase _cell, int _slot) {
        // Every row button handler calls this first. On tabs other than Mine, any button on
        // another player's row opens the popup menu for that player.
        curselidx = _slot;
        if (curTabState != TabState.Mine) {
            BELROREN.MEDIA_INFO info = GetMediaInfoBySlot(_slot);
            // Items uploaded by the current player get no menu.
            if (info != null && info.usersn != RoleManager.Instance.SelfData.ID) {
                GameObject root = _cell.root;
                Vector2 pos = Vector2.zero;
                if (Helper.TryGetClickButtonPosition(root, out pos)) {
                    int _id = info.usersn;
                    List<MenuButton> list = new List<MenuButton>();
                    MenuButton btn = default(MenuButton);
                    // "Add friend" is offered only when the player is neither a friend nor on the
                    // black list.
                    if (!SocialSystemMgr.Ins.IsFriend(info.usersn) && !SocialSystemMgr.Ins.IsBlack(info.usersn)) {
                        btn = new MenuButton(Helper.GetLanguage(4118), (a) => {
                            OnAddFriendClick(a, _id);
                        });
                        list.Add(btn);
                    }
                    btn = new MenuButton(Helper.GetLanguage(4120), (a) => {
                        OnGoLookClick(a, _id);
                    });
                    list.Add(btn);
                    // Whether the share entry is added depends on GlobalSwitchManager for the
                    // switch names given. The lambda reassigns the captured btn and appends to the
                    // same list that is then passed to the popup.
                    Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo,english", 0, () => {
                        btn = new MenuButton(Helper.GetLanguage(324), (a) => {
                            OnSharekClick(a, _id);
                        });
                        list.Add(btn);
                    }, true);

                    // The popup receives the click position and the built list of MenuButton
                    // entries.
                    BELROREN.UIManager.OpenWindow("PopupMenuWindow", pos, list);
                }
            }
        }
    }

    /// <summary>
    /// The id comes from the closure in OnBgClick, not from the row, so it stays fixed even if the
    /// list redraws.
    /// </summary>
    void OnAddFriendClick(object _ob, int _id) {
        SocialSystemMgr.Ins.AddFriend(_id);
    }

    void OnGoLookClick(object _ob, int _id) {
        SocialSystemMgr.Ins.GoLookPlayer(_id);
    }
    /// <summary>
    /// 面板截屏后分享
    /// </summary>
    void OnSharekClick(object _ob, int _id) {
        // The top UI and the touch-effect layer are hidden and the popup is closed before the
        // snapshot coroutine starts, so they are left out of the captured screen.
        TopUI.Instance.HideAll();
        TopTouchEffect.Instance.transform.parent.gameObject.SetActive(false);
        BELROREN.UIManager.CloseWindow("PopupMenuWindow", true);
        // The coroutine is started by name on GameUpdater with this file name as its argument.
        string file = "test.jpg";
        GameUpdater.Instance.StartCoroutine("ScreenSnapshot", file);

    }

    //功能按钮点击
    public void OnPlayClick(ElementMuseumBase _cell, int _slot) {
        // Mine rows are played from their MyMedia_Info; every other tab plays the server
        // MEDIA_INFO for the slot.
        OnBgClick(_cell, _slot);
        if (curTabState == TabState.Mine) {
            Singleton<MuseumMgr>.Instance.PlayRecord(GetMyMediaInfoBySlot(_slot));
        } else {
            Singleton<MuseumMgr>.Instance.PlayRecord(GetMediaInfoBySlot(_slot));
        }
    }
    //功能按钮点击
    public void OnPauseClick(ElementMuseumBase _cell, int _slot) {
        // Only the shared OnBgClick handling applies to this button.
        OnBgClick(_cell, _slot);
    }
    //功能按钮点击
    public void OnCloseClick(ElementMuseumBase _cell, int _slot) {
        // On the Mine tab, every copy of the item (matched by md5) is marked for local deletion
        // before the delete request. OnFileDelFinish later reads these flags.
        OnBgClick(_cell, _slot);

        if (curTabState == TabState.Mine) {
            MyMedia_Info info = GetMyMediaInfoBySlot(_slot);
            List<MyMedia_Info> end_infos = GetMyMediaInfoByMd5(info.md5);
            foreach (MyMedia_Info end in end_infos) {
                end.dellocal = true; //删除本地
            }
            Singleton<MuseumMgr>.Instance.DelMineFile(info);
        }
    }
    //上传
    public void OnUpClick(ElementMuseumBase _cell, int _slot) {
        // Uploads apply only to Mine rows, and each check below returns early with a tip.
        OnBgClick(_cell, _slot);
        if (curTabState != TabState.Mine)
            return;
        // Per-type upload counts against maximums. The KTV and dance limits are checked
        // separately, and other types skip both checks.
        Uplimit limit = GetMineUplimit();
        MyMedia_Info info = GetMyMediaInfoBySlot(_slot);
        if (info.type == BELROREN.MEDIA_TYPE.MEDIA_KTV && limit.curksong >= limit.maxksong) {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4075), limit.maxksong), 0.5f);
            return;
        }
        if (info.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE && limit.curdance >= limit.maxdance) {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4076), limit.maxdance), 0.5f);
            return;
        }
        // An upload record whose upfinish is not true means this md5 is still uploading, so a
        // second upload is refused.
        UpMediaFileInfo upinfo = Singleton<MuseumMgr>.Instance.GetUpMediaFileInfo(info.md5);
        if (upinfo != null && upinfo.upfinish != true) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4077), 0.5f);
            return;
        }

        // The row is looked up again rather than reusing info, and the bar is shown only when
        // MuseumMgr accepts the upload.
        bool result = Singleton<MuseumMgr>.Instance.UpMineFile(GetMyMediaInfoBySlot(_slot));
        if (result == true) {
            _cell.bar.gameObject.SetActive(true);
            _cell.bar.value = 0;
            // UpdateBar is detached and then attached again, so it is freshly registered and
            // StartUpdate runs.
            DettachUpdate(UpdateBar);
            AttachUpdate(UpdateBar);

        }
    }
    //删除
    public void OnDownClick(ElementMuseumBase _cell, int _slot) {
        // Asks for the server copy to be removed. An entry with no local record has nothing left
        // once the server copy goes, so it is marked for full removal. Entries with a local file
        // keep it and only lose the server data in OnFileDelFinish.
        OnBgClick(_cell, _slot);
        if (curTabState == TabState.Mine) {
            MyMedia_Info info = GetMyMediaInfoBySlot(_slot);
            List<MyMedia_Info> end_infos = GetMyMediaInfoByMd5(info.md5);
            foreach (MyMedia_Info end in end_infos) {
                end.dellocal = false;
                if (end.localRecord == null) {
                    end.dellocal = true;
                }
            }
            Singleton<MuseumMgr>.Instance.DelMineFile(info);
        }
    }
    //分享
    public void OnShareClick(ElementMuseumBase _cell, int _slot) {
        // Sharing uses an mp3 URL. The first share converts the audio through AudioShareTool;
        // later shares reuse the URLs cached on the item.
        OnBgClick(_cell, _slot);
        if (curTabState == TabState.Mine) {
            MyMedia_Info info = GetMyMediaInfoBySlot(_slot);
            if (string.IsNullOrEmpty(info.mp3url)) {
                AudioShareTool.getInstance().StartConver(info, UpMp3CallBack);
            } else {
                UpMp3CallBack(info, info.mp3url, info.mp3mediaurl);
            }
        }
    }
    /// <summary>
    /// Caches both URLs on the item so the next share skips conversion, then opens the platform
    /// chooser with the URL, the value 1 and the media URL.
    /// </summary>
    void UpMp3CallBack(MyMedia_Info info, string url, string media_url) {
        info.mp3url = url;
        info.mp3mediaurl = media_url;
        BELROREN.UIManager.OpenWindow("SelectSharePlatform", url, 1, media_url);

    }
    //循环刷新进度条
    void UpdateBar(object _o) {
        // Runs each update while attached. It moves each visible Mine row's bar to its upload
        // progress and hides bars of rows with no upload record.
        bool noUpload = true;
        if (curTabState == TabState.Mine) {
            IEnumerable<ElementMuseumBase> elements = tableScrollView.GetAllElement();
            foreach (ElementMuseumBase cell in elements) {
                MyMedia_Info info = GetMyMediaInfoBySlot(cell.slot);
                UpMediaFileInfo upinfo = Singleton<MuseumMgr>.Instance.GetUpMediaFileInfo(info.md5);

                // Rows without an upload record do not count as uploading, and their bar is hidden
                // only if it is showing.
                if (upinfo == null) {
                    if (cell.bar.gameObject.activeSelf) {
                        cell.bar.gameObject.SetActive(false);
                    }
                    continue;
                }
                cell.bar.value = upinfo.progress;
                noUpload = false;
            }
        }
        // When no visible row is uploading, or the tab is not Mine, the updater removes itself;
        // OnUpClick attaches it again.
        if (noUpload == true) {
            DettachUpdate(UpdateBar);

        }
    }

    /// <summary>
    /// Joins one formatted line per finished upload (success or failure) into a single message box,
    /// and drops those records from MuseumMgr.upfile so they are reported once.
    /// </summary>
    void CheckDownTip() {
        if (oncechecktip == true)
            return;
        oncechecktip = true;

        string tip = string.Empty;
        List<string> _dellist = new List<string>(); //临时存一下要删除的文件列表
        // Uploads still in progress (upfinish false) are left in place and not reported.
        foreach (UpMediaFileInfo info in Singleton<MuseumMgr>.Instance.upfile.Values) {
            if (info.upfinish == true) {
                if (info.upok) {
                    tip = tip + string.Format(Helper.GetLanguage(4078), info.upname);
                } else {
                    tip = tip + string.Format(Helper.GetLanguage(4079), info.upname, info.serverres);
                }
                _dellist.Add(info.md5);

            }
        }
        // Removal waits until the enumeration of upfile.Values has finished, because changing the
        // collection during that loop would break the enumeration.
        foreach (string md5 in _dellist) {
            Singleton<MuseumMgr>.Instance.upfile.Remove(md5);  //删除已处理的上传结果
        }
        if (string.IsNullOrEmpty(tip) == false) {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", tip);
        }
    }

    /// <summary>
    /// On success, the new server item is built from the player's own data and the upload record.
    /// It is attached to every local copy, added to the public lists and reported with the
    /// remaining quota, and the Mine lists are reloaded. On failure, only a tip is shown.
    /// </summary>
    void OnFileUpFinish(UpMediaFileInfo _upinfo) {
        if (_upinfo.upok) { //上传成功
            List<MyMedia_Info> infolist = GetMyMediaInfoByMd5(_upinfo.md5);
            // If no Mine entry has this md5 (the window was reopened and lists reloaded, for
            // example), nothing is updated and no message is shown.
            if (infolist.Count == 0) {
                return;
            }

            // Praise starts at zero and not praised; goals take the upload's hotdegree, which is
            // what the hot count and SortWebDataRank use.
            BELROREN.MEDIA_INFO info = new BELROREN.MEDIA_INFO();
            info.usersn = RoleManager.Instance.SelfData.ID;
            info.nick = RoleManager.Instance.SelfData.Name;
            info.gender = (BELROREN.GENDER)RoleManager.Instance.SelfData.Gender;
            info.level = RoleManager.Instance.SelfData.Level;
            info.headicon = RoleManager.Instance.SelfData.HeadIcon;
            info.head_url = RoleManager.Instance.SelfData.HeadIconUrl;
            info.head_md5 = RoleManager.Instance.SelfData.HeadIconMd5;
            info.type = _upinfo.media_type;
            info.md5 = _upinfo.md5;
            info.name = _upinfo.upname;
            info.date = _upinfo.date;
            info.praise = 0;
            info.ispraise = false;
            info.goals = _upinfo.hotdegree;

            // All copies share one MEDIA_INFO, so setMineCell now treats each as a server item.
            foreach (MyMedia_Info list in infolist) {
                list.media_info = info;
            }
            // Called once with the first copy, which carries the type used to choose the public
            // lists.
            UpMineVedioFinish(infolist[0]);

            // The message shows the remaining counts as max minus current for KTV and for dance.
            Uplimit _new_limit = GetMineUplimit();
            string _tip = string.Format(Helper.GetLanguage(4081), (_new_limit.maxksong - _new_limit.curksong), (_new_limit.maxdance - _new_limit.curdance));
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", _tip);

            //刷新全部的 我的 数据
            for (int i = 0; i < 5; i++) {
                // Every Mine bag is reset, so the next requests rebuild them from the server and
                // local records.
                AdditiveMediaBag<MyMedia_Info> findlist = getFindMineList(Num2MediaType(Style2Num(TabState.Mine, i)), Num2MediaMode(Style2Num(TabState.Mine, i)));
                if (findlist != null) {
                    findlist.reset();
                }
            }
            // New requests go out only while the Mine tab is shown; other tabs reload Mine data
            // later through SendMessage.
            if (curTabState == TabState.Mine) {
                for (int i = 0; i < 5; i++) {
                    AdditiveMediaBag<MyMedia_Info> findlist = getFindMineList(Num2MediaType(Style2Num(TabState.Mine, i)), Num2MediaMode(Style2Num(TabState.Mine, i)));
                    if (findlist != null) {
                        findlist.SendMsg();
                    }
                }
            }
        }
        // A failed upload shows the name and the server result code.
        if (_upinfo.upok == false) {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4080), _upinfo.upname, _upinfo.serverres), 0.5f);
        }
    }
    /// <summary>
    /// Handles MuseumMgr's delete result. The dellocal flags set by OnCloseClick or OnDownClick
    /// decide whether the item disappears completely or only loses its server data.
    /// </summary>
    void OnFileDelFinish(DelMediaFileInfo _delinfo) {
        List<MyMedia_Info> infolist = GetMyMediaInfoByMd5(_delinfo.md5);
        if (infolist.Count == 0) {
            return;
        }
        // Taken from the first copy before the lists change, so the replay file can still be found
        // for deletion afterwards.
        LocalRecord _temp_LocalRecord = infolist[0].localRecord; //临时存一下
        DelMineVedioFinish(infolist[0]);

        // One copy flagged for local deletion is enough to remove the item everywhere.
        bool isdel = false;
        foreach (MyMedia_Info list in infolist) {
            isdel |= list.dellocal;
        }

        // Full removal takes the entry out of mineAllList and the Mine bag of its type, compared
        // by md5, and deletes the replay file when one exists.
        if (isdel == true) {
            mineAllList.DelDataByCondition(infolist[0], MediaCondition);
            if (infolist[0].type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {
                mineKsongList.DelDataByCondition(infolist[0], MediaCondition);
            }
            if (infolist[0].type == BELROREN.MEDIA_TYPE.MEDIA_DANCE) {
                mineDanceList.DelDataByCondition(infolist[0], MediaCondition);
            }

            if (_temp_LocalRecord != null) {
                DelLocalRecord(_temp_LocalRecord.md5);
            }
        } else {
            // The local file stays, so every copy goes back to a local-only entry and shows the
            // upload button again.
            foreach (MyMedia_Info list in infolist) {
                list.media_info = null;
            }
        }
        // The Mine list is redrawn only when the server confirmed the delete.
        if (_delinfo.delok && curTabState == TabState.Mine) {
            ReflashUI();
        }

        // Four messages: full removal versus server-only removal, each with a failure tip or a
        // success box showing the remaining quota.
        if (isdel == true) {
            if (_delinfo.delok == false) {
                TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4082), _delinfo.upname, _delinfo.serverres), 0.5f);
            } else {
                Uplimit _end_limit = GetMineUplimit();
                string _tip = string.Format(Helper.GetLanguage(4083), (_end_limit.maxksong - _end_limit.curksong), (_end_limit.maxdance - _end_limit.curdance));
                BELROREN.UIManager.OpenWindow("MessageBoxWindow", _tip);
            }
        } else {
            if (_delinfo.delok == false) {
                TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4130), _delinfo.upname, _delinfo.serverres), 0.5f);
            } else {
                Uplimit _end_limit = GetMineUplimit();
                string _tip = string.Format(Helper.GetLanguage(4131), (_end_limit.maxksong - _end_limit.curksong), (_end_limit.maxdance - _end_limit.curdance));
                BELROREN.UIManager.OpenWindow("MessageBoxWindow", _tip);
            }
        }
    }

    /// <summary>
    /// Called by the TableScrollView for each visible row. With the tab None or unknown the cell is
    /// left untouched.
    /// </summary>
    public void UpdateCell(ElementMuseumBase _cell, int _slot) {
        if (curTabState == TabState.KSong) {
            setKSongCell(_cell, _slot);
        } else if (curTabState == TabState.Dance) {
            setDanceCell(_cell, _slot);
        } else if (curTabState == TabState.News) {
            setNewsCell(_cell, _slot);
        } else if (curTabState == TabState.Mine) {
            setMineCell(_cell, _slot);
        } else if (curTabState == TabState.Search) {
            setSearchCell(_cell, _slot);
        }
    }

    /// <summary>
    /// Shortens str until the label measures no more than len. Example: len 180, "ABCDEFG" measures
    /// 200 and "ABCDE" measures 170; the loop stops at "ABCDE", then one more character goes to
    /// make room, giving "ABCD...". Text that already fits is returned unchanged. The label's text
    /// is left set to the trimmed string, which callers overwrite.
    /// </summary>
    string LabelLenLimit(UILabel lab, string str, int len) {
        string result = str;
        lab.text = result;
        if (lab.width > len) {  // 最大显示长度
            while (lab.width > len) {
                result = result.Substring(0, result.Length - 1);
                lab.text = result;
            }
            // The last character is cut after the loop, because "..." is added after the width was
            // measured.
            result = result.Substring(0, result.Length - 1);
            result += "...";
        }
        return result;
    }

    /// <summary>
    /// Fills a row of a ranked KSong list. Rows 0–2 get their own rank backgrounds and a smaller,
    /// lower rank number; every other row uses full scale at a higher position. The rank shown is
    /// slot + 1.
    /// </summary>
    void setKSongCell(ElementMuseumBase _cell, int _slot) {
        _cell.reset();
        BELROREN.MEDIA_INFO catInfo = GetMediaInfoBySlot(_slot);
        if (catInfo != null) {
            // Every branch sets both scale and position, because cells are reused and reset() is
            // not relied on for these transforms.
            if (_slot == 2) {
                _cell.rankbgSprite3.gameObject.SetActive(true);
                _cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
                _cell.rankLabel.transform.localPosition = new Vector3(32, -62, 0);
            } else if (_slot == 1) {
                _cell.rankbgSprite2.gameObject.SetActive(true);
                _cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
                _cell.rankLabel.transform.localPosition = new Vector3(32, -62, 0);
            } else if (_slot == 0) {
                _cell.rankbgSprite1.gameObject.SetActive(true);
                _cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
                _cell.rankLabel.transform.localPosition = new Vector3(32, -62, 0);
            } else {
                _cell.rankLabel.transform.localScale = Vector3.one;
                _cell.rankLabel.transform.localPosition = new Vector3(32, -48, 0);
            }

            _cell.HotNumLabel.gameObject.SetActive(true);
            _cell.HotNumLabel.text = catInfo.goals.ToString();
            _cell.hotSprite.gameObject.SetActive(true);
            _cell.rankLabel.gameObject.SetActive(true);
            _cell.rankLabel.text = string.Format("{0}", _slot + 1);
            _cell.genderSprite.gameObject.SetActive(true);
            RoleData.GetHeadIcon(catInfo.usersn, _cell.headiconTexture, catInfo.headicon, catInfo.head_url, catInfo.head_md5);
            _cell.levelLabel.text = string.Format("Lv.{0}", catInfo.level);
            _cell.titleLabel.gameObject.SetActive(true);
            // Title capped at 180 pixels before being put into the localized format, so the
            // format's extra text is not counted in the limit.
            string tempstr = LabelLenLimit(_cell.titleLabel, catInfo.name, 180);
            _cell.titleLabel.text = string.Format(Helper.GetLanguage(4084), tempstr);

            _cell.nameLabel.gameObject.SetActive(true);
            _cell.nameLabel.text = string.Format(Helper.GetLanguage(2491), catInfo.nick);
            _cell.playButton.gameObject.SetActive(true);
            _cell.shareButton.gameObject.SetActive(false);
            if (catInfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {
                _cell.typektvSprite.gameObject.SetActive(true);

            } else {
                // Only the last two decimal digits of gamemode choose the icon: 1, 3, 2 and 4
                // select typejingdian, typetaigu, typejingyue and typepaopao; any other value
                // shows typedanceSprite.
                if ((int)catInfo.gamemode % 100 == 1) {
                    _cell.typejingdianSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 3) {
                    _cell.typetaiguSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 2) {
                    _cell.typejingyueSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 4) {
                    _cell.typepaopaoSprite.gameObject.SetActive(true);
                } else {
                    _cell.typedanceSprite.gameObject.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Same layout as setKSongCell, medal rows for slots 0–2 included; only the tab that calls it
    /// differs.
    /// </summary>
    void setDanceCell(ElementMuseumBase _cell, int _slot) {
        _cell.reset();
        BELROREN.MEDIA_INFO catInfo = GetMediaInfoBySlot(_slot);
        if (catInfo != null) {
            if (_slot == 2) {
                _cell.rankbgSprite3.gameObject.SetActive(true);
                _cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
                _cell.rankLabel.transform.localPosition = new Vector3(32, -62, 0);
            } else if (_slot == 1) {
                _cell.rankbgSprite2.gameObject.SetActive(true);
                _cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
                _cell.rankLabel.transform.localPosition = new Vector3(32, -62, 0);
            } else if (_slot == 0) {
                _cell.rankbgSprite1.gameObject.SetActive(true);
                _cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
                _cell.rankLabel.transform.localPosition = new Vector3(32, -62, 0);
            } else {
                _cell.rankLabel.transform.localScale = Vector3.one;
                _cell.rankLabel.transform.localPosition = new Vector3(32, -48, 0);
            }

            _cell.HotNumLabel.gameObject.SetActive(true);
            _cell.HotNumLabel.text = catInfo.goals.ToString();
            _cell.hotSprite.gameObject.SetActive(true);
            _cell.rankLabel.gameObject.SetActive(true);
            _cell.rankLabel.text = string.Format("{0}", _slot + 1);
            _cell.genderSprite.gameObject.SetActive(true);
            RoleData.GetHeadIcon(catInfo.usersn, _cell.headiconTexture, catInfo.headicon, catInfo.head_url, catInfo.head_md5);
            _cell.levelLabel.text = string.Format("Lv.{0}", catInfo.level);
            _cell.titleLabel.gameObject.SetActive(true);
            string tempstr = LabelLenLimit(_cell.titleLabel, catInfo.name, 180);
            _cell.titleLabel.text = string.Format(Helper.GetLanguage(4084), tempstr);

            _cell.nameLabel.gameObject.SetActive(true);
            _cell.nameLabel.text = string.Format(Helper.GetLanguage(2491), catInfo.nick);
            _cell.playButton.gameObject.SetActive(true);
            _cell.shareButton.gameObject.SetActive(false);
            if (catInfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {
                _cell.typektvSprite.gameObject.SetActive(true);
            } else {
                if ((int)catInfo.gamemode % 100 == 1) {
                    _cell.typejingdianSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 3) {
                    _cell.typetaiguSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 2) {
                    _cell.typejingyueSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 4) {
                    _cell.typepaopaoSprite.gameObject.SetActive(true);
                } else {
                    _cell.typedanceSprite.gameObject.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Like the ranked rows, but without the medal backgrounds or the rank-label scale and position
    /// changes, so the rank label keeps its current transform.
    /// </summary>
    void setNewsCell(ElementMuseumBase _cell, int _slot) {
        _cell.reset();
        BELROREN.MEDIA_INFO catInfo = GetMediaInfoBySlot(_slot);
        if (catInfo != null) {

            _cell.HotNumLabel.gameObject.SetActive(true);
            _cell.HotNumLabel.text = catInfo.goals.ToString();
            _cell.hotSprite.gameObject.SetActive(true);
            _cell.rankLabel.gameObject.SetActive(true);
            _cell.rankLabel.text = string.Format("{0}", _slot + 1);
            _cell.genderSprite.gameObject.SetActive(true);
            RoleData.GetHeadIcon(catInfo.usersn, _cell.headiconTexture, catInfo.headicon, catInfo.head_url, catInfo.head_md5);
            _cell.levelLabel.text = string.Format("Lv.{0}", catInfo.level);
            _cell.titleLabel.gameObject.SetActive(true);
            string tempstr = LabelLenLimit(_cell.titleLabel, catInfo.name, 180);
            _cell.titleLabel.text = string.Format(Helper.GetLanguage(4084), tempstr);

            _cell.nameLabel.gameObject.SetActive(true);
            _cell.nameLabel.text = string.Format(Helper.GetLanguage(2491), catInfo.nick);
            _cell.playButton.gameObject.SetActive(true);
            _cell.shareButton.gameObject.SetActive(false);
            if (catInfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {
                _cell.typektvSprite.gameObject.SetActive(true);
            } else {
                if ((int)catInfo.gamemode % 100 == 1) {
                    _cell.typejingdianSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 3) {
                    _cell.typetaiguSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 2) {
                    _cell.typejingyueSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 4) {
                    _cell.typepaopaoSprite.gameObject.SetActive(true);
                } else {
                    _cell.typedanceSprite.gameObject.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Fills a row from the player's own data instead of the item's uploader. The buttons shown
    /// depend on whether the item is on the server, exists only locally, or exists locally with an
    /// upload record.
    /// </summary>
    void setMineCell(ElementMuseumBase _cell, int _slot) {
        _cell.reset();
        MyMedia_Info catInfo = GetMyMediaInfoBySlot(_slot);
        if (catInfo != null) {
            _cell.rankLabel.gameObject.SetActive(true);
            _cell.rankLabel.text = string.Format("{0}", _slot + 1);
            _cell.genderSprite.gameObject.SetActive(true);
            // Head icon and level always come from the current player, since every Mine item is
            // the player's own.
            RoleData.GetHeadIcon(RoleManager.Instance.SelfData.ID, _cell.headiconTexture, RoleManager.Instance.SelfData.HeadIcon, RoleManager.Instance.SelfData.HeadIconUrl, RoleManager.Instance.SelfData.HeadIconMd5);
            _cell.levelLabel.text = string.Format("Lv.{0}", RoleManager.Instance.SelfData.Level);
            _cell.titleLabel.gameObject.SetActive(true);
            string tempstr = LabelLenLimit(_cell.titleLabel, catInfo.upname, 180);
            _cell.titleLabel.text = string.Format(Helper.GetLanguage(4084), tempstr);
            // Share is turned on for KTV items, then GlobalSwitchManager may set the button's
            // active state again for the "taiguo" switch.
            _cell.shareButton.gameObject.SetActive(catInfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV);
            Singleton<GlobalSwitchManager>.Instance.SetGameObjActiveSelf("taiguo", 0, _cell.shareButton.gameObject);
            if (catInfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {
                _cell.typektvSprite.gameObject.SetActive(true);
            } else {
                // Compares the full GAMEMODE value, where the other cell fillers use gamemode %
                // 100.
                if (catInfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC) {
                    _cell.typejingdianSprite.gameObject.SetActive(true);
                } else if (catInfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_TAIKO) {
                    _cell.typetaiguSprite.gameObject.SetActive(true);
                } else if (catInfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS) {
                    _cell.typejingyueSprite.gameObject.SetActive(true);
                } else if (catInfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO) {
                    _cell.typepaopaoSprite.gameObject.SetActive(true);
                } else {
                    _cell.typedanceSprite.gameObject.SetActive(true);
                }
            }

            // A server item: play or delete depending on manage mode.
            if (catInfo.media_info != null) {
                _cell.playButton.gameObject.SetActive(!managerflag);
                _cell.delButton.gameObject.SetActive(managerflag);

                // In manage mode the down button replaces the hot count.
                if (managerflag) {
                    _cell.downButton.gameObject.SetActive(true);
                } else {
                    _cell.HotNumLabel.gameObject.SetActive(true);
                    _cell.HotNumLabel.text = catInfo.goals.ToString();
                    _cell.hotSprite.gameObject.SetActive(true);
                }
                // Age in seconds between server time and the item's date, clamped at 0 so a date
                // ahead of server time does not go negative. Example: 7,200 s is over 3,600 and
                // not over 86,400, so it is formatted with 2257 as 7200 / 3600 = 2.
                int timegapS = (int)(Singleton<Client>.Instance.ServerTime - Convert.ToUInt32(catInfo.date));
                if (timegapS < 0) {
                    timegapS = 0;
                }
                // Boundaries are exclusive: exactly 86,400 s falls to the hour branch, and exactly
                // 60 s falls to the last branch with 60 / 60 = 1.
                if (timegapS > 86400) {//大于1天
                    _cell.statelongLabel.gameObject.SetActive(true);
                    _cell.statelongLabel.text = string.Format(Helper.GetLanguage(2256), timegapS / 86400);
                } else if (timegapS > 3600) {//大于1小时
                    _cell.statelongLabel.gameObject.SetActive(true);
                    _cell.statelongLabel.text = string.Format(Helper.GetLanguage(2257), timegapS / 3600);
                } else if (timegapS > 60) {//大于1分钟
                    _cell.statelongLabel.gameObject.SetActive(true);
                    _cell.statelongLabel.text = string.Format(Helper.GetLanguage(2258), timegapS / 60);
                } else {
                    _cell.statenearLabel.gameObject.SetActive(true);
                    _cell.statenearLabel.text = string.Format(Helper.GetLanguage(2258), timegapS / 60);
                }
            } else if (catInfo.localRecord != null && Singleton<MuseumMgr>.Instance.GetUpMediaFileInfo(catInfo.md5) == null) {
                //显示上传  显示播放   显示删除
                _cell.upButton.gameObject.SetActive(true);
                // A local file not yet uploading: upload, plus play or delete depending on manage
                // mode.
                _cell.playButton.gameObject.SetActive(!managerflag);
                _cell.delButton.gameObject.SetActive(managerflag);

            } else if (catInfo.localRecord != null && Singleton<MuseumMgr>.Instance.GetUpMediaFileInfo(catInfo.md5) != null) {
                // A local file with an upload record: the progress bar starts at the recorded
                // value, and UpdateBar moves it while attached.
                UpMediaFileInfo upinfo = Singleton<MuseumMgr>.Instance.GetUpMediaFileInfo(catInfo.md5);
                _cell.upButton.gameObject.SetActive(true);
                _cell.playButton.gameObject.SetActive(!managerflag);
                _cell.delButton.gameObject.SetActive(managerflag);
                _cell.bar.gameObject.SetActive(true);
                _cell.bar.value = upinfo.progress;
            }
            _cell.statenearLabel.gameObject.SetActive(false);
            _cell.statelongLabel.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Search rows use the ranked layout without medals, and the title is shown in full with no
    /// width limit.
    /// </summary>
    void setSearchCell(ElementMuseumBase _cell, int _slot) {
        _cell.reset();
        BELROREN.MEDIA_INFO catInfo = GetMediaInfoBySlot(_slot);
        if (catInfo != null) {
            _cell.rankLabel.gameObject.SetActive(true);
            _cell.rankLabel.text = string.Format("{0}", _slot + 1);
            _cell.genderSprite.gameObject.SetActive(true);
            RoleData.GetHeadIcon(catInfo.usersn, _cell.headiconTexture, catInfo.headicon, catInfo.head_url, catInfo.head_md5);
            _cell.levelLabel.text = string.Format("Lv.{0}", catInfo.level);
            _cell.titleLabel.gameObject.SetActive(true);
            _cell.titleLabel.text = string.Format(Helper.GetLanguage(4084), catInfo.name);
            _cell.nameLabel.gameObject.SetActive(true);
            _cell.nameLabel.text = string.Format(Helper.GetLanguage(2491), catInfo.nick);
            _cell.playButton.gameObject.SetActive(true);
            _cell.shareButton.gameObject.SetActive(false);
            if (catInfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {
                _cell.typektvSprite.gameObject.SetActive(true);

            } else {
                if ((int)catInfo.gamemode % 100 == 1) {
                    _cell.typejingdianSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 3) {
                    _cell.typetaiguSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 2) {
                    _cell.typejingyueSprite.gameObject.SetActive(true);
                } else if ((int)catInfo.gamemode % 100 == 4) {
                    _cell.typepaopaoSprite.gameObject.SetActive(true);
                } else {
                    _cell.typedanceSprite.gameObject.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Fired by the table when scrolled to the bottom; asks the visible list for its next page.
    /// </summary>
    void BoardEnterBottom() {
        SendMessage();
    }

    /// <summary>
    /// Each attach also calls StartUpdate, so attaching a handler ensures the update loop is
    /// running.
    /// </summary>
    public void AttachUpdate( MethodCallback2 _m)
    {
		updateHelp.AttachUpdate(_m);
		StartUpdate();
    }
    /// <summary>
    /// Removes the handler without stopping updates; OnUpdate keeps running while updateHelp
    /// reports true.
    /// </summary>
    public void DettachUpdate( MethodCallback2 _m){
		updateHelp.DettachUpdate(_m);	
    }

    /// <summary>
    /// Packs a tab and a column into one number: tab × 1000 + column. Example: News (2) and column
    /// 2 give 2002; Mine (3) and the default column -1 give 2999.
    /// </summary>
    int Style2Num(TabState state, int colum = -1)    //根据当前状态和列模式 算出编号
    {
        int result = (int)state * 1000;
        result += colum;
        return result;
    }
    /// <summary>
    /// Adds 100 before dividing so the column -1 default still maps back to its tab. Example: 2999
    /// + 100 = 3099, and 3099 / 1000 = 3 (Mine); without the 100 it would give 2 (News). Columns
    /// from -100 to 899 decode correctly.
    /// </summary>
    TabState getTabStyle8Num(int st) {
        TabState result = (TabState)((st+100)/1000);
        return result;
    }
    /// <summary>
    /// The column is what remains after removing the decoded tab × 1000. Example: 2999 − 3000 = −1.
    /// </summary>
    int getColumStyle8Num(int st) {
        int result = st - (int)getTabStyle8Num(st)*1000;
        return result;
    }

    /// <summary>
    /// Packed number of the tab and column now shown; most lookups start here.
    /// </summary>
    int Style2Num() {
        return Style2Num(curTabState, PageCtrl.cursel);
    }

    /// <summary>
    /// Maps a media type and mode back to the tab and column that show them. It is the inverse of
    /// Num2MediaType and Num2MediaMode for the ten list positions, and is how server replies and
    /// list lookups find their bag. Example: DANCE with LASTEST gives News column 1 = 2001.
    /// </summary>
    int MediaType2Num(BELROREN.MEDIA_TYPE mtype, BELROREN.MEDIA_INFO_MODE mmode) {
        if (mtype == BELROREN.MEDIA_TYPE.MEDIA_KTV) {
            if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_ALL) {
                return Style2Num(TabState.KSong, 0);
            } else if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_FRIEND) {
                return Style2Num(TabState.KSong, 1);
            } else if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_LASTEST) {
                return Style2Num(TabState.News, 0);
            } else if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_ME) {
                return Style2Num(TabState.Mine, 1);
            }
        } else if (mtype == BELROREN.MEDIA_TYPE.MEDIA_DANCE) {
            if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_ALL) {
                return Style2Num(TabState.Dance, 0);
            } else if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_FRIEND) {
                return Style2Num(TabState.Dance, 1);
            } else if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_LASTEST) {
                return Style2Num(TabState.News, 1);
            } else if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_ME) {
                return Style2Num(TabState.Mine, 2);
            }
        } else if (mtype == BELROREN.MEDIA_TYPE.MEDIA_VIDEO) {
            if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_LASTFRIEND) {
                return Style2Num(TabState.News, 2);
            } else if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_ME) {
                return Style2Num(TabState.Mine, 0);
            }
        }
        // Unmatched pairs return 0, the same number as KSong column 0.
        return 0;
    }

    /// <summary>
    /// Media type of a packed number. In News, the column picks KTV, dance or video. In KSong and
    /// Dance the tab decides. In Mine, column 0 is VIDEO (all types), 1 is KTV and 2 is dance.
    /// </summary>
    BELROREN.MEDIA_TYPE Num2MediaType(int num) {
        TabState _s = getTabStyle8Num(num);
        int _c = getColumStyle8Num(num);
        if (_s == TabState.News) {
            if (_c == 0) {
                return BELROREN.MEDIA_TYPE.MEDIA_KTV;
            } else if (_c == 1) {
                return BELROREN.MEDIA_TYPE.MEDIA_DANCE;
            } else if (_c == 2) {
                return BELROREN.MEDIA_TYPE.MEDIA_VIDEO;
            }
        } else {
            if (_s == TabState.KSong) {
                return BELROREN.MEDIA_TYPE.MEDIA_KTV;
            } else if (_s == TabState.Dance) {
                return BELROREN.MEDIA_TYPE.MEDIA_DANCE;
            } else if (_s == TabState.Mine) {
                if (_c == 0) {
                    return BELROREN.MEDIA_TYPE.MEDIA_VIDEO;
                } else if (_c == 1) {
                    return BELROREN.MEDIA_TYPE.MEDIA_KTV;
                } else if (_c == 2) {
                    return BELROREN.MEDIA_TYPE.MEDIA_DANCE;
                }
            }
        }
        // Search, None and columns outside those listed fall through to MEDIA_DANCE.
        return BELROREN.MEDIA_TYPE.MEDIA_DANCE;
    }

    /// <summary>
    /// Mode of a packed number. Both News columns 0 and 1 use MEDIA_LASTEST and differ only by
    /// type, and all Mine columns use MEDIA_ME, again told apart by type.
    /// </summary>
    BELROREN.MEDIA_INFO_MODE Num2MediaMode(int num) {
        TabState _s = getTabStyle8Num(num);
        int _c = getColumStyle8Num(num);
        if (_s == TabState.News) {
            if (_c == 0) {
                return BELROREN.MEDIA_INFO_MODE.MEDIA_LASTEST;
            } else if (_c == 1) {
                return BELROREN.MEDIA_INFO_MODE.MEDIA_LASTEST;
            } else if (_c == 2) {
                return BELROREN.MEDIA_INFO_MODE.MEDIA_LASTFRIEND;
            }
        } else {
            if (_s == TabState.KSong) {
                if (_c == 0) {
                    return BELROREN.MEDIA_INFO_MODE.MEDIA_ALL;
                } else if (_c == 1) {
                    return BELROREN.MEDIA_INFO_MODE.MEDIA_FRIEND;
                }
            } else if (_s == TabState.Dance) {
                if (_c == 0) {
                    return BELROREN.MEDIA_INFO_MODE.MEDIA_ALL;
                } else if (_c == 1) {
                    return BELROREN.MEDIA_INFO_MODE.MEDIA_FRIEND;
                }
            } else if (_s == TabState.Mine) {
                if (_c == 0) {
                    return BELROREN.MEDIA_INFO_MODE.MEDIA_ME;
                } else if (_c == 1) {
                    return BELROREN.MEDIA_INFO_MODE.MEDIA_ME;
                } else if (_c == 2) {
                    return BELROREN.MEDIA_INFO_MODE.MEDIA_ME;
                }
            }
        }
        // Every unlisted tab or column falls back to MEDIA_ME.
        return BELROREN.MEDIA_INFO_MODE.MEDIA_ME;
    }

    /// <summary>
    /// Selects a server list by going from type and mode back to a packed number. Mine numbers
    /// return null here, so a caller can tell server lists from Mine lists.
    /// </summary>
    AdditiveMediaBag<BELROREN.MEDIA_INFO> getFindTargetList(BELROREN.MEDIA_TYPE mtype, BELROREN.MEDIA_INFO_MODE mmode) {
        TabState _s = getTabStyle8Num(MediaType2Num(mtype, mmode));
        int _c = getColumStyle8Num(MediaType2Num(mtype, mmode));
        if (_s == TabState.Mine) {
            return null;
        } else if (_s == TabState.KSong) {
            if (_c == 0) {
                return ksongAllList;
            } else if (_c == 1) {
                return ksongFriendList;
            }
        } else if (_s == TabState.Dance) {
            if (_c == 0) {
                return danceAllList;
            } else if (_c == 1) {
                return danceFriendList;
            }
        } else if (_s == TabState.News) {
            if (_c == 0) {
                return newsKsongList;
            } else if (_c == 1) {
                return newsDanceList;
            } else if (_c == 2) {
                return newsFriendList;
            }
        }
        return null;
    }

    /// <summary>
    /// The Mine counterpart of getFindTargetList: returns a bag only for Mine columns 0 to 2,
    /// otherwise null.
    /// </summary>
    AdditiveMediaBag<MyMedia_Info> getFindMineList(BELROREN.MEDIA_TYPE mtype, BELROREN.MEDIA_INFO_MODE mmode) {
        TabState _s = getTabStyle8Num(MediaType2Num(mtype, mmode));
        int _c = getColumStyle8Num(MediaType2Num(mtype, mmode));
        if (_s == TabState.Mine) {
            if (_c == 0) {
                return mineAllList;
            } else if (_c == 1) {
                return mineKsongList;
            } else if (_c == 2) {
                return mineDanceList;
            }
        }
        return null;
    }

    //下载
    void onMediaInfoRes(System.IO.MemoryStream _ms) {
        // Replies are routed by the type and mode in the response, not by the tab shown, so a page
        // for a hidden list still fills its bag. A redraw happens only when the reply belongs to
        // the visible list and carries items.
        BELROREN.CS_PacketGetMediaInfoRes response = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketGetMediaInfoRes>(_ms);
        if (Helper.CheckServerErrorCode(response.res)) {
            AdditiveMediaBag<BELROREN.MEDIA_INFO> findlist1 = getFindTargetList(response.type, response.mode);
            if (findlist1 != null) {
                findlist1.NewPageReach(response.info, response.pageNo);
                // Scroll progress is saved around the redraw so a new page extends the list
                // without jumping back to the top.
                if (Style2Num() == MediaType2Num(response.type, response.mode) && (response.info.Count > 0)) {
                    TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
                    ReflashUI();
                    tableScrollView.SetProgress(curpos);
                }
            }
            AdditiveMediaBag<MyMedia_Info> findlist2 = getFindMineList(response.type, response.mode);
            if (findlist2 != null) {
                // Local-only entries are removed before the page is added and merged back right
                // after, so each replay file appears once and keeps its match to the server item
                // with the same md5.
                ClearUseLessMineData(Num2MediaType(MediaType2Num(response.type, response.mode)));
                findlist2.NewPageReach(ConverToMyMedia(response.info), response.pageNo);
                LoadLocalRecord(Num2MediaType(MediaType2Num(response.type, response.mode)));  //会弄乱 data的顺序 所以先加载 load然后再排序
                if (Style2Num() == MediaType2Num(response.type, response.mode) && (response.info.Count > 0)) {
                    TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
                    ReflashUI();
                    tableScrollView.SetProgress(curpos);
                }
            }
        }
    }
    //查找结果
    void OnSearchRes(System.IO.MemoryStream _ms) {
        // The stream is rewound before deserializing, so parsing starts at its first byte.
        _ms.Position = 0;
        BELROREN.CS_PacketSearchMediaRes response = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketSearchMediaRes>(_ms);
        if (Helper.CheckServerErrorCode(response.res)) {
            if (response.info.Count == 0) {
                TopUI.Instance.ShowTip(Helper.GetLanguage(4085), 0.5f);
                return;
            }

            // Results are used only if the search was for the list still shown. The bag's data is
            // replaced and remembered in searchprab so the next tab or page change resets it.
            if (MediaType2Num(response.type, response.mode) == Style2Num()) {
                AdditiveMediaBag<BELROREN.MEDIA_INFO> _findlist1 = getFindTargetList(response.type, response.mode);
                if (_findlist1 != null) {
                    searchprab = _findlist1;
                    _findlist1.reset();
                    _findlist1.SetData(response.info);
                    ReflashUI();
                }
            }

        }
    }
    //搜索
    void onSearchReq(params object[] o) {
        // Sent by the search window with the search text as the first argument. The type and mode
        // come from the current tab and column, so the reply maps back to the same list in
        // OnSearchRes.
        string contentstr = o[0] as string;

        BELROREN.CS_PacketSearchMediaReq request = new BELROREN.CS_PacketSearchMediaReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIA_SEARCH;
        request.content = contentstr;
        request.type = Num2MediaType(Style2Num());
        request.mode = Num2MediaMode(Style2Num());

        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
    }
    //发送 ksong all
    void sendksongallmsg(int  page) {
        // Page sender given to ksongAllList. Type and mode come from the fixed tab and column
        // (KSong, 0), so the reply decodes through MediaType2Num back to this same bag.
        BELROREN.CS_PacketGetMediaInfoReq request = new BELROREN.CS_PacketGetMediaInfoReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
        request.usersn = RoleManager.Instance.SelfData.ID;
        request.type = Num2MediaType(Style2Num(TabState.KSong, 0));
        request.mode = Num2MediaMode(Style2Num(TabState.KSong, 0));
        request.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);

    }
    //发送 ksong friend
    void sendksongfriendmsg(int  page ) {
        BELROREN.CS_PacketGetMediaInfoReq request = new BELROREN.CS_PacketGetMediaInfoReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
        request.usersn = RoleManager.Instance.SelfData.ID;
        request.type = Num2MediaType(Style2Num(TabState.KSong, 1));
        request.mode = Num2MediaMode(Style2Num(TabState.KSong, 1));
        request.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);

    }
    //发送 dance all
    void senddanceallmsg(int  page ) {
        BELROREN.CS_PacketGetMediaInfoReq request = new BELROREN.CS_PacketGetMediaInfoReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
        request.usersn = RoleManager.Instance.SelfData.ID;
        request.type = Num2MediaType(Style2Num(TabState.Dance, 0));
        request.mode = Num2MediaMode(Style2Num(TabState.Dance, 0));
        request.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);

    }
    //发送 dance friend
    void senddancefriendmsg(int  page ) {
        BELROREN.CS_PacketGetMediaInfoReq request = new BELROREN.CS_PacketGetMediaInfoReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
        request.usersn = RoleManager.Instance.SelfData.ID;
        request.type = Num2MediaType(Style2Num(TabState.Dance, 1));
        request.mode = Num2MediaMode(Style2Num(TabState.Dance, 1));
        request.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);

    }
    //发送 news ksong 
    void sendnewsksongmsg(int  page ) {
        BELROREN.CS_PacketGetMediaInfoReq request = new BELROREN.CS_PacketGetMediaInfoReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
        request.usersn = RoleManager.Instance.SelfData.ID;
        request.type = Num2MediaType(Style2Num(TabState.News, 0));
        request.mode = Num2MediaMode(Style2Num(TabState.News, 0));
        request.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);

    }
    //发送 news dance
    void sendnewsdancemsg(int  page ) {
        BELROREN.CS_PacketGetMediaInfoReq request = new BELROREN.CS_PacketGetMediaInfoReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
        request.usersn = RoleManager.Instance.SelfData.ID;
        request.type = Num2MediaType(Style2Num(TabState.News, 1));
        request.mode = Num2MediaMode(Style2Num(TabState.News, 1));
        request.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);

    }
    //发送 news firend
    void sendnewsfriendmsg(int  page ) {
        BELROREN.CS_PacketGetMediaInfoReq request = new BELROREN.CS_PacketGetMediaInfoReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
        request.usersn = RoleManager.Instance.SelfData.ID;
        // Round trip for this sender: (News, 2) = 2002 gives MEDIA_VIDEO with MEDIA_LASTFRIEND,
        // and MediaType2Num turns that reply back into 2002, which is newsFriendList.
        request.type = Num2MediaType(Style2Num(TabState.News, 2));
        request.mode = Num2MediaMode(Style2Num(TabState.News, 2));
        request.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);

    }
    //发送 mine all
    void sendmineallmsg(int  page ) {
        BELROREN.CS_PacketGetMediaInfoReq request = new BELROREN.CS_PacketGetMediaInfoReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
        request.usersn = RoleManager.Instance.SelfData.ID;
        // The three Mine senders all use MEDIA_ME and differ only in type: VIDEO for all, KTV and
        // dance.
        request.type = Num2MediaType(Style2Num(TabState.Mine, 0));
        request.mode = Num2MediaMode(Style2Num(TabState.Mine, 0));
        request.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);

    }
    //发送 mine ksong
    void sendmineksongmsg(int  page ) {
        BELROREN.CS_PacketGetMediaInfoReq request = new BELROREN.CS_PacketGetMediaInfoReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
        request.usersn = RoleManager.Instance.SelfData.ID;
        request.type = Num2MediaType(Style2Num(TabState.Mine, 1));
        request.mode = Num2MediaMode(Style2Num(TabState.Mine, 1));
        request.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);

    }
    //发送 mine dance
    void sendminedancemsg(int  page ) {
        BELROREN.CS_PacketGetMediaInfoReq request = new BELROREN.CS_PacketGetMediaInfoReq();
        request.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        request.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
        request.usersn = RoleManager.Instance.SelfData.ID;
        request.type = Num2MediaType(Style2Num(TabState.Mine, 2));
        request.mode = Num2MediaMode(Style2Num(TabState.Mine, 2));
        request.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
    }

    Uplimit GetMineUplimit() {
        return default(Uplimit);
    }
    /// <summary>
    /// Wraps each server item in a new MyMedia_Info with no local record; LoadLocalRecord attaches
    /// one later when a replay file has the same md5.
    /// </summary>
    List<MyMedia_Info> ConverToMyMedia(List<BELROREN.MEDIA_INFO> a) {
        List<MyMedia_Info> list = new List<MyMedia_Info>();
        foreach (BELROREN.MEDIA_INFO info in a) {
            MyMedia_Info myinfo = new MyMedia_Info();
            myinfo.media_info = info;
            list.Add(myinfo);
        }
        return list;
    }
    /// <summary>
    /// Higher goals come first. On equal goals the result of SortWebDataRankNews is negated, so the
    /// items are ordered by date ascending as CompareTo defines it.
    /// </summary>
    int SortWebDataRank(BELROREN.MEDIA_INFO _a, BELROREN.MEDIA_INFO _b) {
        if (_a.goals > _b.goals) {
            return -1;
        } else if (_a.goals < _b.goals) {
            return 1;
        } else {
            // Negating the descending date order of SortWebDataRankNews gives ascending order
            // here.
            return SortWebDataRankNews(_a, _b) * -1;
        }
    }
    /// <summary>
    /// Orders by date descending, using the CompareTo of the date type.
    /// </summary>
    int SortWebDataRankNews(BELROREN.MEDIA_INFO _a, BELROREN.MEDIA_INFO _b) {
        return _a.date.CompareTo(_b.date) * -1;
    }

    //--------------------------------------------------离线纪录判断---------------------------------------------------------
    //删除离线纪录
    void DelLocalRecord(string md5) {
        // Finds the first local record whose md5 matches, ignoring case, deletes its replay file
        // from disk and drops it from localRecords.
        LocalRecord end_record = null;
        foreach (LocalRecord _ll in localRecords) {
            if (_ll.md5.ToLower() == md5.ToLower()) {
                end_record = _ll;
                break;
            }
        }
        System.IO.File.Delete(end_record.filepath);   //删除离线记录
        localRecords.Remove(end_record);
    }

    //读取本地record列表
    void LoadLocalRecord() {
        // Rebuilds localRecords from scratch out of the museum folder; a missing folder leaves the
        // list empty.
        localRecords.Clear();
        string path = Singleton<DirContainer>.Instance.museum;
        if (!System.IO.Directory.Exists(path)) {
            return;
        }
        System.IO.DirectoryInfo TheFolder = new System.IO.DirectoryInfo(path);
        //遍历文件夹
        foreach (System.IO.FileInfo NextFolder in TheFolder.GetFiles()) {
            string name1 = NextFolder.Name;
            // Keeps only files whose name ends with the current player's ID followed by ".replay".
            // Example: for ID 123 the suffix is "123.replay" (10 characters); "abc_123.replay" has
            // it at index 4, and 4 + 10 = 14 equals its length, so it is kept.
            string name2 = RoleManager.Instance.SelfData.ID.ToString() + ".replay";
            //获得文件名称 
            //过滤文件
            if (name1.IndexOf(name2) + name2.Length == name1.Length) {
                //日志解析有效
                BELROREN.RoomInfoRecord _r = Singleton<GameRecordManager>.Instance.GetRoomInfo(NextFolder.FullName);
                // Files that GameRecordManager cannot read are skipped.
                if (_r != null) {
                    int id = _r.roominfo.musicid;
                    string name = string.Empty;
                    BELROREN.MEDIA_TYPE type = BELROREN.MEDIA_TYPE.MEDIA_DANCE;
                    if (_r.roominfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG) {
                        if (Singleton<DataManager>.Instance._singSongDatas.ContainsKey(id)) {
                            name = Singleton<DataManager>.Instance._singSongDatas.GetUnit(id, true).name;
                        }
                        type = BELROREN.MEDIA_TYPE.MEDIA_KTV;
                    } else {
                        if (Singleton<DataManager>.Instance._danceSongDatas.ContainsKey(id)) {
                            name = Singleton<DataManager>.Instance._danceSongDatas.GetUnit(id, true).name;
                        }
                        type = BELROREN.MEDIA_TYPE.MEDIA_DANCE;
                    }

                    // The file's md5 is the key that links this record to a server item and to
                    // Mine entries elsewhere in the window.
                    string _md5 = Helper.GetFileMd5(NextFolder.FullName);
                    LocalRecord newrecord = new LocalRecord();
                    // Only the last two decimal digits of the room's gamemode are kept.
                    newrecord.gamemode = (BELROREN.GAMEMODE)((int)_r.roominfo.gamemode % 100);
                    newrecord.date = _r.date.ToString();
                    newrecord.filename = NextFolder.Name;
                    newrecord.filepath = NextFolder.FullName;
                    newrecord.md5 = _md5;
                    newrecord.type = type;
                    newrecord.upname = name;
                    newrecord.goals = _r.hotdegree;
                    localRecords.Add(newrecord);
                }
            }
        }
    }
    //加载离线纪录
    void LoadLocalRecord(BELROREN.MEDIA_TYPE type) {
        // Merges localRecords into one Mine bag. VIDEO means the all-types bag, and KTV and DANCE
        // take only records of that type. A record with a matching md5 (ignoring case) is attached
        // to the existing entry; otherwise a local-only entry is added. The bag is then sorted.
        if (type == BELROREN.MEDIA_TYPE.MEDIA_VIDEO) {
            foreach (LocalRecord _ll in localRecords) {
                MyMedia_Info _exist_mymedia;
                // Find returns the first match, so if a bag held duplicate md5 entries only the
                // first would get the record.
                if ((_exist_mymedia = mineAllList.data.Find((MyMedia_Info a) => {
                    return a.md5.ToLower() == _ll.md5.ToLower();
                })) != null) {
                    _exist_mymedia.localRecord = _ll;
                } else {
                    MyMedia_Info templocal = new MyMedia_Info();
                    templocal.localRecord = _ll;
                    mineAllList.data.Add(templocal);        //默认带上当前路径
                }
            }
        } else if (type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {
            foreach (LocalRecord _ll in localRecords) {
                if (_ll.type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {
                    MyMedia_Info _exist_mymedia;
                    if ((_exist_mymedia = mineKsongList.data.Find((MyMedia_Info a) => {
                        return a.md5.ToLower() == _ll.md5.ToLower();
                    })) != null) {
                        _exist_mymedia.localRecord = _ll;
                    } else {
                        MyMedia_Info templocal = new MyMedia_Info();
                        templocal.localRecord = _ll;
                        mineKsongList.data.Add(templocal);        //默认带上当前路径
                    }
                }
            }
        } else if (type == BELROREN.MEDIA_TYPE.MEDIA_DANCE) {
            foreach (LocalRecord _ll in localRecords) {
                if (_ll.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE) {
                    MyMedia_Info _exist_mymedia;
                    if ((_exist_mymedia = mineDanceList.data.Find((MyMedia_Info a) => {
                        return a.md5.ToLower() == _ll.md5.ToLower();
                    })) != null) {
                        _exist_mymedia.localRecord = _ll;
                    } else {
                        MyMedia_Info templocal = new MyMedia_Info();
                        templocal.localRecord = _ll;
                        mineDanceList.data.Add(templocal);        //默认带上当前路径
                    }
                }
            }
        }
        if (type == BELROREN.MEDIA_TYPE.MEDIA_VIDEO) {
            mineAllList.data.Sort(SortLocalDataRank);
        } else if (type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {
            mineKsongList.data.Sort(SortLocalDataRank);
        } else if (type == BELROREN.MEDIA_TYPE.MEDIA_DANCE) {
            mineDanceList.data.Sort(SortLocalDataRank);
        }
    }

    /// <summary>
    /// Items with server data come before local-only ones. Server items sort by goals descending,
    /// then by server date ascending; local-only items sort by date ascending. The comparer never
    /// returns 0, so two items with the same date compare as 1 in both argument orders.
    /// </summary>
    int SortLocalDataRank(MyMedia_Info _a, MyMedia_Info _b) {
        if (_a.media_info != null && _b.media_info != null) {
            if (_a.goals > _b.goals) {
                return -1;
            } else if (_a.goals < _b.goals) {
                return 1;
            } else {
                // Dates are parsed with Convert.ToInt32, so they must be numeric strings within
                // the int range.
                if (Convert.ToInt32(_a.media_info.date) < Convert.ToInt32(_b.media_info.date)) {
                    return -1;
                } else {
                    return 1;
                }
            }
        } else {
            // A mixed pair puts the entry that has server data first.
            if (_a.media_info != null) {
                return -1;
            } else if (_b.media_info != null) {
                return 1;
            } else {
                if (Convert.ToInt32(_a.date) < Convert.ToInt32(_b.date)) {
                    return -1;
                } else {
                    return 1;
                }
            }
        }
    }

    //清理无用数据
    void ClearUseLessMineData(BELROREN.MEDIA_TYPE type) {
        // Removes every entry without server data from the Mine bag of this type. It runs before a
        // server page is added so LoadLocalRecord can add local-only entries back once.
        List<MyMedia_Info> templist = new List<MyMedia_Info>();
        AdditiveMediaBag<MyMedia_Info> findlist = getFindMineList(type, BELROREN.MEDIA_INFO_MODE.MEDIA_ME);
        if (findlist != null) {
            for (int i = 0; i < findlist.data.Count; i++) {
                if (findlist.data[i].media_info == null) {
                    templist.Add(findlist.data[i]);
                }
            }
            // Removal is done after the scan, so the indexed loop above does not skip elements.
            foreach (MyMedia_Info del in templist) {
                findlist.data.Remove(del);
            }
        }
    }

    /// <summary>
    /// Adds the newly uploaded item to public lists that are fully loaded: at the end of the
    /// all-types list, at the start of the latest list. Lists still loading get it from the server
    /// later. The visible list is redrawn if it could show the item.
    /// </summary>
    void UpMineVedioFinish(MyMedia_Info myinfo) {
        if (ksongAllList.isrecvfinish && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {  //插在最大一页
            ksongAllList.AddDataToEnd(myinfo.media_info);
        }
        if (danceAllList.isrecvfinish && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE) { //插在最大一页
            danceAllList.AddDataToEnd(myinfo.media_info);
        }

        if (newsKsongList.isrecvfinish && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV) {  //插在第一条
            newsKsongList.AddDataToBegin(myinfo.media_info);
        }
        if (newsDanceList.isrecvfinish && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE) { //插在第一条
            newsDanceList.AddDataToBegin(myinfo.media_info);
        }

        // Only column 0 of KSong and Dance holds the all-types list. On News, any column other
        // than the friends column is redrawn.
        if (curTabState == TabState.KSong && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV && PageCtrl.cursel == 0) {
            TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
            ReflashUI();
            tableScrollView.SetProgress(curpos);
        } else if (curTabState == TabState.Dance && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE && PageCtrl.cursel == 0) {
            TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
            ReflashUI();
            tableScrollView.SetProgress(curpos);
        } else if (curTabState == TabState.News && PageCtrl.cursel != 2) {
            TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
            ReflashUI();
            tableScrollView.SetProgress(curpos);
        }
    }
    /// <summary>
    /// Server items match by mediaid.
    /// </summary>
    bool MediaCondition(BELROREN.MEDIA_INFO a, BELROREN.MEDIA_INFO b) {
        return a.mediaid == b.mediaid;
    }
    /// <summary>
    /// Mine entries match by md5 with an exact, case-sensitive comparison.
    /// </summary>
    bool MediaCondition(MyMedia_Info a, MyMedia_Info b) {
        return a.md5 == b.md5;
    }
    /// <summary>
    /// Removes a server item deleted by its owner from the public lists and redraws the visible
    /// list when it changed. Removal happens inside the conditions, so the order and
    /// short-circuiting of these tests decide which lists are touched.
    /// </summary>
    void DelMineVedioFinish(MyMedia_Info myinfo) {
        // A local-only item never reached the public lists, so there is nothing to remove.
        if (myinfo.media_info == null) {//本机删除
            return;
        }
        if (myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV && ksongAllList.DelDataByCondition(myinfo.media_info, MediaCondition) && curTabState == TabState.KSong && PageCtrl.cursel == 0) {   //第一页
            TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
            ReflashUI();
            tableScrollView.SetProgress(curpos);
        } else if (myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE && danceAllList.DelDataByCondition(myinfo.media_info, MediaCondition) && curTabState == TabState.Dance && PageCtrl.cursel == 0) {
            TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
            ReflashUI();
            tableScrollView.SetProgress(curpos);
        } else if ((myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV && newsKsongList.DelDataByCondition(myinfo.media_info, MediaCondition)) || (myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE && newsDanceList.DelDataByCondition(myinfo.media_info, MediaCondition)) && curTabState == TabState.News && PageCtrl.cursel != 2) {
            TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
            ReflashUI();
            tableScrollView.SetProgress(curpos);
        } else if (curTabState == TabState.Search) { //查找
            for (int i = 0; i < searchList.Count; i++) {
                if (MediaCondition(myinfo.media_info, searchList[i])) {
                    searchList.RemoveAt(i);
                    TableView.TableScrollView<ElementMuseumBase>.Progress curpos = tableScrollView.GetProgress();
                    ReflashUI();
                    tableScrollView.SetProgress(curpos);
                    break;
                }
            }
        }
    }

}
