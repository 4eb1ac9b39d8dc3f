/*
 * Runs the onFinished EventDelegate list one frame after ExcuWorkList is called, through a
 * coroutine on this behaviour.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using XLua;

public class CallBackAndExcu : LuaBehaviour
{
    public List<EventDelegate> onFinished;
    public CallBackAndExcu() {
        onFinished = new List<EventDelegate>();
    }
    /// <summary>
    /// 执行代理集合
    /// </summary>
    public void ExcuWorkList()
    {
        StartCoroutine(excuworklist());
    }
    IEnumerator excuworklist()
    {
        yield return 0;
        EventDelegate.Execute(onFinished);
    }
}
