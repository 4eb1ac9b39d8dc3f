/*
 * Drives the karaoke screen where one anchor sings through a room's song queue, for both live
 * rooms and recorded replays. OnInit registers packet and message handlers and OnDestroy removes
 * the same set, so every callback below can only fire between those two calls. OnOpen looks up
 * every widget, picks the room from the replay manager or the live room, and decides whether the
 * local user is the singer. It then applies audio settings from saved preferences, from the replay
 * record, or from values the client receives. Score, download progress, and the player and song
 * lists are then refreshed by the registered callbacks and button handlers, until the return, stop
 * or result paths stop the shared music sources.
 */
using BELROREN;
using Common;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System;
using XLua;

/// <summary>
/// Marks the class for XLua hotfix patching, so its methods can be replaced from Lua at run time.
/// </summary>
[Hotfix]
public class AnchorSingWindow : UIWindow
{
    /// <summary>
    /// Holds the Exit, HideScene and FixCamera button tweens, in that order, filled in OnOpen;
    /// OnMenuBtnClick plays all three together.
    /// </summary>
    readonly TweenPosition[] _tweenPosArr = new TweenPosition[3];
    /// <summary>
    /// Pool of player rows that grows on demand and is reused on each refresh; the extra rows are
    /// closed, not destroyed.
    /// </summary>
    readonly List<RoomPlayerItem> _MemberList = new List<RoomPlayerItem>();
    readonly List<RoomSongItem> _songItems = new List<RoomSongItem>();

    #region Views
    UIToggle _toggleMode;
    UIToggle _hideScene;
    UIToggle _fixCamera;
    UIToggle _togglePlayer;
    UIToggle _toggleSongs;

    UIButton _exit;
    UIButton _btnPlayerMenu;
    GameObject _playerContainerGo;
	GameObject _roomNameBg;
    UILabel _roomName;
    UILabel _songName;
    UILabel _sceneName;
    UILabel _modleName;
    UILabel _labelTip;
    GameObject _downloadRoot;
    UIProgressBar _downloadBar;
    UILabel _downloadProgress;
	
    GameObject _plyerItem;
    GameObject _songItem;
    GameObject _normalRoot;
    GameObject _mixerBtn;
    GameObject _replayRoot;
    GameObject _selectSong;
    GameObject _stopSong;

    GameObject _menuBg;

    UIButton _menuBtn;
    UIScrollView _scrollView;
    UIGrid _gridPlayer;
    UIGrid _gridSongs;


    UILabel labLikeNum;
    UILabel labDislikeNum;
    UILabel _score;
    UILabel _combo;
    UITexture _head;
    UISprite _sprVip;
    UIProgressBar _lifeBar;
    GameObject _like;
    GameObject _dislike;
    EffectTarget _likeEffect;
    EffectTarget _dislikeEffect;
    UILabel _countDown1;
    UILabel _countDown2;
    #endregion

    SingController _controller;
    EffectWindow effWindow;
    #region Data
    /// <summary>
    /// Set true only when the user switches list tabs, so the scroll view jumps back to the top; a
    /// room refresh clears it so the current scroll position is kept.
    /// </summary>
    bool _repos;
    Room _room;
    int _curScore;
    int _likeNum;
    int _diskLikeNum;
    /// <summary>
    /// True when the local user is the anchor, and always true in replay; it decides between the
    /// stop and select-song buttons, like/dislike, and the mixer.
    /// </summary>
    bool _isSinger;
    bool _showResult;
    bool _isCD;
    /// <summary>
    /// Seconds left for CountDown; each tick shows the value and then subtracts one.
    /// </summary>
    int cdTime;
	/// <summary>
	/// Counts OnSwitchFixCamera calls so that the first one can be ignored.
	/// </summary>
	int invokeNum;
    #endregion

    protected override void OnInit()
    {
        // Starts with the original-vocal source muted and the accompaniment audible;
        // OnSwitchToggle flips these two later.
        SoundController.Instance.MusicAudioOrigin.mute = true;
        SoundController.Instance.MusicAudioAccompany.mute = false;
        // Each registration here has a matching Unregister in OnDestroy; a new handler must be
        // added to both places.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, GetGameScoreRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_SONG, OnGetSongSettings);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_ShowResult, ShowResult);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_Refresh, RefreshScore);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadProgress, OnSingDownladProgress);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, OnUpdateUI);
    }

