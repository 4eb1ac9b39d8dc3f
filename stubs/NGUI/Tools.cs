// Stand-in for NGUI: the static helpers NGUITools, NGUIMath, NGUIText (text measured with a fixed advance per character), RealTime and Localization.
using System;
using System.Text;
using UnityEngine;

public static class NGUITools
{
	public static Vector2 screenSize { get { return new Vector2(Screen.width, Screen.height); } }

	/// <summary>A copy of the prefab as a child of the parent, at the parent's origin.</summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = UnityEngine.Object.Instantiate(prefab) as GameObject;
		Attach(parent, go);
		return go;
	}

	/// <summary>A new child named after T, holding a new T, at the parent's origin.</summary>
	public static T AddChild<T>(GameObject parent) where T : Component
	{
		GameObject go = new GameObject(typeof(T).Name);
		Attach(parent, go);
		return go.AddComponent<T>();
	}

	private static void Attach(GameObject parent, GameObject go)
	{
		if (go == null || parent == null) return;
		Transform t = go.transform;
		t.parent = parent.transform;
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		go.layer = parent.layer;
	}

	public static void SetActive(GameObject go, bool state)
	{
		if (go != null) go.SetActive(state);
	}

	public static bool GetActive(GameObject go) { return go && go.activeInHierarchy; }

	/// <summary>The first T on the object or one of its parents, inactive ones included.</summary>
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		return go == null ? null : FindInParents<T>(go.transform);
	}

	private static T FindInParents<T>(Transform trans) where T : Component
	{
		for (Transform t = trans; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}

	/// <summary>Puts every object under t (not t itself) on the layer.</summary>
	public static void SetChildLayer(Transform t, int layer)
	{
		for (int i = 0; i < t.childCount; ++i)
		{
			Transform child = t.GetChild(i);
			child.gameObject.layer = layer;
			SetChildLayer(child, layer);
		}
	}
}

public static class NGUIMath
{
	/// <summary>Where the pivot lies in the rectangle: (0,0) bottom-left to (1,1) top-right.</summary>
	internal static Vector2 GetPivotOffset(UIWidget.Pivot pv)
	{
		Vector2 v = Vector2.zero;
		if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
		else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
		if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
		else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
		return v;
	}

	/// <summary>The share of the way a spring covers in deltaTime.</summary>
	internal static float SpringLerp(float strength, float deltaTime)
	{
		if (deltaTime > 1f) deltaTime = 1f;
		return 1f - Mathf.Exp(-strength * deltaTime);
	}

	internal static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
	{
		return Vector3.Lerp(from, to, SpringLerp(strength, deltaTime));
	}

	/// <summary>
	/// Lets a momentum (units per 1/60 s) die away for deltaTime at the given strength. The
	/// velocity keeps what is left; the return is the way it covered meanwhile.
	/// </summary>
	public static Vector3 SpringDampen(ref Vector3 velocity, float strength, float deltaTime)
	{
		if (deltaTime > 1f) deltaTime = 1f;
		float left = Mathf.Exp(-strength * deltaTime);
		Vector3 covered = velocity * ((1f - left) / strength * 60f);
		velocity *= left;
		return covered;
	}

	/// <summary>Bounds of the active widgets under content, in relativeTo's space.</summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
	{
		bool any = false;
		Bounds b = new Bounds(Vector3.zero, Vector3.zero);
		if (content == null || relativeTo == null) return b;
		foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>())
		{
			if (!w.enabled) continue;
			foreach (Vector3 c in w.worldCorners)
			{
				Vector3 p = relativeTo.InverseTransformPoint(c);
				if (!any) { b = new Bounds(p, Vector3.zero); any = true; }
				else b.Encapsulate(p);
			}
		}
		return b;
	}
}

/// <summary>
/// Text measuring with the settings UILabel.UpdateNGUIText loads. No font is drawn, so every
/// character advances a fixed width: half the font size, or the whole size for CJK characters
/// and symbols. Lines are finalLineHeight apart.
/// </summary>
public static class NGUIText
{
	public enum Alignment { Automatic, Left, Center, Right, Justified }
	public enum SymbolStyle { None, Normal, Colored }

