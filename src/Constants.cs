/*
 * Gathers shared constants: suffix strings, lengths derived from them, a date format, separator
 * arrays and text colours. EncodingManager seeds its cipher from Suffix_Message, and PrefabManager
 * trims clone names using Suffix_Length_Clone.
 */
using UnityEngine;
using XLua;


[Hotfix]
public class Constants
{
    /// <summary>
    /// This is computed once, from the UTF-8 byte count of the message suffix plus one. Each of its
    /// five ASCII characters takes one byte, so the value is 6. Suffix_Message is a getter that
    /// returns a literal, so field initialisation order cannot affect it.
    /// </summary>
    private static int _AccountPrefixLength = System.Text.Encoding.UTF8.GetByteCount(Suffix_Message) + 1;
    public static int Prefix_Length_Account { get { return _AccountPrefixLength; } }
    /// <summary>
    /// 克隆物的后缀长度
    /// 克隆物的名称都会被添加"(Clone)"后缀
    /// </summary>
    public static int Suffix_Length_Clone { get { return 7; } }
    /// <summary>
    /// AssetBundle后缀
    /// AssetBundle文件必须加上后缀，否则无法识别读取
    /// </summary>
    public static string SUFFIX_ASSETBUNDLE { get { return ".assetbundle"; } }
    /// <summary>
    /// 陪跑表情后缀
    /// 区别于真实表情，统一添加后缀
    /// </summary>
    public static string SUFFIX_ACCOMPANY { get { return "-inst"; } }

    /// <summary>
    /// 聊天消息后缀
    /// </summary>
    public static string Suffix_Message { get { return "!@#$%"; } }
    /// <summary>
    /// 录音文件后缀
    /// </summary>
    public static string Suffix_Audio { get { return ".aud"; } }
    /// <summary>
    /// 判断题答案后缀
    /// </summary>
    public static string Suffix_Judge { get { return ".jud"; } }

    /// <summary>
    /// 文本颜色
    /// </summary>
    public static string Suffix_Color { get { return "[-]"; } }

    /// <summary>
    /// 日期格式
    /// </summary>
    public static string Format_DateTime { get { return "yyyyMMddHHmm"; } }

    public static char[] PathSeparator = { '/', '\\' };
    public static char[] WhiteSpaceSeparator = { ' ' };
    public static Color Nickname_Top_Color = new Color(0.9411765f, 0.54509807f, 0.8f);
    public static Color Nickname_Bottom_Color = new Color(0.8117647f, 0f, 0.8235294f);
    /// <summary>
    /// Dividing each byte value by 255f maps it into Color's 0 to 1 range. Integer division would
    /// produce 0 here.
    /// </summary>
    public static Color Color_Font = new Color(22f / 255f, 31f / 255f, 21f / 255f);
    public static Color Color_Gray = new Color(163f / 255f, 163f / 255f, 163f / 255f);
}
