/*
 * Runs a claw-machine mini game in a window. It loads a 3D machine under the 3D UI, points the
 * shared 3D camera at it, and trades packets with the server for tokens, grabs and rewards.
 * Opening builds the scene and asks for the machine info; that reply fills the doll list and token
 * count and spawns the dolls. A round goes Start, then joystick steering applied each update, then
 * Grab, which sends the token request and runs timed coroutines whose outcome leads to the confirm
 * and reward replies that end the round. The flags isGetInfo, isResetStart and isAnimPlaying gate
 * the start, steering and grab inputs, and closing restores the camera pose saved on open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Common;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class WaWaJiWindow : UIWindow
{
    /// <summary>
    /// Yaw limits for the orbiting camera. Once its yaw passes +90 or -90 degrees, RotateWawaJi
    /// snaps it to one of these angles together with one of the two fixed positions below.
    /// </summary>
    Vector3 eulerAnglesMax = new Vector3(30, 90, 0);
    Vector3 eulerAnglesMin = new Vector3(30, -90, 0);
    /// <summary>
    /// Claw's local position just after the machine loads; both return paths move the claw back to
    /// it.
    /// </summary>
    Vector3 zhuaziOriPos;

    /// <summary>
    /// Camera local positions used with eulerAnglesMax and eulerAnglesMin, for the right and left
    /// limits of the orbit.
    /// </summary>
    Vector3 lastRightCameraPos = new Vector3(-1250f, 376f, 662f);
    Vector3 latLeftCameraPos = new Vector3(1274f, 376f, 638f);

    /// <summary>
    /// Camera pose from before the window opened, saved in InitElement and written back by OnClose
    /// and OnClickClose.
    /// </summary>
    private Vector3 CameraOriPos;
    private Vector3 CameraOriRotation;
    private float CameraOriClipOfFar;
    private float CameraOriFOV;

    /// <summary>
    /// Lift target set by GetUpZhuaZi at grab time: the claw's x and z, at height 0.48.
    /// </summary>
    private Vector3 ZhuaZiTargetPos;

    /// <summary>
    /// Pose put on the shared 3D camera while the machine is shown.
    /// </summary>
    private Vector3 CameraStartPos = new Vector3(0, 376f, -614f);
    private Vector3 CameraStartRotation = new Vector3(30, 0, 0f);
    private float CameraStartClipOfFar = 30;
    private float CameraStartFOV = 37.3f;

    private Vector2 posStart = Vector2.zero;
    private Vector2 posDrag = Vector2.zero;

    private Animator ZhuaZiAnim;

    private Camera CameraGo;
    private GameObject WawaJi;
    private Transform ZhuaZi;
    private GameObject WawaPfb;

    private GameObject BallDrag;
    private GameObject WawaJiDrag;

    private UIButton btnClose;
    private UIButton btnBegin;
    private UIButton btnGrap;
    private UIButton btnMyWaWa;
    private UIButton btnTip;
    private UIButton btnActivity;
    private UIButton btnRank;
    private UIButton btnJiFenExchange;

    private WaWaJiCountDown timeCoundDown;
    private UISprite sprStart;
    private UISprite sprGrap;

    /// <summary>
    /// Three coin images, mask/coin/coin1 to coin3, that PlayCoinAnim flashes in turn.
    /// </summary>
    private GameObject[] coinSpr = new GameObject[3];

    private Rigidbody[] rigidBody = new Rigidbody[10];
    /// <summary>
    /// The claw's finger colliders claw1 to claw3. PlayAnim2NotGotWaWa turns them off to drop a
    /// held doll and turns them back on at its end.
    /// </summary>
    private BoxCollider[] zhuaZiBoxCollider = new BoxCollider[3];

    private GameObject Ball;
    private GameObject Stick;
    private GameObject WaWaJiRotationPos;

    /// <summary>
    /// Component on the claw's catch child. Its GrapIds list and rigidbodies are read after a grab
    /// to see what the claw holds.
    /// </summary>
    private CatchWaWa checkIfGetWawa;
    /// <summary>
    /// Component on the machine's exit child. A non-zero GotId means a doll has reached the exit
    /// and can be claimed.
    /// </summary>
    private GotWaWa mGotWaWaControl;

    private Riches mRiches;

    private EffectTarget btnStartEffect;
    private EffectTarget btnGrapEffect;

    /// <summary>
    /// Claw travel in local units per update frame while a direction is held.
    /// </summary>
    private float ZhuaZiSpeed = 0.005f;
    /// <summary>
    /// Orbit degrees per unit of horizontal drag delta: a delta of 20 turns the camera 2 degrees.
    /// </summary>
    private float MoveSpeed = 0.1f;
    /// <summary>
    /// Claw x runs from minX up to maxX, and z from minZ to maxZ. Nothing in this class assigns
    /// maxX, so it keeps the float default 0 and the Left move stops at x = 0.
    /// </summary>
    private float maxX;
    private float minX = -0.45f;
    private float maxZ = 0.04f;
    private float minZ = -0.5f;
    /// <summary>
    /// Doll item ids from the server info reply; one doll is spawned for each.
    /// </summary>
    List<int> WaWaIdLst;
    /// <summary>
    /// Spawned doll objects, destroyed and refilled by InitWaWa.
    /// </summary>
    List<GameObject> WaWaGosPool = new List<GameObject>();
    /// <summary>
    /// Tokens as last reported by the server, or as lowered locally after a successful grab.
    /// </summary>
    private int Token;
    private int BuyCount;
    /// <summary>
    /// Spawn slots pos/pp1 to pp10, looked up by WaitInit as dolls are placed.
    /// </summary>
    private Transform[] Pos = new Transform[10];

    /// <summary>
    /// True from a successful Start until the round ends. The claw only steers while it is set.
    /// </summary>
    private bool isResetStart = false;
    /// <summary>
    /// Set once the info reply arrives; Start does nothing before then.
    /// </summary>
    private bool isGetInfo = false;

    /// <summary>
    /// True from Grab until the round's result has been handled. It blocks steering, a second grab
    /// and a new start.
    /// </summary>
    private bool isAnimPlaying = false;

    /// <summary>
    /// Claw move commands as MoveZhuaZi applies them: Left raises local x, Right lowers it, Up
    /// lowers local z and Down raises it.
    /// </summary>
    private enum ZhuaZiDir
    {
        Left = 0,
        Right,
        Up,
        Down,
        NoMove
    }
    /// <summary>
    /// Direction from the last joystick message. OnUpdate moves the claw by it every frame until it
    /// goes back to NoMove.
    /// </summary>
    private ZhuaZiDir m_dir = ZhuaZiDir.NoMove;

    /// <summary>
    /// Hooks the server replies and the joystick message. OnDestroy removes the same seven
    /// handlers, so any handler added here needs a matching removal there.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_INFO, OnGotWaWaJiInfo);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_ISGET, OnCheckGotRewardOrNot);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_GRAB, OnUseTokenRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_GETITEM, OnGotWaWaReward);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_WaWaJiZhuaZi, MsgAction.MA_WaWaJiZhuaZi, OnMoveZhuaZi);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOYTOKEN_BUY, buyWaWaCoinRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_INFO, OnGotWaWaJiInfo);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_ISGET, OnCheckGotRewardOrNot);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_GRAB, OnUseTokenRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_GETITEM, OnGotWaWaReward);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_WaWaJiZhuaZi, MsgAction.MA_WaWaJiZhuaZi, OnMoveZhuaZi);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOYTOKEN_BUY, buyWaWaCoinRes);
        base.OnDestroy();
    }

    /// <summary>
    /// Only the riches bar stays on the top UI. InitElement has to run before the info request,
    /// because that reply writes to the machine, sprites, countdown and riches bar that InitElement
    /// looks up.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.HideAll();
        TopUI.Instance.Show(new TopName[] { TopName.Riches });

        base.OnOpen(pars);

        InitElement();
        RequestWaWaJiInfo();

        // Paired with the Silent(false, 100f) call made on close.
        SceneManager.Instance.CurrentController.SilentNoTime();
        StartUpdate();
    }

    void InitElement()
    {
        // The machine stands under the 3D UI, whose camera takes the machine's view; the camera's own pose
        // is kept for the close.
        CameraGo = ThreeDUI.Instance.Camera3D;
        CameraOriPos = CameraGo.transform.localPosition;
        CameraOriRotation = CameraGo.transform.localEulerAngles;
        CameraOriClipOfFar = CameraGo.farClipPlane;
        CameraOriFOV = CameraGo.fieldOfView;
        CameraGo.transform.localPosition = CameraStartPos;
        CameraGo.transform.localEulerAngles = CameraStartRotation;
        CameraGo.farClipPlane = CameraStartClipOfFar;
        CameraGo.fieldOfView = CameraStartFOV;

        // Loads the machine as a child of the 3D UI, then finds its rotation centre, claw,
        // animator, finger colliders, and catch and exit components by child path.
        WawaJi = PrefabManager.Load<GameObject>("wawaji/wawaji", ThreeDUI.Instance.transform);
        WaWaJiRotationPos = Helper.GetGo(WawaJi, "center");
        ZhuaZi = WawaJi.transform.Find("zhuazi");
        zhuaziOriPos = ZhuaZi.localPosition;
        ZhuaZiAnim = ZhuaZi.GetComponent<Animator>();
        for (int i = 0; i < zhuaZiBoxCollider.Length; i++)
            zhuaZiBoxCollider[i] = Helper.GetElement<BoxCollider>(ZhuaZi.gameObject, "claw" + (i + 1));
        checkIfGetWawa = Helper.GetElement<CatchWaWa>(ZhuaZi.gameObject, "catch");
        mGotWaWaControl = Helper.GetElement<GotWaWa>(WawaJi, "exit");
        // Riches bar in the top UI, which shows the token count through ShowWaWaIcon.
        mRiches = Helper.GetElement<Riches>(TopUI.Instance.gameObject, "Riches/Riches");

        btnClose = Helper.GetElement<UIButton>(Root, "mask/btnClose");
        btnBegin = Helper.GetElement<UIButton>(Root, "mask/btnBegin");
        btnGrap = Helper.GetElement<UIButton>(Root, "mask/btnGrap");
        btnMyWaWa = Helper.GetElement<UIButton>(Root, "mask/btnMyWaWa");
        btnTip = Helper.GetElement<UIButton>(Root, "mask/btnTip");
        btnActivity = Helper.GetElement<UIButton>(Root, "mask/btnActivity");
        btnRank = Helper.GetElement<UIButton>(Root, "mask/btnRank");
        btnJiFenExchange = Helper.GetElement<UIButton>(Root, "mask/btnJiFenExchange");
        sprStart = Helper.GetElement<UISprite>(Root, "mask/btnBegin");
        sprGrap = Helper.GetElement<UISprite>(Root, "mask/btnGrap");
        btnStartEffect = Helper.GetElement<EffectTarget>(Root, "mask/btnBegin/effect");
        btnGrapEffect = Helper.GetElement<EffectTarget>(Root, "mask/btnGrap/effect");
        timeCoundDown = Helper.GetElement<WaWaJiCountDown>(Root, "mask/labTime");
        for (int i = 0; i < coinSpr.Length; i++)
            coinSpr[i] = Helper.GetGo(Root, "mask/coin/coin" + (i + 1));
        WawaJiDrag = Helper.GetGo(Root, "mask/drag");

        EventDelegate.Add(btnClose.onClick, OnClickClose);
        EventDelegate.Add(btnBegin.onClick, OnClickStart);
        EventDelegate.Add(btnGrap.onClick, OnClickGrap);
        EventDelegate.Add(btnMyWaWa.onClick, OnClickMyWaWa);
        EventDelegate.Add(btnTip.onClick, OnClickOpenTip);
        EventDelegate.Add(btnActivity.onClick, OnClickGotoActivity);
        EventDelegate.Add(btnRank.onClick, OnClickRank);
        EventDelegate.Add(btnJiFenExchange.onClick, OnClickJiFen);
        // Dragging the mask/drag area orbits the camera through OnDargWawaJi.
        UIEventListener.Get(WawaJiDrag).onDrag = OnDargWawaJi;
    }


    /// <summary>
    /// Rebuilds the dolls for a new info reply. The old dolls are destroyed from the back of the
    /// pool and the pool is cleared, then WaitInit spawns the new list after a short delay.
    /// </summary>
    void InitWaWa()
    {        
        for (int i = WaWaGosPool.Count - 1; i >= 0; i--)
        {
            GameObject temp = WaWaGosPool[i];
            UnityEngine.Object.DestroyImmediate(temp);
        }
        WaWaGosPool.Clear();

        Game.Instance.StartCoroutine(WaitInit());
    }

    /// <summary>
    /// Waits half a second, then spawns one doll per id at slot pos/ppN. The index runs 0 to 8,
    /// becomes 9, and 9 % 10 leaves it at 9 for pp10; 10 % 10 then resets it to 0, so an 11th id
    /// lands on pp1 again. Each doll is named by its id, and its rigidbody gets mass 50 and angular
    /// drag 100.
    /// </summary>
    IEnumerator WaitInit()
    {
        yield return new WaitForSeconds(0.5f);
        int index = 0;
        for (int i = 0; i < WaWaIdLst.Count; i++)
        {
            Pos[index] = Helper.GetGo(WawaJi, "pos/pp" + (index +1)).transform;      
            WawaPfb = ResourceLoader.Load<GameObject>("wawaji/" + WaWaIdLst[i] + ".prefab");
            var temp = PrefabManager.Instantiate(WawaPfb, WawaJi.transform);
            temp.transform.position = Pos[index].position;
            temp.name = WaWaIdLst[i].ToString();
            Rigidbody rigidbody = temp.GetComponent<Rigidbody>();
            rigidbody.angularDrag = 100;
            rigidbody.mass = 50;
            index += 1;
            if (index >= 9)
                index = index % 10;
            WaWaGosPool.Add(temp);
        }        
    }

    void PlayZhuaZiAnim(string animName)
    {
        ZhuaZiAnim.Play(animName);
    }

    /// <summary>
    /// Moves the claw one step per call. The bound is checked before the step, so the claw can end
    /// up to one step (0.005) past a limit. The absolute value of each unit axis is 1, so every
    /// step is exactly ZhuaZiSpeed along one axis.
    /// </summary>
    void MoveZhuaZi(ZhuaZiDir _dir)
    {
        switch (_dir)
        {
            case ZhuaZiDir.Left:         //left 
                if (ZhuaZi.transform.localPosition.x < maxX)
                {
                    ZhuaZi.transform.localPosition += new Vector3(System.Math.Abs(Vector3.left.x), 0, 0) * ZhuaZiSpeed;
                }
                break;
            case ZhuaZiDir.Right:        //right
                if (ZhuaZi.transform.localPosition.x > minX)
                {
                    ZhuaZi.transform.localPosition -= new Vector3(System.Math.Abs(Vector3.right.x), 0, 0) * ZhuaZiSpeed;
                }
                break;
            case ZhuaZiDir.Up:           //forward 
                if (ZhuaZi.transform.localPosition.z > minZ)
                {
                    ZhuaZi.transform.localPosition -= new Vector3(0, 0, System.Math.Abs(Vector3.forward.z)) * ZhuaZiSpeed;
                }
                break;
            case ZhuaZiDir.Down:         //back 
                if (ZhuaZi.transform.localPosition.z < maxZ)
                {
                    ZhuaZi.transform.localPosition += new Vector3(0, 0, System.Math.Abs(Vector3.back.z)) * ZhuaZiSpeed;
                }
                break;
            case ZhuaZiDir.NoMove:       //not move
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Orbits the 3D camera around the machine centre by _dx * MoveSpeed degrees while its yaw is
    /// within ±90. The yaw is first mapped from 0..360 into -180..180, so 270 reads as -90. Once an
    /// orbit carries it past a limit, the next call snaps the camera to that side's fixed pose
    /// instead of rotating: yaw 92, for example, gives lastRightCameraPos with yaw 90.
    /// </summary>
    void RotateWawaJi(float _dx)
    {
        float angle = ThreeDUI.Instance.Camera3D.transform.eulerAngles.y;
        angle = angle > 180 ? angle - 360 : angle;
        if (angle >= -90 && angle <= 90)
            ThreeDUI.Instance.Camera3D.transform.RotateAround(WaWaJiRotationPos.transform.position, Vector3.up, _dx * MoveSpeed);
        else if (angle > 90)
        {
            ThreeDUI.Instance.Camera3D.transform.localPosition = lastRightCameraPos;
            ThreeDUI.Instance.Camera3D.transform.eulerAngles = eulerAnglesMax;
        }
        else if (angle < -90)
        {
            ThreeDUI.Instance.Camera3D.transform.localPosition = latLeftCameraPos;
            ThreeDUI.Instance.Camera3D.transform.eulerAngles = eulerAnglesMin;
        }
    }

    void OnDargWawaJi(GameObject go, Vector2 dir)
    {
        RotateWawaJi(dir.x);
    }

    /// <summary>
    /// Turns a joystick vector into a claw direction, with the stick axes remapped by the camera's
    /// yaw. A yaw above 65 or below -65 uses one of the side mappings; anything else uses the front
    /// mapping. The larger component wins, and a tie goes to the y branch. A zero vector stops the
    /// claw.
    /// </summary>
    void OnMoveZhuaZi(object[] pars)
    {
        if (!isResetStart || isAnimPlaying) return;

        Vector2 dir = (Vector2)pars[0];
        ZhuaZiDir _tempDir = ZhuaZiDir.NoMove;

        float angle = CameraGo.transform.eulerAngles.y;
        angle = angle > 180 ? angle - 360 : angle;

        if (dir == Vector2.zero)
            _tempDir = ZhuaZiDir.NoMove;
        else if (angle > 65)
        {
            // Side view at positive yaw. At yaw 80, a push of (1, 0.2) gives Down, so the stick's
            // x drives the claw's z.
            if (dir.x > 0)
            {
                if (Mathf.Abs(dir.x) > System.Math.Abs(dir.y))
                    _tempDir = ZhuaZiDir.Down;
                else
                {
                    if (dir.y > 0)
                        _tempDir = ZhuaZiDir.Right;
                    else if (dir.y < 0)
                        _tempDir = ZhuaZiDir.Left;
                }
            }
            else
            {
                if (Mathf.Abs(dir.x) > Mathf.Abs(dir.y))
                    _tempDir = ZhuaZiDir.Up;
                else
                {
                    if (dir.y > 0)
                        _tempDir = ZhuaZiDir.Right;
                    else if (dir.y < 0)
                        _tempDir = ZhuaZiDir.Left;
                }
            }
        }
        else if (angle < -65)
        {
            // Opposite side view: at yaw -80, a push of (1, 0.2) gives Up.
            if (dir.x > 0)
            {
                if (System.Math.Abs(dir.x) > System.Math.Abs(dir.y))
                    _tempDir = ZhuaZiDir.Up;
                else
                {
                    if (dir.y > 0)
                        _tempDir = ZhuaZiDir.Left;
                    else if (dir.y < 0)
                        _tempDir = ZhuaZiDir.Right;
                }
            }
            else
            {
                if (System.Math.Abs(dir.x) > System.Math.Abs(dir.y))
                    _tempDir = ZhuaZiDir.Down;
                else
                {
                    if (dir.y > 0)
                        _tempDir = ZhuaZiDir.Left;
                    else if (dir.y < 0)
                        _tempDir = ZhuaZiDir.Right;
                }
            }
        }
        else
        {
            // Front view: a push of (1, 0.2) gives Right, and a push of (0.2, 1) gives Up.
            if (dir.x > 0)
            {
                if (System.Math.Abs(dir.x) > System.Math.Abs(dir.y))
                    _tempDir = ZhuaZiDir.Right;
                else
                {
                    if (dir.y > 0)
                        _tempDir = ZhuaZiDir.Up;
                    else if (dir.y < 0)
                        _tempDir = ZhuaZiDir.Down;
                }
            }
            else
            {
                if (System.Math.Abs(dir.x) > System.Math.Abs(dir.y))
                    _tempDir = ZhuaZiDir.Left;
                else
                {
                    if (dir.y > 0)
                        _tempDir = ZhuaZiDir.Up;
                    else if (dir.y < 0)
                        _tempDir = ZhuaZiDir.Down;
                }
            }
        }

        m_dir = _tempDir;
    }

    IEnumerator MoveZhuaZiSound()
    {
        yield return new WaitForSeconds(0.8f);
    }

    /// <summary>
    /// Close button path. It does the same teardown as OnClose, then calls
    /// UIManager.ReturnOpenWindow and sends a room-position packet with POS_NONE.
    /// </summary>
    void OnClickClose()
    {
        UnityEngine.Object.DestroyImmediate(WawaJi);

        CameraGo.transform.localPosition = CameraOriPos;
        CameraGo.transform.localEulerAngles = CameraOriRotation;
        CameraGo.farClipPlane = CameraOriClipOfFar;
        CameraGo.fieldOfView = CameraOriFOV;

        SceneManager.Instance.CurrentController.Silent(false, 100f);
        mRiches.HideWaWaIcon();
        UIManager.ReturnOpenWindow();

        Room.SendRoomEnterPos(BELROREN.SOCIAL_ROOM_POS.POS_NONE, 0, Vector3.zero, Vector3.forward);
    }

    /// <summary>
    /// Starts a round without spending a token; the token is spent in OnClickGrap. With no tokens
    /// it only shows a tip.
    /// </summary>
    private void OnClickStart()
    {
        if (!isGetInfo || isResetStart || isAnimPlaying) return;

        if (Token <= 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9353), 0.5f, null);
            return;
        }

        isResetStart = true;
        sprStart.spriteName = "pic_wawaji_kaishi2";
        btnStartEffect.HideEffect();

        Game.Instance.StartCoroutine(PlayCoinAnim());
    }

    /// <summary>
    /// Flashes each coin for 0.2 s in turn and waits 0.6 s. It then lights the grab button and
    /// shows Token - 1, the count after the coming grab; OnUseTokenRes later shows the
    /// server-confirmed decrement.
    /// </summary>
    IEnumerator PlayCoinAnim()
    {
        SoundController.Instance.PlaySoundEffect(2066u);
        for (int i = 0; i < coinSpr.Length; i++)
        {
            coinSpr[i].gameObject.SetActive(true);
            yield return new WaitForSeconds(0.2f);
            coinSpr[i].gameObject.SetActive(false);
        }

        yield return new WaitForSeconds(0.6f);
        sprGrap.spriteName = "pic_wawaji_zhuaqu";
        btnGrapEffect.ShowEffect(0);
        mRiches.ShowWaWaIcon(Token - 1);
    }

    /// <summary>
    /// Spends a token and starts the drop. Three coroutines run side by side on fixed timers from
    /// this click: the claw lowers to y 0.3 over 2 s and plays wawaji01 at 2.2 s, lifts to y 0.48
    /// from 3.2 s to 5.2 s, and the catch is read at 4.7 s while it is still lifting. Changing one
    /// delay means rechecking the others. Clearing m_dir stops the current move, and isAnimPlaying
    /// blocks new joystick input.
    /// </summary>
    private void OnClickGrap()
    {
        if (!isResetStart) { TopUI.Instance.ShowTip(Helper.GetLanguage(9354), 0.5f, null); return; }
        if (isAnimPlaying) return;
        if (Token <= 0) { TopUI.Instance.ShowTip(Helper.GetLanguage(9353), 0.5f, null); return; }

        sprGrap.spriteName = "pic_wawaji_zhuaqu2";
        btnGrapEffect.HideEffect();
        RequestWaWaTokenUse();

        isAnimPlaying = true;
        m_dir = ZhuaZiDir.NoMove;
        timeCoundDown.SetPlayingStatus(isAnimPlaying);
        Game.Instance.StartCoroutine(PlayAnim1());
        Game.Instance.StartCoroutine(GetUpZhuaZi());
        Game.Instance.StartCoroutine(CheckIfGotWawa());
    }

    IEnumerator PlayAnim1()
    {
        Vector3 targetPos = new Vector3(ZhuaZi.localPosition.x, 0.3f, ZhuaZi.localPosition.z);
        iTween.moveTo(ZhuaZi.gameObject, 2f, 0.0f, targetPos);

        SoundController.Instance.PlaySoundEffect(2068u);

        yield return new WaitForSeconds(2.2f);
        PlayZhuaZiAnim("wawaji01");
        SoundController.Instance.PlaySoundEffect(2069u);
    }

    /// <summary>
    /// Return path after the server confirms a catch. After a 1 s pause the claw slides back to its
    /// start x over 1.5 s, then to its full start pose from 1.5 s, plays wawaji02 at 3.2 s, and
    /// waits 2 s for the doll to reach the exit. Only a non-zero GotId at that point sends the
    /// claim, and GotId is then cleared. Otherwise the round is reset here as a miss.
    /// </summary>
    IEnumerator PlayAnimGrpWaWa()
    {
        yield return new WaitForSeconds(1f);
        Vector3 targetPos = new Vector3(zhuaziOriPos.x, ZhuaZi.gameObject.transform.localPosition.y, ZhuaZi.gameObject.transform.localPosition.z);
        iTween.moveTo(ZhuaZi.gameObject, 1.5f, 0.0f, targetPos);
        iTween.moveTo(ZhuaZi.gameObject, 1.5f, 1.5f, zhuaziOriPos);

        yield return new WaitForSeconds(3.2f);
        PlayZhuaZiAnim("wawaji02");
        SoundController.Instance.PlaySoundEffect(2069u);

        yield return new WaitForSeconds(2f);

        if (mGotWaWaControl.GotId != 0)
        {
            RequestGetItemReq(mGotWaWaControl.GotId);
            mGotWaWaControl.GotId = 0;
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9352), 0.5f, null);
            isResetStart = false;
            sprStart.spriteName = "pic_wawaji_kaishi";
            btnStartEffect.ShowEffect(0f);
            isAnimPlaying = false;
            timeCoundDown.SetPlayingStatus(isAnimPlaying);
        }
    }

    /// <summary>
    /// Miss path. The claw plays wawaji03, the finger colliders switch off, and gravity turns on
    /// for each rigidbody the catch component lists, skipping missing or destroyed entries, so a
    /// held doll falls. The claw then returns as in PlayAnimGrpWaWa, the round state resets after
    /// about 5.2 s, and the colliders come back on last.
    /// </summary>
    IEnumerator PlayAnim2NotGotWaWa()
    {
        PlayZhuaZiAnim("wawaji03");

        //set boxCollider false and set rigidbody.useGravity true
        for (int i = 0; i < zhuaZiBoxCollider.Length; i++)
            zhuaZiBoxCollider[i].enabled = false;

        for (int i = 0; i < checkIfGetWawa.rigidbodies.Count; i++)
        {
            if (checkIfGetWawa.rigidbodies[i])
                checkIfGetWawa.rigidbodies[i].useGravity = true;
        }

        yield return new WaitForSeconds(1f);
        Vector3 targetPos = new Vector3(zhuaziOriPos.x, ZhuaZi.gameObject.transform.localPosition.y, ZhuaZi.gameObject.transform.localPosition.z);
        iTween.moveTo(ZhuaZi.gameObject, 1.5f, 0.0f, targetPos);
        iTween.moveTo(ZhuaZi.gameObject, 1.5f, 1.5f, zhuaziOriPos);

        yield return new WaitForSeconds(3.2f);
        PlayZhuaZiAnim("wawaji02");
        SoundController.Instance.PlaySoundEffect(2069u);

        yield return new WaitForSeconds(1.0f);
        TopUI.Instance.ShowTip(Helper.GetLanguage(9352), 0.5f, null);
        
        isResetStart = false; 
        sprStart.spriteName = "pic_wawaji_kaishi";
        btnStartEffect.ShowEffect(0f);
        isAnimPlaying = false;
        timeCoundDown.SetPlayingStatus(isAnimPlaying);
        mGotWaWaControl.GotId = 0;

        for (int i = 0; i < zhuaZiBoxCollider.Length; i++)
            zhuaZiBoxCollider[i].enabled = true;
    }

    /// <summary>
    /// Records the claw's x and z at click time, which the vertical drop does not change, and lifts
    /// the claw there starting at 3.2 s.
    /// </summary>
    IEnumerator GetUpZhuaZi()
    {
        ZhuaZiTargetPos = new Vector3(ZhuaZi.localPosition.x, 0.48f, ZhuaZi.localPosition.z);
        yield return new WaitForSeconds(3.2f);
        iTween.moveTo(ZhuaZi.gameObject, 2f, 0.0f, ZhuaZiTargetPos);
    }

    /// <summary>
    /// Only the first id in GrapIds is sent to the server, even if the claw holds more. An empty
    /// list goes straight to the miss animation without asking the server.
    /// </summary>
    IEnumerator CheckIfGotWawa()
    {
        yield return new WaitForSeconds(4.7f);
        if (checkIfGetWawa.GrapIds.Count > 0)
            RequestGrapWaWa(checkIfGetWawa.GrapIds[0]);
        else
            Game.Instance.StartCoroutine(PlayAnim2NotGotWaWa());
    }

    private void OnClickOpenTip()
    {
        UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), null, null, Helper.GetLanguage(9349));
    }

    private void OnClickRank()
    {
        UIManager.OpenWindow(UINames.WaWaJiRankWindow.ToString());
    }

    private void OnClickJiFen()
    {
        UIManager.OpenWindow(UINames.WaWaExchangeWindow.ToString());
    }

    private void OnClickGotoActivity()
    {
        UIManager.OpenWindow(UINames.ActivityNewWindow.ToString(), 2899);
    }

    private void OnClickMyWaWa()
    {
        PersonalDetail.curSelectType = 7;
        UIManager.OpenWindow(UINames.PersonalWindow.ToString(), RoleManager.Instance.SelfData);
    }

    /// <summary>
    /// The packet carries its own ids; the reply arrives in OnUseTokenRes.
    /// </summary>
    void RequestWaWaTokenUse()
    {
        CS_PacketClawToyGrabReq pak = new CS_PacketClawToyGrabReq();
        pak.id1 = PacketID.ITEM_PROTOCOL;
        pak.id2 = PacketID2.ITEM_CLAWTOY_GRAB;
        Singleton<Client>.Instance._tcpClient.Channel.Send(pak);
    }

    /// <summary>
    /// The token count drops only when the server reports success. Reaching zero switches the start
    /// button to its second sprite and hides its effect.
    /// </summary>
    void OnUseTokenRes(MemoryStream ms)
    {
        CS_PacketClawToyGrabRes pak = Serializer.Deserialize<CS_PacketClawToyGrabRes>(ms);
        if (Helper.CheckServerErrorCode(pak.res))
        {
            Token--;
            mRiches.ShowWaWaIcon(Token);
            if (Token <= 0)
            {
                sprStart.spriteName = "pic_wawaji_kaishi2";
                btnStartEffect.HideEffect();
            }
        }
    }

    void RequestWaWaJiInfo()
    {
        CS_PacketClawToyInfoReq pak = new CS_PacketClawToyInfoReq();
        pak.id1 = PacketID.ITEM_PROTOCOL;
        pak.id2 = PacketID2.ITEM_CLAWTOY_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(pak);
    }

    /// <summary>
    /// Fills the doll list and counts, then rebuilds the dolls. The countdown starts from the gap
    /// between the reply's refresh time and the current server time.
    /// </summary>
    void OnGotWaWaJiInfo(MemoryStream ms)
    {
        CS_PacketClawToyInfoRes pak = Serializer.Deserialize<CS_PacketClawToyInfoRes>(ms);
        WaWaIdLst = pak.itemId;
        Token = pak.tokens;
        BuyCount = pak.buys;

        isGetInfo = true;

        InitWaWa();
        mRiches.ShowWaWaIcon(Token);
        mRiches.SetBuyWaWaCoinCount(BuyCount);
        timeCoundDown.StartCountDown(pak.refreshtime - (long)Singleton<Client>.Instance.ServerTime);

        if (Token <= 0)
        {
            sprStart.spriteName = "pic_wawaji_kaishi2";
            btnStartEffect.HideEffect();
        }
    }

    void RequestGrapWaWa(int _id)
    {
        CS_PacketClawToyIsGetReq pak = new CS_PacketClawToyIsGetReq();
        pak.id1 = PacketID.ITEM_PROTOCOL;
        pak.id2 = PacketID2.ITEM_CLAWTOY_ISGET;
        pak.itemId = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(pak);
    }

    /// <summary>
    /// The server's verdict on the caught doll picks the catch or miss return path.
    /// </summary>
    void OnCheckGotRewardOrNot(MemoryStream ms)
    {
        CS_PacketClawToyIsGetRes pak = Serializer.Deserialize<CS_PacketClawToyIsGetRes>(ms);
        if (pak.bGet == false)
        {
            Game.Instance.StartCoroutine(PlayAnim2NotGotWaWa());
        }
        else
        {
            Game.Instance.StartCoroutine(PlayAnimGrpWaWa());
        }
    }

    void RequestGetItemReq(int _id)
    {
        CS_PacketClawToyGetItemReq pak = new CS_PacketClawToyGetItemReq();
        pak.id1 = PacketID.ITEM_PROTOCOL;
        pak.id2 = PacketID2.ITEM_CLAWTOY_GETITEM;
        pak.itemId = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(pak);
    }

    /// <summary>
    /// Ends a won round and opens the reward window, passing the item id and a count of 1 as two
    /// parallel lists. Item type 19 gets a different sound from all other types.
    /// </summary>
    void OnGotWaWaReward(MemoryStream ms)
    {
        CS_PacketClawToyGetItemRes pak = Serializer.Deserialize<CS_PacketClawToyGetItemRes>(ms);

        Item item = ItemDataManager.Instance.GetItem(pak.itemId);
        if(item.Type == 19)
        {
            SoundController.Instance.PlaySoundEffect(2071u);
        }else {
            SoundController.Instance.PlaySoundEffect(2070u);
        }

        isAnimPlaying = false;
        timeCoundDown.SetPlayingStatus(isAnimPlaying);
        isResetStart = false; 
        sprStart.spriteName = "pic_wawaji_kaishi";
        btnStartEffect.ShowEffect(0f);
        List<int> ids = new List<int>();
        List<int> nums = new List<int>();
        ids.Add(pak.itemId);
        nums.Add(1);
        UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), ids, nums);
    }

    /// <summary>
    /// After 4 s, resets the round state and also clears the caught ids and the exit id.
    /// </summary>
    IEnumerator ResetGotStatus()
    {
        yield return new WaitForSeconds(4f);
        isResetStart = false;
        sprStart.spriteName = "pic_wawaji_kaishi";
        btnStartEffect.ShowEffect(0f);
        isAnimPlaying = false;
        timeCoundDown.SetPlayingStatus(isAnimPlaying);
        checkIfGetWawa.GrapIds.Clear();
        mGotWaWaControl.GotId = 0;
    }

    /// <summary>
    /// Destroys the machine, puts back the camera pose saved in InitElement, and hides the token
    /// icon on the riches bar.
    /// </summary>
    protected override void OnClose()
    {
        UnityEngine.Object.DestroyImmediate(WawaJi);

        CameraGo.transform.localPosition = CameraOriPos;
        CameraGo.transform.localEulerAngles = CameraOriRotation;
        CameraGo.farClipPlane = CameraOriClipOfFar;
        CameraGo.fieldOfView = CameraOriFOV;

        SceneManager.Instance.CurrentController.Silent(false, 100f);
        mRiches.HideWaWaIcon();
        base.OnClose();
    }

    /// <summary>
    /// Formats a remaining time. 3725 s gives 1 hour and 2 minutes. 125 s has 0 hours, so the
    /// minute text is used with 2 + 1 = 3 minutes. Hours wrap at 24.
    /// </summary>
    string GetTimeText(uint seconds)
    {
        uint hours = seconds / 60 / 60 % 24;
        uint  minutes = seconds / 60 % 60;
        if (hours != 0)
            return string.Format(Helper.GetLanguage(9356), hours, minutes);
        else
            return string.Format(Helper.GetLanguage(9357),(minutes+1));
    }

    /// <summary>
    /// Rewinds the stream before reading. While a round is started but not yet grabbed, the bar
    /// shows one token fewer, matching PlayCoinAnim. The start button lights up only between
    /// rounds.
    /// </summary>
    void buyWaWaCoinRes(MemoryStream ms)
    {
        ms.Position = 0;
        var pak = Serializer.Deserialize<CS_PacketClawToyTokenBuyRes>(ms);
        if (Helper.CheckServerErrorCode(pak.res))
        {
            Token = pak.tokens;
            if (isResetStart && !isAnimPlaying)
                mRiches.ShowWaWaIcon(Token - 1);
            else
                mRiches.ShowWaWaIcon(Token);
            if (Token > 0 && !isResetStart)
            {
                sprStart.spriteName = "pic_wawaji_kaishi";
                btnStartEffect.ShowEffect(0f);
            }
        }
    }

    /// <summary>
    /// Drives the steering: one MoveZhuaZi step per update while a direction is held.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        if (m_dir != ZhuaZiDir.NoMove)
        {
            MoveZhuaZi(m_dir);
        }

        return false;
    }

    private void OnGetTumblerRes(MemoryStream ms)
    {
    }
}