    protected override void OnDestroy()
    {
        // The music sources belong to the shared SoundController, so their mute and volume are
        // reset here, or the muting and volumes set by this window would carry over to other
        // screens.
        SoundController.Instance.MusicAudioAccompany.Stop();
        SoundController.Instance.MusicAudioOrigin.Stop();
        //偶现隐藏音频切换，置回，会偶现闪烁
        SoundController.Instance.MusicAudioAccompany.mute = false;
        SoundController.Instance.MusicAudioOrigin.mute = false;
		
        //偶现声道，置回
        SoundController.Instance.MusicAudioAccompany.volume = 1f;
        SoundController.Instance.MusicAudioOrigin.volume = 1f;

        // Turns surround off again, because OnOpen or OnGetSongSettings may have turned it on.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, false);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, OnUpdateUI);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, GetGameScoreRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_SONG, OnGetSongSettings);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_ShowResult, ShowResult);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_Refresh, RefreshScore);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadProgress, OnSingDownladProgress);
    }

    /// <summary>
    /// Builds the whole screen and is where live and replay behaviour split. It requires the room's
    /// anchorSongList to have at least one entry, because index 0 is read without a check. The song
    /// shown and downloaded is always that first entry.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        #region Find View
        _toggleMode = GetChildComponent<UIToggle>("Container/Modes");
        _hideScene = GetChildComponent<UIToggle>("Container/TopRight/ToggleHideScene");
        _fixCamera = GetChildComponent<UIToggle>("Container/TopRight/ToggleFixCamera");
        _exit = GetChildComponent<UIButton>("Container/TopRight/ToggleExit");

        _btnPlayerMenu = GetChildComponent<UIButton>("Container/TopRight/ButtonMenu");
        // The player-menu button exists only in live rooms; OnMenuBtnClick applies the same replay
        // test when it shows the button again.
        _btnPlayerMenu.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        _playerContainerGo = GetChild("Container/TopRight/PlayersContainer");
        _score = GetChildComponent<UILabel>("Container/ScoreLabel/Label");
        _combo = GetChildComponent<UILabel>("Container/ComboLabel/ComboLabel");
        _lifeBar = GetChildComponent<UIProgressBar>("Container/LifeBg/LifeBar");
        _like = GetChild("Container/LifeBg/ButtonLike");
        _dislike = GetChild("Container/LifeBg/ButtonDislike");


