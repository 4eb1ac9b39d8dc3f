/*
 * Keeps one persistent Game behaviour that starts the client and passes Unity lifecycle events on
 * to a Lua object. Awake sets up the TCP client, camera control, SDK and permissions, then creates
 * the Lua "Game" object and caches its hook functions. Start, Update, FixedUpdate, LateUpdate and
 * OnApplicationQuit call those hooks only while the xLua environment exists. OnDestroy tears down
 * network, room and Lua state in a fixed order. Pause and focus changes become dispatcher
 * messages, and helper methods delay delegate calls by frames or seconds, or wipe downloaded files
 * and quit.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System;
using XLua;
using BELROREN;
using System.Diagnostics;
using System.Text;
using UnityEngine.UI;
using Common;

public class Game : MonoBehaviour
{
    //static instance
    private static Game _instance = null;
    /// <summary>
    /// Awake sets this and OnDestroy clears it, so it is null before the first Awake and after the
    /// object is destroyed.
    /// </summary>
    public static Game Instance
    {
        get { return _instance; }
        private set { _instance = value; }
    }
    public bool hasOpenCharge = false;
    //game paused time
    private float _pauseTime = 0;

    private static ClientBuildSettings _buildSettings = null;
    public static ClientBuildSettings BuildSettings
    {
        get
        {
            // The settings are read and parsed only on first access and then cached for every
            // later call.
            if (_buildSettings == null)
            {
                Stream file = StreamingAssetLoad.GetFile("setting.txt");
                // The whole file is read with a single Read call into a buffer sized to the stream
                // length.
                byte[] buffer = new byte[file.Length];
                file.Read(buffer, 0, buffer.Length);
                // The buffer is decrypted in place, serving as both source and destination, before
                // it is decoded as ASCII text and parsed.
                Rc4.rc4_go(ref buffer, buffer, buffer.Length, Rc4.key, Rc4.key.Length, 1);
                string text = Encoding.ASCII.GetString(buffer);
                _buildSettings = ClientBuildSettings.Parse(text);
                file.Close();
            }

            return _buildSettings;
        }
    }

    LuaTable luaObj;
    protected LuaBehaviourFunc luaAwake;
    protected LuaBehaviourFunc luaStart;
    protected LuaBehaviourFunc luaUpdate;
    protected LuaBehaviourFunc luaFixedUpdate;
    protected LuaBehaviourFunc luaLateUpdate;
    protected LuaBehaviourFunc luaOnDestroy;
    protected LuaBehaviourFunc luaOnApplicationQuit;
    [HideInInspector]
    public string versionStr;
    [SerializeField]
    Font[] MultiFontList;
    [SerializeField]
    MultiLanguage[] MultiLanguageList;
    [HideInInspector]
    public Font currentFont;

    /// <summary>
    /// game language
    /// </summary>
    string versionLanguage = "en";
    /// <summary>
    /// Setting the language also chooses currentFont from the language-to-font-index table.
    /// </summary>
    public string VERSION_LANGUAGE
    {
        set
        {
            versionLanguage = value;
            for (int i = 0; i <= MultiLanguageList.Length - 1; i++)
            {
                // Languages are compared case-insensitively, so setting "EN" matches an entry "en"
                // and takes MultiFontList at that entry's fontIndex.
                if (MultiLanguageList[i].language.ToLower().Equals(versionLanguage.ToLower()))
                {
                    currentFont = MultiFontList[MultiLanguageList[i].fontIndex];
                    break;
                }
            }
            // If currentFont is still unset after the search, the first font in the list is used
            // and an error is logged.
            if (currentFont == null)
            {
                currentFont = MultiFontList[0];
                Debugger.LogError("The currentFont is empty, Please check the versionLanguage.");
            }
        }
        get { return versionLanguage; }
    }

    //awake method
    void Awake()
    {
        //assign to instance
        Instance = this;
        //don't destroy
        DontDestroyOnLoad(gameObject);
        //always full high pump screen
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        //get TcpClient comp
        BELROREN.TCPClient tCPClient = new BELROREN.TCPClient();
        Client.Instance._tcpClient = tCPClient;
        //add camera control
        Camera.main.gameObject.AddComponent<CameraControl>();
        //init sdk impl dll
        sdkhelper.Instance.Init();

        Instantiate(ResourceLoader.Load<GameObject>("Install/RetainShader.prefab"));

        //autorize recorder permission
        RecordPermission.Instance.Auth(null);

        GameNetHandler netHandler = GameNetHandler.Instance;
        DirContainer.Instance.clear();
        //lua script
        try
        {
            // The Lua object is built with this behaviour as its constructor argument. Each hook
            // is then fetched once, so the lifecycle methods do not look it up every frame.
            luaObj = BELROREN.Lua.CSharpCallLuaFunctions.NewLuaObject("Game", new object[] { this });
            luaObj.Get("Awake", out luaAwake);
            luaObj.Get("Start", out luaStart);
            luaObj.Get("Update", out luaUpdate);
            luaObj.Get("FixedUpdate", out luaFixedUpdate);
            luaObj.Get("LateUpdate", out luaLateUpdate);
            luaObj.Get("OnDestroy", out luaOnDestroy);
            luaObj.Get("OnApplicationQuit", out luaOnApplicationQuit);

            // Awake is forwarded only when the Lua environment exists and the hook delegate is
            // non-null. The other lifecycle methods apply the same two checks.
            if (XLuaManager.Instance.luaenv != null)
            {
                //1.Awake
                if (luaAwake != null)
                {
                    luaAwake(luaObj);
                }
            }
        }
        catch (Exception ex)
        {
            Debugger.LogError(ex);
            // The exception is logged and then rethrown, so a Lua setup failure still aborts Awake
            // and CheckEquipentSupport is skipped.
            throw;
        }
        MessageBoxWindowEquipmentWarning.CheckEquipentSupport();
    }

    void Start()
    {
        if (XLuaManager.Instance.luaenv != null)
        {
            //2.Start
            if (luaStart != null)
            {
                luaStart(luaObj);
            }
        }
    }

    /// <summary>
    /// Shutdown order is network first, then room, then Lua, and the shared references are cleared
    /// last.
    /// </summary>
    void OnDestroy()
    {
        //1. disconnect from remote server
        if (Client.Instance._tcpClient != null)
        {
            Client.Instance._tcpClient.Close();
        }

        //2. release room
        if (Room.CurrentRoom != null)
        {
            Room.CurrentRoom = null;
        }

        //3. release lua script
        this.luaAwake = null;
        this.luaStart = null;
        this.luaUpdate = null;
        this.luaFixedUpdate = null;
        this.luaLateUpdate = null;
        this.luaOnDestroy = null;
        this.luaOnApplicationQuit = null;

        // The Lua table is disposed only while its environment still exists, because
        // XLuaManager.Release on the next step tears that environment down.
        if (XLuaManager.Instance.luaenv != null && luaObj != null)
        {
            luaObj.Dispose();
        }
        //4.lua env destroy
        XLuaManager.Instance.Release();

        //5.instance destroy
        Client.Instance._tcpClient = null;
        Instance = null;
    }

    //update method
    void Update()
    {
        if (XLuaManager.Instance.luaenv != null)
        {
            //3.update
            if (luaUpdate != null)
            {
                luaUpdate(luaObj);
            }
        }
    }

    void FixedUpdate()
    {
        if (XLuaManager.Instance.luaenv != null)
        {
            //4.fixedUpdate
            if (luaFixedUpdate != null)
            {
                luaFixedUpdate(luaObj);
            }
        }
    }

    void LateUpdate()
    {
        if (XLuaManager.Instance.luaenv != null)
        {
            //5.lateUpdate
            if (luaLateUpdate != null)
            {
                luaLateUpdate(luaObj);
            }
        }
    }

    void OnApplicationQuit()
    {
        if (XLuaManager.Instance.luaenv != null)
        {
            //8.OnApplicationQuit
            if (luaOnApplicationQuit != null)
            {
                luaOnApplicationQuit(luaObj);
            }
        }
    }

    public void StartGetGPS()
    {
        StartCoroutine(SocialSystemMgr.Ins.StartGPS());
    }

    /// <summary>
    /// on game pause and play
    /// </summary>
    /// <param name="pauseStatus"></param>
    void OnApplicationPause(bool pauseStatus)
    {
        // Pausing notifies the server through QieHouTai(true), but only when in a room and not in
        // a forced guide. It then records the real time of the pause.
        if (pauseStatus)
        {
            if (Room.CurrentRoom != null && !GuideManager.Instance.IsForceGuiding)
            {
                GameNetHandler.Instance.QieHouTai(true);
            }
            _pauseTime = Time.realtimeSinceStartup;
        }
        else
        {
            if (Client.Instance._tcpClient != null)
            {
                //calculate pause time
                float second = Time.realtimeSinceStartup - _pauseTime;
                // The reconnect check and the QieHouTai(false) call are skipped while any of these
                // pre-login windows is open. MH_Reconnect still receives the elapsed seconds.
                if (UIManager.GetWindow("SdkFirstWindow") == null &&
                    UIManager.GetWindow("LoginWindow") == null &&
                    UIManager.GetWindow("LaunchWindow") == null &&
                    UIManager.GetWindow("ConnectServerWindow") == null)
                {
                    GameNetHandler.Instance.CheckIsConnect();
                    if (Room.CurrentRoom != null && !GuideManager.Instance.IsForceGuiding)
                    {
                        GameNetHandler.Instance.QieHouTai(false);
                    }
                }
                //notice network package receive handler on background pause status
                ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, second);
            }
        }
        //notice online service idle time method to reset idle time on application pause status
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Activity, MsgAction.MA_Refresh, pauseStatus);

        if (!pauseStatus)
        {
            float second = Time.realtimeSinceStartup - _pauseTime;
            // The recorder permission is rechecked only after a long pause; for example, pausing
            // at 100 s and resuming at 115 s gives 15 s, which is over 10, so reTestAuth runs.
            if (second > 10f)
            {
                RecordPermission.Instance.reTestAuth(null);
            }
        }
    }

    void OnApplicationFocus(bool focus)
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Activity, MsgAction.MA_Focus, focus);
    }

    public void DelayFrames(int delayFrames, MulticastDelegate function, params object[] parameters)
    {
        StartCoroutine(Invoke(delayFrames, function, parameters));
    }

    /// <summary>
    /// The coroutine waits one frame end per count before calling the delegate; a count of 2 yields
    /// twice, while 0 or less skips the loop and calls it at once inside StartCoroutine.
    /// </summary>
    IEnumerator Invoke(int delayFrames, MulticastDelegate function, params object[] parameters)
    {
        while (delayFrames > 0)
        {
            yield return CoroutineTimeManager.Instance.EndOfFrame;
            --delayFrames;
        }
        // DynamicInvoke matches parameters to the delegate at runtime, so a wrong count or type
        // fails only when the call is made.
        function.DynamicInvoke(parameters);
    }

    public void DelayTime(float time, MulticastDelegate function, params object[] arguments)
    {
        StartCoroutine(Delay(time, function, arguments));
    }

    IEnumerator Delay(float time, MulticastDelegate function, params object[] arguments)
    {
        // WaitForSeconds counts scaled game time, so the wait stretches when Time.timeScale is
        // lowered.
        yield return new WaitForSeconds(time);
        function.DynamicInvoke(arguments);
    }

    /// <summary>
    /// try show fix bundles ui
    /// </summary>
    public static void ShowFixClient()
    {
        Debugger.Log("ShowFixClient", true);
        //delete files
        try
        {
            // Deletes the downloaded serverfiles folder recursively; if that fails, the error is
            // logged and the flags below are still written.
            Directory.Delete(Application.persistentDataPath + "/serverfiles", true);
        }
        catch (Exception e)
        {
            Debugger.LogException(e);
        }
        // The restart counter is reset and FIX_GAME_CLIENT is set, then Save flushes both before
        // the game quits.
        PlayerPrefs.SetInt("GAME_CLIENT_RESTART_TIMES", 0);
        PlayerPrefs.SetInt("FIX_GAME_CLIENT", 1);
        PlayerPrefs.Save();
        NativeFunctions.QuiteGame();
    }

    /// <summary>
    /// restart game
    /// </summary>
    public void RestartGame()
    {
        try
        {
            // Any exception from the native restart is logged and not rethrown.
            NativeFunctions.Restart();
        }
        catch (Exception e)
        {
            Debugger.LogException(e);
        }
    }
}
