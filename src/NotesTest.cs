/*
 * Single persistent host component. Awake registers it as Instance, fills in the default game
 * mode, song, difficulty and speed, creates the TCP client and managers, and opens the settings
 * window, which reads and writes those public fields. It also offers coroutine helpers that call a
 * delegate after a number of frames or seconds.
 */
using System.Collections;
using UnityEngine;
using BELROREN;
using System;

public class NotesTest : LuaBehaviour
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static NotesTest _instance;
    public static NotesTest Instance
    {
        get { return _instance; }
        private set { _instance = value; }
    }

    float _pauseTime = 0;

    public BELROREN.GAMEMODE gameMode;

    public int musicid;
    public int diff; //1,2,3
    public int speed; //1,2,3

    private void Awake()
    {
        // Instance is set first so that the settings window opened at the end of Awake can read
        // the defaults through it.
        Instance = this;

        gameMode = BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS;
        musicid = 20027;
        diff = 1;
        speed = 1;

        UnityEngine.Object.DontDestroyOnLoad(gameObject);
        // -1 is Unity's SleepTimeout.NeverSleep, which keeps the screen awake.
        Screen.sleepTimeout = -1;

        TCPClient tcpClient = new TCPClient();
        Client.Instance._tcpClient = tcpClient;

        Camera.main.gameObject.AddComponent<CameraControl>();

        DirContainer.Instance.clear();
        DataManager.Instance.Load();

        gameObject.AddComponent<SoundController>();

        BELROREN.UIManager.OpenWindow("NotesTestSettingWindow");

        AliCollection.appActivation();
        AliCollection.appStartup();
    }

    private void OnDestroy()
    {
        Client.Instance._tcpClient.Close();
        if (Room.CurrentRoom != null)
            Room.CurrentRoom = null;
    }

    public void StartGetGPS()
    {
        StartCoroutine(SocialSystemMgr.Ins.StartGPS());
    }

    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            _pauseTime = Time.realtimeSinceStartup;
        }
        else
        {
            if (Client.Instance._tcpClient != null)
            {
                float pauseTime = Time.realtimeSinceStartup - _pauseTime;
            }
        }
    }

    void OnApplicationQuit()
    { 
     
    }

    public void DelayFrames(int delayFrames, MulticastDelegate function, params object[] parameters)
    {
        StartCoroutine(Invoke(delayFrames, function, parameters));
    }

    IEnumerator Invoke(int delayFrames, MulticastDelegate function, params object[] parameters)
    {
        // Post-decrement: a delayFrames of 2 waits for two end-of-frame yields, while 0 or a
        // negative count calls the delegate in the frame the coroutine starts.
        while (delayFrames-- > 0)
        {
            yield return CoroutineTimeManager.Instance.EndOfFrame;
        }
        function.DynamicInvoke(parameters);
    }

    public void DelayTime(float time, MulticastDelegate function, params object[] arguments)
    {
        StartCoroutine(Delay(time, function, arguments));
    }

    IEnumerator Delay(float time, MulticastDelegate function, params object[] arguments)
    {
        yield return new WaitForSeconds(time);
        function.DynamicInvoke(arguments);
    }
}
