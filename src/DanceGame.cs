using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// A dance game on the screen of its mode (ClassicDanceGame, BubbleDanceGame, TaiguDanceGame,
/// MusicDanceGame). It takes the room's dancers and song, has the mode's DanceController judge the
/// notes, keeps the music time, shows everyone's scores, combos, misses and show times, records
/// the game (or plays a record back) and ends with the result screen.
/// </summary>
public class DanceGame : LuaBehaviour
{
	public GameObject m_Spirt3;
	public GameObject m_Spirt2;
	public GameObject m_Spirt1;
	public GameObject m_Ready;
	public GameObject m_Go;
	public UIButton m_Back;
	public SongInfoItem m_SongInfo;
	public UIGrid m_RankGridSingle;
	public GameObject m_RankTeam;
	public UIGrid m_RankGridTeamRed;
	public UIGrid m_RankGridTeamBlue;
	public GameObject m_RankItem;
	public GameObject m_TeamRankItemRed;
	public GameObject m_TeamRankItemBlue;
	public UIProgressBar m_TeamScoreBar;
	public GameObject[] m_Scores;
	public UILabel m_Combo;
	public UILabel m_labWatchCount;
	public UIGrid m_RankGridCouple;
	public GameObject m_RankItemCouple;
	public GameObject m_ScoreCouple;
	public UILabel m_ScoreCoupleRed;
	public UILabel m_ScoreCoupleBlue;
	public UIToggle m_HideScene;
	public UIToggle m_FixCamera;
	public UIGrid m_ArrowGrid;
	public TweenPosition[] _tweenPosArr;
	public UIButton _replayBack;
	public TweenAlpha m_ShowTime;
	public EffectTarget m_AllComboEffect;
	public DanceController m_Controller;
	public GameObject m_Expressions;
	public UIButton[] m_btnExpresssions;
	public EffectTarget m_TeamScoreBarEffect;
	public UILabel m_FinishCountDownLable;
	// The hearts over the pairs of a couple game, and their height above them.
	public EffectTarget m_EffectHeartRed;
	public EffectTarget m_EffectHeartBlue;
	public Vector3 m_EffectHeartOffset;

	public DanceSongData m_SongData;
	public Dictionary<int, Role> m_Roles = new Dictionary<int, Role>();
	// TeamMode: 0 alone, 1 teams, 2 couples.
	public int m_TeamMode;
	public Gender m_MyGender;

	protected Room mRoom;
	protected GAMEMODE m_GameMode;
	// The player of each room slot; 0 for an empty slot.
	protected int[] m_SlotSn = new int[0];
	protected Dictionary<int, RoleData> m_RoleDatas = new Dictionary<int, RoleData>();
	protected int m_MyUserSn;
	protected bool m_IsReplay;
	protected bool m_IsTestGame;
	protected bool m_isGuide;
	protected bool m_isNewBee;
	// Seconds of the song played; below 0 during the lead-in.
	protected float m_MusicTime;
	// Judgements not sent to the room yet.
	protected List<PANJUNG> m_TepScores = new List<PANJUNG>();
	// Per player, a hit (true) or a miss for each step judged; per step, whether each team hit it.
	protected Dictionary<int, List<bool>> playerJudgedOk = new Dictionary<int, List<bool>>();
	protected Dictionary<int, Dictionary<TEAMIDX, bool>> teamJudgedOk = new Dictionary<int, Dictionary<TEAMIDX, bool>>();
	protected int m_CurrentCoupleStep;
	protected int m_CurrentCouplePart;
	// Seconds a show time lasts.
	protected float m_ShowtimeTime = 9f;

	private Dictionary<int, int> m_PlayerScores = new Dictionary<int, int>();
	private List<GameObject> m_RankItems = new List<GameObject>();
	private bool m_Started;
	private bool m_Paused;
	private bool m_Finished;
	private float m_EndTime;

