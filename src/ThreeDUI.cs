/*
 * Hosts 3D UI objects under one static instance, whose camera is taken from its children in Awake.
 * Add3DUI by name loads the prefab under this transform and tracks it by the enum's string name;
 * Remove3DUI destroys and forgets it. The GameObject overload only reparents and does not track
 * the object.
 */
using UnityEngine;
using XLua;
using System.Collections.Generic;

[Hotfix]
public class ThreeDUI : LuaBehaviour
{
    /// <summary>
    /// 3DUI对象的宿主
    /// </summary>
    static ThreeDUI _instance;
    Camera _camera3D;

    /// <summary>
    /// 保存现在添加到ThreeDUI中的对象
    /// </summary>
    Dictionary<string, GameObject> m_ShowItems = new Dictionary<string, GameObject>();

    public static ThreeDUI Instance
    {
        set { _instance = value; }
        get { return _instance; }
    }

    public Camera Camera3D
    {
        set { _camera3D = value; }
        get { return _camera3D; }
    }

    void Awake()
    {
        Instance = this;
        Camera3D = GetComponentInChildren<Camera>();
    }

    public GameObject Add3DUI(UINames uiName)
    {
        string name = uiName.ToString();
        GameObject instance = PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath(name), this.transform);
        
        // The new instance is loaded before the old one with the same name is destroyed. The
        // dictionary entry is then overwritten, so at most one tracked object exists per name.
        if (m_ShowItems.ContainsKey(name))
        {
            GameObject.Destroy(m_ShowItems[name]);
        }
        m_ShowItems[name] = instance;

        return instance;
    }

    public void Add3DUI(GameObject go)
    {
        go.transform.parent = this.transform;
    }

    public void Remove3DUI(UINames uiName)
    {
        string name = uiName.ToString();
        if (m_ShowItems.ContainsKey(name))
        {
            Destroy(m_ShowItems[name]);
            m_ShowItems.Remove(name);
        }
    }
}
