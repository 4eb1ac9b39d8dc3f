/*
 * Runs the bubble dance mode of the dance game: it installs a bubble recorder, sets the mode on
 * awake, picks the guide or beginner flow from the song ID, and turns each local score into miss
 * animations, action records and network score sends. OnGetScore calls OnPlayerMissed for the
 * local UID, and both read m_LastMissTimes, so misses are shown and sent at most once per three
 * real-time seconds per player.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;
using XLua;

 [Hotfix]
public class BubbleDanceGame : DanceGame
{
    /// <summary>
    /// Player UID to the realtimeSinceStartup of that player's last recorded miss. It is written
    /// only outside replays.
    /// </summary>
    private Dictionary<int, float> m_LastMissTimes = new Dictionary<int, float>();

    public override void SetRecorder()
    {
        BubbleDanceRecorder recorder = new BubbleDanceRecorder();
        Singleton<GameRecordManager>.Instance.SetRecorder(recorder);
    }
    public override void OnAwake()
    {
        m_GameMode = GAMEMODE.SINGLE_GAMEMODE_PAOPAO;
    }
    public override void LoadGameData()
    {
        //新手指引部分
        if (m_SongData.ID == 30000)
        {
            m_SongData.SetBpm(60);
            m_isGuide = true;
            m_FixCamera.value = true;
            m_FixCamera.enabled = false;
            //如果已经处于新手指引窗口了，就开始指引,否则处于gameselect窗口了，就开始正常的游戏
            if (BELROREN.UIManager.GetWindow("DanceGuideWindow") == null)
            {
                m_isGuide = false;
                m_isNewBee = true;
                // With the guide window closed, the guide song is swapped for the configured
                // bubble song and played as a normal beginner game.
                m_SongData = MusicManager.Instance.GetDanceSongData((uint)Helper.GetGlobalConfig("GUIDE_BUBBLE"));
            }
        }
        //新手曲目
        if (m_SongData.ID == 30001)
        {
            m_isNewBee = true;
        }

        base.LoadGameData();
    }

    public override void OnGetScore(DanceScore score)
    {
        if (m_isGuide == true) return;

        bool netMiss = false ;
        if (score == DanceScore.DS_Miss)
        {
            if(!m_IsReplay && !m_IsTestGame)
            {
                // Example: a miss is sent at 10.0s and another comes at 12.0s. The gap of 2.0 is
                // not over 3, so nothing is sent, but the score is still buffered below.
                if (!m_LastMissTimes.ContainsKey(RoleManager.Instance.UID) || Time.realtimeSinceStartup - m_LastMissTimes[RoleManager.Instance.UID] > 3.0f)
                {
                    OnPlayerMissed(RoleManager.Instance.UID,true);
                    netMiss = true;
                }
            }
        }
        else
        {
            if (!m_IsReplay)
            OnPlayerMissed(RoleManager.Instance.UID, false);
        }

        if(!m_IsReplay)
        {
            m_TepScores.Add((BELROREN.PANJUNG)score);
            if (netMiss)
            {
                // Buffered scores are sent in one batch only when a miss is sent, then the buffer
                // is cleared.
                Room.SendGameScore(m_TepScores, true,false,false);
                m_TepScores.Clear();
            }
        }
    }
    public override void OnPlayerMissed(int player,bool miss)
    {
        if (m_IsTestGame || (m_isGuide&&!m_isNewBee))
            return;//试跳模式不处理

        // 距离上一次miss不到3秒就不显示了，这样体验好点
        if (!m_LastMissTimes.ContainsKey(player) || Time.realtimeSinceStartup - m_LastMissTimes[player] > 3.0f)
        {
            this.m_Roles[player].DanceAnimator.PlayIsMissed(miss);

            if (!m_IsReplay)
            {
                DanceIntIntIntRecord record = new DanceIntIntIntRecord();
                record.id = player;
                record.type = 1;
                // 2 marks a miss and 1 marks any other score.
                record.value = (miss == true ? 2 : 1);
                ((DanceRecorder)Singleton<GameRecordManager>.Instance.CurRecorder).AddPlayerAction(m_MusicTime, record);
                if(miss )
                {
                    // Only misses restart the three-second window.
                    m_LastMissTimes[player] = Time.realtimeSinceStartup;
                }
            }
        }
    }
}
