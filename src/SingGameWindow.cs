/*
 * Runs the in-game karaoke screen for a room, both during a live session and when a recorded
 * session is replayed (the GameRecordManager IsReplay flag). OnInit registers network-packet and
 * client-message handlers, and OnDestroy removes exactly those handlers and restores the shared
 * music sources. OnOpen binds the UI, decides whether the local player is the singer, and applies
 * voice and accompaniment settings. Those settings come from player preferences for the singer,
 * from the server for listeners and from the recording for replays. Handlers then update score,
 * combo, like and dislike counters, download progress and the result screen. The click handlers
 * stop audio and leave the room or the scene.
 */
using BELROREN;
using Common;
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Screen window for one singing session. Most state is read from `_room`, which OnOpen sets to the
/// replay room or the live current room, and several handlers also read Room.CurrentRoom directly.
/// </summary>
public class SingGameWindow : UIWindow
{
    #region Object
    #region UI
    /// <summary>
    /// Switches between hearing the original track and the accompaniment; OnSwitchToggle mutes one
    /// source and unmutes the other.
    /// </summary>
    private UIToggle _toggleMode; // 混响模式

    private UIToggle _hideScene;

    private UIToggle _fixCamera;

    private UIToggle _togglePlayer;

    private UIToggle _toggleSongs;

    private UIButton _exit;

    private UIButton _btnPlayerMenu;

    /// <summary>
    /// Panel holding the player list and song queue; UpdateUI refreshes the lists only while this
    /// panel is active.
    /// </summary>
    private GameObject _playerContainerGo;

    private GameObject _roomNameBg;

    private UILabel _roomName;

    private UILabel _songName; // 歌曲名


    private UILabel _sceneName;

    /// <summary>
    /// Label that OnOpen fills with a language prefix plus the three-digit room number, not with
    /// the song mode.
    /// </summary>
    private UILabel _modleName;

    private UILabel _labelTip;

    /// <summary>
    /// Download panel, shown in OnOpen only when at least one song file still has to be fetched,
    /// and hidden again by OnSingDownloadFinish.
    /// </summary>
    private GameObject _downloadRoot;
    private UIProgressBar _downloadBar;
    private UILabel _downloadProgress;

    /// <summary>
    /// Template row for the player grid; it is deactivated in OnOpen and cloned by
    /// UpdatePlayerList.
    /// </summary>
    private GameObject _plyerItem;

    /// <summary>
    /// Template row for the song grid, cloned by UpdateSongList.
    /// </summary>
    private GameObject _songItem;

    /// <summary>
    /// Bottom-right button group for live sessions; it is hidden entirely in replay.
    /// </summary>
    private GameObject _normalRoot;

    /// <summary>
    /// Mixer button, visible only to the singer; for listeners its position is taken over by the
    /// bullet-comment button.
    /// </summary>
    private GameObject _mixerBtn;

    /// <summary>
    /// Bottom-right group used during replay; its mixer button opens the same mixer window.
    /// </summary>
    private GameObject _replayRoot;
    /// <summary>
    /// 选择歌曲
    /// </summary>
    private GameObject _selectSong;
    /// <summary>
    /// 切歌
    /// </summary>
    private GameObject _stopSong;

    /// <summary>
    /// Background of the expanded top-right menu; OnMenuBtnClick uses its active state as the open
    /// or closed flag.
    /// </summary>
    private GameObject _menuBg;

    private UIButton _menuBtn;

    private GameObject _danmuBtn;
    #endregion

    /// <summary>
    /// Scroll view shared by both grids; it is reset to the top only when `_repos` is set.
    /// </summary>
    private UIScrollView _scrollView;
    private UIGrid _gridPlayer;
    private UIGrid _gridSongs;

    /// <summary>
    /// Shows `_likeNum`; its parent object is visible only to the singer.
    /// </summary>
    private UILabel labLikeNum; // 点赞数量
    /// <summary>
    /// Shows `_diskLikeNum`; like the like counter it is shown only to the singer.
    /// </summary>
    private UILabel labDislikeNum; // 拍砸数量

    /// <summary>
    /// Score label; its parent panel is hidden during replay.
    /// </summary>
    private UILabel _score;

    private UILabel _combo;

    /// <summary>
    /// Avatar of the first singer, loaded by ShowHead.
    /// </summary>
    private UITexture _head;
    private UISprite _sprVip;

    /// <summary>
    /// 第一首歌命数条
    /// </summary>
    private UIProgressBar _lifeBar;

    private GameObject _like;

    private GameObject _dislike;

    /// <summary>
    /// Effect played for three seconds on each successful like response.
    /// </summary>
    private EffectTarget _likeEffect;

    private EffectTarget _dislikeEffect;

    /// <summary>
    /// Countdown labels that show the remaining like and dislike cooldown and are cleared when it
    /// reaches zero.
    /// </summary>
    private UILabel _countDown1;

    private UILabel _countDown2;

    /// <summary>
    /// Slide tweens for the exit, hide-scene and fix-camera buttons, in that order. OnMenuBtnClick
    /// plays them forward or in reverse together.
    /// </summary>
    private TweenPosition[] _tweenPosArr;
    #endregion

    #region Cache
    /// <summary>
    /// 房间内人员列表
    /// </summary>
    private List<RoomPlayerItem> _MemberList;
    /// <summary>
    /// 当前房间的唱歌列表
    /// </summary>
    private List<RoomSongItem> _songItems;

