using System.Text;
using UnityEngine;
//原始数据开放的非常彻底，http文本请求必须传输middle层处理加密，不然mydump工作通过后，容易搞得一塌糊涂
class httpconfuse
{
	static string key ="REPLACE_WITH_OBFUSCATION_KEY";
	public static string converToRc4(string _src)
	{
		byte[] kb = System.Text.Encoding.UTF8.GetBytes(key);
		byte[] cb = System.Text.Encoding.UTF8.GetBytes(_src);
		for(int i=0;i<cb.Length;++i)
		{
			// Key bytes repeat: byte i uses key byte i % key length.
			cb[i]^=kb[i%kb.Length];
		}
		string r=System.Text.Encoding.UTF8.GetString(cb);
		return r;
	}
	public static string rc4converBack(string _src)
	{
		byte[] kb = System.Text.Encoding.UTF8.GetBytes(key);
		byte[] cb = System.Text.Encoding.UTF8.GetBytes(_src);
		for(int i=0;i<cb.Length;++i)
		{
			cb[i]^=kb[i%kb.Length];
		}
		string r=System.Text.Encoding.UTF8.GetString(cb);
		return r;
	}
	public static string rc4converBack(byte[] _src)
	{
		byte[] kb = System.Text.Encoding.UTF8.GetBytes(key);
		// The XOR is written into the caller's array itself.
		byte[] cb = _src;
		for(int i=0;i<cb.Length;++i)
		{
			cb[i]^=kb[i%kb.Length];
		}
		string r=System.Text.Encoding.UTF8.GetString(cb);
		return r;
	}
}
