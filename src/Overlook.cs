/*
 * Scene camera that survives scene loads and is reached through the static Instance. A drag along
 * x pans and yaws the camera between the left and right limits. A drag along y dollies it in z
 * between the default and distant positions, blending height and pitch by how far along that range
 * it is. After release, FixedUpdate keeps applying the last drag speed with decay, while the
 * static Enter methods swap in the parameter set for the current scene and a timer polls for a day
 * change.
 */
using UnityEngine;

// 场景旋转摄像机
public class Overlook : MonoBehaviour
{
    //顶层UI游戏物体
    public UIRoot root;

    public static Overlook Instance { get; private set; }

    /// <summary>
    /// Limits and speeds for one scene: left and right bound x, and defaultpos and distantpos bound
    /// z and give the y ends. defaultrota and distantrota give the pitch ends, and deltax and
    /// deltay scale drag input; the defaults are the community view.
    /// </summary>
    class CamParam
    {
        public float left = -3.9999998f;
        public float right = 8.66f;

        public Vector3 initpos = new Vector3(3f, 13.39f, -20.66f);
        public Vector3 initrota = new Vector3(40.25001f, 4.03722f, 0f);


        public Vector3 defaultpos = new Vector3(3f, 13.39f, -20.66f);
        public Vector3 defaultrota = new Vector3(40.25001f, 4.03722f, 0f);
        public Vector3 distantpos = new Vector3(3f, 16.04f, -6.228732f);
        public Vector3 distantrota = new Vector3(48.3f, -0.05004883f, 0f);

        public float deltax = -0.005f;
        public float deltay = -0.03f;
    }
    CamParam camParamCommunity;
    CamParam camParamCur;
    /// <summary>
    /// Per-step decay of the inertia speed; drift stops once the squared speed falls below
    /// mindragdistance.
    /// </summary>
    protected float acceleration = 0.9f;
    protected float mindragdistance = 1f;
    Vector2 lastSpeed;
    bool dragfinish;

    public Overlook()
    {
        camParamCommunity = new CamParam();
    }

    protected void Awake()
    {
        camParamCur = camParamCommunity;
        transform.position = camParamCur.initpos;
        transform.rotation = Quaternion.Euler(camParamCur.initrota);
        DontDestroyOnLoad(gameObject);
        DontDestroyOnLoad(root);
        Instance = this;
    }

    void Start()
    {
        // The guard avoids scheduling twice; the first check runs after 30 s, then once every
        // second.
        if (!IsInvoking("ServerTimerAcount"))
        {
            InvokeRepeating("ServerTimerAcount", 30f, 1.0f);
            gameObject.SetActive(true);
        }
    }

    void ServerTimerAcount()
    {
        if (Helper.CheckIsNextDay())
        {
            WonderfulActivitiesMgr.Ins.ClearStatus();
            WonderfulActivitiesMgr.Ins.RequestWonderfulActivitiesStatus();
            WonderfulActivitiesMgr.Ins.TimeOnLine = 0;
        }
    }

    void FixedUpdate()
    {
        if (dragfinish)
        {
            // Decay is applied before moving: from (10, 0) the speed after n steps is 10·0.9^n, so
            // drift ends after 22 steps at about 0.985, whose square is below 1.
            lastSpeed = lastSpeed * acceleration;
            CamAction(lastSpeed);
            if (lastSpeed.x * lastSpeed.x + lastSpeed.y * lastSpeed.y < mindragdistance)
            {
                dragfinish = false;
            }
        }
    }

    public virtual void Drag(Vector2 delta)
    {
        // Normalises per-frame drag to a 60 fps frame: a delta of 10 at deltaTime 1/30 becomes 10
        // · 30 / 60 = 5.
        delta = ConverToNormalSpeed(delta);
        lastSpeed = delta;
        CamAction(delta);
    }
    public virtual void OnPress(bool isPressed)
    {
        // Release starts the inertia drift; a new press stops it.
        if (!isPressed)
        {
            dragfinish = true;
        }
        else
        {
            dragfinish = false;
        }
    }
    private Vector2 ConverToNormalSpeed(Vector2 speed)
    {
        Vector2 v2 = speed;
        float basestep = 1.0f / 60.0f;
        float step = UnityEngine.Time.deltaTime;
        v2 = v2 / step;
        v2 = v2 * basestep;
        return v2;
    }

