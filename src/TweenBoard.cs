/*
 * Shows a stack of at most count lines cloned from a template label. Each new line pushes the
 * older ones up by one line height, and each line fades out after a fixed stay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class TweenBoard : LuaBehaviour
{
    private static float STAY_TIME = 5.0f;
    private static float TWEEN_TIME = 2.0f;

    public int count;
    public UILabel label;

    private float mLineHeight;
    private List<UILabel> mLabels;

    private void Awake()
    {
        mLabels = new List<UILabel>();
        // The line height is the font size plus the vertical spacing, so 24 + 4 gives a 28-unit
        // push per new line.
        mLineHeight = label.fontSize + label.spacingY;
    }

    public void AddContent(string content)
    {
        for (int i = 0; i < count && i < mLabels.Count; ++i)
        {
            mLabels[i].gameObject.transform.localPosition += Vector3.up * mLineHeight;
        }

        UILabel temp = PrefabManager.Instantiate(label.gameObject, this.transform).GetComponent<UILabel>();
        
        mLabels.Add(temp);
        // When the list grows past count, the oldest label is destroyed. With count 3, the fourth
        // add removes the first line.
        if (mLabels.Count > count)
        {
            Destroy(mLabels[0].gameObject);
            mLabels.RemoveAt(0);
        }

        temp.alpha = 1.0f;
        temp.text = content;

        StartCoroutine(Wait4Hide(temp.gameObject));
    }

    private IEnumerator Wait4Hide(GameObject target)
    {
        yield return CoroutineTimeManager.Instance[STAY_TIME];
        // Any exception from starting the fade is swallowed. The target may already be gone, for
        // example if trimming destroyed it during the wait.
        try
        {
            TweenAlpha.Begin(target, TWEEN_TIME, 0);
        }
        catch
        {

        }
    }

    public void Clear()
    {
        // Alphas are zeroed only if some label is still visible. The labels stay in the list, and
        // fade coroutines already waiting still run.
        if (null != mLabels.Find((label) => { return label.alpha != 0; }))
        {
            mLabels.ForEach((label) => { label.alpha = 0; });
        }

    }
}
