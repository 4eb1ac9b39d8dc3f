/*
 * Runs as the long-lived root behaviour of the client. Awake sets the static Instance, caps the
 * frame rate, sends Unity log callbacks into Debugger writers and starts the network coroutines.
 * Before the new error writer opens error.txt, a non-empty error.txt from the previous run is
 * renamed to temp.txt. A coroutine then waits for network access, puts device details in front of
 * the log and posts it as a form upload. Update drives Client, UIManager and TimerManager with a
 * real-time delta each frame, and the other coroutines fetch ad images, capture the screen into
 * windows, step a room start countdown and let callers wait on a yield value before a callback.
 */
using BELROREN;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using XLua;

/// <summary>
/// Awake overwrites Instance, and DontDestroyOnLoad keeps the object through scene loads, so one
/// live instance is expected to drive the per-frame updates.
/// </summary>
public class GameUpdater : LuaBehaviour
{
    public static List<string> _show = new List<string>();

    /// <summary>
    /// Assigned only in Awake, so it refers to the most recently awakened component.
    /// </summary>
    public static GameUpdater Instance
    {
        get;
        private set;
    }

    /// <summary>
    /// Real-time stamp of the previous Update; Awake seeds it so that deltas are measured between
    /// frames.
    /// </summary>
    float _lastTime;
    float _deltaTime;
    float _updateInterval = 1;
    float _accum;
    int _frames;
    float _timeLeft;
    string _fpsFormat = string.Empty;

    /// <summary>
    /// Answer callback for the Escape confirmation box: it quits only on true, and false leaves the
    /// game running.
    /// </summary>
    static void OnQuit(bool b)
    {
        if (b)
        {
            Application.Quit();
        }
    }

    void Awake()
    {
        Instance = this;
        // Caps rendering at 30 frames per second; Update measures its own delta from real time, so
        // the cap does not change the values passed on.
        Application.targetFrameRate = 30;

        // Must run before the error LogWriter below is created: the previous session's error.txt
        // is moved aside so the upload reads it from a separate file.
        UploadErrorLog();
        // logWriter stays null unless ClientConfigs.writeLog is set, so general output goes to
        // log.txt only when that flag is on, while errors always get a writer.
        LogWriter logWriter = null;
        LogWriter errorWriter = new LogWriter(Application.persistentDataPath + "/error.txt");
        if (ClientConfigs.writeLog)
        {
            logWriter = new LogWriter(Application.persistentDataPath + "/log.txt");
        }
        Debugger.SetWriter(logWriter, errorWriter);

        Application.logMessageReceived += RecordLog;
        Application.logMessageReceivedThreaded += RecordLog;

        // Keeps this object and its running coroutines alive across scene changes, so per-frame
        // driving is not cut off by a load.
        DontDestroyOnLoad(gameObject);
        // Without this seed the first Update would report all time since startup as a single
        // frame's delta.
        _lastTime = Time.realtimeSinceStartup;
        _timeLeft = _updateInterval;

        // Started by method name, so the string must keep matching PostDevicesInfo exactly or the
        // post silently stops happening.
        base.StartCoroutine("PostDevicesInfo");
    }

    void OnDestroy()
    {
        // Releases the writers handed to Debugger in Awake.
        Debugger.Release();
    }

