/*
 * Binds one song row of a sing-song list. SetData fills the labels, names the root object from the
 * song's sort value, and asks ResourceManager which of four per-song files are still missing.
 * Without a sing-times label, the row shows a download button or a star rating. With one, it shows
 * how often the song was sung in the current room and hides itself when that count is zero.
 * Download callbacks carry the song ID, so a row that has been rebound to another song ignores
 * callbacks for the old one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using Common;
using BELROREN;

public class SingSongItem : ChildWindow
{
    UITexture m_Icon;
    UILabel m_SongName;
    UILabel m_Bpm;
    GameObject m_TagRoot;
    UISprite m_TagBg;
    UILabel m_Tag;
    GameObject m_Select;
    GameObject m_RandTag;
    GameObject m_StarRoot;
    /// <summary>
    /// Three star objects, StarRoot/Star_0 to Star_2, switched on up to the rating count.
    /// </summary>
    GameObject[] m_Stars = new GameObject[3];
    public GameObject m_DownloadBtn;
    UIProgressBar m_DownloadBar;
    UILabel m_SingTimes;

    SingSongData _data;
    string mKey;
    OnSelectItem _selectItem;
    /// <summary>
    /// Files for the current song that are still missing locally; SetData replaces this list, and a
    /// finished download empties it.
    /// </summary>
    List<BELROREN.DownloadFile> _needDownloadFiles = new List<BELROREN.DownloadFile>();

    public SingSongItem(GameObject go) : base(go)
    {
        m_Icon = GetChildComponent<UITexture>("Icon");
        m_SongName = GetChildComponent<UILabel>("Clip/Name");
        m_Bpm = GetChildComponent<UILabel>("NamePanel/Bpm");

        m_TagRoot = GetChild("Tag");
        m_TagBg = GetChildComponent<UISprite>("Tag");
        m_Tag = GetChildComponent<UILabel>("Tag/LabelTag");
        m_TagRoot.SetActive(false);
        m_Select = GetChild("Select");

        m_RandTag = GetChild("RandTag");
        m_RandTag.SetActive(false);

        m_StarRoot = GetChild("StarRoot");
        UIEventListener.Get(m_StarRoot).onClick = OnClickStar;
        for (int i = 0; i < 3; i++)
        {
            m_Stars[i] = GetChild(string.Format("StarRoot/Star_{0}", i));
        }

        m_DownloadBtn = GetChild("Download");
        m_DownloadBar = GetChildComponent<UIProgressBar>("DownloadBar");

        m_SingTimes = GetChildComponent<UILabel>("LabelSingTimes");

        UIEventListener.Get(go).onClick = OnClickItem;
        UIEventListener.Get(m_DownloadBtn).onClick = OnClickDownload;
    }

    public SingSongData Data
    {
        get { return this._data; }
    }

    public bool HasDownload
    {
        // True when the list is empty, meaning none of the song's files still need downloading.
        get { return _needDownloadFiles.Count == 0; }
    }

    public void SetData(SingSongData data, OnSelectItem selectItem)
    {
        _selectItem = selectItem;
        _data = data;

        m_SongName.text = _data.Name;
        m_Bpm.text = _data.Artist;
        // ID 10000 gets the name "00_0". Every other song gets 30000 minus Sort, padded to five
        // digits, so Sort 120 gives "00_29880" and a higher Sort gives a smaller number.
        if (data.ID == 10000)
        {
            m_Root.name = string.Format("{0}_{1}", "00", 0);
        }
        else
        {
            m_Root.name = string.Format("{0}_{1}", "00", (30000 - data.Sort).ToString("00000"));
        }
        m_TagRoot.SetActive(data.IsNew > 0);

        Select(false);

        // Chart, lyric, song audio and instrumental paths, all keyed by the song ID.
        List<string> needs = new List<string>();
        needs.Add(string.Format("Optional/SingSongs/{0}.txt", this._data.ID));
        needs.Add(string.Format("Optional/SingSongs/{0}-lrc.txt", this._data.ID));
        needs.Add(string.Format("Optional/SingSongs/{0}.mp3", this._data.ID));
        needs.Add(string.Format("Optional/SingSongs/{0}-inst.mp3", this._data.ID));
        this._needDownloadFiles = ResourceManager.NeedDownloadFiles(needs);

        // A missing sing-times label selects the download-and-stars layout; mKey joins the room's
        // game mode, the song ID and the difficulty.
        if (m_SingTimes == null)
        {
            m_DownloadBtn.SetActive(!HasDownload);
            m_DownloadBar.gameObject.SetActive(false);
            m_StarRoot.SetActive(HasDownload);
            UpdateStars();
            mKey = string.Format("{0}_{1}_{2}", Room.CurrentRoom.RoomInfo.gamemode, this._data.ID, Room.CurrentRoom.RoomInfo.diff);
        }
        else
        {
            m_DownloadBtn.SetActive(false);
            m_DownloadBar.gameObject.SetActive(false);
            m_StarRoot.SetActive(false);

            // A song absent from the room's anchorSingTimes counts as 0, and its row is then
            // hidden.
            int count = Room.CurrentRoom.anchorSingTimes.ContainsKey((int)this._data.ID) ? Room.CurrentRoom.anchorSingTimes[(int)this._data.ID] : 0;
            m_SingTimes.text = string.Format(Helper.GetLanguage(480), count);
            if (count == 0)
            {
                m_Root.SetActive(false);
            }
        }

        Select(false);
    }

    void UpdateStars()
    {
        // Rating for this room's mode and difficulty; n of 0 hides every star, and 3 or more shows
        // all three.
        int n = MusicManager.Instance.GetSongStar(Room.CurrentRoom.RoomInfo.gamemode, (int)this._data.ID, Room.CurrentRoom.RoomInfo.diff);
        for (int i = 0; i < 3; i++)
        {
            m_Stars[i].SetActive(i < n);
        }
    }

    public void Select(bool b)
    {
        m_Select.SetActive(b);
    }

    void OnClickItem(GameObject go)
    {
        // Clicks do nothing until SetData has supplied a callback.
        if (_selectItem != null)
        {
            _selectItem(this);
        }
    }

    void OnClickDownload(GameObject go)
    {
        // The object array holding the song ID comes back in both callbacks, letting them check
        // that this row still shows the same song.
        Downloader.DownloadFiles(_needDownloadFiles, OnDownloadFinish, OnDownloadProgress, null, new object[] { Data.ID });
        m_DownloadBar.gameObject.SetActive(true);
        m_DownloadBar.value = 0;
        m_DownloadBtn.SetActive(false);
    }

    void OnClickStar(GameObject go)
    {
    }

    void OnDownloadFinish(object obj)
    {
        // Returns once m_Root is gone; the ID check drops a completion for a song this row no
        // longer shows.
        if (m_Root == null) return;
        object[] objs = obj as object[];
        uint id = (uint)objs[0];
        if (id != Data.ID) return;
        _needDownloadFiles.Clear();
        m_DownloadBar.gameObject.SetActive(false);
        m_StarRoot.SetActive(true);
        UpdateStars();
    }

    void OnDownloadProgress(object obj)
    {
        if (m_Root == null) return;
        // Progress arrives as an array whose first entry is the progress value and whose third is
        // the ID array passed to DownloadFiles.
        object[] objs = obj as object[];
        float prog = (float)objs[0];
        object[] param = objs[2] as object[];
        uint id = (uint)param[0];
        if (id == Data.ID)
        {
            m_DownloadBar.gameObject.SetActive(true);
            m_DownloadBtn.SetActive(false);
            m_StarRoot.SetActive(false);
            m_DownloadBar.value = prog;
        }
    }

    public delegate void OnSelectItem(SingSongItem item);
}
