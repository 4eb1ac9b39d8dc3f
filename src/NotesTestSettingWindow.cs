/*
 * Settings panel that lets the user pick a game mode, song, difficulty and speed before starting.
 * OnOpen finds its widgets, wires up the toggles and buttons, copies the current choices from
 * NotesTest.Instance and calls UpdateUI, which refreshes the mode picture, the star reward display
 * and the song list. The choices stay in this window's own fields until OK writes them back to
 * NotesTest.Instance, opens the window for the mode and closes this one. Song rows are
 * DanceSongItem objects pooled in m_SongList and reused for both the full list and the search
 * results.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

//演示面板   测试阶段使用
public class NotesTestSettingWindow : DanceSettingWindow
{
    GameObject _speeds;
    GameObject _diffs;

    /// <summary>
    /// Index i of each toggle array stands for level i + 1, matching the 1-based diff and speed
    /// values kept on NotesTest.
    /// </summary>
    UIToggle[] m_ToggleSpeeds = new UIToggle[3];
    UIToggle[] m_ToggleDiffs = new UIToggle[3];

    UIInput m_SerchInput;

    UITexture m_SceneIcon;
    GameObject m_RandSceneTag;
    UILabel m_SceneName;
    GameObject m_VipSceneTag;
    GameObject m_WeddingSceneTag;

    UITexture m_ModleIcon;
    GameObject m_RandModleTag;
    UILabel m_ModleName;

    UIScrollView m_ScrollView;
    UIGrid m_ItemGrid;
    GameObject m_ItemPfb;

    List<DanceSongItem> m_SongList = new List<DanceSongItem>();
    DanceSongItem m_SelectSong = null;

    BELROREN.GAMEMODE _gameMode;
    int _songId;
    int m_Diff;
    int m_Speed;

    GameObject m_StarRewardRoot;
    UILabel m_LabelStarNum;
    GameObject m_StarSp1;
    GameObject m_StarSp2;

    private bool m_IsSearching = false;

    protected override void OnOpen(params object[] pars)
    {
        _speeds = GetChild("Speeds");
        _diffs = GetChild("Top/Diffs");
        m_SerchInput = GetChildComponent<UIInput>("Bottom/SerchInput");
        m_SceneIcon = GetChildComponent<UITexture>("Left/SelectScene/Texture");
        m_RandSceneTag = GetChild("Left/SelectScene/RandTag");
        m_SceneName = GetChildComponent<UILabel>("Left/SelectScene/LabelSceneName");
        m_VipSceneTag = GetChild("Left/SelectScene/VipTag");
        m_WeddingSceneTag = GetChild("Left/SelectScene/WeddingTag");
        m_ModleIcon = GetChildComponent<UITexture>("Left/SelectModel/Texture");
        m_RandModleTag = GetChild("Left/SelectModel/RandTag");
        m_ModleName = GetChildComponent<UILabel>("Left/SelectModel/LabelModeName");
        m_ScrollView = GetChildComponent<UIScrollView>("Bord/Scroll View");
        m_ItemGrid = GetChildComponent<UIGrid>("Bord/Scroll View/Grid");
        m_ItemPfb = GetChild("Bord/Scroll View/Grid/DanceSongItem");
        // The template row stays hidden; UpdateSongList clones it for each row it needs.
        m_ItemPfb.SetActive(false);
        m_StarRewardRoot = GetChild("Bottom/StarGift");
        m_LabelStarNum = GetChildComponent<UILabel>("Bottom/StarGift/LabelStarNum");
        m_StarSp1 = GetChild("Bottom/StarGift/SpriteGift");
        m_StarSp2 = GetChild("Bottom/StarGift/SpriteGift_2");

        for (int i = 0; i < 3; i++)
        {
            m_ToggleDiffs[i] = GetChildComponent<UIToggle>("Top/Diffs/ToggleDiff_" + i);
            EventDelegate.Add(m_ToggleDiffs[i].onChange, OnSelectDiff);
            m_ToggleSpeeds[i] = GetChildComponent<UIToggle>("Speeds/ToggleSpeed_" + i);
            EventDelegate.Add(m_ToggleSpeeds[i].onChange, OnSelectSpeed);
        }
        UIEventListener.Get(GetChild("Bottom/OK")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("Bottom/Search")).onClick = OnClickSearch;
        UIEventListener.Get(GetChild("Bottom/CancelSearch")).onClick = OnClickCancelSearch;
        UIEventListener.Get(GetChild("Left/SelectModel/Left")).onClick = OnModleLeft;
        UIEventListener.Get(GetChild("Left/SelectModel/Right")).onClick = OnModleRight;

        _gameMode = NotesTest.Instance.gameMode;
        _songId = NotesTest.Instance.musicid;
        m_Diff = NotesTest.Instance.diff;
        m_Speed = NotesTest.Instance.speed;
        m_IsSearching = false;

        if (_gameMode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS)
        {
            for (int i = 0; i < 3; i++)
            {
                m_ToggleDiffs[i].value = i == (m_Diff - 1);
                m_ToggleSpeeds[i].value = i == (m_Speed - 1);
            }
        }

        UpdateUI();
    }

    void UpdateUI()
    {
        _speeds.SetActive(_gameMode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS);
 
        // The cover picture is chosen by the numeric value of the mode; for example, a mode value
        // of 2 loads MusicCover/pic_moshi_2.png.
        m_ModleIcon.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/pic_moshi_" + ((int)_gameMode) + ".png"));
        m_ModleName.text = string.Empty;

        int rewardId = 0;
        int curStars = MusicManager.Instance.GetModeSongStars(_gameMode);
        // GetNextNeedStar fills rewardId by reference. A rewardId left at 0 is treated below the
        // same way as a reward already collected.
        int needStars = Singleton<DataManager>.Instance._starRewardDatas.GetNextNeedStar(_gameMode, curStars, ref rewardId);
        m_LabelStarNum.text = string.Format("{0}/{1}", curStars, needStars);

        bool rewardGot = rewardId != 0 ? MusicManager.Instance.mGotStarRewards.Contains(rewardId) : true;
        // Exactly one of the two sprites is active. SpriteGift_2 shows only when enough stars are
        // held and the reward is not collected, as with 12/10 and the reward not yet taken;
        // SpriteGift shows in every other case.
        m_StarSp1.SetActive(needStars > curStars || rewardGot);
        m_StarSp2.SetActive(needStars <= curStars && !rewardGot);

        UpdateSongList();
    }

    void OnClickOK(GameObject go)
    {
        // Choices are written back to NotesTest.Instance only on OK; until then every change stays
        // in this window's fields.
        NotesTest.Instance.musicid = _songId;
        NotesTest.Instance.diff = m_Diff;
        NotesTest.Instance.speed = m_Speed;

        // A mode outside these four opens nothing but still closes this window.
        switch (_gameMode)
        {
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC:
                BELROREN.UIManager.OpenWindow("ClassicsDanceWindow");
                break;
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS:
                BELROREN.UIManager.OpenWindow("DanceControllerWindow");
                break;
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_TAIKO:
               BELROREN.UIManager.OpenWindow("TaiguDanceWindow");
                break;
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO:
                BELROREN.UIManager.OpenWindow("BubbleDanceWindow");
                break;

            default:
                break;
        }

       BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }

    void OnClickSearch(GameObject go)
    {
        // An empty query leaves the list untouched. A search clears the selection, so no
        // highlighted row points at data the results have replaced.
        if (!string.IsNullOrEmpty(m_SerchInput.value))
        {
            m_IsSearching = true;
            m_SelectSong = null;
            UpdateSongList(MusicManager.Instance.SearchDanceSongs(m_SerchInput.value));
            m_ScrollView.ResetPosition();
        }
    }

    void OnClickCancelSearch(GameObject go)
    {
        if (m_IsSearching)
        {
            m_IsSearching = false;
            UpdateSongList();
            m_ScrollView.ResetPosition();
        }
    }

    /// <summary>
    /// Rebuilds the full offline list. Rows are created from the hidden template only when the pool
    /// is too small, and existing rows are reused in order; the row whose song id equals _songId
    /// becomes the selection.
    /// </summary>
    void UpdateSongList()
    {
        if (m_SelectSong != null)
        {
            m_SelectSong.SetSelect(false);
        }
        int index = 0;
        foreach (DanceSongData data in MusicManager.Instance.AllDanceSongsOffline)
        {
            if (m_SongList.Count <= index)
            {
                GameObject go = PrefabManager.Instantiate(m_ItemPfb, m_ItemGrid.transform);
                m_ItemGrid.AddChild(go.transform);
                DanceSongItem item = new DanceSongItem(go);
                m_SongList.Add(item);
            }
            DanceSongItem itemUI = m_SongList[index];
            itemUI.Open();
            itemUI.SetData(data, OnSelectSong, _gameMode, m_Diff, false);
            if (data.ID == _songId)
            {
                m_SelectSong = itemUI;
            }
            index++;
        }

        m_ItemGrid.Reposition();
        m_SelectSong.SetSelect(true);
    }

    /// <summary>
    /// Shows search results in the rows that already exist: row i gets list[i] and the extra rows
    /// are closed. No rows are created here, so at most m_SongList.Count results appear.
    /// </summary>
    void UpdateSongList(DanceSongData[] list)
    {
        if (m_SelectSong != null)
        {
            m_SelectSong.SetSelect(false);
        }
        for (int i = 0; i < m_SongList.Count; ++i)
        {
            DanceSongItem itemUI = m_SongList[i];
            if (i < list.Length)
            {
                DanceSongData data = list[i];
                itemUI.Open();
                itemUI.SetData(data, OnSelectSong, _gameMode, m_Diff, false);
                itemUI.SetSelect(false);
            }
            else
            {
                itemUI.Close();
            }
        }
        m_ItemGrid.Reposition();
    }

    void OnSelectSong(object obj)
    {
        DanceSongItem songItem = obj as DanceSongItem;
        // Reselecting the current row returns early. A row with no Data moves the highlight but
        // keeps the previous _songId.
        if (m_SelectSong == songItem)
        {
            return;
        }

        if (m_SelectSong != null)
        {
            m_SelectSong.SetSelect(false);
        }
        m_SelectSong = songItem;
        if (m_SelectSong.Data != null)
        {
            _songId = (int)m_SelectSong.Data.ID;
        }
    }

    void OnSelectDiff()
    {
        // The last toggle that is on wins; with none on, m_Diff keeps its value. UpdateUI then
        // redraws the song rows with the new difficulty.
        for (int i = 0; i < m_ToggleDiffs.Length; i++)
        {
            if (m_ToggleDiffs[i].value)
                m_Diff = i + 1;
        }

        UpdateUI();
    }

    void OnSelectSpeed()
    {
        // Speed is not passed to the song rows, and no redraw follows.
        for (int i = 0; i < m_ToggleSpeeds.Length; i++)
        {
            if (m_ToggleSpeeds[i].value)
                m_Speed = i + 1;
        }
    }

    void OnModleLeft(GameObject go)
    {
        // Modes cycle through the enum values from CLASSIC to PAOPAO, so stepping left from
        // CLASSIC wraps round to PAOPAO. The -1 step relies on the modes in between having
        // consecutive values.
        if (_gameMode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
        {
            _gameMode = BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO;
        }
        else
        {
            _gameMode = _gameMode - 1;
        }

        // Speed resets on every mode change, and the speed toggles follow it.
        m_Speed = 1;
        for (int i = 0; i < 3; i++)
            m_ToggleSpeeds[i].value = i == (m_Speed - 1);
        UpdateUI();
    }

    void OnModleRight(GameObject go)
    {
        // Mirror of OnModleLeft: PAOPAO wraps round to CLASSIC, and any other mode steps to the
        // next enum value.
        if (_gameMode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
        {
            _gameMode = BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
        }
        else
        {
            _gameMode = _gameMode + 1;
        }

        m_Speed = 1;
        for (int i = 0; i < 3; i++)
            m_ToggleSpeeds[i].value = i == (m_Speed - 1);
        UpdateUI();
    }
}
