/*
 * Runs the drum mode of the dance game on top of DanceGame. Each override first checks its static
 * Lua hotfix delegate; when one is set, the delegate gets this instance's Lua state table and the
 * C# body is skipped. OnGetScore forwards scores to OnPlayerMissed, which plays the miss animation
 * and records the action. Both methods read a shared per-player table of last miss times to
 * suppress repeated misses within 3 seconds.
 */
using System.Collections.Generic;
using BELROREN;
using UnityEngine;
using XLua;

public class TaiguDanceGame : DanceGame
{
    /// <summary>
    /// Player id to the realtimeSinceStartup of that player's last recorded miss; it is written
    /// only for misses outside replays.
    /// </summary>
    private readonly Dictionary<int, float> m_LastMissTimes = new Dictionary<int, float>();
    private LuaTable __Hotfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

    public TaiguDanceGame()
    {
        if (_c__Hotfix0_ctor != null)
        {
            // The table returned here is passed to every later hotfix call; without a constructor
            // hotfix it stays null.
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }

    private static __Gen_Hotfix_Delegate46 __Hotfix0_SetRecorder;

    public override void SetRecorder()
    {
        if (__Hotfix0_SetRecorder != null)
        {
            __Hotfix0_SetRecorder(__Hotfix_xluaStateTable);
        }
        else
        {
            var recorder = new TaiguDanceRecorder();
            Singleton<GameRecordManager>.Instance.SetRecorder(recorder);
        }
    }

    private static __Gen_Hotfix_Delegate46 __Hotfix0_OnAwake;

    public override void OnAwake()
    {
        if (__Hotfix0_OnAwake != null)
        {
            __Hotfix0_OnAwake(__Hotfix_xluaStateTable);
        }
        else
        {
            m_GameMode = GAMEMODE.SINGLE_GAMEMODE_TAIKO;
        }
    }

    private static __Gen_Hotfix_Delegate46 __Hotfix0_LoadGameData;

    public override void LoadGameData()
    {
        if (__Hotfix0_LoadGameData != null)
        {
            __Hotfix0_LoadGameData(__Hotfix_xluaStateTable);
        }
        else
        {
            // Song 30000 starts as the guide. Without an open DanceGuideWindow it becomes the
            // newbie path, and the song data is replaced by the song under the GUIDE_TAIGU config
            // before the base class loads it.
            if (m_SongData.ID == 30000)
            {
                m_SongData.SetBpm(91);
                m_isGuide = true;
                m_FixCamera.value = true;
                m_FixCamera.enabled = false;
                if (UIManager.GetWindow("DanceGuideWindow") == null)
                {
                    m_isGuide = false;
                    m_isNewBee = true;
                    m_SongData = MusicManager.Instance.GetDanceSongData((uint)Helper.GetGlobalConfig("GUIDE_TAIGU"));
                }
            }

            base.LoadGameData();
        }
    }

    private static __Gen_Hotfix_Delegate567 __Hotfix0_OnGetScore;

    public override void OnGetScore(DanceScore score)
    {
        if (__Hotfix0_OnGetScore != null)
        {
            __Hotfix0_OnGetScore(__Hotfix_xluaStateTable, score);
        }
        else
        {
            var bSendLast = false;
            if (score == DanceScore.DS_Miss)
            {
                if (!m_IsReplay && !m_IsTestGame)
                {
                    // Example: a miss recorded at 10.0 s blocks a miss at 12.0 s (2 is not greater
                    // than 3), but one at 13.5 s passes.
                    if (!m_LastMissTimes.ContainsKey(RoleManager.Instance.UID) || (Time.realtimeSinceStartup - m_LastMissTimes[RoleManager.Instance.UID]) > 3)
                    {
                        OnPlayerMissed(RoleManager.Instance.UID, true);
                        bSendLast = true;
                    }
                }
            }
            else
            {
                // Any non-miss score reports the player as not missed; this never updates the miss
                // time.
                if (!m_IsReplay)
                    OnPlayerMissed(RoleManager.Instance.UID, false);
            }

            // Drum hits are never buffered; other scores collect until a reported miss flushes
            // them.
            if (!m_IsReplay && score != DanceScore.DS_TaiguHit)
            {
                m_TepScores.Add((PANJUNG)score);
                if (bSendLast)
                {
                    // Sent after the miss is added, so the flushed list ends with it.
                    Room.SendGameScore(m_TepScores, true, false, false);
                    m_TepScores.Clear();
                }
            }
        }
    }

    private static __Gen_Hotfix_Delegate274 __Hotfix0_OnPlayerMissed;

    public override void OnPlayerMissed(int player, bool miss)
    {
        if (__Hotfix0_OnPlayerMissed != null)
        {
            __Hotfix0_OnPlayerMissed(__Hotfix_xluaStateTable, player, miss);
            return;
        }

        if (m_IsTestGame)
            return;

        if (!m_LastMissTimes.ContainsKey(player) || Time.realtimeSinceStartup - m_LastMissTimes[player] > 3)
        {
            m_Roles[player].DanceAnimator.PlayIsMissed(miss);
            if (!m_IsReplay)
            {
                var rec = new DanceIntIntIntRecord();
                rec.id = player;
                rec.type = 1;
                // 2 records a miss, 1 records a recovery.
                rec.value = miss ? 2 : 1;
                (Singleton<GameRecordManager>.Instance.CurRecorder as TaiguDanceRecorder).AddPlayerAction(m_MusicTime, rec);
                // Only misses restart the 3-second window; recoveries inside it are dropped too.
                if (miss)
                    m_LastMissTimes[player] = Time.realtimeSinceStartup;
            }
        }
    }
}
