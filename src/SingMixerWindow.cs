/*
 * Lets the singer adjust karaoke-room audio: one of four reverb presets, background and microphone
 * volume, and a surround switch. OnOpen looks up the widgets, hooks their change handlers and then
 * calls InitSetting. InitSetting restores each setting from PlayerPrefs and only then sets
 * _inited. Each handler applies its change at once, through SoundController or an MH_Sing message,
 * and writes the new value back to PlayerPrefs. Closing while a game is running also sends all
 * current settings to the server in one set-song request.
 */
using UnityEngine;
using BELROREN;

/// <summary>
/// 合唱间-背景音乐调音窗
/// </summary>
public class SingMixerWindow : UIWindow
{
    /// <summary>
    /// Reverb toggles Toggle_0 to Toggle_3; the array index is the preset number stored under
    /// SingReverb and sent as sound_effect.
    /// </summary>
    private UIToggle[] _toggles = new UIToggle[4];
    private GameObject _on;
    private GameObject _off;
    private UISlider _sliderBg;
    private UISlider _sliderMic;
    private bool _isOn = false;
    private bool _inited = false;

    /// <summary>
    /// Index of the preset currently applied, -1 until InitSetting runs; OnSwitchToggle compares
    /// against it and dispatches only on a real change.
    /// </summary>
    private int _curType = -1;

    /// <summary>
    /// 窗口打开时调用
    /// </summary>
    /// <param name="pars">参数</param>
    protected override void OnOpen(params object[] pars)
    {
        // 混响音效
        for (int i = 0; i < _toggles.Length; i++)
        {
            _toggles[i] = this.GetChildComponent<UIToggle>("Toggle_" + i);
            EventDelegate.Add(_toggles[i].onChange, OnSwitchToggle);
        }
        _on = GetChild("On");
        _off = GetChild("Off");
        // 音量
        UIEventListener.Get(GetChild("ButtonClose")).onClick = OnClickClose;
        UIEventListener.Get(GetChild("Switch")).onClick = OnSetBackgroundMixer;
        _sliderBg = this.GetChildComponent<UISlider>("SliderBackground");
        _sliderMic = this.GetChildComponent<UISlider>("SliderMic");
        EventDelegate.Add(_sliderBg.onChange, OnBackgroundSliderChanged);
        EventDelegate.Add(_sliderMic.onChange, OnMicSliderChanged);
        // 初始化
        InitSetting();
    }

    /// <summary>
    /// 窗口关闭时调用
    /// </summary>
    protected override void OnClose()
    {
        // Cleared so that the next OnOpen's InitSetting can set toggle values without
        // OnSwitchToggle dispatching reverb messages.
        _inited = false;
    }

    #region 本地函数

    // 初始化设置
    private void InitSetting()
    {
        // 混响音效
        int index = PlayerPrefs.HasKey("SingReverb") ? PlayerPrefs.GetInt("SingReverb") : 0;
        // Set before the toggles change, so once _inited is true the restored index already counts
        // as no change.
        _curType = index;
        for (int i = 0; i < _toggles.Length; i++)
        {
            _toggles[i].value = i == index;
        }
        // 背景音量
        float bgVolume = PlayerPrefs.HasKey("SingBgVolume") ? PlayerPrefs.GetFloat("SingBgVolume") : 1f;
        _sliderBg.value = bgVolume;
        // 麦克风音量
        float micVolume = PlayerPrefs.HasKey("SingMicVolume") ? PlayerPrefs.GetFloat("SingMicVolume") : 1f;
        _sliderMic.value = micVolume;
        // 环绕
        _isOn = PlayerPrefs.HasKey("SingBgMixer") ? (PlayerPrefs.GetInt("SingBgMixer") == 1) : false;
        _on.SetActive(_isOn);
        _off.SetActive(!_isOn);

        _inited = true;
    }

    #endregion

    #region 消息回调

    private void OnClickClose(GameObject go)
    {
        // Settings reach the server only while a game is running; the window closes in either
        // case.
        if (Room.IsGaming())
        {
            var req = new BELROREN.CS_PacketSetSongReq();
            req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
            req.id2 = BELROREN.PacketID2.ROOM_SET_SONG;
            req.song_info = new BELROREN.PacketSongInfo();
            req.song_info.voice_volume = _sliderMic.value;
            req.song_info.accompany_volume = _sliderBg.value;
            req.song_info.arround_increase = _isOn;
            req.song_info.sound_effect = _curType;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }

    private void OnSwitchToggle()
    {
        if (!_inited)
        {
            return;
        }
        int index = -1;
        for (int i = 0; i < _toggles.Length; i++)
        {
            if (_toggles[i].value)
            {
                index = i;
            }
        }
        // No toggle is on, e.g. when the old one has turned off before the new one turns on;
        // onChange fires for both, so these early returns make one click dispatch once.
        if (index == -1)
        {
            return;
        }
        if (_curType == index)
        {
            return;
        }
        _curType = index;
        // Preset 0 only sets the reverb amount to 0; any other preset, e.g. Toggle_2, dispatches
        // MA_SetVoiceReverb with 2 and then the amount 1.0, and 2 is saved.
        if (index == 0)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, new object[] { 0f });
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, new object[] { _curType });
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, new object[] { 1.0f });
        }
        PlayerPrefs.SetInt("SingReverb", _curType);
    }

    private void OnBackgroundSliderChanged()
    {
        // Both music sources get the same slider value, in NGUI's 0 to 1 slider range.
        SoundController.Instance.MusicAudioOrigin.volume = _sliderBg.value;
        SoundController.Instance.MusicAudioAccompany.volume = _sliderBg.value;
        PlayerPrefs.SetFloat("SingBgVolume", _sliderBg.value);
    }

    private void OnMicSliderChanged()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, new object[] { _sliderMic.value });
        PlayerPrefs.SetFloat("SingMicVolume", _sliderMic.value);
    }

    private void OnSetBackgroundMixer(GameObject go)
    {
        _isOn = !_isOn;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, new object[] { _isOn });
        PlayerPrefs.SetInt("SingBgMixer", _isOn ? 1 : 0);
        _on.SetActive(_isOn);
        _off.SetActive(!_isOn);
    }

    #endregion

}
