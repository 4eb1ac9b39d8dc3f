/*
 * Edits the voice, accompaniment and reverb settings of the current sing recording and applies
 * each change at once so it can be heard. OnOpen binds the sliders, toggles and two slider
 * buttons, then copies values from the current recorder's _ktvGameRecord into them. Each change
 * handler applies the new value live, either through a dispatched sing message or by setting music
 * volumes directly, and writes it into that in-memory record. The default button resets the
 * controls from the video sound set config. The save button reloads the current file, overwrites
 * its sound settings with the control values and saves it.
 */
using System;
using UnityEngine;
using System.IO;
using BELROREN;

public class SetVideoSoundQualityWindow : UIWindow
{
    private UISlider _userSlider;
    private UISlider _sideSlider;
    private UISlider _blendSlider;

    //混响效果
    private UIToggle _effectysToggle;
    private UIToggle _effectktvToggle;
    private UIToggle _effectlypToggle;
    private UIToggle _effectychToggle;

    //声音
    private UIToggle _soundysToggle;
    private UIToggle _soundmmmToggle;
    private UIToggle _soundgbbToggle;

    /// <summary>
    /// Two on/off switches whose clickBack callbacks receive the new state.
    /// </summary>
    private SliderButton _hrzqSliderButton;
    private SliderButton _symhSliderButton;

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override void OnOpen(params System.Object[] pars)
    {
        base.OnOpen(pars);

        // Assigning onClick replaces any earlier handler on the listener rather than adding
        // another one.
        UIEventListener.Get(GetChild("bg/Buttondefault")).onClick = onDefaultClick;
        UIEventListener.Get(GetChild("bg/ButtonOK")).onClick = onSaveClick;
        UIEventListener.Get(GetChild("bg/ButtonClose")).onClick = onCloseClick;

        _userSlider = this.GetChildComponent<UISlider>("bg/UserSlider");
        EventDelegate.Add(_userSlider.onChange, onUserSliderChange);
        _sideSlider = this.GetChildComponent<UISlider>("bg/SideSlider");
        EventDelegate.Add(_sideSlider.onChange, onSideSliderChange);
        _blendSlider = this.GetChildComponent<UISlider>("bg/BlendSlider");
        EventDelegate.Add(_blendSlider.onChange, onBlendSliderChange);

        _effectysToggle = this.GetChildComponent<UIToggle>("bg/effectys");
        EventDelegate.Add(_effectysToggle.onChange, oneffectCheck);
        _effectktvToggle = this.GetChildComponent<UIToggle>("bg/effectktv");
        EventDelegate.Add(_effectktvToggle.onChange, oneffectCheck);
        _effectlypToggle = this.GetChildComponent<UIToggle>("bg/effectlyp");
        EventDelegate.Add(_effectlypToggle.onChange, oneffectCheck);
        _effectychToggle = this.GetChildComponent<UIToggle>("bg/effectych");
        EventDelegate.Add(_effectychToggle.onChange, oneffectCheck);

        _soundysToggle = this.GetChildComponent<UIToggle>("bg/soundys");
        EventDelegate.Add(_soundysToggle.onChange, onsoundCheck);
        _soundmmmToggle = this.GetChildComponent<UIToggle>("bg/soundmmm");
        EventDelegate.Add(_soundmmmToggle.onChange, onsoundCheck);
        _soundgbbToggle = this.GetChildComponent<UIToggle>("bg/soundgbb");
        EventDelegate.Add(_soundgbbToggle.onChange, onsoundCheck);

        _hrzqSliderButton = this.GetChildComponent<SliderButton>("bg/sliderBtnhrzq");
        _hrzqSliderButton.clickBack = onhrzqClick;
        _symhSliderButton = this.GetChildComponent<SliderButton>("bg/sliderBtnsymh");
        _symhSliderButton.clickBack = onsymhClick;

        // Requires the current recorder to be a SingGameRecorder; every change handler below
        // relies on the same cast.
        SingGameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
        _userSlider.value = recorder._ktvGameRecord.voice;
        _sideSlider.value = recorder._ktvGameRecord.accompany;
        _blendSlider.value = recorder._ktvGameRecord.reverbNum;
        _hrzqSliderButton.issel = recorder._ktvGameRecord.surround;
        _symhSliderButton.issel = recorder._ktvGameRecord.embellish;

        // Reverb codes map to toggles as 0 effectys, 1 effectlyp, 2 effectych and 3 effectktv;
        // onDefaultClick, onSaveClick and oneffectCheck use the same mapping.
        _effectysToggle.value = (recorder._ktvGameRecord.reverb == 0);
        _effectktvToggle.value = (recorder._ktvGameRecord.reverb == 3);
        _effectlypToggle.value = (recorder._ktvGameRecord.reverb == 1);
        _effectychToggle.value = (recorder._ktvGameRecord.reverb == 2);

        // Voice change codes map as 0 soundys, 1 soundmmm and 2 soundgbb, the same mapping used by
        // onDefaultClick, onSaveClick and onsoundCheck.
        _soundysToggle.value = (recorder._ktvGameRecord.voiceChange == 0);
        _soundmmmToggle.value = (recorder._ktvGameRecord.voiceChange == 1);
        _soundgbbToggle.value = (recorder._ktvGameRecord.voiceChange == 2);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// Resets the controls to the configured defaults; nothing is written to the file until
    /// onSaveClick runs.
    /// </summary>
    void onDefaultClick(GameObject go)
    {
        VideoSoundSet unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_volume");
        // Slider values run from 0 to 1, so each default is normalized within its configured
        // range. For example, a minimum of 0, a maximum of 200 and a default of 100 give 0.5.
        float value = Mathf.InverseLerp(unit.mini_val, unit.max_val, unit.default_val);
        _userSlider.value = value;

        unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("accompany_volume");
        value = Mathf.InverseLerp(unit.mini_val, unit.max_val, unit.default_val);
        _sideSlider.value = value;

        unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num");
        value = Mathf.InverseLerp(unit.mini_val, unit.max_val, unit.default_val);
        _blendSlider.value = value;

        unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("surround_switch");
        // On/off defaults count as on only when the value is exactly 1; any other value means off.
        _hrzqSliderButton.issel = (unit.default_val == 1);

        unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_sfx");
        _symhSliderButton.issel = (unit.default_val == 1);

        unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_type");
        _effectysToggle.value = unit.default_val == 0;
        _effectktvToggle.value = unit.default_val == 3;
        _effectlypToggle.value = unit.default_val == 1;
        _effectychToggle.value = unit.default_val == 2;

        unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_change");
        _soundysToggle.value = unit.default_val == 0;
        _soundmmmToggle.value = unit.default_val == 1;
        _soundgbbToggle.value = unit.default_val == 2;
    }

    /// <summary>
    /// Builds a fresh recorder from the current file instead of saving CurRecorder directly, then
    /// overwrites only the sound settings with the control values before calling Save.
    /// </summary>
    void onSaveClick(GameObject go)
    {
        SingGameRecorder srecorder = new SingGameRecorder();
        // FileMode.Open throws if the current file does not exist, and in that case nothing below
        // runs.
        FileStream reader = new FileStream(Singleton<GameRecordManager>.Instance.CurFile, FileMode.Open);
        srecorder.Load(reader);
        reader.Flush();
        reader.Close();

        srecorder._ktvGameRecord.voice = _userSlider.value;
        srecorder._ktvGameRecord.accompany = _sideSlider.value;
        srecorder._ktvGameRecord.reverbNum = _blendSlider.value;
        srecorder._ktvGameRecord.surround = _hrzqSliderButton.issel;
        srecorder._ktvGameRecord.embellish = _symhSliderButton.issel;
        int repType = 0;
        // The first checked toggle wins; if none is checked, the code stays 0.
        if (_effectysToggle.value) repType = 0;
        else if (_effectktvToggle.value) repType = 3;
        else if (_effectlypToggle.value) repType = 1;
        else if (_effectychToggle.value) repType = 2;
        srecorder._ktvGameRecord.reverb = repType;
        repType = 0;
        if (_soundysToggle.value) repType = 0;
        else if (_soundmmmToggle.value) repType = 1;
        else if (_soundgbbToggle.value) repType = 2;
        srecorder._ktvGameRecord.voiceChange = repType;

        srecorder.Save();

        TopUI.Instance.ShowTip(Helper.GetLanguage(411));
    }

    void onCloseClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }

