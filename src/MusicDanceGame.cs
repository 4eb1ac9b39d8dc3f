/*
 * Sets up the VOS dance mode: it installs a MusicDanceRecorder, loads the notes panel and its
 * controller, and forwards each frame's judgements to the room.
 */
using UnityEngine;
using BELROREN;

public class MusicDanceGame : DanceGame
{
    public UISprite m_Finger;

    private int[] baseScores = new int[] { 20, 30, 40, 50, 60 };
    private string[] animName = new string[] { "geta_", "beisi_", "gushou_", "jianpan_" };
    private uint[] itemId = new uint[] { 304, 303, 350, 305 };

    /// <summary>
    /// 设置相应的录制等
    /// </summary>
    public override void SetRecorder()
    {
        MusicDanceRecorder record = new MusicDanceRecorder();
        GameRecordManager.Instance.SetRecorder(record);
    }

    public override void OnAwake()
    {
        m_GameMode = GAMEMODE.SINGLE_GAMEMODE_VOS;
    }

    /// <summary>
    ///  读取歌曲数据
    ///  选择预制文件LoadPrefabFile
    /// </summary>
    public override void LoadGameData()
    {
        // Song 30000 runs as the guide at a fixed 91 bpm with a fixed camera. If the guide window
        // is not open, it clears the guide flag, sets m_isNewBee and loads the song named by the
        // GUIDE_VOS global config instead.
        if (m_SongData.ID == 30000)//引导
        {
            m_SongData.SetBpm(91);

            m_isGuide = true;
            m_FixCamera.value = true;
            m_FixCamera.enabled = false;
            if (UIManager.GetWindow("DanceGuideWindow") == null)
            {
                m_isGuide = false;
                m_isNewBee = true;
                m_SongData = MusicManager.Instance.GetDanceSongData((uint)Helper.GetGlobalConfig("GUIDE_VOS"));
            }
        }
        
        GameObject obj = ThreeDUI.Instance.Add3DUI(UINames.DanceNotesPanel);
        m_Controller = obj.GetComponentInChildren<VosDanceController>();

        base.LoadGameData();
    }
    #region 分数与时间

    public override void OnGetScore(DanceScore score)
    {
        // Judgements are buffered here and sent as one batch in OnUpdateGame.
        m_TepScores.Add((BELROREN.PANJUNG)score);
    }

    // The frame's judgements go to the room together; a test game has no room to tell.
    protected override void OnUpdateGame(float tick)
    {
        if (m_TepScores.Count > 0)
        {
            if (!m_IsReplay && !m_IsTestGame)
            {
                Room.SendGameScore(m_TepScores, false, false);
            }
            // The buffer is cleared even when nothing is sent, so it does not grow during replay
            // or test games.
            m_TepScores.Clear();
        }
    }
    #endregion

}