	public class GlyphInfo
	{
	}

	internal static UIFont bitmapFont;
	internal static int fontSize = 16;
	internal static int spacingY = 0;
	internal static Alignment alignment = Alignment.Left;
	public static int rectWidth = 1000000;
	public static int rectHeight = 1000000;
	public static float finalLineHeight = 16f;

	/// <summary>Length of the markup ([ff0000], [-], [b], [url=…] …) at index, or 0.</summary>
	internal static int ParseSymbol(string text, int index)
	{
		if (index >= text.Length || text[index] != '[') return 0;
		int close = text.IndexOf(']', index);
		if (close < 0) return 0;
		string tag = text.Substring(index + 1, close - index - 1);
		switch (tag)
		{
			case "-": case "b": case "/b": case "i": case "/i": case "u": case "/u": case "s": case "/s":
			case "c": case "/c": case "sub": case "/sub": case "sup": case "/sup": case "/url":
				return close - index + 1;
		}
		if (tag.StartsWith("url=", StringComparison.Ordinal)) return close - index + 1;
		if ((tag.Length == 6 || tag.Length == 8) && IsHex(tag)) return close - index + 1;
		return 0;
	}

	private static bool IsHex(string s)
	{
		foreach (char c in s)
			if (!Uri.IsHexDigit(c)) return false;
		return true;
	}

	private static BMSymbol MatchSymbol(string text, int index)
	{
		if (bitmapFont == null) return null;
		foreach (BMSymbol sym in bitmapFont.symbols)
			if (!string.IsNullOrEmpty(sym.sequence) && string.CompareOrdinal(text, index, sym.sequence, 0, sym.sequence.Length) == 0) return sym;
		return null;
	}

	private static float Advance(char c)
	{
		return c >= 0x2E80 ? fontSize : Mathf.Ceil(fontSize * 0.5f);
	}

	/// <summary>Steps over markup and symbols: the printed width at index and the characters it takes.</summary>
	private static int Step(string text, int index, out float advance, out BMSymbol symbol)
	{
		symbol = null;
		advance = 0f;
		int skip = ParseSymbol(text, index);
		if (skip > 0) return skip;
		symbol = MatchSymbol(text, index);
		if (symbol != null)
		{
			advance = fontSize;
			return symbol.sequence.Length;
		}
		advance = Advance(text[index]);
		return 1;
	}

	private static float LineWidth(string line)
	{
		float w = 0f;
		for (int i = 0; i < line.Length; )
		{
			float adv;
			BMSymbol sym;
			i += Step(line, i, out adv, out sym);
			w += adv;
		}
		return w;
	}

	/// <summary>Breaks the text into lines no wider than rectWidth, at a space where there is one.</summary>
	internal static string WrapText(string text)
	{
		if (string.IsNullOrEmpty(text)) return "";
		StringBuilder sb = new StringBuilder();
		float x = 0f;
		int lineStart = 0, lastSpace = -1;
		for (int i = 0; i < text.Length; )
		{
			char c = text[i];
			if (c == '\n')
			{
				sb.Append(c);
				x = 0f; lineStart = sb.Length; lastSpace = -1;
				++i;
				continue;
			}
			float adv;
			BMSymbol sym;
			int n = Step(text, i, out adv, out sym);
			if (adv > 0f && x + adv > rectWidth && sb.Length > lineStart)
			{
				if (lastSpace > lineStart)
				{
					sb[lastSpace] = '\n';
					lineStart = lastSpace + 1;
					x = LineWidth(sb.ToString(lineStart, sb.Length - lineStart));
				}
				else
				{
					sb.Append('\n');
					lineStart = sb.Length;
					x = 0f;
				}
				lastSpace = -1;
			}
			if (c == ' ') lastSpace = sb.Length;
			sb.Append(text, i, n);
			x += adv;
			i += n;
		}
		return sb.ToString();
	}

