/*
 * Manages the game's audio as a singleton MonoBehaviour. Awake takes the background source from
 * the object tagged "Managers" and creates sources for a song's original track, its accompaniment,
 * sound effects and the user's recording. At start-up each configured sound effect is registered
 * with a native sound pool, or is loaded as a cached clip, and the saved volumes are restored.
 * Background music steps through the songs marked as bgm using a coroutine that loads a clip,
 * waits, plays it, reports progress and then moves to the next song. The public play, pause and
 * step calls share mBGPause and mBgIndex with that coroutine.
 */
using BELROREN;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

/// <summary>
/// 声音控制
/// </summary>
public class SoundController : LuaBehaviour
{
    //音乐播放回调
    public event OnFloatChange onMusicPlaying;

    /// <summary>
    /// 单例
    /// </summary>
    private static SoundController mInstance = null;
    /// <summary>
    /// Set only in Awake, so the last instance to wake is the one returned, and it is null before
    /// any instance wakes.
    /// </summary>
    public static SoundController Instance { get { return mInstance; } }

    //背景音乐控制器
    private AudioSource mBgAudio;
    //音乐控制器(主音频)
    private AudioSource mMOAudio;
    //音乐控制器(伴奏)
    private AudioSource mMAAudio;
    //音效控制器
    private EffectSource mSoundAudio;
    //用户录音
    private AudioSource mUserSound;

    /// <summary>
    /// 背景音乐是否暂停
    /// </summary>
    private bool mBGPause;
    //预加载的音效
    private Dictionary<uint, AudioClip> mSoundEffects;
    //预加载的soundpool音效
    private Dictionary<uint, int> mSoundEffectsId = new Dictionary<uint, int>();
    //音效系数
    public float mSoundEffectVolume = 1;

    //单轮休息间隔
    private float TIME_SLOT = 3.0f;

    private string MUSIC_BACKGROUND = Bundles.MUSIC_BACKGROUND;

    /// <summary>
    /// Indexes both mBgMusics and mBgNames; SetBgList fills them in step, so the same index gives
    /// the id and the name of one song.
    /// </summary>
    private int mBgIndex;

    /// <summary>
    /// 背景
    /// </summary>
    public List<int> mBgMusics = new List<int>();
    public List<string> mBgNames = new List<string>();

    /// <summary>
    /// 播放短音频相关
    /// </summary>
    private AudioClip m_ShortClip;

    //是否在播放短音频
    private bool m_IsPlayingShortClip;
    /// <summary>
    /// Set to true once a preview clip starts playing; only this setter clears it.
    /// </summary>
    public bool IsPlayeringShortClip { get { return m_IsPlayingShortClip; } set { m_IsPlayingShortClip = value; } }

    //背景音乐协程
    private Coroutine _startBgMusic;

