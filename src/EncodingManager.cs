/*
 * Measures and cuts strings by display width and reversibly scrambles text. Width counts non-zero
 * UTF-16 bytes, so wide characters count 2. The cipher shifts each char by a repeating key taken
 * from the message suffix, and Decryption subtracts exactly what Encryption added.
 */
using System;
using System.Collections.Generic;
using System.Text;
using XLua;


[Hotfix]
public class EncodingManager
{
    /// <summary>
    /// The key is the five characters of Suffix_Message, and it repeats every five positions.
    /// </summary>
    private static char[] CRYPTION_SEED = Constants.Suffix_Message.ToCharArray();
    private static int CRYPTION_SEED_LENTH = CRYPTION_SEED.Length;

    private static EncodingManager _Instance = null;
    /// <summary>
    /// The single instance is created lazily on first access. All public methods are static,
    /// however, so the instance carries no state.
    /// </summary>
    public static EncodingManager Instance { get { if (_Instance == null) _Instance = new EncodingManager(); return _Instance; } }

    private EncodingManager() { }

    /// <summary>
    /// 获取字符串宽度
    /// 当前模式下，中文=2个长度
    /// </summary>
    public static int GetStringWidth(string text)
    {
        // Counts the non-zero bytes of the UTF-16LE encoding. For example, 'A' encodes as 41 00,
        // which counts 1, while '中' encodes as 2D 4E, which counts 2.
        return Array.FindAll<byte>(Encoding.Unicode.GetBytes(text), delegate (byte b) { return b > 0; }).Length;
    }
    /// <summary>
    /// 根据宽度，获取截取字符串
    /// </summary>
    public static string GetStringByWidth(string text, int width)
    {
        List<char> result = new List<char>();
        int size = 0;
        foreach (char c in text.ToCharArray())
        {
            byte[] bytes = Encoding.Unicode.GetBytes(c.ToString());
            // In little-endian UTF-16, bytes[1] is the high byte, so any character above U+00FF is
            // counted as width 2.
            int w = bytes[1] > 0 ? 2 : 1;
            if (size + w <= width)
            {
                result.Add(c);
                size += w;
            }
            else
            {
                // Cutting stops at the first character that does not fit rather than skipping it.
                // For example, "ab中" with width 3 returns "ab", because '中' would bring the total
                // to 4.
                return new string(result.ToArray());
            }
        }
        return new string(result.ToArray());
    }
    /// <summary>
    /// 加密
    /// </summary>
    public static string Encryption(string content)
    {
        char[] chars = content.ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            // This adds the key character's code. For example, 'a' (97) at index 0 plus '!' (33)
            // gives 130. Char arithmetic wraps instead of throwing in the default unchecked
            // context.
            chars[i] += CRYPTION_SEED[i % CRYPTION_SEED_LENTH];
        }
        return new string(chars);
    }
    /// <summary>
    /// 解密
    /// </summary>
    public static string Decryption(string content)
    {
        char[] chars = content.ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            chars[i] -= CRYPTION_SEED[i % CRYPTION_SEED_LENTH];
        }
        return new string(chars);
    }
}
