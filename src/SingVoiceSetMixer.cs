/*
 * Routes this object's AudioSource into the mixer's first "voc_pitch" group and, when sing
 * messages arrive, sets exposed parameters on the shared mixer. Awake registers four handlers and
 * OnDestroy unregisters the same four. Reverb and pitch presets are looked up by id in DataManager
 * tables and copied field by field, while the reverb amount is interpolated from a table range.
 * Each handler unboxes pars[0] directly, so the sender must pass exactly a bool, int or float as
 * that handler expects.
 */
using UnityEngine;

public class SingVoiceSetMixer : LuaBehaviour
{
    private AudioSource mAudioSource;

    private void Awake()
    {
        mAudioSource = GetComponent<AudioSource>();
        // Requires at least one group matching "voc_pitch" in MusicManager.Mixer.
        mAudioSource.outputAudioMixerGroup = MusicManager.Mixer.FindMatchingGroups("voc_pitch")[0];
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, OnSetVoiceSfx);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, OnSetVoiceReverb);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, OnSetVoiceReverbNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, OnSetVoiceChangePitch);
    }

    private void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, OnSetVoiceSfx);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, OnSetVoiceReverb);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, OnSetVoiceReverbNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, OnSetVoiceChangePitch);
    }

    private void OnSetVoiceSfx(object[] pars)
    {
        bool on = (bool)pars[0];
        // -80 dB is the mixer's silence floor, so on sends the voice through the effect send and
        // mutes the direct path; off does the reverse.
        if (on)
        {
            MusicManager.Mixer.SetFloat("voice_sfx_send", 0);
            MusicManager.Mixer.SetFloat("voice_sfx_volume", -80);
        }
        else
        {
            MusicManager.Mixer.SetFloat("voice_sfx_send", -80);
            MusicManager.Mixer.SetFloat("voice_sfx_volume", 0);
        }
    }

    private void OnSetVoiceReverb(object[] pars)
    {
        int rtype = (int)pars[0];
        // An unknown id logs an error and leaves the current reverb settings unchanged.
        if (Singleton<DataManager>.Instance._reverbDatas.ContainsKey(rtype))
        {
            BELROREN.Reverb reverb = Singleton<DataManager>.Instance._reverbDatas.GetUnit(rtype);

            MusicManager.Mixer.SetFloat("reverb_dry_level", reverb.dry_level);
            MusicManager.Mixer.SetFloat("reverb_room", reverb.room);
            MusicManager.Mixer.SetFloat("reverb_room_HF", reverb.room_HF);
            MusicManager.Mixer.SetFloat("reverb_decay_time", reverb.decay_time);
            MusicManager.Mixer.SetFloat("reverb_decay_HFradio", reverb.decay_HFradio);
            MusicManager.Mixer.SetFloat("reverb_reflections", reverb.reflections);
            MusicManager.Mixer.SetFloat("reverb_reflections_delay", reverb.reflections_delay);
            MusicManager.Mixer.SetFloat("reverb_reverb", reverb.reverb);
            MusicManager.Mixer.SetFloat("reverb_reverb_delay", reverb.reverb_delay);
            MusicManager.Mixer.SetFloat("reverb_diffusion", reverb.diffusion);
            MusicManager.Mixer.SetFloat("reverb_density", reverb.density);
            MusicManager.Mixer.SetFloat("reverb_HF_reference", reverb.HF_reference);
            MusicManager.Mixer.SetFloat("reverb_room_LF", reverb.room_LF);
            MusicManager.Mixer.SetFloat("reverb_LF_reference", reverb.LF_reference);
        }
        else
        {
            Debugger.LogError("Error reverb id : " + rtype);
        }
    }

    private void OnSetVoiceReverbNum(object[] pars)
    {
        BELROREN.VideoSoundSet videoSoundSet = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num");
        float r = (float)pars[0];
        // Mathf.Lerp clamps r to 0..1: mini_val -20, max_val 0 and r 0.5 give -10. The same level
        // is written to both reverb amount parameters.
        float rv = Mathf.Lerp(videoSoundSet.mini_val, videoSoundSet.max_val, r);
        MusicManager.Mixer.SetFloat("voice_reverbNum_1", rv);
        MusicManager.Mixer.SetFloat("voice_reverbNum_2", rv);
    }

    private void OnSetVoiceChangePitch(object[] pars)
    {
        int rtype = (int)pars[0];
        // An unknown id is ignored without a log, keeping the previous pitch settings.
        if (Singleton<DataManager>.Instance._pitchDatas.ContainsKey(rtype))
        {
            var pd = Singleton<DataManager>.Instance._pitchDatas.GetUnit(rtype);
            MusicManager.Mixer.SetFloat("pitch_pitch", pd.pitch);
            MusicManager.Mixer.SetFloat("pitch_FFT_size", pd.FFT_size);
            MusicManager.Mixer.SetFloat("pitch_overlap", pd.overlap);
            MusicManager.Mixer.SetFloat("pitch_max_channels", pd.max_channels);
        }
    }
}
