/*
 * Reads and writes JSON by hand. jsonDecode walks the text with one shared index through
 * ParseValue, which picks ParseObject, ParseArray, ParseString, ParseNumber or a literal by the
 * next character. Any step that fails clears the shared success flag, and the callers then unwind
 * and return null. Where parsing stopped is kept in static fields, so the error getters describe
 * only the latest decode. jsonEncode walks a value with SerializeValue and gives null for any
 * value it can't write.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

/// <summary>
/// JSON 编解码：对象解为 Hashtable，数组解为 ArrayList，数字解为 double
/// </summary>
public class MiniJSON
{
	/// <summary>
	/// Shared by all callers: a later decode overwrites the error of an earlier one.
	/// </summary>
	static int lastErrorIndex = -1;
	static string lastDecode = string.Empty;

	/// <summary>
	/// Null when the text is not valid JSON; lastDecodeSuccessful then says false.
	/// </summary>
	public static object jsonDecode(string json)
	{
		lastDecode = json;
		lastErrorIndex = -1;
		if (json == null)
		{
			return null;
		}

		int index = 0;
		bool success = true;
		object value = ParseValue(json, ref index, ref success);
		if (success)
		{
			SkipWhite(json, ref index);
			// Only whitespace may follow the value: "1 2" fails with the error index 2.
			success = index == json.Length;
		}
		if (!success)
		{
			lastErrorIndex = index;
			return null;
		}
		return value;
	}

	/// <summary>
	/// Null when the value holds something JSON can't write.
	/// </summary>
	public static string jsonEncode(object json)
	{
		StringBuilder builder = new StringBuilder();
		return SerializeValue(json, builder) ? builder.ToString() : null;
	}

	public static bool lastDecodeSuccessful()
	{
		return lastErrorIndex == -1;
	}

	public static int getLastErrorIndex()
	{
		return lastErrorIndex;
	}

	public static string getLastErrorSnippet()
	{
		if (lastErrorIndex == -1)
		{
			return string.Empty;
		}

		// Up to five characters before the error and ten after it. An error at 20 in a
		// 100-character text gives characters 15 to 30.
		int start = Math.Max(0, lastErrorIndex - 5);
		int end = Math.Min(lastDecode.Length - 1, lastErrorIndex + 10);
		return end < start ? string.Empty : lastDecode.Substring(start, end - start + 1);
	}

	static void SkipWhite(string json, ref int index)
	{
		while (index < json.Length && char.IsWhiteSpace(json[index]))
		{
			index++;
		}
	}

	static object ParseValue(string json, ref int index, ref bool success)
	{
		SkipWhite(json, ref index);
		if (index >= json.Length)
		{
			success = false;
			return null;
		}

		char c = json[index];
		if (c == '{')
		{
			return ParseObject(json, ref index, ref success);
		}
		if (c == '[')
		{
			return ParseArray(json, ref index, ref success);
		}
		if (c == '"')
		{
			return ParseString(json, ref index, ref success);
		}
		if (c == '-' || char.IsDigit(c))
		{
			return ParseNumber(json, ref index, ref success);
		}
		// Literals are matched case-sensitively, and what follows them is not checked. At the top
		// level, "trueX" parses true and then fails on the trailing text.
		if (string.CompareOrdinal(json, index, "true", 0, 4) == 0)
		{
			index += 4;
			return true;
		}
		if (string.CompareOrdinal(json, index, "false", 0, 5) == 0)
		{
			index += 5;
			return false;
		}
		if (string.CompareOrdinal(json, index, "null", 0, 4) == 0)
		{
			index += 4;
			return null;
		}

		success = false;
		return null;
	}

	static Hashtable ParseObject(string json, ref int index, ref bool success)
	{
		Hashtable table = new Hashtable();
		index++;
		SkipWhite(json, ref index);
		// Fast path for {}. After this point, a } where a key should be fails, so a trailing comma
		// as in {"a":1,} is rejected.
		if (index < json.Length && json[index] == '}')
		{
			index++;
			return table;
		}

		while (success)
		{
			SkipWhite(json, ref index);
			if (index >= json.Length || json[index] != '"')
			{
				success = false;
				break;
			}
			string name = ParseString(json, ref index, ref success);
			if (!success)
			{
				break;
			}

			SkipWhite(json, ref index);
			if (index >= json.Length || json[index] != ':')
			{
				success = false;
				break;
			}
			index++;

			object value = ParseValue(json, ref index, ref success);
			if (!success)
			{
				break;
			}
			// A repeated key keeps its last value.
			table[name] = value;

			SkipWhite(json, ref index);
			if (index < json.Length && json[index] == ',')
			{
				index++;
			}
			else if (index < json.Length && json[index] == '}')
			{
				index++;
				return table;
			}
			else
			{
				success = false;
			}
		}
		return null;
	}

	static ArrayList ParseArray(string json, ref int index, ref bool success)
	{
		ArrayList array = new ArrayList();
		index++;
		SkipWhite(json, ref index);
		// In the same way, [] is accepted but [1,] fails, because ParseValue meets ].
		if (index < json.Length && json[index] == ']')
		{
			index++;
			return array;
		}

		while (success)
		{
			object value = ParseValue(json, ref index, ref success);
			if (!success)
			{
				break;
			}
			array.Add(value);

			SkipWhite(json, ref index);
			if (index < json.Length && json[index] == ',')
			{
				index++;
			}
			else if (index < json.Length && json[index] == ']')
			{
				index++;
				return array;
			}
			else
			{
				success = false;
			}
		}
		return null;
	}

	static string ParseString(string json, ref int index, ref bool success)
	{
		StringBuilder builder = new StringBuilder();
		// Steps over the opening quote; callers reach this only at a " character.
		index++;
		while (index < json.Length)
		{
			char c = json[index++];
			if (c == '"')
			{
				return builder.ToString();
			}
			if (c != '\\')
			{
				builder.Append(c);
				continue;
			}
			if (index >= json.Length)
			{
				break;
			}

			c = json[index++];
			switch (c)
			{
				case 'b': builder.Append('\b'); break;
				case 'f': builder.Append('\f'); break;
				case 'n': builder.Append('\n'); break;
				case 'r': builder.Append('\r'); break;
				case 't': builder.Append('\t'); break;
				case 'u':
					int code;
					if (index + 4 > json.Length || !int.TryParse(json.Substring(index, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
					{
						success = false;
						return null;
					}
					builder.Append((char)code);
					index += 4;
					break;
				// Any other escaped character stands for itself: \/ gives / and \q gives q.
				default: builder.Append(c); break;
			}
		}

		// Reached when the text ends before the closing quote, or right after a backslash.
		success = false;
		return null;
	}

	static object ParseNumber(string json, ref int index, ref bool success)
	{
		int start = index;
		// Takes a whole run of these characters and lets double.TryParse judge it. "1-2" is one
		// token and fails, while "-1.5e3" gives -1500.
		while (index < json.Length && "0123456789+-.eE".IndexOf(json[index]) != -1)
		{
			index++;
		}

		double number;
		if (!double.TryParse(json.Substring(start, index - start), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
		{
			// Moved back to the start of the number, so the error index points there.
			index = start;
			success = false;
			return null;
		}
		return number;
	}

	static bool SerializeValue(object value, StringBuilder builder)
	{
		if (value == null)
		{
			builder.Append("null");
		}
		else if (value is string)
		{
			SerializeString((string)value, builder);
		}
		else if (value is bool)
		{
			// Checked ahead of IConvertible, which would write true as 1.
			builder.Append((bool)value ? "true" : "false");
		}
		else if (value is IDictionary)
		{
			IDictionary dict = (IDictionary)value;
			builder.Append('{');
			bool first = true;
			foreach (DictionaryEntry entry in dict)
			{
				if (!first)
				{
					builder.Append(',');
				}
				// Keys are written with ToString. A Hashtable has no fixed order, so the key order
				// in the output may differ from the order of insertion.
				SerializeString(entry.Key.ToString(), builder);
				builder.Append(':');
				if (!SerializeValue(entry.Value, builder))
				{
					return false;
				}
				first = false;
			}
			builder.Append('}');
		}
		else if (value is IList)
		{
			builder.Append('[');
			bool first = true;
			foreach (object item in (IList)value)
			{
				if (!first)
				{
					builder.Append(',');
				}
				if (!SerializeValue(item, builder))
				{
					return false;
				}
				first = false;
			}
			builder.Append(']');
		}
		else if (value is char)
		{
			SerializeString(value.ToString(), builder);
		}
		else if (value is Enum)
		{
			builder.Append(Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture));
		}
		else if (value is IConvertible)
		{
			// Other numbers go through double with the round-trip format: int 3 gives 3, and 2.5
			// gives 2.5.
			builder.Append(Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture));
		}
		else
		{
			// Anything else fails the whole encode, and jsonEncode returns null instead of partial
			// text.
			return false;
		}
		return true;
	}

	static void SerializeString(string text, StringBuilder builder)
	{
		builder.Append('"');
		foreach (char c in text)
		{
			switch (c)
			{
				case '"': builder.Append("\\\""); break;
				case '\\': builder.Append("\\\\"); break;
				case '\b': builder.Append("\\b"); break;
				case '\f': builder.Append("\\f"); break;
				case '\n': builder.Append("\\n"); break;
				case '\r': builder.Append("\\r"); break;
				case '\t': builder.Append("\\t"); break;
				default:
					if (c < ' ')
					{
						builder.Append("\\u").Append(((int)c).ToString("x4"));
					}
					else
					{
						builder.Append(c);
					}
					break;
			}
		}
		builder.Append('"');
	}
}
