/*
 * Builds a per-song record from a DanceSongInfo row: timing values derived from BPM and meter,
 * per-mode difficulty levels, a bitmask of supported modes and preview bounds. GetNotesText loads
 * chart text by mode and difficulty. GetBmsData or GetOsuData parses that text, and the matching
 * CreateNotesInfos overload turns it into a sorted NotesInfo. GetNotesInfo routes between them.
 * SetBpm recomputes every BPM-derived field so they stay consistent after construction.
 */
using BELROREN;
using System;
using System.Collections.Generic;
using UnityEngine;

public class DanceSongData : SongData
{
	/// <summary>
	/// Indexed by difficulty minus one (0 to 2) and read by GetNotesNum.
	/// </summary>
	private int[] m_NotesNum;
	/// <summary>
	/// Length of four beats in seconds; at 120 BPM this is 240 / 120 = 2.
	/// </summary>
	private float m_Dpn;

	/// <summary>
	/// One 32nd of m_Dpn, exposed as StickTime; 2 / 32 = 0.0625 s at 120 BPM.
	/// </summary>
	private float m_Minitime;

	/// <summary>
	/// Bit n - 1 is set for each mode number n listed in the song's model string; IsInModel tests
	/// it.
	/// </summary>
	private int m_ModelTag;

	private float m_BeatTime;

	private float m_WaitTime;

	/// <summary>
	/// Meter minus one; a meter of 4 gives 3 lead-in beats.
	/// </summary>
	private int m_WaitBeat;

	/// <summary>
	/// Per mode, levels are stored in e, n, h order and read by GetSongLevel with a 1-based
	/// difficulty.
	/// </summary>
	private Dictionary<GAMEMODE, List<int>> m_Levels;

	private int previewstart;
	private int previewend;

	public float BeatTime
	{
		get
		{
			return this.m_BeatTime;
		}
	}

	public float WaitTime
	{
		get
		{
			return this.m_WaitTime;
		}
	}

	public int WaitBeat
	{
		get
		{
			return this.m_WaitBeat;
		}
	}

	public DanceSongData()
	{
		this.m_Levels = new Dictionary<GAMEMODE, List<int>>();
	}