    // Update is called once per frame
    void Update()
    {
        // Uses realtimeSinceStartup instead of Time.deltaTime, so the delta ignores
        // Time.timeScale; e.g. at the 30 fps cap each frame passes about 0.033 seconds even while
        // timeScale is 0.
        float currentTime = Time.realtimeSinceStartup;
        _deltaTime = currentTime - _lastTime;
        _lastTime = currentTime;

        // Client is updated first, then UI, then timers, and all three get the same delta.
        Singleton<Client>.Instance.Update(_deltaTime);

        UIManager.Update(_deltaTime);

        Singleton<TimerManager>.Instance.Update(_deltaTime);

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Each Escape press calls OpenWindow with localized text 361 and OnQuit as the answer
            // handler.
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(361), new OnBoolChange(OnQuit));
        }
    }

    /// <summary>
    /// Maps Unity log types to Debugger calls; only errors and exceptions have the stack trace
    /// appended after a newline, and a LogType not listed is dropped.
    /// </summary>
    void RecordLog(string logString, string stackTrace, LogType type)
    {
        switch (type)
        {
            case LogType.Assert:
                Debugger.LogAssertion(logString);
                break;
            case LogType.Error:
                Debugger.LogError(logString + "\n" + stackTrace);
                break;
            case LogType.Exception:
            
                Debugger.LogException(logString + "\n" + stackTrace);
                break;
            case LogType.Log:
                Debugger.Log(logString);
                break;
            case LogType.Warning:
                Debugger.LogWarning(logString);
                break;
        }
    }

    /// <summary>
    /// A missing or zero-length error.txt is left as it is and nothing is uploaded. An old temp.txt
    /// is deleted first because FileInfo.MoveTo throws when the destination exists, and any IO
    /// failure is logged so that Awake still continues.
    /// </summary>
    private void UploadErrorLog()
    {
        if (File.Exists(Application.persistentDataPath + "/error.txt"))
        {
            try
            {
                FileInfo info = new FileInfo(Application.persistentDataPath + "/error.txt");
                if (info.Length > 0)
                {
                    if (File.Exists(Application.persistentDataPath + "/temp.txt"))
                    {
                        File.Delete(Application.persistentDataPath + "/temp.txt");
                    }
                    info.MoveTo(Application.persistentDataPath + "/temp.txt");
                    // The upload starts only after the move succeeds, and it works on temp.txt,
                    // not error.txt.
                    StartCoroutine(ReadyFileDataAndCheckNetwork());
                }
            }
            catch (Exception ex)
            {
                Debugger.LogError(ex);
            }
        }
    }

    // 获取Device信息  然后调用 UploadFile传文件
    IEnumerator ReadyFileDataAndCheckNetwork()
    {
        // Checks once per frame until reachability is anything but NotReachable, then does a
        // single upload and leaves through break; with no network it keeps waiting.
        while (true)
        {
            yield return 0;

            if (Application.internetReachability != NetworkReachability.NotReachable)
            {
                string datetime = DateTime.Now.ToString("HH-mm-ss");
                // The upload name joins the hour-minute-second time, device model, device
                // identifier and code version with spaces, e.g. "14-05-09 <model> <id>
                // <version>.txt".
                string saveName = datetime + " " + UnityEngine.SystemInfo.deviceModel + " " + UnityEngine.SystemInfo.deviceUniqueIdentifier + " " + Common.ResourceManager.CodeVersion + ".txt";

                // The log lines are read before temp.txt is rewritten below, so the device block
                // ends up in front of the original error text.
                string[] logList = File.ReadAllLines(Application.persistentDataPath + "/temp.txt");

                List<string> showList = new List<string>();
                showList.Add("deviceModel :\t" + UnityEngine.SystemInfo.deviceModel);
                showList.Add("deviceName :\t" + UnityEngine.SystemInfo.deviceName);
                showList.Add("deviceType :\t" + UnityEngine.SystemInfo.deviceType);
                showList.Add("deviceUniqueIdentifier :\t" + UnityEngine.SystemInfo.deviceUniqueIdentifier);
                showList.Add("graphicsDeviceID :\t" + UnityEngine.SystemInfo.graphicsDeviceID);
                showList.Add("graphicsDeviceName :\t" + UnityEngine.SystemInfo.graphicsDeviceName);
                showList.Add("graphicsDeviceType :\t" + UnityEngine.SystemInfo.graphicsDeviceType);
                showList.Add("graphicsDeviceVendor :\t" + UnityEngine.SystemInfo.graphicsDeviceVendor);
                showList.Add("graphicsDeviceVendorID :\t" + UnityEngine.SystemInfo.graphicsDeviceVendorID);
                showList.Add("graphicsDeviceVersion :\t" + UnityEngine.SystemInfo.graphicsDeviceVersion);
                showList.Add("graphicsMemorySize :\t" + UnityEngine.SystemInfo.graphicsMemorySize);
                showList.Add("graphicsMultiThreaded :\t" + UnityEngine.SystemInfo.graphicsMultiThreaded);
                showList.Add("graphicsShaderLevel :\t" + UnityEngine.SystemInfo.graphicsShaderLevel);
                showList.Add("maxTextureSize :\t" + UnityEngine.SystemInfo.maxTextureSize);
                showList.Add("npotSupport :\t" + UnityEngine.SystemInfo.npotSupport);
                showList.Add("operatingSystem :\t" + UnityEngine.SystemInfo.operatingSystem);
                showList.Add("processorCount :\t" + UnityEngine.SystemInfo.processorCount);
                showList.Add("processorFrequency :\t" + UnityEngine.SystemInfo.processorFrequency);
                showList.Add("processorType :\t" + UnityEngine.SystemInfo.processorType);
                showList.Add("supportedRenderTargetCount :\t" + UnityEngine.SystemInfo.supportedRenderTargetCount);
                showList.Add("supports3DTextures :\t" + UnityEngine.SystemInfo.supports3DTextures);
                showList.Add("supportsAccelerometer :\t" + UnityEngine.SystemInfo.supportsAccelerometer);
                showList.Add("supportsComputeShaders :\t" + UnityEngine.SystemInfo.supportsComputeShaders);
                showList.Add("supportsGyroscope :\t" + UnityEngine.SystemInfo.supportsGyroscope);
                showList.Add("supportsImageEffects :\t" + UnityEngine.SystemInfo.supportsImageEffects);
                showList.Add("supportsInstancing :\t" + UnityEngine.SystemInfo.supportsInstancing);
                showList.Add("supportsLocationService :\t" + UnityEngine.SystemInfo.supportsLocationService);
                showList.Add("supportsRawShadowDepthSampling :\t" + UnityEngine.SystemInfo.supportsRawShadowDepthSampling);
                showList.Add("supportsRenderTextures :\t" + UnityEngine.SystemInfo.supportsRenderTextures);
                showList.Add("supportsRenderToCubemap :\t" + UnityEngine.SystemInfo.supportsRenderToCubemap);
                showList.Add("supportsShadows :\t" + UnityEngine.SystemInfo.supportsShadows);
                showList.Add("supportsSparseTextures :\t" + UnityEngine.SystemInfo.supportsSparseTextures);
                showList.Add("supportsStencil :\t" + UnityEngine.SystemInfo.supportsStencil);
                showList.Add("supportsVibration :\t" + UnityEngine.SystemInfo.supportsVibration);
                showList.Add("systemMemorySize :\t" + UnityEngine.SystemInfo.systemMemorySize);

                // The entry "\n" plus the line ending from WriteAllLines leaves a blank gap
                // between the device block and the log lines.
                showList.Add("\n");
                showList.AddRange(logList);

                File.WriteAllLines(Application.persistentDataPath + "/temp.txt", showList.ToArray());

                // UploadFile returns no result, so temp.txt is deleted once the request finishes,
                // whatever the server replied.
                yield return UploadFile(Application.persistentDataPath + "/temp.txt", saveName);
                File.Delete(Application.persistentDataPath + "/temp.txt");
                break;
            }
        }
        yield break;
    }

    /// <summary>
    /// URL priority: a non-empty BUG_UPLOAD_URL in PlayerPrefs, then a non-empty
    /// BuildSettings.UploadLogUrl, then the built-in default.
    /// </summary>
    IEnumerator UploadFile(string file, string saveName)
    {
        yield return 0;

        string url_ = PlayerPrefs.GetString("BUG_UPLOAD_URL", string.Empty);
        string url = string.IsNullOrEmpty(Game.BuildSettings.UploadLogUrl) ? "https://upload.example/bug563/bug_upload.php" : Game.BuildSettings.UploadLogUrl;
        string reUrl = string.IsNullOrEmpty(url_) ? url : url_;

        byte[] bytes = File.ReadAllBytes(file);

        WWWForm form = new WWWForm();
        string packageName = Application.identifier;
        // The country field takes the last dot-separated part of the application identifier, e.g.
        // "com.sample.game" gives "country_game"; an identifier with no dot is used whole.
        string[] _tsp = packageName.Split('.');
        string package = _tsp[_tsp.Length - 1];
        form.AddField("country", "country_" + package);
        // The file goes in field "upfile" under the generated saveName, and the content-type
        // string is sent exactly as given.
        form.AddBinaryData("upfile", bytes, saveName, "image/jpg");
        WWW www = new WWW(reUrl, form);
        yield return www;
    }

    /// <summary>
    /// 上传设备信息
    /// 
    /// </summary>
    private IEnumerator PostDevicesInfo()
    {
        // The target comes from the LAUNCH_URL PlayerPrefs key and falls back to a built-in
        // address when the key is absent.
        string url = PlayerPrefs.GetString("LAUNCH_URL", "http://203.0.113.10/launch.php");
        WWWForm form = new WWWForm();
        // 增加form
        form.AddField("phone", UnityEngine.SystemInfo.deviceModel);            // 型号
        form.AddField("mac", UnityEngine.SystemInfo.deviceUniqueIdentifier);

        WWW www = new WWW(url, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            Debug.Log("Post successful" + Encoding.UTF8.GetString(www.bytes, 0, www.bytes.Length));
        }
        else
        {
            Debug.Log("Post faild " + www.error.ToString());
        }
    }

    /// <summary>
    /// 下载充值礼包小广告图
    /// </summary>
    /// <returns></returns>
    public IEnumerator DonloadChargeAd()
    {
        // Expects chargeAdUrl to return a JSON array whose elements each hold a numeric "index"
        // and string "date" and "image" values.
        WWW www = new WWW(Singleton<ClientConfigs>.Instance.chargeAdUrl);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            string chargeAdJsonValue = www.text;
            // Removes every space as well as line breaks before decoding, so spaces inside string
            // values such as image names are removed too.
            chargeAdJsonValue = chargeAdJsonValue.Trim();
            chargeAdJsonValue = chargeAdJsonValue.Replace("\r", string.Empty);
            chargeAdJsonValue = chargeAdJsonValue.Replace("\n", string.Empty);
            chargeAdJsonValue = chargeAdJsonValue.Replace(" ", string.Empty);
            var arrayList = MiniJSON.jsonDecode(chargeAdJsonValue) as ArrayList;
            for (int i = 0; i < arrayList.Count; i++)
            {
                Hashtable ht = arrayList[i] as Hashtable;
                // MiniJSON gives numbers as double, hence the cast through double; e.g. 3.0
                // becomes index 3.
                int index = (int)((double)ht["index"]);
                string date = ht["date"] as string;
                string image = ht["image"] as string;
                // The saved date per index acts as a version: an item is skipped only when it
                // matches and the image file still exists, so a new date or a deleted file leads
                // to a fresh download.
                string versionData = PlayerPrefs.GetString("CHARGE_AD_VERSION" + index, string.Empty);
                //有本地图片才不会重新下载
                if (!string.IsNullOrEmpty(versionData) && versionData.Equals(date) && File.Exists(Application.persistentDataPath + "/photos/" + image))
                {
                    continue;
                }
                // The image URL is the chargeAdUrl prefix up to and including its last slash, plus
                // the image name; e.g. a URL ending "ads/list.json" with image "a.png" ends
                // "ads/a.png".
                string downUrl = Singleton<ClientConfigs>.Instance.chargeAdUrl.Substring(0, Singleton<ClientConfigs>.Instance.chargeAdUrl.LastIndexOf("/") + 1) + image;
                WWW wwwValue = new WWW(downUrl);
                yield return wwwValue;
                if (string.IsNullOrEmpty(wwwValue.error))
                {
                    // The version is recorded only after a successful download, so a failed item
                    // is tried again on the next call.
                    PlayerPrefs.SetString("CHARGE_AD_VERSION" + index, date);
                    Directory.CreateDirectory(Application.persistentDataPath + "/photos/");
                    File.WriteAllBytes(Application.persistentDataPath + "/photos/" + image, wwwValue.bytes);
                }
                else
                {
	                Debugger.LogError("GetChargeIcon fail!");
                    Debugger.LogError(wwwValue.error);
                }
            }
        }
        else
        {
            Debugger.LogError("GetChargeIcon fail!");
            Debugger.LogError(www.error);
        }
        // Persists the version keys on both the success and the failure path.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// When the sdk string matches, the logo window is opened before the frame ends, so it appears
    /// in the capture; WaitForEndOfFrame makes ReadPixels copy the fully rendered frame.
    /// </summary>
    private IEnumerator ScreenSnapshot(string saveName)
    {
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            UIManager.OpenWindow("LogoWindow");
        }
        yield return new WaitForEndOfFrame();

        int width = Screen.width;
        int height = Screen.height;

        // RGB24 with no mipmaps and the linear flag set; ReadPixels copies the whole screen, and
        // Apply uploads the pixels so windows can display the texture.
        Texture2D snapshot = new Texture2D(width, height, TextureFormat.RGB24, false, true);
        snapshot.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        snapshot.Apply();

        TopTouchEffect.Instance.transform.parent.gameObject.SetActive(true);

        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            UIManager.OpenWindow("TakePhotoWindow", snapshot);
        }
        else
        {
            // In the other branch the snapshot goes to InviteNaiveBoyWindow, then
            // EmptyWindowForReOpen is opened and ReturnOpenWindow is called, in that order.
            UIManager.OpenWindow("InviteNaiveBoyWindow", false, snapshot);
            UIManager.OpenWindow("EmptyWindowForReOpen");
            UIManager.ReturnOpenWindow();
        }
    }

    /// <summary>
    /// Same capture steps as ScreenSnapshot, but only the sdk-matching branch hands the texture to
    /// a window, GameResultTakePhotoWindow.
    /// </summary>
    private IEnumerator ResultScreenSnapshot(string saveName)
    {
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            UIManager.OpenWindow("GameLogoWindow");
        }
        yield return new WaitForEndOfFrame();

        int width = Screen.width;
        int height = Screen.height;

        Texture2D snapshot = new Texture2D(width, height, TextureFormat.RGB24, false, true);
        snapshot.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        snapshot.Apply();

        TopTouchEffect.Instance.transform.parent.gameObject.SetActive(true);

        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            UIManager.OpenWindow("GameResultTakePhotoWindow", snapshot);
        }
    }



    /// <summary>
    /// Posts an instance field and a hashed code field to a feedback endpoint and logs either the
    /// response text or the error.
    /// </summary>
    IEnumerator GMTest()
    {
        WWWForm parmSd = new WWWForm();

        parmSd.AddField("instance", "YOUR_INSTANCE_ID");
        byte[] data = Encoding.Default.GetBytes("YOUR_SECRET");
        MD5 md5 = MD5.Create();
        // BitConverter gives hex pairs such as "AB-CD"; removing the hyphens and lowering the case
        // gives the 32-character lowercase MD5 digest.
        string code = BitConverter.ToString(md5.ComputeHash(data)).Replace("-", string.Empty).ToLower();

        parmSd.AddField("code", code);

        WWW www = new WWW("http://feedback.uc.cn/feedback/api/get_type", parmSd);
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            Debugger.Log(www.text);
        }
        else
        {
            Debugger.LogError(www.error);
        }
    }

    //等待主机准备 开始游戏的协程
    IEnumerator WaitRoomMasterStart(float cd)
    {
        // After the first delay cd, the team state is checked up to three times, with a chat
        // message between checks. Each failed check restarts the sequence with ROOM_START_TIME_5
        // as the new delay.
        yield return new WaitForSeconds(cd);
        // A null room passes this check, so the messages go on, and only the final step stops when
        // the room is gone.
        if (Room.CurrentRoom != null && !Room.CurrentRoom.PlayerTeamOk())
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_TeamNotOk);
            // Stopping and starting by name restarts the whole sequence; StopCoroutine with a
            // string only affects coroutines that were started with that string.
            StopCoroutine("WaitRoomMasterStart");
            StartCoroutine("WaitRoomMasterStart", Helper.GetGlobalConfig("ROOM_START_TIME_5"));
        }
        else
        {
            // The reported value is the total time left, e.g. ROOM_START_TIME_2 = 10 and
            // ROOM_START_TIME_3 = 10 give 20.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_WaitRoomMasterStart20s, Helper.GetGlobalConfig("ROOM_START_TIME_2") + Helper.GetGlobalConfig("ROOM_START_TIME_3"));
            yield return new WaitForSeconds(Helper.GetGlobalConfig("ROOM_START_TIME_2"));
            if (Room.CurrentRoom != null && !Room.CurrentRoom.PlayerTeamOk())
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_TeamNotOk);
                StopCoroutine("WaitRoomMasterStart");
                StartCoroutine("WaitRoomMasterStart", Helper.GetGlobalConfig("ROOM_START_TIME_5"));
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_WaitRoomMasterStart10s, Helper.GetGlobalConfig("ROOM_START_TIME_3"));
                yield return new WaitForSeconds(Helper.GetGlobalConfig("ROOM_START_TIME_3"));
                if (Room.CurrentRoom != null && !Room.CurrentRoom.PlayerTeamOk())
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_TeamNotOk);
                    StopCoroutine("WaitRoomMasterStart");
                    StartCoroutine("WaitRoomMasterStart", Helper.GetGlobalConfig("ROOM_START_TIME_5"));
                }
                else
                {
                    if (Room.CurrentRoom == null) yield break;
                    // Only the room master gets the countdown box, lasting ROOM_START_TIME_4;
                    // other players get a waiting chat message.
                    if (RoleManager.Instance.UID == Room.CurrentRoom.RoomInfo.mastersn)
                    {
                        UIManager.OpenWindow("MessageBoxCountDownWindow", Helper.GetLanguage(8036), Helper.GetGlobalConfig("ROOM_START_TIME_4"), new OnBoolChange((bool start) =>
                        {
                            // The handler runs later, when the box is answered, so it checks the
                            // room again: starting needs every player ready and a valid team
                            // split, with a separate tip for setting mode, and declining sends
                            // NotStartGameReq.
                            if (Room.CurrentRoom == null) return;
                            if (start)
                            {
                                if (!Room.CurrentRoom.AllPlayerReady())
                                {
                                    TopUI.Instance.ShowTip(Helper.GetLanguage(260));
                                    return;
                                }
                                if (!Room.CurrentRoom.PlayerTeamOk())
                                {
                                    if (Room.CurrentRoom.RoomInfo.teammode == (int)RoomTeamMode.Setting)
                                    {
                                        TopUI.Instance.ShowTip(Helper.GetLanguage(8062));
                                    }
                                    else
                                    {
                                        TopUI.Instance.ShowTip(Helper.GetLanguage(8098));
                                    }
                                    return;
                                }
                                Room.StartGameReq();
                            }
                            else
                            {
                                Room.NotStartGameReq();
                            }
                        }));
                    }
                    else
                    {
                        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_WaitRoomMasterStart);
                    }
                }
            }
        }

    }


    /// <summary>
    /// Runs callback after to_yield completes, on the main thread through this behaviour's
    /// coroutine, so the wait ends if this object is destroyed or its GameObject deactivated.
    /// </summary>
    public void YieldAndCallback(object to_yield, Action callback)
    {
        StartCoroutine(LuaCoBody(to_yield, callback));
    }

    IEnumerator LuaCoBody(object to_yield, Action callback)
    {
        // An IEnumerator is run as a nested coroutine and waited on until it finishes; any other
        // object, such as WaitForSeconds or null, is handed straight to Unity's scheduler.
        if (to_yield is IEnumerator)
        {
            yield return StartCoroutine((IEnumerator)to_yield);
        }
        else
        {
            yield return to_yield;
        }
        callback();            //延迟回调
    }
}
