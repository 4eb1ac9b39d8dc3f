/*
 * Parses lines of the form [min:sec] text into parallel arrays of display text, start times,
 * per-line word lists, word counts and running word offsets, then tracks playback against those
 * times. Parse fills mTimes and a pending queue, mTempTimes, with the same sorted times. CheckTime
 * consumes that queue, and Begin2Check refills it from a chosen line. CheckWords cleans each
 * line's text and splits it into the word entries that are counted.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public  class Lyric
{
	private int[] mStart;

	private int[] mLength;

	private float[] mTimes;

	private string[] mLyrics;

	private object[][] mWords;

	private List<float> mTempTimes;

	private int mWordsCount;

	

	/// <summary>
	/// Removes the earliest pending time once playback reaches it, so each call reports at most one
	/// line start even when several times have passed.
	/// </summary>
	public bool CheckTime(float time)
	{
		if (mTempTimes.Count > 0 && mTempTimes[0] <= time)
		{
			mTempTimes.RemoveAt(0);
			return true;
		}

		return false;
	}

	public void Begin2Check(int current)
	{
		mTempTimes.Clear();
		mTempTimes.AddRange(mTimes);

		if (current >= 0)
		{
			mTempTimes.RemoveRange(0, current + 1);
		}
	}

	/// <summary>
	/// Finds i with mTimes[i] &lt;= time &lt; mTimes[i+1]; the last line has no upper bound here,
	/// so times on or after it, and times before the first, give -1.
	/// </summary>
	public int CheckCurrentLyric(float time)
	{
		for (var i = 0; i < mTimes.Length - 1; i++)
		{
			if (time >= mTimes[i] && time < mTimes[i + 1])
			{
				return i;
			}
		}

		return -1;
	}

	/// <summary>
	/// Needs at least one parsed line, since an empty mTimes makes the index throw.
	/// </summary>
	public bool BeforeFirst(float time)
	{
		return time < mTimes[0];
	}

	/// <summary>
	/// Counts delta steps left before the first line: first at 10, time 7.5 and delta 1 give
	/// ceil(2.5) = 3, which is returned only when it lies within 1..total.
	/// </summary>
	public int CheckCountDownIndex(float time, float delta, int total)
	{
		var index = Mathf.CeilToInt((mTimes[0] - time) / delta);
		return index <= total && index > 0 ? index : -1;
	}

	public int Line
	{
		get { return mLyrics.Length; }
	}

	public int[] StartIndex
	{
		get { return mStart; }
	}

	public int[] WordLength
	{
		get { return mLength; }
	}

	public bool Mean
	{
		get { return mLyrics.Length > 0; }
	}

	public bool RemainsLyric
	{
		get { return mTempTimes.Count > 0; }
	}

	public object[][] Words
	{
		get { return mWords; }
	}

	public int WordsCount
	{
		get { return mWordsCount; }
	}

	public string this[int index]
	{
		get { return mLyrics.Length > index ? mLyrics[index] : string.Empty; }
	}

	/// <summary>
	/// Only the first [ ] pair on a line is used, and "[1:02.5]" gives 62.5 seconds. Lines whose
	/// time fails to parse, or whose cleaned text is empty, are skipped.
	/// </summary>
	public static Lyric Parse(string text)
	{
		var lyric = new Lyric();
		lyric.mTempTimes = new List<float>();
		var listLength = new List<int>();
		var listStart = new List<int>();
		var listLyric = new List<string>();
		var listWords = new List<object[]>();

		// Holds running totals, so entry k is the word offset of line k. The extra trailing total
		// becomes mWordsCount and is removed afterwards; lengths 3 and 4 give starts 0,3 and a
		// count of 7.
		listStart.Add(0);

		var lines = text.Split('\n');

		foreach (var line in lines)
		{
			if (line.Contains("[") && line.Contains("]"))
			{
				var indexOfLeft = line.IndexOf('[');
				var indexOfRight = line.IndexOf(']');

				var timeString = line.Substring(indexOfLeft + 1, indexOfRight - indexOfLeft - 1).Trim();
				var content = line.Substring(indexOfRight + 1, line.Length - indexOfRight - 1).Trim();

				if (timeString.Contains(":"))
				{
					var times = timeString.Split(':');

					var min = times[0];
					var sec = times[1];

					float m, s;

					if (float.TryParse(min, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out m) &&
					    float.TryParse(sec, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out s))
					{
						int length;
						object[] words;
						var currentTime = m * 60 + s;

						var lyricText = CheckWords(content, out words, out length);

						if (!string.IsNullOrEmpty(lyricText))
						{
							listLyric.Add(lyricText);
							lyric.mTempTimes.Add(currentTime);
							listWords.Add(words);
							listLength.Add(length);
							listStart.Add(listStart[listStart.Count - 1] + length);
						}
					}
				}
			}
		}

		lyric.mWordsCount = listStart[listStart.Count - 1];
		Debugger.Log("Words in lyric : " + listStart[listStart.Count - 1]);
		listStart.RemoveAt(listStart.Count - 1);

		lyric.mTempTimes.Sort();

		lyric.mWords = listWords.ToArray();
		lyric.mLyrics = listLyric.ToArray();
		lyric.mStart = listStart.ToArray();
		lyric.mLength = listLength.ToArray();
		lyric.mTimes = lyric.mTempTimes.ToArray();


		return lyric;
	}

	public static string CheckWords(string content, out object[] words, out int length)
	{
		length = 0;
		var list = new List<object>();

		// Cuts each "(...)" span out, parentheses included; an unclosed "(" ends the loop and
		// stays in the text.
		while (content.Contains("("))
		{
			var indexOfRight = content.IndexOf(")", content.IndexOf("("));
			if (indexOfRight == -1)
			{
				break;
			}
			var header = content.Substring(0, content.IndexOf("("));
			var tailer = content.Substring(indexOfRight + 1, content.Length - indexOfRight - 1);

			content = header + tailer;
		}

		content = content.Replace('_', ' ');
		var chars = content.ToCharArray();

		// In bracketed mode, each [a-b] group splits on '-' into char-array syllables that each
		// count as a word. Characters outside brackets are added one by one, and only non-spaces
		// are counted.
		if (content.Contains("["))
		{
			for (var i = 0; i < chars.Length; i++)
			{
				var current = chars[i];

				if (current == '[')
				{
					while (i < chars.Length)
					{
						var start = i + 1;
						var endindex = content.IndexOf(']', start);
						var divindex = content.IndexOf('-', start);

						if (divindex == -1 || endindex < divindex)
						{
							length++;
							divindex = endindex == -1 ? content.Length : endindex;

							list.Add(content.Substring(start, divindex - start).ToCharArray());
							i = divindex;
							break;
						}

						// A dash right at the start position is added as a plain char entry and is
						// not counted.
						if (divindex == start)
						{
							list.Add(chars[divindex]);
							i = divindex;
							continue;
						}
						else
						{
							length++;
							list.Add(content.Substring(start, divindex - start).ToCharArray());

							if (chars[divindex + 1] != '-')
							{
								i = divindex;
							}
							else
							{
								chars[divindex + 1] = chars[divindex] = '#';
								i = divindex = divindex + 1;
							}
						}
					}
				}
				else
				{
					if (current != ' ')
					{
						length++;
					}

					list.Add(current);
				}
			}
		  
			content = content.Replace("[", string.Empty);
			content = content.Replace("]", string.Empty);

			// "---" survives as one dash while every other dash is dropped, so "[a-b]" displays as
			// "ab".
			content = content.Replace("---", "##");
			content = content.Replace("-", string.Empty);
			content = content.Replace("##", "-");

			words = list.ToArray();
		}
		else
		{

			// Without brackets every character becomes an entry, but spaces and dashes don't add
			// to length.
			foreach (var current in content.ToCharArray())
			{
				if (!IsIgnoredChar(current))
				{
					length++;
				}

				list.Add(current);
			}

			words = list.ToArray();
		}

		return content;
	}

	public static bool IsIgnoredChar(char ch)
	{
		return ch == ' ' || '-' == ch;
	}
}
