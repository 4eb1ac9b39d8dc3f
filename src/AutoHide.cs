/*
 * Hides its game object after a countdown that restarts on each enable, then notifies parent
 * objects through SendMessageUpwards; disabling the object stops the countdown.
 */
using UnityEngine;
using System.Collections;

public class AutoHide : LuaBehaviour
{
    public int showTime;
    
    int mTime;
    
    private void OnEnable()
    {
        StartCoroutine(Wait2Hide());
    }

    private void OnDisable()
    {
        StopAllCoroutines();
    }

    IEnumerator Wait2Hide()
    {
        ResetTime();
        // A showTime of 3 gives three waits, and zero or less hides at once.
        while (mTime-- > 0)
        {
            yield return CoroutineTimeManager.Instance[1.0f];
        }
        
        gameObject.SetActive(false);
        SendMessageUpwards("AutoHide",SendMessageOptions.DontRequireReceiver);
    }

    void ResetTime()
    {
        mTime = showTime;
    }
}
