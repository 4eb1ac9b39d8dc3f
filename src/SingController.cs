/*
 * Drives one sing round: a scrolling note chart, three rotating lyric rows, a live volume marker
 * and per-line scoring, all timed by a music clock that Update derives from real time. Startup is
 * a chain of async loads (chart, then lyrics, then the original and accompaniment clips), and only
 * after the last load does a round begin. The singer starts the microphone, and OnRecordAudio
 * streams audio plus volume samples over UDP. Listeners and replays play what arrives and start
 * their clock from the first received timestamp. A background coroutine measures UDP loss and
 * delay, and TCP carries the singer's delay level to others.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using UnityEngine;
using XLua;
using Common;
using BELROREN;
using ProtoBuf;

public class SingController : LuaBehaviour {
	public Transform _volumePos;
	public Transform[] _notePoses;
	public GameObject _notePfb;
	public Transform _notesContainer;
	public UIProgressBar _progressBar;

	/// <summary>
	/// Static flag that is false while an instance is alive (Awake clears it, OnDestroy sets it);
	/// every async callback returns early when it is true, so late loads or messages do nothing
	/// after teardown.
	/// </summary>
	private static bool _isExist = true;
	private Vector3 _volumeMiniPos;
	private Vector3 _volumeMaxPos;
	/// <summary>
	/// Raw volumes are clamped to MINI_VOLUME..MAX_VOLUME before being mapped to a 0..1 factor in
	/// UpdateVolume.
	/// </summary>
	private float MINI_VOLUME = 0.0f;
	private float MAX_VOLUME = 300.0f;
	private BmsData _bmsData;
	private float _speed;
	private float _waitTime = 3.0f;
	private int _noteWidth;
	private float _containerStartX;
	private float _beginTime;
	private float _musicTime;
	private float _adjustTime;
	private bool _isBegin = false;
	private float _voiceChanel;
	private Lyric _lyric;
	/// <summary>
	/// _singNotes is consumed front-first by hit checking, while _singNotes2 holds the same notes
	/// and is trimmed separately by the visibility check, so each list can drop notes at its own
	/// pace.
	/// </summary>
	private List<SingNote> _singNotes = new List<SingNote>();
	private List<SingNote> _singNotes2 = new List<SingNote>();

	public SingLyric _lastLyric;
	public SingLyric _curLyric;
	public SingLyric _nextLyric;
	private int _lyricIndex;
	private Vector3 _lyricCenterPos;
	private float _lyricRadius;
	/// <summary>
	/// cos(_angle) is 0.7, so a lyric row rotated one step away from the centre is drawn at 0.7
	/// scale.
	/// </summary>
	private float _angle = Mathf.Acos(0.7f);
	private bool _isRolling;
	private float _rollAngle;
	private float _angleSpeed;

	public GameObject[] _countDowns;
	public GameObject[] _rates;
	private int _hitNoteNum;
	private int _allNoteNum;
	private bool _showScore;
	private bool _countDownFinish;

	private bool _isSinger;
	private bool _startDance;
	private int _curSongId;
	private float _songLength;
	private bool _isfinish;
	private bool _loadFinish;
	/// <summary>
	/// -1000 is a sentinel meaning no UDP or recorded package has arrived yet; the first one
	/// replaces it with that package's music time.
	/// </summary>
	private float _udpStartTime = -1000.0f;

	private bool _isMusicPlay;

	private Role _role;
	/// <summary>
	/// Volume samples keyed by music time. _tempVoices collects the singer's own samples until the
	/// next outgoing audio packet, and _udpVoices queues received samples for playback in time
	/// order.
	/// </summary>
	private SortedList<float,float> _tempVoices = new SortedList<float, float>();
	private SortedList<float,float> _udpVoices = new SortedList<float, float>();
	private bool _isReplay;
	private Room _room;

	/// <summary>
	/// Number of lines reported by the parsed lyric; valid only after LoadLyricCallBack has run.
	/// </summary>
	public int LyricNum
	{
		get{ 
			return _lyric.Line;
		}
	}

	public float musicTime {
		get{
			return _musicTime;
		}
	}

	private void Awake ()
	{
		// Each handler registered here has a matching Unregister in OnDestroy; adding one means
		// adding both.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_IAM_KA, OnPacketIAMKARes);
		Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_Room, MsgAction.MA_Start, OnGameStart);
		Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_Room, MsgAction.MA_RcvUdpBuffer, OnReceiveUdpData);
		Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
		Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, OnSingerQieHouTai);
		Singleton<ClientMsgDispatcher> .Instance.Register (MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation,GuideSpecialOperation);

		_isExist = false;
		// The first and last note rows bound the volume marker's travel, and note heights come
		// from the same array in DrawNotes.
		_volumeMiniPos = _notePoses [0].localPosition;
		_volumeMaxPos = _notePoses [_notePoses.Length - 1].localPosition;
		_noteWidth = _notePfb.GetComponent<UISprite> ().width;
		_containerStartX = _notesContainer.localPosition.x;
		_lyricCenterPos = _curLyric.transform.localPosition;
		// The radius is chosen so that a row rotated by _angle lands exactly delta below the
		// centre, which is where the next row was placed in the scene.
		float delta = _lyricCenterPos.y - _nextLyric.transform.localPosition.y;
		_lyricRadius = delta / Mathf.Sin (_angle);
		_isReplay = Singleton<GameRecordManager>.Instance.IsReplay;
		// A live KTV room takes the first queued song and singer and starts a fresh recorder;
		// other live rooms use the anchor's first song. In a replay the local player acts as the
		// singer and owns a separate ReceiveAudioBuffer that is fed from the record.
		if (!_isReplay) {
			_room = Room.CurrentRoom;
			if (_room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
				_curSongId = _room.Songs [0];
				_isSinger = _room.Singers [0] == RoleManager.Instance.UID;
				_room.RoomInfo.musicid = _curSongId;
				SingGameRecorder recorder = new SingGameRecorder ();
				Singleton<GameRecordManager>.Instance.SetRecorder (recorder);
				// Date is stored as whole seconds since 1970-01-01, measured from local time;
				// dividing ticks by 10,000,000 converts 100-nanosecond ticks to seconds.
				Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.date = (int)((DateTime.Now - new DateTime (1970, 1, 1)).Ticks / 10000000L);
				Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self = RoleManager.Instance.UID;
				Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.roominfo = _room.RoomInfo;
				Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.players.AddRange (_room.Players);
				((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.songId = _curSongId;
			} else {
				_curSongId = _room.anchorSongList[0].musicid;
				_isSinger = _room.anchorInfo.usersn == RoleManager.Instance.UID;
				_room.RoomInfo.musicid = _curSongId;
			}
		} else {
			_room = Singleton<GameRecordManager>.Instance.Room;
			_curSongId = ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.songId;
			_isSinger = true;
			_audioPlayer = new ReceiveAudioBuffer ();
			_audioPlayer.StartReceive (OnUdpAudioStartPlay);
		}
		_songLength = (float)MusicManager.Instance.GetSingSongData ((uint)_curSongId).Time;
		SoundController.Instance.StopBackground ();
		_recvTimes = 0;
		// Offset in seconds added to every audio seek and subtracted from outgoing package times;
		// with nothing saved, the second read leaves it at 0.14.
		_audioFixTime = PlayerPrefs.GetFloat ("MusicOffset",0.08f);
		_audioFixTime = PlayerPrefs.GetFloat ("MusicOffset",0.14f);
	}

	private void Start ()
	{
		// First step of the load chain; each callback starts the next load.
		ResourceLoader.LoadAsync<TextAsset> (string.Format ("Optional/SingSongs/{0}.txt", _curSongId), LoadBmsCallBack);// 谱面
		if (!_isReplay) {
			// The network check loop runs for the whole life of the component in live rooms and is
			// never started for replays.
			StartCoroutine (CheckNetDelay());
		}
	}

	private void BeforeDestroy ()
	{
	}

	private void OnDestroy ()
	{
		BeforeDestroy ();
		_isExist = true;
		if (!_isReplay) {
			// Live rooms share the room's microphone and receiver objects, so they are stopped
			// here; the replay's own player is stopped only when the song ends in Update.
			_room._micRecord.StopRecord ();
			_room._receiveAudioBuffer.StopReceive ();
		}
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_IAM_KA, OnPacketIAMKARes);
		Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_Room, MsgAction.MA_Start, OnGameStart);
		Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_Room, MsgAction.MA_RcvUdpBuffer, OnReceiveUdpData);
		Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
		Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, OnSingerQieHouTai);
		Singleton<ClientMsgDispatcher> .Instance.Unregister (MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation,GuideSpecialOperation);
	}

	// 加载谱面
	private void LoadBmsCallBack (object obj)
	{
		// Parses the chart and only then asks for the lyric file, so _bmsData is always set before
		// LoadLyricCallBack uses it.
		if (_isExist) {
			return;
		}
		_bmsData = BmsData.Parse ((obj as TextAsset).text);
		ResourceLoader.LoadAsync<TextAsset> (string.Format ("Optional/SingSongs/{0}-lrc.txt", _curSongId), LoadLyricCallBack);// 歌词
	}

	// 加载歌词
	private void LoadLyricCallBack (object obj)
	{
		// The chart and lyric are matched by index: each lyric word uses the note at the same
		// position, so a count mismatch is logged but loading goes on.
		if (_isExist) {
			return;
		}
		_lyric = Lyric.Parse ((obj as TextAsset).text);
		// 检查BMS和歌词是否匹配
		if (_bmsData.Notes.Length != _lyric.WordsCount) {
			Debugger.LogError ("The BMS notes count is different with Lyric words count!!");
		}
		// Pixels per second: BPM times four note widths per beat, over 60; for example 120 BPM
		// with a 20-pixel note gives 160 px/s.
		_speed = _bmsData.Bpm * _noteWidth * 4.0f / 60.0f;
		// 加速开始时谱面滞后BGM
		_waitTime = _bmsData.Notes [0].Time - 3.0f;
		_waitTime = _waitTime > 0.0f ? 0.0f : _waitTime;
		// The lyric roll advances _angle radians over one ShotDuration, so each roll lasts
		// ShotDuration seconds.
		_angleSpeed = _angle / _bmsData.ShotDuration;
		// 绘制谱面
		DrawNotes ();
		// Places the chart three seconds' travel to the right until Update starts moving it.
		float startX = _containerStartX + 3.0f * _speed;
		_notesContainer.localPosition = new Vector3 (startX, 0.0f, 0.0f);
		try{
			// Dance setup is wrapped in a try so that a missing role or room entry logs an error
			// instead of stopping the load chain.
			if (this._room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
				_role = _room.GetRole (_room.Singers [0]);
			} else {
				_role = _room.GetRole(_room.anchorInfo.usersn);
			}
			if (_role != null) {
				_role.DanceAnimator.SetGender (_role.Data.Gender);
				_role.DanceAnimator.SetMotions ((uint)_curSongId);
				_role.StopExpression ();
			} 
		}catch(Exception e){
			Debugger.LogError (e.ToString());
		}


		// A live singer loads the clips at once. Others load only when neither file still needs
		// downloading; otherwise OnSingDownloadFinish restarts the audio load later.
		if (!_isReplay && _isSinger) {
			ResourceLoader.LoadAsync<AudioClip> (string.Format ("Optional/SingSongs/{0}.mp3", _curSongId), LoadMoAudioCallBack);
		} else {
			List<string> pathList = new List<string> ();
			pathList.Add (string.Format ("Optional/SingSongs/{0}.mp3", _curSongId));
			pathList.Add (string.Format ("Optional/SingSongs/{0}-inst.mp3", _curSongId));
			List<BELROREN.DownloadFile> fileList = ResourceManager.NeedDownloadFiles (pathList);
			if (fileList.Count == 0) {
				ResourceLoader.LoadAsync<AudioClip> (string.Format ("Optional/SingSongs/{0}.mp3",_curSongId), LoadMoAudioCallBack);
			}
		}


		if (!_isReplay && !_isSinger) {
			_room._receiveAudioBuffer.StartReceive (OnUdpAudioStartPlay);// 打开UDP接收
			// After 3 seconds WaitUdp asks the room for the UDP address again if nothing has
			// arrived.
			Singleton<TimerManager>.Instance.AddTimer (3f, WaitUdp);
		}
		Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_Sing, MsgAction.MA_Refresh);

	}

	private void OnSingDownloadFinish(object[] pars){
		if (_isExist) {
			return;
		}
		ResourceLoader.LoadAsync<AudioClip>(string.Format ("Optional/SingSongs/{0}.mp3",_curSongId), LoadMoAudioCallBack);
	}


	private void LoadMoAudioCallBack (object obj)
	{
		if (_isExist) {
			return;
		}
		// The original vocal clip is loaded first; the accompaniment load comes next, and its
		// callback marks loading finished.
		SoundController.Instance.MusicAudioOrigin.clip = obj as AudioClip;
		ResourceLoader.LoadAsync<AudioClip> (string.Format ("Optional/SingSongs/{0}-inst.mp3", _curSongId), LoadMaAudioCallBack);// 伴唱
	}

	// 加载音频
	private void LoadMaAudioCallBack (object obj)
	{
		// Last step of the load chain, and the point where a round can start. A live singer starts
		// after 0.1 s unless a forced guide is running, in which case GuideSpecialOperation starts
		// it. A listener that has already begun from UDP data now starts playback, and a replay
		// starts feeding its recorded audio on the next frame.
		if (_isExist) {
			return;
		}
		Debugger.Log ("load finish");
		_loadFinish = true;
		SoundController.Instance.MusicAudioAccompany.clip = obj as AudioClip;
		if (!_isReplay) {
			if (_isSinger) {
				if (Singleton<GuideManager>.Instance.IsForceGuiding)
				{//引导期间等打开引导窗口才开始
				}else{
					Singleton<TimerManager>.Instance.AddTimer (0.1f, OnGameStart);
				}
			} else if (_isBegin) {
				StartCoroutine (PlayAudio ());
			}
		} else {
			Singleton<TimerManager>.Instance.AddFarmeTimer (1, delayStartReplay);
		}

	}


	void delayStartReplay (object[] pars)
	{
		StartCoroutine (SetReplayData ());
	}

	IEnumerator SetReplayData ()
	{
		// Pre-feeds the first m_FirstWaiteTimes recorded packets, one per frame, once both clips
		// are loaded; each is removed from the record as it is used, and the rest is fed by Update
		// as music time advances.
		while ((SoundController.Instance.MusicAudioAccompany.clip.loadState != AudioDataLoadState.Loaded) || (SoundController.Instance.MusicAudioOrigin.clip.loadState != AudioDataLoadState.Loaded)) {
			yield return 0;
		}
		for (int i = 0; i < PlayAudioData.m_FirstWaiteTimes; i++) {
			BELROREN.AuidoRecord ar = ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.audioRecords [0];
			((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.audioRecords.RemoveAt (0);
			if (_udpStartTime == -1000.0f) {
				_udpStartTime = ar.audio.time;
			}
			for (int k = 0; k < ar.audio.voices.Count; k++) {
				if (!_udpVoices.ContainsKey (ar.audio.voices [k].time)) {
					_udpVoices.Add(ar.audio.voices[k].time,ar.audio.voices[k].value);
				}
			}

			_audioPlayer.ReceiveData (ar.audio.buffer, ar.audio.length, ar.audio.pos, ar.audio.begin, ar.audio.end);
			yield return 0;
		}
	}
	private void WaitUdp(object[] pars){
		if (_isExist) {
			return;
		}
		// Only re-requests the address when playback has not begun and no UDP packet at all has
		// been counted.
		if (!_isBegin && _recvTimes == 0) {
			Room.CurrentRoom.RegetUdpAddr ();
		}
	}

	private void GuideSpecialOperation(object[] pars){
		int _commondkind = (int)pars [0];
		// Command 1 is the guide's signal to start singing, which the load chain skipped while
		// guiding.
		if (_commondkind == 1) {
			OnGameStart (null);
		}
	}

	private void OnGameStart (object[] pars)
	{
		if (_isExist) {
			return;
		}
		// Only the singer records. The microphone calls OnStartSing when recording begins,
		// UpdateVolume with each level and OnRecordAudio with each audio chunk.
		if (_isSinger) {
			// 打开话筒遥控
			Room.CurrentRoom._micRecord.StartRecord (OnStartSing, UpdateVolume, OnRecordAudio);
		}
	}

	private void OnStartSing ()
	{
		// The clock starts at _waitTime (zero or negative), so the countdown runs before music
		// time reaches zero.
		_musicTime = _adjustTime = _waitTime;
		StartSing ();// 歌唱开始
	}

	IEnumerator PlayAudio ()
	{
		// If the clips are still loading, LoadMaAudioCallBack starts this coroutine again when
		// they finish.
		if (!_loadFinish) {
			yield break;
		}
		Debugger.Log ("PlayAudio 1 _musicTime:" + _musicTime);
		while ((SoundController.Instance.MusicAudioAccompany.clip.loadState != AudioDataLoadState.Loaded) || (SoundController.Instance.MusicAudioOrigin.clip.loadState != AudioDataLoadState.Loaded)) {
			yield return 0;
		}
		Debugger.Log ("PlayAudio 2 _musicTime:" + _musicTime);
		// _musicTime is advanced by Update, so the clips only start once the lead-in before time 0
		// is over; both are seeked to the same point plus the fixed offset.
		while (_musicTime < 0.0f) {
			yield return 0;
		}
		SoundController.Instance.MusicAudioOrigin.time = _musicTime + _audioFixTime;
		SoundController.Instance.MusicAudioOrigin.Play ();
		SoundController.Instance.MusicAudioAccompany.time = _musicTime + _audioFixTime;
		SoundController.Instance.MusicAudioAccompany.Play ();
	}


	private void StartSing ()
	{
		Debugger.Log ("StartSing _musicTime : " + _musicTime);
		// Update computes music time as _adjustTime plus the real time elapsed since this moment.
		_beginTime = Time.realtimeSinceStartup;
		_isBegin = true;

		StartCoroutine (PlayAudio ());// 播放音频
		Debugger.Log ("StartSing 2 ");
		_lyricIndex = -1;
		curbmsIndex = -1;
		// Finds the lyric line and note that contain the start time, for a start that is not at
		// the beginning (a listener joining late or a replay). Each line runs from its start note
		// up to the next line's start; the last line ends at its final note's FEnd. If the time is
		// past the last line, that line is chosen; if it is before every line, the index stays -1.
		for (int i = 0; i < _lyric.StartIndex.Length; i++) {
			int startIndex = _lyric.StartIndex [i];
			int endIndex;
			if (i < _lyric.StartIndex.Length - 1) {
				endIndex = _lyric.StartIndex [i + 1];
				// 中间出现歌词
				if (_musicTime >= _bmsData.Notes [startIndex].Time && _musicTime < _bmsData.Notes [endIndex].Time) {
					// Picks the note whose start is at or before the current time and the next
					// note's start is after it; UpdateMouth advances from here.
					for (int m = startIndex; m < endIndex - 1; m++) {
						if (_musicTime >= _bmsData.Notes [m].Time && _musicTime < _bmsData.Notes [m + 1].Time) {
							curbmsIndex = m;
						}
					}
					_lyricIndex = i;
					break;
				}
			} else {
				endIndex = startIndex + _lyric.WordLength [i] - 1;
				// 最后出现歌词 或 最后紧跟着出现歌词
				if (_musicTime >= _bmsData.Notes [startIndex].Time && _musicTime < _bmsData.Notes [endIndex].FEnd) {
					for (int m = startIndex; m < endIndex - 1; m++) {
						if (_musicTime >= _bmsData.Notes [m].Time && _musicTime < _bmsData.Notes [m + 1].Time) {
							curbmsIndex = m;
						}
					}
					_lyricIndex = i;
					break;
				}
				if (_musicTime >= _bmsData.Notes [endIndex].FEnd) {
					_lyricIndex = i;
					break;
				}
			}
		}
		Debugger.Log ("_lyricIndex : " + _lyricIndex);
		DrawLyric ();
		CameraControl.Instance.PlayBeginning ();
	}

	private void OnApplicationPause (bool pauseStatus)
	{
		// In a replay the pause length is taken out of the clock on resume, so the replay
		// continues where it stopped.
		if (pauseStatus) {// 暂停
			if (_isReplay) {
				pauseTime = Time.realtimeSinceStartup;
			} else {
				if (!_isSinger) {
					_room._receiveAudioBuffer.StopReceive ();
				}
			}
		} else {// 恢复
			if (_isReplay) {
				float t2 = Time.realtimeSinceStartup - pauseTime;
				_adjustTime -= t2;
			} else {
				// In a live room the clock is real time, so after a pause music time jumps ahead
				// and both clips are re-seeked to match the singer, unless the song has already
				// ended.
				if (!_isSinger) {
					_room._receiveAudioBuffer.StartReceive (OnUdpAudioStartPlay);
				}
				_musicTime = _adjustTime + Time.realtimeSinceStartup - _beginTime;
				if (_isBegin && _musicTime < _songLength) {
					SoundController.Instance.MusicAudioOrigin.Stop ();
					SoundController.Instance.MusicAudioOrigin.time = _musicTime + _audioFixTime;
					SoundController.Instance.MusicAudioOrigin.Play ();
					SoundController.Instance.MusicAudioAccompany.Stop ();
					SoundController.Instance.MusicAudioAccompany.time = _musicTime + _audioFixTime;
					SoundController.Instance.MusicAudioAccompany.Play ();
				}
			}
		}
	}

	/// <summary>
	/// Runs each frame once singing has begun and until it finishes. It advances the clock, moves
	/// the chart, starts the dance, updates progress and end-of-song, plays queued volume samples,
	/// feeds replay audio, then runs countdown, lyric, hit and mouth checks.
	/// </summary>
	private void Update ()
	{
		if (this.gameObject == null) {
			return;
		}
		if (!_isBegin) {
			return;
		}
		if (_isfinish) {
			return;
		}
		_musicTime = _adjustTime + Time.realtimeSinceStartup - _beginTime;

		// 谱面移动
		float posx = _containerStartX - (_musicTime + _waitTime) * _speed;
		// A note placed at (Time + _waitTime) * _speed inside the container lands at
		// _containerStartX + (Time - _musicTime) * _speed, so it reaches the container's start x
		// exactly when music time equals its start time.
		_notesContainer.localPosition = new Vector3 (posx, 0.0f, 0.0f);
		CheckNeedShowNotes (posx);

		// Tried every frame from time 0 until the role is found, because the role may not exist
		// yet when the chart loads.
		if (!_startDance && _musicTime >= 0) {
			try{
				if(_role == null)
				{
					if (this._room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
						_role = _room.GetRole (_room.Singers [0]);
					} else {
						_role = _room.GetRole(_room.anchorInfo.usersn);
					}
				}
				if (_role != null) {
					_role.StopExpression ();
					_role.DanceAnimator.Play (_musicTime);
					_startDance = true; 
				}
			}catch(Exception e){
				Debugger.LogError (e);
			}
		}
		// 进度条
		float progress = _musicTime / _songLength;
		// For example, music time -1.5 gives a bar of 0 and any time past the song length gives 1.
		progress = progress < 0.0f ? 0.0f : progress;
		progress = progress > 1.0f ? 1.0f : progress;
		_progressBar.value = progress;

		// 播放时间结束
		if (_isSinger && _musicTime > _songLength + 3.0f) {
			// Only the singer ends the round, 3 seconds after the song length; a replay counts as
			// the singer, so it opens the result window instead of sending a game end.
			_isfinish = true;
			if (!_isReplay) {
				Room.GameEndReq (100);
				Room.CurrentRoom._micRecord.StopRecord ();
				Room.CurrentRoom._receiveAudioBuffer.StopReceive ();
				SoundController.Instance.MusicAudioOrigin.Stop ();
				SoundController.Instance.MusicAudioOrigin.clip = null;
				SoundController.Instance.MusicAudioAccompany.Stop ();
				SoundController.Instance.MusicAudioAccompany.clip = null;
			} else {
				_audioPlayer.StopReceive ();
				SoundController.Instance.MusicAudioOrigin.Stop ();
				SoundController.Instance.MusicAudioOrigin.clip = null;
				SoundController.Instance.MusicAudioAccompany.Stop ();
				SoundController.Instance.MusicAudioAccompany.clip = null;
				UIManager.OpenWindow ("DanceResultWindow", ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.results, 0);
			}
		}

		// Udp播放
		if ((!_isSinger || _isReplay) && _udpVoices.Count > 0 && _udpVoices.Keys [0] <= _musicTime) {
			UpdateVolume (_udpVoices.Values [0]);
			_udpVoices.RemoveAt (0);
		}
		if (_isReplay) {
			// Asks the record for audio 3 seconds ahead of the clock so the player has buffered
			// data before it is due.
			BELROREN.AuidoRecord ar = ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder).GetAudioRecord (_musicTime+3.0f);
			if (ar != null) {
				if (_udpStartTime == -1000.0f) {
					_udpStartTime = ar.audio.time;
				}
				for (int k = 0; k < ar.audio.voices.Count; k++) {
					if (!_udpVoices.ContainsKey (ar.audio.voices [k].time)) {
						_udpVoices.Add (ar.audio.voices[k].time,ar.audio.voices[k].value);
					}
				}
				_audioPlayer.ReceiveData (ar.audio.buffer,ar.audio.length,ar.audio.pos,ar.audio.begin,ar.audio.end);
			} 
		}
		// 开始记分
		CheckCountDown ();
		// 歌词滚动
		CheckLyric ();
		CheckNoteHit ();
		_curLyric.UpdateLyric (_musicTime);
		// 说唱
		UpdateMouth ();
	}

	// 判断音符点中
	private void CheckNoteHit ()
	{
		// Hit checks wait until music time reaches 1 second. The second note is updated every
		// frame but not scored; the first note is scored and removed once UpdateNote returns true,
		// and its hit and total counts are added to the current line's tally.
		if (_musicTime < 1.0f) {
			return;
		}
		if (_singNotes.Count > 1) {
			SingNote note = _singNotes [1];
			note.UpdateNote (_musicTime, _voiceChanel);

		}
		if (_singNotes.Count > 0) {
			SingNote note = _singNotes [0];
			if (note.UpdateNote (_musicTime, _voiceChanel)) {
				_hitNoteNum += note.HitNoteNum;
				_allNoteNum += note.AllNoteNum;
				_singNotes.RemoveAt (0);
			}
		}
	}
		
	private void UpdateMouth ()
	{
		// The role is looked up again whenever it is missing, since it may appear after the song
		// starts.
		if (_role == null) {
			if (this._room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
				_role = _room.GetRole (_room.Singers [0]);
			} else {
				_role = _room.GetRole(_room.anchorInfo.usersn);
			}
		}
		if (_role == null) {
			return;
		}
		// The mouth closes after the current note's FEnd and opens when the next note starts. The
		// index moves by at most one note per frame.
		if (curbmsIndex > -1 && _musicTime > _bmsData.Notes[curbmsIndex].FEnd) {
			_role.CloseMouth ();
		}
		if (curbmsIndex + 1 < _bmsData.Notes.Length && _musicTime > _bmsData.Notes [curbmsIndex + 1].Time) {
			curbmsIndex++;
			_role.OpenMouth ();
		}
	}

	// 通过判断UDP数据有无确认观众进屋
	private void OnUdpAudioStartPlay ()
	{
		// Starts a listener or replay from the time carried by the first package received; later
		// packages do nothing here once singing has begun.
		if (!_isBegin && !_isExist) {
			_musicTime = _adjustTime = _udpStartTime;
			StartSing ();// 歌唱开始
		}
	}

	// 画小蝌蚪啦		
	private void UpdateVolume (float volume)
	{	
		// For example, a volume of 150 gives a factor of 0.5, so the marker sits halfway between
		// the lowest and highest note rows and the voice channel passed to note checks is 2.5 on a
		// 0..5 scale.
		float _curVolume = volume - MINI_VOLUME;
		_curVolume = _curVolume < 0.0f ? 0.0f : _curVolume;
		_curVolume = _curVolume > MAX_VOLUME ? MAX_VOLUME : _curVolume;
		float _lerpFactor = _curVolume / MAX_VOLUME;
		_voiceChanel = _lerpFactor * 5f;
		_volumePos.localPosition = Vector3.Lerp (_volumeMiniPos, _volumeMaxPos, _lerpFactor);
		// Keeps only the first sample for a given music time, because SortedList rejects duplicate
		// keys.
		if (!_tempVoices.ContainsKey (_musicTime)) {
			_tempVoices.Add (_musicTime, volume);
		}
	}
	int _recvTimes;
	private SingNoteBag _singnotebag;
	private int curbmsIndex = 0;

	float pauseTime;

	List<double> delayTimes = new List<double>();
	int sendTimes;
	int reciveTimes;
	public GameObject delayTip;
	float showTime;
	public UISprite singerDelay;
	float singerShowTime;
	Coroutine sdc;
	private ReceiveAudioBuffer _audioPlayer;
	private float _audioFixTime;


	private void OnRecordAudio (byte[] buff, int length, int pos, int beginTime, int endTime)
	{
		BELROREN.AudioUDPPackage package = new AudioUDPPackage ();

		// The buffer is copied because only the first length bytes belong to this chunk.
		byte[] newarr = new byte[length];
		Array.Copy (buff, 0, newarr, 0, length);

		package.buffer = newarr;
		package.length = length;
		package.pos = pos;
		package.begin = beginTime;
		package.end = endTime;
		package.time = _adjustTime + (float)beginTime / 44100.0f - _audioFixTime;
		// Moves every volume sample collected since the last packet into this one, in time order,
		// so listeners receive each sample once.
		while (_tempVoices.Count > 0) {
			BELROREN.FloatRecord fr = new BELROREN.FloatRecord ();
			fr.time = _tempVoices.Keys [0];
			fr.value = _tempVoices.Values [0];
			_tempVoices.RemoveAt (0);
			package.voices.Add (fr);
		}
		MemoryStream _msAudio = new MemoryStream ();
		Serializer.Serialize<BELROREN.AudioUDPPackage> (_msAudio, package);
		Room.CurrentRoom._udpClient.Send (_msAudio.GetBuffer (),(int)_msAudio.Length);

		// Only KTV rooms keep the outgoing audio in the game record used for replays.
		if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
			((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder).AddAudioRecord (_musicTime, package);
		}
	}
	private void OnReceiveUdpData (object[] pars)
	{
		// 数据接收
		byte[] data = pars [0] as byte[];
		// Packets of type 12 carry the network check message from CheckNetDelay and go to
		// ReceiveCheckNet; all others are treated as audio.
		int dataType =(int) pars [1];
		if (dataType == 12) {
			ReceiveCheckNet (data);
			return;
		}

		_recvTimes++;
		MemoryStream _msAudio = new MemoryStream (data);
		_msAudio.Position = 0;

		BELROREN.AudioUDPPackage package = null;
		try {
			package = Serializer.Deserialize<BELROREN.AudioUDPPackage> (_msAudio);
		} catch (Exception e) {
			Debugger.LogError (e.ToString());
		}
		// A package whose length does not fit inside its buffer is dropped, as is one that fails
		// to parse; the receive counter has already counted it.
		if (package != null && (package.buffer == null || package.length < 0 || package.length > package.buffer.Length)) {
			package = null;
		}
		if (package != null) {
			if (_udpStartTime == -1000.0f) {
				_udpStartTime = package.time;
			}
			for (int k = 0; k < package.voices.Count; k++) {
				if (!_udpVoices.ContainsKey (package.voices [k].time)) {
					_udpVoices.Add(package.voices[k].time,package.voices[k].value);
				}
			}
			Room.CurrentRoom._receiveAudioBuffer.ReceiveData (package.buffer, package.length, package.pos, package.begin, package.end);
		} 

	}


	private void InitDrawNotes ()
	{
	}

	/// <summary>
	/// posx is the container's current x; notes outside -800..800 are hidden. Notes are in time
	/// order, so the first note off to the right ends the scan. Only the first entry is removed per
	/// call, so notes that scroll off together are dropped over several frames.
	/// </summary>
	private void CheckNeedShowNotes (float posx)
	{
		bool isRemove = false;
		for (int i = 0; i < _singNotes2.Count; i++) {
			SingNote note = _singNotes2 [i];
			float x1 = note._posx + posx;
			float x2 = note._length * note._width + x1;
			if (x1 > 800.0f || x2 < -800.0f) {
				note.SetVisible (false);
				if (x1 > 800.0f) {
					break;
				} else if (x2 < -800.0f) {
					isRemove = true;
				}
			} else {
				note.SetVisible (true);
			}
		}
		if (isRemove) {
			_singNotes2.RemoveAt (0);
		}
	}

	private void DrawNotes ()
	{
		for (int i = 0; i < _bmsData.Notes.Length; i++) {
			BmsNote note = _bmsData.Notes [i];
			// Uses the same _waitTime offset that Update subtracts, so both use the same x
			// positions.
			float posX = (note.Time + _waitTime) * _speed;
			// Level + 1 must be a valid index into _notePoses.
			float posY = _notePoses [note.Level + 1].localPosition.y;

			 GameObject go = PrefabManager.Instantiate (_notePfb, _notesContainer);
			go.transform.localPosition = new Vector3 (posX, posY, 0);
			go.SetActive (false);
			SingNote sn = go.GetComponent<SingNote> ();
			sn.SetVisible (false);
			sn._posx = posX;
			sn.SetNote (note, _bmsData.ShotDuration, _noteWidth);
			_singNotes.Add (sn);
		}
		_singNotes2.AddRange (_singNotes);
		CheckNeedShowNotes (0);
	}

	private void DrawLyric ()
	{
		SetLyricData (_curLyric, _lyricIndex);
		if (_lyricIndex + 1 < _lyric.StartIndex.Length) {
			SetLyricData (_nextLyric, _lyricIndex + 1);
		}
	}

	private void SetLyricData (SingLyric lyric, int index)
	{
		// An index outside the lyric's lines clears the row, which covers -1 before the first line
		// and the row after the last.
		if (index < 0 || index >= _lyric.StartIndex.Length) {
			lyric.SetData (string.Empty, null, null, 0);
			return;
		}
		int startIndex = _lyric.StartIndex [index];
		int wordLen = _lyric.WordLength [index];
		string str = _lyric [index];

		BmsNote[] notes = new BmsNote[wordLen];
		object[] words = _lyric.Words [index];
		// A line's notes are the WordLength notes starting at its StartIndex, one for each word.
		for (int i = 0; i < wordLen; i++) {
			notes [i] = _bmsData.Notes [startIndex + i];
		}
		lyric.SetData (str, words, notes, _bmsData.ShotDuration);
	}

	private void CheckLyric ()
	{
		if (_lyricIndex < _lyric.StartIndex.Length) {
			// 滚动歌词
			if (_isRolling) {
				// During a roll the previous row moves up and shrinks, the current row rises to
				// the centre at full size, and the next row comes in from further down. With
				// cos(_angle) = 0.7, _angle is about 0.795 rad, so 2 * _angle is about 1.59 and is
				// clamped to pi/2: the incoming row starts at scale 0.
				float da = Time.deltaTime * _angleSpeed;
				_rollAngle = _rollAngle + da < _angle ? _rollAngle + da : _angle;
				float scale = Mathf.Cos (_rollAngle);
				float yy = Mathf.Sin (_rollAngle);
				_lastLyric.transform.localScale = new Vector3 (scale, scale, scale);
				_lastLyric.transform.localPosition = _lyricCenterPos + new Vector3 (0, yy * _lyricRadius, 0);
				scale = Mathf.Cos (_angle - _rollAngle);
				yy = Mathf.Sin (_angle - _rollAngle);
				_curLyric.transform.localScale = new Vector3 (scale, scale, scale);
				_curLyric.transform.localPosition = _lyricCenterPos - new Vector3 (0, yy * _lyricRadius, 0);
				float a = 2 * _angle - _rollAngle;
				if (a > Mathf.Acos (0.0f)) {
					a = Mathf.Acos (0.0f);
				}
				scale = Mathf.Cos (a);
				yy = Mathf.Sin (a);
				_nextLyric.transform.localScale = new Vector3 (scale, scale, scale);
				_nextLyric.transform.localPosition = _lyricCenterPos - new Vector3 (0, yy * _lyricRadius, 0);
				// 滚动结束
				if (_rollAngle == _angle) {
					_isRolling = false;
				}
			}
			// 最后一个音符结束时刻
			if (_lyricIndex >= 0) {
				int endi = _lyric.StartIndex [_lyricIndex] + _lyric.WordLength [_lyricIndex] - 1;
				if (!_showScore && _musicTime > _bmsData.Notes [endi].FEnd + 0.1f) {
					ShowScoreRate ();
				}
			}
			if (_lyricIndex + 1 < _lyric.StartIndex.Length) {
				int startIndex = _lyric.StartIndex [_lyricIndex + 1];
				// 歌词开始时刻，如果歌词开始离上句有下落前奏，则在前奏开始时刻启动，否则在歌词开始时开始启动
				float startTime = _bmsData.Notes [startIndex].Time - _bmsData.ShotDuration - 0.1f;
				// The roll starts at whichever is later: ShotDuration plus 0.1 s before the next
				// line's first note, or the end of the previous note. It never starts while that
				// note is still sounding.
				float lastNoteEnd = startTime;
				if (startIndex > 0) {
					lastNoteEnd = _bmsData.Notes [startIndex - 1].FEnd;
				}
				if (!_isRolling && _musicTime > lastNoteEnd && _musicTime > startTime) {
					_rollAngle = 0;
					_isRolling = true;
					// 当前的0，完成滚动后变成-1；当前的1，变成0；当前的2，变成1
					SingLyric temp = _lastLyric;
					_lastLyric = _curLyric;
					_curLyric = _nextLyric;
					_nextLyric = temp;
					// A line not yet scored when the roll starts is scored here, so every line
					// gets one rating.
					if (!_showScore && _lyricIndex >= 0) {
						ShowScoreRate ();
					}
					_showScore = false;
					// The new next row is the one that just scrolled off, now reloaded with the
					// line after the new current line.
					_lyricIndex++;
					// 加载下下句
					SetLyricData (_nextLyric, _lyricIndex + 1);
				}
			}
		}
	}

	private void ShowScoreRate ()
	{
		// Hit ratio for the current line: 0 gives Miss, up to 0.3 Bad, up to 0.5 Cool, up to 0.7
		// Great, above that Perfect. For example, 4 of 10 notes gives 0.4 and Cool. The counters
		// are reset for the next line.
		float rate = _allNoteNum > 0 ? (float)_hitNoteNum / (float)_allNoteNum : 0.0f;
		_showScore = true;
		_hitNoteNum = 0;
		_allNoteNum = 0;
		DanceScore score;
		if (rate == 0.0f) {
			score = DanceScore.DS_Miss;
		} else if (rate <= 0.3f) {
			score = DanceScore.DS_Bad;
		} else if (rate <= 0.5f) {
			score = DanceScore.DS_Cool;
		} else if (rate <= 0.7f) {
			score = DanceScore.DS_Great;
		} else {
			score = DanceScore.DS_Perfect;
		}
		// Live KTV rooms send each line's score, including whether the original vocal track is
		// unmuted.
		if (!_isReplay&& _room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
			List<PANJUNG> scorelist = new List<PANJUNG> ();
			scorelist.Add ((PANJUNG)score);
			Room.SendGameScore (scorelist, false, false,
				!SoundController.Instance.MusicAudioOrigin.mute);
		}
		// The score's enum value is used directly as an index into _rates, so the array must
		// follow the enum's order.
		_rates [(int)score].gameObject.SetActive (true);
		if (_rates [(int)score].GetComponent<Animation> ().IsPlaying ("ScoreBeat")) {
			_rates [(int)score].GetComponent<Animation> ().Stop ();
		}
		_rates [(int)score].GetComponent<Animation> ().Play ("ScoreBeat");
	}

	private void CheckCountDown ()
	{
		if (_countDownFinish) {
			return;
		}
		float leftTime = _bmsData.Notes [0].Time - _musicTime;

		// Rounds the time left to the nearest half second. For example, 1.2 s gives index 2, which
		// hides countdown objects 2 and up.
		int index = (int)(leftTime / 0.5f + 0.5f);
		if (index > 0 && index < _countDowns.Length) {
			for (int i = index; i < _countDowns.Length; i++) {
				_countDowns [i].SetActive (false);
			}
		}
		if (leftTime <= 0.0f) {
			for (int i = 0; i < _countDowns.Length; i++) {
				_countDowns [i].SetActive (false);
			}
			_countDownFinish = true;
		}
	}

	void ReceiveCheckNet(byte[] buffer){
		// The message is a 4-byte Int32 id followed by an 8-byte double holding the sender's
		// seconds since 1970. The delay compares that with the local clock, and only the last 5
		// delays are kept.
		if (buffer == null || buffer.Length < 12) {
			return;
		}
		int uid = BitConverter.ToInt32 (buffer, 0);
		double time = BitConverter.ToDouble (buffer, 4);
		TimeSpan ts = DateTime.Now - new DateTime (1970, 1, 1);
		double delayTime = ts.TotalSeconds - time;
		reciveTimes++;
		delayTimes.Add (delayTime);
		if (delayTimes.Count > 5) {
			delayTimes.RemoveAt (0);
		}
	}
	IEnumerator CheckNetDelay(){
		while(true){
			int level0 = 0;
			int level1 = 0;
			yield return new WaitForSeconds (0.2f);

			// Every 0.2 s: after more than 5 sends, a receive ratio at or below 0.9 gives level 1
			// and at or below 0.7 level 2. For example, 4 received of 6 sent (0.67) gives level 2.
			// The counters reset after every 10 sends.
			if (sendTimes > 5) {
				float rate = (float)reciveTimes / (float)sendTimes;
				if (rate <= 0.9f) {
					level0 = 1;
				}
				if (rate <= 0.7f) {
					level0 = 2;
				}
			}

			int count = delayTimes.Count;
			double total = 0;
			for (int i = 0; i < count; i++) {
				total = total+delayTimes [i];
			}
			// With no delays recorded the average is NaN, every comparison below is false, and the
			// delay level stays 0. Otherwise an average above 0.1 s gives level 1 and above 0.5 s
			// level 2, and the higher of the two levels is used.
			double avg = total / count;
			if (avg > 0.1f) {
				level1 = 1;
			}
			if (avg > 0.5f) {
				level1 = 2;
			}
			int level = level1 > level0 ? level1 : level0;
			if (level > 0) {
				ShowNetDelayTip (level);
			}
			if (sendTimes == 10) {
				sendTimes = 0;
				reciveTimes = 0;
			}
			// Builds the 12-byte message that ReceiveCheckNet reads back: the id at offset 0 and
			// the timestamp right after it.
			byte[] buf = new byte[12];
			byte[] bufrole = BitConverter.GetBytes(RoleManager.Instance.UID);
			Array.Copy (bufrole, 0, buf, 0, bufrole.Length);
			TimeSpan ts = DateTime.Now - new DateTime (1970, 1, 1);
			byte[] buftime = BitConverter.GetBytes (ts.TotalSeconds);
			Array.Copy (buftime, 0, buf, bufrole.Length, buftime.Length);

			if (Room.CurrentRoom != null) {
				Room.CurrentRoom._udpClient.Send (buf, buf.Length);
				sendTimes++;
			}
		}


	}

	private void ShowNetDelayTip(int level){
		// The singer (KTV) or anchor sends its level to the room over TCP and shows its own
		// indicator for 2 seconds; a running indicator coroutine is replaced, not stacked.
		if ((Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV && RoleManager.Instance.UID == Room.CurrentRoom.Singers [0]) ||
			((Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)&& RoleManager.Instance.UID ==Room.CurrentRoom.anchorInfo.usersn)) {
			CS_PacketIAMKAReq req = new CS_PacketIAMKAReq ();
			req.id1 = PacketID.ROOM_PROTOCOL;
			req.id2 = PacketID2.ROOM_IAM_KA;
			req.level = level;
			Singleton<Client>.Instance._tcpClient.Channel.Send (req);
			singerShowTime = 2.0f;
			if (sdc != null) {
				StopCoroutine (sdc);
			}
			sdc = StartCoroutine (ShowSingerDelay (level));
		}
		// Only level 2 shows the general delay tip, which hides after 2 seconds of real time.
		if (level == 2) {
			showTime = 2.0f;
			delayTip.SetActive (true);
			StopCoroutine (CheckHideDelyTip ());
			StartCoroutine (CheckHideDelyTip ());
		}

	}
	IEnumerator CheckHideDelyTip(){
		float time0 = Time.realtimeSinceStartup;
		float time1;
		while (showTime > 0.0f) {
			time1 = Time.realtimeSinceStartup-time0;
			showTime = showTime-time1;
			time0 = Time.realtimeSinceStartup;
			if (showTime <= 0.0f) {
				delayTip.SetActive (false);
			} else {
				yield return 0;
			}
		}

	}
	/// <summary>
	/// Listeners show the singer's reported level for 2 seconds; the singer or anchor ignores it.
	/// </summary>
	void OnPacketIAMKARes (MemoryStream ms)
	{
		// 自己发的不会再进
		if ((Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV && RoleManager.Instance.UID == Room.CurrentRoom.Singers [0]) ||
			((Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)&& RoleManager.Instance.UID ==Room.CurrentRoom.anchorInfo.usersn)) {
			return;
		}
		CS_PacketIAMKARes res = Serializer.Deserialize<CS_PacketIAMKARes> (ms);
		singerShowTime = 2.0f;
		if (sdc != null) {
			StopCoroutine (sdc);
		}
		sdc = StartCoroutine (ShowSingerDelay (res.level));

	}
	IEnumerator ShowSingerDelay(int level){
		singerDelay.spriteName = string.Format ("pic_wifi_s_{0}",level );
		float time0 = Time.realtimeSinceStartup;
		float time1;
		do {
			yield return 0;
			// Counts down by real time between frames and then resets the sprite to level 0, so a
			// new report restarts the 2-second display.
			time1 = Time.realtimeSinceStartup-time0;
			singerShowTime = singerShowTime-time1;
			time0 = Time.realtimeSinceStartup;
			if (singerShowTime <= 0.0f) {
				singerDelay.spriteName = string.Format ("pic_wifi_s_{0}",0);
			}
		} while (singerShowTime > 0.0f);
	}
	private void OnSingerQieHouTai(object[] pars){
		// True stops the room's UDP audio receiver and false restarts it with the same start
		// callback.
		bool isStop = (bool)pars [0];
		if (isStop) {
			_room._receiveAudioBuffer.StopReceive ();
		} else {
			_room._receiveAudioBuffer.StartReceive (OnUdpAudioStartPlay);
		}
	}
}
