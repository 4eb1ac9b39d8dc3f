/*
 * Keeps a static reference to the most recently awakened instance. It spawns camera items from a
 * template under its own transform, and each item's UIViewport ties it to a source camera and two
 * corner transforms. Spawned cameras are kept in a dictionary keyed by hash code, and the grid is
 * re-laid after each add.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;

public class AvatarCameras : LuaBehaviour
{
    public UnityEngine.GameObject m_CameraItem;
    public UIGrid m_CameraGrid;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static AvatarCameras _instance;

    System.Collections.Generic.Dictionary<int, UnityEngine.Camera> m_CameraList;

    public AvatarCameras()
    {
        m_CameraList = new Dictionary<int, Camera>();
    }

    public static AvatarCameras Instance
    {
        get
        {
            return _instance;
        }

        private set
        {
            _instance = value;
        }
    }

    void Awake()
    {
        Instance = this;
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    public UnityEngine.Camera AddCamera(UnityEngine.Camera sourceCamera, UnityEngine.Transform topleft, UnityEngine.Transform bottomright)
    {
        UnityEngine.GameObject item = PrefabManager.Instantiate(m_CameraItem, this.transform);
        item.SetActive(true);

        var camera = item.GetComponent<UnityEngine.Camera>();
        var viewport = item.GetComponent<UIViewport>();
        viewport.sourceCamera = sourceCamera;
        viewport.topLeft = topleft;
        viewport.bottomRight = bottomright;

        // Add throws if a camera with the same hash code is already stored.
        m_CameraList.Add(camera.GetHashCode(), camera);
        m_CameraGrid.Reposition();

        return camera;
    }

    public void DelCamera(UnityEngine.Camera camera)
    {
        if (m_CameraList.ContainsValue(camera))
        {
            m_CameraList.Remove(camera.GetHashCode());
        }

        // The camera's game object is destroyed whether or not the camera was in the dictionary.
        GameObject.Destroy(camera.gameObject);

    }
}