    void Awake()
    {
        mInstance = this;

        // Needs an object tagged "Managers" that has an AudioSource; the first mixer group
        // matching "music" becomes its output.
        mBgAudio = GameObject.FindGameObjectWithTag("Managers").GetComponent<AudioSource>();
        mBgAudio.outputAudioMixerGroup = MusicManager.Mixer.FindMatchingGroups("music")[0];

        mMOAudio = PrefabManager.CreateEmptyGameObject("MusicOrigin", Vector3.zero).AddComponent<AudioSource>();
        mMAAudio = PrefabManager.CreateEmptyGameObject("MusicAccompany", Vector3.zero).AddComponent<AudioSource>();
        // The song tracks play once; the preview coroutines loop their window by rewinding the
        // origin track by hand.
        mMAAudio.loop = mMOAudio.loop = false;
        mMOAudio.gameObject.AddComponent<SingBgSetMixer>();
        mMAAudio.gameObject.AddComponent<SingBgSetMixer>();

        mSoundEffects = new Dictionary<uint, AudioClip>();

        mSoundAudio = PrefabManager.CreateEmptyGameObject("SoundEffect", Vector3.zero).AddComponent<EffectSource>();
        mSoundAudio.mute = mSoundAudio.loop = false;

        // The recording source sits on the effect GameObject, so it shares that object's lifetime
        // across scene loads.
        mUserSound = mSoundAudio.gameObject.AddComponent<AudioSource>();
        mUserSound.mute = mUserSound.loop = false;

        // Only the three objects created here are marked; the background source's lifetime follows
        // the Managers object.
        DontDestroyOnLoad(mMOAudio.gameObject);
        DontDestroyOnLoad(mMAAudio.gameObject);
        DontDestroyOnLoad(mSoundAudio.gameObject);

        // initialize calls the volume setters, which use mBgAudio, mMOAudio and mMAAudio, so it
        // must run after they are created.
        initialize();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    /// <summary>
    /// 初始化
    /// </summary>
    private void initialize()
    {
        foreach (var item in Singleton<DataManager>.Instance._soundEffectDatas.GetUnits().Values)
        {
            //音效
            string path = Common.ResourceManager.GetFilePath("UnPackage/Sound/" + item.id + ".mp3");
            // A result of 0 means the pool did not load the sound; any other value is the id used
            // later by playSound.
            int result = 0;
            if(!string.IsNullOrEmpty(path))
            {
                // The asset-based load is tried first, and the plain file load is tried only when
                // it returns 0.
                result = AudioCenterHelper.loadAssetSound(path);
                if (result == 0)
                {
                    result = AudioCenterHelper.loadSound(path);
                }
            }
            if(result != 0)
            {
                Debugger.Log("Load SoundPool sound : " + path + " succeed!");
                // Dictionary.Add throws if the same id is added twice.
                mSoundEffectsId.Add((uint)item.id, result);
            }
            else if(item.isCache)
            {
                // Only effects flagged isCache get a clip loaded now; the others are loaded on
                // demand in PlaySoundEffect.
                var clip = Common.ResourceLoader.Load<AudioClip>("Sound/" + item.id + ".mp3");
                if (clip != null)
                {
                    mSoundEffects.Add((uint)item.id, clip);
                }
                else
                {
                    Debugger.LogError("Load sound : " + item.id + ".mp3 fail!");
                }
            }
        }

        SetBgList();

        //背景音乐
        SetBackVolume(PlayerPrefs.HasKey("BgVolume") ? PlayerPrefs.GetFloat("BgVolume") : 0.7f);
        //角色音乐
        SetMusicVolume(PlayerPrefs.HasKey("MusicVolume") ? PlayerPrefs.GetFloat("MusicVolume") : 0.7f);
        //音效
        mSoundEffectVolume = PlayerPrefs.GetFloat("MusicEffect", 0.7f);
    }

    /// <summary>
    /// The background list: the dance songs whose row marks them bgm, played from the song folder.
    /// </summary>
    public void SetBgList()
    {
        // Both lists are cleared and refilled together so their indexes stay aligned.
        mBgMusics.Clear();
        mBgNames.Clear();
        foreach (DanceSongInfo song in Singleton<DataManager>.Instance._danceSongDatas.GetUnits().Values)
        {
            // Any nonzero bgm value puts the song in the rotation.
            if (song.bgm != 0)
            {
                mBgMusics.Add(song.id);
                mBgNames.Add(song.name);
            }
        }
    }
    /// <summary>
    /// 随机播放背景
    /// </summary>
    /// <param name="delay"></param>
    public void PlayRandomBackground(float delay = 0f)
    {
        //泰国不播放背景音乐
        bool _switch = false;
        // If the switch action runs, it stops any playing background and sets _switch, and the
        // method returns without starting playback.
        Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo", 0, () =>
        {
            if (SoundController.Instance.BgAudio.isPlaying)
            {
                StopBackground();
            }
            _switch = true;
        }, false);
        if (_switch)
        {
            return;
        }
        mBGPause = false;
        // The integer Random.Range excludes its upper bound, so with 5 songs the index is 0 to 4.
        mBgIndex = UnityEngine.Random.Range(0, mBgMusics.Count);
        // Stops any earlier loader so that only one coroutine drives mBgAudio.
        if(_startBgMusic != null) StopCoroutine(_startBgMusic);
        _startBgMusic = StartCoroutine(StartBgMusic(delay));
    }