    void CamAction(Vector2 delta)
    {
        if (camParamCur == null)
        {
            return;
        }
        // The dominant axis picks pan or dolly; equal magnitudes, including a zero delta, do
        // nothing.
        if (Mathf.Abs(delta.x) > Mathf.Abs(delta.y))
        {
            // With deltax -0.005, delta.x 10 gives -0.2 in x and -1° of yaw; the bound is checked
            // before the step, so one step may pass it.
            float offsetx = (delta.x * camParamCur.deltax) * 4;
            if (transform.position.x < camParamCur.right && offsetx > 0 || transform.position.x > camParamCur.left && offsetx < 0)
            {
                transform.position += Vector3.right * offsetx;
                Vector3 rot = transform.rotation.eulerAngles;
                transform.rotation = Quaternion.Euler(rot += Vector3.up * offsetx * 5);

                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Building, MsgAction.MA_Refresh);
            }
        }
        else if (Mathf.Abs(delta.x) < Mathf.Abs(delta.y))
        {
            float offsetz = (delta.y * camParamCur.deltay) * 2;
            if (transform.position.z < camParamCur.distantpos.z && offsetz > 0 || transform.position.z > camParamCur.defaultpos.z && offsetz < 0)
            {

                // part is the pre-move fraction of the way from defaultpos.z to distantpos.z,
                // clamped to 0..1. In the community view z -13.44 gives about 0.5, so y ≈ 14.72
                // and pitch ≈ 44.3.
                float part = 0;
                if (transform.position.z <= camParamCur.defaultpos.z)
                {
                    part = 0;
                }
                else if (transform.position.z >= camParamCur.distantpos.z)
                {
                    part = 1;
                }
                else
                {
                    part = (transform.position.z - camParamCur.defaultpos.z) / (camParamCur.distantpos.z - camParamCur.defaultpos.z);
                }
                {
                    Vector3 pos = transform.position;
                    pos += Vector3.forward * offsetz;
                    pos.y = camParamCur.defaultpos.y + (part) * (camParamCur.distantpos.y - camParamCur.defaultpos.y);
                    transform.position = pos;
                    Vector3 rot = transform.rotation.eulerAngles;
                    rot.x = (camParamCur.defaultrota.x + (part) * (camParamCur.distantrota.x - camParamCur.defaultrota.x));
                    transform.rotation = Quaternion.Euler(rot);

                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Building, MsgAction.MA_Refresh);
                }
            }
        }
    }
    //进入游戏主界面    
    public static void EnterWorld()
    {
        // Restores the community parameters and the initial pose.
        if (Instance)
        {
            Instance.camParamCur = Instance.camParamCommunity;
            Instance.transform.position = Instance.camParamCur.initpos;
            Instance.transform.rotation = Quaternion.Euler(Instance.camParamCur.initrota);
        }
    }
    //进入婚礼场景1
    public static void EnterWeddingRoom1()
    {
        if (Instance)
        {
            // Built from the current pose and the scene controller's limits. y and rotation are
            // equal at both z ends, so dollying does not tilt, and the pose written back is the
            // pose just read, so the camera does not jump.
            CamParam tem = new CamParam();
            Instance.camParamCur = tem;
            tem.left = SceneManager.Instance.CurrentController.cameraMiniMoveX;
            tem.right = SceneManager.Instance.CurrentController.cameraMaxMoveX;

            tem.initpos = Instance.transform.position;
            tem.initrota = Instance.transform.rotation.eulerAngles;

            tem.defaultpos = Instance.transform.position;
            tem.defaultpos.z = SceneManager.Instance.CurrentController.cameraMiniMoveZ;
            tem.defaultrota = Instance.transform.rotation.eulerAngles;
            tem.distantpos = tem.defaultpos;
            tem.distantrota = tem.defaultrota;
            tem.distantpos.z = SceneManager.Instance.CurrentController.cameraMaxMoveZ;
            tem.deltax = -0.00075f;
            tem.deltay = -0.003f;


            Instance.transform.position = Instance.camParamCur.initpos;
            Instance.transform.rotation = Quaternion.Euler(Instance.camParamCur.initrota);
        }
    }
    //进入婚礼场景2,媳妇的视图
    public static void EnterWeddingRoom2()
    {
        if (Instance)
        {
            // Same as EnterWeddingRoom1 with the z ends swapped and different drag scales.
            CamParam tem = new CamParam();
            Instance.camParamCur = tem;
            tem.left = SceneManager.Instance.CurrentController.cameraMiniMoveX;
            tem.right = SceneManager.Instance.CurrentController.cameraMaxMoveX;

            tem.initpos = Instance.transform.position;
            tem.initrota = Instance.transform.rotation.eulerAngles;

            tem.defaultpos = Instance.transform.position;
            tem.defaultpos.z = SceneManager.Instance.CurrentController.cameraMaxMoveZ;
            tem.defaultrota = Instance.transform.rotation.eulerAngles;
            tem.distantpos = tem.defaultpos;
            tem.distantrota = tem.defaultrota;
            tem.distantpos.z = SceneManager.Instance.CurrentController.cameraMiniMoveZ;
            tem.deltax = -0.002f;
            tem.deltay = -0.012f;
            Instance.transform.position = Instance.camParamCur.initpos;
            Instance.transform.rotation = Quaternion.Euler(Instance.camParamCur.initrota);
        }
    }
    public static void EnterEmpty()
    {
        if (Instance)
        {
            // With no parameters CamAction returns at once, so drags and inertia leave the camera
            // still.
            Instance.camParamCur = null;
        }
    }
}
