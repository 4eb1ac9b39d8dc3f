/*
 * Song-picking window for the karaoke room. Every change to the list (opening, a category toggle,
 * search or cancel) stops the running UpdateUI coroutine held in coroutine and starts a new one on
 * _grid. UpdateUI refreshes the star-reward progress, gathers songs from the search text or the
 * active category and fills pooled SingSongItem rows one per frame. Clicking a row selects it and,
 * outside a game, plays a short preview. OK then sends the select-song request, asking for
 * recording permission first unless a forced guide is running. The star display is also refreshed
 * when a star-get packet arrives.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// 合唱间-选歌窗口
/// </summary>
public class SingSelectSongWindow : UIWindow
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
    private List<SingSongItem> _songItems = new List<SingSongItem>();
    private SingSongItem _selectSong = null;
    private bool _isSearching = false;
    private bool triggeredGuide = false;
    private int _guideIndex = -1;

    /// <summary>
    /// Paired with the Unregister in OnDestroy, so the star-get handler is removed together with
    /// the window.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_STAR_GET, OnRoomStarGetRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_STAR_GET, OnRoomStarGetRes);

        // Outside a game, stops any preview started in OnSelectSongItem; if a short clip was
        // playing, it is stopped and background music resumes.
        if (!Room.IsGaming())
        {
            SoundController.Instance.StopCoroutine("PlaySingMusicSongShort");
            if (SoundController.Instance.IsPlayeringShortClip)
            {
                SoundController.Instance.IsPlayeringShortClip = false;
                SoundController.Instance.StopSong();
                SoundController.Instance.PlayBackground(0, true, 0);
            }
        }
    }

    /// <summary>
    /// Current UpdateUI run; because UpdateUI yields between rows, every restart stops it first so
    /// two runs never fill the same rows.
    /// </summary>
    Coroutine coroutine = null;

    /// <summary>
    /// Number (1 to 5) of the category toggle that last caused a refresh, 0 before any.
    /// </summary>
    int lastselect = 0;


    /// <summary>
    /// 窗口打开时调用
    /// </summary>
    /// <param name="pars">参数</param>
    protected override void OnOpen(params object[] pars)
    {
        _toggleHot = this.GetChildComponent<UIToggle>("ToggleHot");
        _toggleClassic = this.GetChildComponent<UIToggle>("ToggleClassic");
        _toggleMale = this.GetChildComponent<UIToggle>("ToggleMale");
        _toggleFemale = this.GetChildComponent<UIToggle>("ToggleFemale");
        _toggleMy = this.GetChildComponent<UIToggle>("ToggleMy");
        _searchInput = this.GetChildComponent<UIInput>("SerchInput");

        _scrollView = this.GetChildComponent<UIScrollView>("Scroll View");
        _grid = this.GetChildComponent<UIGrid>("Scroll View/Grid");
        // Hidden template row; each displayed row is a clone of it.
        _songItem = GetChild("Scroll View/Grid/SongItem");
        _songItem.SetActive(false);

        m_StarRewardRoot = GetChild("StarGift");
        m_LabelStarNum = this.GetChildComponent<UILabel>("StarGift/LabelStarNum");
        m_StarSp1 = GetChild("StarGift/SpriteGift");
        m_StarSp2 = GetChild("StarGift/SpriteGift_2");

        EventDelegate.Add(_toggleHot.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleClassic.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleMale.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleFemale.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleMy.onChange, OnSwitchToggle);

        UIEventListener.Get(GetChild("ButtonClose")).onClick = OnClickClose;
        UIEventListener.Get(GetChild("OK")).onClick = OnClickSelectSong;
        UIEventListener.Get(GetChild("Search")).onClick = OnClickSearch;
        UIEventListener.Get(GetChild("CancelSearch")).onClick = OnClickCancelSearch;

        UIEventListener.Get(m_StarRewardRoot).onClick = OnClickStarReward;

        if (coroutine != null)
            _grid.StopCoroutine(coroutine);
        coroutine = _grid.StartCoroutine(UpdateUI());
    }

    IEnumerator UpdateUI()
    {
        // GetNextNeedStar returns the star count for the next reward and writes a reward value
        // into nextNeedStarValue; 0 counts as already claimed. E.g. 12 stars, 10 needed and an
        // unclaimed value gives label "12/10" and shows m_StarSp2 instead of m_StarSp1.
        int nextNeedStarValue = 0;
        int modeStarNum = MusicManager.Instance.GetModeSongStars(BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG);
        int starNumNeed = Singleton<DataManager>.Instance._starRewardDatas.GetNextNeedStar(BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG, modeStarNum, ref nextNeedStarValue);
        m_LabelStarNum.text = string.Format("{0}/{1}", modeStarNum, starNumNeed);

        bool gotAward = nextNeedStarValue != 0 ? MusicManager.Instance.mGotStarRewards.Contains(nextNeedStarValue) : true;

        m_StarSp1.SetActive(starNumNeed > modeStarNum || gotAward);
        m_StarSp2.SetActive(starNumNeed <= modeStarNum && !gotAward);

        _scrollView.ResetPosition();
        // Rows are reused, so all are hidden and the selection is dropped before refilling.
        for (int i = 0; i < _songItems.Count; i++)
        {
            _songItems[i].Close();
        }
        _selectSong = null;
        List<SingSongData> songDatas = new List<SingSongData>();
        // An active search takes precedence over whichever category toggle is on.
        if (_isSearching)
        {
            songDatas.AddRange(MusicManager.Instance.SearchSingSongs(_searchInput.value));
        }
        else if (_toggleHot.value)
        {
            songDatas.AddRange(MusicManager.Instance.SearchSingSongs(ESongType.Hot));
            // During a forced guide, the first song with ID 10000 is moved to the end; since rows
            // are filled in reverse, it becomes the top row. E.g. [A, 10000, B] becomes [A, B,
            // 10000], shown as 10000, B, A.
            if (Singleton<GuideManager>.Instance.IsForceGuiding)
            {
                int index = 0;
                var temp = songDatas[index];
                while (temp.ID != 10000)
                {
                    index++;
                    if (index >= songDatas.Count)
                        break;
                    temp = songDatas[index];
                }
                if (index < songDatas.Count)
                {
                    songDatas.RemoveAt(index);
                    songDatas.Add(temp);
                }
            }
        }
        else if (_toggleClassic.value)
        {
            songDatas.AddRange(MusicManager.Instance.SearchSingSongs(ESongType.Llassic));
        }
        else if (_toggleMale.value)
        {
            songDatas.AddRange(MusicManager.Instance.SearchSingSongs(Gender.Boy));
        }
        else if (_toggleFemale.value)
        {
            songDatas.AddRange(MusicManager.Instance.SearchSingSongs(Gender.Girl));
        }
        else if (_toggleMy.value)
        {
            songDatas.AddRange(MusicManager.Instance.GetHasSingSongs());
        }

        for (int i = 0; i < songDatas.Count; i++)
        {
            // New rows are cloned only when the list is longer than the pool.
            if (_songItems.Count <= i)
            {
                GameObject go = PrefabManager.Instantiate(_songItem, _grid.transform);
                SingSongItem songItem = new SingSongItem(go);
                _songItems.Add(songItem);
            }
            // Fills rows from the last song backwards.
            int index = songDatas.Count - i - 1;
            _songItems[i].SetData(songDatas[index], OnSelectSongItem);
            // ID 10000 is hidden outside a forced guide; its row keeps its slot, and the continue
            // skips the reposition and the frame wait.
            if (songDatas[index].ID == 10000 && !Singleton<GuideManager>.Instance.IsForceGuiding)
            {
                _songItems[i].Close();
                continue;
            }
            _songItems[i].Open();
            _grid.Reposition();
            // Waits one frame per shown row, repositioning the grid each time.
            yield return 0;
        }
        // Hides rows left over from a longer previous list.
        for (int k = songDatas.Count; k < _songItems.Count; k++)
        {
            _songItems[k].Close();
        }

        _grid.Reposition();
    }

    #region 消息回调

    /// <summary>
    /// 获得星星值返回
    /// </summary>
    /// <param name="ms"></param>
    private void OnRoomStarGetRes(System.IO.MemoryStream ms)
    {
        // Same star refresh as at the start of UpdateUI; the packet stream is not read, and the
        // values come from MusicManager.
        int nextNeedStarValue = 0;
        int modeStarNum = MusicManager.Instance.GetModeSongStars(BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG);
        int starNumNeed = Singleton<DataManager>.Instance._starRewardDatas.GetNextNeedStar(BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG, modeStarNum, ref nextNeedStarValue);
        m_LabelStarNum.text = string.Format("{0}/{1}", modeStarNum, starNumNeed);

        bool gotAward = nextNeedStarValue != 0 ? MusicManager.Instance.mGotStarRewards.Contains(nextNeedStarValue) : true;

        m_StarSp1.SetActive(starNumNeed > modeStarNum || gotAward);
        m_StarSp2.SetActive(starNumNeed <= modeStarNum && !gotAward);
    }

    private void OnClickStarReward(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("StarRewardWindow", BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG);
    }

    private void OnClickClose(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
    }

    private void OnClickSelectSong(GameObject go)
    {
        if (_selectSong == null)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2223), 0.5f, null);
            return;
        }
        // Rows whose song is not downloaded cannot be chosen.
        if (!_selectSong.HasDownload)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2224), 0.5f, null);
            return;
        }
        if (!Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            Singleton<RecordPermission>.Instance.Auth(OnRecordAuthorized);
        }
        else
        {
            // Under a forced guide, the player and song 10000 are added to the room locally and
            // the room view refreshed before the request, without asking for recording permission.
            if (Singleton<GuideManager>.Instance.IsForceGuiding)
            {
                Room.CurrentRoom.Singers.Add(RoleManager.Instance.UID);
                Room.CurrentRoom.Songs.Add(10000);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh, new object[0]);
            }
            Room.SelectSongReq((int)_selectSong.Data.ID);
            BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
        }
    }

    private void OnClickSearch(GameObject go)
    {
        if (string.IsNullOrEmpty(_searchInput.value))
        {
            return;
        }

        _isSearching = true;

        if (coroutine != null)
            _grid.StopCoroutine(coroutine);
        coroutine = _grid.StartCoroutine(UpdateUI());
    }


    private void OnClickCancelSearch(GameObject go)
    {
        _isSearching = false;
        if (coroutine != null)
            _grid.StopCoroutine(coroutine);
        coroutine = _grid.StartCoroutine(UpdateUI());
    }

    private void OnSwitchToggle()
    {
        // Takes the last toggle that is on, in order Hot, Classic, Male, Female, My; 0 means none
        // is on yet. Ignoring 0 and a repeat of lastselect makes the paired off and on events of
        // one click restart UpdateUI once. _isSearching is left as it is.
        int index = 0;
        if (_toggleHot.value)
        {
            index = 1;
        }
        if (_toggleClassic.value)
        {
            index = 2;
        }
        if (_toggleMale.value)
        {
            index = 3;
        }
        if (_toggleFemale.value)
        {
            index = 4;
        }
        if (_toggleMy.value)
        {
            index = 5;
        }

        if (index == 0 || index == lastselect)
            return;
        lastselect = index;

        if (coroutine != null)
            _grid.StopCoroutine(coroutine);
        coroutine = _grid.StartCoroutine(UpdateUI());
    }

    private void OnSelectSongItem(SingSongItem item)
    {
        // Re-clicking the selected row does nothing; otherwise the previous row is deselected.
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

        // Previews only outside a game: a downloaded song restarts PlaySingMusicSongShort with its
        // ID, so only one preview runs; an undownloaded one stops the preview and restores
        // background music if a short clip was playing.
        if (!Room.IsGaming())
        {
            if (_selectSong.HasDownload)
            {
                SoundController.Instance.StopCoroutine("PlaySingMusicSongShort");
                SoundController.Instance.StartCoroutine("PlaySingMusicSongShort", (int)_selectSong.Data.ID);
            }
            else
            {
                SoundController.Instance.StopCoroutine("PlaySingMusicSongShort");
                if (SoundController.Instance.IsPlayeringShortClip)
                {
                    SoundController.Instance.IsPlayeringShortClip = false;
                    SoundController.Instance.StopSong();
                    SoundController.Instance.PlayBackground(0, true, 0);
                }
            }
        }
    }

    /// <summary>
    /// 录音权限通过后选歌
    /// </summary>
    private void OnRecordAuthorized()
    {
        // Runs as the RecordPermission.Auth callback and uses whichever row is selected at that
        // moment.
        if (Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            Room.CurrentRoom.Singers.Add(RoleManager.Instance.UID);
            Room.CurrentRoom.Songs.Add(10000);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh, new object[0]);
        }
        Room.SelectSongReq((int)_selectSong.Data.ID);
        BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
    }

    #endregion
}
