/*
 * Instantiates prefabs and empty GameObjects and places them in the hierarchy. Load normalises the
 * path, appends ".prefab" and loads through ResourceLoader. It then clones the asset, removes the
 * "(Clone)" suffix and optionally reparents the result while keeping its local transform. The
 * other loaders route through Load or repeat its first steps: the named overload renames the
 * result, and LoadUIPrefab prefixes the UI folder. LoadItem keeps only the matching inner child of
 * the loaded wrapper.
 */
using Common;
using UnityEngine;
using XLua;


/// <summary>
/// 预制体（prefab）管理器
/// </summary>
[Hotfix]
public class PrefabManager
{
    [CSharpCallLua]
    public static T Load<T>(string path, Transform parent = null) where T : Object
    {
        // Backslashes become forward slashes, so Windows-style paths match Unity's resource path
        // format.
        path = path.Replace('\\', '/');
        T ret = GameObject.Instantiate(ResourceLoader.Load<T>(path + ".prefab"));
        // Unity names each instance after its source plus "(Clone)", and this drops those seven
        // characters.
        ret.name = ret.name.Substring(0, ret.name.Length - Constants.Suffix_Length_Clone);
        if (null != parent && ret is GameObject)
        {
            // 暂存本地配置参数
            Vector3 scale = (ret as GameObject).transform.localScale;
            // Assigning transform.parent keeps the world pose, which changes the local values.
            // Saving them first lets the prefab's authored local scale, position and rotation be
            // restored under the new parent.
            Vector3 position = (ret as GameObject).transform.localPosition;
            Quaternion eulerAngle = (ret as GameObject).transform.localRotation;
            // 设置新父节点
            (ret as GameObject).transform.parent = parent;
            // 还原配置参数
            (ret as GameObject).transform.localScale = scale;
            (ret as GameObject).transform.localPosition = position;
            (ret as GameObject).transform.localRotation = eulerAngle;
            (ret as GameObject).SetActive(true);
        }
        return ret;
    }
    [CSharpCallLua]
    public static T Load<T>(string name, string path, Transform parent = null) where T : Object
    {
        // Reparenting happens inside Load, and only the name is overridden here.
        T ret = Load<T>(path, parent);
        if (null != ret)
        {
            (ret as GameObject).name = name;
        }
        return ret;
    }
    [CSharpCallLua]
    public static GameObject LoadUIPrefab(string path, Transform parent = null)
    {
        return Load<GameObject>(PathManager.Instance.GetUIPrefabPath(path), parent);
    }
    [CSharpCallLua]
    public static GameObject LoadItem(string path)
    {
        // Loading wraps the instance, and the real item is the direct child whose name equals the
        // wrapper's trimmed name.
        GameObject temp = GameObject.Instantiate(ResourceLoader.Load<GameObject>(path + ".prefab"));
        temp.name = temp.name.Substring(0, temp.name.Length - Constants.Suffix_Length_Clone);
        foreach (Transform child in temp.transform)
        {
            if (child.name == temp.name)
            {
                // The child is detached to the scene root before the wrapper is destroyed, so it
                // survives that destruction. If no child matches, the wrapper is destroyed and
                // null is returned.
                child.parent = null;
                GameObject.Destroy(temp);
                return child.gameObject;
            }
        }
        GameObject.Destroy(temp);
        return null;
    }
    /// <summary>
    /// 实例化克隆
    /// 根据配置定位
    /// </summary>
    public static GameObject Instantiate(GameObject source, Transform parent = null)
    {
        GameObject clone = GameObject.Instantiate(source);
        // Unity's object-to-bool check is false for both null and destroyed objects.
        if (parent)
        {
            clone.transform.parent = parent;
            // The clone receives the source's local values under the new parent, so it sits where
            // the source would sit relative to that parent.
            clone.transform.localScale = source.transform.localScale;
            clone.transform.localPosition = source.transform.localPosition;
            clone.transform.localRotation = source.transform.localRotation;
        }
        else
        {
            // Without a parent, the clone becomes a sibling of the source. Instantiate has already
            // copied the source's world pose, and reparenting keeps it.
            clone.transform.parent = source.transform.parent;
        }
        return clone;
    }
    /// <summary>
    /// 创建一个空的游戏物件
    /// </summary>
    public static GameObject CreateEmptyGameObject(string name, Transform transform, bool parent = true)
    {
        GameObject ret = new GameObject(name);
        // When parent is true, the object becomes a child at identity local pose. Otherwise it
        // becomes a sibling of transform with the same world position and rotation and the same
        // local scale.
        if (parent)
        {
            ret.transform.parent = transform;
            ret.transform.localScale = Vector3.one;
            ret.transform.localPosition = Vector3.zero;
            ret.transform.localRotation = Quaternion.identity;
        }
        else
        {
            ret.transform.parent = transform.parent;
            ret.transform.position = transform.position;
            ret.transform.rotation = transform.rotation;
            ret.transform.localScale = transform.localScale;
        }
        return ret;
    }
    /// <summary>
    /// 创建一个空的游戏物件
    /// </summary>
    public static GameObject CreateEmptyGameObject(string name, Vector3 position)
    {
        // The object has no parent here, so position is world space and the local values equal the
        // world ones.
        return new GameObject(name) { transform = { position = position, localScale = Vector3.one, localRotation = Quaternion.identity } };
    }
}