	private void Awake()
	{
		m_IsReplay = Singleton<GameRecordManager>.Instance.IsReplay;
		m_IsTestGame = NotesTest.Instance != null;
		// A test game has no room: it dances the song, difficulty and speed chosen in NotesTestSettingWindow alone.
		if (m_IsTestGame && !m_IsReplay && Room.CurrentRoom == null)
		{
			NotesTest test = NotesTest.Instance;
			Room.CurrentRoom = new Room(new PacketRoomInfo { gamemode = test.gameMode, musicid = test.musicid, diff = test.diff, speed = test.speed }, new List<PacketSlotUserInfo>());
		}
		mRoom = m_IsReplay ? Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;
		mRoom.Game = this;
		m_MyUserSn = m_IsReplay ? Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self : RoleManager.Instance.UID;
		m_TeamMode = mRoom.RoomInfo.teammode;
		m_GameMode = mRoom.RoomInfo.gamemode;

		OnAwake();
		// A test game records too: the controllers write to the recorder while they judge.
		if (!m_IsReplay)
		{
			SetRecorder();
			GameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder;
			recorder.roomInfo.date = (int)((System.DateTime.Now - new System.DateTime(1970, 1, 1)).Ticks / 10000000);
			recorder.roomInfo.self = m_MyUserSn;
			recorder.roomInfo.roominfo = mRoom.RoomInfo;
			recorder.roomInfo.players.AddRange(mRoom.Players);
		}

		m_SlotSn = new int[mRoom.Players.Count];
		for (int i = 0; i < mRoom.Players.Count; i++)
		{
			PacketSlotUserInfo info = mRoom.Players[i];
			if (info.slotstate != SLOT_STATE.STATE_EXIST)
			{
				continue;
			}
			int sn = info.baseinfo.usersn;
			m_SlotSn[i] = sn;
			m_RoleDatas[sn] = RoleData.GetRoleData(info);
			m_PlayerScores[sn] = 0;
			Role role = mRoom.GetRole(sn);
			if (role != null)
			{
				m_Roles[sn] = role;
				role.DanceAnimator.SetMotions((uint)mRoom.RoomInfo.musicid);
			}
		}
		RoleData myData;
		m_MyGender = m_RoleDatas.TryGetValue(m_MyUserSn, out myData) ? myData.Gender : Gender.Boy;

		// The test game's songs are the offline ones its setting window lists.
		m_SongData = m_IsTestGame ? MusicManager.Instance.GetDanceSongDataOffline((uint)mRoom.RoomInfo.musicid) : MusicManager.Instance.GetDanceSongData((uint)mRoom.RoomInfo.musicid);
		LoadGameData();

		if (m_btnExpresssions != null)
		{
			for (int i = 0; i < m_btnExpresssions.Length; i++)
			{
				int expression = i + 1;
				EventDelegate.Add(m_btnExpresssions[i].onClick, () => OnExpressionClick(expression));
			}
		}
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, OnRoleLeaveRoom);
	}

	private void Start()
	{
		OnGameStart();
	}

	private void OnDestroy()
	{
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, OnRoleLeaveRoom);
		if (mRoom != null && mRoom.Game == this)
		{
			mRoom.Game = null;
		}
		SoundController.Instance.StopSong();
	}

	#region 模式

	/// <summary>
	/// Starts the recording of the mode.
	/// </summary>
	public virtual void SetRecorder()
	{
		Singleton<GameRecordManager>.Instance.SetRecorder(new DanceRecorder());
	}

	/// <summary>
	/// Sets the mode (m_GameMode).
	/// </summary>
	public virtual void OnAwake()
	{
	}

	/// <summary>
	/// Gives the song's notes to the controller and loads the music; a mode swaps the song first
	/// when it must.
	/// </summary>
	public virtual void LoadGameData()
	{
		if (m_Controller == null)
		{
			m_Controller = GetComponentInChildren<DanceController>(true);
		}
		m_Controller.m_isGuide = m_isGuide;
		m_Controller.m_isNewBee = m_isNewBee;
		if (m_IsReplay)
		{
			m_Controller.SetReplay();
		}
		// Speed 1, 2, 3 moves the notes 1, 1.5, 2 times as fast.
		float speedRate = 1f + (Mathf.Max(mRoom.RoomInfo.speed, 1) - 1) * 0.5f;
		BpmCoefficient diff = mRoom.RoomInfo.diff > 0 ? (BpmCoefficient)mRoom.RoomInfo.diff : BpmCoefficient.Easy;
		m_Controller.PrepareDatas(m_GameMode, m_SongData, diff, this, speedRate);

		SoundController.Instance.StopSong();
		SoundController.Instance.MusicAudioOrigin.clip = Common.ResourceLoader.Load<AudioClip>(string.Format("Optional_2/music/{0}.mp3", m_SongData.ID));
		m_MusicTime = -m_SongData.StickTime;
		m_EndTime = m_SongData.Time + 2f;
		if (m_SongInfo != null)
		{
			m_SongInfo.SetInfo(m_SongData);
		}
		RefreshRank();
	}

	/// <summary>
	/// Shows the dancers dancing from where the music is.
	/// </summary>
	public void SetAnimation()
	{
		foreach (Role role in m_Roles.Values)
		{
			role.StopExpression();
			role.DanceAnimator.Play(Mathf.Max(m_MusicTime, 0f));
		}
	}

	#endregion

	#region 开始和结束

	/// <summary>
	/// The game's screen is ready: tells the room, whose answer starts everyone at once. A test or a
	/// replay starts at once; a ladder game starts after its opening window.
	/// </summary>
	public void OnGameStart()
	{
		if (m_IsReplay || m_IsTestGame)
		{
			OnAllPlayerReady();
		}
		else if (mRoom.RoomInfo.roomkind != ROOMKIND.ROOMKIND_LADDER)
		{
			Room.SendGameSyncReq();
		}
	}

	/// <summary>
	/// Every dancer is ready: the music starts.
	/// </summary>
	public void OnAllPlayerReady()
	{
		if (m_Started)
		{
			return;
		}
		m_Started = true;
		m_Controller.StartMusic(PlayerPrefs.GetFloat("MusicOffset", 0.08f));
		SetAnimation();
	}

	private void Update()
	{
		if (!m_Started || m_Paused || m_Finished)
		{
			return;
		}
		float tick = Time.deltaTime;
		bool wasBefore = m_MusicTime < 0;
		m_MusicTime += tick;
		if (wasBefore && m_MusicTime >= 0)
		{
			AudioSource music = SoundController.Instance.MusicAudioOrigin;
			if (music.clip != null)
			{
				music.time = m_MusicTime;
				music.Play();
			}
			if (m_SongInfo != null)
			{
				m_SongInfo.StartCountDown();
			}
		}
		m_Controller.UpdateMusic(m_MusicTime, tick);
		if (m_IsReplay)
		{
			Replay();
		}
		OnUpdateGame(tick);
		if (m_FinishCountDownLable != null)
		{
			m_FinishCountDownLable.text = Mathf.CeilToInt(Mathf.Max(m_EndTime - m_MusicTime, 0f)).ToString();
		}
		if (m_MusicTime >= m_EndTime)
		{
			DanceFinish();
		}
	}

	/// <summary>
	/// Per frame, for what a mode shows on the music time.
	/// </summary>
	protected virtual void OnUpdateGame(float tick)
	{
	}

	// Plays the record's judgements and the other dancers' scores and misses at their times.
	private void Replay()
	{
		DanceRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
		m_Controller.Replay(recorder);
		DanceIntIntRecords scores = recorder.GetPlayerScore(m_MusicTime);
		if (scores != null)
		{
			foreach (DanceIntIntRecord score in scores.scores)
			{
				GetScore(score.id, score.value, true);
			}
		}
		DanceIntIntIntRecords actions = recorder.GetPlayerActions(m_MusicTime);
		if (actions != null)
		{
			foreach (DanceIntIntIntRecord action in actions.actions)
			{
				// Type 1 is a judgement: 2 a miss, 1 a hit.
				if (action.type == 1)
				{
					OnPlayerMissed(action.id, action.value == 2);
				}
			}
		}
	}

	/// <summary>
	/// The song is over (or the guide is): the notes stop, and the room is told the score; its
	/// answer brings the result. A replay shows the recorded result.
	/// </summary>
	public void DanceFinish()
	{
		if (m_Finished)
		{
			return;
		}
		m_Finished = true;
		m_Controller.FinishMusic();
		m_Controller.CheckAllCombo();
		SoundController.Instance.StopSong();
		foreach (Role role in m_Roles.Values)
		{
			role.DanceAnimator.StopDance(true);
		}
		if (m_IsReplay)
		{
			DanceRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
			ShowResult(recorder.baseInfo.results);
		}
		else if (!m_IsTestGame)
		{
			int score;
			m_PlayerScores.TryGetValue(m_MyUserSn, out score);
			Room.GameEndReq(score);
		}
	}

	/// <summary>
	/// The room's results: kept with the record, then shown.
	/// </summary>
	public void GetResult(List<PacketRecord> result)
	{
		DanceRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
		if (recorder != null && !m_IsReplay)
		{
			recorder.baseInfo.results.Clear();
			recorder.baseInfo.results.AddRange(result);
			recorder.Save();
		}
		ShowResult(result);
	}

	// The results on their window: a ladder game's on the 1v1 one.
	private void ShowResult(List<PacketRecord> result)
	{
		UIManager.OpenWindow(mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER ? "DanceGame1v1ResultWindow" : "DanceResultWindow", result, m_TeamMode);
	}

	/// <summary>
	/// The guide stops the game while it explains, and lets it go on.
	/// </summary>
	public void OnGuidePause(bool pause)
	{
		m_Paused = pause;
		AudioSource music = SoundController.Instance.MusicAudioOrigin;
		if (pause)
		{
			music.Pause();
		}
		else if (m_MusicTime >= 0 && music.clip != null)
		{
			music.UnPause();
		}
		foreach (Role role in m_Roles.Values)
		{
			role.DanceAnimator.PauseDance(pause);
		}
	}

	#endregion

	#region 分数

	/// <summary>
	/// The local player's judgement of a note.
	/// </summary>
	public virtual void OnGetScore(DanceScore score)
	{
		m_TepScores.Add((PANJUNG)score);
	}

	/// <summary>
	/// A dancer's score as the room sent it; rank refreshes the ranking.
	/// </summary>
	public virtual void GetScore(int id, int score, bool rank = true)
	{
		if (!m_PlayerScores.ContainsKey(id))
		{
			return;
		}
		m_PlayerScores[id] = score;
		if (!m_IsReplay && !m_IsTestGame)
		{
			DanceRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
			DanceIntIntRecord record = new DanceIntIntRecord();
			record.id = id;
			record.value = score;
			recorder.AddPlayerScore(m_MusicTime, record);
		}
		if (rank)
		{
			RefreshRank();
		}
	}

	/// <summary>
	/// A dancer hit or missed: the dancer shows it.
	/// </summary>
	public virtual void OnPlayerMissed(int player, bool miss)
	{
		Role role;
		if (m_Roles.TryGetValue(player, out role))
		{
			role.DanceAnimator.PlayIsMissed(miss);
		}
	}

	/// <summary>
	/// Two dancers judged the same note alike: both cheer.
	/// </summary>
	public void GetSameNotesTrigger(int preuid, int backuid, PANJUNG result)
	{
		Role role;
		bool missed = result == PANJUNG.MISS;
		if (m_Roles.TryGetValue(preuid, out role))
		{
			role.DanceAnimator.playCheerUp(missed);
		}
		if (m_Roles.TryGetValue(backuid, out role))
		{
			role.DanceAnimator.playCheerUp(missed);
		}
	}

	/// <summary>
	/// A dancer's combo: another dancer cheers; the controller sends the local player's to the room itself.
	/// </summary>
	public void ShowCombo(int roleID, int combo)
	{
		if (roleID == m_MyUserSn)
		{
			return;
		}
		Role role;
		if (m_Roles.TryGetValue(roleID, out role))
		{
			role.DanceAnimator.playCheerUp(false);
		}
	}

	/// <summary>
	/// Every note of the song was hit; time below 0 shows the effect at once.
	/// </summary>
	public void OnAllCombo(float time = -1f)
	{
		if (m_AllComboEffect == null)
		{
			return;
		}
		if (time < 0)
		{
			m_AllComboEffect.ShowEffect();
		}
		else
		{
			m_AllComboEffect.ShowEffect(time);
		}
	}

	/// <summary>
	/// A dancer's show time: the dance of success or of failure; isfinal ends the dancing with it.
	/// </summary>
	public void OnShowTime(int roleID, int num, bool isok, bool isfinal)
	{
		Role role;
		if (m_Roles.TryGetValue(roleID, out role))
		{
			if (isok)
			{
				role.DanceAnimator.PlayShowTime(isfinal, m_ShowtimeTime);
			}
			else
			{
				role.DanceAnimator.PlayFailShowTime(isfinal, m_ShowtimeTime);
			}
		}
		if (roleID == m_MyUserSn && m_ShowTime != null)
		{
			m_ShowTime.ResetToBeginning();
			m_ShowTime.PlayForward();
		}
	}

	// The dancers by score, on the ranking.
	private void RefreshRank()
	{
		if (m_RankItem == null || m_RankGridSingle == null)
		{
			return;
		}
		List<KeyValuePair<int, int>> scores = new List<KeyValuePair<int, int>>(m_PlayerScores);
		scores.Sort((a, b) => b.Value.CompareTo(a.Value));
		for (int i = 0; i < scores.Count; i++)
		{
			if (i >= m_RankItems.Count)
			{
				m_RankItems.Add(PrefabManager.Instantiate(m_RankItem, m_RankGridSingle.transform));
			}
			RoleData data = m_RoleDatas[scores[i].Key];
			m_RankItems[i].GetComponent<DanceRankInfo>().SetData(data, scores[i].Value, i + 1);
		}
		for (int i = scores.Count; i < m_RankItems.Count; i++)
		{
			m_RankItems[i].SetActive(false);
		}
		m_RankGridSingle.Reposition();
	}

	#endregion

	#region 房间

	/// <summary>
	/// A dancer shows an expression.
	/// </summary>
	public void OnExpression(int roleID, int expressionID)
	{
		Role role;
		if (m_Roles.TryGetValue(roleID, out role))
		{
			role.ShowExpression(expressionID);
		}
	}

	private void OnExpressionClick(int expression)
	{
		if (!m_IsReplay && !m_IsTestGame)
		{
			Room.SendGameExpression(expression);
		}
		OnExpression(m_MyUserSn, expression);
	}

	/// <summary>
	/// A dancer left the room (pars[0] the player): off the game and the ranking.
	/// </summary>
	protected virtual void OnRoleLeaveRoom(object[] pars)
	{
		int sn = (int)pars[0];
		m_Roles.Remove(sn);
		m_PlayerScores.Remove(sn);
		for (int i = 0; i < m_SlotSn.Length; i++)
		{
			if (m_SlotSn[i] == sn)
			{
				m_SlotSn[i] = 0;
			}
		}
		RefreshRank();
	}

	#endregion
}