    /// <summary>
    /// 播放背景音乐
    /// </summary>
    /// <param name="site">-1:上一个; 0:当前; 1:下一个</param>
    public void PlayBackground(int site = 0, bool ignorePause = false, float delay = 0f)
    {
        //泰国不播放背景音乐
        bool _switch = false;
        Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo", 0, () =>
        {
            if (SoundController.Instance.BgAudio.isPlaying)
            {
                StopBackground();
            }
            _switch = true;
        }, false);
        if (_switch)
        {
            return;
        }
        // A manual pause is respected unless ignorePause is true; StartBgMusic passes true when it
        // advances after a song ends.
        if (ignorePause || !mBGPause)
        {
            mBGPause = false;
            if (site == 0)
            {
                // If a clip is still assigned, as after PauseBackground, site 0 resumes it;
                // StopBackground clears the clip, so after a stop the song at mBgIndex is loaded
                // again.
                if (null != mBgAudio.clip)
                {

                    PlayBgAudio();
                }
                else
                {
                    if (_startBgMusic != null) StopCoroutine(_startBgMusic);
                    _startBgMusic = StartCoroutine(StartBgMusic(delay));
                }
            }
            else
            {
                if (_startBgMusic != null) StopCoroutine(_startBgMusic);
                mBgAudio.time = 0f;
                if (site > 0)
                {
                    mBgIndex ++;
                    // The index wraps at both ends: with 4 songs, 3 + 1 gives 0, and 0 - 1 in the
                    // branch below gives 3.
                    mBgIndex = mBgIndex >= mBgMusics.Count ? 0 : mBgIndex;
                }
                else
                {
                    mBgIndex--;
                    mBgIndex = mBgIndex < 0 ? mBgMusics.Count - 1 : mBgIndex;
                }
                _startBgMusic = StartCoroutine(StartBgMusic(delay));
            }
            if (null != MusicBox.Instance)
            {
                MusicBox.Instance.SetPlayMode(true);
            }
        }
    }

    private IEnumerator StartBgMusic(float delay = 0f)
    {
        // Ids above 10000 load from Optional_2/music and the rest from MusicBg; for example, 10025
        // uses the first folder and 37 the second.
        if (mBgMusics[mBgIndex] > 10000)
        {
            var clip = Common.ResourceLoader.Load<AudioClip>("Optional_2/music/" + mBgMusics[mBgIndex] + ".mp3");
            mBgAudio.clip = clip;
        }
        else
        {
            var clip = Common.ResourceLoader.Load<AudioClip>("MusicBg/" + mBgMusics[mBgIndex] + ".mp3");
            mBgAudio.clip = clip;
        }
        
        if (delay > 0f)
        {
            yield return new WaitForSeconds(delay);
        }
        
        // Checked every frame until the clip has loaded and no pause is in effect, so a pause
        // during loading holds playback back.
        while (mBgAudio.clip.loadState != AudioDataLoadState.Loaded || mBGPause)
        {
            yield return 0;
        }
        PlayBgAudio();
        // A paused AudioSource reports isPlaying as false, so mBGPause keeps the loop alive during
        // a pause. The loop exits only when the clip ends or is stopped. Progress is sent once a
        // second; at 30 s into a 120 s clip it reports 0.25.
        while (mBgAudio.isPlaying || mBGPause)
        {
            if (null != MusicBox.Instance)
            {
                MusicBox.Instance.UpdateProgress(mBgAudio.time / mBgAudio.clip.length);
            }
            yield return new WaitForSeconds(1.0f);
        }
        // Moves on to the next song with ignorePause set, which replaces _startBgMusic with a new
        // coroutine.
        PlayBackground(1, true);
    }

    /// <summary>
    /// 设置进度
    /// </summary>
    /// <param name="rate"></param>
    public void SetBackgroundProgress(float rate)
    {
        // The rate is clamped before use; on a 200 s clip, 0.25 seeks to 50 s and 1.5 seeks to 200
        // s. A clip must be assigned.
        mBgAudio.time = mBgAudio.clip.length * Mathf.Clamp01(rate);
    }

    /// <summary>
    /// 暂停背景
    /// </summary>
    public void PauseBackground()
    {
        // The flag keeps StartBgMusic waiting instead of treating the pause as the end of the
        // song.
        mBGPause = true;
        mBgAudio.Pause();
    }

    /// <summary>
    /// 停止播放背景
    /// </summary>
    public void StopBackground()
    {
        if (_startBgMusic != null) StopCoroutine(_startBgMusic);
        mBgAudio.Stop();
        mBgAudio.clip = null;
    }

    /// <summary>
    /// 开始背景播放
    /// </summary>
    private void PlayBgAudio()
    {
        // Unity's bool check also rejects destroyed sources. The song tracks are stopped so a song
        // and the background never play together.
        if (mMOAudio)
        {
            mMOAudio.Stop();
        }
        if (mMAAudio)
        {
            mMAAudio.Stop();
        }
        mBGPause = false;
        if (mBgAudio)
        {
            mBgAudio.Play();
        }
        if (null != MusicBox.Instance)
        {
            // Passes the song name from mBgNames, not its numeric id.
            MusicBox.Instance.SetMusicName(CurrBgMusicID);
        }
    }

    /// <summary>
    /// 停止唱歌
    /// </summary>
    public void StopSong()
    {
        mMAAudio.Stop();
        mMOAudio.Stop();
    }

    public void SetMusicVolume(float volume)
    {
        // Both song tracks share one volume, which is saved under MusicVolume.
        mMAAudio.volume = mMOAudio.volume = volume;
        PlayerPrefs.SetFloat("MusicVolume", volume);
    }

    public void SetBackVolume(float volume)
    {
        mBgAudio.volume = volume;
        // The value read back from the source is saved, and AudioSource clamps volume to 0..1.
        PlayerPrefs.SetFloat("BgVolume", mBgAudio.volume);
    }

    public void ResetVolume()
    {
        float bg = PlayerPrefs.GetFloat("BgVolume");
        // GetFloat with no default returns 0 for a missing key, so a missing key gives a volume of
        // 0, not 1.
        mBgAudio.volume = bg >= 0f ? bg : 1f;
        var effect = PlayerPrefs.GetFloat("MusicEffect", 0.7f);
        mSoundEffectVolume = effect;
        // Unlike initialize, this also applies the effect volume to the effect source.
        mSoundAudio.volume = effect;
    }

    //添加音效
    public void AddSoundEffect(uint id, AudioClip clip)
    {
        // The indexer replaces an existing clip. An id that is also in the sound pool still plays
        // through the pool.
        mSoundEffects[id] = clip;
    }

    /// <summary>
    /// 播放音效
    /// </summary>
    /// <param name="id"></param>
    public void PlaySoundEffect(uint id)
    {
        // Lookup order is sound pool, then cached clip, then a fresh resource load on every call.
        // Only the pool path receives mSoundEffectVolume directly.
        if (mSoundEffectsId.ContainsKey(id))
        {
            AudioCenterHelper.playSound(mSoundEffectsId[id], mSoundEffectVolume);
        }
        else if (mSoundEffects.ContainsKey(id))
        {
            mSoundAudio.Play(mSoundEffects[id]);
        }
        else if (Singleton<DataManager>.Instance._soundEffectDatas.ContainsKey((int)id))
        {
            var soundData = Singleton<DataManager>.Instance._soundEffectDatas.GetUnit((int)id, true);
            var clip = Common.ResourceLoader.Load<AudioClip>("Sound/" + soundData.id + ".mp3");
            if (clip != null)
            {
                mSoundAudio.Play(clip);
            }
            else
            {
                Debugger.LogError("Load sound : " + soundData.id + ".mp3 fail!");
            }
        }
        else
        {
            Debugger.LogError(string.Format("Invalid sound effect id : {0}", id));
        }
    }

    //app重置时，停止背景音乐和唱歌
    private void AppReset(object[] param)
    {
        StopBackground();
        StopSong();
    }

    /// <summary>
    /// 背景音乐静音(soundOut)
    /// </summary>
    /// <param name="mute">true:静音开始</param>
    public void Silent(bool mute, float time = 100)
    {
        // Mutes only the background and effects, not the song tracks or the recording, and unmutes
        // them after time seconds (100 by default).
        if (mute)
        {
            mBgAudio.mute = true;
            mSoundAudio.mute = true;

            // Cancelling first lets a new call restart the timer, so an earlier pending unmute
            // cannot end the new period early.
            CancelInvoke("StopSilent");
            Invoke("StopSilent", time);
        }
        else
        {
            CancelInvoke("StopSilent");
            StopSilent();
        }
    }

    private void StopSilent()
    {
        mBgAudio.mute = false;
        mSoundAudio.mute = false;
    }

    /// <summary>
    /// 是否正在播放伴奏(背景非伴奏)
    /// </summary>
    public bool IsPlayingAccompany
    {
        get
        {
            return mMAAudio.isPlaying;
        }
    }

    public AudioClip Clip
    {
        get
        {
            return mBgAudio.clip;
        }
    }

    /// <summary>
    /// 上次唱歌的歌曲
    /// </summary>
    public AudioClip MusicClip
    {
        get
        {
            // Prefers the origin track while it plays; otherwise it returns the accompaniment
            // clip, even if that track is stopped.
            return mMOAudio.isPlaying ? mMOAudio.clip : mMAAudio.clip;
        }
    }

    public AudioSource BgAudio
    {
        get
        {
            return mBgAudio;
        }
    }

    public AudioSource MusicAudioOrigin
    {
        get
        {
            return mMOAudio;
        }
    }

    public AudioSource MusicAudioAccompany
    {
        get
        {
            return mMAAudio;
        }
    }

    public EffectSource EffectAudio
    {
        get
        {
            return mSoundAudio;
        }
    }

    //当前播放的源
    public AudioSource CurrentAudio
    {
        get
        {
            // Priority is background, then accompaniment, then origin, so the origin is returned
            // when nothing is playing.
            return mBgAudio.isPlaying ? mBgAudio : (mMAAudio.isPlaying ? mMAAudio : mMOAudio);
        }
    }

    //唱歌是的当前音乐源
    public AudioSource CurrentMusicAudio
    {
        get
        {
            return mMAAudio.isPlaying ? mMAAudio : mMOAudio;
        }
    }

    //用户录音
    public AudioSource UserSound
    {
        get
        {
            return mUserSound;
        }
    }

    //当前背景音乐ID
    public string CurrBgMusicID
    {
        get
        {
            return mBgNames[mBgIndex];
        }
    }

    //播放舞蹈短音频
    IEnumerator PlayDanceMusicSongShort(int id)
    {
        DanceSongData danceSongData = MusicManager.Instance.GetDanceSongData((uint)id);

        int startTime = danceSongData.PreviewStart;
        // The preview window comes from the song data; a start of 30 and an end of 45 gives a 15 s
        // loop.
        int currLength = danceSongData.PreviewEnd - danceSongData.PreviewStart;

        yield return new WaitForSeconds(0.5f);

        // Cleared so the wait below cannot be met by an earlier preview's clip.
        m_ShortClip = null;
        // The callback stores the loaded asset in m_ShortClip, which the loop below polls.
        Common.ResourceLoader.LoadAsync<AudioClip>(string.Format("Optional_2/music/{0}.mp3", id), LoadMoAudioCallBack);
        // Waits until the requested clip has arrived and finished loading.
        while (m_ShortClip == null || m_ShortClip.loadState != AudioDataLoadState.Loaded)
        {
            yield return 0;
        }

        StopSong();
        MusicAudioOrigin.clip = m_ShortClip;
        MusicAudioOrigin.time = startTime;
        // Pausing sets mBGPause, so a running background coroutine waits instead of advancing
        // while the preview plays.
        PauseBackground();
        MusicAudioOrigin.Play();
        m_IsPlayingShortClip = true;
        // Every currLength seconds the origin source jumps back to startTime, looping the window
        // until the coroutine is stopped from outside.
        while (true)
        {
            yield return new WaitForSeconds(currLength);
            MusicAudioOrigin.time = startTime;
        }
    }

    //播放唱歌短音频
    IEnumerator PlaySingMusicSongShort(int id)
    {
        SingSongData singSongData = MusicManager.Instance.GetSingSongData((uint)id);

        int startTime = singSongData.PreviewStart;
        int currLength = singSongData.PreviewEnd - singSongData.PreviewStart;

        yield return new WaitForSeconds(0.5f);

        m_ShortClip = null;
        // Same flow as the dance preview, but clips come from the Optional/SingSongs folder.
        Common.ResourceLoader.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", id), LoadMoAudioCallBack);
        while (m_ShortClip == null || m_ShortClip.loadState != AudioDataLoadState.Loaded)
        {
            yield return 0;
        }
        StopSong();
        MusicAudioOrigin.clip = m_ShortClip;
        MusicAudioOrigin.time = startTime;
        PauseBackground();
        MusicAudioOrigin.Play();
        m_IsPlayingShortClip = true;
        while (true)
        {
            yield return new WaitForSeconds(currLength);
            MusicAudioOrigin.time = startTime;
        }
    }

    private void LoadMoAudioCallBack(object obj)
    {
        // The as-cast turns any result that is not an AudioClip into null, so the waiting loop
        // keeps polling.
        m_ShortClip = obj as AudioClip;
    }
}
