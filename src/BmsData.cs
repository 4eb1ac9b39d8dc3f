/*
 * Turns BMS chart text into note arrays for two chart styles. Parse keeps timing in seconds,
 * derived from the '#BPM' line, and returns notes ordered by time. DanceParse keeps timing as
 * integer ticks, 32 per measure, and also gathers tempo changes. Both read '#NNNNN:pairs' lines,
 * where the number gives the measure, the note kind and the lane, and each two-character hex pair
 * fills an equal slot of that measure. Long-note endpoints are collected per lane and then paired
 * into notes with a start and a length, and GetChannel turns a lane enum value into its lane
 * digit.
 */
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using UnityEngine;
using XLua;

[Hotfix]
public class BmsData
{
    #region Fields
    /// <summary>
    /// Integer part of the last '#BPM' value read by either parser.
    /// </summary>
    private int mBpm;
    /// <summary>
    /// Measure number of the last data line parsed; every such line overwrites it, so it ends as
    /// the measure of the final one.
    /// </summary>
    private int mBeatsCount;
    private BmsNote[] mNotes;
    private BpmItem[] mBpms;

    /// <summary>
    /// Seconds per measure in Parse, 240 / bpm, which is four beats of 60 / bpm; DanceParse leaves
    /// this and mShotDuration at zero.
    /// </summary>
    private float mBeatDuration;
    /// <summary>
    /// One sixteenth of mBeatDuration; Parse uses it as the short-note length and shifts every note
    /// time by half of it.
    /// </summary>
    private float mShotDuration;
    #endregion

    #region Methods
    /// <summary>
    /// Returns a new array with length notes starting at startIndex; Array.Copy throws if that
    /// range runs past mNotes.
    /// </summary>
    public BmsNote[] GetNotes(int startIndex, int length)
    {
        BmsNote[] notes = new BmsNote[length];
        System.Array.Copy(mNotes, startIndex, notes, 0, length);
        return notes;
    }
    #endregion

    #region Properties
    public BmsNote[] Notes
    {
        get { return mNotes; }
    }

    public BpmItem[] Bpms
    {
        get { return mBpms; }
    }

    public int Bpm
    {
        get { return mBpm; }
    }

    /// <summary>
    /// Adds one because measure numbers start at 0, so a last data line in measure 3 gives 4.
    /// </summary>
    public int BeatsCount
    {
        get { return mBeatsCount + 1; }
    }

    public float BeatDuration
    {
        get { return mBeatDuration; }
    }

    public float ShotDuration
    {
        get { return mShotDuration; }
    }
    #endregion

