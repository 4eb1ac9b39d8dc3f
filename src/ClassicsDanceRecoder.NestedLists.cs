/*
 * Records timed key presses and UI control placements into the nested lists of the
 * ClassicsDanceGameRecord held in classicDanceRecord, and finds them again by exact time. The add
 * methods create the outer list on first use and append to its last inner list. They open a new
 * inner list only when there is none or the last one is null. The lookups walk the inner lists
 * from last to first and return the first exact time match, or null. classicDanceRecord itself
 * must be assigned before any call.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;

public class ClassicsDanceRecoder
{
	public ClassicsDanceGameRecord classicDanceRecord;

	//记录游戏中的时间和按键信息
	public void AddGameKeys(float time, int key)
	{
		if (classicDanceRecord.records == null)
		{
			classicDanceRecord.records = new List<List<DanceIntRecords>>();
		}
		// A null last slot is not replaced but followed by a fresh list, so the null entry stays
		// in place and the lookups skip it.
		if (classicDanceRecord.records.Count == 0 || classicDanceRecord.records[classicDanceRecord.records.Count - 1] == null)
		{
			classicDanceRecord.records.Add(new List<DanceIntRecords>());
		}
		List<DanceIntRecords> lastArray = classicDanceRecord.records[classicDanceRecord.records.Count - 1];
		DanceIntRecords newItem = new DanceIntRecords(time, key);
		lastArray.Add(newItem);
	}

	/// <summary>
	/// 通过游戏时间获取当时的按键信息
	/// </summary>
	/// <returns>The game keys.</returns>
	/// <param name="time">Time.</param>
	public DanceIntRecords GetGameKeys(float time)
	{
		if (classicDanceRecord.records != null)
		{
			for (int i = classicDanceRecord.records.Count - 1; i >= 0; i--)
			{
				List<DanceIntRecords> icr = classicDanceRecord.records[i];
				if (icr == null) continue;
				for (int j = 0; j < icr.Count; j++)
				{
					DanceIntRecords ir = icr[j];
					if (ir == null) continue;
					// This is exact float equality, so the caller must pass the very float that
					// was stored: 2.5f matches, but a recomputed 2.4999998f does not. Within one
					// inner list the earliest added match wins.
					if (ir.inputIntTime == time)
					{
						return ir;
					}
				}
			}
			return null;
		}
		else
		{
			return null;
		}
	}

	//记录游戏按键位置信息
	public void AddUICtrl(float time, int drawType, int angle)
	{
		if (classicDanceRecord.ctrlRecords == null)
		{
			classicDanceRecord.ctrlRecords = new List<List<ClassicsDanceUICtrls>>();
		}
		if (classicDanceRecord.ctrlRecords.Count == 0 || classicDanceRecord.ctrlRecords[classicDanceRecord.ctrlRecords.Count - 1] == null)
		{
			classicDanceRecord.ctrlRecords.Add(new List<ClassicsDanceUICtrls>());
		}
		List<ClassicsDanceUICtrls> lastUIRecordArray = classicDanceRecord.ctrlRecords[classicDanceRecord.ctrlRecords.Count - 1];
		ClassicsDanceUICtrls controlItem = new ClassicsDanceUICtrls(time, drawType, angle);
		lastUIRecordArray.Add(controlItem);
	}

	/// <summary>
	/// 获取按键位置信息
	/// </summary>
	/// <returns>The UI controls.</returns>
	/// <param name="time">Time.</param>
	public ClassicsDanceUICtrls GetUICtrls(float time)
	{
		if (classicDanceRecord.ctrlRecords != null)
		{
			// Same scan as GetGameKeys: the first control whose time equals the given time, newest
			// list first, or null.
			for (int i = classicDanceRecord.ctrlRecords.Count - 1; i >= 0; i--)
			{
				List<ClassicsDanceUICtrls> icr = classicDanceRecord.ctrlRecords[i];
				if (icr == null) continue;
				for (int j = 0; j < icr.Count; j++)
				{
					ClassicsDanceUICtrls ir = icr[j];
					if (ir == null) continue;
					if (ir.time == time)
					{
						return ir;
					}
				}
			}
			return null;
		}
		else
		{
			return null;
		}
	}


	//无限舞步
	public void AddDanceStep(DanceStep step)
	{
		// Unlike the other record lists, forevers is not created here and must already exist.
		classicDanceRecord.forevers.Add(step);
	}

	public List<DanceStep> GetDanceSteps()
	{
		return classicDanceRecord.forevers;
	}

}
