/*
 * Loads and caches dance motion timelines per ID as lists of MotionData sorted by begin time,
 * through one lazily created instance. GetDanceMotion parses a text resource on first request and
 * returns the cached list afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DancingManager
{
	private static DancingManager mInstance = null;

	private Dictionary<uint, SortedList<float, MotionData>> mMotions;

	public static DancingManager Instance
	{
		get
		{
			if (DancingManager.mInstance == null)
			{
				DancingManager.mInstance = new DancingManager();
			}
			return DancingManager.mInstance;
		}
	}

	private DancingManager()
	{
		this.mMotions = new Dictionary<uint, SortedList<float, MotionData>>();
	}

	/// <summary>
	/// A missing resource falls back to Dancing/10000.txt, and the result is cached under the
	/// requested ID, so each ID is loaded at most once.
	/// </summary>
	public SortedList<float, MotionData> GetDanceMotion(uint id)
	{
		if (!this.mMotions.ContainsKey(id))
		{
			TextAsset textAsset = Common.ResourceLoader.Load<TextAsset>("Dancing/" + id + ".txt");
			if (null != textAsset)
			{
				this.mMotions.Add(id, this.Analyze(textAsset.text));
			}
			else
			{
				textAsset = Common.ResourceLoader.Load<TextAsset>("Dancing/10000.txt");
				this.mMotions.Add(id, this.Analyze(textAsset.text));
			}
		}
		return this.mMotions[id];
	}

	/// <summary>
	/// Sections are separated by "-----", and each holds lines in the order begin time, clip name,
	/// normalized time, duration, speed. Keys are begin times, so two sections with equal begin
	/// times make SortedList.Add throw.
	/// </summary>
	public SortedList<float, MotionData> Analyze(string content)
	{
		SortedList<float, MotionData> sortedList = new SortedList<float, MotionData>();
		string[] separator = new string[]
		{
			Environment.NewLine
		};
		string[] sections = content.Split(new string[]
		{
			"-----"
		}, StringSplitOptions.RemoveEmptyEntries);
		for (int i = 0; i < sections.Length; i++)
		{
			string section = sections[i];
			if (!string.IsNullOrEmpty(section.Trim()))
			{
				string[] lines = section.Trim().Split(separator, StringSplitOptions.RemoveEmptyEntries);
				MotionData value = new MotionData(lines[1].Trim(), float.Parse(lines[0]), float.Parse(lines[2]), float.Parse(lines[3]), float.Parse(lines[4]));
				sortedList.Add(value.BeginTime, value);
			}
		}
		return sortedList;
	}
}