    #region Static Parse Methods
    public static BmsData Parse(string text)
    {
        float t;
        float shotDuration = 0;
        BmsData data = new BmsData();
        // Keyed by note time so Values come out in ascending time; SortedList.Add throws if two
        // notes share the same time.
        SortedList<float, BmsNote> notes = new SortedList<float, BmsNote>();
        // One list of long-note times per SingBmsChannel name, indexed by GetChannel minus one.
        List<float>[] longNotes = new List<float>[System.Enum.GetNames(typeof(SingBmsChannel)).Length];
        for (int i = 0; i < longNotes.Length; i++)
        {
            longNotes[i] = new List<float>();
        }
        string[] lines = text.Split('\n');
        int j;
        foreach (var line in lines)
        {
            if (line.StartsWith("#BPM"))
            {
                // The tempo is the second space-separated token, e.g. '#BPM 120' gives a 2 s
                // measure and a 0.125 s shotDuration; data lines read before it get zero
                // durations.
                float bpm = float.Parse(line.Trim().Split(' ')[1], CultureInfo.InvariantCulture);
                data.mBpm = (int)bpm;
                data.mBeatDuration = 240f / bpm;
                shotDuration = data.mBeatDuration / 16f;
                data.mShotDuration = shotDuration;
            }
            // The part between '#' and ':' must parse as an unsigned number, so header lines
            // without one are skipped.
            if (line.Contains(":") && line.StartsWith("#"))
            {
                uint parsedUint;
                var parts = line.Split(':');
                string notesString = parts[1].Trim();
                string sess = parts[0].Substring(1, parts[0].Length - 1).Trim();
                if (uint.TryParse(sess, out parsedUint))
                {
                    // Needs a nonzero tens digit: hundreds and above give the measure, tens the
                    // note kind, ones the lane, so 315 is measure 3, kind 1, lane 5, while 305 or
                    // 5 are dropped.
                    if (parsedUint > 10 && parsedUint % 100 > 10)
                    {
                        uint channel = parsedUint % 10;
                        data.mBeatsCount = Mathf.FloorToInt(parsedUint * 0.01f);
                        // Measure start in seconds; at 120 BPM, measure 3 starts at 6 s.
                        float firstTime = (data.mBeatsCount - 0) * data.mBeatDuration;

                        var channelNotes = longNotes[GetChannel((SingBmsChannel)(byte)channel) - 1];
                        // Tens digit 1 means a short note; any other digit is treated as a
                        // long-note endpoint.
                        BmsType type = ((parsedUint % 100 - channel) / 10) == 1 ? BmsType.Short : BmsType.Long;

                        // The pairs split the measure evenly: four pairs at 2 s per measure are
                        // 0.5 s apart.
                        int count = notesString.Length / 2;
                        float interval = data.mBeatDuration / count;
                        for (j = 0; j < count; j++)
                        {
                            int index = j * 2;
                            int num = int.Parse(notesString.Substring(index, 2), NumberStyles.HexNumber);
                            // Pair '00' is an empty slot; a nonzero value marks a note and becomes
                            // a short note's Num.
                            if (num > 0)
                            {
                                // Example: measure 3, slot 1 of 4 at 120 BPM gives 6 + 0.5 +
                                // 0.0625 = 6.5625 s.
                                t = firstTime + interval * j + shotDuration * 0.5f;
                                if (type == BmsType.Short)
                                {
                                    notes.Add(t, new BmsNote(t, shotDuration, GetChannel((SingBmsChannel)(byte)channel) - 1, int.Parse(notesString.Substring(index, 2), NumberStyles.HexNumber)));
                                }
                                else
                                {
                                    // Only the time is kept; endpoints are paired later in the
                                    // order they were read.
                                    channelNotes.Add(t);
                                }
                               
                            }
                        }
                    }
                }
            }
        }

        for (int i = 0; i < longNotes.Length; i++)
        {
            // Rebuilds the lane enum value from the name 'Level{i+1}', so SingBmsChannel names
            // must follow that pattern for every list.
            SingBmsChannel ch = (SingBmsChannel)System.Enum.Parse(typeof(SingBmsChannel), string.Format("Level{0}", i + 1));
            // Consecutive entries form the start and end of one long note.
            for (j = 0; j < longNotes[i].Count; j += 2)
            {
                t = longNotes[i][j];
                // Length is end minus start plus 1/32 of a measure, and Num is always 1; 6.5625 to
                // 7.5625 at 2 s per measure gives 1.0625 s.
                notes.Add(t, new BmsNote(t, longNotes[i][j + 1] - t + data.mBeatDuration / 32, GetChannel(ch) - 1, 1));
            }
        }

        data.mNotes = new List<BmsNote>(notes.Values).ToArray();
        Debugger.Log("Notes in BMS : " + data.mNotes.Length);
        return data;
    }
    public static BmsData DanceParse(string text)
    {
        // Positions are whole ticks; because t is an int, the int BmsNote constructor is chosen,
        // filling Line, Duration and End and leaving the time fields zero.
        int t;
        BmsData data = new BmsData();
        List<BmsNote> notelist = new List<BmsNote>();
        List<TimeNum>[] longNotes = new List<TimeNum>[System.Enum.GetNames(typeof(DanceBmsChannel)).Length];
        // Tempos defined by '#BPMxx value' lines, keyed by hex index xx; it fills while lines are
        // scanned, so a definition must come before any line that refers to it.
        Dictionary<int, float> bpmDic = new Dictionary<int, float>();
        List<BpmItem> bpms=new List<BpmItem>();
        for (int i = 0; i < longNotes.Length; i++)
        {
            longNotes[i] = new List<TimeNum>();
        }
        string[] lines = text.Split('\n');
        int j;
        foreach (var line in lines)
        {
            // '#BPM ' with a space sets the base tempo; '#BPMxx' without one defines an indexed
            // tempo.
            if (line.StartsWith("#BPM "))
            {
                float bpm = float.Parse(line.Trim().Split(' ')[1], CultureInfo.InvariantCulture);
                data.mBpm = (int)bpm;
            }
            else if (line.StartsWith("#BPM"))
            {
                // Characters 4 and 5 are the hex index, e.g. '#BPM0A 150' stores 150 under key 10.
                int bpmNum = int.Parse(line.Substring(4,2), NumberStyles.HexNumber);
                float bpm = float.Parse(line.Trim().Split(' ')[1], CultureInfo.InvariantCulture);
                bpmDic[bpmNum] = bpm;
            }
            if (line.Contains(":") && line.StartsWith("#"))
            {
                uint parsedUint;
                var parts = line.Split(':');
                string notesString = parts[1].Trim();
                string sess = parts[0].Substring(1, parts[0].Length - 1).Trim();
                // Unlike Parse, there is no range check: every line whose header parses is read.
                if (uint.TryParse(sess, out parsedUint))
                {
                        uint channel = parsedUint % 10;
                        int count = Mathf.FloorToInt(parsedUint * 0.01f);
                        data.mBeatsCount = count;

                        var channelNotes = longNotes[GetChannel((DanceBmsChannel)(byte)channel) - 1];
                        // The tens digit is cast directly to BmsType, which here can also select
                        // the Special kind.
                        BmsType type = (BmsType)(byte)((parsedUint % 100 - channel) / 10);

                        int linecount = notesString.Length / 2;
                        // Whole ticks per slot out of 32: four pairs give 8, three pairs give 10
                        // by truncation.
                        int interval = 32 / linecount;
                        for (j = 0; j < linecount; j++)
                        {
                            int index = j * 2;
                            int num = int.Parse(notesString.Substring(index, 2), NumberStyles.HexNumber);
                            if (num > 0)
                            {
                                // Example: measure 2, slot 1 of 4 gives 2 * 32 + 8 = 72.
                                t = count * 32 + interval * j ;
                                if (type == BmsType.Short)
                                {
                                    // Short notes last one tick, and Num is the hex value.
                                    notelist.Add(new BmsNote(t, 1, GetChannel((DanceBmsChannel)(byte)channel) - 1, int.Parse(notesString.Substring(index, 2), NumberStyles.HexNumber)));
                                }
                                else if(type==BmsType.Long)
                                {
                                     channelNotes.Add(new TimeNum(t, int.Parse(notesString.Substring(index, 2), NumberStyles.HexNumber)));
                                }
                                else if(type==BmsType.Special)
                                {
                                    // Lane 3 carries the tempo itself in hex, so '78' is 120; lane
                                    // 8 carries an index into bpmDic, whose indexer throws
                                    // KeyNotFoundException for an undefined key.
                                    if (channel == 3)
                                    {
                                        float parsedBpm = int.Parse(notesString.Substring(index, 2), NumberStyles.HexNumber);
                                        bpms.Add(new BpmItem(t, parsedBpm));
                                    }
                                    else if (channel == 8)
                                    {
                                        int parsedBpmNum = int.Parse(notesString.Substring(index, 2), NumberStyles.HexNumber);
                                        float parsedBpm = bpmDic[parsedBpmNum];
                                        bpms.Add(new BpmItem(t, parsedBpm));
                                    }
                                }
                            }
                        }
                    
                }
            }
        }

        for (int i = 0; i < longNotes.Length; i++)
        {
            DanceBmsChannel ch = (DanceBmsChannel)System.Enum.Parse(typeof(DanceBmsChannel), string.Format("Level{0}", i + 1));
            for (j = 0; j < longNotes[i].Count; j += 2)
            {
                t = longNotes[i][j].line;
                // Duration is end minus start plus one tick, and Num comes from the start
                // endpoint; endpoints at 72 and 88 give 17.
                notelist.Add(new BmsNote(t, longNotes[i][j + 1].line - t + 1, GetChannel(ch) - 1, longNotes[i][j].num));
            }
        }
        // Notes keep the order they were read, with long notes appended after every short note;
        // nothing here sorts them.
        data.mNotes = notelist.ToArray();
        data.mBpms = bpms.ToArray();
        Debugger.Log("Notes in BMS : " + data.mNotes.Length);
        return data;
    }

