/*
 * Stores star evaluation rows keyed by game mode, id and difficulty, and returns their three
 * explanation texts either joined or as an array.
 */
using UnityEngine;
using System.Collections.Generic;
using CWUtils;
using BELROREN;

public class DataStarInfoLoader : ConfigLoader<StarEvaluate>
{
	Dictionary<string,StarEvaluate>	_starInfos	= new Dictionary<string, StarEvaluate>();

	protected override bool OnGetUnit(StarEvaluate metaUnit)
	{
		// Key format is mode_id_diff; for example, mode 1, id 5, diff 2 gives "1_5_2". A later row
		// with the same key replaces the earlier one.
		string key = string.Format("{0}_{1}_{2}",metaUnit.gamemode,metaUnit.id,metaUnit.diff);
		if(!_starInfos.ContainsKey(key))
		{
			_starInfos.Add(key,metaUnit);
		}
		else
		{
			_starInfos[key] = metaUnit;
		}
		return true;
	}

	protected override void Clear()
	{
		_starInfos.Clear();
	}

	/// <summary>
	/// Joins the three explanations with blank lines between them. An unknown key gives an empty
	/// string.
	/// </summary>
	public string GetStarInfo(string key)
	{
		if(_starInfos.ContainsKey(key))
		{
			StarEvaluate info = _starInfos[key];
			string tip = string.Empty;
			tip+=info.explain1;
			tip+="\n\n";
			tip+=info.explain2;
			tip+="\n\n";
			tip+=info.explain3;
			return tip;
		}
		return string.Empty;
	}

	/// <summary>
	/// An unknown key returns null, so callers must check before indexing.
	/// </summary>
	public string[] GetStarInfos(string key)
	{
		if(_starInfos.ContainsKey(key))
		{
			StarEvaluate info = _starInfos[key];
			string[] tips = new string[3];
			tips[0] = info.explain1;
			tips[1] = info.explain2;
			tips[2] = info.explain3;
			return tips;
		}
		return null;
	}

	protected override void GetUnitsFromLua()
	{
	}
}
