/*
 * Calls a callback at a fixed interval, starting at once, and passes it this component and a call
 * index that counts up from 0. Add always attaches a new component, and Set or re-enabling
 * restarts the count at 0.
 */
using UnityEngine;

public class RepeatActionDone : LuaBehaviour
{
    public delegate void RepeatActionNode(int idx, RepeatActionDone ra);

    RepeatActionNode    _fun;
    float               _timedelay = 10000.0f;
    int                 _idx;

    public static void Add(GameObject root, RepeatActionNode fun, float timedelay)
    {
        RepeatActionDone ra = root.AddComponent<RepeatActionDone>();
        ra.Set(fun, timedelay);
    }

    void OnEnable()
    {
        _idx = 0;
        if (_fun != null)
        {
            CancelInvoke("repeatfun");
            InvokeRepeating("repeatfun", 0.0f, _timedelay);
        }
    }

    void Set(RepeatActionNode fun, float timedelay)
    {
        _idx = 0;
        _fun = fun;
        _timedelay = timedelay;

        if (IsInvoking("repeatfun")) 
        {
            CancelInvoke("repeatfun");
            InvokeRepeating("repeatfun", 0.0f, _timedelay);
        }
        else if (enabled)
        {
            InvokeRepeating("repeatfun", 0.0f, _timedelay);
        }
    }

    /// <summary>
    /// With a delay of 0.5, calls come at 0, 0.5 and 1.0 seconds with indexes 0, 1 and 2.
    /// </summary>
    void repeatfun()
    {
        if (_fun != null)
        {
            _fun(_idx, this);
        }
        ++_idx;
    }
}
