/*
 * Turns beatmap text into tap notes, sliders and break spans whose millisecond times are converted
 * to chart ticks. Parse makes two passes over the same lines with one shared state variable. The
 * first pass reads the slider multiplier and the first timing line. The second pass uses that
 * timing value to convert Events break periods and HitObjects entries. Results go into a new
 * OsuData, whose getters defer to a Lua delegate when one is set.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using XLua;

public class OsuData
{
    /// <summary>
    /// Holds 60000 divided by the timing value read in Parse; the tick conversions use the raw
    /// value instead. For example, 500 gives 120.
    /// </summary>
    private float mBpm;
    private OsuNote[] mNotes;
    private List<BreakNote> mBreaks;

    //时序标记
    enum OSUParseState 
    {
        /// <summary>
        /// None scans for section headers, and each other state marks the section the current line
        /// belongs to.
        /// </summary>
        OSUParseState_None,
        OSUParseState_Timing,
        OSUParseState_Notes,
        OSUParseState_Events,
        OSUParseState_Breaks,
    }

    private XLua.LuaTable __Hotfix_xluaStateTable = null;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate499 __Hotfix0_get_Notes = null;
    private static XLua.__Gen_Hotfix_Delegate490 __Hotfix0_get_Breaks = null;
    private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_Bpm = null;
    private static XLua.__Gen_Hotfix_Delegate500 __Hotfix0_Parse = null;
    public  OsuData()
    {
		if (_c__Hotfix0_ctor != null) {
     				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
     			}}
    public OsuNote[] Notes
    {
        get
        {
			if (__Hotfix0_get_Notes != null) {
 				return __Hotfix0_get_Notes(__Hotfix_xluaStateTable);
 			}
            return mNotes;
        }
    }
    public List<BreakNote> Breaks
    {
        get
        {
			if (__Hotfix0_get_Breaks != null) {
 				return __Hotfix0_get_Breaks(__Hotfix_xluaStateTable);
 			}
            return mBreaks;
        }
    }
    public float Bpm
    {
        get
        {
			if (__Hotfix0_get_Bpm != null) {
 				return __Hotfix0_get_Bpm(__Hotfix_xluaStateTable);
 			}
            return mBpm;
        }
    }

    /// <summary>
    /// Expects a timing line right after [TimingPoints] with a numeric second field. A malformed
    /// field makes Parse throw FormatException, and a line with too few fields makes it throw
    /// IndexOutOfRangeException.
    /// </summary>
    public static OsuData Parse(string text)
    {
		if (__Hotfix0_Parse != null) {
 				return __Hotfix0_Parse(text);
 			}
        OsuData osuData = new OsuData();
        List<OsuNote> osuNotes = new List<OsuNote>();
        List<BreakNote> breakNotes = new List<BreakNote>();
        //解析BPM
        OSUParseState state = OSUParseState.OSUParseState_None;
        float bpm = 0;
        // Stays 1 when there is no SliderMultiplier line, so slider lengths are left unscaled.
        float sliderTick = 1;

        //解析节拍
        string[] lines = text.Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i];
            switch (state) 
            {
                case OSUParseState.OSUParseState_None:
                    {
                        // The header only changes the state; the timing values are read from the
                        // next line.
                        if (line.StartsWith("[TimingPoints]"))
                        {
                            state = OSUParseState.OSUParseState_Timing;
                        }

                        if (line.StartsWith("SliderMultiplier"))
                        {
                            string[] temps = line.Split(':');
                            sliderTick = float.Parse(temps[1], CultureInfo.InvariantCulture);
                        }
                    }
                    break;
                case OSUParseState.OSUParseState_Timing:
                    {
                        string[] temps = line.Split(',');
                        // Only the first timing line is read. The state drops back to None at
                        // once, and later timing lines don't start with the header. For example,
                        // "0,500,..." sets bpm to 500.
                        bpm = float.Parse(temps[1], CultureInfo.InvariantCulture);
                        float beat = 60000f / bpm;
                        osuData.mBpm = beat;
                        state = OSUParseState.OSUParseState_None;
                    }
                    break;
            }
        }

        // The second pass needs bpm and sliderTick from the first pass, and it starts in whatever
        // state the first pass left.
        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i];

            switch(state)
            {

                case OSUParseState.OSUParseState_None:
                    {
                        if (line.StartsWith("[Events]"))
                        {
                            state = OSUParseState.OSUParseState_Events;
                        }
                        else if (line.StartsWith("[HitObjects]"))
                        {
                            state = OSUParseState.OSUParseState_Notes;
                        }
                    }
                    break;
                case OSUParseState.OSUParseState_Events:
                    {
                        if (line.StartsWith("//Break Periods"))    //事件
                        {
                            state = OSUParseState.OSUParseState_Breaks;
                        }
                    }
                    break;
                case OSUParseState.OSUParseState_Breaks:
                    {
                        // Break lines look like 2,start,end, and this storyboard marker returns
                        // the parser to header scanning.
                        if (line.StartsWith("//Storyboard Layer 0 (Background)"))
                        {
                            state = OSUParseState.OSUParseState_None;
                        }
                        else if (line.StartsWith("2,"))
                        {
                            string[] temps = line.Split(',');
                            // Adding 0.5 before truncating rounds half up. For example, with bpm
                            // 500, a start of 1040 gives 1040*8/500 = 16.64, plus 0.5 is 17.14,
                            // stored as 17.
                            int start = (int)(int.Parse(temps[1]) * 8 / bpm + 0.5f);
                            int end = (int)(int.Parse(temps[2]) * 8 / bpm + 0.5f);
                            breakNotes.Add(new BreakNote(start, end, false));
                        }
                    }
                    break;
                case OSUParseState.OSUParseState_Notes:
                    {
                        // Nothing leaves the Notes state, so every later line with at least four
                        // comma fields is read as a hit object; blank and short lines are skipped.
                        string[] temps = line.Split(',');
                        if (temps.Length >= 4)
                        {
                            int x = int.Parse(temps[0]);
                            int y = int.Parse(temps[1]);
                            int ticks = int.Parse(temps[2]);
                            int type = int.Parse(temps[3]);
                            int line2 = (int)((ticks * 8) / bpm + 0.5f);
                            // Bit 2 of the type field marks a slider, whose count and length come
                            // from fields 6 and 7.
                            if ((type & 2) > 0)//长滑条
                            {
                                int count = int.Parse(temps[6]);
                                // For example, length 140, count 1 and sliderTick 1.4 give 100, so
                                // endTick is line2 + (int)(100*8/100 + 0.5), which is line2 + 8.
                                float length = (float.Parse(temps[7], CultureInfo.InvariantCulture) * count) / sliderTick;
                                int endTick = line2 + (int)(length * 8 / 100 + 0.5f);
                                if (count > 1)
                                {
                                    osuNotes.Add(new OsuNote(line2, new Vector2(x, y), endTick));
                                }
                                else
                                {
                                    // Only the odd entries xy[1], xy[3] and so on are read, each
                                    // as x:y. For "B|10:20|30:40|50:60", size is 2 and p holds
                                    // (10,20) and (50,60).
                                    string[] xy = temps[5].Split('|');
                                    int size = xy.Length / 2;
                                    Vector2[] p = new Vector2[size];
                                    for (int j = 0; j < size; j++)
                                    {
                                        string str = xy[j * 2 + 1];
                                        string[] ss = str.Split(':');
                                        p[j].x = int.Parse(ss[0]);
                                        p[j].y = int.Parse(ss[1]);
                                    }
                                    osuNotes.Add(new OsuNote(line2, new Vector2(x, y), endTick, p));
                                }

                            }
                            else if ((type & 8) > 0) //长休止符(无游戏体验)
                            {
                                // Type-8 objects become a BreakNote with isShowTime true, ending
                                // at field 5 converted to ticks.
                                int endTick = (int)((int.Parse(temps[5]) * 8) / bpm +0.5f);
                                    breakNotes.Add(new BreakNote(line2, endTick, true));

                            }
                            else
                            {
                                osuNotes.Add(new OsuNote(line2, new Vector2(x, y)));
                            }
                        }
                    }
                    break;
            }
        }
        // Both lists keep the order in which their lines appeared in the text.
        osuData.mNotes = osuNotes.ToArray();
        osuData.mBreaks = breakNotes;
        return osuData;
    }

}
