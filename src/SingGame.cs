/*
 * Runs one karaoke round: it loads a song's note chart and lyrics, scrolls note sprites, rolls
 * three lyric lines, drives the singer avatar's dance and mouth, and grades each lyric line. Awake
 * picks the song and whether the local player sings, then chains async loads (chart, lyric,
 * original track, accompaniment); singing begins through StartSing, either from the first received
 * UDP audio (listeners, replays) or from the game-start path. After that Update derives _musicTime
 * from the real-time clock each frame and feeds it to the countdown, lyric, note-hit and mouth
 * checks. Received voice samples are buffered by timestamp in _udpVoices and consumed as
 * _musicTime passes them.
 */
using UnityEngine;
using System.Collections;
using Common;
using System;
using BELROREN;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Message handlers registered in Awake are removed in OnDestroy, so both must stay paired.
/// </summary>
public class SingGame : LuaBehaviour {

    public Transform _volumePos;
    public Transform[] _notePoses;
    public GameObject _notePfb;
    public Transform _notesContainer;
    public UIProgressBar _progressBar;

    Vector3 _volumeMiniPos;
    Vector3 _volumeMaxPos;
    readonly float MINI_VOLUME;
    readonly float MAX_VOLUME = 300;

    BmsData _bmsData;
    /// <summary>
    /// Scroll speed in local units per second, set from the chart's BPM once the lyric has loaded.
    /// </summary>
    float _speed;
    /// <summary>
    /// Seconds added to chart times when placing notes; set to at most zero so an early first note
    /// is pulled closer to the start.
    /// </summary>
    float _waitTime = 3;
    int _noteWidth;
    float _containerStartX;
    float _beginTime;
    float _musicTime;
    /// <summary>
    /// Value of _musicTime at the moment _beginTime was sampled; Update measures elapsed real time
    /// from there.
    /// </summary>
    float _adjustTime;
    bool _isBegin;
    public float musicTime {
        get {
            return _musicTime;
        }
    }
    float _voiceChanel;

    // Lyric
    Lyric _lyric;
    List<SingNote> _singNotes = new List<SingNote>();
    public SingLyric _lastLyric;
    public SingLyric _curLyric;
    public SingLyric _nextLyric;
    public int LyricNum {
        get {
            return _lyric.Line;
        }
    }
    int _lyricIndex;
    Vector3 _lyricCenterPos;
    float _lyricRadius;
    /// <summary>
    /// Tilt of the upper and lower lyric lines on the rolling wheel; its cosine, 0.7, is their
    /// scale.
    /// </summary>
    float _angle = Mathf.Acos(0.7f);
    bool _isRolling;
    float _rollAngle;
    float _angleSpeed;

    public GameObject[] _countDowns;
    public GameObject[] _rates;
    int _hitNoteNum;
    int _allNoteNum;
    bool _showScore;
    bool _countDownFinish;
    bool _isSinger;
    bool _startDance;
    int _curSongId;
    float _songLength;
    bool _isfinish;
    /// <summary>
    /// Static, so it is shared by every instance: cleared in Awake and set in OnDestroy, and every
    /// async callback returns early while it is true, so results that arrive after destruction are
    /// dropped.
    /// </summary>
    private static bool _isExist = true;

    bool _loadFinish;
    /// <summary>
    /// -1000 marks "not yet set"; the first audio record's time replaces it and is then kept.
    /// </summary>
    float _udpStartTime = -1000f;
    // audio
    bool _isMusicPlay;

    Role _role;
    SortedList<float, float> _tempVoices = new SortedList<float, float>();
    /// <summary>
    /// Voice volumes keyed by sample time; SortedList keeps them ascending so Update can consume
    /// the earliest first.
    /// </summary>
    SortedList<float, float> _udpVoices = new SortedList<float, float>();

