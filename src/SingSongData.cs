/*
 * Holds one sing-mode song: its server info, its parsed chart and lyrics, its dance motions and
 * the sizes of its download parts. Create builds it from a KSongInfo, or from only id, name,
 * artist and time; SetBmsData and SetLyricData later fill the parsed data from raw bytes.
 * CheckMotion then consumes the motions in time order.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Common;
using BELROREN;
using ResManager = Common.ResourceLoader;
using ProtoBuf;

public class SingSongData : SongData
{
    public int PreviewStart
    {
        get
        {
            return previewstart;
        }
    }

    public int PreviewEnd
    {
        get
        {
            return previewend;
        }
    }

    public int IsNew
    {
        get
        {
            return misnew;
        }
    }

    public static SingSongData Create(BELROREN.KSongInfo song)
    {
        SingSongData data = new SingSongData();
        data.mID = (uint)song.id;
        data.mBPM = (uint)(song.bpm);
        data.mType = song.type;
        data.mArtist = song.desc;
        data.mName = song.name;
        data.mTime = (uint)song.duration;
        data.mGender = (Gender)song.gender;

        // 240 / BPM / 16: at 120 BPM, 240 / 120 = 2, and 2 / 16 = 0.125. A BPM of 0 gives
        // infinity.
        data.mUnit = 240f / (float)data.mBPM / 16f;
        data.mDifficulty = (BpmLevel)Helper.CheckEnumLevel(typeof(BpmLevel), data.mBPM);

        data.previewstart = song.start;
        data.previewend = song.end;
        data.mSort = song.order;
        data.misopen = song.isopen;
        data.misnew = song.@new;

        return data;
    }

    public static SingSongData Create(uint id, string name, string artist, uint time)
    {
        // This form sets no BPM, unit, gender, difficulty or preview range; they stay at their
        // defaults.
        return new SingSongData { mID = id, mName = name, mTime = time, mArtist = artist };
    }

    public void SetLocalStatus(bool local)
    {
        mLocal = local;
    }

    public void SetBmsData(byte[] data)
    {
        // The chart bytes are read as UTF-8 text.
        mBMS = BmsData.Parse(System.Text.Encoding.UTF8.GetString(data));

        TextAsset asset = ResManager.Load<TextAsset>("Dancing/" + mID + ".txt");
        // Without a motion file, mMotions is left as it was, null if never set, which HasMotions
        // reports as no motions.
        if (null != asset)
        {
            mMotions = DancingManager.Instance.Analyze(asset.text);
        }
    }

    public void SetLyricData(byte[] data)
    {
        mLyric = Lyric.Parse(System.Text.Encoding.UTF8.GetString(data));
    }

    /// <summary>
    /// Holds four part sizes, with the array made on first call; index must be 0 to 3. The total is
    /// summed again from all four each time, e.g. sizes 10 and 5 at indexes 0 and 2 give 15.
    /// </summary>
    public void UpdateSize(int index, int size)
    {
        if (null == mSize)
        {
            mSize = new int[4];
        }
        mSize[index] = size;
        mTotalSize = 0;
        System.Array.ForEach(mSize, s => mTotalSize += s);
    }

    public void Select()
    {
    }

    /// <summary>
    /// Consumes every motion whose time has come and returns the last of them, or null if none is
    /// due. Removed entries are gone, so time must move forward, and mMotions must be non-null,
    /// which HasMotions checks.
    /// </summary>
    public MotionData CheckMotion(float time)
    {
        MotionData motion = null;

        while (mMotions.Count > 0 && time >= mMotions.Keys[0])
        {
            motion = mMotions[mMotions.Keys[0]];
            mMotions.RemoveAt(0);
        }

        return motion;
    }

    public bool HasMotions
    {
        get
        {
            return null != mMotions && mMotions.Count > 0;
        }
    }

    public bool Local
    {
        get
        {
            // Checks on each read whether the song's files exist locally.
            return Helper.CheckLocalFileExists(MusicManager.Instance.GetFilePaths(mID));
        }
    }

    public int[] Size
    {
        get
        {
            return mSize;
        }
    }

    public int TotalSize
    {
        get
        {
            return mTotalSize;
        }
    }

    public float Unit
    {
        get
        {
            return mUnit;
        }
    }

    public Lyric Lyrics
    {
        get
        {
            return mLyric;
        }
    }

    public Gender Gender
    {
        get
        {
            return mGender;
        }
    }

    public BmsData BMS
    {
        get
        {
            return mBMS;
        }
    }

    public BpmLevel Difficulty
    {
        get
        {
            return mDifficulty;
        }
    }

    private bool mLocal;
    private float mUnit;
    private int[] mSize;
    private int mTotalSize;
    private Lyric mLyric;
    private BmsData mBMS;
    private Gender mGender;
    private BpmLevel mDifficulty;
    private SortedList<float, MotionData> mMotions;
    private int previewstart;
    private int previewend;
    protected int misnew;
}
