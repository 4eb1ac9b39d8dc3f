/*
 * Plays a stream of decoded 16-bit PCM chunks through a looping ten-second stereo AudioClip that
 * serves as a ring buffer. ReceiveAudioBuffer passes incoming data to an AudioTranscodeThread,
 * whose callbacks queue decoded chunks on PlayAudioData and call StopPlay when decoding ends. Each
 * frame, Update moves queued chunks into a staging array indexed from m_NowBeginPos. SetAudioData
 * copies that array into the ring at the same position modulo the ring length, uploads the ring,
 * and on its first call starts playback there. After StopPlay, Update flushes the last staged data
 * and stops the source once the play head passes the end of written data. Awake also applies saved
 * or default sing settings and registers a volume handler that OnDestroy removes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[RequireComponent(typeof(AudioSource))]
public class PlayAudioData : LuaBehaviour
{
    AudioSource m_AudioSource;

    /// <summary>
    /// Ring length in floats: clip frames times two interleaved channels, 441000 * 2 = 882000.
    /// </summary>
    int m_MaxDataLength;
    /// <summary>
    /// Ring copy of the whole clip, always uploaded from offset 0, so its index equals the clip's
    /// interleaved float position.
    /// </summary>
    float[] m_PlayingData;
    /// <summary>
    /// Staging buffer of six eighths of the ring (661500 floats); index 0 stands for stream
    /// position m_NowBeginPos.
    /// </summary>
    float[] m_NowData;
    /// <summary>
    /// Stream positions in interleaved floats that bound the staged data; -1 until the first chunk
    /// after StartPlay arrives.
    /// </summary>
    int m_NowBeginPos = -1;
    int m_NowEndPos = -1;

    bool m_IsStart = false;

    /// <summary>
    /// Chunks staged before a flush: m_FirstWaiteTimes for the first flush after StartPlay,
    /// m_WaiteTimes after that.
    /// </summary>
    public static int m_FirstWaiteTimes = 20;
    public static int m_WaiteTimes = 10;
    int m_MaxWaiteTimes;
    int m_SetDataTimes = 0;

    /// <summary>
    /// Four parallel queues with one entry per decoded chunk; Update reads and removes index 0 from
    /// all four together.
    /// </summary>
    List<byte[]> m_Datas = new List<byte[]>();
    List<int> m_DataSizes = new List<int>();
    List<int> m_DataBegins = new List<int>();
    List<int> m_DataEnds = new List<int>();

    /// <summary>
    /// m_Begin is true between StartPlay and StopPlay; m_PlayFinish stays false from StartPlay
    /// until Update has played out the written data.
    /// </summary>
    bool m_Begin = false;
    bool m_PlayFinish = true;

    VoidCallBack m_OnStartPaly;

    AudioHighPassFilter m_HighPassFilter;

    public static PlayAudioData Init()
    {
        GameObject obj = new GameObject("__PlayRecrodObj__");
        PlayAudioData data = obj.AddComponent<PlayAudioData>();
        return data;
    }

    //初始化audioclip
    void Awake ()
    {
        m_AudioSource = GetComponent<AudioSource>();

        // 441000 frames at 44100 Hz in two channels is ten seconds; looping lets the clip run as a
        // ring that is kept overwritten.
        m_AudioSource.clip = AudioClip.Create("playRecordClip", 441000, 2, 44100, false);
        m_AudioSource.mute = false;
        m_AudioSource.volume = 1;
        m_AudioSource.loop = true;

        m_MaxDataLength = m_AudioSource.clip.samples * 2;
        m_PlayingData = new float[m_MaxDataLength];
        m_NowData = new float[m_MaxDataLength / 8 * 6];

        m_HighPassFilter = gameObject.AddComponent<AudioHighPassFilter>();
        m_HighPassFilter.cutoffFrequency = 100;
        m_HighPassFilter.highpassResonanceQ = 2;

        gameObject.AddComponent<SingVoiceSetMixer>();

        BELROREN.VideoSoundSet setdata = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num", true);
        // InverseLerp maps each default into 0..1 within its configured range, e.g. min 0, max
        // 200, default 50 gives 0.25.
        float tmpReverbNum = Mathf.InverseLerp(setdata.mini_val, setdata.max_val, setdata.default_val);
        setdata = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_type", true);
        int tmpReverbType = (int)setdata.default_val;
        setdata = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_volume", true);
        float tmpVoiceVolume = Mathf.InverseLerp(setdata.mini_val, setdata.max_val, setdata.default_val);
        setdata = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("accompany_volume", true);
        float tmpAccompanyVolume = Mathf.InverseLerp(setdata.mini_val, setdata.max_val, setdata.default_val);
        setdata = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("surround_switch", true);
        bool tmpSurroundSwitch = (setdata.default_val == 1);
        // Each setting prefers the PlayerPrefs value, falls back to the table default and writes
        // the chosen value back; reverb type 0 sends only a zero reverb amount.
        int nowValue = PlayerPrefs.HasKey("SingReverb") ? PlayerPrefs.GetInt("SingReverb") : tmpReverbType;
        if (nowValue == 0)
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0f);
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, nowValue);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, tmpReverbNum);
        }
        PlayerPrefs.SetInt("SingReverb", nowValue);

        float nowbgVolumeValue = PlayerPrefs.HasKey("SingBgVolume") ? PlayerPrefs.GetFloat("SingBgVolume") : tmpAccompanyVolume;
        SoundController.Instance.MusicAudioOrigin.volume = nowbgVolumeValue;
        SoundController.Instance.MusicAudioAccompany.volume = nowbgVolumeValue;
        PlayerPrefs.SetFloat("SingBgVolume", nowbgVolumeValue);

        float nowmicVolumeValue = PlayerPrefs.HasKey("SingMicVolume") ? PlayerPrefs.GetFloat("SingMicVolume") : tmpVoiceVolume;
        // Uses the same handler that later MA_SetVolume messages reach.
        OnSetVolume(new object[] { nowmicVolumeValue });
        PlayerPrefs.SetFloat("SingMicVolume", nowmicVolumeValue);
        bool nowvSurroundValue = PlayerPrefs.HasKey("SingBgMixer") ? (PlayerPrefs.GetInt("SingBgMixer") == 1 ? true : false) : tmpSurroundSwitch;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, nowvSurroundValue);
        PlayerPrefs.SetInt("SingBgMixer", nowvSurroundValue ? 1 : 0);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, OnSetVolume);
    }

	void OnDestroy()
	{
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, OnSetVolume);
	}

    /// <summary>
    /// Resets the queues, staging, ring and counters so a new stream starts empty; the source stays
    /// stopped until the first flush in SetAudioData restarts it.
    /// </summary>
    public void StartPlay(VoidCallBack onStartPlay)
    {
        Debugger.Log("PlayAudioData::StartPlay");
        m_Begin = true;
        System.Array.Clear(m_PlayingData, 0, m_PlayingData.Length);
        System.Array.Clear(m_NowData, 0, m_NowData.Length);

        m_NowBeginPos = -1;
        m_NowEndPos = -1;

        m_MaxWaiteTimes = m_FirstWaiteTimes;

        m_IsStart = false;

        m_SetDataTimes = 0;

        m_PlayFinish = false;

        m_Datas.Clear();
        m_DataSizes.Clear();
        m_DataBegins.Clear();
        m_DataEnds.Clear();

        m_AudioSource.Stop();
        m_AudioSource.time = 0;
        m_OnStartPaly = onStartPlay;

        m_LastPos = -1;
        m_LastPlayPos = 0;
    }

    /// <summary>
    /// Only stops accepting chunks; Update then plays out what was written and stops the source
    /// itself.
    /// </summary>
    public void StopPlay()
    {
        Debugger.Log("PlayAudioData::StopPlay");
        m_Begin = false;
    }

    /// <summary>
    /// 播放或预加载数据
    /// </summary>
    /// <param name="pcmArr"></param>
    /// <param name="beginTime"> ms 数据开始播放时间点</param>
    public void PlayClipData(byte[] pcmArr, int dataSize, int beginTime, int endTime)
    {
        // Chunks arriving while m_Begin is false, such as after StopPlay, are dropped.
        if (!m_Begin)
            return;

        m_Datas.Add(pcmArr);
        m_DataSizes.Add(dataSize);
        m_DataBegins.Add(beginTime);
        m_DataEnds.Add(endTime);
    }

    void OnSetVolume(object[] pars)
    {
        // pars[0] must be a boxed float, or the unboxing cast throws.
        float vol = (float)pars[0];
        m_AudioSource.volume = vol;
    }

    /// <summary>
    /// m_LastPos is the ring float index up to which SetAudioData last cleared played data;
    /// m_LastPlayPos is the play-head frame Update last saw.
    /// </summary>
    int m_LastPos = -1;
    int m_LastPlayPos;

    float lastCleanTime = 0;

    void Update()
    {
        if (m_PlayFinish)
            return;

        //这里设计思路是：同时管理两组数据  一组是已经写入clip的数据，一组是等待数据填充的数据模型
        //开始播放时  设计一组混合数据，把将要播放的数据都塞到到这个数据模型中，后续再按照时间段进行分割更新
        //此刻模型如下：某一时刻可播放的时间是  beginTime--->endTime;   之前已经写入clip的时间是0--->beginTime
        //接收到了解码数据，判断数据的开始时间和结束时间
        //1.如果开始时间小于beginTime 则有部分数据可以直接写入clip中  不用更改当前模型，如果不小于beginTime  则备用
        //2.更新模型可播放的时间范围（数据模型结束范围大于当前模型结束范围  则更新，否则忽略）
        //3.计算要写入的数据在模型中的大小，如果大于模型中的总大小  则直接把新数据直接写入clip中  不用更改当前模型 
        //否则 找到模型的特定位置并且写入

        //数据和模型只能前提 rightTime 或者时间放后
        //对于时间后退的情况表示：播放端又重新开始播放 重复之前的数据 直接忽略

        int dataCount = m_DataEnds.Count;
        // After StopPlay the remaining queued chunks are no longer processed.
        dataCount = m_Begin ? dataCount : 0;
        for (int i = 0; i < dataCount; i++)
        {
            // Each pass removes the queue head below, so index 0 walks the queue; a chunk that
            // decodes to nothing becomes an empty array and is staged as silence.
            float[] dataArr = AudioDataToF16(m_Datas[0] , m_DataSizes[0]) ?? new float[0];

            int beginPos = m_DataBegins[0]  ;
            int endPos =  m_DataEnds[0] ;

            // Positions are doubled into interleaved float indices for two channels.
            int beginData = beginPos*2;
            int endData = endPos * 2;

            int dataLength = endData - beginData;
            int emptyDataLength = 0;
            // A decoded length short of the span is zero-filled, and decoded floats beyond it are
            // ignored; e.g. span 2048 with 2000 decoded gives dataLength 2000 plus 48 zeros.
            if (dataArr.Length < dataLength)
            {
                emptyDataLength = dataLength - dataArr.Length;
            }
            dataLength = (dataLength > dataArr.Length) ? dataArr.Length : dataLength;
            m_Datas.RemoveAt(0);
            m_DataSizes.RemoveAt(0);
            m_DataBegins.RemoveAt(0);
            m_DataEnds.RemoveAt(0);

            // The first chunk after StartPlay fixes where the staging window begins.
            if (m_NowBeginPos == -1)
            {
                m_NowBeginPos = beginData;
            }

            // Chunks that start before the window, such as a replay of earlier positions, are
            // logged and discarded.
            if (beginData >= m_NowBeginPos)
            {
                // The chunk fits when its end lies within the staging capacity measured from the
                // window start.
                if ((endData - m_NowBeginPos) <= m_NowData.Length)
                {
                    if (endData > m_NowEndPos)
                    {
                        m_NowEndPos = endData;
                    }

                    int tmpDataLength = m_NowEndPos - m_NowBeginPos;
                    if (tmpDataLength <= m_NowData.Length)
                    {
                        int beginIndex = beginData - m_NowBeginPos;
                        System.Array.Copy(dataArr, 0, m_NowData, beginIndex, dataLength);
                        if (emptyDataLength > 0)
                        {
                            System.Array.Clear(m_NowData, beginIndex + dataLength, emptyDataLength);
                        }

                        // Once m_MaxWaiteTimes chunks are staged, the window is flushed and the
                        // loop ends, leaving later chunks queued for the next frame.
                        if ((++m_SetDataTimes) >= m_MaxWaiteTimes)
                        {
                            SetAudioData();
                            break;
                        }
                    }
                }
                else
                {
                    // Overflow: the window is capped at full capacity, the part that fits is
                    // copied, the window is flushed, and the rest goes to the start of the staging
                    // array. E.g. a window at 0 with capacity 661500 and a chunk from 660000 to
                    // 662000: 1500 floats fill the window and 500 start the next one.
                    m_NowEndPos = m_NowBeginPos + m_NowData.Length;

                    int tmpDataLength = dataLength;
                    if (beginData < m_NowEndPos)
                    {
                        int index = beginData - m_NowBeginPos;
                        int len = m_NowEndPos - beginData;
                        System.Array.Copy(dataArr, 0, m_NowData, index, len);
                        tmpDataLength -= len;
                    }

                    int originalIndex = dataLength - tmpDataLength;
                    SetAudioData();
                    System.Array.Copy(dataArr, originalIndex, m_NowData, 0, tmpDataLength);
                    break;
                }
            }
            else
            {
                Debugger.Log("beginPos:" + beginData + "    endPos:" + endData + "    m_NowBeginPos:" + m_NowBeginPos + "    m_NowEndPos:" + m_NowEndPos);
            }
        }

        // Play head in frames, not floats.
        int nowTimeSample = m_AudioSource.timeSamples;
        if (!m_Begin)
        {
            // A staged tail is written into the ring first, so it is played before the stop.
            if (m_NowEndPos > m_NowBeginPos)
                SetAudioData();
            int clipSamples = m_AudioSource.clip.samples;
            // The stop point is the end of written data, mapped into the ring and converted from
            // floats to frames. Both it and the head are measured forward from the last seen head
            // position, so an end that has wrapped to the start of the ring still lies ahead.
            int endSample = (m_NowEndPos % m_MaxDataLength) / 2;
            // E.g. ring 441000 frames, last head 440000, end 1000, head 2000: the end is 2000
            // ahead and the head 3000 ahead, so playback stops.
            if (!m_AudioSource.isPlaying || (endSample - m_LastPlayPos + clipSamples) % clipSamples <= (nowTimeSample - m_LastPlayPos + clipSamples) % clipSamples)
            {
                m_AudioSource.Stop();
                    Debugger.Log("PlayAudioData::Play finish");
                    m_PlayFinish = true;
                }
            m_LastPlayPos = nowTimeSample;
            }
            else
            {
            // While streaming, at most every two seconds the ring span played since the last check
            // is zeroed and re-uploaded, so the looping clip plays silence rather than old audio
            // if new data is late.
            if (Time.realtimeSinceStartup - lastCleanTime > 2 && m_LastPlayPos != nowTimeSample)
            {
                lastCleanTime = Time.realtimeSinceStartup;

                // The head has wrapped past the ring end, so the tail and the start of the ring
                // are both cleared.
                if (m_LastPlayPos > nowTimeSample)
                {
                    System.Array.Clear(m_PlayingData, 0, nowTimeSample);
                    System.Array.Clear(m_PlayingData, m_LastPlayPos, m_MaxDataLength - m_LastPlayPos);
                }
                else
                {
                    System.Array.Clear(m_PlayingData, m_LastPlayPos, nowTimeSample - m_LastPlayPos);
                }

                m_AudioSource.clip.SetData(m_PlayingData, 0);
                m_LastPlayPos = nowTimeSample;
            }
        }
    }

	/// <summary>
	/// Moves the staged window into the ring at its stream position modulo the ring length and
	/// resets the flush countdown to m_WaiteTimes.
	/// </summary>
	void SetAudioData()
	{
        int currNowBeginPos = m_NowBeginPos;

		m_SetDataTimes = 0;
		m_MaxWaiteTimes = m_WaiteTimes;
		int nowDataLength = m_NowEndPos - m_NowBeginPos;
		int modBeginPos = m_NowBeginPos % m_MaxDataLength;
        int modEndPos = m_NowEndPos % m_MaxDataLength;

        // A window that crosses the ring end is split; e.g. ring 882000 with window 800000..900000
        // copies 82000 floats to the end and 18000 to the start.
        if (modBeginPos < modEndPos)
        {
            // Both length checks only log, and the copy still runs with the computed lengths.
            if ((modEndPos - modBeginPos) != nowDataLength)
            {
                Debugger.LogError("error!!!!");
            }
            System.Array.Copy(m_NowData, 0, m_PlayingData, modBeginPos, nowDataLength);
        }
        else
        {
            int tmpDataLength = m_MaxDataLength - modBeginPos;
            int tmpDataLength1 = nowDataLength - tmpDataLength;
            if (tmpDataLength1 != modEndPos)
            {
                Debugger.LogError("error!!!!!");
            }

            System.Array.Copy(m_NowData, 0, m_PlayingData, modBeginPos, tmpDataLength);
            System.Array.Copy(m_NowData, tmpDataLength, m_PlayingData, 0, tmpDataLength1);
        }

        System.Array.Clear(m_NowData, 0, m_NowData.Length);
        // The next window starts where this one ended, so stream positions stay continuous.
        m_NowBeginPos = m_NowEndPos;

        // After playback has started, ring floats between the last cleared index and the current
        // head are zeroed before upload, wrapping at the ring end.
        if (m_LastPos != -1)
        {
            int currPos = m_AudioSource.timeSamples*2;
            if (currPos >= m_LastPos)
            { 
                int tmpDataLength = currPos - m_LastPos;
                System.Array.Clear(m_PlayingData, m_LastPos, tmpDataLength);
            }
            else
            {
                int tmpDataLength = m_MaxDataLength - m_LastPos;
                System.Array.Clear(m_PlayingData, m_LastPos, tmpDataLength);
                System.Array.Clear(m_PlayingData, 0, currPos);
            }

            m_LastPos = currPos;
        }

        // The whole ring is uploaded from offset 0 on each flush.
        m_AudioSource.clip.SetData(m_PlayingData, 0);

        // On the first flush after StartPlay, the head is moved to the frame where this window
        // began, so playback opens on the first flushed audio.
        if (!m_IsStart && m_Begin)
		{
            m_AudioSource.timeSamples = (currNowBeginPos % m_MaxDataLength) / 2;
            m_LastPos = currNowBeginPos % m_MaxDataLength;
            m_IsStart = true;
            StartCoroutine(playAudio());
		}
	}
	
	/// <summary>
	/// Waits until the clip reports Loaded and one more frame, then plays and calls the start
	/// callback only if StopPlay has not been called meanwhile.
	/// </summary>
	IEnumerator playAudio() 
	{
		while (m_AudioSource.clip.loadState != AudioDataLoadState.Loaded)
		{
            yield return 0;
		}
        yield return 0;

        if (m_Begin)
        {
            m_AudioSource.Play();
            Debugger.Log("PlayAudioData::playAudio!");
            m_OnStartPaly();
        }
    }

    public static double mX = 3.051850947599719e-05;
    /// <summary>
    /// Reads dataSize bytes as consecutive signed 16-bit values in the machine's byte order and
    /// scales each by mX. dataSize is clamped to the array, a trailing odd byte is ignored, and
    /// fewer than two bytes returns null; e.g. dataSize 5 gives two floats.
    /// </summary>
    public static float[] AudioDataToF16(byte[] pcmArr, int dataSize)
    {
        if (dataSize > pcmArr.Length)
            dataSize = pcmArr.Length;

        int arrSize = dataSize / 2;
        if (arrSize <= 0)
            return null;

        float[] arr = new float[arrSize];
        for (int i = 0; i < arrSize; i++)
        {
            short v = System.BitConverter.ToInt16(pcmArr, i * 2);
            arr[i] = (float)(v * mX);
        }
        return arr;
    }
}

/// <summary>
/// Owns one decode thread and one player GameObject, both created in the constructor.
/// </summary>
public class ReceiveAudioBuffer
{
    AudioTranscodeThread _decodeThread;

    object _lockObj;

    bool _isStart;

    PlayAudioData _player;

    public ReceiveAudioBuffer()
    {
        _decodeThread = new AudioTranscodeThread(false);
        _lockObj = new object();
        _player = PlayAudioData.Init();
    }

    public void ReceiveData(byte[] aacData,int length,int pos ,int startTime,int endTime)
    {
        if (!_isStart)
            return;
        _decodeThread.AppendData(aacData , length,pos ,startTime, endTime);
    }

    /// <summary>
    /// The decoder starts before _isStart is set, so ReceiveData cannot reach it earlier; the
    /// player is reset last.
    /// </summary>
    public void StartReceive(VoidCallBack onStartPlay)
    {
        Debugger.Log("ReceiveAudioBuffer::StartReceive");
        _decodeThread.Start(DecodeCallBack, DecodeFinishCallBack);
        _isStart = true;
        _player.StartPlay(onStartPlay);
    }

    /// <summary>
    /// Only the decode thread is closed here; the player's StopPlay is reached through
    /// DecodeFinishCallBack.
    /// </summary>
    public void StopReceive()
    {
        Debugger.Log("ReceiveAudioBuffer::StopReceive");
        if (!_isStart)
            return;
        _isStart = false;
        _decodeThread.Close();
    }

    /// <summary>
    /// The pos argument is not passed on; the player uses only the begin and end positions.
    /// </summary>
    void DecodeCallBack(byte[] buff,int length,int pos ,int beginTime,int endTime)
    {
        _player.PlayClipData(buff , length ,beginTime ,endTime);
    }

    void DecodeFinishCallBack()
    {
        _player.StopPlay();
        AudioTool.Log("decode finish!");
    }
}
