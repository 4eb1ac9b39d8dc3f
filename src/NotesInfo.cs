/*
 * Collects a chart's short, long, tempo and break notes in four lists that callers fill through
 * the Add methods or SetBreaks and then order with SortNotes. The getters return the lists
 * themselves, so any change made through them shows up here.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
public class NotesInfo
{
    private List<ShortNote> shortNotes;
    private List<LongNote> longNotes;
    private List<BpmNote> bpmNotes;
    private List<BreakNote> breakNotes;

    #region Constructors
    public NotesInfo()
    {
        shortNotes = new List<ShortNote>();
        longNotes = new List<LongNote>();
        bpmNotes = new List<BpmNote>();
        breakNotes = new List<BreakNote>();
    }
    #endregion

    #region Methods
    public void AddShortNote(ShortNote note)
    {
        shortNotes.Add(note);
    }

    public void AddLongNote(LongNote note)
    {
        longNotes.Add(note);
    }

    public void AddBpmNote(BpmNote note)
    {
        bpmNotes.Add(note);
    }

    /// <summary>
    /// Keeps the caller's list itself rather than a copy, so a later SortNotes reorders that same
    /// list.
    /// </summary>
    public void SetBreaks(List<BreakNote> breaks)
    {
        breakNotes = breaks;
    }

    /// <summary>
    /// Sorts each list ascending by position: Line for short and tempo notes, StartLine for long
    /// notes and breaks.
    /// </summary>
    public void SortNotes()
    {
        shortNotes.Sort((a, b) =>
        {
            if (a.Line < b.Line)
                return -1;
            else
                return 1;
        });
        longNotes.Sort((a, b) =>
        {
            if (a.StartLine < b.StartLine)
                return -1;
            else
                return 1;
        });
        bpmNotes.Sort((a, b) =>
        {
            if (a.Line < b.Line)
                return -1;
            else
                return 1;
        });
        breakNotes.Sort((a, b) =>
        {
            if (a.StartLine < b.StartLine)
                return -1;
            else
                return 1;
        });
    }

    public List<ShortNote> GetShorNotes()
    {
        return shortNotes;
    }

    public List<LongNote> GetLongNotes()
    {
        return longNotes;
    }

    public List<BpmNote> GetBpmNotes()
    {
        return bpmNotes;
    }

    public List<BreakNote> GetBreaks()
    {
        return breakNotes;
    }
    #endregion
}
