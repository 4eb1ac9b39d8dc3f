/*
 * Runs the classic dance mode on top of DanceGame. It installs its recorder and game mode, swaps
 * in a guide song when needed, and counts in the start of play with a ready-go sequence timed by
 * music time. Each judgement of the local user arrives through OnGetScore, which passes it to
 * OnPlayerMissed and sends it to the room. OnPlayerMissed keeps per-player hit lists and writes
 * replay records; in team mode 2 it also folds them into per-step team results that choose each
 * slot's animation, and calls ChangeCouplePart to tween roles and heart effects when a new couple
 * part starts. Score updates are buffered in m_preUserScore and flushed to the base GetScore one
 * beat after the latest update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

public class ClassicDanceGame : DanceGame
{
	/// <summary>
	/// Five base score values, 20 to 60 in steps of 10, filled in by the constructor.
	/// </summary>
	private uint[] baseScores;

    /// <summary>
    /// Public, so it is set on the component; OnBoysTime shows it for one second after part 2
    /// begins.
    /// </summary>
    public GameObject m_BoysTime; 
    /// <summary>
    /// Public, so it is set on the component; OnGirlsTime shows it for one second after part 3
    /// begins.
    /// </summary>
    public GameObject m_GirlsTime; 

	/// <summary>
	/// Drives OnUpdateGame: waiting until the song's WaitTime, then the ready-go countdown, then
	/// playing, where no more per-tick work is done here.
	/// </summary>
	private GameState m_GameState;

	/// <summary>
	/// Stage of the countdown inside STATE_READYGO, moved forward as music time passes fixed beat
	/// marks.
	/// </summary>
	private ReadyGoState m_ReadyGoState;

	/// <summary>
	/// Latest miss flag per player sn, overwritten on every judgement.
	/// </summary>
	private Dictionary<int, bool> m_preUseMiss;

	/// <summary>
	/// Latest score per player sn waiting for WaitScoreRankTick; a player who leaves is set to 0
	/// rather than removed, so later flushes still send 0 for them.
	/// </summary>
	private Dictionary<int, int> m_preUserScore;

	public ClassicDanceGame()
	{
		this.baseScores = new uint[]
		{
			20u,
			30u,
			40u,
			50u,
			60u
		};
		this.m_preUseMiss = new Dictionary<int, bool>();
		this.m_preUserScore = new Dictionary<int, int>();
	}

	/// <summary>
	/// OnPlayerMissed later reads this recorder back through CurRecorder and casts it, so it relies
	/// on this instance being the current recorder in live games.
	/// </summary>
	public override void SetRecorder()
	{
		ClassicsDanceRecoder classicsDanceRecoder = new ClassicsDanceRecoder();
		Singleton<GameRecordManager>.Instance.SetRecorder(classicsDanceRecoder);
	}

	public override void OnAwake()
	{
		this.m_GameMode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
	}

	/// <summary>
	/// For song 30000 the BPM is forced to 62, the guide flag is set and the camera is fixed. If no
	/// DanceGuideWindow is open, the guide flag is cleared, the newbie flag is set and the song is
	/// swapped for the one whose ID comes from the GUIDE_CLASSIC config. The base load runs
	/// afterwards so it sees the final song.
	/// </summary>
	public override void LoadGameData()
	{
		if (this.m_SongData.ID == 30000u)
		{
			this.m_SongData.SetBpm(62);
			this.m_isGuide = true;
			this.m_FixCamera.value = true;
			this.m_FixCamera.enabled = false;
			if (BELROREN.UIManager.GetWindow("DanceGuideWindow") == null)
			{
				this.m_isGuide = false;
				this.m_isNewBee = true;
				this.m_SongData = MusicManager.Instance.GetDanceSongData((uint)Helper.GetGlobalConfig("GUIDE_CLASSIC"));
			}
		}
		base.LoadGameData();
		// Showtime lasts 960/BPM seconds, capped at 9: at 120 BPM that gives 8 s, while at 62 BPM
		// 15.5 s is cut to 9 s.
		this.m_ShowtimeTime = Math.Min(960f / (float)this.m_SongData.BPM, 9f);
	}

    /// <summary>
    /// GetScore restarts this by name on every call, so a burst of scores within one beat ends in a
    /// single flush of all pending entries.
    /// </summary>
    private IEnumerator WaitScoreRankTick()
    {
        yield return new WaitForSeconds(m_SongData.BeatTime);
        // Keys are copied to a list so they can be indexed and the last one singled out.
        List<int> keys = new List<int>(m_preUserScore.Keys);
        for (int i = 0; i < keys.Count; i++)
        {
            int key = keys[i];
            // Only the last key in enumeration order passes rank true, so one ranking update is
            // asked for per flush: with two pending players, the first gets false and the second
            // true.
            if (i == (m_preUserScore.Keys.Count - 1))
            {
                base.GetScore(key, m_preUserScore[key], true);
            }
            else
            {
                base.GetScore(key, m_preUserScore[key], false);
            }
        }
    }

    /// <summary>
    /// Each call appends one judgement, true for a hit, to the player's list, so entry k is that
    /// player's result on step k and the list's length is the number of steps they have been judged
    /// on. Outside replays the result is also recorded as type 1, value 2 for a miss and 1 for a
    /// hit.
    /// </summary>
    public override void OnPlayerMissed(int player, bool miss)
    {
        if (!this.playerJudgedOk.ContainsKey(player))
        {
            List<bool> judged = new List<bool>();
            this.playerJudgedOk.Add(player, judged);
        }
        this.playerJudgedOk[player].Add(!miss);
        this.m_preUseMiss[player] = miss;
        if (!this.m_IsReplay)
        {
            // The cast expects the recorder installed by SetRecorder; the action is stamped with
            // the current music time.
            ClassicsDanceRecoder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
            DanceIntIntIntRecord record = new DanceIntIntIntRecord();
            record.id = player;
            record.type = 1;
            record.value = miss ? 2 : 1;
            recorder.AddPlayerAction(this.m_MusicTime, record);
        }
        // Team mode 2 settles animations from per-step team results; any other mode just shows the
        // player's own result.
        if (this.m_TeamMode == 2)
        {
            // A higher step count than before means this is the first judgement of a new step, so
            // the part is recomputed and the new step's team results are seeded.
            int step = this.GetCurrentStep();
            if (step != this.m_CurrentCoupleStep)
            {
                this.m_CurrentCoupleStep = step;
                int couplePart = this.GetCurrentCouplePart();
                if (couplePart != this.m_CurrentCouplePart)
                {
                    this.m_CurrentCouplePart = couplePart;
                    this.ChangeCouplePart();
                }
                // Index of the newest step: if every list had 3 entries and one now has 4, step is
                // 4 and stepIndex is 3.
                int stepIndex = this.m_CurrentCoupleStep - 1;
                // Both teams start a step as passed; one failed entry from any team member turns
                // it false, and nothing in this method turns it back to true.
                if (!this.teamJudgedOk.ContainsKey(stepIndex))
                {
                    this.teamJudgedOk.Add(stepIndex, new Dictionary<TEAMIDX, bool>());
                    this.teamJudgedOk[stepIndex].Add(TEAMIDX.TEAM_RED, true);
                    this.teamJudgedOk[stepIndex].Add(TEAMIDX.TEAM_BLUE, true);
                }
                // Only players already judged on this step, whose list is longer than stepIndex,
                // can fail their team here.
                foreach (int key in this.playerJudgedOk.Keys)
                {
                    TEAMIDX teamIdx = this.m_RoleDatas[key].mTeamIdx;
                    if (this.playerJudgedOk[key].Count > stepIndex && !this.playerJudgedOk[key][stepIndex])
                    {
                        this.teamJudgedOk[stepIndex][teamIdx] = false;
                    }
                }
                // Each of the four slots holds a user sn; slots without a role are skipped, and
                // each one with a role plays what the current part calls for.
                for (int i = 0; i < 4; i++)
                {
                    switch (this.m_CurrentCouplePart)
                    {
                    // Part 1 uses each slot's own result for this step, skipping slots not yet
                    // judged on it.
                    case 1:
                        if (this.m_Roles.ContainsKey(this.m_SlotSn[i]) && this.playerJudgedOk.ContainsKey(this.m_SlotSn[i]) && this.playerJudgedOk[this.m_SlotSn[i]].Count > stepIndex)
                        {
                            this.m_Roles[this.m_SlotSn[i]].DanceAnimator.PlayIsMissed(!this.playerJudgedOk[this.m_SlotSn[i]][stepIndex]);
                        }
                        break;
                    // Parts 2 and 3 use the team result: in part 2 boys play the miss animation
                    // and girls the cheer, and in part 3 it is the other way round.
                    case 2:
                        if (this.m_Roles.ContainsKey(this.m_SlotSn[i]))
                        {
                            if (this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Boy)
                            {
                                this.m_Roles[this.m_SlotSn[i]].DanceAnimator.PlayIsMissed(!this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx]);
                            }
                            else
                            {
                                this.m_Roles[this.m_SlotSn[i]].DanceAnimator.playCheerUp(!this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx]);
                            }
                        }
                        break;
                    case 3:
                        if (this.m_Roles.ContainsKey(this.m_SlotSn[i]))
                        {
                            if (this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Girl)
                            {
                                this.m_Roles[this.m_SlotSn[i]].DanceAnimator.PlayIsMissed(!this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx]);
                            }
                            else
                            {
                                this.m_Roles[this.m_SlotSn[i]].DanceAnimator.playCheerUp(!this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx]);
                            }
                        }
                        break;
                    // Part 10 plays the controller's couple move for this step, with speed
                    // BPM/120, e.g. 1.5 at 180 BPM.
                    case 10:
                        if (this.m_Roles.ContainsKey(this.m_SlotSn[i]))
                        {
                            this.m_Roles[this.m_SlotSn[i]].DanceAnimator.PlayCoupleDance(this.m_Controller.getCoupleDance(stepIndex), !this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx], ((float)this.m_SongData.BPM) / 120f);
                        }
                        break;
                    // Part 11 plays the miss animation from the team result for every role.
                    case 11:
                        if (this.m_Roles.ContainsKey(this.m_SlotSn[i]))
                        {
                            this.m_Roles[this.m_SlotSn[i]].DanceAnimator.PlayIsMissed(!this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx]);
                        }
                        break;
                    }
                }
            }
            else if (this.m_CurrentCoupleStep > 0 && this.playerJudgedOk[player].Count == this.m_CurrentCoupleStep)
            {
                // Same step as before: this runs once the player's list has caught up to the
                // current step count, so a later judgement on the current step can still change
                // what is shown.
                int stepIndex = this.m_CurrentCoupleStep - 1;
                // In part 1 only this player's role reacts, to their own result.
                if (this.m_CurrentCouplePart == 1)
                {
                    if (this.m_Roles.ContainsKey(player) && this.playerJudgedOk.ContainsKey(player) && this.playerJudgedOk[player].Count > stepIndex)
                    {
                        this.m_Roles[player].DanceAnimator.PlayIsMissed(!this.playerJudgedOk[player][stepIndex]);
                    }
                    return;
                }
                TEAMIDX teamIdx = this.m_RoleDatas[player].mTeamIdx;
                // Only a miss on a team still marked as passed changes anything; a hit, or a team
                // that already failed, leaves the animations as they are.
                if ((this.teamJudgedOk[stepIndex].ContainsKey(teamIdx) && !this.teamJudgedOk[stepIndex][teamIdx]) || !miss)
                {
                    return;
                }
                if (!this.teamJudgedOk[stepIndex].ContainsKey(teamIdx))
                {
                    this.teamJudgedOk[stepIndex].Add(teamIdx, !miss);
                }
                this.teamJudgedOk[stepIndex][teamIdx] = !miss;
                // Only occupied slots on the same team are refreshed, under the same part rules as
                // the new-step branch; part 1 has already returned above.
                for (int i = 0; i < 4; i++)
                {
                    if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == teamIdx)
                    {
                        switch (this.m_CurrentCouplePart)
                        {
                        case 2:
                            if (this.m_Roles.ContainsKey(this.m_SlotSn[i]))
                            {
                                if (this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Boy)
                                {
                                    this.m_Roles[this.m_SlotSn[i]].DanceAnimator.PlayIsMissed(!this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx]);
                                }
                                else
                                {
                                    this.m_Roles[this.m_SlotSn[i]].DanceAnimator.playCheerUp(!this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx]);
                                }
                            }
                            break;
                        case 3:
                            if (this.m_Roles.ContainsKey(this.m_SlotSn[i]))
                            {
                                if (this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Girl)
                                {
                                    this.m_Roles[this.m_SlotSn[i]].DanceAnimator.PlayIsMissed(!this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx]);
                                }
                                else
                                {
                                    this.m_Roles[this.m_SlotSn[i]].DanceAnimator.playCheerUp(!this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx]);
                                }
                            }
                            break;
                        case 10:
                            if (this.m_Roles.ContainsKey(this.m_SlotSn[i]))
                            {
                                this.m_Roles[this.m_SlotSn[i]].DanceAnimator.PlayCoupleDance(this.m_Controller.getCoupleDance(stepIndex), !this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx], ((float)this.m_SongData.BPM) / 120f);
                            }
                            break;
                        case 11:
                            if (this.m_Roles.ContainsKey(this.m_SlotSn[i]))
                            {
                                this.m_Roles[this.m_SlotSn[i]].DanceAnimator.PlayIsMissed(!this.teamJudgedOk[stepIndex][this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx]);
                            }
                            break;
                        }
                    }
                }
            }
        }
        else if (this.m_Roles.ContainsKey(player))
        {
            // Outside team mode 2 the player's own role shows the result directly.
            this.m_Roles[player].DanceAnimator.PlayIsMissed(miss);
        }
    }

	/// <summary>
	/// Moves roles to the spots of the part just entered, tweening each over 0.5 s with no delay.
	/// Parts 2 and 3 use positionsCoupleSingle and parts 10 and 11 use positionsCouple. In parts 2,
	/// 10 and 11 the red boy, red girl, blue boy and blue girl go to spots 0 to 3, and part 3 swaps
	/// each pair. Part 1 and any other value change nothing.
	/// </summary>
	private void ChangeCouplePart()
	{
		switch (this.m_CurrentCouplePart)
		{
		case 1:
			break;
		case 2:
			// Stopping by name first restarts the banner if part 2 is entered again before it has
			// finished.
			base.StopCoroutine("OnBoysTime");
			base.StartCoroutine("OnBoysTime");
			for (int i = 0; i < 4; i++)
			{
				if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Boy)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[0].position, iTween.EasingType.easeOutQuad);
					this.m_Roles[this.m_SlotSn[i]].transform.localRotation = this.mRoom.Scene.positionsCoupleSingle[0].localRotation;
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Girl)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[1].position, iTween.EasingType.easeOutQuad);
					// The role at spot 1 faces along the vector from spot 1 to spot 0, where its
					// partner is headed.
					this.m_Roles[this.m_SlotSn[i]].transform.LookAt(this.m_Roles[this.m_SlotSn[i]].transform.position + this.mRoom.Scene.positionsCoupleSingle[0].position - this.mRoom.Scene.positionsCoupleSingle[1].position);
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Boy)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[2].position, iTween.EasingType.easeOutQuad);
					this.m_Roles[this.m_SlotSn[i]].transform.localRotation = this.mRoom.Scene.positionsCoupleSingle[2].localRotation;
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Girl)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[3].position, iTween.EasingType.easeOutQuad);
					this.m_Roles[this.m_SlotSn[i]].transform.LookAt(this.m_Roles[this.m_SlotSn[i]].transform.position + this.mRoom.Scene.positionsCoupleSingle[2].position - this.mRoom.Scene.positionsCoupleSingle[3].position);
				}
			}
			// Each team's heart follows that team's spot 1 or 3 plus the shared offset.
			iTween.moveTo(this.m_EffectHeartRed.gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[1].position + this.m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
			iTween.moveTo(this.m_EffectHeartBlue.gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[3].position + this.m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
			break;
		case 3:
			base.StopCoroutine("OnGirlsTime");
			base.StartCoroutine("OnGirlsTime");
			for (int i = 0; i < 4; i++)
			{
				if (this.m_SlotSn[i] != 0)
				{
					// Every occupied slot first turns to world forward; the branches below then
					// set the final facing.
					this.m_Roles[this.m_SlotSn[i]].transform.LookAt(this.m_Roles[this.m_SlotSn[i]].transform.position + Vector3.forward);
				}
				if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Boy)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[1].position, iTween.EasingType.easeOutQuad);
					this.m_Roles[this.m_SlotSn[i]].transform.LookAt(this.m_Roles[this.m_SlotSn[i]].transform.position + this.mRoom.Scene.positionsCoupleSingle[0].position - this.mRoom.Scene.positionsCoupleSingle[1].position);
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Girl)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[0].position, iTween.EasingType.easeOutQuad);
					this.m_Roles[this.m_SlotSn[i]].transform.localRotation = this.mRoom.Scene.positionsCoupleSingle[0].localRotation;
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Boy)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[3].position, iTween.EasingType.easeOutQuad);
					this.m_Roles[this.m_SlotSn[i]].transform.LookAt(this.m_Roles[this.m_SlotSn[i]].transform.position + this.mRoom.Scene.positionsCoupleSingle[2].position - this.mRoom.Scene.positionsCoupleSingle[3].position);
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Girl)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[2].position, iTween.EasingType.easeOutQuad);
					this.m_Roles[this.m_SlotSn[i]].transform.localRotation = this.mRoom.Scene.positionsCoupleSingle[2].localRotation;
				}
			}
			iTween.moveTo(this.m_EffectHeartRed.gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[1].position + this.m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
			iTween.moveTo(this.m_EffectHeartBlue.gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCoupleSingle[3].position + this.m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
			break;
		case 10:
			for (int i = 0; i < 4; i++)
			{
				if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Boy)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[0].position, iTween.EasingType.easeOutQuad);
					// Part 10 turns roles to zero Euler angles over the tween, while part 11 uses
					// each spot's own local angles.
					iTween.rotateTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, Vector3.zero);
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Girl)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[1].position, iTween.EasingType.easeOutQuad);
					iTween.rotateTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, Vector3.zero);
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Boy)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[2].position, iTween.EasingType.easeOutQuad);
					iTween.rotateTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, Vector3.zero);
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Girl)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[3].position, iTween.EasingType.easeOutQuad);
					iTween.rotateTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, Vector3.zero);
				}
			}
			// In parts 10 and 11 each heart sits at the midpoint of its couple's two spots plus
			// the offset.
			iTween.moveTo(this.m_EffectHeartRed.gameObject, 0.5f, 0f, Vector3.Lerp(this.mRoom.Scene.positionsCouple[0].position, this.mRoom.Scene.positionsCouple[1].position, 0.5f) + this.m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
			iTween.moveTo(this.m_EffectHeartBlue.gameObject, 0.5f, 0f, Vector3.Lerp(this.mRoom.Scene.positionsCouple[2].position, this.mRoom.Scene.positionsCouple[3].position, 0.5f) + this.m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
			break;
		case 11:
			for (int i = 0; i < 4; i++)
			{
				if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Boy)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[0].position, iTween.EasingType.easeOutQuad);
					iTween.rotateTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[0].localEulerAngles);
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Girl)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[1].position, iTween.EasingType.easeOutQuad);
					iTween.rotateTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[1].localEulerAngles);
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Boy)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[2].position, iTween.EasingType.easeOutQuad);
					iTween.rotateTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[2].localEulerAngles);
				}
				else if (this.m_SlotSn[i] != 0 && this.m_RoleDatas[this.m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && this.m_RoleDatas[this.m_SlotSn[i]].Gender == Gender.Girl)
				{
					iTween.moveTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[3].position, iTween.EasingType.easeOutQuad);
					iTween.rotateTo(this.m_Roles[this.m_SlotSn[i]].gameObject, 0.5f, 0f, this.mRoom.Scene.positionsCouple[3].localEulerAngles);
				}
			}
			iTween.moveTo(this.m_EffectHeartRed.gameObject, 0.5f, 0f, Vector3.Lerp(this.mRoom.Scene.positionsCouple[0].position, this.mRoom.Scene.positionsCouple[1].position, 0.5f) + this.m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
			iTween.moveTo(this.m_EffectHeartBlue.gameObject, 0.5f, 0f, Vector3.Lerp(this.mRoom.Scene.positionsCouple[2].position, this.mRoom.Scene.positionsCouple[3].position, 0.5f) + this.m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
			break;
		default:
			break;
		}
	}

    /// <summary>
    /// Waits one second, shows the boys banner with a sound effect, and hides it one second later.
    /// </summary>
    private IEnumerator OnBoysTime()
    {
        yield return new WaitForSeconds(1f);
        m_BoysTime.SetActive(true);
        SoundController.Instance.PlaySoundEffect(2061);
        yield return new WaitForSeconds(1f);
        m_BoysTime.SetActive(false);
    }

    /// <summary>
    /// Same timing as OnBoysTime, but for the girls banner.
    /// </summary>
    private IEnumerator OnGirlsTime()
    {
        yield return new WaitForSeconds(1f);
        m_GirlsTime.SetActive(true);
        SoundController.Instance.PlaySoundEffect(2062);
        yield return new WaitForSeconds(1f);
        m_GirlsTime.SetActive(false);
    }

	/// <summary>
	/// In a live game, if the local user is not in the sofa, the step is the longest judged list
	/// among all players, so lists of 3, 5 and 4 entries give 5. In replays or from the sofa it is
	/// the length of m_MyUserSn's list, or 0 if that user has none.
	/// </summary>
	private int GetCurrentStep()
	{
		if (!this.m_IsReplay && !Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID))
		{
			int mostJudged = 0;
			foreach (int current in this.playerJudgedOk.Keys)
			{
				if (this.playerJudgedOk[current].Count > mostJudged)
				{
					mostJudged = this.playerJudgedOk[current].Count;
				}
			}
			return mostJudged;
		}
		if (this.playerJudgedOk.ContainsKey(this.m_MyUserSn))
		{
			return this.playerJudgedOk[this.m_MyUserSn].Count;
		}
		return 0;
	}

	/// <summary>
	/// Before any judgement the part is 1; otherwise the controller maps the zero-based index of
	/// the newest step to a part.
	/// </summary>
	private int GetCurrentCouplePart()
	{
		int currentStep = this.GetCurrentStep();
		if (currentStep == 0)
		{
			return 1;
		}
		return this.m_Controller.getCouplePart(currentStep - 1);
	}

	/// <summary>
	/// pars[0] must hold the user sn as a boxed int, or the cast throws before the base handler
	/// runs.
	/// </summary>
	protected override void OnRoleLeaveRoom(object[] pars)
	{
		int userSn = (int)pars[0];
		if (this.m_preUserScore.ContainsKey(userSn))
		{
			this.m_preUserScore[userSn] = 0;
		}
		base.OnRoleLeaveRoom(pars);
	}

	/// <summary>
	/// Nothing is forwarded right away: the newest score per id replaces any pending one and the
	/// one-beat flush is restarted. The rank argument is not used here, because the flush decides
	/// it.
	/// </summary>
	public override void GetScore(int id, int score, bool rank = true)
	{
		this.m_preUserScore[id] = score;
        StopCoroutine("WaitScoreRankTick");
        StartCoroutine("WaitScoreRankTick");
	}

	/// <summary>
	/// The countdown is measured in beats after WaitTime: the 3, 2 and 1 sprites appear at beats 2,
	/// 3 and 4, ready appears at 5, and go appears at 8 when play begins. With WaitTime 2 s and
	/// BeatTime 0.5 s, 3 appears at 3.0 s and go at 6.0 s.
	/// </summary>
	protected override void OnUpdateGame(float tick)
	{
		switch (this.m_GameState)
		{
		case GameState.STATE_WAITING:
			if (this.m_MusicTime >= this.m_SongData.WaitTime)
			{
				// The guild show message is sent once, as the game leaves the waiting state.
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_Show, new object[0]);
				this.m_GameState = GameState.STATE_READYGO;
			}
			return;
		case GameState.STATE_READYGO:
			switch (this.m_ReadyGoState)
			{
			// Each tick handles at most one stage, so a large jump in music time is caught up over
			// several frames.
			case ReadyGoState.STATE_NONE:
				if (this.m_MusicTime >= this.m_SongData.WaitTime + this.m_SongData.BeatTime * 2f)
				{
					this.m_Ready.SetActive(false);
					SoundController.Instance.PlaySoundEffect(2051u);
					this.m_Spirt3.SetActive(true);
					this.m_ReadyGoState = ReadyGoState.STATE_3;
				}
				break;
			case ReadyGoState.STATE_3:
				if (this.m_MusicTime >= this.m_SongData.WaitTime + this.m_SongData.BeatTime * 3f)
				{
					this.m_Spirt3.SetActive(false);
					SoundController.Instance.PlaySoundEffect(2051u);
					this.m_Spirt2.SetActive(true);
					this.m_ReadyGoState = ReadyGoState.STATE_2;
				}
				break;
			case ReadyGoState.STATE_2:
				if (this.m_MusicTime >= this.m_SongData.WaitTime + this.m_SongData.BeatTime * 4f)
				{
					this.m_Spirt2.SetActive(false);
					SoundController.Instance.PlaySoundEffect(2051u);
					this.m_Spirt1.SetActive(true);
					this.m_ReadyGoState = ReadyGoState.STATE_1;
				}
				break;
			case ReadyGoState.STATE_1:
				if (this.m_MusicTime >= this.m_SongData.WaitTime + this.m_SongData.BeatTime * 5f)
				{
					this.m_Spirt1.SetActive(false);
					SoundController.Instance.PlaySoundEffect(2050u);
					this.m_Ready.SetActive(true);
					this.m_ReadyGoState = ReadyGoState.STATE_READY;
				}
				break;
			case ReadyGoState.STATE_READY:
				if (this.m_MusicTime >= this.m_SongData.WaitTime + this.m_SongData.BeatTime * 8f)
				{
					this.m_Ready.SetActive(false);
					SoundController.Instance.PlaySoundEffect(2052u);
					this.m_Go.SetActive(true);
					this.m_ReadyGoState = ReadyGoState.STATE_GO;
					this.m_GameState = GameState.STATE_PLAYING;
					// HideGo clears the go sprite one beat later.
					base.StartCoroutine(this.HideGo());
				}
				break;
			}
			break;
		case GameState.STATE_PLAYING:
			break;
		default:
			break;
		}
	}

	private IEnumerator HideGo()
	{
		yield return new WaitForSeconds(this.m_SongData.BeatTime);
		this.m_Go.SetActive(false);
	}

	/// <summary>
	/// Replays and test games are ignored. Otherwise the local user's judgement goes through
	/// OnPlayerMissed first and is then sent to the room as a single PANJUNG cast from the
	/// DanceScore value, with the miss flag set only for DS_Miss.
	/// </summary>
	public override void OnGetScore(DanceScore score)
	{
		if (this.m_IsReplay || this.m_IsTestGame)
		{
			return;
		}
		if (score == DanceScore.DS_Miss)
		{
			this.OnPlayerMissed(RoleManager.Instance.UID, true);
		}
		else if (!this.m_IsReplay)
		{
			this.OnPlayerMissed(RoleManager.Instance.UID, false);
		}
		if (!this.m_IsReplay)
		{
			List<PANJUNG> list = new List<PANJUNG>();
			list.Add((PANJUNG)score);
		    Room.SendGameScore(list, score == DanceScore.DS_Miss, false, false);
		}
	}
}
