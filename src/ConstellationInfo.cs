/*
 * Maps a day of the year to a named constellation. Each ConstellationInfo turns its month and day
 * bounds into day-of-year numbers for the current year. The singleton manager stores the entries
 * in a SortedList keyed by start day, and GetConstellation scans them for the range that holds a
 * given day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
/// <summary>
/// 星座信息
/// </summary>

public class ConstellationManager
{
    private SortedList<int, ConstellationInfo> mConstellations;

    public static ConstellationManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new ConstellationManager();
            }

            return mInstance;
        }
    }

    private static ConstellationManager mInstance;

    private ConstellationManager()
    {
        mConstellations = new SortedList<int, ConstellationInfo>();
    }

    public void AddContellation(ConstellationInfo constellation)
    {
        // Entries are keyed by start day, so two entries that start on the same day make
        // SortedList.Add throw.
        mConstellations.Add(constellation.Begin, constellation);
    }

    public string GetConstellation(int dayOfYear)
    {
        // A range with Begin above End wraps past new year. For example, Begin 356 (Dec 22 in a
        // non-leap year) and End 19 match day 5 through the End test. If several entries match,
        // Last picks the one with the highest start, and it throws if none match.
        return mConstellations.Values.Last(constellation => constellation.Begin <= constellation.End
            ? (constellation.Begin <= dayOfYear && !(constellation.End < dayOfYear))
            : (constellation.Begin <= dayOfYear || !(constellation.End < dayOfYear))).Name;
    }

}


public class ConstellationInfo
{

    public string Name { get { return mName; } }
    private string mName;

    public int Begin { get { return mBegin; } }
    private int mBegin;
    public int End { get { return mEnd; } }
    private int mEnd;

    public ConstellationInfo(string name, int beginMonth, int beginDay, int endMonth, int endDay)
    {
        mName = name;
        // Day numbers depend on the current year, so every bound after February shifts by one in a
        // leap year.
        DateTime now = DateTime.Now;
        DateTime begin = new DateTime(now.Year, beginMonth, beginDay);
        DateTime end = new DateTime(now.Year, endMonth, endDay);
        mBegin = begin.DayOfYear;
        mEnd = end.DayOfYear;
    }
}
