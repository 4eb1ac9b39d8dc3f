/*
 * Builds file and resource paths as strings. Local files go under Unity's persistent data
 * directory, and resource paths join a fixed folder prefix with a name.
 */
using System.IO;
using XLua;


/// <summary>
/// 文件路径管理
/// </summary>
[Hotfix]
public class PathManager
{
    private static PathManager _Instance;
    public static PathManager Instance { get { if (_Instance == null) _Instance = new PathManager(); return _Instance; } }
    private PathManager() { }

    /// <summary>
    /// UI prefab paths all share this prefix. GetUIPath and GetUIPrefabPath both pass through it.
    /// </summary>
    private static string UI_PATH = "UI/LD/";
    /// <summary>
    /// 获取可读写的目录下的文件
    /// </summary>
    public string GetLocalFile(string filename)
    {
        // persistentDataPath is the platform's writable per-app directory, which is why local
        // files are placed there.
        return Path.Combine(UnityEngine.Application.persistentDataPath, filename);
    }

    /// <summary>
    /// UI面板
    /// </summary>
    public string GetUIPath(UINames ui)
    {
        // The enum member's name serves as the prefab file name, so renaming a member changes the
        // path it resolves to.
        return GetUIPrefabPath(ui.ToString());
    }

    public string GetScenePath(string name)
    {
        return "Scene/" + name;
    }
    public string GetTexturePath(string name)
    {
        return "Texture/" + name;
    }
    public string GetUIPrefabPath(string name)
    {
        return UI_PATH + name;
    }
}
