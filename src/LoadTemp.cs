/*
 * Stays alive across the scene change and starts loading SceneManager's current scene
 * asynchronously. Each frame it forwards the load progress to the loading overlay, and it removes
 * itself once the load is done.
 */
using System.Collections;
using UnityEngine;

public class LoadTemp : LuaBehaviour
{
    private bool startLoad = false;

    void Awake()
    {
        DontDestroyOnLoad(this.gameObject);

        Common.ResourceManager.UnloadUnusedAssets();
        startLoad = false;
    }

    /// <summary>
    ///  销毁场景
    /// </summary>
    void OnDestroy()
    {
        Common.ResourceManager.UnloadUnusedAssets();
    }

    // Use this for initialization
    void Start()
    {
        // 加载下一个场景
        SceneManager.Instance.Loader = SceneLoader.LoadSceneAsync(SceneManager.Instance.Current.ToString());

        startLoad = true;
    }

    // Update is called once per frame
    void Update()
    {
        // DelayFinish clears startLoad, so the finishing coroutine starts only once per load.
        if (!startLoad) return;

        if (SceneManager.Instance.Loader != null)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Loading, MsgAction.MA_Refresh, SceneManager.Instance.Loader.Progress);

            if (SceneManager.Instance.Loader.IsDone)
            {
                StartCoroutine(DelayFinish());
            }
        }
        else
        {
            // With no loader there is nothing to wait for, so the finish runs right away.
            StartCoroutine(DelayFinish());
        }
    }

    IEnumerator DelayFinish()
    {
        startLoad = false;
        SceneManager.Instance.ChangeSceneFinish();

        // Two frames pass after ChangeSceneFinish before the object is destroyed, and OnDestroy
        // then unloads unused assets again.
        yield return 0;

        yield return 0;

        DestroyImmediate(gameObject);

        yield break;
    }
}