    /// <summary>
    /// 歌词控制
    /// </summary>
    private SingController _controller;

    /// <summary>
    /// Window passed to the present effect when a gift response arrives; it is looked up once in
    /// OnOpen.
    /// </summary>
    private EffectWindow effWindow = null;
    #endregion

    #region Parameter
    /// <summary>
    /// 是否需要回到顶持
    /// </summary>
    private bool _repos;

    /// <summary>
    /// 当前房间数据
    /// </summary>
    private Room _room;

    /// <summary>
    /// Set only once in OnOpen from the SING_SCORE config, so RefreshScore always redraws with that
    /// starting value, while server score packets update the labels directly.
    /// </summary>
    private int _curScore; // 当前分数

    /// <summary>
    /// Counts like responses that passed the server error check, including responses for other
    /// players' likes.
    /// </summary>
    private int _likeNum = 0; // 点赞数量

    private int _diskLikeNum = 0; // 拍砸数量

    /// <summary>
    /// True during replay, otherwise true when the first entry of the room's singer list is the
    /// local user ID.
    /// </summary>
    private bool _isSinger = false; // 是否是我在唱

    private bool _showResult = false; // 是否已显示结果

    /// <summary>
    /// Set by a like or dislike click and cleared by FinishCD; while set, both buttons only show a
    /// tip.
    /// </summary>
    private bool _isCD = false; // 点赞拍砸是否cd中

	/// <summary>
	/// Cooldown helper for the bullet-comment button, with a cooldown of 10 set in OnOpen.
	/// </summary>
	private WatchVideoReviewWindow.skill _reviewskill;

    /// <summary>
    /// Remaining countdown shared by the click handlers, which set it, and the CountDown coroutine,
    /// which decrements it once a second.
    /// </summary>
    private int cdTime;

    /// <summary>
    /// Counts OnSwitchFixCamera calls so that the first one can be skipped.
    /// </summary>
    private int invokeNum = 0;
    #endregion
    /// <summary>
    /// Only allocates the containers; all UI references are filled later in OnOpen.
    /// </summary>
    public SingGameWindow()
    {
        _tweenPosArr = new TweenPosition[3];
        _MemberList = new List<RoomPlayerItem>();
        _songItems = new List<RoomSongItem>();
    }

