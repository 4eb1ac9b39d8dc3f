/*
 * Runs one loaded scene: it registers itself with SceneManager in Awake and takes over background
 * audio from SoundController, restoring that audio in OnDestroy. In Start it picks one of three
 * camera pairs from the live room or the record room, turns the authored local bounds into world
 * ranges for CameraControl, and destroys every authored camera. Coroutines drive the scene's
 * props: they cycle anchor photos through an in-memory, disk and download cache, poll
 * UpdateQiuQian, and ramp an animation's speed. Muting uses Invoke so that a timed mute can be
 * extended or cut short.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Security.Cryptography;
using BELROREN;
using XLua;

[Hotfix]
public class SceneController : LuaBehaviour
{
    public Camera sceneCamera;      //场景摄像机（大厅模式）
    public Camera fixCamera;        //固定摄像机（大厅模式）
    public Camera sceneCameraTeam;      //场景摄像机（组队模式）
    public Camera fixCameraTeam;        //固定摄像机（组队模式）
    public Transform showTimePosition; //结算面板默认摄像机（大厅模式）
    public Transform showTimePositionTeam; //结算面板默认摄像机（组队模式）
    public Transform[] positions;
    
    /// <summary>
    /// 组队模式1V1的站位
    /// 默认[0]:PK；[1]投降；[2]棋魂；[3]推广
    /// </summary>
    public Transform[] positionsTeam;
    public Transform[] positionsTeamStart;
    public Transform[] positionsTeamShowTime;
    public Transform[] positionsCouple;
    public Transform[] positionsCoupleSingle;
    public Transform[] positionsCoupleShowTime;
    public Camera singCamera;       //演唱摄像机
    public Camera singFixCamera;    //演唱固定摄像机
    public Transform[] singPositions;
	/// <summary>
	/// 婚礼播放位置
	/// [0] 摄像机位置 [1] 新郎位置 [2] 新娘位置 [3] 司仪位置 [4] 宾客位置
	/// </summary>
	public Transform[] weddingPositions;
    public float minX;        //摄像机左右移动左边界
    public float maxX;        //摄像机左右移动右边界
    public float minZ;        //摄像机上下移动下边界
    public float maxZ;        //摄像机上下移动上边界
    public float cameraMaxMoveX = -1f;  //摄像机最大移动位置
    public float cameraMiniMoveX = -1f; //摄像机最小移动位置
    public float cameraMaxMoveZ = -1f;  //摄像机最大移动位置
    public float cameraMiniMoveZ = -1f; //摄像机最小移动位置
    public bool enableOverlook = true;  //是否可以俯视
    public bool enableRatation;         //是否可以旋转
    public GameObject m_Scene;          //草地
    private Camera _curCamera;          //使用摄像机
    private Camera _curFixCamera;       //使用固定摄像机
    private Color mCameraBackgroundColor;       //相机原始背景色
    private bool localBgMusic;
    public GameObject m_SkyShowtime;        //烟花节
    public AudioSource[] m_BgAudio;     //主题曲
    public AudioSource m_BgMusic;       //背景音乐
    public GameObject[] m_anchorchairs;//主播座位

    public MeshRenderer m_anchorPhoto;//主播照片
    public Animator m_anchorAnim;//主播动画
    private List<Texture2D> cacheImg = new List<Texture2D>();


    private

    void Awake()
    {
        SceneManager.Instance.SetCurrentController(this);
        // With no authored positions, a new empty GameObject is parented to this one and becomes
        // the single entry, so positions[0] exists after Awake.
        if (positions == null || positions.Length == 0)
        {
            GameObject go = new GameObject();
            go.transform.parent = transform;

            positions = new Transform[] { go.transform };
        }
        // Scene theme sources take priority: the global listener is switched off and its
        // background is stopped. With only m_BgMusic, just the global background stops, and
        // localBgMusic records this so that OnDestroy restarts it.
        if (m_BgAudio.Length > 0)
        {
            SoundController.Instance.gameObject.GetComponent<AudioListener>().enabled = false;
            SoundController.Instance.StopBackground();
        }
        else if (m_BgMusic)
        {
            localBgMusic = true;
            SoundController.Instance.StopBackground();
        }
    }

    void Start()
    {
        // KTV in either room picks the sing cameras. A normal room with teammode > 0 picks the
        // team cameras, but for the live room only while it is PLAYING or START; the record room
        // needs no state check. Every other case uses the lobby pair.
        if ((Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) || 
            (Singleton<GameRecordManager>.Instance.Room != null && Singleton<GameRecordManager>.Instance.Room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)) //K歌模式
        {
            _curCamera = singCamera;
            _curFixCamera = singFixCamera;
        }
        else if ((Room.CurrentRoom != null &&
            (Room.CurrentRoom.RoomInfo.state == FIELD_STATE.FIELD_STATE_PLAYING || Room.CurrentRoom.RoomInfo.state == FIELD_STATE.FIELD_STATE_START) &&
            Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL &&
            Room.CurrentRoom.RoomInfo.teammode > 0)
            || (Singleton<GameRecordManager>.Instance.Room != null && Singleton<GameRecordManager>.Instance.Room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL && Singleton<GameRecordManager>.Instance.Room.RoomInfo.teammode > 0))  //双人PK
        {
            _curCamera = sceneCameraTeam;
            _curFixCamera = fixCameraTeam;
        }
        else   //天梯或普通模式
        {
            _curCamera = sceneCamera;
            _curFixCamera = fixCamera;
        }
        // minX/maxX/minZ/maxZ are local coordinates. Moving the camera to each edge and reading
        // its world position turns them into world ranges; for example, a parent offset by +10 on
        // x with no rotation maps minX = -5 to a world x of 5.
        Vector3 oriLocalPos = _curCamera.transform.localPosition;
        _curCamera.transform.localPosition = new Vector3(minX, oriLocalPos.y, oriLocalPos.z);
        Vector3 min = _curCamera.transform.position;
        _curCamera.transform.localPosition = new Vector3(maxX, oriLocalPos.y, oriLocalPos.z);
        Vector3 max = _curCamera.transform.position;
        _curCamera.transform.localPosition = new Vector3(oriLocalPos.x, oriLocalPos.y, minZ);
        Vector3 vMin = _curCamera.transform.position;
        _curCamera.transform.localPosition = new Vector3(oriLocalPos.x, oriLocalPos.y, maxZ);
        Vector3 vMax = _curCamera.transform.position;
        //还原位置
        _curCamera.transform.localPosition = oriLocalPos;
		
		CameraControl.Instance.EnableRotate(enableRatation);
        CameraControl.Instance.SetRange(new Vector2(min.x, max.x), new Vector2(vMin.z, vMax.z));
        CameraControl.Instance.SetTransform(_curCamera.transform, _curCamera.fieldOfView, enableOverlook);
        CameraControl.Instance.SetCameraMoveLimit(cameraMaxMoveX, cameraMiniMoveX, cameraMaxMoveZ, cameraMiniMoveZ);

        if (_curFixCamera)
            CameraControl.Instance.SetFixTransform(_curFixCamera.transform, _curFixCamera.fieldOfView);

        // All six authored camera objects are destroyed, chosen or not, once CameraControl has
        // been configured from the chosen pair.
        if (sceneCamera)
            Destroy(sceneCamera.gameObject);
        if (fixCamera)
            Destroy(fixCamera.gameObject);
        if (sceneCameraTeam)
            Destroy(sceneCameraTeam.gameObject);
        if (fixCameraTeam)
            Destroy(fixCameraTeam.gameObject);

        if (singCamera)
            Destroy(singCamera.gameObject);
        if (singFixCamera)
            Destroy(singFixCamera.gameObject);
    }

    /// <summary>
    /// Reverses Awake's audio takeover. It also clears the Room chat channel and removes the camera
    /// animation. The audio part is skipped when SoundController or its object is gone.
    /// </summary>
    void OnDestroy()
    {
        cacheImg.Clear();
        ChatManager.Instance.ClearChannel(ChatChannel.Room, -1);
        CameraControl.Instance.RemoveAnimation();
        if (SoundController.Instance && SoundController.Instance.gameObject)
        {
            if (m_BgAudio.Length > 0)
            {
                SoundController.Instance.gameObject.GetComponent<AudioListener>().enabled = true;
                SoundController.Instance.PlayBackground(1,true,0);
            }
            else if (localBgMusic)
            {
                SoundController.Instance.PlayBackground(1, true, 0);
            }
        }
    }

    /// <summary>
    /// Hiding switches the main camera to a solid black clear; showing restores Skybox with
    /// mCameraBackgroundColor. When m_Scene is unset, this whole object is toggled, and
    /// deactivating it also stops its running coroutines, showPhotos included.
    /// </summary>
    public void SetSceneVisible(bool visible)
    {
        if (visible)
        {
            if (m_Scene)
            {
                m_Scene.SetActive(true);
            }
            else
            {
                gameObject.SetActive(true);
            }
            CameraControl.Instance.MainCamera.clearFlags = CameraClearFlags.Skybox;
            CameraControl.Instance.MainCamera.backgroundColor = mCameraBackgroundColor;
        }
        else
        {
            if (m_Scene)
            {
                m_Scene.SetActive(false);
            }
            else
            {
                gameObject.SetActive(false);
            }
            CameraControl.Instance.MainCamera.clearFlags = CameraClearFlags.SolidColor;
            CameraControl.Instance.MainCamera.backgroundColor = Color.black;
        }
    }

    /// <summary>
    /// Does nothing in either direction when m_SkyShowtime is unassigned.
    /// </summary>
    public void ShowSkyShowtime(bool show)
    {
        if (show)
        {
            if(m_SkyShowtime)
                m_SkyShowtime.SetActive(true);
        }
        else
        {
            if (m_SkyShowtime)
                m_SkyShowtime.SetActive(false);
        }
    }

    /// <summary>
    /// Calls UpdateQiuQian(0) every 2 seconds for as long as a current room exists. The first check
    /// comes after the first wait.
    /// </summary>
    IEnumerator UpdateSwing1()
    {
        while (true)
        {
            yield return new WaitForSeconds(2);
            if (Room.CurrentRoom != null)
            {
                Room.CurrentRoom.UpdateQiuQian(0);
            }
            else
            {
                StopCoroutine("UpdateSwing1");
                break;
            }
        }
    }

    /// <summary>
    /// Same as UpdateSwing1, but for index 1.
    /// </summary>
    IEnumerator UpdateSwing2()
    {
        while (true)
        {
            yield return new WaitForSeconds(2);
            if (Room.CurrentRoom != null)
            {
                Room.CurrentRoom.UpdateQiuQian(1);
            }
            else
            {
                StopCoroutine("UpdateSwing2");
                break;
            }
        }
    }

    /// <summary>
    /// Waits one frame at a time until a direct child named "muma1" exists. It then raises the
    /// "Take 001" speed by 1/0.1*0.002 = 0.02 every 0.1 s, so a ramp from 0 reaches the clamp at 1
    /// after 50 steps, about 5 seconds.
    /// </summary>
    IEnumerator MumaStart()
    {
        GameObject go = null;

        while (true)
        {
            if (transform.Find("muma1"))
            {
                go = transform.Find("muma1").gameObject;
                break;
            }
            yield return 0;
        }

        while (go.GetComponent<Animation>()["Take 001"].speed < 1f)
        {
            go.GetComponent<Animation>()["Take 001"].speed += (1f * 1f / 0.1f * 0.002f);
            if (go.GetComponent<Animation>()["Take 001"].speed >= 1f)
            {
                go.GetComponent<Animation>()["Take 001"].speed = 1f;
                yield break;
            }
            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// Mirror of MumaStart: lowers the speed by 0.02 per 0.1 s and clamps it at 0, so a fall from 1
    /// takes 50 steps.
    /// </summary>
    IEnumerator MumaStop()
    {
        GameObject go = null;

        while (true)
        {
            if (transform.Find("muma1"))
            {
                go = transform.Find("muma1").gameObject;
                break;
            }
            yield return 0;
        }

        while (go.GetComponent<Animation>()["Take 001"].speed > 0f)
        {
            go.GetComponent<Animation>()["Take 001"].speed -= (1f * 1f / 0.1f * 0.002f);
            if (go.GetComponent<Animation>()["Take 001"].speed <= 0f)
            {
                go.GetComponent<Animation>()["Take 001"].speed = 0f;
                yield break;
            }
            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// Throws if any seat entry is unassigned, because every entry is dereferenced.
    /// </summary>
    public void ShowAnchorSeet(bool b)
    {
        for (int i = 0; i < m_anchorchairs.Length; i++)
        {
            m_anchorchairs[i].SetActive(b);
        }
    }




    public void UpdateAnchorPhotos()
    {
        // An empty list starts nothing. Each other call restarts the cycling coroutine.
        if (Room.CurrentRoom.anchorPhoto_url.Count == 0)
        {
            return;
        }
        // The coroutine is started by its string name, and StopCoroutine(string) stops only
        // coroutines started that way, so the pair has to keep using strings.
        StopCoroutine("showPhotos");
        StartCoroutine("showPhotos");
    }

    /// <summary>
    /// Cycles without end over the room's photo lists. Names come from anchorPhoto_md5 and URLs
    /// from anchorPhoto_url at the same index i. The source order is this game's cacheImg, then the
    /// disk file, then a download. Each photo that loads is shown for 10 seconds; a failed one is
    /// skipped after a single frame.
    /// </summary>
    IEnumerator showPhotos()
    {
        int i = 0;
        while (true)
        {
            string photoName = Room.CurrentRoom.anchorPhoto_md5[i];
            // Only plain names are read from or written to disk. A name containing a separator
            // falls through to a download each time the in-memory slot is empty.
            bool cacheable = IsPlainFileName(photoName);
            string palth = DirContainer.Instance.photo + photoName + ".jpg";
            Texture2D texture = null;
            if (cacheImg.Count > i && cacheImg[i] != null)//优先本局游戏中使用的图片
            {
                texture = cacheImg[i];
            }
            else if (cacheable && File.Exists(palth))
            {
                // LoadImage resizes this 0x0 texture to the decoded image's own dimensions.
                texture = new Texture2D(0, 0, TextureFormat.RGBA32, false, false);
                texture.wrapMode = TextureWrapMode.Clamp;
                texture.LoadImage(File.ReadAllBytes(palth));
            }
            else
            {
                WWW www = new WWW(Room.CurrentRoom.anchorPhoto_url[i]);
                // Suspends until the request finishes. On error the texture stays null and nothing
                // is written or cached.
                yield return www;
                if (string.IsNullOrEmpty(www.error))
                {
                    if (cacheable)
                    {
                        File.WriteAllBytes(palth, www.bytes);
                    }
                    texture = www.texture;
                }
            }
            if (texture != null)
            {
                // Empty slots are padded up to i, so each texture is stored at its own index.
                while (cacheImg.Count <= i)
                {
                    cacheImg.Add(null);
                }
                cacheImg[i] = texture;
                m_anchorPhoto.material.mainTexture = texture;
                yield return new WaitForSeconds(10);
            }
            i++;
            // Wraps on the URL count. With 3 URLs, i runs 0, 1, 2, 0, and so on.
            if (i >= Room.CurrentRoom.anchorPhoto_url.Count)
            {
                i = 0;
            }
            yield return 0;
        }            
    }

    /// <summary>
    /// Path.GetInvalidFileNameChars varies by platform and may not contain both separators, so '/'
    /// and '\' are rejected explicitly to keep the rule the same everywhere.
    /// </summary>
    private static bool IsPlainFileName(string name)
    {
        return name == null
            || (name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name.IndexOf('/') < 0
                && name.IndexOf('\\') < 0);
    }



    public void StartSceneAnim(bool b)
    {
        if (b)
        {
            // true plays "zhubo01", false plays "zhubo02".
            m_anchorAnim.Play("zhubo01");
        }
        else
        {
            m_anchorAnim.Play("zhubo02");
        }
    }

    /// <summary>
    /// Mutes with no timer. A StopSilent already scheduled by Silent still fires and unmutes.
    /// </summary>
    public void SilentNoTime()
    {
        for (int i = 0; i < m_BgAudio.Length; i++)
        {
            m_BgAudio[i].mute = true;
        }
    }



    /// <summary>
    /// Cancelling before Invoke means repeated mutes extend the timeout instead of stacking. For
    /// example, Silent(true) at t=0 and then Silent(true, 30) at t=50 unmute at t=80. Invoke
    /// follows scaled time, so Time.timeScale stretches the delay.
    /// </summary>
    public void Silent(bool mute, float time = 100)
    {
        if (mute)
        {
            for (int i = 0; i < m_BgAudio.Length; i++)
            {
                m_BgAudio[i].mute = true;
            }
            CancelInvoke("StopSilent");
            Invoke("StopSilent", time);
        }
        else
        {
            CancelInvoke("StopSilent");
            StopSilent();
        }
    }

    /// <summary>
    /// Found by name through Invoke and CancelInvoke, so renaming it breaks the timed unmute.
    /// </summary>
    void StopSilent()
    {
        for (int i = 0; i < m_BgAudio.Length; i++)
        {
            m_BgAudio[i].mute = false;
        }
    }
}
