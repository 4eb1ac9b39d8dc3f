/*
 * Decides whether the microphone works by recording briefly and checking the samples for non-zero
 * data. Auth reuses a cached OK result; otherwise reTestAuth filters out cases that need no test
 * and starts RecordBegin. RecordBegin records a looping one-second clip, and RecordWatch stops the
 * microphone after maxtime seconds of focused time. RecordEnd then sets _authType from the
 * samples. The _mutex flag keeps a second test from starting while one runs.
 */
using System.Collections;

/// <summary>
/// 麦克风权限判定
/// </summary>
public class RecordPermission : Singleton<RecordPermission>
{
    public enum AuthType
    {
        OK,
        NO,
        UNKnown,
    }

    private AuthType _authType;

    public int SamplingRate;

    public float maxtime;

    private UnityEngine.AudioClip clip;

    private bool oncetip;

    public RecordPermission()
    {
        _authType = AuthType.UNKnown;
        // With the looping one-second clip at 8000 Hz, the clip holds 8000 samples per channel,
        // and maxtime is the test length in seconds.
        SamplingRate = 8000;
        maxtime = 0.3f;
        focus = true;

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Activity, MsgAction.MA_Focus, AppFocus);
    }

    private bool focus;

    private void AppFocus(object[] o)
    {
        // The message's first argument must be a bool; while it is false, RecordWatch keeps
        // restarting its timer.
        focus = (bool)o[0];
    }


    public void Auth(MethodCallback1 meth = null)
    {
        if (_authType == AuthType.OK)
        {
            if (meth != null)
            {
                meth();
            }
        }
        else
        {
            reTestAuth(meth);
        }
    }

    public void reTestAuth(MethodCallback1 meth = null)
    {
        if (Singleton<ChatRecord>.Instance.IsRefuseWork())
        {
            if (meth != null) meth();
            return;
        }

        if (UnityEngine.Microphone.devices.Length == 0)
        {
            if (meth != null)
            {
                // Without a callback no message box is shown, so passing null gives a silent
                // check.
                BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4132));
            }
            return;
        }

        if (UnityEngine.Microphone.IsRecording(null))
        {
            // While our own test is running, the callback is withheld; otherwise an existing
            // recording is treated as enough to proceed.
            if (!_mutex && meth != null)
            {
                meth();
            }
            return;
        }

        if (_mutex)
        {
            return;
        }
        _mutex = true;
        Game.Instance.StartCoroutine(RecordBegin(meth));

    }

    private bool _mutex;

    private float _begintesttime;

    private IEnumerator RecordBegin(MethodCallback1 meth = null)
    {
        // Any earlier recording on the default device is ended before the test clip starts.
        UnityEngine.Microphone.End(null);
        clip = UnityEngine.Microphone.Start(null, true, 1, SamplingRate);
        if (clip == null)
        {
            _authType = AuthType.NO;
            _mutex = false;
            if (meth != null)
            {
                BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4132));
            }
            yield break;
        }
        while (!UnityEngine.Microphone.IsRecording(null))
        {
            yield return 0;
        }

        _begintesttime = UnityEngine.Time.realtimeSinceStartup;
        // RecordWatch ends the microphone and clears _mutex, which lets the following loop exit.
        yield return Game.Instance.StartCoroutine(RecordWatch());

        while (UnityEngine.Microphone.IsRecording(null))
        {
            yield return 0;
        }

        RecordEnd(null);
        if (_authType == AuthType.OK)
        {
            if (meth != null)
            {
                meth();
            }
        }
        else
        {
            if (meth != null)
            {
                BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4132));
            }
        }
    }

    private IEnumerator RecordWatch()
    {
        yield return 0;
        while (true)
        {
            if (!focus)
            {
                // Unfocused frames keep resetting the start time, so only focused time counts. For
                // example, with maxtime 0.3, a test paused in the background ends 0.3 seconds
                // after focus returns.
                _begintesttime = UnityEngine.Time.realtimeSinceStartup;
            }

            if (UnityEngine.Time.realtimeSinceStartup - _begintesttime >= maxtime)
            {
                UnityEngine.Microphone.End(null);
                _mutex = false;
                yield break;
            }
            else
            {
                yield return 0;
            }
        }
    }

    private void RecordEnd(object[] a)
    {
        UnityEngine.Microphone.End(null);
        int length = clip.samples;
        float[] recData = new float[length];
        if (clip.GetData(recData, 0))
        {
            bool recording = true;//判定是否为空，有可能该设备没有被禁用但是又没有接入到电脑上，同样不能正常录音的
            // The loop stops at the first non-zero sample, and a clip of only zeros leaves
            // recording true, which yields NO.
            foreach (var item in recData) {
                recording = (item == 0);
                if (!recording)
                    break;
            }
            
            if (recording)
                _authType = AuthType.NO;
            else
                _authType = AuthType.OK;
        }
        else
        {
            _authType = AuthType.NO;
        }

        
        if (!oncetip && _authType == AuthType.NO)
        {
            // The flag is set only on the first NO result and is never cleared here.
            oncetip = true;
        }
    }
}
