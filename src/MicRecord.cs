/*
 * Records from the first microphone device into a looping clip and streams the new samples to an
 * encoding AudioTranscodeThread. At most once every 1/15 s per frame, Update reads the samples
 * written since the last read, handling the wrap at the end of the clip. It converts them to
 * 16-bit PCM, reports a volume value and appends the bytes with a running byte offset and a time
 * range counted in samples. Init must create the component; StartRecord begins capture through a
 * coroutine, and StopRecord ends the microphone and closes the transcoder, whose finish callback
 * sets mbRecordFinish.
 */
using System.Collections;
using UnityEngine;
[RequireComponent(typeof(AudioSource))]
public class MicRecord : LuaBehaviour
{
    /// <summary>
    /// Length in seconds of the looping microphone clip; the sample and byte buffers are sized from
    /// it.
    /// </summary>
    int RECORD_TIME = 2;
    AudioTranscodeThread mEncodeTool;
    string[] mMicArray;
    bool mbReady = false;
    bool mbStartRecord = false;
    bool mbRecordFinish = false;
    int mTotalSize = 0;
    int mTotalPcmSize = 0;
    int mLastRecordPos = 0;
    float mLastRecordTime = 0.0f;

    AudioSource mAudioSource;
    float[] recordSamples;
    byte[] audioBuffer;

    VoidCallBack mOnMicStart;
    FloatCallBack mOnGetVolume;
    OnEncodeBuffer mOnEncode;
    static float msOnceTime = 1.0f / 15.0f;
    /// <summary>
    /// Scale from float samples in the range -1 to 1 to signed 16-bit values.
    /// </summary>
    public static int msRescaleFactor = 32767;
    //variable for encode
    int mLastDataTime = 0;
    public MicRecord()
    {
        mEncodeTool = new AudioTranscodeThread(true);
    }
    public static MicRecord Init()
    {        
        string[] mMicArray = Microphone.devices;
        //test list
        foreach (string device in Microphone.devices)
        {
            AudioTool.Log("device name = " + device);
        }
        if (mMicArray.Length == 0)
        {
            AudioTool.Log("no mic device");
            return null;
        }
        GameObject obj = new GameObject("__MicRecrodObj__");
        MicRecord micRecord = obj.AddComponent<MicRecord>();
        micRecord.mMicArray = mMicArray;
        micRecord.mbReady = true;
        micRecord.mAudioSource = obj.GetComponent<AudioSource>();
        // At 44100 Hz with RECORD_TIME 2, the buffers hold the whole clip: 88200 samples and
        // 176400 bytes.
        micRecord.recordSamples = new float[micRecord.RECORD_TIME * 44100];
        micRecord.audioBuffer = new byte[micRecord.RECORD_TIME * 44100 * 2];
        AudioTool.Log("Init mic >" + (micRecord.mbReady ? "Succeed" : "Fail"));
        return micRecord;
    }
    public delegate void OnEncodeBuffer(byte[] buff,int length,int pos,int beginTime,int endTime);
    public bool StartRecord(VoidCallBack onMicStart, FloatCallBack onGetVolume,OnEncodeBuffer onEncode)
    {
        Debugger.Log("MicRecord::StartRecord");

        if (!mbReady || mbStartRecord)
        {
            return false;
        }
        mOnMicStart = onMicStart;
        mOnGetVolume = onGetVolume;
        mOnEncode = onEncode;

        mAudioSource.Stop();
        mAudioSource.loop = true;
        Debugger.Log("TODO:在android平台下检查是否插了耳机!");
        mAudioSource.mute = true;
        mAudioSource.volume = 1;
        StartCoroutine(CheckIfBegin());
        return true;
    }

    IEnumerator CheckIfBegin()
    {
        // Start recording
        mAudioSource.clip = Microphone.Start(mMicArray[0], true, RECORD_TIME, 44100);
        // Wait until the recording has started
        mAudioSource.Play();
        // Polls once per frame until the device reports that it is recording.
        while (!(Microphone.IsRecording(mMicArray[0]))) { yield return 0; }
        mEncodeTool.mMaxWaiteDataTimes = 2;
        mEncodeTool.Start(EncodeCallBack, EncodeFinishCallBack);
        mLastDataTime = 0;
        mTotalSize = 0;
        mTotalPcmSize = 0;
        // Record the current mic position
        mLastRecordPos = Microphone.GetPosition(mMicArray[0]);
        Debugger.Log("mLastRecordPos:" + mLastRecordPos);
        mLastRecordTime = Time.realtimeSinceStartup;
        mbStartRecord = true;
        mbRecordFinish = false;
        mOnMicStart();
    }

