/*
 * Keeps per-scene arrays of animation times, parsed from text separated by '|', in one lazily
 * created shared instance.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 动画管理器
/// </summary>
public class CameraAnimationManager
{
    public static string FilePath = "Motion/cam/";

    /// <summary>
    /// Dic:key场景名称， vlue:float数组为动画时间
    /// </summary>
    Dictionary<string, float[]> mAnimations;

    static CameraAnimationManager mInstance;

    CameraAnimationManager()
    {
        mAnimations = new Dictionary<string, float[]>();
    }

    public static CameraAnimationManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new CameraAnimationManager();
            }
            return mInstance;
        }
    }

    public void AddAnimation(string sceneName, string time)
    {
        // For "0.5|1.2||3" the empty piece is dropped, giving {0.5, 1.2, 3}. float.Parse follows
        // the current culture and throws on text it cannot parse.
        string[] mTimeList = time.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        float[] timeList = new float[mTimeList.Length];
        for (int i = 0; i < mTimeList.Length; i++)
        {
            timeList[i] = float.Parse(mTimeList[i]);
        }
        // Add throws if the scene already has an entry, so each scene can be registered only once.
        mAnimations.Add(sceneName, timeList);
    }

    public float[] GetAnimationTime(string scene)
    {
        // Unknown scenes give null, which callers must check for.
        return mAnimations.ContainsKey(scene) ? mAnimations[scene] : null;
    }

}