    /// <summary>
    /// Reads the last character of the value's name as a digit, e.g. Level3 gives 3; callers
    /// subtract one to get a zero-based lane.
    /// </summary>
    public static int GetChannel(SingBmsChannel channel)
    {
        string ss = channel.ToString();
        return int.Parse(ss.Substring(ss.Length - 1, 1));
    }
    public static int GetChannel(DanceBmsChannel channel)
    {
        string ss = channel.ToString();
        return int.Parse(ss.Substring(ss.Length - 1, 1));
    }

    #endregion
}

/// <summary>
/// Tick position and hex value of one long-note endpoint collected by DanceParse.
/// </summary>
public struct TimeNum
{
    public int line;
    public int num;

    public TimeNum(int line, int num)
    {
        this.line = line;
        this.num = num;
    }
}

/// <summary>
/// A tempo change: the tick where it starts and the new BPM.
/// </summary>
public struct BpmItem
{
    public int line;
    public float bpm;

    public BpmItem(int line, float bpm)
    {
        this.line = line;
        this.bpm = bpm;
    }
}

/// <summary>
/// A note in one of two unit systems: the int constructor takes tick positions (DanceParse) and the
/// float constructor takes seconds (Parse); the other set of fields stays zero.
/// </summary>
public struct BmsNote
{
    #region Fields
    int level;
    int num;
    int end;
    int line;
    int duration;
    float time;
    float fduration;
    float fend;
    #endregion

    #region Constructors
    public BmsNote(int line, int duration, int level, int num)
    {
        this.line = line;
        this.level = level;
        this.num = num;
        this.duration = duration;
        // End is Line plus Duration, e.g. 72 + 17 = 89.
        end = this.line + this.duration;
        time = 0;
        fend = 0;
        fduration = 0;
    }

    public BmsNote(float time, float fduration, int level, int num)
    {
        this.line = 0;
        this.level = level;
        this.num = num;
        this.duration = 0;
        this.end = 0;
        this.time = time;
        this.fduration = fduration;
        // FEnd is Time plus FDuration, e.g. 6.5625 + 1.0625 = 7.625 s.
        this.fend = this.time + this.fduration;
    }
    #endregion

    #region Properties
    public int End
    {
        get { return end; }
    }

    public int Level
    {
        get { return level; }
    }

    public int Line
    {
        get { return line; }
    }

    public int Duration
    {
        get { return duration; }
    }

    public int Num
    {
        get { return num; }
    }

    public float Time
    {
        get { return time; }
    }

    public float FDuration
    {
        get { return fduration; }
    }

    public float FEnd
    {
        get { return fend; }
    }
    #endregion
}