    public void StopRecord()
    {
        Debugger.Log("MicRecord::StopRecord");
        if (mbReady && mbStartRecord)
        {
            Microphone.End(mMicArray[0]);
            mAudioSource.Stop();
            mbStartRecord = false;
            mEncodeTool.Close();
        }
    }

    void OnDestroy()
    {
        StopRecord();
    }

    void Update()
    {
        int currentPos = Microphone.GetPosition(mMicArray[0]);
        // Reads only when recording, when at least 1/15 s has passed and when the microphone
        // position has moved.
        if (mbStartRecord && Time.realtimeSinceStartup - mLastRecordTime >= msOnceTime && currentPos != mLastRecordPos)
        {
            mLastRecordTime = Time.realtimeSinceStartup;
            // Copies the whole clip; the code below picks out the new range.
            mAudioSource.clip.GetData(recordSamples, 0);
            int sampleSize;
            int dataSize;
            float averageVolume = 0;
            if (currentPos > mLastRecordPos)
            {
                sampleSize = currentPos - mLastRecordPos;
                // Each sample becomes two bytes, and that size must fit AudioTool's buffer limit,
                // or recording stops.
                if (sampleSize * 2 > AudioTool.msMaxBufferLength)
                {
                    Debugger.LogError("Mic record data more big, check or set mLastRecordTime then more >" + sampleSize);
                    StopRecord();
                    mLastRecordPos = currentPos;
                    return;
                }
                dataSize = GetClipData(recordSamples, mLastRecordPos, sampleSize, audioBuffer, 0, ref averageVolume);
            }
            else
            {
                // The position wrapped: with an 88200-sample clip, last position 87000 and current
                // position 500, the first segment is 1200 samples and the total is 1700.
                int firstSegmentSize = mAudioSource.clip.samples - mLastRecordPos;
                sampleSize = firstSegmentSize + currentPos;
                if (sampleSize * 2 > AudioTool.msMaxBufferLength)
                {
                    Debugger.LogError("Mic record data more big, check or set mLastRecordTime then more >" + sampleSize);
                    StopRecord();
                    mLastRecordPos = currentPos;
                    return;
                }
                dataSize = GetClipData(recordSamples, mLastRecordPos, firstSegmentSize, audioBuffer, 0, ref averageVolume);
                if (currentPos > 0)
                {
                    // The second segment is written after the first, so dataSize becomes (1200 +
                    // 500) * 2 = 3400 bytes.
                    dataSize = GetClipData(recordSamples, 0, currentPos, audioBuffer, firstSegmentSize, ref averageVolume);
                }
            }
            mLastRecordPos = currentPos;
            mTotalPcmSize += sampleSize;
            mOnGetVolume (averageVolume);
            // The position is the running byte offset, and the time range runs from the previous
            // chunk's end to the new total sample count.
            mEncodeTool.AppendData(audioBuffer, dataSize, mTotalSize, mLastDataTime, mTotalPcmSize);
            mLastDataTime = mTotalPcmSize;
            mTotalSize += dataSize;
        }
    }

    /// <summary>
    /// Returns the end byte offset, (outPos + length) * 2, rather than the bytes written by this
    /// call; returns -1 when an array is null or too small.
    /// </summary>
    public static int GetClipData(float[] samples, int pos, int length, byte[] outData, int outPos, ref float volume)
    {
        if (samples == null) return -1;
        if (outData == null) return -1;
        if (samples.Length < pos + length) return -1;
        if (outData.Length < (outPos + length) * 2) return -1;
        volume = 0;
        for (int i = 0; i < length; i++)
        {
            volume += Mathf.Abs(samples[pos + i]);
            short value = (short)(samples[pos + i] * msRescaleFactor);
            // Low byte first, so the output is little-endian 16-bit PCM.
            outData[(outPos + i) * 2] = (byte)value;
            outData[(outPos + i) * 2 + 1] = (byte)(value >> 8);
        }
        // The integer division runs first: with a length of 2940, 44100 / 2940 is 15, so the sum
        // is scaled by 0.45.
        volume *= (44100 /length* 0.03f);
        return (outPos + length) * 2;
    }
    void EncodeCallBack(byte[] buff, int length, int pos, int beginTime, int endTime)
    {
        // Runs on the transcoder's worker thread, not on Unity's main thread.
        mOnEncode(buff, length, pos, beginTime, endTime);
    }

    void EncodeFinishCallBack()
    {
        // Set from the transcoder's worker thread when it finishes after Close.
        mbRecordFinish = true;
        AudioTool.Log("encode finish!");
    }
}
