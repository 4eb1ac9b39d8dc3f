/*
 * BlendManager keeps one shared, lazily created dictionary that maps each BlendMode to a
 * BlendModeData record. BlendModeData is a struct of float audio settings laid out in sequence,
 * and callers can only read those settings. Initialize has an empty body, so calling it changes
 * nothing.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CWUtils;
using BELROREN;

public class BlendManager
{
    Dictionary<BlendMode, BlendModeData> mData;
    BlendManager()
    {
        mData = new Dictionary<BlendMode, BlendModeData>();
    }

    static BlendManager mInstance = null;

    public static BlendManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new BlendManager();
            }
            return mInstance;
        }
    }

    public void Initialize()
	{
	}

    /// <summary>
    /// Indexes the dictionary directly, so a mode with no entry throws KeyNotFoundException instead
    /// of returning a zeroed struct.
    /// </summary>
    public BlendModeData GetBlendData(BlendMode mode)
    {
        return mData[mode];
    }
}


/// <summary>
/// Sequential layout keeps the property backing fields in declaration order in memory, which
/// matters if the struct is passed to native code.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct BlendModeData
{
    /// <summary>
    /// Every setter is private, so outside the struct these values can only be read.
    /// </summary>
    public float Room
    {
        get;
        private set;
    }
    public float RoomLF
    {
        get;
        private set;
    }
    public float Reverb
    {
        get;
        private set;
    }
    public float RoomHF
    {
        get;
        private set;
    }
    public float Density
    {
        get;
        private set;
    }
    public float DryLevel
    {
        get;
        private set;
    }
    public float DecayTime
    {
        get;
        private set;
    }
    public float Diffusion
    {
        get;
        private set;
    }
    public float Reflactions
    {
        get;
        private set;
    }
    public float ReverbDelay
    {
        get;
        private set;
    }
    public float HFReference
    {
        get;
        private set;
    }
    public float LFReference
    {
        get;
        private set;
    }
    public float DecayHFRatio
    {
        get;
        private set;
    }
    public float ReflactionsDelay
    {
        get;
        private set;
    }
    public float RoomRollofFactor
    {
        get;
        private set;
    }
}