	public DanceSongData(DanceSongInfo song)
	{
		this.m_Levels = new Dictionary<GAMEMODE, List<int>>();
		base.mID = (uint)song.id;
		base.mName = song.name;
		base.mArtist = song.desc;
		base.mTime = (uint)song.duration;
		base.mBPM = (uint)song.bpm;
		// All four timing fields derive from mBPM and are recomputed together in SetBpm; a BPM of
		// 0 makes these float divisions yield infinity rather than throw.
		this.m_Dpn = 240f / (float)this.mBPM;
		this.m_Minitime = this.m_Dpn / 32f;
		this.m_WaitBeat = song.meter - 1;
		this.m_BeatTime = 60f / (float)this.mBPM;
		// For example, 120 BPM and meter 4 give BeatTime 0.5 s, WaitBeat 3 and WaitTime 1.5 s.
		this.m_WaitTime = this.m_BeatTime * (float)this.m_WaitBeat;
		base.mType = song.bq;
		base.mSort = song.order;
		base.misopen = song.isopen;
		this.m_NotesNum = new int[3];
		this.m_Levels.Add(GAMEMODE.SINGLE_GAMEMODE_CLASSIC, new List<int>());
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_CLASSIC].Add(song.jingdian_e_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_CLASSIC].Add(song.jingdian_n_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_CLASSIC].Add(song.jingdian_h_level);
		this.m_Levels.Add(GAMEMODE.SINGLE_GAMEMODE_VOS, new List<int>());
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_VOS].Add(song.jinyue_e_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_VOS].Add(song.jinyue_n_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_VOS].Add(song.jinyue_h_level);
		this.m_Levels.Add(GAMEMODE.SINGLE_GAMEMODE_TAIKO, new List<int>());
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_TAIKO].Add(song.taigu_e_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_TAIKO].Add(song.taigu_n_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_TAIKO].Add(song.taigu_h_level);
		this.m_Levels.Add(GAMEMODE.SINGLE_GAMEMODE_PAOPAO, new List<int>());
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_PAOPAO].Add(song.paopao_e_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_PAOPAO].Add(song.paopao_n_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_PAOPAO].Add(song.paopao_h_level);
		// The model string lists mode numbers separated by '#'; pieces that are not integers are
		// skipped, so an empty string leaves the tag at 0.
		string[] modePieces = song.model.Split(new char[]
		{
			'#'
		});
		for (int j = 0; j < modePieces.Length; j++)
		{
			int mode;
			if (int.TryParse(modePieces[j], out mode))
			{
				// Subtraction binds tighter than the shift, so this is 1 << (mode - 1): "2#3" sets
				// bits 1 and 2, giving a tag of 6.
				int modeBit = 1 << mode - 1;
				this.m_ModelTag |= modeBit;
			}
		}
		previewstart = song.start;
		previewend = song.end;
	}

	public int PreviewStart
	{
		get{ return previewstart; }
	}
	public int PreviewEnd
	{
		get{ return previewend; }
	}

	/// <summary>
	/// Keeps m_WaitBeat from construction and rederives the other timing fields from the new BPM.
	/// </summary>
	public void SetBpm(int bpm)
	{
		base.mBPM = (uint)bpm;
		this.m_Dpn = 240f / (float)this.mBPM;
		this.m_Minitime = this.m_Dpn / 32f;
		this.m_BeatTime = 60f / (float)this.mBPM;
		this.m_WaitTime = this.m_BeatTime * (float)this.m_WaitBeat;
	}

	/// <summary>
	/// VOS and TAIKO charts share the BMS dance parser; any other mode returns null.
	/// </summary>
	public BmsData GetBmsData(GAMEMODE mode, string notetext = null)
	{
		BmsData bmsData = null;
		if (mode == GAMEMODE.SINGLE_GAMEMODE_VOS)
		{
			bmsData = BmsData.DanceParse(notetext);
		}
		else if (mode == GAMEMODE.SINGLE_GAMEMODE_TAIKO)
		{
			bmsData = BmsData.DanceParse(notetext);
		}
		return bmsData;
	}

	/// <summary>
	/// Only PAOPAO charts are parsed as osu data; other modes return null.
	/// </summary>
	public OsuData GetOsuData(GAMEMODE mode, string notetext = null)
	{
		OsuData osuData = null;
		if (mode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
		{
			osuData = OsuData.Parse(notetext);
		}
		return osuData;
	}

	/// <summary>
	/// Routes each mode to its parser and conversion; CLASSIC and unknown modes return null.
	/// </summary>
	public NotesInfo GetNotesInfo(GAMEMODE mode, string notetext)
	{
		if (mode == GAMEMODE.SINGLE_GAMEMODE_VOS)
		{
			BmsData bmsData = this.GetBmsData(GAMEMODE.SINGLE_GAMEMODE_VOS, notetext);
			return this.CreateNotesInfos(bmsData);
		}
		if (mode == GAMEMODE.SINGLE_GAMEMODE_TAIKO)
		{
			BmsData bmsData2 = this.GetBmsData(GAMEMODE.SINGLE_GAMEMODE_TAIKO, notetext);
			return this.CreateNotesInfos(bmsData2);
		}
		if (mode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
		{
			OsuData osuData = this.GetOsuData(GAMEMODE.SINGLE_GAMEMODE_PAOPAO, notetext);
			return this.CreateNotesInfos(osuData);
		}
		return null;
	}

	/// <summary>
	/// Chart files are TextAssets named by song ID and difficulty, e.g. FOLDER + "Bubble/" + id +
	/// "-2.txt"; modes without a folder here return an empty string.
	/// </summary>
	public string GetNotesText(GAMEMODE mode, BpmCoefficient diff)
	{
		string notesText = string.Empty;
		// Subtracting one here and adding it back in the path makes the file suffix equal to the
		// byte value of diff.
		uint index = (byte)diff - 1u;
		if (mode == GAMEMODE.SINGLE_GAMEMODE_VOS)
		{
			string path = MusicManager.FOLDER + "Vos/" + this.mID + "-" + (index + 1u);
			TextAsset textAsset = Common.ResourceLoader.Load<TextAsset>(path + ".txt");
			notesText = textAsset.text;
		}
		else if (mode == GAMEMODE.SINGLE_GAMEMODE_TAIKO)
		{
			string path = MusicManager.FOLDER + "Taigu/" + this.mID + "-" + (index + 1u);
			TextAsset textAsset = Common.ResourceLoader.Load<TextAsset>(path + ".txt");
			notesText = textAsset.text;
		}
		else if (mode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
		{
			string path = MusicManager.FOLDER + "Bubble/" + this.mID + "-" + (index + 1u);
			TextAsset textAsset = Common.ResourceLoader.Load<TextAsset>(path + ".txt");
			notesText = textAsset.text;
		}
		return notesText;
	}

	/// <summary>
	/// Short notes pass straight through. Long notes are indexed by start and end line so
	/// consecutive segments can be chained, and only chain heads are added to the result.
	/// </summary>
	private NotesInfo CreateNotesInfos(BmsData bmsData)
	{
		NotesInfo notesInfo = new NotesInfo();
		SortedList<int, List<LongNote>> notesByStartLine = new SortedList<int, List<LongNote>>();
		SortedList<int, List<LongNote>> notesByEndLine = new SortedList<int, List<LongNote>>();
		List<LongNote> longNotes = new List<LongNote>();
		foreach (BmsNote current in bmsData.Notes)
		{
			// A duration of 1 marks a tap; anything else spans from Line to Line + Duration.
			if (current.Duration == 1)
			{
				notesInfo.AddShortNote(new ShortNote((DanceKeyIndex)current.Level, current.Line, current.Num, 0f, 0f));
			}
			else
			{
				DanceKeyIndex level = (DanceKeyIndex)current.Level;
				int endLine = current.Line + current.Duration;
				LongNote longNote = new LongNote(level, current.Line, endLine, current.Num, 0f, 0f, null);
				int line = current.Line;
				if (!notesByStartLine.ContainsKey(line))
				{
					List<LongNote> value = new List<LongNote>();
					notesByStartLine.Add(line, value);
				}
				notesByStartLine[line].Add(longNote);
				if (!notesByEndLine.ContainsKey(endLine))
				{
					List<LongNote> value2 = new List<LongNote>();
					notesByEndLine.Add(endLine, value2);
				}
				notesByEndLine[endLine].Add(longNote);
				longNotes.Add(longNote);
			}
		}
		foreach (int endLine in notesByEndLine.Keys)
		{
			int followerStartLine = endLine - 1;
			if (notesByStartLine.ContainsKey(followerStartLine))
			{
				foreach (LongNote note in notesByEndLine[endLine])
				{
					foreach (LongNote follower in notesByStartLine[followerStartLine])
					{
						if (note.NextNote == null && follower.LastNote == null && follower.NoteNum == note.NoteNum)
						{
							note.SetNextNote(follower);
							follower.SetLastNote(note);
							longNotes.Remove(follower);
							// Stops at the first match so each note gets at most one follower.
							break;
						}
					}
				}
			}
		}
		// Followers were removed above, so this adds only the first segment of each chain; later
		// segments are reached through NextNote.
		foreach (LongNote note in longNotes)
		{
			if (note.LastNote == null)
			{
				notesInfo.AddLongNote(note);
			}
		}
		foreach (BpmItem bpm in bmsData.Bpms)
		{
			notesInfo.AddBpmNote(new BpmNote(bpm.line, bpm.bpm));
		}
		// Sorting runs once, after all short, long and BPM notes are added.
		notesInfo.SortNotes();
		return notesInfo;
	}

	/// <summary>
	/// Every osu note goes to DKI_Left1 with NoteNum 0 and keeps its Pos coordinates. An EndLine of
	/// 0 marks a tap; otherwise a long note carrying LongPos is created. Breaks are copied through
	/// unchanged.
	/// </summary>
	private NotesInfo CreateNotesInfos(OsuData osuData)
	{
		NotesInfo notesInfo = new NotesInfo();
		foreach (OsuNote current in osuData.Notes)
		{
			if (current.EndLine == 0)
			{
				notesInfo.AddShortNote(new ShortNote(DanceKeyIndex.DKI_Left1, current.Line, 0, current.Pos.x, current.Pos.y));
			}
			else
			{
				notesInfo.AddLongNote(new LongNote(DanceKeyIndex.DKI_Left1, current.Line, current.EndLine, 0, current.Pos.x, current.Pos.y, current.LongPos));
			}
		}
		notesInfo.SetBreaks(osuData.Breaks);
		notesInfo.SortNotes();
		return notesInfo;
	}

	public int GetNotesNum(BpmCoefficient diff)
	{
		// Maps diff to indices 0 to 2 by subtracting one from its byte value.
		uint index = (byte)diff - 1u;
		return this.m_NotesNum[(int)index];
	}

	/// <summary>
	/// CLASSIC is always available; other modes test bit (mode - 1), matching the shifts made when
	/// parsing the model string.
	/// </summary>
	public bool IsInModel(GAMEMODE mode)
	{
		if (mode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
		{
			return true;
		}
		int modeBit = 1 << ((int)mode - 1);
		return (this.m_ModelTag & modeBit) != 0;
	}

	/// <summary>
	/// diff is 1-based; 0 is returned when the mode has no entry or diff exceeds the list length.
	/// </summary>
	public int GetSongLevel(GAMEMODE mode, int diff)
	{
		if (this.m_Levels.ContainsKey(mode))
		{
			if (diff <= this.m_Levels[mode].Count)
			{
				return this.m_Levels[mode][diff - 1];
			}
		}
		return 0;
	}

	public float Dpn
	{
		get
		{
			return this.m_Dpn;
		}
	}

	public float StickTime
	{
		get
		{
			return this.m_Minitime;
		}
	}

	public int ModelTag
	{
		get
		{
			return this.m_ModelTag;
		}
	}
}
