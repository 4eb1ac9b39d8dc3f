/*
 * Moves its GameObject through a list of points, spending the paired time on each segment, and
 * calls an end callback when all the time is used. Begin attaches or reuses the component. The
 * work coroutine checks the lists and sets state, after which Update advances by frame time and
 * calls the optional tick. Pausing the app makes the next frame count as zero time, and disabling
 * the component stops the motion.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MovePipeLine: LuaBehaviour {
    VoidCallBack _tick;
    VoidCallBack _callback;
    bool _work;
    List<Vector3> _pos;
    List<float> _time;
    float _totaltime;
    float _consumtime;
    bool _ignorenext;
    public static void Begin(GameObject target, List<Vector3> pos,List<float> time, VoidCallBack fun,VoidCallBack tick=null) {
        MovePipeLine c;
        c = target.GetComponent<MovePipeLine>();
        if(c == null) {
            c = target.AddComponent<MovePipeLine>();
        }
        c._callback = fun;
        c.move(pos,time);
        c._tick = tick;
    }

    void move(List<Vector3> pos, List<float> time) {
        StartCoroutine(work(pos,time));
    }
    IEnumerator work(List<Vector3> pos,List<float> time) {
        // Mismatched or empty lists end at once by calling the callback.
        if(pos.Count != time.Count||pos.Count == 0) {
            _callback();
            yield break;
        }
        _pos = pos;
        _time = time;
        _work = true;
        _totaltime = 0;
        float t = 0;
        foreach(float ft in time) {
            t += ft;
        }
        _totaltime = t;
        _consumtime = 0;
    }
    void Start() {

    }
    void Update() {
        float dt = Time.deltaTime;
        if(_ignorenext) {
            dt = 0;
            _ignorenext = false;
        }
        if(_work) {
            workTick(dt);
            if(_tick != null) {
                _tick();
            }
        }
    }
    void workTick(float time) {
        // Starts at the last point, so the object rests on the final point once the elapsed time
        // passes all segments.
        Vector3? cur = _pos[_pos.Count-1];
        Vector3? rect = null;
        _consumtime += time;

        float tempconsumtime = _consumtime;

        float xishu = 2;
        // Subtracts each duration until the remaining time falls inside one segment. With times 1
        // and 2 and 1.5 seconds elapsed, segment 0 is passed and 0.5 remains, giving a fraction of
        // 0.25 in segment 1. That is the last point, so there is no next point and the object
        // stays on it.
        for(int n = 0;n < _pos.Count;n++) {
            if(tempconsumtime <= _time[n]) {
                cur = _pos[n];
				if (n+1 < _pos.Count) {
		                rect = _pos[n+1];
				}
                // A zero duration is divided as 0.01 to avoid dividing by zero.
                xishu = tempconsumtime/(_time[n] == 0?0.01f:_time[n]);
                break;
            } else {
                tempconsumtime -= _time[n];
            }
        }
        if (!rect.HasValue) {
			transform.localPosition = cur.Value;
		}else {
			transform.localPosition = Vector3.Lerp(cur.Value,rect.Value,xishu);
		}
        // The fraction exceeds 1 only when the loop runs past every segment, leaving its initial
        // value of 2. That case ends the motion.
        if(xishu > 1) {
            _callback();
            _work = false;
        }
    }
    void OnApplicationPause(bool pauseStatus) {
        _ignorenext = true;
    }

    void OnDisable() {
        _work = false;
    }
}
