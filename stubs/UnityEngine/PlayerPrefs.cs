// Stand-in for Unity's engine (UnityEngine.dll): PlayerPrefs, kept in a file under Application.persistentDataPath.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> s_Values;
		static string s_File;

		// The values of the file under the current persistentDataPath, read once per path.
		static Dictionary<string, object> Values
		{
			get
			{
				string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
				if (s_Values != null && file == s_File)
					return s_Values;
				s_File = file;
				s_Values = new Dictionary<string, object>();
				if (File.Exists(file))
				{
					using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
					{
						foreach (JsonProperty p in doc.RootElement.EnumerateObject())
						{
							string v = p.Value[1].GetString();
							switch (p.Value[0].GetString())
							{
								case "i":
									s_Values[p.Name] = int.Parse(v, CultureInfo.InvariantCulture);
									break;
								case "f":
									s_Values[p.Name] = float.Parse(v, CultureInfo.InvariantCulture);
									break;
								default:
									s_Values[p.Name] = v;
									break;
							}
						}
					}
				}
				return s_Values;
			}
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value;
		}

		public static float GetFloat(string key)
		{
			return GetFloat(key, 0f);
		}

		public static float GetFloat(string key, float defaultValue)
		{
			return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value ?? "";
		}

		public static string GetString(string key)
		{
			return GetString(key, "");
		}

		public static string GetString(string key, string defaultValue)
		{
			return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static void DeleteKey(string key)
		{
			Values.Remove(key);
		}

		public static void DeleteAll()
		{
			Values.Clear();
		}

		/// <summary>
		/// Within this class only Save writes the file, while Unity also writes PlayerPrefs to disk
		/// when the application quits.
		/// </summary>
		public static void Save()
		{
			Dictionary<string, object> values = Values;
			using (MemoryStream ms = new MemoryStream())
			{
				using (Utf8JsonWriter w = new Utf8JsonWriter(ms, new JsonWriterOptions { Indented = true }))
				{
					w.WriteStartObject();
					foreach (KeyValuePair<string, object> p in values)
					{
						w.WriteStartArray(p.Key);
						w.WriteStringValue(p.Value is int ? "i" : p.Value is float ? "f" : "s");
						w.WriteStringValue(Convert.ToString(p.Value, CultureInfo.InvariantCulture));
						w.WriteEndArray();
					}
					w.WriteEndObject();
				}
				File.WriteAllText(s_File, Encoding.UTF8.GetString(ms.ToArray()));
			}
		}
	}
}
