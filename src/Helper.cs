/*
 * Gathers general helpers for a Unity client that uses NGUI: touch and platform checks, enum and
 * reflection tools that set fields or properties or call methods by name, checks for files under
 * the persistent data path, time and text formatting, and lookups into config tables for levels,
 * VIP data, error codes, constellations and effects. Most methods stand alone. Shared state is
 * small: two lazily loaded tables, the last server day seen by CheckIsNextDay, the isTraceing flag
 * read by CanOpenGuide, and one list of shown tip ids. The reflection helpers build on each other,
 * because SetValueOrExecuteFunction first tries to set a field or property and only then tries to
 * call a method. Opening a trace window goes through CheckCanOpenTraceWindow, which picks a window
 * for the trace type and asks GuideManager whether it may open.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;
using UnityEngine;
using UObject = UnityEngine.Object;
using ProtoBuf;
using BELROREN;
using System.Text;

using System.IO.Compression;
using XLua;

/// <summary>
/// These are xLua attributes: LuaCallCSharp makes the class callable from Lua, and Hotfix marks its
/// methods so they can be patched.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public static class Helper
{
    public static bool isMobilePlatform
    {
        get
        {
            // This is true only for iPhone player and Android builds, so the editor and desktop
            // players count as not mobile.
            return (Application.platform == RuntimePlatform.IPhonePlayer
                || Application.platform == RuntimePlatform.Android);
        }
    }

    public static bool CheckEnumValue(Enum name, string value)
    {
        // Compares the enum's ToString text with the string, ignoring case; a value with no single
        // defined name prints as a number or a combined name and will not match.
        return name.ToString().Equals(value, StringComparison.OrdinalIgnoreCase);
    }
    public static T GetEnumValue<T>(string name)
    {
        // Enum.Parse ignores case here; it also accepts numeric strings, and it throws on an
        // unknown name or null.
        return (T)Enum.Parse(typeof(T), name, true);
    }

    /// <summary>
    /// 获取小于value的最大Enum值
    /// </summary>
    /// <param name="enumType"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static Enum CheckEnumLevel(Type enumType, object value)
    {
        // The argument's hash code serves as its integer value for comparison against each enum
        // member's hash code.
        int _info = value.GetHashCode();
        Array _arr_values = Enum.GetValues(enumType);
        // Enum.GetValues returns values in ascending order, so reversing them makes the loop test
        // from the highest value down.
        Array.Reverse(_arr_values);
        foreach (Enum e in _arr_values)
        {
            // The comparison is strict, so an exact match is skipped. With values 0, 10, 20 and
            // input 15 the result is 10; with input 10 it is 0.
            if (_info > e.GetHashCode())
                return e;
        }
        // When no value is below the input, the last element of the reversed array comes back,
        // which is the lowest value of the enum.
        return (Enum)_arr_values.GetValue(_arr_values.Length - 1);
    }

    /// <summary>
    /// 判断一个坐标是否在Rect范围内
    /// </summary>
    public static bool RectContainsPoint(Rect rect, Vector3 point)
    {
        // The z component is dropped, so only the x/y plane is tested.
        return RectContainsPoint(rect, new Vector2(point.x, point.y));
    }

    /// <summary>
    /// 判断一个坐标是否在Rect范围内
    /// </summary>
    public static bool RectContainsPoint(Rect rect, Vector2 point)
    {
        // The rect is read as hanging down from top by height: x must lie strictly between left
        // and right, and y strictly between top − height and top. Points on an edge count as
        // outside. For example, with left 0, top 10, width 5 and height 4, a point passes only if
        // 0 < x < 5 and 6 < y < 10.
        return point.x > rect.left &&
            point.y < rect.top &&
            point.x < rect.right &&
            point.y > (rect.top - rect.height);
    }

    public static float Horizontal4Mobile(float delta)
    {
        // Scales a horizontal drag delta by a fixed factor of 4.
        return delta * 4;
    }

    public static float Vertical4Mobile(float delta)
    {
        // Scales a vertical drag delta by the same factor of 4 as the horizontal helper.
        return delta * 4;
    }

    /// <summary>
    /// 将color的RGB值转换为16进制字符串，不包含Alpha值
    /// 例：1C2831
    /// </summary>
    /// <param name="color"></param>
    /// <returns></returns>
    public static string ColorRGB2HexString(Color color)
    {
        // Each channel is multiplied by 255, truncated by the int cast, and written as two
        // uppercase hex digits. For example, r = 1 gives "FF" and r = 0.5 gives 127, which is
        // "7F".
        return String.Concat(
            ((int)(color.r * 255)).ToString("X2"), ((int)(color.g * 255)).ToString("X2"), ((int)(color.b * 255)).ToString("X2")
            );
    }

    /// <summary>
    /// 返回脚本定义的全部成员变量
    /// </summary>
    /// <param name="script"></param>
    /// <returns></returns>
    public static FieldInfo[] GetScriptFields(MonoBehaviour script)
    {
        Type scriptType = script.GetType();

        List<FieldInfo> scriptFields = new List<FieldInfo>();

        // Type.GetFields with no flags returns public instance and static fields, including those
        // inherited from base types.
        FieldInfo[] fieldInfos = scriptType.GetFields();
        foreach (var f in fieldInfos)
        {
            // Keeps only the fields whose declaring type, as text, equals the script type's Name,
            // so fields inherited from base classes are filtered out.
            if (f.DeclaringType.ToString() == scriptType.Name)
            {
                scriptFields.Add(f);
            }
        }

        return scriptFields.ToArray();
    }

    public static string GetScriptName(MonoBehaviour script)
    {
        // Unity's Object.ToString gives "ObjectName (TypeName)". For "Player (Mover)" the text
        // between the first '(' and the first ')' is "Mover".
        string fullpath = script.ToString();

        int index = fullpath.IndexOf('(');

        return fullpath.Substring(index + 1, fullpath.IndexOf(')') - index - 1);
    }

    public static MonoBehaviour CopyScript(MonoBehaviour source, GameObject target)
    {
        string name = Helper.GetScriptName(source);

        // The new component is of the source's runtime type. Unity runs its Awake inside
        // AddComponent, which happens before any field is copied below.
        MonoBehaviour behaviour = target.AddComponent(source.GetType()) as MonoBehaviour;

        FieldInfo[] fieldInfos = Helper.GetScriptFields(source);
        // Only the public fields that GetScriptFields keeps are copied. Private and inherited
        // fields keep their defaults, and reference-type values end up shared between the two
        // components.
        foreach (var f in fieldInfos)
        {
            f.SetValue(behaviour, f.GetValue(source));
        }

        return behaviour;
    }

    public static bool SetClassMemberValueByName(object obj, string member, object value)
    {
        try
        {
            // A public field with that name wins. Only when there is none is a public property of
            // the same name tried.
            FieldInfo fieldInfo = obj.GetType().GetField(member);
            if (fieldInfo != null)
                fieldInfo.SetValue(obj, value);
            else
                obj.GetType().GetProperty(member).SetValue(obj, value, null);

            return true;
        }
        catch
        {
            return false;
        }
    }

    public static bool ExecuteFunctionByName(object obj, string function, object[] parameters = null)
    {
        try
        {
            // GetMethods lists public methods, so private methods are never found.
            MethodInfo[] methods = obj.GetType().GetMethods();

            foreach (MethodInfo m in methods)
            {
                if (m.Name == function)
                {
                    ParameterInfo[] parameterInfos = m.GetParameters();

                    // With null parameters only a zero-argument overload is taken. Otherwise the
                    // first overload with the same parameter count is taken, without checking
                    // parameter types.
                    if (parameters == null)
                    {
                        if (parameterInfos.Length == 0)
                        {
                            m.Invoke(obj, null);

                            break;
                        }
                    }
                    else if (parameters.Length == parameterInfos.Length)
                    {
                        // A type mismatch, or an exception thrown inside the called method (which
                        // arrives wrapped in TargetInvocationException), lands in the catch block,
                        // which logs it and returns false.
                        m.Invoke(obj, parameters);

                        break;
                    }
                }
            }

            // If no method name and parameter count match, nothing is invoked and the result is
            // still true.
            return true;
        }
        catch (Exception ex)
        {
            Debugger.LogError(function);
            Debugger.LogError(ex);

            return false;
        }
    }

    public static bool SetValueOrExecuteFunction(object obj, string member, params object[] value)
    {
        // Setting is tried first with value[0], and the method is called with every value only
        // when that fails. An empty value array throws here before either attempt.
        if (!SetClassMemberValueByName(obj, member, value[0]) && !ExecuteFunctionByName(obj, member, value))
        {
            Debugger.LogError(String.Format("SetValueOrExecuteFunction failed: [object]{0}, [member]{1}, [value]{2}", obj, member, value.ToString()));

            return false;
        }

        return true;
    }

    // the first fit one will return
    public static Type GetMemberTypeByName(object obj, string name)
    {
        // Field of the class
        MemberInfo[] memberInfos = obj.GetType().GetMembers();

        // Of the public members, the first non-method with that name decides the result: a field
        // gives its FieldType, otherwise the member is treated as a property and gives its
        // PropertyType.
        foreach (MemberInfo memberInfo in obj.GetType().GetMembers())
        {
            if (memberInfo.Name == name && memberInfo.MemberType != MemberTypes.Method)
                return memberInfo.MemberType == MemberTypes.Field
                    ? (memberInfo as FieldInfo).FieldType
                    : (memberInfo as PropertyInfo).PropertyType;
        }

        // When no public field or property has the name, object is returned as a catch-all type.
        return typeof(System.Object);
    }

    public static Type GetMemberTypeByName(object obj, string name, bool returnValue)
    {
        // Field of the class
        MemberInfo[] memberInfos = obj.GetType().GetMembers();

        foreach (MemberInfo memberInfo in obj.GetType().GetMembers())
        {
            if (memberInfo.Name == name)
            {
                if (memberInfo.MemberType == MemberTypes.Field)
                    return (memberInfo as FieldInfo).FieldType;
                else if (memberInfo.MemberType == MemberTypes.Property)
                    return (memberInfo as PropertyInfo).PropertyType;
                else if (memberInfo.MemberType == MemberTypes.Method)
                {
                    MethodInfo method = memberInfo as MethodInfo;

                    // For a method, returnValue chooses between its return type and the type of
                    // its single parameter. Any parameter count other than one throws.
                    if (returnValue)
                        return method.ReturnType;
                    else
                    {
                        // Only istantaniate the setter which has one parameter,
                        // also works on PropertyInfo.

                        ParameterInfo[] fieldInfos = method.GetParameters();

                        if (fieldInfos.Length == 1)
                        {
                            return fieldInfos[0].ParameterType;
                        }
                        else
                        {
                            throw new Exception("The method has more than 1 parameters!");
                        }
                    }
                }
            }
        }

        return typeof(System.Object);
    }

    public static object GetMemberValueByType(object obj, Type type)
    {
        Type tp = obj.GetType();

        // Scans public members in GetMembers order and returns the value of the first property or
        // field whose declared type is exactly the given type; a subclass does not match.
        foreach (MemberInfo v in tp.GetMembers())
        {
            if (v.MemberType == MemberTypes.Property)
            {
                PropertyInfo pi = tp.GetProperty(v.Name);
                if (pi.PropertyType == type)
                    return pi.GetValue(obj, null);
            }
            else if (v.MemberType == MemberTypes.Field)
            {
                FieldInfo fi = tp.GetField(v.Name);
                if (fi.FieldType == type)
                    return fi.GetValue(obj);
            }
        }

        // Null means that no public field or property has that exact type.
        return null;
    }

    #region IO

    /// <summary>
    /// 设置 bundleName，没有a_前缀时添加前缀
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static string CheckBundleName(string name)
    {
        //以a_开头，就不做任何操作直接返回
        if (name.StartsWith("a_"))
        {
            return name;
        }

        // For example, "ui" becomes "a_ui", while names that already start with "a_" come back
        // unchanged.
        string tmp = string.Concat("a_", name);

        return tmp;
    }
    /// <summary>
    /// 去掉 bundleName 前缀
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static string FixBundleName(string name)
    {
        // Strips one "a_" or "i_" prefix, and only once, so "a_i_x" becomes "i_x".
        if (name.StartsWith("a_"))
        {
            name = name.Substring(2);
        }
        else if (name.StartsWith("i_"))
        {
            name = name.Substring(2);
        }

        return name;
    }

    public static void CreateFolder(string folder)
    {
        // The folder is relative to Application.persistentDataPath, and Directory.CreateDirectory
        // also creates any missing parent folders.
        if (!Helper.CheckLocalFolderExists(folder))
            Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, folder));
    }

    /// <summary>
    /// 设置物品栏的物品的底板 品质
    /// </summary>
    /// <param name="_spr"></param>
    /// <param name="_quality"></param>
    public static void SetCommomItemQuality(UISprite _spr, int _quality)
    {
        // Qualities 1 to 4 choose a backing sprite. Any other value hides the sprite's GameObject,
        // and a later call with a valid quality does not show it again.
        switch (_quality)
        {
            case 1:
                _spr.spriteName = "pic_itemse_green";
                break;
            case 2:
                _spr.spriteName = "pic_itemse_blue";
                break;
            case 3:
                _spr.spriteName = "pic_itemse_pink";
                break;
            case 4:
                _spr.spriteName = "pic_itemse_jin";
                break;
            default:
                _spr.gameObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// 设置商城物品的底板 品质
    /// </summary>
    /// <param name="_spr"></param>
    /// <param name="_quality"></param>
    public static void SetShopItemQuality(UISprite _spr, int _quality)
    {
        // Unlike the bag version, an unknown quality leaves the sprite and its visibility as they
        // were.
        switch (_quality)
        {
            case 1:
                _spr.spriteName = "pic_shopbg_green";
                break;
            case 2:
                _spr.spriteName = "pic_shopbg_blue";
                break;
            case 3:
                _spr.spriteName = "pic_shopbg_pink";
                break;
            case 4:
                _spr.spriteName = "pic_shopbg_yellow";
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 获取商城物品显示的名称的 字体颜色 
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public static string GetShopItemQualityColor(int _quality)
    {
        // Returns six hex digits with no '#'. An unknown quality gets the same color as quality 4.
        switch (_quality)
        {
            case 1:
                return "51d451";
            case 2:
                return "01a2ff";
            case 3:
                return "f905b7";
            case 4:
                return "ff7200";
            default:
                return "ff7200";
        }
    }

    public static bool CheckLocalFolderExists(string folder)
    {
        // Every local check resolves the path under Application.persistentDataPath.
        return Directory.Exists(Path.Combine(Application.persistentDataPath, folder));
    }

    public static bool CheckLocalFileExists(string filename, bool bundle)
    {
        // With bundle set, the name first gets the "a_" prefix from CheckBundleName.
        return File.Exists(
            Path.Combine(
                Application.persistentDataPath,
                bundle ? CheckBundleName(filename) : filename
                )
            );
    }

    public static bool CheckLocalFileExists(string[] files)
    {
        // Every file must exist, so an empty array gives true.
        foreach (string file in files)
        {
            if (!File.Exists(Path.Combine(Application.persistentDataPath, file)))
                return false;
        }
        return true;
    }

    #endregion

    public static string ConvertNumberToTime(uint time, bool padLeft)
    {
        // Minutes are not capped at 60: 3725 gives "62:05". padLeft pads minutes to two digits, so
        // 65 gives "01:05" instead of "1:05". Seconds are always padded.
        return String.Concat
                    (padLeft
                    ? (time / 60).ToString().PadLeft(2, '0')
                    : (time / 60).ToString()
                    , ":",
                    (time % 60).ToString().PadLeft(2, '0')
                    );
    }

    /// <summary>
    /// 时分秒的表示
    /// </summary>
    /// <param name="time"></param>
    /// <param name="padLeft"></param>
    /// <returns></returns>
    public static string CovertNumberToHHMMSS(uint time, bool padLeft)
    {
        // 取得时间中的小时
        string hour = padLeft ? (time / 3600).ToString().PadLeft(2, '0') : (time / 3600).ToString();
        // 取得时间中的分钟
        string minute = padLeft ? (time / 60 % 60).ToString().PadLeft(2, '0') : (time / 60 % 60).ToString();
        // 取得时间中的秒
        string second = (time % 60).ToString().PadLeft(2, '0');
        // Hours are not capped. For 3725, padLeft gives "01:02:05" and no padding gives "1:2:05".
        return string.Concat(hour, ":", minute, ":", second);
    }

    public static uint ConvertTimeToNumber(string time)
    {
        // Reverses the formatters: "1:02:05" gives 3600 + 120 + 5 = 3725, and "2:05" gives 125.
        // Empty or non-numeric parts throw FormatException from uint.Parse.
        string[] str = time.Trim().Split(':');

        if (str.Length == 1)
        {
            return uint.Parse(str[0]);
        }
        else if (str.Length == 2)
        {
            return uint.Parse(str[0]) * 60 + uint.Parse(str[1]);
        }
        else if (str.Length == 3)
        {
            return uint.Parse(str[0]) * 3600 + uint.Parse(str[1]) * 60 + uint.Parse(str[2]);
        }

        // More than three colon-separated parts give 0 instead of throwing.
        return 0;
    }

    public static void ChangeParent(GameObject target, Transform parent)
    {
        // Assigning transform.parent keeps the world pose by rewriting the local values, so they
        // are saved here and restored after the change to keep the same local pose under the new
        // parent.
        Vector3 tmpScale = target.transform.localScale;
        Vector3 tmpPosition = target.transform.localPosition;
        Quaternion tmpRotation = target.transform.localRotation;

        target.transform.parent = parent;
        target.transform.localScale = tmpScale;
        target.transform.localPosition = tmpPosition;
        target.transform.localRotation = tmpRotation;
    }

    public static Vector2 GetClickPosition()
    {
        // Reads the first touch only; with no touches, Input.touches is empty and this throws.
        // Mouse input is not considered.
        return Input.touches[0].position;
    }

    public static bool PressDown()
    {
        // Only the first touch is checked, and only its Began phase counts.
        return Input.touchCount > 0 && TouchPhase.Began == Input.touches[0].phase;
    }

    public static bool PressUp()
    {
        // A touch that ends as Canceled is not reported as up.
        return Input.touchCount > 0 && TouchPhase.Ended == Input.touches[0].phase;
    }

    /// <summary>
    /// 设置昵称颜色
    /// </summary>
    /// <param name="label"></param>
    /// <param name="nickname"></param>
    /// <returns></returns>
    public static int SetNicknameColor(UILabel label, string nickname)
    {
        // The label text is set first, and the width returned below is measured from the same
        // nickname by EncodingManager.
        label.text = nickname;
        label.color = Color.white;
        label.applyGradient = true;
        label.gradientTop = Constants.Nickname_Top_Color;
        label.gradientBottom = Constants.Nickname_Bottom_Color;

        return EncodingManager.GetStringWidth(nickname);
    }

    public static GameObject GetGo(GameObject gameObj, string path)
    {
        GameObject go = null;

        // Transform.Find takes a '/'-separated path relative to gameObj, and a missing path leaves
        // the result null.
        Transform trans = gameObj.transform.Find(path);

        if (gameObj.transform.Find(path) != null)
        {
            go = gameObj.transform.Find(path).gameObject;
        }

        return go;
    }

    /// <summary>
    /// 获取元素
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="srcGo"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    public static T GetElement<T>(this GameObject srcGo, string path) where T : Component
    {
        // An extension method. A missing path makes Find return null and this line throw, while a
        // missing component gives null.
        T element = srcGo.transform.Find(path).GetComponent<T>();

        return element;
    }

    /// <summary>
    /// add btn callback
    /// </summary>
    /// 
    /// <param name="trans"></param>
    public static void AddBtnClickFunction(Transform trans, EventDelegate callback)
    {
        // An existing UIButton is reused, or one is added when absent.
        UIButton btn = trans.GetComponent<UIButton>();
        if (btn == null)
            btn = trans.gameObject.AddComponent<UIButton>();
        // The button's tween target is its own object, so press and hover effects play on this
        // object.
        btn.tweenTarget = trans.gameObject;

        // The callback is appended to onClick, so each call adds another entry.
        btn.onClick.Add(callback);
    }

    public static int GetConstell(DateTime dateTime)
    {
        int constell = 0;
        // Rows are scanned in the table's order, and the first range that holds the date wins.
        // When no row matches, the result is 0.
        foreach (Constell unit in ConstellDatas.GetUnits().Values)
        {
            // A range may run over the new year (12.22 - 1.19).
            int day = dateTime.Month * 100 + dateTime.Day;
            // Dates are encoded as month × 100 + day, so 21 March becomes 321.
            int start = unit.month_s * 100 + unit.date_s;
            int end = unit.month_e * 100 + unit.date_e;
            // For the wrapping range 1222 to 119, start is above end, so a date matches if it is
            // at least 1222 or at most 119; 5 January (105) matches.
            if (start <= end ? (day >= start && day <= end) : (day >= start || day <= end))
            {
                constell = unit.id;
                break;
            }
        }
        return constell;
    }

    public static string GetConstellName(int constell)
    {
        string name = string.Empty;
        // An unknown id gives an empty name.
        Constell unit = ConstellDatas.GetUnit(constell, true);
        if (unit != null)
        {
            name = unit.name;
        }
        return name;
    }

    static CWUtils.DataHash<Constell> _constellDatas;
    static CWUtils.DataHash<Constell> ConstellDatas
    {
        get
        {
            // The constellation table is built and loaded on first use, keyed by "id", and then
            // kept for the life of the process.
            if (_constellDatas == null)
            {
                _constellDatas = new CWUtils.DataHash<Constell>("id");
                _constellDatas.Load();
            }
            return _constellDatas;
        }
    }

    /// <summary>
    /// 幸运值转换成等级
    /// </summary>
    /// <param name="fortune"></param>
    /// <returns></returns>
    public static int GetFortuneLevel(int fortune)
    {
        int level = 0;

        return level;
    }

    /// <summary>
    /// 当前幸运等级经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetCurFortuneExp(int level)
    {
        return 0;
    }

    /// <summary>
    /// 下一级幸运等级的经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetNextFortuneExp(int level)
    {
        return 0;
    }
    /// <summary>
    /// 上一级幸运等级的经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetLastFortuneExp(int level)
    {
        return 0;
    }

    /// <summary>
    /// 人气值转换成等级
    /// </summary>
    /// <param name="popula"></param>
    /// <returns></returns>
    public static int GetPopularLevel(int popula)
    {
        // Popularity level is derived from the per-level exp list held by DataManager, through
        // GetLevelByExp.
        int level = GetLevelByExp(Singleton<DataManager>.Instance._popularLevelExpDatas.GetUnits(), popula);

        return level;
    }

    /// <summary>
    /// 亲密度值转换成等级
    /// </summary>
    /// <param name="intanicy"></param>
    /// <returns></returns>
    public static int GetIntanicyLevel(int intanicy)
    {
        // Intimacy level uses the couple exp list in the same way.
        int level = GetLevelByExp(Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits(), intanicy);

        return level;
    }

    /// <summary>
    /// Level of a value on a per-level exp table, where entry i is what level i + 1 takes (as
    /// RankingWindow and PersonalCouple read them): levels start at 1, and a value past the whole
    /// table is one level past its end.
    /// </summary>
    static int GetLevelByExp(List<int> exps, int value)
    {
        int level = 1;
        // With exps [100, 200, 300] and value 250: it passes 100 (150 left, level 2) and stops at
        // 200, giving level 2. A value of 600 gives level 4. A negative value or an empty list
        // gives level 1.
        for (int i = 0; i < exps.Count && value >= exps[i]; i++)
        {
            value -= exps[i];
            level++;
        }
        return level;
    }

    /// <summary>
    /// The value a level starts at: the sum of what the levels below it take.
    /// </summary>
    static int GetLevelStartExp(List<int> exps, int level)
    {
        int exp = 0;
        // With exps [100, 200, 300]: level 1 or below gives 0, level 3 gives 300, and any level
        // past the table gives the full 600.
        for (int i = 0; i < exps.Count && i + 1 < level; i++)
        {
            exp += exps[i];
        }
        return exp;
    }

    /// <summary>
    /// 当前亲密度等级经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetCurIntanicyExp(int level)
    {
        // The start of the current level. Subtracting this from GetNextIntanicyExp gives what the
        // level takes: with [100, 200, …], level 2 spans 100 to 300.
        return GetLevelStartExp(Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits(), level);
    }

    /// <summary>
    /// 下一级亲密度等级的经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetNextIntanicyExp(int level)
    {
        // The start of the next level, which is the value at which the current level ends.
        return GetLevelStartExp(Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits(), level + 1);
    }

    /// <summary>
    /// 上一级亲密度等级的经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetLastIntanicyExp(int level)
    {
        // The start of the previous level; at level 1 or 2 it is 0.
        return GetLevelStartExp(Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits(), level - 1);
    }

    /// <summary>
    /// 根据不同功能 跑马灯背景
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static string GetHorseLampBg(int id)
    {
        string str = string.Empty;
        return str;
    }

    /// <summary>
    /// 当前人气等级经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetCurPopularExp(int level)
    {
        // Popularity uses the same start-of-level sums as intimacy, over its own list.
        return GetLevelStartExp(Singleton<DataManager>.Instance._popularLevelExpDatas.GetUnits(), level);
    }

    /// <summary>
    /// 下一级人气等级的经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetNextPopularExp(int level)
    {
        // The end of the current popularity level.
        return GetLevelStartExp(Singleton<DataManager>.Instance._popularLevelExpDatas.GetUnits(), level + 1);
    }
    /// <summary>
    /// 上一级人气等级的经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetLastPopularExp(int level)
    {
        // The start of the previous popularity level.
        return GetLevelStartExp(Singleton<DataManager>.Instance._popularLevelExpDatas.GetUnits(), level - 1);
    }

    public static string GetLanguage(int id)
    {
        // Text lookups by numeric id go to LanguageConfigManager.
        return Singleton<LanguageConfigManager>.Instance.GetLanguage(id);
    }

    public static string GetLanguage(string id)
    {
        // A string-keyed overload of the same lookup.
        return Singleton<LanguageConfigManager>.Instance.GetLanguage(id);
    }

    public static string GetErrorCode(int id)
    {
        // The error-code table is loaded lazily on first use, like the constellation table.
        if (_errorCodeDatas == null)
        {
            _errorCodeDatas = new CWUtils.DataHash<ErrorCode>("id");
            _errorCodeDatas.Load();
        }
        ErrorCode unit = _errorCodeDatas.GetUnit(id, true);
        // An unknown code gives an empty tip, which callers treat as "show nothing".
        return unit != null ? unit.tips : string.Empty;
    }

    static CWUtils.DataHash<ErrorCode> _errorCodeDatas;

    /// <summary>
    /// One list for the life of the process. The getter hands out this same instance, so changes
    /// made through it are seen by every caller.
    /// </summary>
    static List<int> m_HasShowTipsLst = new List<int>();

    public static List<int> HasShowTipsLst
    {
        get
        {
            return m_HasShowTipsLst;
        }
    }

    /// <summary>
    /// 是否过了Utc时间的第二天
    /// </summary>
    /// <returns></returns>
    public static bool CheckIsNextDay()
    {
        bool b_result = false;

        long secondsPerDay = 24 * 60 * 60; //每天的秒数
        long timeDiffzone = 8 * 60 * 60; //东八区

        // The day of the server time; the first check only remembers it.
        long day = ((long)Singleton<Client>.Instance.ServerTime + timeDiffzone) / secondsPerDay;
        // With 86400 seconds per day and a 28800-second offset, the day number changes at each
        // multiple of 86400 in offset time, which is midnight in UTC+8.
        if (day != _lastCheckDay)
        {
            // On the first call _lastCheckDay is still 0, so the day is only recorded. After that,
            // true comes back once, on the first call that sees a new day, and later calls that
            // day give false.
            b_result = _lastCheckDay != 0;
            _lastCheckDay = day;
        }
        return b_result;
    }

    static long _lastCheckDay = 0;

    /// <summary>
    /// 秒数转化成时分秒
    /// </summary>
    /// <param name="sec"></param>
    /// <returns></returns>
    public static string TimeCountHHMMSS(int sec)
    {
        int totalSec = sec;
        string str = string.Empty;
        int hour = 0;
        int minute = 0;
        int second = 0;
        // Zero or negative seconds give all zeros.
        if (totalSec <= 0)
        {
            str = "00:00:00";
        }
        else
        {
            // Hours are not capped or padded beyond two digits: 90061 gives "25:01:01".
            hour = totalSec / 3600;
            minute = (totalSec / 60) % 60;
            second = totalSec % 60;

            str = (hour < 10 ? "0" + hour : hour.ToString()) + ":" + (minute < 10 ? "0" + minute : minute.ToString()) + ":" + (second < 10 ? "0" + second : second.ToString());
        }
        return str;
    }

    /// <summary>
    /// 秒数转化成分秒
    /// </summary>
    /// <param name="sec"></param>
    /// <returns></returns>
    public static string TimeCountMMSS(int sec)
    {
        int totalSec = sec;
        string str = string.Empty;
        int minute = 0;
        int second = 0;
        if (totalSec <= 0)
        {
            str = "00:00";
        }
        else
        {
            // Hours are dropped, because minutes are taken modulo 60: 3725 gives "02:05", not
            // "62:05".
            minute = (totalSec / 60) % 60;
            second = totalSec % 60;

            str = (minute < 10 ? "0" + minute : minute.ToString()) + ":" + (second < 10 ? "0" + second : second.ToString());
        }
        return str;
    }

    /// <summary>
    /// 当前VIP等级经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetCurExp(int level)
    {
        // The spending a VIP level needs, from its row in the VIP table; a missing level gives 0.
        VipLevelInfo unit = Singleton<DataManager>.Instance._vipLevelDatas.GetUnit(level, true);
        return unit != null ? unit.mcash : 0;
    }

    /// <summary>
    /// 下一级VIP等级的经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetNextExp(int level)
    {
        // The next level's threshold. Past the last row of the table this gives 0.
        return GetCurExp(level + 1);
    }

    /// <summary>
    /// 上一级VIP等级的经验
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static int GetLastExp(int level)
    {
        // The previous level's threshold; below the first row this gives 0.
        return GetCurExp(level - 1);
    }

    /// <summary>
    /// 根据vip等级获取福利奖励
    /// </summary>
    /// <param name="vipLv"></param>
    /// <returns></returns>
    public static int[] GetVipWelfareReward(int vipLv)
    {
        // The result has two slots, item id and count. An unknown VIP level leaves both at 0.
        int[] result = new int[2];
        VipLevelInfo unit = Singleton<DataManager>.Instance._vipLevelDatas.GetUnit(vipLv, true);
        if (unit != null)
        {
            // The level's one-off gift for the player's gender, one of it.
            result[0] = RoleManager.Instance.SelfData.Gender == Gender.Boy ? unit.male_once_id : unit.female_once_id;
            // The count is always 1 for a known level.
            result[1] = 1;
        }
        return result;
    }

    public static string ValidateText(string text, bool canhuanhang = false)
    {
        // Null or empty input gives an empty string.
        if (string.IsNullOrEmpty(text))
        {
            return string.Empty;
        }
        // No sensitive-word list is loaded, so only line breaks are taken out where not allowed.
        return canhuanhang ? text : text.Replace("\r", string.Empty).Replace("\n", string.Empty);
    }

    public static string CheckCharCount(string content, int limit)
    {
        // Length is measured in non-zero UTF-16 bytes, and the limit is doubled to match. An ASCII
        // char counts as 1 and a char with both bytes non-zero counts as 2, so the limit works as
        // a count of wide chars.
        limit = limit * 2;
        string result = content;
        byte[] inputbyte = System.Text.Encoding.Unicode.GetBytes(result);
        // The string is trimmed one char at a time from the end and re-encoded each pass. With
        // limit 2 (4 bytes), "abcde" is cut to "abcd".
        while (Array.FindAll<byte>(inputbyte, delegate(byte value) { return value != 0; }).Length > limit)//获取实际长度 
        {
            result = result.Substring(0, result.Length - 1);
            inputbyte = System.Text.Encoding.Unicode.GetBytes(result);
        }
        return result;
    }

    /// <summary>
    /// 获取字符个数
    /// </summary>
    /// <param name="content"></param>
    /// <returns></returns>
    public static int CheckCharCount(String content)
    {
        byte[] inputbyte = System.Text.Encoding.Unicode.GetBytes(content);
        // Uses the same measure: ASCII chars count 1, and most CJK chars count 2.
        return Array.FindAll<byte>(inputbyte, delegate(byte value) { return value != 0; }).Length;//获取实际长度
    }

    /// <summary>
    /// 判断错误提示
    /// </summary>
    public static bool CheckServerErrorCode(ret_error_code res)
    {
        // ret_error_code.ERROR_NONE means success and returns true immediately. Every other code goes to
        // the int check.
        if ((int)res != (int)ret_error_code.ERROR_NONE)
        {
            return CheckServerErrorCode_Int((int)res);
        }
        else
        {
            return true;
        }
    }

    public static bool CheckServerErrorCode_Int(int res)
    {
        // Every non-success code comes through here, is logged with its tip text, and always
        // yields false.
        string tips = GetErrorCode(res);
        Debugger.Log("server error code : " + res + " " + tips);
        // A tip is shown only if the code has text and TopUI exists.
        if (!string.IsNullOrEmpty(tips) && TopUI.Instance != null)
        {
            TopUI.Instance.ShowTip(tips);
        }
        return false;
    }

    public static bool TryGetClickButtonPosition(GameObject go, out Vector2 pos)
    {
        // 触控坐标 (in pixels)
        // 实际像素
        float scale = UIRoot.GetPixelSizeAdjustment(go);
        // Succeeds only while NGUI's current touch is on this very object. Otherwise the out value
        // is zero and false is returned.
        if (UICamera.currentTouch != null && UICamera.currentTouch.current == go)
        {
            pos = UICamera.currentTouch.pos * scale;
            return true;
        }

        pos = Vector2.zero;

        return false;
    }

    /// <summary>
    /// 控件按下点击之前时获取触控坐标位置
    /// </summary>
    public static Vector2 GetClickPosition(GameObject go)
    {
        // (in pixels)
        // 实际像素
        float scale = UIRoot.GetPixelSizeAdjustment(go);
        // Same test as TryGetClickButtonPosition, but a miss returns zero, which cannot be told
        // apart from a real touch at the origin.
        if (UICamera.currentTouch != null && UICamera.currentTouch.current == go)
        {
            return (UICamera.currentTouch.pos) * scale;
        }

        return Vector2.zero;
    }

    /// <summary>
    /// 获取文件md5
    /// </summary>
    public static string GetFileMd5(string path)
    {
        if (!File.Exists(path))
        {
            Debugger.LogError("The file : " + path + " don't exist!");
            return string.Empty;
        }

        try
        {
            // The whole file is read into memory before hashing.
            byte[] buffer = File.ReadAllBytes(path);

            MD5 md5 = MD5.Create();
            // The digest bytes are written as 32 lowercase hex chars with no dashes.
            return BitConverter.ToString(md5.ComputeHash(buffer)).Replace("-", string.Empty).ToLower();
        }
        catch (System.Exception ex)
        {
            Debugger.LogError(ex.Message);
            // A missing file or a read error both give an empty string, and the reason is logged.
            return string.Empty;
        }
    }

    /// <summary>
    /// 显示拆开得到的物品（物品和数量）
    /// </summary>
    public static void ShowReard(ShopUnzippedInfo info)
    {
        // A null info or one with no items opens nothing.
        if (info == null || info.iteminfo.Count == 0)
        {
            return;
        }

        List<int> ids = new List<int>();
        for (int i = 0; i < info.iteminfo.Count; i++)
        {
            ids.Add(info.iteminfo[i].itemcode);
        }
        // The item codes are passed in order together with info.itemcnt, so the window matches
        // each count to the id at the same position.
        UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), ids, info.itemcnt);
    }

    public static GameObject LoadEffect(int id, Transform ts)
    {
        // The effect's prefab comes from its row in the effect table; an unknown id loads nothing.
        Effects cfg = Singleton<DataManager>.Instance._effectDatas.GetUnit(id, true);
        // An unknown id, or a row with an empty path, is logged and gives null.
        if (cfg == null || string.IsNullOrEmpty(cfg.path))
        {
            Debugger.LogError("effect : " + id + " has no config!");
            return null;
        }
        return PrefabManager.Load<GameObject>(cfg.path, ts);
    }



    /// <summary>
    /// 递归方式设置层级
    /// </summary>
    /// <param name="go"></param>
    /// <param name="layer"></param>
    public static void SetLayer(GameObject go, int layer)
    {
        // Sets the layer on go and, depth first, on every descendant; Transform enumeration
        // includes inactive children.
        go.layer = layer;

        foreach (Transform tr in go.transform)
        {
            SetLayer(tr.gameObject, layer);
        }
    }

    /// <summary>
    /// 递归方式设置层级
    /// </summary>
    /// <param name="ts"></param>
    /// <param name="layer"></param>
    public static void SetLayer(Transform ts, int layer)
    {
        // The same recursion starting from a Transform.
        ts.gameObject.layer = layer;

        foreach (Transform tr in ts)
        {
            SetLayer(tr, layer);
        }
    }

    /// <summary>
    /// 切换到换装界面
    /// </summary>
    /// <param name="item">物品数据</param>
    /// <param name="cb">回调函数</param>
    public static void OpenRoleDressing(Item item, MethodCallback1 cb)
    {
        // These four item types open the dressing view, and cb is not called for them. For any
        // other type cb runs, so it must be non-null.
        if (item.Type == (uint)ItemType.Cloth
            || item.Type == (uint)ItemType.Pet
            || item.Type == (uint)ItemType.Props
            || item.Type == (uint)ItemType.Medal)
        {
            RoleManager.Instance.OpenRoleDressing(item);
        }
        else
        {
            cb();
        }
    }

    public static void CreateDanceRoomByType(GAMEMODE mode)
    {
        // EmptyWindow is opened before the request is sent. The method returns right after Send,
        // without waiting for a reply.
        UIManager.OpenWindow("EmptyWindow");
        CS_PacketRoomCreateReq packet = new CS_PacketRoomCreateReq();
        packet.id1 = PacketID.ROOM_PROTOCOL;
        packet.id2 = PacketID2.ROOM_CREATE;
        // The room gets a localized default name and an empty password, with random stage and
        // random music flags set.
        packet.roomname = Helper.GetLanguage(9049);
        packet.gamemode = mode;
        packet.passwd = string.Empty;
        packet.randstage = true;
        packet.randmusic = true;
        // A random song for the mode is chosen here, and the difficulty is fixed to EASY.
        packet.musicid = MusicManager.Instance.RandDanceSong(mode, 1);
        packet.musicdiff = (int)DIFFICULTY.EASY;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRoomCreateReq>(packet);
    }

    /// <summary>
    /// 是否可以弹出新手引导（如果有追踪，则不弹出）
    /// </summary>
    public static bool CanOpenGuide
    {
        get
        {
            // False only while OpenTraceWindowById is inside its OpenWindow call, so only code run
            // synchronously from that call sees the guide as blocked.
            return !isTraceing;
        }
    }

    /// <summary>
    /// A public static field, so any code can also set it directly.
    /// </summary>
    public static bool isTraceing = false;

    /// <summary>
    /// 通过ID开启追踪界面
    /// </summary>
    public static void OpenTraceWindowById(int traceId, int songid, int type, int easy, MethodCallback1 finishAction)
    {
        // The halls it leads to take no song, so the song, mode and difficulty go no further.
        OpenTraceWindowById(traceId, finishAction);
    }

    /// <summary>
    /// 通过ID开启追踪界面
    /// </summary>
    public static void OpenTraceWindowById(int traceId, MethodCallback1 finishiAction)
    {
        // The trace id is a TraceWindowType; the window is the one its check names.
        UINames uiName;
        // NONE, or a window the guide check refuses, ends here, and in that case finishiAction is
        // not called.
        if (traceId == (int)TraceWindowType.NONE || !CheckCanOpenTraceWindow((TraceWindowType)traceId, out uiName))
        {
            return;
        }
        // The flag brackets only the synchronous OpenWindow call.
        isTraceing = true;
        UIManager.OpenWindow(uiName.ToString());
        isTraceing = false;
        if (finishiAction != null)
        {
            // The callback runs after the window has opened, and only if one was given.
            finishiAction();
        }
    }

    /// <summary>
    /// 检查是否能开启引导界面
    /// </summary>
    /// <param name="_windowType"></param>
    /// <returns></returns>
    static bool CheckCanOpenTraceWindow(TraceWindowType _windowType, out UINames uiName)
    {
        // Any trace type not listed below falls back to CommunityWindow.
        uiName = UINames.CommunityWindow;
        switch (_windowType)
        {
            case TraceWindowType.KARAOK_WINDOW:
                uiName = UINames.SingHallWindow;
                break;
            case TraceWindowType.DANCE_WINDOW:
            case TraceWindowType.DANCE_WAITING_WINDOW:
                uiName = UINames.DanceHallWindow;
                break;
            case TraceWindowType.FAMILY_WINDOW:
                uiName = UINames.GuildWindow;
                break;
            case TraceWindowType.SHOP_WINDOW:
                uiName = UINames.ShopWindow;
                break;
            case TraceWindowType.SOCIAL_WINDOW:
                uiName = UINames.SocialSystemWindow;
                break;
            case TraceWindowType.VIP_WINDOW:
                uiName = UINames.RechargeWindow;
                break;
            case TraceWindowType.PAY_WINDOW:      // 充值
                // Recharge leads to the first-pay window until the player has paid once, and to
                // the normal recharge window after that.
                bool isFirstPay = RoleManager.Instance.SelfData.HasFirstPay;
                if (!isFirstPay)
                {
                    uiName = UINames.FirstPaySurprise;
                }
                else
                {
                    uiName = UINames.RechargeWindow;
                }
                break;
            case TraceWindowType.CHAT_WINDOW:          // 聊天
                uiName = UINames.ChatWindow;
                break;
            case TraceWindowType.BAG_WINDOW:           // 背包
                uiName = UINames.BagWindow;
                break;
            case TraceWindowType.SIGN_WINDOW:          // 每日签到
                uiName = UINames.DailySign;
                break;
            case TraceWindowType.HAPPY_TREE_WINDOW:    // 欢乐树
                uiName = UINames.LoversTreeWindow;
                break;
            case TraceWindowType.MUSEM_WINDOW:         // 卡牌博物馆
                uiName = UINames.MuseumWindow;
                break;
            case TraceWindowType.LOTTERY_WINDOW:       // 甜蜜抽奖
                uiName = UINames.LotteryWindow;
                break;
            case TraceWindowType.ACTIVITY_WINDOW:
                uiName = UINames.ActivityNewWindow;
                break;
            case TraceWindowType.WISH_WINDOW:
                uiName = UINames.WishPoolWindow;
                break;
            case TraceWindowType.CONSTELLATION_WINDOW:
                uiName = UINames.ConstellationShopWindow;
                break;
            case TraceWindowType.BadgeFactory_Window:  // 徽章印刷工厂
                uiName = UINames.BadgeFactoryWindow;
                break;
            case TraceWindowType.Personal_Window:      // 个人信息
                uiName = UINames.PersonalWindow;
                break;
            case TraceWindowType.Ranking_Window:       // 排行榜
                uiName = UINames.RankingWindow;
                break;
            case TraceWindowType.MysteryShop_Window:   // 神秘商店
                uiName = UINames.MysteryShopWindow;
                break;
            case TraceWindowType.Pet_Window:           // 宠物
                uiName = UINames.PetWindow;
                break;
            // Every suit-category shop trace opens the same ShopWindow.
            case TraceWindowType.Shop_Suit_HairStyle:
            case TraceWindowType.Shop_Suit_Coat:
            case TraceWindowType.Shop_Suit_Pants:
            case TraceWindowType.Shop_Suit_Ones:
            case TraceWindowType.Shop_Suit_Shoes:
            case TraceWindowType.Shop_Suit_Wing:
            case TraceWindowType.Shop_Suit_Face:
            case TraceWindowType.Shop_Suit_Body:
                uiName = UINames.ShopWindow;
                break;
            default:
                break;
        }
        string errorTip;
        // GuideManager may refuse the window. In that case its error tip is shown and false is
        // returned, but uiName is still set.
        if (!Singleton<GuideManager>.Instance.CheckCanOpenWindow(uiName.ToString(), out errorTip))
        {
            TopUI.Instance.ShowTip(errorTip, 0.5f, null);
            return false;
        }
        return true;
    }

    /// <summary>
    /// 根据行为和数量返回特殊物品数量的字符串
    /// </summary>
    /// <returns></returns>
    public static string GetItemNumStr(Item item,int num)
    {
      // Bag type 1 shows the plain number. Bag type 2 uses language text, with a separate text for
      // −1. Any other bag type gives an empty string.
      if (item.BagType == 1u)
        {
            return num.ToString();
        }
        else if (item.BagType == 2u)
        {
            if (num == -1)
            {
                return Helper.GetLanguage(123);
            }
            return string.Format(Helper.GetLanguage(171),num);
        }
      return string.Empty;
    }

    /// <summary>
    /// 根据界面名获取对应界面的名字，开启界面时传输参数用
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static string GetstrByUIName(UINames name)
    {
        // Only three windows have a title for this purpose; any other window gives an empty
        // string.
        switch (name)
        {
            case UINames.LoversTreeWindow:
                return Helper.GetLanguage(9052);
            case UINames.GuildWindow:
                return Helper.GetLanguage(13);
            case UINames.WishPoolWindow:
                return Helper.GetLanguage(2153);
            default:
                return string.Empty;
        }
    }

    #region utf8处理
    /// <summary>
    /// 获取utf8
    /// </summary>
    /// <param name="unicodeString"></param>
    /// <returns></returns>
    public static string GetUft8(string unicodeString)
    {
        UTF8Encoding utf8 = new UTF8Encoding();
        Byte[] encodedBytes = utf8.GetBytes(unicodeString);
        // Round-trips the text through UTF-8. A valid string comes back equal, while lone
        // surrogates become U+FFFD under UTF8Encoding's default replacement fallback.
        String decodedString = utf8.GetString(encodedBytes);

        return decodedString;
    }
    #endregion

    /// <summary>
    /// 编码字符串
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static string UrlEncode(string str)
    {
        StringBuilder strBuilder = new StringBuilder();
        byte[] bytesToEncode = Encoding.UTF8.GetBytes(str);

        // Every byte is escaped, letters included, in lowercase hex: "A" gives "%41" and "é" gives
        // "%c3%a9".
        for (int i = 0; i < bytesToEncode.Length; i++)
        {
            strBuilder.Append('%' + Convert.ToString(bytesToEncode[i], 16).PadLeft(2, '0'));
        }

        return strBuilder.ToString();
    }

    public static bool AdjustImageMaxSize(int maxpix, string inpath)
    {
        try
        {
            if (File.Exists(inpath))
            {
                FileStream fileStream = File.OpenRead(inpath);
                if (fileStream != null)
                {
                    fileStream.Seek(0, SeekOrigin.End);
                    // The stream position after seeking to the end is the file length, so the
                    // whole file is read in one buffer.
                    byte[] bytes = new byte[fileStream.Position];
                    fileStream.Seek(0, SeekOrigin.Begin);
                    fileStream.Read(bytes, 0, bytes.Length);
                    fileStream.Close();

                    Texture2D texture = new Texture2D(0, 0, TextureFormat.RGBA32, false, false);
                    texture.wrapMode = TextureWrapMode.Clamp;
                    // LoadImage decodes PNG or JPG bytes and resizes the texture to the image's
                    // size.
                    texture.LoadImage(bytes);//将本地图片资源信息转成Texture类型 
                    fileStream.Close();//释放资源
                    // When both sides already fit within maxpix, true is returned and the file is
                    // not touched.
                    if (texture.width <= maxpix && texture.height <= maxpix)
                    {
                        //符合尺寸要求

                        return true;
                    }

                    Texture2D t2d = texture;
                    int fsx = maxpix;
                    int fsy = maxpix;
                    // The longer side becomes maxpix and the other is scaled and floored. For
                    // 2000×1000 with maxpix 500, the result is 500×250.
                    if (t2d.width > t2d.height)
                    {
                        fsy = (int)Math.Floor(((float)t2d.height) / ((float)t2d.width) * maxpix);
                    }
                    else
                    {
                        fsx = (int)Math.Floor(((float)t2d.width) / ((float)t2d.height) * maxpix);
                    }
                    Texture2D newt = new Texture2D(fsx, fsy, TextureFormat.RGB24, false);
                    for (int i = 0; i < fsx; i++)
                    {
                        for (int j = 0; j < fsy; j++)
                        {
                            // Each target pixel samples the source bilinearly at normalized
                            // coordinates i/fsx and j/fsy.
                            newt.SetPixel(i, j, t2d.GetPixelBilinear(Mathf.Clamp01((float)i / (float)fsx), Mathf.Clamp01((float)j / (float)fsy)));
                        }
                    }
                    byte[] jpg = newt.EncodeToJPG();
                    // The result is written over the original path as JPG in RGB24, so alpha is
                    // lost whatever the source format was.
                    File.WriteAllBytes(inpath, jpg);
                    UnityEngine.Object.Destroy(t2d);
                    UnityEngine.Object.Destroy(newt);
                    return true;
                }
            }
            else
            {
                // A missing file is logged and gives false.
                Debugger.LogError(string.Format("Load Image Fail:{0}", inpath));
            }
        }
        catch (System.Exception)
        {
            Debugger.LogError(string.Format("Load Image Fail:{0}", inpath));
        }
        return false;
    }

    public static void SetUILayer(GameObject root)
    {
        // Looks for a Camera on root or any ancestor. Without one, nothing changes.
        Camera camera = root.GetComponentInParent<Camera>();
        if ((bool)camera)
        {
            int cullingBit = camera.cullingMask;
            for (int i = 0; i < 32; i++)
            {
                // The lowest set bit of the culling mask picks the layer: a mask with bits 5 and 9
                // set gives layer 5.
                if ((cullingBit & (1 << i)) > 0)
                {
                    SetUILayer(root, i);
                    break;
                }
            }
        }
    }

    public static void SetUILayer(GameObject root, int layer)
    {
        root.layer = layer;
        // Sets root itself, then uses NGUITools to set the layer on its children.
        NGUITools.SetChildLayer(root.transform, layer);
    }

    /// <summary>
    /// 字符串转换成vector2
    /// </summary>
    /// <param name="str">(X,Y)</param>
    /// <returns></returns>
    public static Vector2 ParseVector2(string str)
    {
        if (string.IsNullOrEmpty(str))
            return Vector2.zero;

        str = str.Replace(" ", string.Empty);
        // After spaces are removed, the first and last chars are dropped as brackets: "(1.5, 2)"
        // becomes "1.5,2", which gives (1.5, 2).
        str = str.Substring(1, str.Length - 2);

        string[] vs = str.Split(',');
        // A wrong number of parts, or a part that does not parse, gives zero instead of throwing.
        if (vs.Length != 2)
            return Vector2.zero;

        float x;
        float y;
        if (float.TryParse(vs[0], out x) && float.TryParse(vs[1], out y))
        {
            return new Vector2(x, y);
        }

        return Vector2.zero;
    }

    /// <summary>
    /// 字符串转换成vector3
    /// </summary>
    /// <param name="str">(X,Y,Z)</param>
    /// <returns></returns>
    public static Vector3 ParseVector3(string str)
    {
        if (string.IsNullOrEmpty(str))
            return Vector3.zero;

        str = str.Replace(" ", string.Empty);
        // The same bracket stripping is applied as in ParseVector2, but three parts are required.
        str = str.Substring(1, str.Length - 2);

        string[] vs = str.Split(',');
        if (vs.Length != 3)
            return Vector3.zero;

        float x;
        float y;
        float z;
        if (float.TryParse(vs[0], out x) && float.TryParse(vs[1], out y) && float.TryParse(vs[2], out z))
        {
            return new Vector3(x, y, z);
        }

        return Vector3.zero;
    }

    public static string GetTimeGapString(int sec)
    {
        // Under a minute still shows 1 with the same template as the under-an-hour branch.
        if(sec < 60)
            return string.Format(GetLanguage(4146), 1);
        else if(sec < 3600)
            return string.Format(GetLanguage(4146), (sec/60));
        else if (sec < 86400)
            return string.Format(GetLanguage(4147), (sec / 3600));
        else if (sec < 86400 * 365)
            return string.Format(GetLanguage(4148), (sec / 3600/24));
        else
            return string.Format(GetLanguage(4149), (sec / 3600 / 24/365));
    }

    public static T GetVarCopy<T>(T t) where T : ProtoBuf.IExtensible
    {
        MemoryStream outmem = new MemoryStream();
        // Makes a deep copy through a protobuf round trip, so only serialized members survive in
        // the copy.
        ProtoBuf.Serializer.Serialize(outmem, t);

        MemoryStream mem = new MemoryStream();

        outmem.Position = 0;
        // The serialized bytes are copied into a second stream, and each stream is reset to
        // position 0 before it is read.
        outmem.WriteTo(mem);

        mem.Position = 0;
        T nt = ProtoBuf.Serializer.Deserialize<T>(mem);
        return nt;
    }

    /// <summary>
    /// 获取global配置
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static int GetGlobalConfig(string key)
    {
        // Global values are rows of the client config table; a missing key gives 0.
        ClientConfig unit = Singleton<DataManager>.Instance._clientConfigs.GetUnit(key, true);
        int value = 0;
        if (unit != null)
        {
            // A value that is not a whole number leaves 0, because TryParse writes 0 on failure.
            int.TryParse(unit.value, out value);
        }
        return value;
    }
    /// <summary>
    /// 是否需要使用内嵌聊天室连接国外服务器
    /// </summary>
    /// <returns></returns>
    public static bool IsSdkForeignSdk()
    {
        // Any versionTag other than "cn", including null, counts as foreign.
        return Singleton<ClientConfigs>.Instance.versionTag != "cn";
    }
}