	/// <summary>Width of the widest line and height of all lines, wrapped at rectWidth.</summary>
	public static Vector2 CalculatePrintedSize(string text)
	{
		if (string.IsNullOrEmpty(text)) return Vector2.zero;
		string[] lines = WrapText(text).Split('\n');
		float w = 0f;
		foreach (string line in lines) w = Mathf.Max(w, LineWidth(line));
		return new Vector2(w, lines.Length * finalLineHeight - spacingY);
	}

	private static float LineOffset(float lineWidth)
	{
		if (alignment == Alignment.Center) return (rectWidth - lineWidth) * 0.5f;
		if (alignment == Alignment.Right) return rectWidth - lineWidth;
		return 0f;
	}

	/// <summary>
	/// Index in the text of the character printed at pos; pos is measured from the text's top-left
	/// corner, y downwards negative. -1 when no character is there.
	/// </summary>
	internal static int GetCharacterIndexAt(string text, Vector2 pos)
	{
		if (string.IsNullOrEmpty(text) || pos.y > 0f) return -1;
		int lineNo = Mathf.FloorToInt(-pos.y / finalLineHeight);
		int start = 0;
		for (int l = 0; l < lineNo; ++l)
		{
			start = text.IndexOf('\n', start) + 1;
			if (start == 0) return -1;
		}
		int end = text.IndexOf('\n', start);
		if (end < 0) end = text.Length;
		string line = text.Substring(start, end - start);
		float x = LineOffset(LineWidth(line));
		for (int i = 0; i < line.Length; )
		{
			float adv;
			BMSymbol sym;
			int n = Step(line, i, out adv, out sym);
			if (adv > 0f && pos.x >= x && pos.x < x + adv) return start + i;
			x += adv;
			i += n;
		}
		return -1;
	}

	/// <summary>
	/// For each symbol printed in the text: two corners (bottom-left, top-right) measured from the
	/// text's top-left corner, the symbol's number and the symbol itself.
	/// </summary>
	public static void PrintSymbolsPositions(string text, BetterList<Vector3> verts, BetterList<int> indices, BetterList<BMSymbol> symbols)
	{
		if (string.IsNullOrEmpty(text)) return;
		string[] lines = text.Split('\n');
		for (int l = 0; l < lines.Length; ++l)
		{
			string line = lines[l];
			float x = LineOffset(LineWidth(line));
			float top = -l * finalLineHeight;
			for (int i = 0; i < line.Length; )
			{
				float adv;
				BMSymbol sym;
				int n = Step(line, i, out adv, out sym);
				if (sym != null)
				{
					verts.Add(new Vector3(x, top - fontSize));
					verts.Add(new Vector3(x + fontSize, top));
					indices.Add(symbols.size);
					symbols.Add(sym);
				}
				x += adv;
				i += n;
			}
		}
	}
}

/// <summary>Time that runs on while the game's time scale is 0.</summary>
public static class RealTime
{
	public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}

/// <summary>
/// The chosen language. The languages are the columns of the "Localization" text asset's first
/// line (KEY,English,…); with the asset missing there are none and knownLanguages is null.
/// </summary>
public static class Localization
{
	private static bool mLoaded = false;
	private static string[] mLanguages;
	private static string mLanguage;

	public static string[] knownLanguages
	{
		get
		{
			if (!mLoaded)
			{
				mLoaded = true;
				TextAsset asset = Resources.Load<TextAsset>("Localization");
				string text = asset != null ? asset.text : null;
				if (!string.IsNullOrEmpty(text))
				{
					string[] header = text.Split('\n')[0].Trim().Split(',');
					if (header.Length > 1)
					{
						mLanguages = new string[header.Length - 1];
						Array.Copy(header, 1, mLanguages, 0, mLanguages.Length);
					}
				}
			}
			return mLanguages;
		}
	}

	public static string language
	{
		get
		{
			if (string.IsNullOrEmpty(mLanguage)) mLanguage = PlayerPrefs.GetString("Language", "English");
			return mLanguage;
		}
		set
		{
			if (mLanguage == value) return;
			mLanguage = value;
			PlayerPrefs.SetString("Language", value);
		}
	}
}

/// <summary>NGUI's line reader of text assets; named by generated code only.</summary>
public class ByteReader
{
}
