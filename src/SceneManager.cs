/*
 * Switches scenes through a lazily created single SceneManager, in steps spread over frames.
 * ChangeScene records the previous and new scene name, turning "Community" into "Community2". It
 * then turns off the main camera, asks for the loading screen, stores the callback and, one frame
 * later, loads the "LoadTemp" scene. ChangeSceneFinish turns the camera back on and picks an
 * Overlook mode by scene name. It then runs the stored callback once and hides the loading screen
 * one frame later.
 */
using UnityEngine;
using Common;


/// <summary>
/// SceneManger用于切换场景
/// 资源等的操作在各个SceneController中
/// </summary>
public class SceneManager
{
    private SceneManager() 
    {
    }

    string mCurrent;
    string mPrevious;
    SceneController mCurrentController;
    System.MulticastDelegate mLoadCallback = null;
    SceneAsyncLoader mAsync;
    float mStartLoadTime;

    public bool startLoad = false;


    static SceneManager mInstance;
    public static SceneManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new SceneManager();
            }

            return mInstance;
        }

    }


    /// <summary>
    /// 开始加载场景
    /// </summary>
    public void ChangeScene(string sceneName, MethodCallback1 callBack = null, int loadingbg = 0)
    {
        startLoad = true;
        // Cancels a hide still pending from the previous finish, so it cannot close the loading
        // screen for this new load.
        Singleton<TimerManager>.Instance.DelTimer(waiteCloseLoading);
        Debugger.Log("Start load scene : " + sceneName);
        mStartLoadTime = Time.realtimeSinceStartup;
        mPrevious = mCurrent;
        if (sceneName == "Community")
        {
            mCurrent = "Community2";
        }
        else
        {
            mCurrent = sceneName;
        }

        //关闭渲染
        CameraControl.Instance.MainCamera.enabled = false;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Loading, MsgAction.MA_Show, loadingbg);

        mLoadCallback = callBack;

        // The actual scene load starts one frame after the loading screen is requested.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, WaiteFrameEnd);
    }

    void WaiteFrameEnd(params object[] pars)
    {
        ChangeScene();
    }


    void ChangeScene()
    {
        SceneLoader.LoadScene("LoadTemp");
    }

    public void SetCurrentController(SceneController controller)
    {
        mCurrentController = controller;
    }

    public void ChangeSceneFinish()
    {
        startLoad = false;

        CameraControl.Instance.UpdateSceneData(mCurrent);
        CameraControl.Instance.MainCamera.enabled = true;
        mAsync = null;

        if (mCurrent == "Community" || mCurrent == "Community2")
        {
            Overlook.EnterWorld();
        }
        else if (mCurrent == "wutai_010")
        {
            Overlook.EnterWeddingRoom1();
        }
        else if (mCurrent == "wutai_011")
        {
            Overlook.EnterWeddingRoom2();
        }
        else
        {
            Overlook.EnterEmpty();
        }

        Singleton<TimerManager>.Instance.AddFarmeTimer(1, waiteCloseLoading);
        if (mLoadCallback != null)
        {
            // The field is cleared before the call, so a callback that starts another ChangeScene
            // keeps its newly stored callback.
            System.MulticastDelegate cb = mLoadCallback;
            mLoadCallback = null;
            cb.DynamicInvoke();
        }

        if (mCurrent == "Community" || mCurrent == "Community2")
        {
            // Both Community names are checked again here, after the callback has run.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, WorkLead.Step.Enter_World);
        }
    }

    /// <summary>
    /// 马上关闭LoadingNow
    /// </summary>
    public void waiteCloseLoadingNow()
    {
        // Removing the pending timer first keeps the hide from being sent a second time.
        Singleton<TimerManager>.Instance.DelTimer(waiteCloseLoading);
        waiteCloseLoading(null);
    }

    void waiteCloseLoading(params object[] a)
    {
        // Real time since ChangeScene began, which Time.timeScale does not affect.
        float time = Time.realtimeSinceStartup - mStartLoadTime;
        Debugger.Log("Load scene : " + mCurrent + " finish, use time : " + time);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Loading, MsgAction.MA_Hide);
    }
 

    /// <summary>
    /// Which kind of screen the player is on (the lobby, a dance waiting room...), as its window says.
    /// </summary>
    private Scene mCurrentScene;

    public void SetCurrentScene(Scene scene)
    {
        mCurrentScene = scene;
    }

    #region getter
    public string Current { get { return mCurrent; } }
    public SceneController CurrentController { get { return mCurrentController; } }

    /// <summary>
    /// ChangeSceneFinish sets this back to null.
    /// </summary>
    public SceneAsyncLoader Loader { get { return mAsync; } set { mAsync = value; } }
    #endregion getter 结束
}
