/*
 * Shows a song-picking list for a room's anchor, filtered by five category toggles or a text
 * search, plus a progress readout toward the next star reward for the KSONG mode. Every filter
 * change, search and cancel restarts the single UpdateUI coroutine, which fills a pool of reused
 * SingSongItem rows a frame at a time. Picking a row stores it in _selectSong and, outside a game,
 * starts or stops a short preview on SoundController. The anchor confirms with the OK button,
 * which is behind a recording-permission check; other users confirm with OtherOK, which checks
 * their diamonds against the anchor's price first.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;

public class AnchorSelectSongWindow : UIWindow
{
    private UIToggle _toggleHot;
    private UIToggle _toggleClassic;
    private UIToggle _toggleMale;
    private UIToggle _toggleFemale;
    private UIToggle _toggleMy;
    private UIInput _searchInput;
    private UIScrollView _scrollView;
    private UIGrid _grid;
    private GameObject _songItem;
    private GameObject m_StarRewardRoot;
    private UILabel m_LabelStarNum;
    private GameObject m_StarSp1;
    private GameObject m_StarSp2;
    private GameObject m_selfOKBtn;
    private GameObject m_otherOkBtn;
    private UILabel m_otherPrice;

    /// <summary>
    /// Pool of row wrappers that only grows; rows past the current result count are closed, not
    /// destroyed, and reused on the next rebuild.
    /// </summary>
    private List<SingSongItem> _songItems = new List<SingSongItem>();
    /// <summary>
    /// Row the user last picked; UpdateUI resets it to null, so a selection never survives a list
    /// rebuild.
    /// </summary>
    private SingSongItem _selectSong;

    /// <summary>
    /// Set by a non-empty search and cleared only by cancel; while set, UpdateUI ignores the
    /// toggles.
    /// </summary>
    private bool _isSearching = false;

    private bool triggeredGuide = false;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STAR_GET, this.OnRoomStarGetRes);
    }

    protected override void OnDestroy()
    {
        // Pairs with the Register in OnInit so the handler is not left on the dispatcher after the
        // window goes away.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STAR_GET, this.OnRoomStarGetRes);
        // During a game the preview is left alone; otherwise any running or pending short preview
        // is stopped with the window.
        if (!Room.IsGaming())
        {
            SoundController.Instance.StopCoroutine("PlaySingMusicSongShort");
            if (SoundController.Instance.IsPlayeringShortClip == true)
            {
                SoundController.Instance.IsPlayeringShortClip = false;
                SoundController.Instance.StopSong();
            }
        }
    }

    protected override void OnOpen(params object[] pars)
    {
        this._toggleHot = this.GetChildComponent<UIToggle>("ToggleHot");
        this._toggleClassic = this.GetChildComponent<UIToggle>("ToggleClassic");
        this._toggleMale = this.GetChildComponent<UIToggle>("ToggleMale");
        this._toggleFemale = this.GetChildComponent<UIToggle>("ToggleFemale");
        this._toggleMy = this.GetChildComponent<UIToggle>("ToggleMy");
        this._searchInput = this.GetChildComponent<UIInput>("SerchInput");
        this._scrollView = this.GetChildComponent<UIScrollView>("Scroll View");
        this._grid = this.GetChildComponent<UIGrid>("Scroll View/Grid");
        this._songItem = this.GetChild("Scroll View/Grid/SongItem");
        this._songItem.SetActive(false);

        this.m_StarRewardRoot = this.GetChild("StarGift");
        this.m_LabelStarNum = this.GetChildComponent<UILabel>("StarGift/LabelStarNum");
        this.m_StarSp1 = this.GetChild("StarGift/SpriteGift");
        this.m_StarSp2 = this.GetChild("StarGift/SpriteGift_2");

        this.m_selfOKBtn = this.GetChild("OK");
        this.m_otherOkBtn = this.GetChild("OtherOK");
        this.m_otherPrice = this.GetChildComponent<UILabel>("OtherOK/LabelMoney");

        // The two confirm buttons are exclusive: the anchor sees the free OK, everyone else sees
        // OtherOK with the anchor's price.
        this.m_selfOKBtn.SetActive(Room.CurrentRoom.anchorInfo.usersn == RoleManager.Instance.UID);
        this.m_otherOkBtn.SetActive(Room.CurrentRoom.anchorInfo.usersn != RoleManager.Instance.UID);
        this.m_otherPrice.text = Room.CurrentRoom.anchorInfo.mcash.ToString();

        EventDelegate.Add(this._toggleHot.onChange, this.OnSwitchToggle);
        EventDelegate.Add(this._toggleClassic.onChange, this.OnSwitchToggle);
        EventDelegate.Add(this._toggleMale.onChange, this.OnSwitchToggle);
        EventDelegate.Add(this._toggleFemale.onChange, this.OnSwitchToggle);
        EventDelegate.Add(this._toggleMy.onChange, this.OnSwitchToggle);
        UIEventListener.Get(GetChild("ButtonClose")).onClick = OnClickClose;
        UIEventListener.Get(this.m_selfOKBtn).onClick = OnClickSelectSong;
        UIEventListener.Get(this.m_otherOkBtn).onClick = OnClickOtherSelectSong;
        UIEventListener.Get(GetChild("Search")).onClick = OnClickSearch;
        UIEventListener.Get(GetChild("CancelSearch")).onClick = OnClickCancelSearch;

        UIEventListener.Get(this.m_StarRewardRoot).onClick = this.OnClickStarReward;

        // Only the anchor gets the "My" tab.
        this._toggleMy.gameObject.SetActive(Room.CurrentRoom.anchorInfo.usersn == RoleManager.Instance.UID);

        // Shown rows are written by one coroutine at a time; stopping the earlier one keeps two
        // rebuilds from filling the same pool slots.
        if (this.coroutine != null)
        {
            this._grid.StopCoroutine(this.coroutine);
        }
        this.coroutine = this._grid.StartCoroutine(this.UpdateUI());
    }

    /// <summary>
    /// Number (1 to 5) of the toggle that last triggered a rebuild, compared in OnSwitchToggle to
    /// skip duplicate notifications; starts at 0.
    /// </summary>
    private int lastselect;
    /// <summary>
    /// Handle of the running UpdateUI, started on _grid so it can be stopped before a new one
    /// starts.
    /// </summary>
    Coroutine coroutine;
    private System.Collections.IEnumerator UpdateUI()
    {
        int starReward = 0;
        int totalStars = MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_KSONG);
        // starReward is filled by reference; 0 is treated below as no pending reward, which counts
        // as already collected.
        int totalRequire = Singleton<DataManager>.Instance._starRewardDatas.GetNextNeedStar(GAMEMODE.SINGLE_GAMEMODE_KSONG, totalStars, ref starReward);
        this.m_LabelStarNum.text = string.Format("{0}/{1}", totalStars, totalRequire);
        bool gotStarReward = starReward != 0 ? MusicManager.Instance.mGotStarRewards.Contains(starReward) : true;
        // Sp1 and Sp2 are always opposite: Sp2 only when the stars reach the goal and the reward
        // is not yet taken. Example: 12 stars, goal 10, reward 5 not in mGotStarRewards gives Sp2;
        // 8 stars, goal 10 gives Sp1.
        this.m_StarSp1.SetActive(totalRequire > totalStars || gotStarReward);
        this.m_StarSp2.SetActive(totalRequire <= totalStars && gotStarReward == false);

        this._scrollView.ResetPosition();
        for (int i = 0; i < _songItems.Count; ++i)
        {
            _songItems[i].Close();
        }
        // Waits one frame after closing the old rows before building the new list.
        yield return 0;

        _selectSong = null;
        List<SingSongData> dataList = new List<SingSongData>();
        if (_isSearching)
        {
            dataList.AddRange(MusicManager.Instance.SearchSingSongs(_searchInput.value));
        }
        else
        {
            // Categories are checked in fixed order, so the first toggle that is on decides the
            // list; if none is on the list stays empty.
            if (_toggleHot.value)
            {
                dataList.AddRange(MusicManager.Instance.SearchSingSongs(GetSingTabType.HOT));
            }
            else if (_toggleClassic.value)
            {
                dataList.AddRange(MusicManager.Instance.SearchSingSongs(GetSingTabType.CLASS));
            }
            else if (_toggleMale.value)
            {
                dataList.AddRange(MusicManager.Instance.SearchSingSongs(Gender.Boy));
            }
            else if (_toggleFemale.value)
            {
                dataList.AddRange(MusicManager.Instance.SearchSingSongs(Gender.Girl));
            }
            else if (_toggleMy.value)
            {
                dataList.AddRange(MusicManager.Instance.GetHasSingSongs());
            }
        }

        for (int i = 0; i < dataList.Count; ++i)
        {
            if (_songItems.Count <= i)
            {
                GameObject go = PrefabManager.Instantiate(_songItem, _grid.transform);
                SingSongItem item = new SingSongItem(go);
                _songItems.Add(item);
            }

            // Rows are filled from the end of the list backwards: with 3 songs, slot 0 gets
            // dataList[2] and slot 2 gets dataList[0].
            int index = dataList.Count - i - 1;

            _songItems[i].SetData(dataList[index], OnSelectSongItem);
            if (dataList[index].ID == 10000) //本地歌词（跳过本地歌词）
            {                               
                _songItems[i].Close();
            }
            else
            {
                // Each shown row is repositioned and followed by a one-frame wait, spreading a
                // long list over many frames; hidden rows cost no frame.
                _songItems[i].Open();
                _grid.Reposition();
                yield return 0;
            }
        }
        // Closes leftover pooled rows from an earlier, longer list.
        for (int i = dataList.Count; i < _songItems.Count; ++i)
        {
            _songItems[i].Close();
        }
        _grid.Reposition();
    }

    /// <summary>
    /// Repeats the star readout from UpdateUI using locally held totals; the packet body is not
    /// read.
    /// </summary>
    private void OnRoomStarGetRes(MemoryStream ms)
    {
        int starReward = 0;
        int totalStars = MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_KSONG);
        int totalRequire = Singleton<DataManager>.Instance._starRewardDatas.GetNextNeedStar(GAMEMODE.SINGLE_GAMEMODE_KSONG, totalStars, ref starReward);
        this.m_LabelStarNum.text = string.Format("{0}/{1}", totalStars, totalRequire);
        bool gotStarReward = starReward != 0 ? MusicManager.Instance.mGotStarRewards.Contains(starReward) : true;
        this.m_StarSp1.SetActive(totalRequire > totalStars || gotStarReward);
        this.m_StarSp2.SetActive(totalRequire <= totalStars && gotStarReward == false);
    }

    private void OnClickStarReward(GameObject go)
    {
        UIManager.OpenWindow("StarRewardWindow", GAMEMODE.SINGLE_GAMEMODE_KSONG);
    }

    private void OnClickClose(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void OnClickSelectSong(GameObject go)
    {
        // Also reached when the list was rebuilt after the last pick, since UpdateUI clears the
        // selection.
        if (_selectSong == null)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2223), 0.5f, null);
            return;
        }
        if(Room.CurrentRoom.anchorInfo.usersn == RoleManager.Instance.UID)
        {
            // For the anchor, the request and the close happen only inside the Auth callback,
            // after the recording permission step.
            Singleton<RecordPermission>.Instance.Auth(() => 
            {
                Room.AnchorSelectSongReq((int)this._selectSong.Data.ID);
                UIManager.CloseWindow(ConfigData.winName);
            });
        }
        else
        {
            Room.AnchorSelectSongReq((int)this._selectSong.Data.ID);
            UIManager.CloseWindow(ConfigData.winName);
        }
    }

    private void OnClickOtherSelectSong(GameObject go)
    {
        if (_selectSong == null)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2223), 0.5f, null);
            return;
        }
        // Equal diamonds and price are enough; only a lower balance is refused.
        if (RoleManager.Instance.SelfData.Diamond < Room.CurrentRoom.anchorInfo.mcash)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f, null);
            return;
        }
        Room.AnchorSelectSongReq((int)this._selectSong.Data.ID);
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void OnClickSearch(GameObject go)
    {
        // An empty search box is ignored and the current list stays as it is.
        if (string.IsNullOrEmpty(_searchInput.value))
        {
            return;
        }

        this._isSearching = true;

        if (this.coroutine != null)
        {
            this._grid.StopCoroutine(this.coroutine);
        }
        this.coroutine = this._grid.StartCoroutine(this.UpdateUI());
    }

    private void OnClickCancelSearch(GameObject go)
    {
        this._isSearching = false;

        if (this.coroutine != null)
        {
            this._grid.StopCoroutine(this.coroutine);
        }
        this.coroutine = this._grid.StartCoroutine(this.UpdateUI());
    }

    private void OnSwitchToggle()
    {
        int tempselect = 0;
        // Takes the last toggle that is on, so with several on the later one wins, unlike
        // UpdateUI, which takes the first.
        if (_toggleHot.value)
        {
            tempselect = 1;
        }
        if (_toggleClassic.value)
        {
            tempselect = 2;
        }
        if (_toggleMale.value)
        {
            tempselect = 3;
        }
        if (_toggleFemale.value)
        {
            tempselect = 4;
        }
        if (_toggleMy.value)
        {
            tempselect = 5;
        }

        // A toggle switch raises onChange on both toggles; 0 means none is on yet, and an
        // unchanged number means this rebuild already ran, so both are skipped.
        if (tempselect == 0 || tempselect == lastselect)
        {
            return;
        }

        this.lastselect = tempselect;

        if (this.coroutine != null)
        {
            this._grid.StopCoroutine(this.coroutine);
        }
        this.coroutine = this._grid.StartCoroutine(this.UpdateUI());
    }

    private void OnSelectSongItem(SingSongItem item)
    {
        // Clicking the already-picked row does nothing, so its preview is not restarted.
        if (_selectSong == item)
        {
            return;
        }

        if (_selectSong != null)
        {
            _selectSong.Select(false);
        }

        _selectSong = item;
        _selectSong.Select(true);

        if (!Room.IsGaming())
        {
            // Only downloaded songs get a preview; the named coroutine is restarted with the song
            // ID, so a new pick replaces the old preview.
            if (_selectSong.HasDownload)
            {
                SoundController.Instance.StopCoroutine("PlaySingMusicSongShort");
                SoundController.Instance.StartCoroutine("PlaySingMusicSongShort", (int)_selectSong.Data.ID);
            }
            else
            {
                // For a song not yet downloaded, a preview from the earlier pick is stopped
                // instead.
                SoundController.Instance.StopCoroutine("PlaySingMusicSongShort");
                if (SoundController.Instance.IsPlayeringShortClip == true)
                {
                    SoundController.Instance.IsPlayeringShortClip = false;
                    SoundController.Instance.StopSong();
                }
            }
        }
    }
}
