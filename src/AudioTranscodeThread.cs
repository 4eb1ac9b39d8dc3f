/*
 * Buffers incoming PCM chunks and encodes or decodes them on a background thread through
 * AudioTool. Callers append chunks under a lock into a main stream, placed by byte position. The
 * worker thread swaps that stream with its own under the same lock, transcodes the swapped bytes
 * and reports each output with a running output offset and time range. When an encode fails, its
 * bytes are kept and sent again at the front of the next batch. Start must run first because it
 * creates the event that AppendData and Close signal; Close wakes the thread, which calls the
 * finish callback once no new data is waiting.
 */
using System.IO;
using System.Threading;
public class AudioTranscodeThread
{
    ManualResetEvent mHaveDataEvent;
    Thread mTranscodeThread;
    bool mExit = false;
    bool mFinish = false;

    MemoryStream mMainBuffer;
    MemoryStream mThreadBuffer;
    MemoryStream mFailBuffer;

    object mBufferLock = new object();

    /// <summary>
    /// Caller byte position that maps to offset zero of mMainBuffer; -1 until the first append
    /// after Start.
    /// </summary>
    int mBenginPos = -1;
    int mEndPos = -1;
    int mBeginTime;
    int mEndTime;
    int mFailTime;

    int mTransformSize = 0;

    /// <summary>
    /// Number of appends per wakeup of the worker thread; with 2, every second AppendData sets the
    /// event.
    /// </summary>
    public int mMaxWaiteDataTimes = 1;
    int mCurWaiteDataTimes = 0;
    byte[] mEncodeBuff = null;
    TranscodeCallBack mEncodeCallBack;
    TranscodeFinishCallBack mFinishCallBack;

    bool mIsEncode;    
    public AudioTranscodeThread(bool isEncode)
    {
        mEncodeBuff = new byte[AudioTool.msMaxBufferLength];
        mIsEncode = isEncode;
        mMainBuffer = new MemoryStream();
        mThreadBuffer = new MemoryStream();
        mFailBuffer = new MemoryStream();
    }
    public static void Log(string info)
    {
        AudioTool.Log(info);
    }
    public void AppendData(byte[] pcmData, int pcmSize,int pos,int beginTime,int endTime)
    {
        if(mExit)
            return;
        lock (mBufferLock)
        {
            if (mBenginPos == -1)
                mBenginPos = pos;
            // Chunks positioned before the current base are dropped.
            if (pos >= mBenginPos)
            {
                // Position zero means this chunk is the first of a new batch, so it fixes the
                // batch's begin time.
                if (mMainBuffer.Position == 0)
                {
                    mBeginTime = beginTime;
                }
                if (pos+pcmSize > mEndPos)
                    mEndPos = pos + pcmSize;
                if (endTime > mEndTime)
                    mEndTime = endTime;
                // Writes relative to the base so chunks land at their own offsets; with base 1000,
                // a chunk at position 1400 is written at 400.
                mMainBuffer.Position = pos - mBenginPos;
                mMainBuffer.Write(pcmData, 0, pcmSize);;
                if (++mCurWaiteDataTimes >= mMaxWaiteDataTimes)
                {
                    mHaveDataEvent.Set();
                    mCurWaiteDataTimes = 0;
                }
            }
        } 
    }
    public void Start(TranscodeCallBack callBack,TranscodeFinishCallBack finish)
    {
        mExit = false;
        mFinish = false;
        mEncodeCallBack = callBack;
        mFinishCallBack = finish;
        mBenginPos = -1;
        mEndPos = -1;
        mBeginTime = mEndTime = mFailTime = 0;
        mTransformSize = 0;
        mMainBuffer.Position = 0;
        mMainBuffer.SetLength(0);
        mThreadBuffer.Position = 0;
        mThreadBuffer.SetLength(0);
        mFailBuffer.Position = 0;
        mFailBuffer.SetLength(0);
        mHaveDataEvent = new ManualResetEvent(false);
        mTranscodeThread = new Thread(EncodeThread);
        mTranscodeThread.Start();
    }
    public void Close()
    {
        mExit = true;
        mHaveDataEvent.Set();
    }

    void EncodeThread()
    {
        while (!mFinish)
        {
            if (mHaveDataEvent.WaitOne())
            {
                // Reset before the work is done, so an append that arrives during transcoding sets
                // the event again and causes another pass.
                mHaveDataEvent.Reset();
                int beginTime = 0;
                int endTime = 0;
                if (mMainBuffer.Length > 0)
                {
                    // The swap happens under the lock so the producer keeps writing into the other
                    // stream while this thread transcodes.
                    lock (mBufferLock)
                    {
                        MemoryStream swap = mThreadBuffer;
                        mThreadBuffer = mMainBuffer;
                        mMainBuffer = swap;
                        beginTime = mBeginTime;
                        endTime = mEndTime;
                        // The next batch starts where the furthest written chunk ended, which
                        // matches offset zero of the emptied stream.
                        mBenginPos = mEndPos;
                    }
                }
                else if (mExit)
                {
                    // Exit was requested and nothing is queued, so the thread finishes; the empty
                    // thread buffer skips the rest of this pass.
                    mFinishCallBack();
                    mFinish = true;
                }
                int length = (int)mThreadBuffer.Length;
                if (length <= 0)
                {
                    continue;
                }
                //encode
                if (mFailBuffer.Length > 0&&mIsEncode)
                {
                    mFailBuffer.Write(mThreadBuffer.GetBuffer(), 0, length);
                    MemoryStream mSwap = mThreadBuffer;
                    mThreadBuffer = mFailBuffer;
                    length = (int)mThreadBuffer.Length;
                    mFailBuffer = mSwap;
                    mFailBuffer.Position = 0;
                    mFailBuffer.SetLength(0);
                    beginTime = mFailTime;
                }
                int resultSize = 0;
                switch (mIsEncode)
                {
                    case true:
                        resultSize = AudioTool.EncodeAudio(mThreadBuffer.GetBuffer(), ref length, mEncodeBuff);
                        break;
                    case false:
                        // Decoding returns its own output array, which replaces mEncodeBuff.
                        mEncodeBuff = AudioTool.DecodeAudio(mThreadBuffer.GetBuffer(), ref length, ref resultSize);
                        break;
                }
                if (resultSize > 0)
                {
                    if (mEncodeCallBack != null)
                        mEncodeCallBack(mEncodeBuff, resultSize, mTransformSize, beginTime, endTime);
                    // Running count of output bytes gives each callback its output offset; outputs
                    // of 300 and then 250 bytes are reported at offsets 0 and 300.
                    mTransformSize += resultSize;
                }
                else if (!mExit && mIsEncode)//encode failed
                {
                    // The failed bytes move to mFailBuffer for a retry; the stream swapped in was
                    // emptied earlier and is cleared below.
                    MemoryStream mSwap = mThreadBuffer;
                    mThreadBuffer = mFailBuffer;
                    mFailBuffer = mSwap;
                    mFailTime = beginTime;
                }
                mThreadBuffer.SetLength(0);
                mThreadBuffer.Position = 0;
                // Exit was requested and nothing was appended since the swap, so this is the last
                // pass.
                if (mExit && mMainBuffer.Position == 0)//encode finish
                {
                    mFinishCallBack();
                    mFinish = true;
                }
                else if (mMainBuffer.Position != 0)//something happend
                {
                    // Data arrived during transcoding, so the thread signals itself to run again.
                    mHaveDataEvent.Set();
                }
            }
        }
    }
}