    /// <summary>
    /// Starts with the original track muted and the accompaniment audible, which matches what
    /// `_toggleMode` switches between. It also subscribes every packet and message handler, and
    /// OnDestroy unsubscribes each of them.
    /// </summary>
    protected override void OnInit()
    {
        SoundController.Instance.MusicAudioOrigin.mute = true;
        SoundController.Instance.MusicAudioAccompany.mute = false;

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, GetGameScoreRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PRAISE, LikeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_NEGATIVE, DislikeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_SONG, OnGetSongSettings);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_ShowResult, ShowResult);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_Refresh, RefreshScore);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadProgress, OnSingDownladProgress);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, OnUpdateUI);
    }

    /// <summary>
    /// Stops both music sources, unmutes them, sets their volume back to 1 and turns background
    /// surround off, so that later screens start from neutral audio.
    /// </summary>
    protected override void OnDestroy()
    {
        SoundController.Instance.MusicAudioAccompany.Stop();
        SoundController.Instance.MusicAudioOrigin.Stop();
        SoundController.Instance.MusicAudioAccompany.mute = false;
        SoundController.Instance.MusicAudioOrigin.mute = false;
        SoundController.Instance.MusicAudioAccompany.volume = 1;
        SoundController.Instance.MusicAudioOrigin.volume = 1.0f;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, false);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, OnUpdateUI);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, GetGameScoreRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PRAISE, LikeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_NEGATIVE, DislikeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_SONG, OnGetSongSettings);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_ShowResult, ShowResult);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_Refresh, RefreshScore);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadProgress, OnSingDownladProgress);
    }

    /// <summary>
    /// Binds all widgets by hierarchy path before anything reads them. The bindings must come first
    /// because the replay checks, `_room` and the singer flag that follow all use these references.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        _toggleMode = GetChildComponent<UIToggle>("Container/Modes");

        _hideScene = GetChildComponent<UIToggle>("Container/TopRight/ToggleHideScene");

        _fixCamera = GetChildComponent<UIToggle>("Container/TopRight/ToggleFixCamera");

        _exit = GetChildComponent<UIButton>("Container/TopRight/ToggleExit");
        _btnPlayerMenu = GetChildComponent<UIButton>("Container/TopRight/ButtonMenu");
        // The player-list menu button is offered only in live sessions.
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
        // In replay the like counter panel is moved 1500 units up rather than deactivated, so its
        // label can still be bound below.
        if (Singleton<GameRecordManager>.Instance.IsReplay)// 是户外k，进行修改
        {
            GetChild("Container/Top/Like").transform.localPosition = Vector3.up * 1500;
        }
        labLikeNum = GetChildComponent<UILabel>("Container/Top/Like/LikeNum");

        if (Singleton<GameRecordManager>.Instance.IsReplay)// 是户外k，进行修改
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

        // Live sessions use the TopRight group and replays use TopRight1, whose close button
        // shares the exit handler.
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

        // Clicking the head opens the first singer's profile, except when that singer is the local
        // player.
        UIEventListener.Get(GetChild("Container/TopLeft/Head/btn")).onClick = onHeadClick;

        _plyerItem.SetActive(false);
        _songItem.SetActive(false);

        _mixerBtn = GetChild("Container/BottomRight/Normal/Mixer");
        _danmuBtn = GetChild("Container/BottomRight/Normal/Danmu");

        // Both counters start at "0", matching the zero-initialised `_likeNum` and `_diskLikeNum`.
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
        UIEventListener.Get(GetChild("Container/BottomRight/Normal/Danmu")).onClick = OnClickDanmu;
		// The cooldown helper is given the room chat helper and the grey overlay sprite of the
		// bullet-comment button.
		_reviewskill = new WatchVideoReviewWindow.skill (ChatUpdateHelper.GetInstance(_root), GetChildComponent<UISprite>("Container/BottomRight/Normal/Danmu/gray"));
		_reviewskill.cd = 10;
        UIEventListener.Get(_like).onClick = OnClickLike;
        UIEventListener.Get(_dislike).onClick = OnClickDislike;
        // Both list tabs share one handler, which checks which toggle is on to pick the list.
        EventDelegate.Add(_togglePlayer.onChange, OnSwithPlayerList);
        EventDelegate.Add(_toggleSongs.onChange, OnSwithPlayerList);

        // 引导中不能关闭窗口
        if (Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            GetChild("Container/BottomRight/Normal/Gift").SetActive(false);
            GetChild("Container/BottomRight/Normal/Item").SetActive(false);
            GetChild("Container/BottomRight/Normal/Invite").SetActive(false);
            _menuBtn.gameObject.SetActive(false);
            _btnPlayerMenu.gameObject.SetActive(false);
            _hideScene.gameObject.SetActive(false);
            _fixCamera.gameObject.SetActive(false);
            _exit.gameObject.SetActive(false);
        }

        // `_room` must be set here, before the room name, scene name, song name and ShowHead read
        // from it; replays use the recorded room.
        _room = Singleton<GameRecordManager>.Instance.IsReplay ? Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;
        if (Singleton<GameRecordManager>.Instance.IsReplay)// 是户外k，进行修改
        {
            _roomNameBg.SetActive(false);
            _roomName.gameObject.SetActive(false);
            _normalRoot.SetActive(false);
        }
        // The room name set here is replaced by a prefix plus the room number whenever UpdateUI
        // runs.
        _roomName.text = _room.RoomInfo.roomname;
        _sceneName.text = Singleton<DataManager>.Instance._sceneDatas.GetUnit(_room.RoomInfo.stageid).name;

        // Song and mode data come from the first entry of `_room.Songs`, so the room needs at
        // least one queued song.
        SingSongData singSong = MusicManager.Instance.GetSingSongData((uint)_room.Songs[0]);
        _songName.text = singSong.Name;
        string modleStr = string.Empty;
        if (singSong.Type == (int)SINGSONGTYPE.SSST_SINGLE)// 单人模式
        {
            modleStr = Helper.GetLanguage(356);
        }
        else if (singSong.Type == (int)SINGSONGTYPE.SSST_DOUBLE)
        {
            modleStr = Helper.GetLanguage(332);
        }
        else if (singSong.Type == (int)SINGSONGTYPE.SSST_TEAM)
        {
            modleStr = Helper.GetLanguage(333);
        }
        // Shows a language prefix followed by the room number padded to three digits, for example
        // room 7 becomes "007".
        _modleName.text = Helper.GetLanguage(456) + _room.RoomInfo.roomno.ToString("000");

        // In replay the viewer is treated as the singer, which enables the singer-only widgets and
        // counters below.
        _isSinger = Singleton<GameRecordManager>.Instance.IsReplay ? true : Room.CurrentRoom.Singers[0] == RoleManager.Instance.UID;

        // Singers get the stop-song button and listeners get the select-song button. Only
        // listeners can like or dislike.
        _selectSong.SetActive(!_isSinger);
        _stopSong.SetActive(_isSinger);
        _like.SetActive(!_isSinger);
        _dislike.SetActive(!_isSinger);
        _lifeBar.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        _score.transform.parent.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        _mixerBtn.SetActive(_isSinger);
        if (!_isSinger)
        {
            // With the mixer hidden for listeners, the bullet-comment button moves into the
            // mixer's place so there is no gap.
            _danmuBtn.transform.localPosition = _mixerBtn.transform.localPosition;
        }
        labDislikeNum.transform.parent.gameObject.SetActive(_isSinger);
        labLikeNum.transform.parent.gameObject.SetActive(_isSinger);
        _combo.text = "0";
        // The starting score comes from config and is drawn through OnUpdateScores so the life bar
        // matches it.
        _curScore = Helper.GetGlobalConfig("SING_SCORE");
        _score.text = _curScore.ToString();

        OnUpdateScores(_curScore);

        List<string> resList = new List<string>();
        // Each song needs two files under Optional/SingSongs named after the song ID: "<id>.mp3"
        // and "<id>-inst.mp3". For song 1234 these are 1234.mp3 and 1234-inst.mp3.
        resList.Add(string.Format("Optional/SingSongs/{0}.mp3", _room.Songs[0]));
        resList.Add(string.Format("Optional/SingSongs/{0}-inst.mp3", _room.Songs[0]));

        // Only the files that still need downloading are returned; when the list is empty the
        // download panel stays hidden.
        List<BELROREN.DownloadFile> needDownload = ResourceManager.NeedDownloadFiles(resList);
        _downloadRoot.SetActive(needDownload.Count != 0);
        _downloadBar.value = 0;
        _downloadProgress.text = string.Format("{0}%", 0);

        if (!Singleton<GameRecordManager>.Instance.IsReplay)
        {
            TopUI.Instance.HideAll();
            _toggleMode.gameObject.SetActive(_isSinger);
            if (_isSinger)
            {
                VideoSoundSet voiceout = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num");
                // Config values map onto 0..1 with InverseLerp, so a range of 0 to 10 with a
                // default of 3 gives 0.3 as the default reverb amount.
                float defaultreverbnum = Mathf.InverseLerp(voiceout.mini_val, voiceout.max_val, voiceout.default_val);
                voiceout = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_type");
                int defaultreverbtype = (int)voiceout.default_val;
                voiceout = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_volume");
                float defaultvoicevolume = Mathf.InverseLerp(voiceout.mini_val, voiceout.max_val, voiceout.default_val);
                voiceout = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("accompany_volume");
                float defaultaccompanyvolume = Mathf.InverseLerp(voiceout.mini_val, voiceout.max_val, voiceout.default_val);
                voiceout = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("surround_switch");
                // Surround counts as on by default only when the configured default is exactly 1.
                bool defaultsurround = voiceout.default_val == 1;
                // Saved preferences take precedence over config defaults, and each value is
                // written back so the key exists on the next visit.
                int reverb = PlayerPrefs.HasKey("SingReverb") ? PlayerPrefs.GetInt("SingReverb") : defaultreverbtype;

                // Reverb type 0 means no reverb: only the amount is set to zero and no type is
                // dispatched. Any other type is applied with the config default amount.
                if (reverb == 0)
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0.0f);
                }
                else
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, reverb);
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, defaultreverbnum);
                }
                PlayerPrefs.SetInt("SingReverb", reverb);
                float accompany = PlayerPrefs.HasKey("SingBgVolume") ? PlayerPrefs.GetFloat("SingBgVolume") : defaultaccompanyvolume;
                // The same accompaniment volume goes on both music sources, so switching tracks
                // with `_toggleMode` does not change loudness.
                SoundController.Instance.MusicAudioOrigin.volume = accompany;
                SoundController.Instance.MusicAudioAccompany.volume = accompany;
                PlayerPrefs.SetFloat("SingBgVolume", accompany);
                float voice = PlayerPrefs.HasKey("SingMicVolume") ? PlayerPrefs.GetFloat("SingMicVolume") : defaultvoicevolume;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, voice);
                PlayerPrefs.SetFloat("SingMicVolume", voice);
                // Surround is stored as an int, with 1 meaning on and any other stored value
                // meaning off.
                bool arround = PlayerPrefs.HasKey("SingBgMixer") ? (PlayerPrefs.GetInt("SingBgMixer") == 1 ? true : false) : defaultsurround;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, arround);
                PlayerPrefs.SetInt("SingBgMixer", arround ? 1 : 0);


                // Sends the singer's voice volume, accompaniment volume, surround and reverb type
                // to the server so other clients can apply the same mix.
                CS_PacketSetSongReq redata = new CS_PacketSetSongReq();
                redata.id1 = PacketID.ROOM_PROTOCOL;
                redata.id2 = PacketID2.ROOM_SET_SONG;
                redata.song_info = new PacketSongInfo();
                redata.song_info.voice_volume = voice;
                redata.song_info.accompany_volume = accompany;
                redata.song_info.arround_increase = arround;
                redata.song_info.sound_effect = reverb;
                Singleton<Client>.Instance._tcpClient.Channel.Send(redata);
            }
            else
            {
                // Listeners send a ROOM_GET_SONG request. Incoming ROOM_SET_SONG packets are
                // applied by OnGetSongSettings.
                CS_PacketSetSongRes resdata = new CS_PacketSetSongRes();
                resdata.id1 = PacketID.ROOM_PROTOCOL;
                resdata.id2 = PacketID2.ROOM_GET_SONG;
                Singleton<Client>.Instance._tcpClient.Channel.Send(resdata);
            }
            // In live sessions voice embellishment is turned off and pitch change is reset to 0,
            // while replays restore the recorded values instead.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, false); // 消除失真
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, 0); // 消除音色
        }
        else
        {
            _toggleMode.gameObject.SetActive(false);
            // Replay audio settings are taken from the recorder's KTV record, which assumes the
            // current recorder is a SingGameRecorder.
            SingGameRecorder rec = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, rec._ktvGameRecord.voice);
            SoundController.Instance.MusicAudioOrigin.volume = rec._ktvGameRecord.accompany;
            SoundController.Instance.MusicAudioAccompany.volume = rec._ktvGameRecord.accompany;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, rec._ktvGameRecord.surround);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, rec._ktvGameRecord.embellish);
            // Follows the same reverb rule as the live path, except that the recorded reverb
            // amount is used instead of the config default.
            if (rec._ktvGameRecord.reverb == 0)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0.0f);
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, rec._ktvGameRecord.reverb);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, rec._ktvGameRecord.reverbNum);
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, rec._ktvGameRecord.voiceChange);
            TopUI.Instance.HideAll();
        }
        // The effect window is looked up once, here, and reused by every gift response.
        effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;
        ShowHead();
        UIManager.CloseWindow("ChatWindow");
        // Starts the chat record's KTV mode, which OnClose ends with ktvend.
        ChatRecord.Instance.ktvbegin();

        // The review window is opened only in live sessions, and OnClose closes it.
        if (!Singleton<GameRecordManager>.Instance.IsReplay)
            UIManager.OpenWindow("WatchGameReviewWindow");
    }

    /// <summary>
    /// Applies audio settings received from the server. It follows the same reverb rule as OnOpen:
    /// type 0 sets the amount to zero, and any other type uses the local config default amount,
    /// because the packet does not carry an amount.
    /// </summary>
    private void OnGetSongSettings(MemoryStream ms)
    {
        CS_PacketSetSongReq needdata;
        needdata = Serializer.Deserialize<CS_PacketSetSongReq>(ms);

        VideoSoundSet voiceout = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num");
        float defaultreverbnum = Mathf.InverseLerp(voiceout.mini_val, voiceout.max_val, voiceout.default_val);

        if (needdata.song_info.sound_effect == 0)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0.0f);
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, needdata.song_info.sound_effect);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, defaultreverbnum);
        }
        // Accompaniment volume is applied to both music sources so that either track is heard at
        // the same level.
        SoundController.Instance.MusicAudioOrigin.volume = needdata.song_info.accompany_volume;
        SoundController.Instance.MusicAudioAccompany.volume = needdata.song_info.accompany_volume;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, needdata.song_info.voice_volume);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, needdata.song_info.arround_increase);
    }

    /// <summary>
    /// 显示头像
    /// </summary>
    private void ShowHead()
    {
        // With no singer the whole head widget is hidden. If a singer is listed but has no role
        // data, the widget stays visible and only an error is logged.
        if (_room.Singers.Count > 0)//有人在唱
        {
            _head.transform.parent.gameObject.SetActive(true);
            int singersn = _room.Singers[0];
            PacketBaseInfo roledata = _room.GetRoleData(singersn);
            if (roledata == null)
            {
                Debugger.LogError("Can't find the player:" + singersn + " in the room");
            }
            else
            {
                // The VIP sprite name is "VIP" followed by the level, so level 3 selects "VIP3".
                _sprVip.spriteName = "VIP" + roledata.vip;
                RoleData.GetHeadIcon(roledata.usersn, _head, roledata.icon, roledata.headurl, roledata.headmd5);
            }
        }
        else //房间里无人
        {
            _head.transform.parent.gameObject.SetActive(false);
        }
    }

    private void OnUpdateUI(params object[] pars)
    {
        UpdateUI();
    }

    /// <summary>
    /// Refreshes only the list whose tab is selected, and does so only while the list panel is
    /// open. `_repos` is cleared so the scroll position is kept.
    /// </summary>
    private void UpdateUI()
    {
        _roomName.text = "包厢" + _room.RoomInfo.roomno.ToString("000");
        if (_playerContainerGo.activeSelf)
        {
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
    /// Closes the side windows opened around this screen and ends the chat KTV mode. The handler
    /// unsubscriptions happen in OnDestroy, not here.
    /// </summary>
    protected override void OnClose()
    {
        UIManager.CloseWindow("WatchGameReviewWindow");
        TopUI.Instance.HideAll();
        UIManager.CloseWindow("WatchVideoReviewWindow");
        UIManager.CloseWindow("DanceMovieWindow");
        ChatRecord.Instance.ktvend();
    }

    /// <summary>
    /// 右上角退出房间按钮
    /// </summary>
    private void OnClickUI()
    {
        // The top-right exit and the replay close button both go through the same return path.
        OnClickReturn(null);
    }

    /// <summary>
    /// 左上角退出按钮
    /// </summary>
    /// <param name="go"></param>
    private void OnClickReturn(GameObject go)
    {
        // In replay there is no confirmation. The recorder and current room are cleared, both
        // sources are stopped and their clips released, background music resumes, and the
        // Community scene loads before previously open windows are restored.
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            Singleton<GameRecordManager>.Instance.SetRecorder(null);
            Room.CurrentRoom = null;

            // 关闭播放中的歌曲
            SoundController.Instance.MusicAudioOrigin.Stop();
            SoundController.Instance.MusicAudioAccompany.Stop();
            SoundController.Instance.MusicAudioOrigin.clip = null;
            SoundController.Instance.MusicAudioAccompany.clip = null;

            // 播放背景音乐
            SoundController.Instance.PlayBackground(1, true);

            SceneManager.Instance.ChangeScene("Community", () =>
            {
                UIManager.ReturnOpenWindow();
            });
            return;
        }


        // Live sessions ask for confirmation first. On confirm the mic recording and incoming
        // audio stop before the music is stopped and the leave-room request is sent.
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(268), (OnBoolChange)delegate(bool b)
        {
            if (b)
            {
                Room.CurrentRoom._micRecord.StopRecord();
                Room.CurrentRoom._receiveAudioBuffer.StopReceive();

                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;
                SoundController.Instance.MusicAudioAccompany.clip = null;

                Room.LeaveRoomReq();
                // 更新个人数据
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                // 播放背景音乐
                SoundController.Instance.PlayBackground(1, true);
            }
        });
    }

    /// <summary>
    /// Only the live singer can end the song. The same stop sequence as leaving runs, and then the
    /// end-game request is sent instead of leaving.
    /// </summary>
    private void OnStopSong(GameObject go)
    {
        if (Singleton<GameRecordManager>.Instance.IsReplay || !_isSinger)
            return;

        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(368), (OnBoolChange)delegate(bool b)
        {
            if (b)
            {
                Room.CurrentRoom._micRecord.StopRecord();
                Room.CurrentRoom._receiveAudioBuffer.StopReceive();

                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;
                SoundController.Instance.MusicAudioAccompany.clip = null;
                // 结束游戏
                Room.GameEndReq();
            }
        });
    }

    private void OnSelectSong(GameObject go)
    {
        UIManager.OpenWindow("SingSelectSongWindow");
    }

    private void OnClickMixer(GameObject go)
    {
        UIManager.OpenWindow("SingMixerWindow");
    }

    /// <summary>
    /// 打开使用道具界面
    /// </summary>
    /// <param name="go"></param>
    private void OnClickItem(GameObject go)
    {
        UIManager.OpenWindow("UsePropWindow");
    }

    /// <summary>
    /// 打开赠送礼物界面
    /// </summary>
    /// <param name="go"></param>
    private void OnClickGift(GameObject go)
    {
        UIManager.OpenWindow("PresentWindow");
    }

    /// <summary>
    /// 邀请朋友界面
    /// </summary>
    /// <param name="go"></param>
    private void OnClickInvite(GameObject go)
    {
        // Only the room master may invite; anyone else gets a tip and no window.
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(362));
            return;
        }
        UIManager.OpenWindow("RoomInviteWindow");
    }

    /// <summary>
    /// 发送弹幕界面
    /// </summary>
    /// <param name="go"></param>
    private void OnClickDanmu(GameObject go)
    {
		// Clicks are ignored while the cooldown runs. The cooldown starts only when the input
		// window calls back, so opening and cancelling the window does not use it.
		if (!_reviewskill.IsCool()) {
			return;
		}
        UIManager.OpenWindow("InputVideoReviewWindow", false, new MethodCallback1(
            delegate {
		        _reviewskill.use();
            }));
    }

    /// <summary>
    /// 点赞
    /// </summary>
    /// <param name="go"></param>
    private void OnClickLike(GameObject go)
    {
        // Likes and dislikes share one cooldown, so using either blocks both.
        if (_isCD)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(355));
            return;
        }
        LikeReq();
        _isCD = true;
        // The same COMMENT_CD value drives the timer that clears `_isCD` and the one-second
        // countdown label. With a value of 5 the labels show 5, 4, 3, 2, 1 and are then cleared.
        int cd = Helper.GetGlobalConfig("COMMENT_CD");
        Singleton<TimerManager>.Instance.AddTimer(cd, FinishCD);
        cdTime = cd;
        _countDown1.StartCoroutine(CountDown());
    }

    /// <summary>
    /// 拍砸
    /// </summary>
    /// <param name="go"></param>
    private void OnClickDislike(GameObject go)
    {
        if (_isCD)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(355));
            return;
        }
        DislikeReq();
        _isCD = true;
        int cd = Helper.GetGlobalConfig("COMMENT_CD");
        Singleton<TimerManager>.Instance.AddTimer(cd, FinishCD);
        cdTime = cd;
        _countDown1.StartCoroutine(CountDown());
    }

    /// <summary>
    /// 设置倒计时
    /// </summary>
    /// <returns></returns>
    IEnumerator CountDown()
    {
        // Shows the current value, waits one second, then decrements, so the value 0 is never
        // displayed.
        while (cdTime > 0)
        {
            _countDown1.text = cdTime.ToString();
            _countDown2.text = cdTime.ToString();
            yield return new WaitForSeconds(1);
            cdTime--;
        }
        _countDown1.text = string.Empty;
        _countDown2.text = string.Empty;
    }

    private void FinishCD(params object[] pars)
    {
        // The timer can fire after the window's root is gone, and in that case the flag is left
        // untouched.
        if (!Root)
        {
            return;
        }
        _isCD = false;
    }

    private void onItemSendRes(MemoryStream ms)
    {
        // The stream is rewound before reading so deserialisation starts at its beginning.
        ms.Position = 0L;
        CS_PacketItemSendPresentRes res = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        // A present effect is shown for a plain success and also for the ERROR_SEND_PRESENT_NOTICE
        // result.
        if (res.res == ret_error_code.ERROR_SEND_PRESENT_NOTICE || res.res == ret_error_code.ERROR_NONE)
            ItemDataManager.Instance.showNormalPresentEff(res.itemcode, res.itemcnt, effWindow);
    }

    /// <summary>
    /// Updates the score bar and combo from the server echo; `_curScore` is not changed here.
    /// </summary>
    private void GetGameScoreRes(MemoryStream ms)
    {
        ms.Position = 0L;
        CS_PacketGameInGameRes _res = Serializer.Deserialize<CS_PacketGameInGameRes>(ms);
        OnUpdateScores(_res.echo.score);
        _combo.text = _res.echo.combo.ToString();
    }

    /// <summary>
    /// 更新分数
    /// </summary>
    /// <param name="score"></param>
    private void OnUpdateScores(int score)
    {
        try
        {
            // Fills the bar relative to a perfect total, computed as SING_PERFECT2 times the lyric
            // count times SING_RANK_S divided by 10000. With 100, 40 lines and 8000 the total is
            // 3200, so a score of 1600 fills the bar to 0.5.
            int perfect = (int)((float)Helper.GetGlobalConfig("SING_PERFECT2") * _controller.LyricNum * (Helper.GetGlobalConfig("SING_RANK_S") / 10000.0f));
            float value = (float)score / perfect;
            _lifeBar.value = value;
            _score.text = score.ToString();
        }
        catch (Exception e) { Debugger.LogError(e); }
    }

    /// <summary>
    /// Redraws the bar from `_curScore`, which only ever holds the starting score set in OnOpen.
    /// </summary>
    private void RefreshScore(params object[] pars)
    {
        OnUpdateScores(_curScore);
    }

    private void ShowResult(params object[] pars)
    {
        // The first parameter must be the list of result records. In a live session the singer
        // also stores them in the current recording.
        List<PacketRecord> records = pars[0] as List<PacketRecord>;
        if (!Singleton<GameRecordManager>.Instance.IsReplay && _isSinger)
        {
            ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.results.AddRange(records);
        }
        UIManager.CloseWindow("SingMixerWindow");
        UIManager.CloseWindow("WatchVideoReviewWindow");
        UIManager.CloseWindow("DanceMovieWindow");
        UIManager.OpenWindow("DanceResultWindow", records, 0);
        // Stops mic capture, incoming audio and both music sources, then fixes the camera and
        // shows the scene again behind the result window.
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

    private void OnClickPlayerMenu()
    {
        // Shows or hides the player and song list panel.
        _playerContainerGo.SetActive(!_playerContainerGo.activeSelf);
    }

    private void OnSwitchToggle()
    {
        // Turning the mode toggle off shows a tip. The toggle value decides which source is muted:
        // on mutes the original and plays the accompaniment, and off does the reverse.
        if (!_toggleMode.value)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(462));
        }
        SoundController.Instance.MusicAudioOrigin.mute = _toggleMode.value;
        SoundController.Instance.MusicAudioAccompany.mute = !_toggleMode.value;
    }

    /// <summary>
    /// Switching tabs sets `_repos` so the newly shown list scrolls back to the top.
    /// </summary>
    private void OnSwithPlayerList()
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
    /// Reuses pooled rows. A row is created only when the room has more slots than the pool, and
    /// rows past the slot count are closed. Row index equals slot index, so empty slots keep a
    /// closed row.
    /// </summary>
    private void UpdatePlayerList()
    {
        _gridPlayer.gameObject.SetActive(true);
        _gridSongs.gameObject.SetActive(false);
        int i = 0;
        int playerNum = 0; // 有玩家的数量

        for (; i < Room.CurrentRoom.Players.Count; ++i)
        {
            if (_MemberList.Count <= i)
            {
                var obj = PrefabManager.Instantiate(_plyerItem, _gridPlayer.transform);
                RoomPlayerItem item = new RoomPlayerItem(obj);
                _MemberList.Add(item);
            }
            PacketSlotUserInfo player = Room.CurrentRoom.Players[i];
            if (player.slotstate == SLOT_STATE.STATE_EXIST)
            {
                // The master's row is always named "player_0_00", and other rows carry their slot
                // index, so slot 3 becomes "player_1_03".
                _MemberList[i].m_Root.name = player.ismaster ? "player_0_00" : string.Format("player_1_{0}", i.ToString("00"));
                _MemberList[i].SetInfo(player, i, false);
                _MemberList[i].Open();
                playerNum++;
            }
            else
            {
                _MemberList[i].Close();
            }
        }
        for (; i < _MemberList.Count; ++i)
        {
            _MemberList[i].Close();
        }
        _gridPlayer.Reposition();
        if (_repos)
        {
            _scrollView.ResetPosition();
        }
        // The tip counts occupied slots only, not the total number of slots.
        _labelTip.text = string.Format(Helper.GetLanguage(348), playerNum);
    }

    /// <summary>
    /// Refreshes the head first, since the first singer may have changed along with the queue.
    /// </summary>
    private void UpdateSongList()
    {
        ShowHead();
        _gridPlayer.gameObject.SetActive(false);
        _gridSongs.gameObject.SetActive(true);
        int i = 0;
        for (; i < Room.CurrentRoom.Singers.Count; ++i)
        {
            if (_songItems.Count <= i)
            {
                var obj = PrefabManager.Instantiate(_songItem, _gridSongs.transform);
                obj.name = i.ToString("00");
                RoomSongItem item = new RoomSongItem(obj);
                _songItems.Add(item);
            }
            // Singers and Songs are read as parallel lists, so Songs needs at least as many
            // entries as Singers. The displayed position starts at 1.
            _songItems[i].SetData(i + 1, Room.CurrentRoom.Singers[i], Room.CurrentRoom.Songs[i]);
            _songItems[i].Open();
        }
        for (; i < _songItems.Count; ++i)
        {
            _songItems[i].Close();
        }
        _gridSongs.Reposition();
        if (_repos)
        {
            _scrollView.ResetPosition();
        }
        // An empty queue shows a separate tip instead of a count of zero.
        if (Room.CurrentRoom.Singers.Count == 0)
        {
            _labelTip.text = Helper.GetLanguage(349);
        }
        else
        {
            _labelTip.text = string.Format(Helper.GetLanguage(347), Room.CurrentRoom.Singers.Count);
        }
    }

    private void OnSwitchHideScene()
    {
        SceneManager.Instance.CurrentController.SetSceneVisible(!_hideScene.value);
    }

    /// <summary>
    /// Opening the menu shows the background, plays the three tweens in reverse, and hides the
    /// player button and list. Closing it plays them forward and brings the player button back for
    /// live sessions.
    /// </summary>
    private void OnMenuBtnClick()
    {
        if (_menuBg.activeInHierarchy)
        {
            _menuBg.SetActive(false);
            for (int i = 0; i < _tweenPosArr.Length; ++i)
            {
                _tweenPosArr[i].PlayForward();
            }
            _btnPlayerMenu.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        }
        else
        {
            _menuBg.SetActive(true);
            for (int i = 0; i < _tweenPosArr.Length; ++i)
            {
                _tweenPosArr[i].PlayReverse();
            }
            _btnPlayerMenu.gameObject.SetActive(false);
            _playerContainerGo.SetActive(false);
        }
    }

    private void OnSwitchFixCamera()
    {
        // The first call is skipped and only later calls change the camera. The counter keeps
        // growing on each call.
        ++invokeNum;
        if (invokeNum <= 1)
        {
            return;
        }

        if (_fixCamera.value)
        {
            CameraControl.Instance.FixCamera();
        }
        else
        {
            CameraControl.Instance.CancelFixCamera();
        }
    }

    private void LikeReq()
    {
        CS_PacketRoomPraiseReq req = new CS_PacketRoomPraiseReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_PRAISE;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Runs for every successful like in the room, not only the local one. It increments the
    /// counter, plays the effect and posts a room tip naming the sender and the singer.
    /// </summary>
    private void LikeRes(MemoryStream ms)
    {
        CS_PacketRoomPraiseRes res = Serializer.Deserialize<CS_PacketRoomPraiseRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            ++_likeNum;
            labLikeNum.text = _likeNum.ToString();

            SoundController.Instance.PlaySoundEffect(2017);
            _likeEffect.ShowEffect(3f);
            string likeContent = Helper.GetLanguage(358);
            string name2 = string.Empty;
            int usersn = 0;
            // When the local player is the singer, a language string replaces the singer's name
            // and the user number stays 0.
            if (_isSinger)
            {
                name2 = Helper.GetLanguage(360);
            }
            else
            {
                name2 = _room.GetRoleData(_room.Singers[0]).nick;
                usersn = _room.Singers[0];
            }
            // `res.slot` indexes `_room.Players` to get the sender's user number and nickname.
            string liketip = string.Format(likeContent, ItemDataManager.GetPlayerNameColorStr(), UserNameLabelClick.FixUserName(_room.Players[res.slot].baseinfo.usersn, _room.Players[res.slot].baseinfo.nick)
                , ItemDataManager.GetPlayerNameColorStr(), UserNameLabelClick.FixUserName(usersn, name2));
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, liketip);
        }
    }

    private void DislikeReq()
    {
        CS_PacketRoomNegativeReq req = new CS_PacketRoomNegativeReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_NEGATIVE;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Follows the same flow as LikeRes, with the dislike counter, effect, sound and tip text.
    /// </summary>
    private void DislikeRes(MemoryStream ms)
    {
        CS_PacketRoomNegativeRes res = Serializer.Deserialize<CS_PacketRoomNegativeRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            ++_diskLikeNum;
            labDislikeNum.text = _diskLikeNum.ToString();

            SoundController.Instance.PlaySoundEffect(2016);
            _dislikeEffect.ShowEffect(3f);
            string likeContent = Helper.GetLanguage(359);
            string name2 = string.Empty;
            int usersn = 0;
            if (_isSinger)
            {
                name2 = Helper.GetLanguage(360);
            }
            else
            {
                name2 = _room.GetRoleData(_room.Singers[0]).nick;
                usersn = _room.Singers[0];
            }
            string liketip = string.Format(likeContent, ItemDataManager.GetPlayerNameColorStr(), UserNameLabelClick.FixUserName(_room.Players[res.slot].baseinfo.usersn, _room.Players[res.slot].baseinfo.nick)
               , ItemDataManager.GetPlayerNameColorStr(), UserNameLabelClick.FixUserName(usersn, name2));
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, liketip);
        }
    }

    private void OnSingDownloadFinish(params object[] pars)
    {
        _downloadRoot.SetActive(false);
    }

    private void OnSingDownladProgress(params object[] pars)
    {
        // The first parameter must be a boxed float from 0 to 1. The percent is truncated, so
        // 0.437 shows as "43%".
        float value = (float)pars[0];
        _downloadBar.value = value;
        _downloadProgress.text = string.Format("{0}%", (int)(value * 100));
    }

    
    void onHeadClick(GameObject go)
    {
        Room room;
        // Uses the live room when one exists and otherwise the replay room, then opens the profile
        // of the first singer unless that is the local user.
        room = Room.CurrentRoom != null ? Room.CurrentRoom : Singleton<GameRecordManager>.Instance.Room;
        int usersn = room.Singers[0];
        if (usersn == RoleManager.Instance.SelfData.ID)
        {
            return;
        }
        UIManager.OpenWindow("PersonalBriefWindow", usersn);
    }
}
