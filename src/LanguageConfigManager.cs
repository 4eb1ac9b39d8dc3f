/*
 * Loads the Language table once, when the singleton is built, and looks texts up by id. An unknown
 * id or an unparseable key gives an empty string.
 */
using BELROREN;
using CWUtils;

/// <summary>
/// 多语言文本表（Data/Language.bytes），按 id 取文本；没有的 id 给空串
/// </summary>
public class LanguageConfigManager : Singleton<LanguageConfigManager>
{
	public DataHash<Language> _languageDatas = new DataHash<Language>("id");

	public LanguageConfigManager()
	{
		_languageDatas.Load();
	}

	public string GetLanguage(int id)
	{
		Language language = _languageDatas.GetUnit(id, true);
		return language != null ? language.text : string.Empty;
	}

	/// <summary>
	/// 文本键是 id，可带字母前缀，如 "s7010" 即 7010
	/// </summary>
	public string GetLanguage(string key)
	{
		int id;
		// Every leading s or S is dropped, so "ss12" reads as 12.
		if (string.IsNullOrEmpty(key) || !int.TryParse(key.TrimStart('s', 'S'), out id))
		{
			return string.Empty;
		}
		return GetLanguage(id);
	}
}
