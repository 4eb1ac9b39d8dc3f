/*
 * Animates a GameObject over time, with one component per running tween. Launch stops tweens of
 * the same type, adds a component and gives it its Arguments and transform; Unity then runs Start
 * as a coroutine. Start waits out the delay and fires the start callback. Shake and stab hand off
 * to their own coroutines. The other types pick an easing function, record their end points in
 * Prepare, then step a 0–1 percent each frame through Apply and the update callback, looping or
 * finishing with the complete callback. StopTween sets _stopTween, which ends the loop without a
 * complete callback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tween itself: one iTween component per running tween on the target, driven by Start as a
/// coroutine on the frame loop. The static entry points (iTweenFunctions.cs) fill an Arguments and
/// call Launch.
/// </summary>
public partial class iTween : LuaBehaviour {

    /// <summary>
    /// These defaults are static and writable, so a change applies to every later tween that reads
    /// them.
    /// </summary>
    public static float moveDefaultTime = 1f;
    public static float moveBezierDefaultTime = 1f;
    public static float scaleDefaultTime = 1f;
    public static float rotateDefaultTime = 1f;
    public static float colorDefaultTime = 1f;
    public static float fadeDefaultTime = 1f;
    public static float audioDefaultTime = 1f;
    public static float lookDefaultTime = 1f;
    public static float punchPositionDefaultTime = 1f;
    public static float punchRotationDefaultTime = 1f;
    public static float punchScaleDefaultTime = 1f;
    public static float shakeDefaultTime = 1f;
    public static EasingType moveDefaultTransition = EasingType.easeInOutCubic;
    public static EasingType moveBezierDefaultTransition = EasingType.easeInOutCubic;
    public static EasingType scaleDefaultTransition = EasingType.easeInOutCubic;
    public static EasingType rotateDefaultTransition = EasingType.easeInOutCubic;
    public static EasingType colorDefaultTransition = EasingType.easeInOutCubic;
    public static EasingType fadeDefaultTransition = EasingType.easeInOutCubic;
    public static EasingType audioDefaultTransition = EasingType.easeInOutCubic;
    public static EasingType lookDefaultTransition = EasingType.easeInOutCubic;
    public static float audioDefaultVolume = 1f;
    public static float audioDefaultPitch = 1f;
    public static float stabDefaultVolume = 1f;
    public static float stabDefaultPitch = 1f;
    public static float moveDefaultLookSpeed = 3f;
    public static float moveBezierDefaultLookSpeed = 3f;
    /// <summary>
    /// Turns per second. The lookToUpdate overloads without a lookTime use 1/this as the look time,
    /// so 3 gives about 0.333 s.
    /// </summary>
    public static float lookToUpdateDefaultSpeed = 3f;
    public static float moveToUpdateDefaultTime = 0.05f;

    /// <summary>
    /// What a tween does and with what; the entry points fill it, Start reads it.
    /// </summary>
    public class Arguments
    {
        /// <summary>
        /// Selects the branch in Start, Prepare and Apply, and stopType matches on it.
        /// </summary>
        public FunctionType type;
        /// <summary>"to", "from", "by", "add" or "punch".</summary>
        public string method = "to";
        public bool isWorld;
        /// <summary>
        /// A time of zero or less puts the tween at its end on its first frame.
        /// </summary>
        public float time;
        /// <summary>
        /// Seconds waited before the start callback fires. Stopping the tween during this wait
        /// cancels everything.
        /// </summary>
        public float delay;
        public EasingType easeType = EasingType.linear;
        public LoopType loopType = LoopType.none;
        /// <summary>The value; a null component keeps the target's own.</summary>
        public float? x, y, z;
        public Color? color;
        /// <summary>Shake amounts (TweenDelay reads them as the shake's reach on each axis).</summary>
        public float xr, yg, zb;
        public AudioClip clip;
        public AudioSource audioSource;
        public float volume = 1f;
        public float pitch = 1f;
        public List<Vector3> path;
        public Transform lookTarget;
        public Vector3? lookPoint;
        /// <summary>
        /// Read as bit flags: only the angle components whose AxisType bit is set change.
        /// </summary>
        public AxisType? axis;
        /// <summary>
        /// Seconds a look turn would take. Zero or less turns fully in one call.
        /// </summary>
        public float lookTime;
        public bool includeChildren;
        public string onComplete, onUpdate, onStart;
        public object onCompleteParams, onUpdateParams, onStartParams;
        public GameObject onCompleteTarget, onUpdateTarget, onStartTarget;

        /// <summary>
        /// Takes the (name, params, target) callback groups in their order: complete, update, start.
        /// </summary>
        public void SetCallback(int index, string name, object pars, GameObject target)
        {
            // Any index other than 0 or 1, negatives included, fills the start group.
            if (index == 0) { onComplete = name; onCompleteParams = pars; onCompleteTarget = target; }
            else if (index == 1) { onUpdate = name; onUpdateParams = pars; onUpdateTarget = target; }
            else { onStart = name; onStartParams = pars; onStartTarget = target; }
        }
    }

    /// <summary>
    /// _from and _to are the end points that Prepare records for Apply. _base is the rest value
    /// that a punch swings around.
    /// </summary>
    private Vector3 _from, _to, _base;
    private Color _fromColor, _toColor;
    private UIWidget _widget;
    private AudioSource _audio;
    private List<BezierPointInfo> _beziers;
    /// <summary>
    /// Chosen once in Start, and called by Apply on every frame.
    /// </summary>
    private easingFunction _ease;
    /// <summary>
    /// Flipped at each loop end by pingPong, so Apply then runs the percent backwards.
    /// </summary>
    private bool _reverse;

    /// <summary>
    /// A new tween of a type replaces the running ones of that type on the target.
    /// </summary>
    private static void Launch(GameObject target, Arguments a)
    {
        // A null target adds no component, and no callbacks fire.
        if (target == null)
            return;
        // Stopping first means the new tween is never matched by its own stopType call.
        stopType(target, a.type);
        // The new component's Start runs later in the frame loop, after args and _transform are
        // set below.
        iTween tween = target.AddComponent<iTween>();
        tween.args = a;
        tween._transform = target.transform;
    }

    public static void stop(GameObject target)
    {
        if (target == null)
            return;
        // Stops every tween on the target, whatever its type.
        foreach (iTween tween in target.GetComponents<iTween>())
            tween.StopTween();
    }

    public static void stopType(GameObject target, FunctionType type)
    {
        if (target == null)
            return;
        foreach (iTween tween in target.GetComponents<iTween>())
        {
            // A component whose args are not set yet is left running.
            if (tween.args != null && tween.args.type == type)
                tween.StopTween();
        }
    }

    public static int tweenCount(GameObject target)
    {
        // Destroy is deferred to the end of the frame, so tweens stopped during this frame are
        // still counted.
        return target == null ? 0 : target.GetComponents<iTween>().Length;
    }

    /// <summary>
    /// Turns the target toward a point a little each call (per frame): lookTime is how long the turn
    /// would take, axis keeps the rotation to that axis only.
    /// </summary>
    public static void lookToUpdate(GameObject target, Vector3 point, float lookTime, AxisType? axis)
    {
        Transform t = target.transform;
        Vector3 old = t.eulerAngles;
        Quaternion look = Quaternion.LookRotation(point - t.position);
        // With deltaTime 0.02 and lookTime 0.5, each call turns 4% of the remaining angle, so the
        // facing closes in on the point a little less each frame.
        float speed = lookTime > 0 ? Time.deltaTime / lookTime : 1f;
        Vector3 next = Quaternion.Slerp(t.rotation, look, speed).eulerAngles;
        if (axis != null)
        {
            int mask = (int)axis.Value;
            // With axis y alone, only next.y is kept; x and z keep their old values, so the turn
            // stays a yaw.
            next = new Vector3((mask & (int)AxisType.x) != 0 ? next.x : old.x, (mask & (int)AxisType.y) != 0 ? next.y : old.y, (mask & (int)AxisType.z) != 0 ? next.z : old.z);
        }
        t.eulerAngles = next;
    }

    public static void lookToUpdate(GameObject target, Vector3 point)
    {
        // With the default speed of 3, the look time is 1/3 s.
        lookToUpdate(target, point, 1f / lookToUpdateDefaultSpeed, null);
    }

    public static void lookToUpdate(GameObject target, Vector3 point, AxisType axis)
    {
        lookToUpdate(target, point, 1f / lookToUpdateDefaultSpeed, axis);
    }

    public static void lookToUpdate(GameObject target, Vector3 point, float lookTime)
    {
        lookToUpdate(target, point, lookTime, null);
    }

    private void StopTween()
    {
        // Start checks this after the delay and on each loop pass, so a stopped tween does nothing
        // more. Destroy takes effect at the end of the frame.
        _stopTween = true;
        // Cleared so that OnDisable, which runs when the component is destroyed, does not stop it
        // a second time.
        inProgress = false;
        Destroy(this);
    }

    public void OnDisable()
    {
        // A disabled object's coroutines are gone, so its tweens end with it.
        if (inProgress)
            StopTween();
    }

    public IEnumerator Start()
    {
        // A component added without Launch has no arguments, so it removes itself.
        if (args == null)
        {
            Destroy(this);
            yield break;
        }
        if (args.delay > 0)
            yield return new WaitForSeconds(args.delay);
        // A tween stopped during its delay never fires the start callback.
        if (_stopTween)
            yield break;
        // Set before the start callback, so a disable from inside that callback still stops the
        // tween.
        inProgress = true;
        DoStartCallback();
        // Shake and stab skip Prepare and the easing loop; Start waits for their coroutine and
        // then ends.
        if (args.type == FunctionType.shake)
        {
            yield return StartCoroutine(TweenDelay());
            yield break;
        }
        if (args.type == FunctionType.stab)
        {
            yield return StartCoroutine(TweenOver());
            yield break;
        }
        _ease = getEasingFunction(args.easeType);
        Prepare();
        float percent = 0;
        while (!_stopTween)
        {
            // With a time of 2 s and frames of 0.5 s, percent goes 0.25, 0.5, 0.75, 1.0. Clamp01
            // keeps the last step at exactly 1, and a time of 0 jumps straight to 1.
            percent = args.time > 0 ? Mathf.Clamp01(percent + Time.deltaTime / args.time) : 1f;
            Apply(_reverse ? 1f - percent : percent);
            // The update callback fires on every frame, the last one included.
            DoUpdateCallback();
            if (percent >= 1f)
            {
                if (args.loopType == LoopType.none)
                    break;
                if (args.loopType == LoopType.pingPong)
                    _reverse = !_reverse;
                // The next frame adds deltaTime before applying, so a looping tween does not apply
                // exactly 0 again.
                percent = 0;
            }
            yield return null;
        }
        inProgress = false;
        // A stopped tween gets no complete callback, and StopTween has already destroyed it.
        if (!_stopTween)
        {
            DoCallback();
            Destroy(this);
        }
    }

    private Vector3 Resolve(Vector3 current)
    {
        // With x=5, y and z null, and current (1,2,3), the result is (5,2,3).
        return new Vector3(args.x ?? current.x, args.y ?? current.y, args.z ?? current.z);
    }

    private Vector3 Amount()
    {
        // Null components count as no change, which suits the relative methods.
        return new Vector3(args.x ?? 0, args.y ?? 0, args.z ?? 0);
    }

    /// <summary>
    /// Records where the tween starts and ends; a "from" tween jumps to its value first.
    /// </summary>
    private void Prepare()
    {
        switch (args.type)
        {
            case FunctionType.move:
                // World or local position is read here and written back the same way in Apply.
                _from = args.isWorld ? _transform.position : _transform.localPosition;
                if (args.path != null)
                {
                    ParseBeziers();
                    break;
                }
                // For a from of (1,2,3) and x=4, "by" gives (5,2,3), while "to", "from" and "add"
                // all give (4,2,3).
                _to = args.method == "by" ? _from + Amount() : Resolve(_from);
                break;
            case FunctionType.scale:
                _from = _transform.localScale;
                // "by" multiplies, with null as 1, and "add" adds. From (2,2,2) with x=3, "by"
                // gives (6,2,2) and "add" gives (5,2,2).
                _to = args.method == "by" ? Vector3.Scale(_from, new Vector3(args.x ?? 1, args.y ?? 1, args.z ?? 1)) : args.method == "add" ? _from + Amount() : Resolve(_from);
                break;
            case FunctionType.rotate:
                _from = args.isWorld ? _transform.eulerAngles : _transform.localEulerAngles;
                // Relative rotation adds degrees, and clerp in Apply takes the short way between
                // the angles.
                _to = args.method == "by" || args.method == "add" ? _from + Amount() : Resolve(_from);
                break;
            case FunctionType.look:
                _from = _transform.eulerAngles;
                // The point comes from x, y and z, with null read as 0, and the facing toward it
                // becomes the end rotation.
                Vector3 point = new Vector3(args.x ?? 0, args.y ?? 0, args.z ?? 0);
                _to = Quaternion.LookRotation(point - _transform.position).eulerAngles;
                if (args.axis != null)
                {
                    int mask = (int)args.axis.Value;
                    _to = new Vector3((mask & (int)AxisType.x) != 0 ? _to.x : _from.x, (mask & (int)AxisType.y) != 0 ? _to.y : _from.y, (mask & (int)AxisType.z) != 0 ? _to.z : _from.z);
                }
                break;
            case FunctionType.color:
            case FunctionType.fade:
                _widget = GetComponent<UIWidget>();
                // With no UIWidget, the colors default to white and Apply changes nothing.
                _fromColor = _widget != null ? _widget.color : Color.white;
                _toColor = _fromColor;
                // An explicit color wins. Otherwise fade sets only alpha, from x with null as 0,
                // and color sets r, g and b from x, y and z while keeping alpha.
                if (args.color != null)
                    _toColor = args.color.Value;
                else if (args.type == FunctionType.fade)
                    _toColor.a = args.x ?? 0;
                else
                    _toColor = new Color(args.x ?? _fromColor.r, args.y ?? _fromColor.g, args.z ?? _fromColor.b, _fromColor.a);
                break;
            case FunctionType.audio:
                // An AudioSource given in the arguments takes precedence over one on this object.
                _audio = args.audioSource != null ? args.audioSource : GetComponent<AudioSource>();
                if (_audio != null)
                    _from = new Vector3(_audio.volume, _audio.pitch, 0);
                // x carries the volume and y the pitch, so Apply can lerp both as vector
                // components.
                _to = new Vector3(args.volume, args.pitch, 0);
                break;
            case FunctionType.punchPosition:
                // Punch types record only a rest value; _from and _to are not used for them.
                _base = args.isWorld ? _transform.position : _transform.localPosition;
                break;
            case FunctionType.punchRotation:
                _base = args.isWorld ? _transform.eulerAngles : _transform.localEulerAngles;
                break;
            case FunctionType.punchScale:
                _base = _transform.localScale;
                break;
        }
        // For "from", the ends are swapped, so the first Apply jumps to the given value and the
        // tween then returns to where the target was. Bezier moves read _beziers, so the swap
        // leaves their path as it is.
        if (args.method == "from")
        {
            Vector3 v = _from;
            _from = _to;
            _to = v;
            Color c = _fromColor;
            _fromColor = _toColor;
            _toColor = c;
        }
    }

    private void Apply(float percent)
    {
        // The ease maps the percent onto 0..1; the back and spring eases can go outside that
        // range. easeInOutCubic at 0.25 gives 0.0625.
        float e = _ease(0, 1, percent);
        switch (args.type)
        {
            case FunctionType.move:
                Vector3 pos = _beziers != null ? BezierPoint(e) : _from + (_to - _from) * e;
                if (args.isWorld)
                    _transform.position = pos;
                else
                    _transform.localPosition = pos;
                // During a move the target also turns each frame, toward lookTarget if one is set
                // and otherwise toward lookPoint.
                if (args.lookTarget != null || args.lookPoint != null)
                    lookToUpdate(gameObject, args.lookTarget != null ? args.lookTarget.position : args.lookPoint.Value, args.lookTime, args.axis);
                break;
            case FunctionType.scale:
                _transform.localScale = _from + (_to - _from) * e;
                break;
            case FunctionType.rotate:
            case FunctionType.look:
                // Each component is interpolated on its own, the short way around.
                Vector3 angles = new Vector3(clerp(_from.x, _to.x, e), clerp(_from.y, _to.y, e), clerp(_from.z, _to.z, e));
                // Look tweens always write world angles, because Prepare read them from
                // eulerAngles.
                if (args.isWorld || args.type == FunctionType.look)
                    _transform.eulerAngles = angles;
                else
                    _transform.localEulerAngles = angles;
                break;
            case FunctionType.color:
            case FunctionType.fade:
                if (_widget != null)
                    _widget.color = Color.Lerp(_fromColor, _toColor, e);
                break;
            case FunctionType.audio:
                if (_audio != null)
                {
                    _audio.volume = Mathf.Lerp(_from.x, _to.x, e);
                    _audio.pitch = Mathf.Lerp(_from.y, _to.y, e);
                }
                break;
            case FunctionType.punchPosition:
            case FunctionType.punchRotation:
            case FunctionType.punchScale:
                // Uses the raw percent, not the eased one. At 0.25, punch gives sin(1.5π)·0.75 =
                // −0.75, so the value is base − 0.75·amount.
                Vector3 v = _base + Amount() * punch(percent);
                if (args.type == FunctionType.punchScale)
                    _transform.localScale = v;
                else if (args.type == FunctionType.punchPosition)
                {
                    if (args.isWorld) _transform.position = v; else _transform.localPosition = v;
                }
                else
                {
                    if (args.isWorld) _transform.eulerAngles = v; else _transform.localEulerAngles = v;
                }
                break;
        }
    }

    /// <summary>
    /// Quadratic bezier pieces through the path: each point is a control point, and the pieces
    /// join at the midpoints between them, starting from where the target is.
    /// </summary>
    private void ParseBeziers()
    {
        _beziers = new List<BezierPointInfo>();
        List<Vector3> points = new List<Vector3>();
        points.Add(_from);
        // The path is prefixed with the start position, so the curve begins where the target is.
        points.AddRange(args.path);
        if (points.Count == 2)
        {
            BezierPointInfo line;
            line.starting = points[0];
            line.intermediate = (points[0] + points[1]) * 0.5f;
            line.end = points[1];
            _beziers.Add(line);
            return;
        }
        Vector3 start = points[0];
        for (int i = 1; i < points.Count - 1; i++)
        {
            BezierPointInfo info;
            info.starting = start;
            info.intermediate = points[i];
            // For the points from, A, B, C, the first piece runs from the start through A to the
            // midpoint of A and B, and the second from that midpoint through B to C. The last
            // piece ends exactly on the final point.
            info.end = i == points.Count - 2 ? points[i + 1] : (points[i] + points[i + 1]) * 0.5f;
            _beziers.Add(info);
            start = info.end;
        }
    }

    private Vector3 BezierPoint(float percent)
    {
        // With 2 pieces and a percent of 0.75, scaled is 1.5, so index is 1 and t is 0.5. At a
        // percent of 1, index is capped at 1 and t becomes 1, the end of the last piece. Clamp01
        // keeps eases that overshoot on the path.
        float scaled = Mathf.Clamp01(percent) * _beziers.Count;
        int index = System.Math.Min((int)scaled, _beziers.Count - 1);
        float t = scaled - index;
        BezierPointInfo b = _beziers[index];
        // The standard quadratic bezier, which passes through starting at t=0 and end at t=1.
        return (1 - t) * (1 - t) * b.starting + 2 * (1 - t) * t * b.intermediate + t * t * b.end;
    }

    private void DoCallback()
    {
        Send(args.onComplete, args.onCompleteParams, args.onCompleteTarget);
    }

    private void DoStartCallback()
    {
        Send(args.onStart, args.onStartParams, args.onStartTarget);
    }

    private void DoUpdateCallback()
    {
        Send(args.onUpdate, args.onUpdateParams, args.onUpdateTarget);
    }

    private void Send(string method, object pars, GameObject target)
    {
        if (string.IsNullOrEmpty(method))
            return;
        // Without a target the message goes to this object. DontRequireReceiver means a missing
        // method raises no error, and pars arrives as the single argument.
        GameObject receiver = target != null ? target : gameObject;
        receiver.SendMessage(method, pars, SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// A decaying swing: full amount at the start, back to rest at the end.
    /// </summary>
    private static float punch(float percent)
    {
        if (percent <= 0 || percent >= 1)
            return 0;
        // The sine makes three full swings over the tween and shrinks linearly. At a percent of
        // 1/12 it gives sin(π/2)·(11/12) ≈ 0.917.
        return Mathf.Sin(percent * Mathf.PI * 6f) * (1f - percent);
    }

    private easingFunction getEasingFunction(EasingType type)
    {
        switch (type)
        {
            case EasingType.easeInQuad: return easeInQuad;
            case EasingType.easeOutQuad: return easeOutQuad;
            case EasingType.easeInOutQuad: return easeInOutQuad;
            case EasingType.easeInCubic: return easeInCubic;
            case EasingType.easeOutCubic: return easeOutCubic;
            case EasingType.easeInOutCubic: return easeInOutCubic;
            case EasingType.easeInQuart: return easeInQuart;
            case EasingType.easeOutQuart: return easeOutQuart;
            case EasingType.easeInOutQuart: return easeInOutQuart;
            case EasingType.easeInQuint: return easeInQuint;
            case EasingType.easeOutQuint: return easeOutQuint;
            case EasingType.easeInOutQuint: return easeInOutQuint;
            case EasingType.easeInSine: return easeInSine;
            case EasingType.easeOutSine: return easeOutSine;
            case EasingType.easeInOutSine: return easeInOutSine;
            case EasingType.easeInExpo: return easeInExpo;
            case EasingType.easeOutExpo: return easeOutExpo;
            case EasingType.easeInOutExpo: return easeInOutExpo;
            case EasingType.easeInCirc: return easeInCirc;
            case EasingType.easeOutCirc: return easeOutCirc;
            case EasingType.easeInOutCirc: return easeInOutCirc;
            case EasingType.spring: return spring;
            case EasingType.bounce: return bounce;
            case EasingType.easeInBack: return easeInBack;
            case EasingType.easeOutBack: return easeOutBack;
            case EasingType.easeInOutBack: return easeInOutBack;
            // Any type not listed falls back to linear.
            default: return linear;
        }
    }

    private float linear(float start, float end, float value)
    {
        // Unclamped, so values outside 0..1 extrapolate instead of stopping at the ends.
        return Mathf.LerpUnclamped(start, end, value);
    }

    /// <summary>
    /// Angle interpolation the short way round (350 to 10 goes through 0).
    /// </summary>
    private float clerp(float start, float end, float value)
    {
        // From 350 to 10: 10−350+180 = −160, Repeat gives 200, and −180 leaves +20. At a value of
        // 1 the result is 370, the same facing as 10.
        float diff = Mathf.Repeat(end - start + 180f, 360f) - 180f;
        return start + diff * value;
    }

    private float spring(float start, float end, float value)
    {
        value = Mathf.Clamp01(value);
        // Zero maps to 0 and one to 1. Between them, the sine term and the (1+1.2(1−v)) factor
        // push the value past 1 before it settles.
        value = (Mathf.Sin(value * Mathf.PI * (0.2f + 2.5f * value * value * value)) * Mathf.Pow(1f - value, 2.2f) + value) * (1f + (1.2f * (1f - value)));
        return start + (end - start) * value;
    }

    private float easeInQuad(float start, float end, float value) { end -= start; return end * value * value + start; }
    private float easeOutQuad(float start, float end, float value) { end -= start; return -end * value * (value - 2) + start; }
    private float easeInOutQuad(float start, float end, float value)
    {
        // The value is doubled to split the tween into halves: the first half eases in over half
        // the distance, and the second half mirrors it.
        value /= .5f; end -= start;
        if (value < 1) return end / 2 * value * value + start;
        value--;
        return -end / 2 * (value * (value - 2) - 1) + start;
    }
    private float easeInCubic(float start, float end, float value) { end -= start; return end * value * value * value + start; }
    private float easeOutCubic(float start, float end, float value) { value--; end -= start; return end * (value * value * value + 1) + start; }
    private float easeInOutCubic(float start, float end, float value)
    {
        value /= .5f; end -= start;
        if (value < 1) return end / 2 * value * value * value + start;
        value -= 2;
        return end / 2 * (value * value * value + 2) + start;
    }
    private float easeInQuart(float start, float end, float value) { end -= start; return end * value * value * value * value + start; }
    private float easeOutQuart(float start, float end, float value) { value--; end -= start; return -end * (value * value * value * value - 1) + start; }
    private float easeInOutQuart(float start, float end, float value)
    {
        value /= .5f; end -= start;
        if (value < 1) return end / 2 * value * value * value * value + start;
        value -= 2;
        return -end / 2 * (value * value * value * value - 2) + start;
    }
    private float easeInQuint(float start, float end, float value) { end -= start; return end * value * value * value * value * value + start; }
    private float easeOutQuint(float start, float end, float value) { value--; end -= start; return end * (value * value * value * value * value + 1) + start; }
    private float easeInOutQuint(float start, float end, float value)
    {
        value /= .5f; end -= start;
        if (value < 1) return end / 2 * value * value * value * value * value + start;
        value -= 2;
        return end / 2 * (value * value * value * value * value + 2) + start;
    }
    private float easeInSine(float start, float end, float value) { end -= start; return -end * Mathf.Cos(value / 1 * (Mathf.PI / 2)) + end + start; }
    private float easeOutSine(float start, float end, float value) { end -= start; return end * Mathf.Sin(value / 1 * (Mathf.PI / 2)) + start; }
    private float easeInOutSine(float start, float end, float value) { end -= start; return -end / 2 * (Mathf.Cos(Mathf.PI * value / 1) - 1) + start; }
    /// <summary>
    /// Never exactly at its ends: at 0 it returns 2^−10 ≈ 0.001 of the distance, and easeOutExpo at
    /// 1 returns about 0.999.
    /// </summary>
    private float easeInExpo(float start, float end, float value) { end -= start; return end * Mathf.Pow(2, 10 * (value / 1 - 1)) + start; }
    private float easeOutExpo(float start, float end, float value) { end -= start; return end * (-Mathf.Pow(2, -10 * value / 1) + 1) + start; }
    private float easeInOutExpo(float start, float end, float value)
    {
        value /= .5f; end -= start;
        if (value < 1) return end / 2 * Mathf.Pow(2, 10 * (value - 1)) + start;
        value--;
        return end / 2 * (-Mathf.Pow(2, -10 * value) + 2) + start;
    }
    private float easeInCirc(float start, float end, float value) { end -= start; return -end * (Mathf.Sqrt(1 - value * value) - 1) + start; }
    /// <summary>
    /// value-- moves the curve so that it reaches 1 exactly when the value reaches 1.
    /// </summary>
    private float easeOutCirc(float start, float end, float value) { value--; end -= start; return end * Mathf.Sqrt(1 - value * value) + start; }
    private float easeInOutCirc(float start, float end, float value)
    {
        value /= .5f; end -= start;
        if (value < 1) return -end / 2 * (Mathf.Sqrt(1 - value * value) - 1) + start;
        value -= 2;
        return end / 2 * (Mathf.Sqrt(1 - value * value) + 1) + start;
    }
    private float bounce(float start, float end, float value)
    {
        value /= 1f; end -= start;
        // Four parabolic arcs, each reaching the end at its boundary, with 7.5625 = 2.75². At
        // value 1 the last arc gives 7.5625·(0.125/2.75)² + 0.984375 = 1.
        if (value < (1 / 2.75f)) return end * (7.5625f * value * value) + start;
        if (value < (2 / 2.75f)) { value -= (1.5f / 2.75f); return end * (7.5625f * (value) * value + .75f) + start; }
        if (value < (2.5 / 2.75)) { value -= (2.25f / 2.75f); return end * (7.5625f * (value) * value + .9375f) + start; }
        value -= (2.625f / 2.75f);
        return end * (7.5625f * (value) * value + .984375f) + start;
    }
    /// <summary>
    /// s = 1.70158 makes the curve dip about 10% below the start before rising, and easeOutBack
    /// overshoots the end by the same amount.
    /// </summary>
    private float easeInBack(float start, float end, float value) { end -= start; value /= 1; float s = 1.70158f; return end * (value) * value * ((s + 1) * value - s) + start; }
    private float easeOutBack(float start, float end, float value) { float s = 1.70158f; end -= start; value = (value / 1) - 1; return end * ((value) * value * ((s + 1) * value + s) + 1) + start; }
    private float easeInOutBack(float start, float end, float value)
    {
        float s = 1.70158f; end -= start; value /= .5f;
        // s is scaled by 1.525 so that each half of the in-out curve has an overshoot in
        // proportion to its own half.
        if ((value) < 1) { s *= (1.525f); return end / 2 * (value * value * (((s) + 1) * value - s)) + start; }
        value -= 2; s *= (1.525f);
        return end / 2 * ((value) * value * (((s) + 1) * value + s) + 2) + start;
    }
}
