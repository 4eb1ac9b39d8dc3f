/*
 * Builds and reads the parts of a 16-bit PCM WAV file: WaveHeader holds the 36-byte RIFF header
 * with its fmt chunk, and WaveData holds the data chunk. A writer creates a header from sample
 * rate, channel count and body size, then concatenates WaveHeader.ToBytes and WaveData.ToBytes to
 * get a full file. Parse reads the same fixed offsets back without checking the symbols or format.
 */
using System;
using System.Text;

public struct WaveHeader
{
    private string mResourceSymbol;
    private int mBytesBehind;
    private string mFileSymbol;
    private string mFormatSymbol;
    /// <summary>
    /// Size of the fmt chunk body, 16 for PCM.
    /// </summary>
    private int mFilter;
    /// <summary>
    /// Audio format code; 1 means uncompressed PCM.
    /// </summary>
    private short mFormatType;
    private short mChannels;
    private int mSampleRates;
    private int mByteRates;
    /// <summary>
    /// Block alignment: bytes per sample frame across all channels.
    /// </summary>
    private short mSampleSize;
    /// <summary>
    /// Bits per sample; the constructor sets 16.
    /// </summary>
    private short mPcmWidth;
    public WaveHeader(int sampleRates, int channels, int bodySize)
    {
        mFilter = 16;
        mPcmWidth = 16;
        mFormatType = 1;
        mFileSymbol = "WAVE";
        mFormatSymbol = "fmt ";
        mResourceSymbol = "RIFF";
        mSampleRates = sampleRates;
        mChannels = (short)channels;
        // 36 covers the 28 header bytes after this field plus the 8-byte data chunk prefix, e.g. a
        // 1000-byte body gives 1036.
        mBytesBehind = 36 + bodySize;
        // Two bytes per sample at 16 bits, so stereo gives 4.
        mSampleSize = (short)(channels * 2);
        // For example 44100 Hz stereo gives 44100 * 2 * 2 = 176400 bytes per second.
        mByteRates = mSampleRates * 2 * channels;
    }
    /// <summary>
    /// Needs at least 36 bytes in data; shorter input makes the fixed-offset reads throw.
    /// </summary>
    public static WaveHeader Parse(byte[] data)
    {
        WaveHeader header = new WaveHeader();
        header.mResourceSymbol = Encoding.ASCII.GetString(data, 0, 4);
        header.mBytesBehind = BitConverter.ToInt32(data, 4);
        header.mFileSymbol = Encoding.ASCII.GetString(data, 8, 4);
        header.mFormatSymbol = Encoding.ASCII.GetString(data, 12, 4);
        header.mFilter = BitConverter.ToInt32(data, 16);
        header.mFormatType = BitConverter.ToInt16(data, 20);
        header.mChannels = BitConverter.ToInt16(data, 22);
        header.mSampleRates = BitConverter.ToInt32(data, 24);
        header.mByteRates = BitConverter.ToInt32(data, 28);
        header.mSampleSize = BitConverter.ToInt16(data, 32);
        header.mPcmWidth = BitConverter.ToInt16(data, 34);
        return header;
    }
    /// <summary>
    /// Needs a header made by the constructor or Parse; a default instance has null symbols, which
    /// Encoding.GetBytes rejects.
    /// </summary>
    public static byte[] ToBytes(WaveHeader header)
    {
        byte[] data = new byte[WaveHeader.HeaderSize];
        Array.Copy(Encoding.ASCII.GetBytes(header.mResourceSymbol), 0, data, 0, 4);
        Array.Copy(BitConverter.GetBytes(header.mBytesBehind), 0, data, 4, 4);
        Array.Copy(Encoding.ASCII.GetBytes(header.mFileSymbol), 0, data, 8, 4);
        Array.Copy(Encoding.ASCII.GetBytes(header.mFormatSymbol), 0, data, 12, 4);
        Array.Copy(BitConverter.GetBytes(header.mFilter), 0, data, 16, 4);
        Array.Copy(BitConverter.GetBytes(header.mFormatType), 0, data, 20, 2);
        Array.Copy(BitConverter.GetBytes(header.mChannels), 0, data, 22, 2);
        Array.Copy(BitConverter.GetBytes(header.mSampleRates), 0, data, 24, 4);
        Array.Copy(BitConverter.GetBytes(header.mByteRates), 0, data, 28, 4);
        Array.Copy(BitConverter.GetBytes(header.mSampleSize), 0, data, 32, 2);
        Array.Copy(BitConverter.GetBytes(header.mPcmWidth), 0, data, 34, 2);
        return data;
    }
    public int Filter { get { return this.mFilter; } }
    public int ByteRates { get { return this.mByteRates; } }
    public int BytesBehind { get { return this.mBytesBehind; } }
    public int SampleRates { get { return this.mSampleRates; } }
    public short Channels { get { return this.mChannels; } }
    public short PcmWidth { get { return this.mPcmWidth; } }
    public short SampleSize { get { return this.mSampleSize; } }
    public short FormatType { get { return this.mFormatType; } }
    public string FileSymbol { get { return this.mFileSymbol; } }
    public string FormatSymbol { get { return this.mFormatSymbol; } }
    public string ResourceSymbol { get { return this.mResourceSymbol; } }

    /// <summary>
    /// The 12-byte RIFF descriptor plus the 24-byte fmt chunk.
    /// </summary>
    public static int HeaderSize = 36;
}

public struct WaveData
{
    private static string mSymbol = "data";
    private byte[] mData;
    public WaveData(byte[] data)
    {
        this.mData = data;
    }
    /// <summary>
    /// Writes the "data" tag, the sample byte count, then the samples, so 1000 sample bytes give a
    /// 1008-byte array.
    /// </summary>
    public static byte[] ToBytes(WaveData data)
    {
        byte[] ret = new byte[data.Size];
        Array.Copy(Encoding.ASCII.GetBytes(WaveData.mSymbol), 0, ret, 0, 4);
        Array.Copy(BitConverter.GetBytes(data.DataLength), 0, ret, 4, 4);
        Array.Copy(data.Data, 0, ret, 8, data.Data.Length);
        return ret;
    }
    public int Size
    {
        get { return (int)this.DataLength + 8; }
    }
    public byte[] Data { get { return this.mData; } }
    public uint DataLength { get { return (uint)this.mData.Length; } }
    public string Symbol { get { return WaveData.mSymbol; } }
}
