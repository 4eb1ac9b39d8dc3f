/*
 * Switches this object's AudioSource to the mixer group matched by "inst_mix" when
 * MA_SetBgSurround carries true, and to the one matched by "inst_bye" when it carries false.
 */
using UnityEngine;
using UnityEngine.Audio;

public class SingBgSetMixer : LuaBehaviour
{
    AudioSource mAudioSource;

    void Awake()
    {
        mAudioSource = GetComponent<AudioSource>();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, OnSetBgSurround);
    }

    void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, OnSetBgSurround);
    }

    void OnSetBgSurround(object[] pars)
    {
        bool isSurround = (bool)pars[0];
        if(isSurround)
        {

            // FindMatchingGroups returns every group whose path matches, and the first match is
            // used.
            mAudioSource.outputAudioMixerGroup = MusicManager.Mixer.FindMatchingGroups("inst_mix")[0];

        }
        else
        {
            mAudioSource.outputAudioMixerGroup = MusicManager.Mixer.FindMatchingGroups("inst_bye")[0];
        }
        
    }
}
