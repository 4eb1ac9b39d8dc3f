/*
 * A row in a song list. The constructor finds the row's child widgets by path and hooks up click
 * handlers. SetData then fills the row from a DanceSongData, or shows a random-pick placeholder
 * when the data is null. SetData also renames the row to a sort key and decides whether the row is
 * visible. A click marks the row as selected and passes the item to the callback stored by
 * SetData, so clicks reach no callback until SetData has run.
 */
using UnityEngine;

public class DanceSongItem : ChildWindow
{
    public GameObject gameObject;

    private UITexture m_Icon;
    private UILabel m_SongName;
    private UILabel m_Bpm;
    private UILabel m_Level;

    private GameObject m_TagRoot;
    private UISprite m_TagBg;
    private UILabel m_Tag;

    private GameObject m_Select;

    private GameObject m_RandTag;
    private GameObject m_StarRoot;
    /// <summary>
    /// Filled in the constructor from StarRoot/Star_0 to Star_2; SetData indexes all three entries.
    /// </summary>
    private GameObject[] m_Stars = new GameObject[3];

    private MethodCallback2 m_OnSelect;

    private DanceSongData m_Data;
    private int m_Diff;

    string mKey;
    

    public DanceSongData Data
    {
        get
        {
            return this.m_Data;
        }
    }

    public DanceSongItem(GameObject go) : base(go)
	{
		this.gameObject = go;
        this.m_Icon = GetChildComponent<UITexture>("Icon");
        this.m_SongName = GetChildComponent<UILabel>("Clip/Name");
        this.m_Bpm = GetChildComponent<UILabel>("Bpm");
        this.m_Level = GetChildComponent<UILabel>("Level");
        this.m_TagRoot = GetChild("Tag");
        this.m_TagBg = GetChildComponent<UISprite>("Tag");
        this.m_Tag = GetChildComponent<UILabel>("Tag/LabelTag");
        this.m_Select = GetChild("Select");
        this.m_RandTag = GetChild("RandTag");
        this.m_StarRoot = GetChild("StarRoot");
        UIEventListener.Get(this.m_StarRoot).onClick = new UIEventListener.VoidDelegate(OnClickStar);
        // The bound of 3 must match the length of m_Stars.
        for (int i = 0; i < 3; i++)
        {
            this.m_Stars[i] = GetChild(string.Format("StarRoot/Star_{0}",i));
        }
        UIEventListener.Get(go).onClick = new UIEventListener.VoidDelegate(this.OnClick);   
        SetSelect(false);
	}

	public void SetData(DanceSongData data, MethodCallback2 onSelect, BELROREN.GAMEMODE mode, int diff, bool isRandMode)
	{
        this.m_Data = data;
        this.m_OnSelect = onSelect;
        m_Diff = diff;
        if (data != null)
        {
            // The cover is looked up by song ID, and the cd_pic1 image is used when that lookup
            // returns null.
            Texture cover = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/" + data.ID) + ".png");
            if(cover == null)
                cover = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/cd_pic1") + ".png");
            m_Icon.mainTexture = cover;
            m_SongName.text = data.Name;
            m_Bpm.text = string.Format("BPM {0}", data.BPM);
            int srcTmpLevel = data.GetSongLevel(mode, diff); ;
            m_Level.text = isRandMode?string.Format("LV ??"):string.Format("LV {0}", srcTmpLevel);
            m_TagRoot.SetActive(data.Type != 0);
            if (data.Type != 0)
            {
                m_Tag.text = data.Type == 1 ? "Hot" : "New";
                m_TagBg.spriteName = data.Type == 1 ? "pic_jiaobiao2" : "pic_jiaobiao3";
            }
            // The name is a two-digit prefix, then 50000 minus Sort padded to five digits. For
            // example, Sort 120 gives "01_49880". The prefix is "00" only for Type 3 songs during
            // the forced guide.
            m_Root.name = string.Format("{0}_{1}",(Singleton<GuideManager>.Instance.IsForceGuiding && data.Type==3)?"00":"01",(50000-data.Sort).ToString("00000"));

            // Stars show only outside random mode and when a current room exists with teammode 0.
            m_StarRoot.SetActive(!isRandMode && Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.teammode == 0);

            int psong_star = MusicManager.Instance.GetSongStar(mode, (int)data.ID, diff);
            for(int i = 0;i < 3; i++)
            {
                // For example, a star count of 2 activates Star_0 and Star_1 and hides Star_2.
                m_Stars[i].SetActive(i < psong_star);
            }

            mKey = string.Format("{0}_{1}_{2}", mode, (int)data.ID, diff);
            
            // Starts true, so the level cap of 5 applies only when InNewerChannel is set.
            bool lowPlayerLimit = true;
            if (RoleManager.Instance.InNewerChannel)
            {
                if (isRandMode)// random mode
                {
                    int lcl_classic_level = data.GetSongLevel(BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC, diff);
                    int vos_classic_level = data.GetSongLevel(BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS, diff);
                    int taiko_classic_level = data.GetSongLevel(BELROREN.GAMEMODE.SINGLE_GAMEMODE_TAIKO, diff);
                    int paopao_classic_level = data.GetSongLevel(BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO, diff);
                    // Random mode judges the song by its highest level across four single-player
                    // modes at this difficulty. For example, levels 3, 6, 4 and 2 give a max of 6,
                    // so the row is hidden.
                    int tmp_max = Mathf.Max(new int[4] { lcl_classic_level, vos_classic_level, taiko_classic_level, paopao_classic_level });
                    lowPlayerLimit = tmp_max <= 5;
                }
                else
                {
                    lowPlayerLimit = (srcTmpLevel <= 5);
                }
            }

            if (Singleton<GuideManager>.Instance.IsForceGuiding)
            {
                // During the forced guide, ID 30000 and Type 3 songs are not excluded.
                m_Root.SetActive((isRandMode || data.IsInModel(mode)) && (lowPlayerLimit));
            }
            else
            {
                // Because && binds tighter than ||, a true NotesTest.Instance overrides the level,
                // ID and type checks, but not the mode check.
                m_Root.SetActive((isRandMode || data.IsInModel(mode)) && (lowPlayerLimit && data.ID != 30000 && data.Type != 3 || NotesTest.Instance));
            }

        }
        else
        {
            // The placeholder row always gets the name "00_00000".
            m_Root.name = "00_00000";
            Texture cover = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/cd_pic1") + ".png");
            m_Icon.mainTexture = cover;
            m_SongName.text = Helper.GetLanguage(310);
            m_Bpm.text = string.Format("BPM ??");
            m_Level.text = string.Format("LV ??");
            m_TagRoot.SetActive(false);
            m_StarRoot.SetActive(false);

        }
        
        // RandTag is active only for the null placeholder.
        m_RandTag.SetActive(data == null);
	}

    void OnClick(GameObject go)
    {
        SetSelect(true);
        if (this.m_OnSelect != null)
        {
            this.m_OnSelect(this);
        }
    }

    void OnClickStar(GameObject go)
    {
    }

    public void SetSelect(bool b)
    {
        // Selection changes only alpha, so the Select object stays active.
        m_Select.GetComponent<UIWidget>().alpha = b ? 1 : 0;
    }
}
