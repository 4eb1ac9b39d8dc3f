/*
 * Wraps a native AAC codec library. Init configures the codec and allocates two unmanaged output
 * blocks: one of msMaxBufferLength bytes for encoded data and one eight times that size for
 * decoded PCM. EncodeAudio and DecodeAudio run the native calls into those blocks and copy the
 * results out to managed arrays. Both methods share the blocks, so they run under one lock and
 * need Init to have run first. Failures are logged through Log and reported as 0 or null rather
 * than thrown.
 */
using System;
using System.Runtime.InteropServices;

public class AudioTool
{
    /// <summary>
    /// Every logging path calls this delegate directly, so it must be assigned before Init runs.
    /// </summary>
    public static ToolLog Log;
    private const string FFDLL = "audio_tool";

    [DllImport(FFDLL, EntryPoint = "InitAAC")]
    private static extern void InitAAC(int sampleRate, int channel);

    [DllImport(FFDLL, EntryPoint = "EncodeAAC")]
    private static extern void EncodeAAC(byte[] inArray, int inLenght, IntPtr outArray, ref int outLenth);

    [DllImport(FFDLL, EntryPoint = "DecodeAAC")]
    private static extern void DecodeAAC(byte[] inArray, int inLenght, IntPtr outArray, ref int outLenth);

    /// <summary>
    /// The size checks read this at call time, while the unmanaged blocks keep the size they had
    /// when Init ran.
    /// </summary>
    public static int msMaxBufferLength = 1024 * 1024;
    public delegate void ToolLog(string info);
    private static byte[] mRecordBuffer = null;
    private static byte[] mPcmBuffer = null;
    private static byte[] mAacDataBuffer = null;
    /// <summary>
    /// Guards the shared unmanaged blocks and mPcmBuffer across EncodeAudio and DecodeAudio.
    /// </summary>
    private static object mLock = new object();
    private static IntPtr mAacDataPtr;
    private static IntPtr mPcmDataPtr;

    /// <summary>初始化编码器</summary>
    public static bool Init()
    {
        mAacDataBuffer = new byte[msMaxBufferLength];
        mAacDataPtr = Marshal.AllocHGlobal(msMaxBufferLength);
        mPcmDataPtr = Marshal.AllocHGlobal(msMaxBufferLength * 8);
        mPcmBuffer = new byte[msMaxBufferLength * 8];
        try
        {
            Log("Begin init aac...");
            InitAAC(44100, 1); Log("Init finish!");
            return true;
        }
        catch (Exception e)
        {
            Log(e.ToString());
        }
        catch
        {
            Log("Init coder fail, coder exception");
        }
        return false;
    }

    /// <summary>
    /// 编码
    /// </summary>
    /// <param name="pcmData">需编码数据</param>
    /// <param name="pcmSize">编码数据长度，作为编码后数据发送方，输出实际编码长度</param>
    /// <param name="destData">作为编码后数据发送方，需要提供足够大的数组</param>
    /// <returns>有效编码后数据大小</returns>
    public static int EncodeAudio(byte[] pcmData, ref int pcmSize, byte[] destData)
    {
        lock (mLock)
        {
            try
            {
                int p = pcmSize;
                // The length used is the smaller of pcmSize and the array length; for example,
                // pcmSize 5000 with a 4096-byte array encodes 4096 bytes.
                if (p > pcmData.Length)
                {
                    p = pcmData.Length;
                }
                // Input above msMaxBufferLength is refused and returns here, leaving pcmSize
                // unchanged.
                if (p > msMaxBufferLength)
                {
                    Log("Buffer size notenuge>" + p); return 0;
                }

                int outSize = msMaxBufferLength;
                int error = 0;

                EncodeAAC(pcmData, p, mAacDataPtr, ref outSize);
                if (error == 0 && outSize > 0)
                {
                    // A destination that is too small also returns without touching pcmSize; only
                    // the failure path below resets it to 0.
                    if (outSize > destData.Length)
                    {
                        Log("Dest buffer size not nenugth"); return 0;
                    }
                    Marshal.Copy(mAacDataPtr, destData, 0, outSize);
                    // On success pcmSize reports how many input bytes were consumed, and the
                    // return value is the encoded length.
                    pcmSize = p;
                    return outSize;
                }
            }
            catch (Exception e)
            {
                Log(e.ToString());
            }
            catch
            {
                Log("Decond audio fail, coder exception");
            }
            pcmSize = 0;
        }
        return 0;
    }

    /// <summary>
    /// 解码
    /// </summary>
    /// <param name="aacData">需要解码的数据</param>
    /// <param name="aacSize">需要解码的长度，返回解码后的数据长度</param>
    /// <param name="resultPcmSize">解码后数据长度</param>
    /// <returns>解码后数据 如果失败返回null</returns>
    public static byte[] DecodeAudio(byte[] aacData, ref int aacSize, ref int resultPcmSize)
    {
        lock (mLock)
        {
            try
            {
                int p = aacSize;
                if (p > aacData.Length)
                {
                    p = aacData.Length;
                }
                // The codec is given the full 8 MiB of output room that the native buffer holds.
                int outSize = msMaxBufferLength * 8;

                int error = 0;

                DecodeAAC(aacData, p, mPcmDataPtr, ref outSize);
                if (error == 0)
                {
                    // A negative or oversized length from the codec yields null with resultPcmSize
                    // set to 0.
                    if (outSize > mPcmBuffer.Length || outSize < 0)
                    {
                        Log("Result audio data size too more >" + outSize);
                        resultPcmSize = 0;
                        return null;
                    }
                    Marshal.Copy(mPcmDataPtr, mPcmBuffer, 0, outSize);
                    aacSize = p;
                    resultPcmSize = outSize;
                    // The result is a fresh array of exactly outSize bytes, so it stays valid
                    // after later calls overwrite mPcmBuffer.
                    byte[] result = new byte[outSize];
                    Buffer.BlockCopy(mPcmBuffer, 0, result, 0, outSize);
                    return result;
                }
                else Log("Decode fail");
            }
            catch (Exception e)
            {
                Log(e.ToString());
            }
            catch
            {
                Log("Decond audio fail, coder exception");
            }
        }
        return null;
    }
}
