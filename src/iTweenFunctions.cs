using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The static entry points, one overload for each form the game and its Lua wraps call. The
/// arguments run in one order everywhere: target, time, delay, the value (a vector, a colour or
/// three floats, a null float keeping the target's own), then what is given of easing, loop, look,
/// and (name, params, target) callback groups for complete, update and start.
/// </summary>
public partial class iTween : LuaBehaviour {

    public static void colorFrom(GameObject target, float? time, float? delay, Color color)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = colorDefaultTransition;
        Launch(target, a);
    }

    public static void colorFrom(GameObject target, float? time, float? delay, Color color, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        Launch(target, a);
    }

    public static void colorFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = colorDefaultTransition;
        Launch(target, a);
    }

    public static void colorFrom(GameObject target, float? time, float? delay, Color color, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void colorFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        Launch(target, a);
    }

    public static void colorFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void colorFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void colorFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, bool includeChildren)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.includeChildren = includeChildren;
        Launch(target, a);
    }

    public static void colorFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void colorFrom(GameObject target, float? time, float? delay, Color color, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void colorFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = colorDefaultTransition;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.loopType = loopType;
        a.easeType = colorDefaultTransition;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = colorDefaultTransition;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.loopType = loopType;
        a.easeType = colorDefaultTransition;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void RotateFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.loopType = loopType;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.loopType = loopType;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void punchPositionWorld(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchPosition;
        a.method = "punch";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchPositionDefaultTime;
        a.delay = delay ?? punchPositionDefaultDelay;
        Launch(target, a);
    }

    public static void punchPositionWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchPosition;
        a.method = "punch";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchPositionDefaultTime;
        a.delay = delay ?? punchPositionDefaultDelay;
        Launch(target, a);
    }

    public static void punchPositionWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchPosition;
        a.method = "punch";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchPositionDefaultTime;
        a.delay = delay ?? punchPositionDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void punchPositionWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchPosition;
        a.method = "punch";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchPositionDefaultTime;
        a.delay = delay ?? punchPositionDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void punchPositionWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchPosition;
        a.method = "punch";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchPositionDefaultTime;
        a.delay = delay ?? punchPositionDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void punchPositionWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchPosition;
        a.method = "punch";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchPositionDefaultTime;
        a.delay = delay ?? punchPositionDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void punchPositionWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchPosition;
        a.method = "punch";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchPositionDefaultTime;
        a.delay = delay ?? punchPositionDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void punchPositionWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchPosition;
        a.method = "punch";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchPositionDefaultTime;
        a.delay = delay ?? punchPositionDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void punchPositionWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchPosition;
        a.method = "punch";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchPositionDefaultTime;
        a.delay = delay ?? punchPositionDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void punchPositionWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchPosition;
        a.method = "punch";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchPositionDefaultTime;
        a.delay = delay ?? punchPositionDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, LoopType loopType, List<Vector3> path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        a.easeType = moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, LoopType loopType, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        a.easeType = moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, LoopType loopType, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, LoopType loopType, List<Vector3> path, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.path = new List<Vector3>(path);
        a.lookTime = 1f / moveBezierDefaultLookSpeed;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.lookTime = 1f / moveBezierDefaultLookSpeed;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.path = new List<Vector3>(path);
        a.lookTime = 1f / moveBezierDefaultLookSpeed;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.lookTime = 1f / moveBezierDefaultLookSpeed;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveBezierDefaultLookSpeed;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Transform lookTarget, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveBezierDefaultLookSpeed;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveBezierDefaultLookSpeed;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Transform lookTarget, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveBezierDefaultLookSpeed;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void rotateAddWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "add";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.loopType = loopType;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.loopType = loopType;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void rotateFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.easeType = lookDefaultTransition;
        Launch(target, a);
    }

    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, AxisType axis)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.axis = axis;
        a.easeType = lookDefaultTransition;
        Launch(target, a);
    }

    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.easeType = easeType ?? lookDefaultTransition;
        Launch(target, a);
    }

    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, AxisType? axis, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.axis = axis;
        a.easeType = easeType ?? lookDefaultTransition;
        Launch(target, a);
    }

    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, AxisType? axis, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.axis = axis;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, AxisType? axis, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.axis = axis;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, AxisType? axis, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.axis = axis;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.easeType = lookDefaultTransition;
        Launch(target, a);
    }

    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, AxisType axis)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.axis = axis;
        a.easeType = lookDefaultTransition;
        Launch(target, a);
    }

    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.easeType = easeType ?? lookDefaultTransition;
        Launch(target, a);
    }

    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, AxisType? axis, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.axis = axis;
        a.easeType = easeType ?? lookDefaultTransition;
        Launch(target, a);
    }

    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, AxisType? axis, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.axis = axis;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, AxisType? axis, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.axis = axis;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, AxisType? axis, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.look;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? lookDefaultTime;
        a.delay = delay ?? lookDefaultDelay;
        a.axis = axis;
        a.easeType = easeType ?? lookDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void punchRotationWorld(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        Launch(target, a);
    }

    public static void punchRotationWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        Launch(target, a);
    }

    public static void punchRotationWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void punchRotationWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void punchRotationWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void punchRotationWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void punchRotationWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void punchRotationWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void punchRotationWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void punchRotationWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void rotateBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.method = "by";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = scaleDefaultTransition;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = scaleDefaultTransition;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.loopType = loopType;
        a.easeType = scaleDefaultTransition;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.loopType = loopType;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, LoopType loopType, List<Vector3> path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        a.easeType = moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, LoopType loopType, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        a.easeType = moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, LoopType loopType, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, LoopType loopType, List<Vector3> path, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.path = new List<Vector3>(path);
        a.lookTime = 1f / moveBezierDefaultLookSpeed;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.lookTime = 1f / moveBezierDefaultLookSpeed;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.path = new List<Vector3>(path);
        a.lookTime = 1f / moveBezierDefaultLookSpeed;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.lookTime = 1f / moveBezierDefaultLookSpeed;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveBezierDefaultLookSpeed;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Transform lookTarget, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget, Vector3[] path)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveBezierDefaultLookSpeed;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        a.path = new List<Vector3>(path);
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveBezierDefaultLookSpeed;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Transform lookTarget, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = true;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveBezierDefaultLookSpeed;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void shake(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        Launch(target, a);
    }

    public static void shake(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = x;
        a.y = y;
        a.z = z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        Launch(target, a);
    }

    public static void shake(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void shake(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void shake(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = x;
        a.y = y;
        a.z = z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void shake(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = x;
        a.y = y;
        a.z = z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void shake(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void shake(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = x;
        a.y = y;
        a.z = z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void shake(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void shake(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = x;
        a.y = y;
        a.z = z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void audioFrom(GameObject target, float? volume, float? pitch, float? time, float? delay)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.method = "from";
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.easeType = audioDefaultTransition;
        Launch(target, a);
    }

    public static void audioFrom(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.method = "from";
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = audioDefaultTransition;
        Launch(target, a);
    }

    public static void audioFrom(GameObject target, float? volume, float? pitch, float? time, float? delay, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.method = "from";
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.easeType = easeType ?? audioDefaultTransition;
        Launch(target, a);
    }

    public static void audioFrom(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.method = "from";
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = easeType ?? audioDefaultTransition;
        Launch(target, a);
    }

    public static void audioFrom(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.method = "from";
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = easeType ?? audioDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void audioFrom(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.method = "from";
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = easeType ?? audioDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void audioFrom(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.method = "from";
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = easeType ?? audioDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void audioTo(GameObject target, float? volume, float? pitch, float? time, float? delay)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.easeType = audioDefaultTransition;
        Launch(target, a);
    }

    public static void audioTo(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = audioDefaultTransition;
        Launch(target, a);
    }

    public static void audioTo(GameObject target, float? volume, float? pitch, float? time, float? delay, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.easeType = easeType ?? audioDefaultTransition;
        Launch(target, a);
    }

    public static void audioTo(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = easeType ?? audioDefaultTransition;
        Launch(target, a);
    }

    public static void audioTo(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = easeType ?? audioDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void audioTo(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = easeType ?? audioDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void audioTo(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = easeType ?? audioDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveByWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void shakeWorld(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        Launch(target, a);
    }

    public static void shakeWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        Launch(target, a);
    }

    public static void shakeWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void shakeWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void shakeWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void shakeWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void shakeWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void shakeWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void shakeWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.isWorld = true;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void shakeWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.isWorld = true;
        a.x = x;
        a.y = y;
        a.z = z;
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void stab(GameObject target, float? time, float? delay, float? volume, AudioClip clip)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.stab;
        a.volume = volume ?? stabDefaultVolume;
        a.pitch = stabDefaultPitch;
        a.time = time ?? 0f;
        a.delay = delay ?? stabDefaultDelay;
        a.clip = clip;
        Launch(target, a);
    }

    public static void stab(GameObject target, float? time, float? delay, float? volume, AudioClip clip, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.stab;
        a.volume = volume ?? stabDefaultVolume;
        a.pitch = stabDefaultPitch;
        a.time = time ?? 0f;
        a.delay = delay ?? stabDefaultDelay;
        a.clip = clip;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void stab(GameObject target, float? time, float? delay, float? volume, AudioClip clip, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.stab;
        a.volume = volume ?? stabDefaultVolume;
        a.pitch = stabDefaultPitch;
        a.time = time ?? 0f;
        a.delay = delay ?? stabDefaultDelay;
        a.clip = clip;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void stab(GameObject target, float? time, float? delay, float? volume, AudioClip clip, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.stab;
        a.volume = volume ?? stabDefaultVolume;
        a.pitch = stabDefaultPitch;
        a.time = time ?? 0f;
        a.delay = delay ?? stabDefaultDelay;
        a.clip = clip;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void fadeFrom(GameObject target, float? time, float? delay, float? alpha)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.method = "from";
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = fadeDefaultTransition;
        Launch(target, a);
    }

    public static void fadeFrom(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.method = "from";
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        Launch(target, a);
    }

    public static void fadeFrom(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.method = "from";
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void fadeFrom(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.method = "from";
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void fadeFrom(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, bool includeChildren)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.method = "from";
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.includeChildren = includeChildren;
        Launch(target, a);
    }

    public static void fadeFrom(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.method = "from";
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void fadeFrom(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.method = "from";
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = fadeDefaultTransition;
        Launch(target, a);
    }

    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        Launch(target, a);
    }

    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        Launch(target, a);
    }

    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void punchRotation(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        Launch(target, a);
    }

    public static void punchRotation(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        Launch(target, a);
    }

    public static void punchRotation(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void punchRotation(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void punchRotation(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void punchRotation(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void punchRotation(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void punchRotation(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void punchRotation(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void punchRotation(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void punchScale(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        Launch(target, a);
    }

    public static void punchScale(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        Launch(target, a);
    }

    public static void punchScale(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void punchScale(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void punchScale(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void punchScale(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void punchScale(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void punchScale(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void punchScale(GameObject target, float? time, float? delay, Vector3 vector, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void punchScale(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void moveFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, Vector3 vector)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.loopType = loopType;
        a.easeType = rotateDefaultTransition;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = vector.x;
        a.y = vector.y;
        a.z = vector.z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }

    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, null, null);
        a.onCompleteParams = onCompleteParams;
        a.onCompleteTarget = onCompleteTarget;
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, null, null);
        a.onUpdateParams = onUpdateParams;
        a.onUpdateTarget = onUpdateTarget;
        a.SetCallback(2, onStart, null, null);
        a.onStartParams = onStartParams;
        a.onStartTarget = onStartTarget;
        Launch(target, a);
    }
}
