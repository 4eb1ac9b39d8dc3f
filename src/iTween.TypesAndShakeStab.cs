/*
 * Declares iTween's enums, a bezier point struct and an easing delegate, plus two coroutines that
 * each end by removing this component. TweenDelay shakes the transform around its starting
 * position with an offset that shrinks to zero over args.time, then puts it back at the start.
 * TweenOver plays an audio clip, adding an AudioSource if needed, and waits for the clip to
 * finish. In both, DoCallback runs only if _stopTween was not set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class iTween : LuaBehaviour {       

    /// <summary>
    /// Values are separate bits, so axes can be combined, e.g. x with z gives 5.
    /// </summary>
    public enum AxisType:int {x=1,y=2,z=4}
	
    private struct BezierPointInfo
    {
        public Vector3 starting;//开始点
        public Vector3 intermediate;//计算点
        public Vector3 end;//结束点
    }

	private delegate float easingFunction(float start, float end, float value);

    /// <summary>
    /// 动画类型
    /// </summary>
    public enum FunctionType:int
	{
		fade,
		move,
		scale,
		rotate,
		color,
		audio,
		punchPosition,
		punchRotation,
		punchScale,
		shake,
		stab,		
		look
    };

    /// <summary>
    /// 动画循环类型
    /// </summary>
    public enum LoopType:int     
    {

	    none,
	    loop,
	    pingPong
    }
	
	public enum EasingType:int
	{
        easeInQuad,
        easeOutQuad,
        easeInOutQuad,
        easeInCubic,
        easeOutCubic,
        easeInOutCubic,
        easeInQuart,
        easeOutQuart,
        easeInOutQuart,
        easeInQuint,
        easeOutQuint,
        easeInOutQuint,
        easeInSine,
        easeOutSine,
        easeInOutSine,
        easeInExpo,
        easeOutExpo,
        easeInOutExpo,
        easeInCirc,
        easeOutCirc,
        easeInOutCirc,
        linear,
        spring,
        bounce,
        easeInBack,
        easeOutBack,
        easeInOutBack,
	}

    private IEnumerator TweenDelay()
    {
        // With a time of 0 or less the shake is skipped and only the callback and removal run.
        if (args.time > 0)
        {
            /////有过程
            Vector3 delta = new Vector3(args.xr, args.yg, args.zb);//直接计算目标差值
            Vector3 start = (args.isWorld) ? _transform.position : _transform.localPosition;//记录初值
            float fraction = 0;//时间段
            while (fraction< 1 && !_stopTween)
            {
                // The first frame, at fraction 0, moves by the full offset; later frames pick a
                // random point within plus or minus the current offset on each axis.
                if (fraction > 0)
                {
                    Vector3 next= Vector3.zero;
                    next.x = start.x + UnityEngine.Random.Range(-delta.x, delta.x);
                    next.y = start.y + UnityEngine.Random.Range(-delta.y, delta.y);
                    next.z = start.z + UnityEngine.Random.Range(-delta.z, delta.z);
                    if (args.isWorld)
                    {
                        _transform.position = next;
                    }
                    else
                    {
                        _transform.localPosition = next;
                    }
                }
                else
                {
                    Vector3 next = Vector3.zero;
                    //开始移动时 直接到达目标点
                    next.x = start.x + delta.x;
                    next.y = start.y + delta.y;
                    next.z = start.z + delta.z;
                    if (args.isWorld)
                    {
                        _transform.position = next;
                    }
                    else
                    {
                        _transform.localPosition = next;
                    }
                }
                DoUpdateCallback();
                yield return 0;
                // The fraction grows by this frame's share of args.time and the offset shrinks
                // linearly: with time 0.5 and a 0.1 s frame, fraction becomes 0.2 and the offset
                // 0.8 of xr, yg and zb.
                fraction += (Time.deltaTime * (1 / args.time));
                delta.x = args.xr - fraction * args.xr;
                delta.y = args.yg - fraction * args.yg;
                delta.z = args.zb - fraction * args.zb;
            }
            // After the loop ends, including on a stop, the transform returns to the position
            // recorded at the start.
            if (args.isWorld)
            {
                _transform.position = start;
            }
            else
            {
                _transform.localPosition = start;
            }
        }
        /////回调
        if (!_stopTween)
        {
            DoCallback();
        }

        Destroy(this);
    }

    private IEnumerator TweenOver()
    {
        if (((Component)this).GetComponent<AudioSource>() == null)
        {
            ((Component)this).gameObject.AddComponent<AudioSource>();
            ((Component)this).GetComponent<AudioSource>().playOnAwake = false;
        }
        if (args.clip == null) 
        {
            args.clip = ((Component)this).gameObject.GetComponent<AudioSource>().clip;
        }

        AudioSource audio = ((Component)this).gameObject.GetComponent<AudioSource>();
        audio.clip = args.clip;
        audio.volume = args.volume;
        audio.pitch = args.pitch;
        audio.PlayOneShot(audio.clip);
        // The wait is the clip length divided by pitch, so a 2 s clip at pitch 2 waits 1 s.
        yield return new WaitForSeconds(audio.clip.length / args.pitch);

        if (!_stopTween)
        {
            DoCallback();
        }

        Destroy(this);
    }
}
