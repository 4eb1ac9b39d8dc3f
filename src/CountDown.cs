/*
 * Attaches or reuses a CountDown on a GameObject, which calls a callback once after a delay and
 * calls an optional tick callback every LateUpdate. Calling Begin again starts another coroutine
 * without stopping earlier ones and replaces the tick.
 */
using UnityEngine;
using System.Collections;

public class CountDown: LuaBehaviour {
    VoidCallBack _tick;
    public static void Begin(GameObject target, float time, VoidCallBack fun,VoidCallBack tick=null) {
        CountDown c;
        c = target.GetComponent<CountDown>();
        if(c == null) {
            c = target.AddComponent<CountDown>();
        }
        c.reducetime(time,fun);
        c._tick = tick;
    }

    void reducetime(float time, VoidCallBack fun) {
        StartCoroutine(work(time,fun));
    }
    IEnumerator work(float time, VoidCallBack fun) {
        yield return new WaitForSeconds(time);
        fun();
    }

    void LateUpdate() {
        if (_tick!=null)
        {
            _tick();
        }
    }
}