    bool _isReplay;
    Room _room;
    ReceiveAudioBuffer _audioPlayer;
    float _audioFixTime;
    #region 初始化代码
    private void Awake() {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Start, OnGameStart);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, OnSingerQieHouTai);
        _isExist = false;
        // The lowest and highest note poses bound the volume axis.
        _volumeMiniPos = _notePoses[0].localPosition;
        _volumeMaxPos = _notePoses[_notePoses.Length-1].localPosition;
        _noteWidth = _notePfb.GetComponent<UISprite>().width;
        _containerStartX = _notesContainer.localPosition.x;
        // The current line's position is the wheel centre; the gap down to the next line is the
        // wheel's vertical offset at _angle, so the radius is that gap divided by sin(_angle),
        // e.g. a 50-unit gap gives about 70.
        _lyricCenterPos = _curLyric.transform.localPosition;
        float dy = _lyricCenterPos.y - _nextLyric.transform.localPosition.y;
        _lyricRadius = dy / Mathf.Sin(_angle);

        // Live games take the song and singer from the current room; replays take them from the
        // stored recording and play recorded audio through their own ReceiveAudioBuffer.
        _isReplay = Singleton<GameRecordManager>.Instance.IsReplay;
        if (!_isReplay) {
            // create recorder
            _room = Room.CurrentRoom;

            _room.singGame = this;

            if( _room.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV )
            {
                // 设置ktv对应回放数据
                _curSongId = _room.Songs[0];
                _isSinger = _room.Singers[0] == RoleManager.Instance.UID;
                _room.RoomInfo.musicid = _curSongId;

                SingGameRecorder singRecord = new SingGameRecorder();
                Singleton<GameRecordManager>.Instance.SetRecorder(singRecord);
                // DateTime ticks are 100 ns, so dividing by 10,000,000 gives whole seconds since
                // the 1970 epoch, taken from local time.
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.date = (int)((DateTime.Now - new DateTime(1970, 1, 1)).Ticks / 10000000);
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self = RoleManager.Instance.UID;
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.roominfo = _room.RoomInfo;
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.players.AddRange(_room.Players);
                ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.songId = _curSongId;
            }else
            {
                // 主播演示
                _curSongId = _room.anchorSongList[0].musicid;
                // Outside KTV rooms the anchor's first listed song is used and only the anchor
                // sings.
                _isSinger = _room.anchorInfo.usersn == RoleManager.Instance.UID;
                _room.RoomInfo.musicid = _curSongId;
            }
        } else {
            // go replay
            _room = Singleton<GameRecordManager>.Instance.Room;
            _curSongId = ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.songId;
            _isSinger = true;
            _audioPlayer = new ReceiveAudioBuffer();
            _audioPlayer.StartReceive(OnUdpAudioStartPlay);

        }

        // Song length feeds the progress bar and the end check in Update.
        _songLength = MusicManager.Instance.GetSingSongData((uint)_curSongId).Time;
        // Loads are chained: chart, then lyric, then original track, then accompaniment, each
        // started from the previous callback.
        ResourceLoader.LoadAsync<TextAsset>(string.Format("Optional/SingSongs/{0}.txt", _curSongId), LoadBmsCallBack);
        _recvTimes = 0;
        _audioFixTime = PlayerPrefs.GetFloat("MusicOffset", 0.08f);
        _audioFixTime = PlayerPrefs.GetFloat("MusicOffset", 0.14f);
    }

    /// <summary>
    /// Live games stop the room's mic recording and audio receiving; replays leave them alone.
    /// </summary>
    private void OnDestroy() {
        _isExist = true;
        if (!_isReplay) {
            _room._micRecord.StopRecord();

            _room._receiveAudioBuffer.StopReceive();
        }
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Start, OnGameStart);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, OnSingerQieHouTai);

    }

    void LoadBmsCallBack(object obj) {
        if (_isExist) return;
        // The chart must be parsed before the lyric callback runs, which reads its BPM and notes.
        _bmsData = BmsData.Parse(((TextAsset)obj).text);

        ResourceLoader.LoadAsync<TextAsset>(string.Format("Optional/SingSongs/{0}-lrc.txt", _curSongId), LoadLyricCallBack);

    }

    void LoadLyricCallBack(object obj) {
        if (_isExist) return;
        _lyric = Lyric.Parse(((TextAsset)obj).text);

        // Four note widths per beat: at 120 BPM with 20-unit notes, 120*20*4/60 = 160 units per
        // second.
        _speed = _bmsData.Bpm * _noteWidth * 4 / 60f;
        // First note at 1.5 s gives -1.5; a first note at 5 s gives 2, which is clamped to 0.
        _waitTime = _bmsData.Notes[0].Time - 3;       
        _waitTime = _waitTime > 0 ? 0 : _waitTime;
        _angleSpeed = _angle / _bmsData.ShotDuration;

        DrawNotes();
        // Update later sets the container to start minus (musicTime + waitTime) times speed, so
        // each note, placed at (Time + waitTime) times speed, meets the start X exactly when
        // _musicTime equals its Time.
        float containDx = _containerStartX + 3 * _speed;
        _notesContainer.localPosition = new Vector3(containDx, 0, 0);

        // Avatar setup failures are logged so loading continues to the audio step.
        try {
            _role = _room.GetRole(_room.Singers[0]);
            _role.DanceAnimator.SetGender(_role.Data.Gender);
            _role.DanceAnimator.SetMotions((uint)_curSongId);
            _role.StopExpression();//停用表情
        }catch(Exception e) {
            Debugger.LogError(e.ToString());
        }

        // A live singer loads the local track directly; everyone else first asks which of the two
        // tracks still need downloading and loads only when none do, otherwise
        // OnSingDownloadFinish resumes loading later.
        if (!_isReplay && _isSinger) {
            ResourceLoader.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", _curSongId), LoadMoAudioCallBack);
        } else {
            // 非唱歌玩家 去拿歌曲
            List<string> needLoadFiles = new List<string>();
            needLoadFiles.Add(string.Format("Optional/SingSongs/{0}.mp3", _curSongId));
            needLoadFiles.Add(string.Format("Optional/SingSongs/{0}-inst.mp3", _curSongId));
            List<BELROREN.DownloadFile> m_DownloadFiles = ResourceManager.NeedDownloadFiles(needLoadFiles);

            // 没有文件可下载 直接读取
            if (m_DownloadFiles.Count == 0) {
                ResourceLoader.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", _curSongId), LoadMoAudioCallBack);
            }
        }

        // Listeners start receiving the singer's audio; WaitUdp checks again after 3 seconds.
        if( !_isReplay && !_isSinger) {
            _room._receiveAudioBuffer.StartReceive(OnUdpAudioStartPlay);
            Singleton<TimerManager>.Instance.AddTimer(3f, WaitUdp);
        }

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_Refresh);
    }

    private void OnSingDownloadFinish(object[] pars) {
        if (_isExist) return;
        ResourceLoader.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", _curSongId), LoadMoAudioCallBack);
    }

    void LoadMoAudioCallBack(object obj) {
        if (_isExist) return;
        SoundController.Instance.MusicAudioOrigin.clip = obj as AudioClip;
        ResourceLoader.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}-inst.mp3", _curSongId), LoadMaAudioCallBack);
    }
    void LoadMaAudioCallBack(object obj) {
        if (_isExist) return;
        Debugger.Log("load finish");

        // PlayAudio does nothing until this is set, so a listener who started before loading
        // finished gets playback started here instead.
        _loadFinish = true;
        SoundController.Instance.MusicAudioAccompany.clip = obj as AudioClip;
        if (!_isReplay) {
            if (_isSinger) {
                Singleton<TimerManager>.Instance.AddTimer(0.1f, OnGameStart);
            } else {
                if (_isBegin) {
                    StartCoroutine(PlayAudio());
                }
            }
        } else {
            // Replay start is put off by one frame, then SetReplayData primes the audio player.
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, delayStartReplay);
        }
    }

    void delayStartReplay(params object[] pars)
    {
        StartCoroutine(SetReplayData());
    }

    void WaitUdp(params object[] pars) {
        if (_isExist) return;

        // Nothing has begun and nothing was counted as received, so the room is asked to fetch its
        // UDP address again.
        if (!_isBegin && _recvTimes == 0) {
            // re get udp ip
            Room.CurrentRoom.RegetUdpAddr();
        }
    }

    // begin sing
    void OnGameStart(params object[] pars) {
        if (_isExist) return;
    }

    void OnStartSing() {
        // Starts the clock at _waitTime, which is zero or negative, so the first note is at most 3
        // seconds away.
        _musicTime = _adjustTime = _waitTime;

        StartSing();
    }

    int _recvTimes;


    /// <summary>
    /// Waits for both clips to finish decoding and for _musicTime to reach zero, then seeks both to
    /// the current song time, so a late start joins mid-song, and starts them in the same frame.
    /// </summary>
    IEnumerator PlayAudio() {
        if (_loadFinish) {
            Debugger.Log("PlayAudio 1 _musicTime:" + _musicTime);
            while (SoundController.Instance.MusicAudioAccompany.clip.loadState != AudioDataLoadState.Loaded ||
                SoundController.Instance.MusicAudioOrigin.clip.loadState != AudioDataLoadState.Loaded) {
                yield return null;
            }

            Debugger.Log("PlayAudio 2 _musicTime:" + _musicTime);
            while (_musicTime < 0) {
                yield return null;
            }
            SoundController.Instance.MusicAudioOrigin.time = _musicTime;
            SoundController.Instance.MusicAudioOrigin.Play();

            SoundController.Instance.MusicAudioAccompany.time = _musicTime;
            SoundController.Instance.MusicAudioAccompany.Play();
        }
    }

    IEnumerator SetReplayData() {
        // 等待audio加载完成
        while (SoundController.Instance.MusicAudioAccompany.clip.loadState != AudioDataLoadState.Loaded ||
            SoundController.Instance.MusicAudioOrigin.clip.loadState != AudioDataLoadState.Loaded) {
            yield return null;
        }


        // 预读次数
        for (int i = 0; i < PlayAudioData.m_FirstWaiteTimes; i++) {
            AuidoRecord audioRecord = ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.audioRecords[0];
            ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.audioRecords.RemoveAt(0);
            if (_udpStartTime == -1000f) {
                _udpStartTime = audioRecord.audio.time;
            }

            for (int j = 0; j < audioRecord.audio.voices.Count; j++) {
                // Samples whose time is already present are skipped, since SortedList rejects
                // duplicate keys.
                if (!_udpVoices.ContainsKey(audioRecord.audio.voices[j].time)) {
                    _udpVoices.Add(audioRecord.audio.voices[j].time, audioRecord.audio.voices[j].value);
                }
            }
            _audioPlayer.ReceiveData(audioRecord.audio.buffer, audioRecord.audio.length, audioRecord.audio.pos, audioRecord.audio.begin, audioRecord.audio.end);
            yield return null;

        }

    }

    // 玩家准备开始游戏
    public void GuideFinished() {
        Singleton<TimerManager>.Instance.AddTimer(0.1f, OnGameStart);
    }


    /// <summary>
    /// Seeks the lyric and mouth state to the current _musicTime, so a player who joins mid-song
    /// starts on the right line.
    /// </summary>
    void StartSing() {
        Debugger.Log("StartSing _musicTime : " + _musicTime);
        _beginTime = Time.realtimeSinceStartup;
        _isBegin = true;
        StartCoroutine(PlayAudio());
        Debugger.Log("StartSing 2 ");
        _lyricIndex = -1;

        curbmsIndex = -1;
        // Each lyric line covers notes from its start index up to the next line's start;
        // _lyricIndex stays -1 when _musicTime is before the first note, and curbmsIndex becomes
        // the note whose interval holds the time.
        for (int i = 0; i < _lyric.StartIndex.Length; ++i) {
            int bmsI = _lyric.StartIndex[i];
            int end;
            if (i < _lyric.StartIndex.Length - 1) {
                end = _lyric.StartIndex[i + 1];
                if (_musicTime >= _bmsData.Notes[bmsI].Time && _musicTime < _bmsData.Notes[end].Time) {
                    for (int j = bmsI; j < end - 1; j++) {
                        if (_musicTime >= _bmsData.Notes[j].Time && _musicTime < _bmsData.Notes[j + 1].Time) {
                            curbmsIndex = j;
                        }
                    }
                    _lyricIndex = i;
                    break;
                }
            } else {
                // The last line has no successor, so its end is its own last note and its span
                // ends at that note's FEnd; past that the last line is still chosen.
                end = bmsI + _lyric.WordLength[i] - 1;
                if (_musicTime >= _bmsData.Notes[bmsI].Time && _musicTime < _bmsData.Notes[end].FEnd) {
                    for (int j = bmsI; j < end - 1; j++) {
                        if (_musicTime >= _bmsData.Notes[j].Time && _musicTime < _bmsData.Notes[j + 1].Time) {
                            curbmsIndex = j;
                        }
                    }

                    _lyricIndex = i;
                    break;
                } else if (_musicTime >= _bmsData.Notes[end].FEnd) {
                    _lyricIndex = i;
                    break;
                }
            }
        }
        Debugger.Log("_lyricIndex : " + _lyricIndex);
        DrawLyric();

        CameraControl.Instance.PlayBeginning();
    }
    #endregion

    #region Update Functions
    private void Update() {

        if (!_isBegin) return;
        if (_isfinish) return;
        // Real time, not frame time, so scrolling stays locked to elapsed seconds even when frames
        // are dropped.
        _musicTime = _adjustTime + Time.realtimeSinceStartup - _beginTime;

        float containDx = _containerStartX - (_musicTime + _waitTime) * _speed;
        _notesContainer.localPosition = new Vector3(containDx, 0, 0);

        // The dance starts once the clock passes zero and is seeked to _musicTime; a failure is
        // logged and retried next frame because _startDance stays false.
        if (!_startDance && _musicTime >= 0) {
            try {
                _role.StopExpression();
                _role.DanceAnimator.Play(_musicTime);
                _startDance = true;
            }catch (Exception e) {
                Debugger.LogError(e);
            }

        }
        // Clamped to 0..1: at -2 s the bar shows 0, at 90 s of a 180 s song it shows 0.5.
        float progress = _musicTime / _songLength;
        progress = progress < 0 ? 0 : progress;
        progress = progress > 1 ? 1 : progress;
        _progressBar.value = progress;

        // Only the singer's client, live or replay, ends the round, two seconds after the song
        // length; _isfinish stops every later Update.
        if (_isSinger && _musicTime > (_songLength+2)) {
            _isfinish = true;
            if (!_isReplay) {
                Room.GameEndReq(100);//结算时间

                Room.CurrentRoom._micRecord.StopRecord();

                Room.CurrentRoom._receiveAudioBuffer.StopReceive();

                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;
                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioAccompany.clip = null;
            } else {
                _audioPlayer.StopReceive();
                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;
                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioAccompany.clip = null;
                UIManager.OpenWindow("DanceResultWindow", ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.results, 0);
            }
        }

        // Listeners and replays take _voiceChanel from received samples here.
        if (!_isSinger || _isReplay) {
            // At most one past voice sample is taken per frame, and it is always the earliest,
            // because SortedList keeps keys in order. Its volume, clamped to MAX_VOLUME, maps onto
            // the notes' 0..5 scale, as in SingController.UpdateVolume.
            if (_udpVoices.Count > 0 && _udpVoices.Keys[0] <= _musicTime) {
                _voiceChanel = Mathf.Clamp(_udpVoices.Values[0] - MINI_VOLUME, 0f, MAX_VOLUME) / MAX_VOLUME * 5f;
                _udpVoices.RemoveAt(0);
            }
        }
        if (_isReplay) {
            // Replays pull the recorded packet with a 3-second lead on the song clock and feed it
            // to the player as live audio would be.
            AuidoRecord audioRecord = ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder).GetAudioRecord(_musicTime + 3);
            if (audioRecord != null) {
                if (_udpStartTime == -1000f) {
                    _udpStartTime = audioRecord.audio.time;
                }

                for (int j = 0; j < audioRecord.audio.voices.Count; j++) {
                    if (!_udpVoices.ContainsKey(audioRecord.audio.voices[j].time)) {
                        _udpVoices.Add(audioRecord.audio.voices[j].time, audioRecord.audio.voices[j].value);
                    }
                }

                _audioPlayer.ReceiveData(audioRecord.audio.buffer, audioRecord.audio.length, audioRecord.audio.pos, audioRecord.audio.begin, audioRecord.audio.end);
            }
        }

        // Countdown, lyric and note checks all read the _musicTime computed above, so they must
        // run after it.
        CheckCountDown();
        CheckLyric();
        CheckNoteHit();

        _curLyric.UpdateLyric(_musicTime);
        UpdateMouth();
    }

    /// <summary>
    /// Updates the two oldest pending notes with the current volume; only the first can finish, and
    /// when it does its hit and total counts go into the running line tally and it is dropped,
    /// which moves the second note to the front.
    /// </summary>
    void CheckNoteHit() {
        // No scoring during the first second of the clock.
        if (_musicTime < 1)
            return;
        if (_singNotes.Count > 1) {
            SingNote note = _singNotes[1]; 
            note.UpdateNote(_musicTime, _voiceChanel);
        }
        if (_singNotes.Count > 0) {
            SingNote note = _singNotes[0];
            if (note.UpdateNote(_musicTime, _voiceChanel)) {
                _hitNoteNum += note.HitNoteNum;
                _allNoteNum += note.AllNoteNum;
                _singNotes.RemoveAt(0);
            }
        }
    }

    int curbmsIndex;
    /// <summary>
    /// curbmsIndex is the last note that has begun: the mouth closes once that note's FEnd passes
    /// and opens when the next note's Time passes, at most one advance per frame.
    /// </summary>
    void UpdateMouth() {
        if (curbmsIndex > -1 && _musicTime > _bmsData.Notes[curbmsIndex].FEnd) {
            _role.CloseMouth();
        }
        if (curbmsIndex + 1 < _bmsData.Notes.Length && _musicTime > _bmsData.Notes[curbmsIndex + 1].Time) {
            curbmsIndex++;
            _role.OpenMouth();
        }
    }

    /// <summary>
    /// Starts singing from the received audio's timestamp minus a fixed offset, and only once.
    /// </summary>
    void OnUdpAudioStartPlay() {


        if (!_isBegin&&!_isExist) {

            float fixTime = 0.08f;
            //老修复 还在用
            fixTime = 0.15f;
            _musicTime = _adjustTime = _udpStartTime - fixTime;

            StartSing();
        }
    }
    #endregion

    #region 组件
    /// <summary>
    /// Creates one sprite per chart note, left to right by time, and queues its SingNote in chart
    /// order for CheckNoteHit.
    /// </summary>
    void DrawNotes() {

        for (int i = 0; i < _bmsData.Notes.Length; ++i) {
            BmsNote bmsNote = _bmsData.Notes[i];
            float pos = (bmsNote.Time + _waitTime) * _speed;
            // height
            float height = _notePoses[bmsNote.Level + 1].localPosition.y;

            GameObject go = PrefabManager.Instantiate(_notePfb, _notesContainer);
            go.transform.localPosition = new Vector3(pos, height, 0);
            go.SetActive(true);
            SingNote singNote = go.GetComponent<SingNote>();
            singNote.SetNote(bmsNote, _bmsData.ShotDuration, _noteWidth);
            _singNotes.Add(singNote);
        }
    }

    /// <summary>
    /// The current and next lines are filled; the next is left as it is when the current line is
    /// the last.
    /// </summary>
    void DrawLyric() {
        SetLyricData(_curLyric, _lyricIndex);
        if (_lyricIndex + 1 < _lyric.StartIndex.Length) {
            SetLyricData(_nextLyric, _lyricIndex + 1);
        }
    }

    /// <summary>
    /// Out-of-range indices clear the line; otherwise it gets the line's text, word details and its
    /// slice of chart notes starting at StartIndex.
    /// </summary>
    void SetLyricData(SingLyric lyric, int index) {
        if (index < 0 || index >= _lyric.StartIndex.Length) {
            lyric.SetData(string.Empty, null, null, 0);
            return;
        }
        int start = _lyric.StartIndex[index];
        int length = _lyric.WordLength[index];
        string word = _lyric[index];
        BmsNote[] notes = new BmsNote[length];
        object[] details = _lyric.Words[index];
        for (int i = 0; i < length; ++i) {
            notes[i] = _bmsData.Notes[start + i];
        }
        lyric.SetData(word, details, notes, _bmsData.ShotDuration);
    }
    /// <summary>
    /// Rolls the three lines around a wheel, shows the finished line's grade, and switches lines
    /// when the next one is due.
    /// </summary>
    void CheckLyric() {
        if (_lyricIndex < _lyric.StartIndex.Length) {
            if (_isRolling) {
                // _rollAngle goes from 0 to _angle in one ShotDuration; it is capped at _angle so
                // the equality test below ends the roll.
                float dangle = Time.deltaTime * _angleSpeed;
                _rollAngle = _rollAngle + dangle < _angle ? _rollAngle + dangle : _angle;
                float s = Mathf.Cos(_rollAngle);
                float h = Mathf.Sin(_rollAngle);

                _lastLyric.transform.localScale = new Vector3(s, s, s);
                _lastLyric.transform.localPosition = _lyricCenterPos + new Vector3(0, h * _lyricRadius);
                s = Mathf.Cos(_angle - _rollAngle);
                h = Mathf.Sin(_angle - _rollAngle);
                _curLyric.transform.localScale = new Vector3(s, s, s);
                _curLyric.transform.localPosition = _lyricCenterPos - new Vector3(0, h * _lyricRadius);
                // The incoming line starts at 2·_angle, about 1.59 rad, capped at π/2 so it starts
                // at scale 0 one radius below centre, then settles at _angle.
                float nextAngle = 2 * _angle - _rollAngle;
                if (nextAngle > Mathf.Acos(0)) {
                    nextAngle = Mathf.Acos(0);
                }
                s = Mathf.Cos(nextAngle);
                h = Mathf.Sin(nextAngle);
                _nextLyric.transform.localScale = new Vector3(s, s, s);
                _nextLyric.transform.localPosition = _lyricCenterPos - new Vector3(0, h * _lyricRadius);

                // Exact equality holds because _rollAngle is assigned _angle itself by the cap
                // above.
                if (_rollAngle == _angle) {
                    _isRolling = false;
                }
            }

            if (_lyricIndex >= 0) {
                int jinduNoteIndex = _lyric.StartIndex[_lyricIndex] + _lyric.WordLength[_lyricIndex] - 1;
                if (!_showScore && _musicTime > _bmsData.Notes[jinduNoteIndex].FEnd + 0.1f) {
                    ShowScoreRate();
                }
            }


            if (_lyricIndex + 1 < _lyric.StartIndex.Length) {
                int nextNoteIndex = _lyric.StartIndex[_lyricIndex + 1];
                // The next line comes in one ShotDuration plus 0.1 s before its first note, but
                // not before the previous note has ended.
                float nextActivetime = _bmsData.Notes[nextNoteIndex].Time - _bmsData.ShotDuration - 0.1f;
                float prevFEndTime = nextActivetime;
                if (nextNoteIndex > 0) {
                    prevFEndTime = _bmsData.Notes[nextNoteIndex - 1].FEnd;
                }

                if (!_isRolling && _musicTime > prevFEndTime && _musicTime > nextActivetime) {
                    _rollAngle = 0;
                    _isRolling = true;
                    // Rotates the three line views so the old top line is reused as the new bottom
                    // line and refilled below; a line not yet graded is graded first.
                    SingLyric temp = _lastLyric;
                    _lastLyric = _curLyric;
                    _curLyric = _nextLyric;
                    _nextLyric = temp;
                    if (!_showScore && _lyricIndex >= 0) {
                        ShowScoreRate();
                    }
                    _showScore = false;
                    _lyricIndex++;
                    SetLyricData(_nextLyric, _lyricIndex + 1);
                }
            }
        }
    }
    /// <summary>
    /// Grades the line from the tally CheckNoteHit built, then resets it: 4 of 10 notes hit gives
    /// 0.4, which is DS_Cool; no notes gives DS_Miss.
    /// </summary>
    void ShowScoreRate() {
        float rate = _allNoteNum > 0 ? (float)_hitNoteNum / (float)_allNoteNum : 0;
        _showScore = true;

        _hitNoteNum = 0;
        _allNoteNum = 0;

        DanceScore rateIndex;
        if (rate == 0) {
            rateIndex = DanceScore.DS_Miss;
        } else if (rate <= 0.3f) {
            rateIndex = DanceScore.DS_Bad;
        } else if (rate <= 0.5f) {
            rateIndex = DanceScore.DS_Cool;
        } else if (rate <= 0.7f) {
            rateIndex = DanceScore.DS_Great;
        } else {
            rateIndex = DanceScore.DS_Perfect;
        }

        if (!_isReplay) {
            List<PANJUNG> scores = new List<PANJUNG>();
            // The DanceScore value is cast directly to PANJUNG and also used as the index into
            // _rates.
            scores.Add((PANJUNG)rateIndex);	
            
            Room.SendGameScore(scores, false, false, !SoundController.Instance.MusicAudioOrigin.mute);
        }

        _rates[(int)rateIndex].gameObject.SetActive(true);
        // A grade still playing is stopped first so its animation restarts from the beginning.
        if (_rates[(int)rateIndex].GetComponent<Animation>().IsPlaying("ScoreBeat")) {
            _rates[(int)rateIndex].GetComponent<Animation>().Stop();
        }
        _rates[(int)rateIndex].GetComponent<Animation>().Play("ScoreBeat");
    }
    /// <summary>
    /// Hides countdown images from the top index down as the first note nears, then hides all and
    /// stops checking.
    /// </summary>
    void CheckCountDown() {
        if (_countDownFinish)
            return;

        float countTime = _bmsData.Notes[0].Time - _musicTime;
        // Rounds to half-second steps: 1.2 s left gives 2.4 + 0.5 = 2.9, so index 2, and images 2
        // and above are hidden.
        int coundIndex = (int)(countTime / 0.5f + 0.5f);
        if (coundIndex > 0 && coundIndex < _countDowns.Length) {
            for (int i = coundIndex; i < _countDowns.Length; ++i) {
                _countDowns[i].SetActive(false);
            }
        }
        if (countTime <= 0) {
            for (int i = 0; i < _countDowns.Length; ++i) {
                _countDowns[i].SetActive(false);
            }
            _countDownFinish = true;
        }
    }

    #endregion



    /// <summary>
    /// pars[0] true stops receiving room audio; false restarts it with the same start callback.
    /// </summary>
    void OnSingerQieHouTai(object[] pars) {
        bool qie = (bool)pars[0];

        if( qie ) {
            _room._receiveAudioBuffer.StopReceive();
        }else {
            _room._receiveAudioBuffer.StartReceive(OnUdpAudioStartPlay);
        }
    }


  
}