        _controller = GetChildComponent<SingController>("Container/LyricController");
        _roomNameBg = GetChild("Container/TopLeft/BG");
        _roomName = GetChildComponent<UILabel>("Container/TopLeft/LabelRoomName");
        _songName = GetChildComponent<UILabel>("Container/Top/Clip/LabelSongName");
        _sceneName = GetChildComponent<UILabel>("Container/Top/LabelSceneName");
        _modleName = GetChildComponent<UILabel>("Container/Top/LabelModeName");
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            // In replay, the like and dislike counters are moved 1500 units up so that they sit
            // off screen.
            GetChild("Container/Top/Like").transform.localPosition = Vector3.up * 1500;
        }
        labLikeNum = GetChildComponent<UILabel>("Container/Top/Like/LikeNum");
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            GetChild("Container/Top/DisLike").transform.localPosition = Vector3.up * 1500;
        }
        labDislikeNum = GetChildComponent<UILabel>("Container/Top/DisLike/LikeNum");
        _stopSong = GetChild("Container/BottomRight/Normal/StopSong");
        _selectSong = GetChild("Container/BottomRight/Normal/SelectSong");
        _normalRoot = GetChild("Container/BottomRight/Normal");
        _replayRoot = GetChild("Container/BottomRight/Replay");
        _downloadRoot = GetChild("Container/Top/DownloadInfo");
        _downloadProgress = GetChildComponent<UILabel>("Container/Top/DownloadInfo/LabelProgress");
        _downloadBar = GetChildComponent<UIProgressBar>("Container/Top/DownloadInfo/DownloadBar");
        _likeEffect = GetChildComponent<EffectTarget>("Container/LifeBg/LikeEffect");
        _dislikeEffect = GetChildComponent<EffectTarget>("Container/LifeBg/DislikeEffect");
        _countDown1 = GetChildComponent<UILabel>("Container/LifeBg/CountDown1");
        _countDown2 = GetChildComponent<UILabel>("Container/LifeBg/CountDown2");

        // TopRight holds the live controls and TopRight1 holds only a close button for replays, so
        // exactly one of the two is visible.
        GetChild("Container/TopRight").SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        GetChild("Container/TopRight1").SetActive(Singleton<GameRecordManager>.Instance.IsReplay);
        EventDelegate.Add(GetChildComponent<UIButton>("Container/TopRight1/ButtonClose").onClick, OnClickUI);

        _tweenPosArr[0] = GetChildComponent<TweenPosition>("Container/TopRight/ToggleExit");
        _tweenPosArr[1] = GetChildComponent<TweenPosition>("Container/TopRight/ToggleHideScene");
        _tweenPosArr[2] = GetChildComponent<TweenPosition>("Container/TopRight/ToggleFixCamera");

        _menuBtn = GetChildComponent<UIButton>("Container/TopRight/MenuButton");
        _toggleSongs = GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/TogglePaiMai");
        _togglePlayer = GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/TogglePlayers");

        _menuBg = GetChild("Container/TopRight/spr_bg");
        _gridPlayer = GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/PlayerGrid");
        _gridSongs = GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/SongGrid");
        _scrollView = GetChildComponent<UIScrollView>("Container/TopRight/PlayersContainer/BG/Scroll View");
        _plyerItem = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/PlayerGrid/PlayerItem");
        _songItem = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/SongGrid/SongItem");
        _labelTip = GetChildComponent<UILabel>("Container/TopRight/PlayersContainer/BG/Sprite/LabelTip");

        _head = GetChildComponent<UITexture>("Container/TopLeft/Head/Texture");
        _sprVip = GetChildComponent<UISprite>("Container/TopLeft/Head/vip");
        UIEventListener.Get(GetChild("Container/TopLeft/Head/btn")).onClick = onHeadClick;

        // The item templates are hidden; UpdatePlayerList and UpdateSongList clone them and open
        // the clones.
        _plyerItem.SetActive(false);
        _songItem.SetActive(false);
        _mixerBtn = GetChild("Container/BottomRight/Normal/Mixer");
        #endregion
        labLikeNum.text = labDislikeNum.text = "0";
        EventDelegate.Add(_btnPlayerMenu.onClick, OnClickPlayerMenu);
        EventDelegate.Add(_menuBtn.onClick, OnMenuBtnClick);
        EventDelegate.Add(_toggleMode.onChange, OnSwitchToggle);
        EventDelegate.Add(_hideScene.onChange, OnSwitchHideScene);
        EventDelegate.Add(_fixCamera.onChange, OnSwitchFixCamera);
        EventDelegate.Add(_exit.onClick, OnClickUI);
        UIEventListener.Get(GetChild("Container/TopLeft/Return")).onClick = OnClickReturn;
        UIEventListener.Get(_stopSong).onClick = OnStopSong;
        UIEventListener.Get(_selectSong).onClick = OnSelectSong;
        UIEventListener.Get(_mixerBtn).onClick = OnClickMixer;
        UIEventListener.Get(GetChild("Container/BottomRight/Replay/Mixer")).onClick = OnClickMixer;
        UIEventListener.Get(GetChild("Container/BottomRight/Normal/Item")).onClick = OnClickItem;
        UIEventListener.Get(GetChild("Container/BottomRight/Normal/Gift")).onClick = OnClickGift;
        UIEventListener.Get(GetChild("Container/BottomRight/Normal/Invite")).onClick = OnClickInvite;


        EventDelegate.Add(_togglePlayer.onChange, OnSwithPlayerList);
        EventDelegate.Add(_toggleSongs.onChange, OnSwithPlayerList);

        // Replays read the room stored with the recording; live play uses the current room, and
        // later code that reads Room.CurrentRoom directly assumes it.
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            _room = Singleton<GameRecordManager>.Instance.Room;
        }
        else
        {
            _room = Room.CurrentRoom;
        }
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            _roomNameBg.SetActive(false);
            _roomName.gameObject.SetActive(false);
			_normalRoot.SetActive(false);
        }

        // The song title, singer nickname and duration all come from the first queued song.
        _sceneName.text = _room.anchorSongList[0].nick;
        SingSongData songData = MusicManager.Instance.GetSingSongData((uint)_room.anchorSongList[0].musicid);
        _songName.text = songData.Name;
        // The song length is written to both labels; UpdateMusicTime then overwrites _modleName
        // every frame with the time remaining.
        _roomName.text = Helper.TimeCountMMSS((int)songData.Time);
        _modleName.text = Helper.TimeCountMMSS((int)songData.Time);
        _modleName.StartCoroutine(UpdateMusicTime());
        // Outside replay, the user is the singer when the anchor's usersn equals the local UID; in
        // replay the singer controls are always shown.
        _isSinger = !Singleton<GameRecordManager>.Instance.IsReplay ? Room.CurrentRoom.anchorInfo.usersn == RoleManager.Instance.UID : true;

        _selectSong.SetActive(!_isSinger);
        _stopSong.SetActive(_isSinger);

        _like.SetActive(!_isSinger);
        _dislike.SetActive(!_isSinger);

        _lifeBar.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        _score.transform.parent.gameObject.SetActive(false);
        _mixerBtn.SetActive(_isSinger);

        labDislikeNum.transform.parent.gameObject.SetActive(false);
        labLikeNum.transform.parent.gameObject.SetActive(false);

        _combo.text = "0";
        // SING_SCORE is the starting score; _curScore is only assigned here, and RefreshScore
        // redraws it.
        _curScore = Helper.GetGlobalConfig("SING_SCORE");
        _score.text = _curScore.ToString();
        this.OnUpdateScores(_curScore);

        // Checks both audio files for the first song. For musicid 1024 these are
        // Optional/SingSongs/1024.mp3 and Optional/SingSongs/1024-inst.mp3.
        List<string> files = new List<string>();
        files.Add(string.Format("Optional/SingSongs/{0}.mp3", _room.anchorSongList[0].musicid));
        files.Add(string.Format("Optional/SingSongs/{0}-inst.mp3", _room.anchorSongList[0].musicid));

        // The download bar is shown only when at least one of the two files is missing;
        // OnSingDownladProgress and OnSingDownloadFinish update and hide it.
        List<BELROREN.DownloadFile> needFiles = ResourceManager.NeedDownloadFiles(files);
        _downloadRoot.SetActive(needFiles.Count != 0);
        _downloadBar.value = 0;
        _downloadProgress.text = string.Format("{0}%", 0);

        SceneManager.Instance.CurrentController.ShowAnchorSeet(false);
        SceneManager.Instance.CurrentController.StartSceneAnim(true);

        // In a live room, the singer sets the audio parameters and sends them to the server, while
        // listeners ask for them instead.
        if (!Singleton<GameRecordManager>.Instance.IsReplay)
        {
            #region Init Setting
            TopUI.Instance.Show(TopName.Chat2);
            _toggleMode.gameObject.SetActive(_isSinger);
            if (_isSinger)
            {
				// Each setting's table default is turned into a 0..1 fraction with
				// Mathf.InverseLerp, which clamps. For example, min 0, max 10 and default 5 gives
				// 0.5.
				VideoSoundSet dat = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num", true);
				float reverbValue = Mathf.InverseLerp(dat.mini_val, dat.max_val, dat.default_val);

				dat = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_type", true);
                int reverbType = (int)dat.default_val;
				dat = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_volume", true);
                float voiceVolume = Mathf.InverseLerp(dat.mini_val, dat.max_val, dat.default_val);
				dat = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("accompany_volume", true);
                float music_volume = Mathf.InverseLerp(dat.mini_val, dat.max_val, dat.default_val);
				dat = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("surround_switch", true);
                bool music_surround = dat.default_val == 1;

                // A value saved in PlayerPrefs wins over the table default and is written back, so
                // that the key exists the next time the window opens.
                int savedType = PlayerPrefs.HasKey("SingReverb") ? PlayerPrefs.GetInt("SingReverb") : reverbType;
                // Reverb type 0 means no reverb, so only the amount is set, to 0. Any other type
                // is selected first and then given the table's default amount.
                if (savedType == 0)
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0f);
                }
                else
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, savedType);
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, reverbValue);
                }
                PlayerPrefs.SetInt("SingReverb", savedType);

                // One saved value sets both music sources, so switching between original and
                // accompaniment keeps the same loudness.
                float savedBgVolume = PlayerPrefs.HasKey("SingBgVolume") ? PlayerPrefs.GetFloat("SingBgVolume") : music_volume;
                SoundController.Instance.MusicAudioOrigin.volume = savedBgVolume;
                SoundController.Instance.MusicAudioAccompany.volume = savedBgVolume;
                PlayerPrefs.SetFloat("SingBgVolume", savedBgVolume);

                float savedvoiceVolume = PlayerPrefs.HasKey("SingMicVolume") ? PlayerPrefs.GetFloat("SingMicVolume") : voiceVolume;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, savedvoiceVolume);
                PlayerPrefs.SetFloat("SingMicVolume", savedvoiceVolume);

                // The surround flag is saved as an int, 1 for on and 0 for off.
                bool savedSurround = PlayerPrefs.HasKey("SingBgMixer") ? PlayerPrefs.GetInt("SingBgMixer") == 1 ? true : false : music_surround;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, savedSurround);
                PlayerPrefs.SetInt("SingBgMixer", savedSurround ? 1 : 0);


                // Sends the resolved singer settings (voice volume, accompaniment volume, surround
                // and reverb type) to the room.
                CS_PacketSetSongReq send = new CS_PacketSetSongReq
                {
                    id1 = PacketID.ROOM_PROTOCOL,
                    id2 = PacketID2.ROOM_SET_SONG,
                    song_info = new PacketSongInfo
                    {
                        voice_volume = savedvoiceVolume,
                        accompany_volume = savedBgVolume,
                        arround_increase = savedSurround,
                        sound_effect = savedType,
                    },
                };
                Singleton<Client>.Instance._tcpClient.Channel.Send(send);
            }
            else
            {
                // Listeners send the ROOM_GET_SONG id in a CS_PacketSetSongRes body instead of
                // applying local defaults. Settings that come back under ROOM_SET_SONG are applied
                // by OnGetSongSettings.
                CS_PacketSetSongRes send = new CS_PacketSetSongRes
                {
                    id1 = PacketID.ROOM_PROTOCOL,
                    id2 = PacketID2.ROOM_GET_SONG,
                };
                Singleton<Client>.Instance._tcpClient.Channel.Send(send);
            }
            // Voice effects and pitch change start off for live play; replay restores them from
            // the record below.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, false);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, 0);
            #endregion
        }
        else
        {
            // Replay applies every stored audio parameter from the recorder's ktv record, using
            // the same zero-means-no-reverb rule as live play. The recorder is cast to
            // SingGameRecorder and used without a null check.
            _toggleMode.gameObject.SetActive(false);
            SingGameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, recorder._ktvGameRecord.voice);
            SoundController.Instance.MusicAudioOrigin.volume = SoundController.Instance.MusicAudioAccompany.volume = recorder._ktvGameRecord.accompany;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, recorder._ktvGameRecord.surround);

            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, recorder._ktvGameRecord.embellish);

            if (recorder._ktvGameRecord.reverb == 0)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0f);
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, recorder._ktvGameRecord.reverb);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, recorder._ktvGameRecord.reverbNum);
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, recorder._ktvGameRecord.voiceChange);
            TopUI.Instance.HideAll();
        }

        // Gift effects in onItemSendRes are played in this window.
        effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;

        ShowHead();
        UIManager.CloseWindow("ChatWindow");
        // Paired with ktvend in OnClose.
        Singleton<ChatRecord>.Instance.ktvbegin();
    }

    /// <summary>
    /// Runs every frame for as long as _modleName's GameObject is active, showing the time
    /// remaining. A musicTime of zero or less counts as not started and shows the full length. For
    /// example, a total of 200 with musicTime 50.3 leaves 149.7, which is truncated to 149 seconds.
    /// </summary>
    IEnumerator UpdateMusicTime()
    {
        SingSongData songData = MusicManager.Instance.GetSingSongData((uint)_room.anchorSongList[0].musicid);
        float totalTime = songData.Time;
        while (true)
        {
            float leftTime = _controller.musicTime <= 0 ? totalTime : totalTime - _controller.musicTime;
            _modleName.text = Helper.TimeCountMMSS((int)leftTime);
            yield return null;
        }
    }

    /// <summary>
    /// Applies received song settings. Only the reverb type comes from the packet; the reverb
    /// amount is always the local table default.
    /// </summary>
    private void OnGetSongSettings(MemoryStream ms)
    {
        CS_PacketSetSongReq response = ProtoBuf.Serializer.Deserialize<CS_PacketSetSongReq>(ms);
		VideoSoundSet dat = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num", true);
		float reverbValue = Mathf.InverseLerp(dat.mini_val, dat.max_val, dat.default_val);
        if (response.song_info.sound_effect == 0)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0f);
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, response.song_info.sound_effect);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, reverbValue);
        }

        // As in OnOpen, one value sets both music sources.
        SoundController.Instance.MusicAudioOrigin.volume = SoundController.Instance.MusicAudioAccompany.volume = response.song_info.accompany_volume;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, response.song_info.voice_volume);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, response.song_info.arround_increase);
    }

    /// <summary>
    /// Shows the anchor's VIP badge and avatar, taken from the room's role data.
    /// </summary>
    void ShowHead()
    {
        _head.transform.parent.gameObject.SetActive(true);
        int userSn = _room.anchorInfo.usersn;
        PacketBaseInfo scoreData = _room.GetRoleData(userSn);
        // If the anchor has no role data, the head stays visible and keeps whatever it last
        // showed.
        if (scoreData == null)
        {
            Debugger.LogError("Can't find the player:" + userSn + " in the room");
            return;
        }
        // The sprite name is "VIP" followed by the level, so vip 3 gives VIP3.
        _sprVip.spriteName = "VIP" + scoreData.vip;
        RoleData.GetHeadIcon(scoreData.usersn, _head, scoreData.icon, scoreData.headurl, scoreData.headmd5);//原图
    }

    void OnUpdateUI(object[] pars)
    {
        UpdateUI();
    }

    /// <summary>
    /// Redraws only while the list panel is open and only the active tab; a hidden panel is rebuilt
    /// by OnSwithPlayerList when a tab changes.
    /// </summary>
    void UpdateUI()
    {
        if (_playerContainerGo.activeSelf)
        {
            // A room refresh must not reset the user's scroll position.
            _repos = false;
            if (_togglePlayer.value)
            {
                UpdatePlayerList();
            }
            else if (_toggleSongs.value)
            {
                UpdateSongList();
            }

        }
    }

    /// <summary>
    /// Closes windows that may have been opened on top of the karaoke scene and ends the chat
    /// record that OnOpen began.
    /// </summary>
    protected override void OnClose()
    {
        TopUI.Instance.HideAll();
        UIManager.CloseWindow("WatchVideoReviewWindow");
		UIManager.CloseWindow("DanceMovieWindow");

        Singleton<ChatRecord>.Instance.ktvend();
    }

    /// <summary>
    /// The replay close button and the exit toggle both go through the return flow, with no source
    /// GameObject.
    /// </summary>
    void OnClickUI()
    {
        OnClickReturn(null);
    }

    /// <summary>
    /// Replay exits at once. Live play asks for confirmation first.
    /// </summary>
    void OnClickReturn(GameObject go)
    {
        // Replay cleanup clears the recorder and the current room, removes the clips, restarts
        // background music, and returns to the Community scene before reopening the previous
        // window.
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            Singleton<GameRecordManager>.Instance.SetRecorder(null);
            Room.CurrentRoom = null;
            SoundController.Instance.MusicAudioOrigin.Stop();
            SoundController.Instance.MusicAudioAccompany.Stop();
            SoundController.Instance.MusicAudioOrigin.clip = null;
            SoundController.Instance.MusicAudioAccompany.clip = null;
            SoundController.Instance.PlayBackground(1, true);
            SceneManager.Instance.ChangeScene("Community", () =>
            {
                UIManager.ReturnOpenWindow();
            }, 1);
            return;
        }
        // Only a confirmed dialog stops microphone recording and audio receiving, clears the
        // clips, sends the leave request, and asks for fresh self info.
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(268), new OnBoolChange((b) =>
        {
            if (b)
            {
                Room.CurrentRoom._micRecord.StopRecord();
                Room.CurrentRoom._receiveAudioBuffer.StopReceive();
                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;
                SoundController.Instance.MusicAudioAccompany.clip = null;
                Room.LeaveRoomReq(null);
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                SoundController.Instance.PlayBackground(1, true);
            }
        }));
    }

    /// <summary>
    /// Only the live singer can end the song early, and only after confirming.
    /// </summary>
    private void OnStopSong(GameObject go)
    {
        if (Singleton<GameRecordManager>.Instance.IsReplay || !_isSinger)
            return;
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(368), new OnBoolChange((b) =>
        {
            if (b)
            {
                Room.CurrentRoom._micRecord.StopRecord();
                Room.CurrentRoom._receiveAudioBuffer.StopReceive();
                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;
                SoundController.Instance.MusicAudioAccompany.clip = null;
                // 输入0 只表示 异常结束 并没有什么特殊意义
                Room.GameEndReq(0);
            }
        }));
    }

    private void OnSelectSong(GameObject go)
    {
        UIManager.OpenWindow("AnchorSelectSongWindow");
    }

    private void OnClickMixer(GameObject go)
    {
        UIManager.OpenWindow("SingMixerWindow");
    }

    private void OnClickItem(GameObject go)
    {
        UIManager.OpenWindow("UsePropWindow");
    }

    private void OnClickGift(GameObject go)
    {
        UIManager.OpenWindow("PresentWindow");
    }

    /// <summary>
    /// Only the room master (mastersn) may invite; anyone else sees a tip instead.
    /// </summary>
    private void OnClickInvite(GameObject go)
    {
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(362));
            return;
        }
        UIManager.OpenWindow("RoomInviteWindow");
    }

    /// <summary>
    /// Shows the remaining seconds on both labels, waits one second per step, and clears both
    /// labels at the end. For example, cdTime 3 shows 3, 2 and 1, then blank after about three
    /// seconds.
    /// </summary>
    IEnumerator CountDown()
    {
        while (cdTime > 0)
        {
            _countDown1.text = cdTime.ToString();
            _countDown2.text = cdTime.ToString();
            yield return new WaitForSeconds(1f);
            cdTime--;
        }
        _countDown1.text = string.Empty;
        _countDown2.text = string.Empty;
    }

    void FinishCD(object[] pars)
    {
        // Returns early once the window's root is gone, so the flag is not touched after the
        // window has been destroyed.
        if (!Root)
        {
            return;
        }

        _isCD = false;
    }

    void onItemSendRes(MemoryStream ms)
    {
        // Rewinds the stream before deserializing, so it reads from the start however far it was
        // read before.
        ms.Position = 0;
        CS_PacketItemSendPresentRes msg_res = ProtoBuf.Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        // Only the notice result code plays the gift effect; every other result is ignored here.
        if (msg_res.res == ret_error_code.ERROR_SEND_PRESENT_NOTICE)
        {
            ItemDataManager.Instance.showNormalPresentEff(msg_res.itemcode, msg_res.itemcnt, effWindow);
        }
    }

    /// <summary>
    /// The server's in-game echo drives both the life bar, through OnUpdateScores, and the combo
    /// label.
    /// </summary>
    void GetGameScoreRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketGameInGameRes msg_res = ProtoBuf.Serializer.Deserialize<CS_PacketGameInGameRes>(ms);
        OnUpdateScores(msg_res.echo.score);
        _combo.text = msg_res.echo.combo.ToString();
    }

    void OnUpdateScores(int score)
    {
        // As in SingGameWindow: the bar is full at SING_PERFECT2 per lyric line, scaled by SING_RANK_S (in 1/10000).
        try
        {
            // The denominator is truncated to an int. For example, SING_PERFECT2 100, LyricNum 50
            // and SING_RANK_S 8000 give 100*50*0.8 = 4000, so a score of 2000 fills half the bar.
            // Exceptions are logged, not thrown.
            _lifeBar.value = (float)score / (int)((float)Helper.GetGlobalConfig("SING_PERFECT2") * _controller.LyricNum * (Helper.GetGlobalConfig("SING_RANK_S") / 10000.0f));
            _score.text = score.ToString();
        }
        catch (Exception e) { Debugger.LogError(e); }
    }

    /// <summary>
    /// 刷新自身数据
    /// </summary>
    /// <param name="pars"></param>
    void RefreshScore(params object[] pars)
    {
        // Redraws with the starting score set in OnOpen, not with the last score the server sent.
        OnUpdateScores(_curScore);
    }

    /// <summary>
    /// Stops all song audio and recording, fixes the camera, and makes the scene visible, so the
    /// result view starts in a known state whatever the toggles were set to.
    /// </summary>
    void ShowResult(params object[] pars)
    {
        UIManager.CloseWindow("SingMixerWindow");
        UIManager.CloseWindow("WatchVideoReviewWindow");
		UIManager.CloseWindow("DanceMovieWindow");
        Room.CurrentRoom._micRecord.StopRecord();
        Room.CurrentRoom._receiveAudioBuffer.StopReceive();
        SoundController.Instance.MusicAudioOrigin.Stop();
        SoundController.Instance.MusicAudioOrigin.clip = null;
        SoundController.Instance.MusicAudioAccompany.Stop();
        SoundController.Instance.MusicAudioAccompany.clip = null;
        CameraControl.Instance.FixCamera();
        SceneManager.Instance.CurrentController.SetSceneVisible(true);
        _showResult = true;
    }


    /// <summary>
    /// Shows or hides the player/song panel; while it is hidden, UpdateUI does nothing.
    /// </summary>
    void OnClickPlayerMenu()
    {
        _playerContainerGo.SetActive(!_playerContainerGo.activeSelf);
    }

    /// <summary>
    /// Exactly one source is muted at any time: toggle on plays the accompaniment, and toggle off
    /// plays the original vocal.
    /// </summary>
    void OnSwitchToggle()
    {
        SoundController.Instance.MusicAudioOrigin.mute = _toggleMode.value;
        SoundController.Instance.MusicAudioAccompany.mute = !_toggleMode.value;
    }

    /// <summary>
    /// Called by both tab toggles, so it may run once for the tab turning off and once for the tab
    /// turning on. Only the tab whose value is true is drawn.
    /// </summary>
    void OnSwithPlayerList()
    {
        _repos = true;
        if (_togglePlayer.value)
        {
            UpdatePlayerList();
        }
        else if (_toggleSongs.value)
        {
            UpdateSongList();
        }
    }

    /// <summary>
    /// Mirrors Room.CurrentRoom.Players index by index. Slot i always uses pooled row i, so rows
    /// for empty slots are closed rather than removed.
    /// </summary>
    void UpdatePlayerList()
    {
        _gridPlayer.gameObject.SetActive(true);
        _gridSongs.gameObject.SetActive(false);
        int i;
        int count = 0;
        for (i = 0; i < Room.CurrentRoom.Players.Count; i++)
        {
            // Creates a row only when the pool is shorter than the player list.
            if (_MemberList.Count <= i)
            {
                GameObject go = PrefabManager.Instantiate(_plyerItem, _gridPlayer.transform);
                RoomPlayerItem item = new RoomPlayerItem(go);
                _MemberList.Add(item);
            }
            PacketSlotUserInfo data = Room.CurrentRoom.Players[i];
            if (data.slotstate == SLOT_STATE.STATE_EXIST)
            {
                // The master is named player_0_00. Others take their slot index, so slot 3 becomes
                // player_1_03.
                _MemberList[i].m_Root.name = data.ismaster ? "player_0_00" : "player_1_" + i.ToString("00");
                _MemberList[i].SetInfo(data, i, false);
                _MemberList[i].Open();
                count++;
            }
            else
            {
                _MemberList[i].Close();
            }
        }
        // Closes pooled rows beyond the current player count, for example after players leave.
        for (; i < _MemberList.Count; i++)
        {
            _MemberList[i].Close();
        }
        _gridPlayer.Reposition();
        if (_repos)
        {
            _scrollView.ResetPosition();
        }
        // The tip counts only occupied slots, not the list length.
        _labelTip.text = string.Format(Helper.GetLanguage(348), count);
    }

    /// <summary>
    /// Also refreshes the anchor's head, then mirrors anchorSongList into pooled rows the same way
    /// UpdatePlayerList does.
    /// </summary>
    void UpdateSongList()
    {
        ShowHead();
        _gridPlayer.gameObject.SetActive(false);
        _gridSongs.gameObject.SetActive(true);
        int i;
        for (i = 0; i < Room.CurrentRoom.anchorSongList.Count; i++)
        {
            if (_songItems.Count <= i)
            {
                GameObject go = PrefabManager.Instantiate(_songItem, _gridSongs.transform);
                // The name is set only when the row is created; reused rows keep their original
                // index name.
                go.name = i.ToString("00");
                RoomSongItem item = new RoomSongItem(go);
                _songItems.Add(item);
            }
            // Positions passed to SetData are 1-based, so the first queued song shows as 1.
            _songItems[i].SetData(i + 1, Room.CurrentRoom.anchorSongList[i].usersn, Room.CurrentRoom.anchorSongList[i].nick, Room.CurrentRoom.anchorSongList[i].musicid);
            _songItems[i].Open();
        }
        for (; i < _songItems.Count; i++)
        {
            _songItems[i].Close();
        }
        _gridSongs.Reposition();
        if (_repos)
        {
            _scrollView.ResetPosition();
        }

        // An empty queue shows text 349; otherwise text 347 is filled in with the queue length.
        if (Room.CurrentRoom.anchorSongList.Count == 0)
        {
            _labelTip.text = Helper.GetLanguage(349);
        }
        else
        {
            _labelTip.text = string.Format(Helper.GetLanguage(347), Room.CurrentRoom.anchorSongList.Count);
        }
    }

    /// <summary>
    /// The toggle is inverted: checking it hides the scene.
    /// </summary>
    void OnSwitchHideScene()
    {
        SceneManager.Instance.CurrentController.SetSceneVisible(!_hideScene.value);
    }

    /// <summary>
    /// Opening the menu shows its background, plays the button tweens in reverse, and hides the
    /// player button and panel. Closing it does the opposite, but leaves the panel closed.
    /// </summary>
    void OnMenuBtnClick()
    {
        if (_menuBg.activeInHierarchy)
        {
            _menuBg.SetActive(false);
            for (int i = 0; i < _tweenPosArr.Length; i++)
            {
                _tweenPosArr[i].PlayForward();
            }
            _btnPlayerMenu.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        }
        else
        {
            _menuBg.SetActive(true);
            for (int i = 0; i < _tweenPosArr.Length; i++)
            {
                _tweenPosArr[i].PlayReverse();
            }
            _btnPlayerMenu.gameObject.SetActive(false);
            _playerContainerGo.SetActive(false);
        }
    }

    void OnSwitchFixCamera()
    {
        // The first call is skipped, so only later changes move the camera.
        if (++invokeNum <= 1)
            return;
        if (_fixCamera.value)
        {
            CameraControl.Instance.FixCamera();
        }
        else
        {
            CameraControl.Instance.CancelFixCamera();
        }
    }

    /// <summary>
    /// Hides the download bar; OnOpen already keeps it hidden when no files are missing.
    /// </summary>
    void OnSingDownloadFinish(object[] pars)
    {
        _downloadRoot.SetActive(false);
    }

    void OnSingDownladProgress(object[] pars)
    {
        // pars[0] must be a boxed float from 0 to 1. The label shows it truncated to a percent, so
        // 0.457 shows 45%.
        float value = (float)pars[0];
        _downloadBar.value = value;
        _downloadProgress.text = string.Format("{0}%", (int)(value * 100));
    }

    void onHeadClick(GameObject go)
    {
        // Falls back to the replay room when there is no live room.
        Room room = Room.CurrentRoom == null ? Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;
        int sn = room.anchorInfo.usersn;
        // Clicking the user's own head opens nothing.
        if (sn == RoleManager.Instance.SelfData.ID)
            return;
        UIManager.OpenWindow("PersonalBriefWindow", sn);
    }
}
