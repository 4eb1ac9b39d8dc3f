/*
 * Loads a Unity scene in a coroutine hosted on a new GameObject. When the resource manager uses
 * asset bundles, the scene's bundle and its dependencies load first, and then Unity's level load
 * starts. Progress weights the bundle stage at 70% and the level load at 30%. The scene bundle is
 * registered as a temporary bundle under its key and is removed again when the loader is
 * destroyed.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using Common;
using XLua;

public class SceneLoader : LuaBehaviour
{
    private float m_progress = 0.0f;
    private DateTime m_lastUpdateTime;

    private AsyncOperation m_Async;

    private string mKey;

    /// <summary>
    /// Example: with bundles done (m_progress 1.0) and the level load at 0.5, this gives 0.7 + 0.15
    /// = 0.85.
    /// </summary>
    public float Progress
    {
        get
        {
            if (m_Async == null)
            {
                return m_progress * 0.7f;
            }
            else
            {
                return m_progress * 0.7f + m_Async.progress * 0.3f;
            }
        }
    }

    /// <summary>
    /// Stays false until the level load has begun, so the bundle stage always counts as not done.
    /// </summary>
    public bool IsDone
    {
        get
        {
            if (m_Async == null)
            {
                return false;
            }

            return m_Async.isDone;
        }
    }

    /// <summary>
    /// 异步加载场景
    /// </summary>
    /// <param name="level"></param>
    public static SceneLoader LoadLevelAsync(string level, bool additive)
    {
        // Each call makes its own host object, so the coroutine and the OnDestroy cleanup belong
        // to that one load.
        GameObject obj = new GameObject("SceneLoader");
        SceneLoader comp = obj.AddComponent<SceneLoader>();
        comp.StartCoroutine(comp.LoadLevel(level, additive));
        return comp;
    }

    /// <summary>
    /// 加载场景（替换当前场景）
    /// </summary>
    public static void LoadScene(string level)
    {
        LoadLevelAsync(level, false);
    }

    /// <summary>
    /// 异步加载场景，返回加载进度
    /// </summary>
    public static SceneAsyncLoader LoadSceneAsync(string level)
    {
        return new SceneAsyncLoader(LoadLevelAsync(level, false));
    }

    /// <summary>
    /// 叠加加载场景
    /// </summary>
    public static void LoadSceneAdditive(string level)
    {
        LoadLevelAsync(level, true);
    }

    void OnDestroy()
    {
        // mKey is set only when the scene was found in the resource config, so scenes loaded
        // without a bundle release nothing here.
        if (!string.IsNullOrEmpty(mKey))
        {
            ResourceManager.Instance.RemoveTempAssetBundle(mKey);
        }
    }

    /// <summary>
    /// 加载场景
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    IEnumerator LoadLevel(string level, bool additive)
    {
        m_progress = 0.0f;
        m_lastUpdateTime = DateTime.Now;

        if (ResourceManager.Instance.mUseAssetBundle)
        {
            // Config keys are lowercase scene names with a .unity suffix; for example, "Main"
            // becomes "main.unity".
            string sceneResPath = level.ToLower() + ".unity";

            if (ResourceManager.Instance.mResourceConfig.ContainsKey(sceneResPath))
            {
                ResourceKey key = ResourceManager.Instance.mResourceConfig.GetUnit(sceneResPath, true);
                mKey = key.key;
                // A rate of 1 lets the bundle stage move m_progress from 0 to 1.
                yield return LoadAssetBundleDepends(key.key, 1);
            }     
        }

        // Set to 1 even when no bundle was loaded, so Progress reaches 0.7 before the level load
        // starts.
        m_progress = 1.0f;
        yield return 0;

        //执行已经开始
        if (additive)
        {
            m_Async = Application.LoadLevelAdditiveAsync(level);
        }
        else
        {
            m_Async = Application.LoadLevelAsync(level);   
        }
    }

    /// <summary>
    /// 加载assetbundle和依赖关系（单次）
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    IEnumerator LoadAssetBundleDepends(string key, float rate, int depth = 0)
    {
        // basePro and rate bound this call's share of m_progress; the call ends at basePro + rate
        // whatever happens.
        float basePro = m_progress;
        if (ResourceManager.Instance.mResourceList.ContainsKey(key))
        {
            ResourceData data = ResourceManager.Instance.mResourceList.GetUnit(key, true);
            // Each dependency and the bundle itself get an equal slice; with 3 dependencies and a
            // rate of 1, each step adds 0.25.
            float childValue = rate / (data.depends.Count + 1);

            int i = 0;
            for (int j = 0; j < data.depends.Count; j++)
            {
                string dependKey = data.depends[j];
                ResourceManager.LoadAssetBundleDepends(dependKey, key);
                m_progress = basePro + (++i) * childValue;

                DateTime curTime = DateTime.Now;
                TimeSpan span = curTime - m_lastUpdateTime;
                // Yields only after about half a second has passed since the last yield, not once
                // per dependency, so quick loads finish within one frame.
                if (span.TotalSeconds > 0.5)
                {
                    m_lastUpdateTime = DateTime.Now;
                    yield return 0;                   
                }
            }

            string path = string.Empty;
            // Optional-type bundles are looked up only under the optional path.
            if (data.type == (int)UpdateType.UT_OPTIONAL)
            {
                path = ResourceManager.Instance.mOptionalPath + key;
            }
            else
            {
                // 先在下载目录找文件
                path = ResourceManager.Instance.mDataPath + key;
                // 找不到再去StreamingAssets目录找
                if (!File.Exists(path))
                {
                    path = ResourceManager.Instance.mStreamingAssetsPath + key;
                }
            }
            AssetBundle assetBundle = null;
            // A bundle already in the loaded table is reused instead of being read from its file
            // again.
            if (ResourceManager.Instance.mLoadAssetBundles.ContainsKey(key))
            {
                assetBundle = ResourceManager.Instance.mLoadAssetBundles[key];
            }
            if (assetBundle == null)
            {
                assetBundle = ResourceManager.LoadAssetBundleFileSingle(path);
            }

            if (assetBundle == null)
            {
                Debugger.LogError(data.path + " key:" + key + " load fail 2!");
            }
            else
            {
                ResourceManager.Instance.AddTempAssetBundle(key, assetBundle);
            }
        }

        // Set directly to the end value, so a key missing from the resource list still advances
        // progress by its full rate.
        m_progress = basePro + rate;
        yield break;
    }
}