    void onUserSliderChange()
    {
        // Sends the voice volume to the sing handler live and copies it into the current
        // recorder's record, which OnOpen reads the next time the window opens.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, _userSlider.value);

        SingGameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
        recorder._ktvGameRecord.voice = _userSlider.value;
    }

    void onSideSliderChange()
    {
        // The accompaniment volume is applied straight to both music sources instead of going
        // through the dispatcher.
        SoundController.Instance.MusicAudioOrigin.volume = _sideSlider.value;
        SoundController.Instance.MusicAudioAccompany.volume = _sideSlider.value;

        SingGameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
        recorder._ktvGameRecord.accompany = _sideSlider.value;
    }

    void onBlendSliderChange()
    {
        // While the effectys toggle is on, the reverb amount sent is 0 whatever the slider shows,
        // but the slider value itself is still recorded.
        if (!_effectysToggle.value)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, _blendSlider.value);
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, (float)0);
        }

        SingGameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
        recorder._ktvGameRecord.reverbNum = _blendSlider.value;
    }

    void onhrzqClick(bool sel)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, sel);

        SingGameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
        recorder._ktvGameRecord.surround = sel;
    }

    void onsymhClick(bool sel)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, sel);

        SingGameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
        recorder._ktvGameRecord.embellish = sel;
    }

    /// <summary>
    /// The effectys choice only zeroes the reverb amount and sends no reverb type. Each of the
    /// other three sends its type code and then the current blend slider amount. With no toggle
    /// checked, nothing is dispatched and 0 is recorded.
    /// </summary>
    void oneffectCheck()
    {
        int voiceReverb = 0;
        if (_effectysToggle.value)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, (float)0);
            voiceReverb = 0;
        }
        else if (_effectktvToggle.value)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, 3);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, _blendSlider.value);
            voiceReverb = 3;
        }
        else if (_effectlypToggle.value)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, 1);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, _blendSlider.value);
            voiceReverb = 1;
        }
        else if (_effectychToggle.value)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, 2);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, _blendSlider.value);
            voiceReverb = 2;
        }

        SingGameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
        recorder._ktvGameRecord.reverb = voiceReverb;
    }

    /// <summary>
    /// voiceReverb here holds the voice change code of the checked toggle, which is both sent and
    /// recorded. With none checked, nothing is sent and 0 is recorded.
    /// </summary>
    void onsoundCheck()
    {
        int voiceReverb = 0;
        if (_soundysToggle.value)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, 0);
            voiceReverb = 0;
        }
        else if (_soundmmmToggle.value)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, 1);
            voiceReverb = 1;
        }
        else if (_soundgbbToggle.value)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, 2);
            voiceReverb = 2;
        }
        SingGameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
        recorder._ktvGameRecord.voiceChange = voiceReverb;
    }
}
