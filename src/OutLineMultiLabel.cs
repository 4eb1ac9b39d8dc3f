/*
 * Builds text whose segments each get a different outline colour by stacking copies of one label.
 * The constructor hides the original and reuses sibling copies that were named from its instance
 * id. setText takes pairs of a hex colour and a text segment, and makes more copies if needed.
 * Each copy shows all earlier segments wrapped in [00]…[-a] markup, followed by its own segment
 * with its own outline colour.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 多级 outline label用
/// </summary>
public class OutLineMultiLabel
{
	UILabel _root;
	List<UILabel> _childs;
	string _suffstr = "{0}_outlineclone";
	/// <summary>
	/// Reads RRGGBBAA hex two characters at a time, and missing channels default to 255. For
	/// example, "FF8000" → (1, 128/255≈0.502, 0, 1). Non-hex characters make ToInt16 throw.
	/// </summary>
	Color ConverStr2Color(string s)
	{
		float r = 255, g = 255, b = 255, a = 255;
		if (s.Length >= 2) r = Convert.ToInt16(s.Substring(0, 2), 16);
		if (s.Length >= 4) g = Convert.ToInt16(s.Substring(2, 2), 16);
		if (s.Length >= 6) b = Convert.ToInt16(s.Substring(4, 2), 16);
		if (s.Length >= 8) a = Convert.ToInt16(s.Substring(6, 2), 16);
		
		return new Color(r / 255, g / 255, b / 255, a / 255);
	}
	public OutLineMultiLabel(UILabel lab)
	{
		_childs = new List<UILabel>();
		_root = lab;
		_root.gameObject.SetActive(false);
		int id = _root.GetInstanceID();
		Transform _par = _root.transform.parent;
		string _ss = string.Format(_suffstr, id);
		// Copies are matched by exact name among the parent's direct children only.
		for (int i = 0; i < _par.childCount; ++i)
		{
			Transform t = _par.GetChild(i);
			string name = t.name;
			if (name == _ss)
			{
				_childs.Add(t.GetComponent<UILabel>());
			}
		}
	}
	public void setText(params string[] str)
	{
		//确保childs足够
		while (str.Length / 2 > _childs.Count)
		{
			// The copy is made from the hidden original, so it starts inactive until SetActive
			// below.
			GameObject go = PrefabManager.Instantiate(_root.gameObject, _root.transform.parent);
			go.name = string.Format(_suffstr, _root.GetInstanceID());
			_childs.Add(go.GetComponent<UILabel>());

		}
		string curstr = string.Empty;
		for (int i = 0; i < _childs.Count; ++i)
		{
			UILabel _cl = _childs[i];
			// Copies beyond the number of pairs are hidden, not destroyed, so a later call can
			// reuse them.
			_cl.gameObject.SetActive(i < str.Length / 2);
			if (i < str.Length / 2)
			{
				_cl.effectColor = ConverStr2Color(str[2 * i]);
				// For example, ("FF0000","ab","00FF00","cd") gives layer 0 "[00][-a]ab" and layer
				// 1 "[00]ab[-a]cd".
				_cl.text = string.Format("[00]{0}[-a]{1}", curstr, str[2 * i + 1]);
				curstr += str[2 * i + 1];
			}

		}
	}
	public static void setString(UILabel lab, string[] str)
	{
		// A new wrapper is made on each call, and it finds copies from earlier calls by name.
		OutLineMultiLabel o = new OutLineMultiLabel(lab);
		o.setText(str);
	}
}
