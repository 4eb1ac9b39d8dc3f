/*
 * Turns each tween request into one new Arguments record and passes it, with the target
 * GameObject, to Launch. Every call path ends in a method that fills one record and calls Launch
 * once. That record gets a FunctionType tag, an optional method word ("from", "by", "add" or
 * "punch"), a world flag, the value, and timing and easing fields in which only a null falls back
 * to that kind's static default member. Overloads that take a Vector3 split it into three floats,
 * array paths become lists, and groups a form omits are filled with null, false or LoopType.none
 * before forwarding. Nothing is shared between calls except those default members, which are read
 * at the moment of each call.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The static entry points, in every form the game and its Lua wraps call. The arguments run in one
/// order everywhere: target, time, delay, the value (a vector, a colour or three floats, a null float
/// keeping the target's own), then what is given of easing, loop, look, and (name, params, target)
/// callback groups for complete, update and start. What a form leaves off its end is an optional
/// parameter; a form that leaves out a middle part, or gives a vector or a path array, hands on to
/// the fuller form, and a move's look-point and look-target forms, local and World, to its private
/// form that takes both.
/// </summary>
public partial class iTween : LuaBehaviour {

    /// <summary>
    /// Builds a colour tween with method "from" from three nullable channels. x, y and z are stored
    /// as given, so a null channel stays null in the record instead of taking a default here. Only
    /// time, delay and easing get colour defaults. From-forms take no loop type, so loopType is
    /// never assigned on this path.
    /// </summary>
    public static void colorFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, bool includeChildren = false, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        // Each call allocates its own Arguments, so no field set by an earlier tween can leak into
        // this one.
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.x = x;
        a.y = y;
        a.z = z;
        // The ?? operator keeps an explicit zero: a time of 0 stays 0, and only a null time
        // becomes colorDefaultTime. The same rule holds for delay and easing on the next two
        // lines, and for every builder below.
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        // Slot 0 holds the complete group, slot 1 the update group and slot 2 the start group, and
        // every builder in this class uses that numbering. All three groups are passed even when
        // they are entirely null, so how an empty group is treated is left to SetCallback.
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        // Launch is the single hand-off: the record is fully filled before this call, and nothing
        // is touched afterwards.
        Launch(target, a);
    }

    /// <summary>
    /// Colour-object variant of the from-builder. It writes a.color instead of x, y and z, which
    /// are never assigned here, so code downstream must take the colour from the color field on
    /// this path. Defaults and callback slots follow the float builder exactly.
    /// </summary>
    public static void colorFrom(GameObject target, float? time, float? delay, Color color, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, bool includeChildren = false, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.method = "from";
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Shared builder for relative moves. The public local forms pass isWorld false and the World
    /// forms pass true. Each public caller supplies at most one of lookPoint and lookTarget and
    /// passes null for the other, so the record never gets both from those callers. No loop type is
    /// accepted, so by-moves never set loopType.
    /// </summary>
    static void moveBy(GameObject target, bool isWorld, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Vector3? lookPoint, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "by";
        a.isWorld = isWorld;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.lookTarget = lookTarget;
        a.axis = axis;
        // Look time is derived from a speed as its reciprocal. With moveDefaultLookSpeed at 4, a
        // null lookTime becomes 1 / 4 = 0.25. A speed of 0 yields positive infinity under float
        // division rather than an exception. An explicit lookTime is kept as given.
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Local relative move that looks at a fixed point. It forwards with isWorld false and a null
    /// lookTarget. Every parameter after z is optional, so a call that gives only the target,
    /// timing and three offsets lands here.
    /// </summary>
    public static void moveBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, Vector3? lookPoint = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveBy(target, false, time, delay, x, y, z, easeType, lookPoint, null, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Local relative move that turns toward a Transform. Its parameters have no defaults, so the
    /// compiler picks it only when a Transform (or a typed null) is given in the eighth position.
    /// It forwards with a null lookPoint.
    /// </summary>
    public static void moveBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveBy(target, false, time, delay, x, y, z, easeType, null, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector offset with an optional look Transform. The Vector3 components are plain floats, so
    /// each reaches the float? parameters as a non-null value; a vector form can never leave an
    /// axis null the way the float form can. Because lookTarget is typed Transform, the forward
    /// resolves to the Transform overload above.
    /// </summary>
    public static void moveBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, Transform lookTarget = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveBy(target, time, delay, vector.x, vector.y, vector.z, easeType, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector offset with a look point. It unpacks the vector and forwards to the lookPoint
    /// overload of the float form, which then passes isWorld false.
    /// </summary>
    public static void moveBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveBy(target, time, delay, vector.x, vector.y, vector.z, easeType, lookPoint, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Short form with complete and update groups only. The (Vector3?)null cast selects the
    /// lookPoint overload, since a bare null would fit both Vector3? and Transform there. Axis and
    /// lookTime go through as null, so lookTime later becomes 1 / moveDefaultLookSpeed, and the
    /// start group is passed as three nulls.
    /// </summary>
    public static void moveBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveBy(target, time, delay, x, y, z, easeType, (Vector3?)null, null, null, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, null, null, null);
    }

    /// <summary>
    /// Vector twin of the short form above: it unpacks the vector and forwards to it.
    /// </summary>
    public static void moveBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveBy(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget);
    }

    /// <summary>
    /// Builds a colour tween toward x, y and z. method is left unassigned, unlike colorFrom which
    /// sets "from". A loop type can be given here, and the null-channel rule of colorFrom applies:
    /// a null channel is stored as null.
    /// </summary>
    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, bool includeChildren = false, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Colour-object variant of colorTo. It writes a.color rather than x, y and z, and takes a loop
    /// type and includeChildren like the float form.
    /// </summary>
    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, bool includeChildren = false, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.color;
        a.color = color;
        a.time = time ?? colorDefaultTime;
        a.delay = delay ?? colorDefaultDelay;
        a.easeType = easeType ?? colorDefaultTransition;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Loop form with a complete callback. It fills onCompleteTarget with null, includeChildren
    /// with false, and both the update and start groups with nulls before calling the full float
    /// builder.
    /// </summary>
    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        colorTo(target, time, delay, x, y, z, easeType, onComplete, onCompleteParams, null, loopType, false, null, null, null, null, null, null);
    }

    /// <summary>
    /// Colour-object counterpart of the form above, forwarding to the Color builder with the same
    /// null and false fillers.
    /// </summary>
    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        colorTo(target, time, delay, color, easeType, onComplete, onCompleteParams, null, loopType, false, null, null, null, null, null, null);
    }

    /// <summary>
    /// Easing and loop only. Every callback slot is given a null group, and includeChildren is
    /// false.
    /// </summary>
    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType)
    {
        colorTo(target, time, delay, x, y, z, easeType, null, null, null, loopType, false, null, null, null, null, null, null);
    }

    /// <summary>
    /// Loop only. The null easing reaches the builder, where it becomes colorDefaultTransition.
    /// </summary>
    public static void colorTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        colorTo(target, time, delay, x, y, z, null, null, null, null, loopType, false, null, null, null, null, null, null);
    }

    /// <summary>
    /// Colour-object form with easing and loop and no callbacks.
    /// </summary>
    public static void colorTo(GameObject target, float? time, float? delay, Color color, EasingType? easeType, LoopType loopType)
    {
        colorTo(target, time, delay, color, easeType, null, null, null, loopType, false, null, null, null, null, null, null);
    }

    /// <summary>
    /// Colour-object form with only a loop type. A null easing is passed on and later becomes
    /// colorDefaultTransition.
    /// </summary>
    public static void colorTo(GameObject target, float? time, float? delay, Color color, LoopType loopType)
    {
        colorTo(target, time, delay, color, null, null, null, null, loopType, false, null, null, null, null, null, null);
    }

    /// <summary>
    /// Builds a rotation with method "from" and isWorld true. Null axes are stored as null, as in
    /// the other float builders. There is no loop parameter, so loopType is not assigned.
    /// </summary>
    public static void RotateFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the world rotate-from. All three angles reach the builder as non-null values.
    /// </summary>
    public static void RotateFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        RotateFromWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// World absolute move that looks at a point. It passes isWorld true and a null lookTarget to
    /// the private moveTo, which also takes the loop type.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, LoopType loopType = LoopType.none, Vector3? lookPoint = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveTo(target, true, time, delay, x, y, z, easeType, loopType, lookPoint, null, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// World absolute move that turns toward a Transform. All parameters are required and lookPoint
    /// goes through as null.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveTo(target, true, time, delay, x, y, z, easeType, loopType, null, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Same as the lookPoint world move but with no loop parameter: it supplies LoopType.none and
    /// forwards to the looping form.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveToWorld(target, time, delay, x, y, z, easeType, LoopType.none, lookPoint, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Transform-look world move without a loop type. It inserts LoopType.none and reaches the
    /// Transform overload.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveToWorld(target, time, delay, x, y, z, easeType, LoopType.none, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector world move with an optional look Transform. Since the lookTarget argument is typed
    /// Transform, the forward reaches the Transform overload and then the private builder with a
    /// null lookPoint.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, LoopType loopType = LoopType.none, Transform lookTarget = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveToWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, loopType, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector world move with loop and look point. It unpacks the vector into the lookPoint
    /// overload that takes a loop type.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveToWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, loopType, lookPoint, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector world move with a look Transform and no loop. It forwards to the non-loop Transform
    /// form, which in turn adds LoopType.none.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveToWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector world move with a look point and no loop. It goes through the non-loop lookPoint
    /// form, which adds LoopType.none.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveToWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, lookPoint, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// World move with a loop and the complete and update groups. The (Vector3?)null cast steers
    /// the call to the lookPoint overload instead of the Transform one, and axis, lookTime and the
    /// start group are passed as nulls.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveToWorld(target, time, delay, x, y, z, easeType, loopType, (Vector3?)null, null, null, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, null, null, null);
    }

    /// <summary>
    /// World move without loop or look settings. It passes LoopType.none explicitly along with the
    /// same (Vector3?)null cast, so it reaches the same lookPoint overload as the form above.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveToWorld(target, time, delay, x, y, z, easeType, LoopType.none, (Vector3?)null, null, null, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, null, null, null);
    }

    /// <summary>
    /// Vector variant of the looping short world move, forwarding after unpacking.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveToWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, loopType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget);
    }

    /// <summary>
    /// Vector variant of the non-looping short world move.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveToWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget);
    }

    /// <summary>
    /// World move with only a loop type. Easing, look settings and every callback group are null,
    /// so easing ends up as moveDefaultTransition and lookTime as 1 / moveDefaultLookSpeed in the
    /// private builder.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        moveToWorld(target, time, delay, x, y, z, null, loopType, (Vector3?)null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Vector form of the loop-only world move.
    /// </summary>
    public static void moveToWorld(GameObject target, float? time, float? delay, Vector3 vector, LoopType loopType)
    {
        moveToWorld(target, time, delay, vector.x, vector.y, vector.z, loopType);
    }

    /// <summary>
    /// Builds a world-space position punch with method "punch". Punch builders take no easing and
    /// no loop, so neither easeType nor loopType is assigned here. Only time and delay fall back to
    /// the punch-position defaults.
    /// </summary>
    public static void punchPositionWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the world position punch; each component is non-null when it reaches the
    /// builder.
    /// </summary>
    public static void punchPositionWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        punchPositionWorld(target, time, delay, vector.x, vector.y, vector.z, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Bezier move that takes its path as an array in the last position and a look point. The array
    /// is copied into a new List, and the call resolves to the List overload with a Vector3? look
    /// point. A null array throws ArgumentNullException from the List constructor before any tween
    /// is built.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget, Vector3[] path)
    {
        moveToBezier(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookPoint, axis, lookTime, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Array-path Bezier move that turns toward a Transform. It copies the array into a List and
    /// resolves to the List overload whose look parameter is a Transform.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Transform lookTarget, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget, Vector3[] path)
    {
        moveToBezier(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookTarget, axis, lookTime, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Shared builder for Bezier moves, local and world. method is not assigned, the same as the
    /// absolute moveTo builder. Its defaults come from the moveBezier* members, which are separate
    /// from the plain move defaults, and lookTime is derived from moveBezierDefaultLookSpeed.
    /// </summary>
    static void moveToBezier(GameObject target, bool isWorld, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, Transform lookTarget, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = isWorld;
        a.time = time ?? moveBezierDefaultTime;
        a.delay = delay ?? moveBezierDefaultDelay;
        // The path is copied again here, so the record holds its own list. Later changes to the
        // caller's list or array do not reach the tween. An empty path is copied as an empty list,
        // and any check on it is left to later code.
        a.path = new List<Vector3>(path);
        a.easeType = easeType ?? moveBezierDefaultTransition;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.lookPoint = lookPoint;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveBezierDefaultLookSpeed;
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Local Bezier move with a look point and every later parameter optional. It passes isWorld
    /// false and a null lookTarget to the builder. Several shorter List and array forms end up here
    /// because their remaining arguments match its defaults.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, bool includeChildren = false, Vector3? lookPoint = null, AxisType? axis = null, float? lookTime = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveToBezier(target, false, time, delay, path, easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookPoint, null, axis, lookTime, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Local Bezier move turning toward a Transform. All parameters are required, and it forwards
    /// with a null lookPoint and isWorld false.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Transform lookTarget, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveToBezier(target, false, time, delay, path, easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, null, lookTarget, axis, lookTime, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Array-path form without axis, lookTime or start callback. It copies the array and forwards
    /// to the matching List form below.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, Vector3[] path)
    {
        moveToBezier(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookPoint, onUpdate, onUpdateParams, onUpdateTarget);
    }

    /// <summary>
    /// List form without axis, lookTime or start group. It passes nulls for those, so lookTime
    /// later becomes 1 / moveBezierDefaultLookSpeed, and it lands on the lookPoint overload.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        moveToBezier(target, time, delay, path, easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookPoint, null, null, onUpdate, onUpdateParams, onUpdateTarget, null, null, null);
    }

    /// <summary>
    /// Array form ending with a look point. After copying, it resolves to the optional-parameter
    /// List overload, with axis, lookTime and all update and start groups left at their null
    /// defaults.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, Vector3[] path)
    {
        moveToBezier(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookPoint);
    }

    /// <summary>
    /// Array form with a complete target and loop type but no look settings. The copied list goes
    /// to the optional-parameter List overload, with includeChildren at false.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, Vector3[] path)
    {
        moveToBezier(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget, loopType);
    }

    /// <summary>
    /// Array form with only easing and the complete group. The loop defaults to LoopType.none
    /// through the optional-parameter List overload.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, Vector3[] path)
    {
        moveToBezier(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget);
    }

    /// <summary>
    /// Array form with a complete callback and a loop but no complete target. Because a LoopType
    /// cannot fill the GameObject slot, this resolves to the List form that takes the loop directly
    /// after the callback params.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType, Vector3[] path)
    {
        moveToBezier(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, loopType);
    }

    /// <summary>
    /// List form with a complete callback and a loop. It fills a null complete target and
    /// includeChildren false, and the cast null look point keeps it on the lookPoint overload.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        moveToBezier(target, time, delay, path, easeType, onComplete, onCompleteParams, null, loopType, false, (Vector3?)null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Array form with easing and a complete callback only. After copying it resolves to the
    /// optional-parameter List overload.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, Vector3[] path)
    {
        moveToBezier(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams);
    }

    /// <summary>
    /// Builds a Bezier record directly instead of going through the shared builder. It sets no
    /// callbacks and no look settings, never assigns isWorld or lookTime, and leaves method
    /// unassigned. Easing still falls back to moveBezierDefaultTransition, and the array is copied
    /// into a new list.
    /// </summary>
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

    /// <summary>
    /// Loop-first List form: the loop type comes before the path and easing is optional and
    /// trailing. This lets a call that has a loop but no easing avoid the other orderings. It fills
    /// every callback and look slot with null and forwards to the lookPoint overload.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, LoopType loopType, List<Vector3> path, EasingType? easeType = null)
    {
        moveToBezier(target, time, delay, path, easeType, null, null, null, loopType, false, (Vector3?)null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Array with easing only. The copied list goes to the optional-parameter List overload, so the
    /// loop is none and every callback group is null.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, EasingType? easeType, Vector3[] path)
    {
        moveToBezier(target, time, delay, new List<Vector3>(path), easeType);
    }

    /// <summary>
    /// Array with a loop only. It passes a null easing to the direct array builder, where that null
    /// becomes moveBezierDefaultTransition, so this path also carries no callbacks or look
    /// settings.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, LoopType loopType, Vector3[] path)
    {
        moveToBezier(target, time, delay, null, loopType, path);
    }

    /// <summary>
    /// Array path alone. It copies the array and takes every default of the optional-parameter List
    /// overload, giving a local Bezier move with default time, delay and easing.
    /// </summary>
    public static void moveToBezier(GameObject target, float? time, float? delay, Vector3[] path)
    {
        moveToBezier(target, time, delay, new List<Vector3>(path));
    }

    /// <summary>
    /// Builds a rotation with method "add" and isWorld true. Axes are stored as given, including
    /// null. No loop parameter exists, so loopType stays unassigned.
    /// </summary>
    public static void rotateAddWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the world additive rotation.
    /// </summary>
    public static void rotateAddWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        rotateAddWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Shared builder for absolute moves, local and world. method is left unassigned, which
    /// separates these records from the "by" and "from" builders of the same FunctionType.move.
    /// Unlike those two builders, it also stores a loop type.
    /// </summary>
    static void moveTo(GameObject target, bool isWorld, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, Vector3? lookPoint, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.isWorld = isWorld;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.loopType = loopType;
        a.lookPoint = lookPoint;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Local absolute move with a look point, optional from easing onward. It forwards with isWorld
    /// false and a null lookTarget. The short float and vector forms below reach this overload
    /// through a (Vector3?)null cast.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, LoopType loopType = LoopType.none, Vector3? lookPoint = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveTo(target, false, time, delay, x, y, z, easeType, loopType, lookPoint, null, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Local absolute move turning toward a Transform. Every parameter is required, and lookPoint
    /// is passed as null.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveTo(target, false, time, delay, x, y, z, easeType, loopType, null, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Look-point local move without a loop parameter. It supplies LoopType.none and forwards to
    /// the looping lookPoint form.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveTo(target, time, delay, x, y, z, easeType, LoopType.none, lookPoint, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Transform-look local move without a loop parameter. It adds LoopType.none and forwards to
    /// the looping Transform form.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveTo(target, time, delay, x, y, z, easeType, LoopType.none, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector local move with an optional look Transform. The Transform-typed argument keeps the
    /// forward on the Transform overload, even when it is null.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, LoopType loopType = LoopType.none, Transform lookTarget = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveTo(target, time, delay, vector.x, vector.y, vector.z, easeType, loopType, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector local move with a loop and look point. It unpacks the vector into the looping
    /// lookPoint form.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveTo(target, time, delay, vector.x, vector.y, vector.z, easeType, loopType, lookPoint, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector local move with a look Transform and no loop. It goes through the non-loop Transform
    /// form, which supplies LoopType.none.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveTo(target, time, delay, vector.x, vector.y, vector.z, easeType, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector local move with a look point and no loop. It goes through the non-loop lookPoint
    /// form.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveTo(target, time, delay, vector.x, vector.y, vector.z, easeType, lookPoint, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Local move with a loop and the complete and update groups. The cast null selects the
    /// lookPoint overload, and the start group is three nulls.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveTo(target, time, delay, x, y, z, easeType, loopType, (Vector3?)null, null, null, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, null, null, null);
    }

    /// <summary>
    /// Local move with no loop and no look settings. It passes LoopType.none itself, then takes the
    /// same lookPoint path as the form above.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveTo(target, time, delay, x, y, z, easeType, LoopType.none, (Vector3?)null, null, null, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, null, null, null);
    }

    /// <summary>
    /// Vector twin of the looping short local move.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, LoopType loopType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveTo(target, time, delay, vector.x, vector.y, vector.z, easeType, loopType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget);
    }

    /// <summary>
    /// Vector twin of the non-looping short local move.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveTo(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget);
    }

    /// <summary>
    /// Local move with only a loop type. Everything else is null, so easing becomes
    /// moveDefaultTransition and lookTime becomes 1 / moveDefaultLookSpeed in the builder.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        moveTo(target, time, delay, x, y, z, null, loopType, (Vector3?)null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Vector form of the loop-only local move.
    /// </summary>
    public static void moveTo(GameObject target, float? time, float? delay, Vector3 vector, LoopType loopType)
    {
        moveTo(target, time, delay, vector.x, vector.y, vector.z, loopType);
    }

    /// <summary>
    /// Builds a local rotation with method "from". isWorld is not assigned, and neither is
    /// loopType, since no loop parameter exists.
    /// </summary>
    public static void rotateFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the local rotate-from.
    /// </summary>
    public static void rotateFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        rotateFrom(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Builds a look tween toward a point. x, y and z are always filled from the vector, so no axis
    /// can be null on this path. The axis restriction may be null, and method is unassigned.
    /// </summary>
    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, AxisType? axis = null, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Look-to with easing but no axis. It forwards a null axis to the full form, so the record's
    /// axis is null.
    /// </summary>
    public static void lookTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        lookTo(target, time, delay, vector, null, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Minimal look-to with a plain AxisType. A non-nullable AxisType argument matches this
    /// overload exactly, so it is preferred over the AxisType? form when a call gives only these
    /// five arguments. It builds the record itself, with default easing and no callbacks.
    /// </summary>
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

    /// <summary>
    /// Builds a look tween with method "from". The vector fills x, y and z, the axis may be null,
    /// and easing falls back to lookDefaultTransition.
    /// </summary>
    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, AxisType? axis = null, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Look-from with easing but no axis. A null axis is forwarded to the full look-from builder.
    /// </summary>
    public static void lookFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        lookFrom(target, time, delay, vector, null, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Minimal look-from with a plain AxisType, built directly with default easing and no
    /// callbacks. A non-nullable AxisType makes this overload the preferred match over the nullable
    /// one.
    /// </summary>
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

    /// <summary>
    /// Builds a world rotation punch with method "punch" and isWorld true. Like the other punch
    /// builders, it assigns no easing and no loop, and only time and delay use the punch-rotation
    /// defaults.
    /// </summary>
    public static void punchRotationWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the world rotation punch.
    /// </summary>
    public static void punchRotationWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        punchRotationWorld(target, time, delay, vector.x, vector.y, vector.z, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Builds a local rotation with method "by". Null axes pass through unchanged, and loopType is
    /// not assigned.
    /// </summary>
    public static void rotateBy(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the local relative rotation.
    /// </summary>
    public static void rotateBy(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        rotateBy(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Builds a scale tween toward x, y and z. method is unassigned and isWorld is never set on
    /// this path, while a loop type is stored.
    /// </summary>
    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.scale;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? scaleDefaultTime;
        a.delay = delay ?? scaleDefaultDelay;
        a.easeType = easeType ?? scaleDefaultTransition;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of scaleTo, forwarding every argument in the float form's order.
    /// </summary>
    public static void scaleTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        scaleTo(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Scale with a complete callback and a loop. It fills a null complete target and null update
    /// and start groups.
    /// </summary>
    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        scaleTo(target, time, delay, x, y, z, easeType, onComplete, onCompleteParams, null, loopType, null, null, null, null, null, null);
    }

    /// <summary>
    /// Vector twin of the form above.
    /// </summary>
    public static void scaleTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        scaleTo(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, loopType);
    }

    /// <summary>
    /// Scale with easing and loop only, with all three callback groups null.
    /// </summary>
    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType)
    {
        scaleTo(target, time, delay, x, y, z, easeType, null, null, null, loopType, null, null, null, null, null, null);
    }

    /// <summary>
    /// Scale with a loop only. The null easing becomes scaleDefaultTransition in the builder.
    /// </summary>
    public static void scaleTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        scaleTo(target, time, delay, x, y, z, null, null, null, null, loopType, null, null, null, null, null, null);
    }

    /// <summary>
    /// Builds an absolute rotation with isWorld true and method unassigned. Unlike the world from
    /// and add rotations, it stores a loop type.
    /// </summary>
    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the world absolute rotation.
    /// </summary>
    public static void RotateToWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        RotateToWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// World rotation with a complete callback and a loop. The complete target is null and no
    /// update or start groups are given.
    /// </summary>
    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        RotateToWorld(target, time, delay, x, y, z, easeType, onComplete, onCompleteParams, null, loopType, null, null, null, null, null, null);
    }

    /// <summary>
    /// World rotation with easing and loop only.
    /// </summary>
    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType)
    {
        RotateToWorld(target, time, delay, x, y, z, easeType, null, null, null, loopType, null, null, null, null, null, null);
    }

    /// <summary>
    /// World rotation with a loop only. The null easing becomes rotateDefaultTransition in the
    /// builder.
    /// </summary>
    public static void RotateToWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        RotateToWorld(target, time, delay, x, y, z, null, null, null, null, loopType, null, null, null, null, null, null);
    }

    /// <summary>
    /// World Bezier move from an array path with a look point. It copies the array and resolves to
    /// the World List overload with a Vector3? look point.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookPoint, axis, lookTime, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// World Bezier move from an array path turning toward a Transform. It copies the array and
    /// resolves to the World List overload with a Transform look parameter.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Transform lookTarget, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookTarget, axis, lookTime, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// World Bezier move with a look point and optional later parameters. It enters the shared
    /// Bezier builder with isWorld true and a null lookTarget, and most shorter World forms end
    /// here.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, bool includeChildren = false, Vector3? lookPoint = null, AxisType? axis = null, float? lookTime = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveToBezier(target, true, time, delay, path, easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookPoint, null, axis, lookTime, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// World Bezier move turning toward a Transform. It reaches the shared builder with isWorld
    /// true and a null lookPoint.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Transform lookTarget, AxisType? axis, float? lookTime, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveToBezier(target, true, time, delay, path, easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, null, lookTarget, axis, lookTime, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// World array form without axis, lookTime or start group. It copies the array into the
    /// matching World List form below.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookPoint, onUpdate, onUpdateParams, onUpdateTarget);
    }

    /// <summary>
    /// World List form that fills null axis and lookTime (lookTime then comes from
    /// moveBezierDefaultLookSpeed) and a null start group.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, string onUpdate, object onUpdateParams, GameObject onUpdateTarget)
    {
        moveToBezierWorld(target, time, delay, path, easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookPoint, null, null, onUpdate, onUpdateParams, onUpdateTarget, null, null, null);
    }

    /// <summary>
    /// World array form ending with a look point. It resolves to the optional-parameter World List
    /// overload.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, bool includeChildren, Vector3? lookPoint, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, includeChildren, lookPoint);
    }

    /// <summary>
    /// World array form with a complete target and loop. It reaches the optional-parameter World
    /// List overload with includeChildren false.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, LoopType loopType, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget, loopType);
    }

    /// <summary>
    /// World array form with easing and a complete group only, so the loop is none.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, onCompleteTarget);
    }

    /// <summary>
    /// World array form with a complete callback and loop but no complete target. It resolves to
    /// the World List form that takes the loop right after the callback params.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams, loopType);
    }

    /// <summary>
    /// World List form with a complete callback and loop. It fills a null complete target and
    /// includeChildren false, and the cast null keeps it on the lookPoint overload.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, List<Vector3> path, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        moveToBezierWorld(target, time, delay, path, easeType, onComplete, onCompleteParams, null, loopType, false, (Vector3?)null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// World array form with easing and a complete callback only.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, string onComplete, object onCompleteParams, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, new List<Vector3>(path), easeType, onComplete, onCompleteParams);
    }

    /// <summary>
    /// World Bezier record built directly. It mirrors the local direct array builder, but sets
    /// isWorld true. No callbacks, look settings or lookTime are assigned.
    /// </summary>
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

    /// <summary>
    /// Loop-first World List form with trailing optional easing. Every callback and look slot is
    /// null.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, LoopType loopType, List<Vector3> path, EasingType? easeType = null)
    {
        moveToBezierWorld(target, time, delay, path, easeType, null, null, null, loopType, false, (Vector3?)null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// World array with easing only, resolving to the optional-parameter World List overload.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, EasingType? easeType, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, new List<Vector3>(path), easeType);
    }

    /// <summary>
    /// World array with a loop only. A null easing goes to the direct World builder and becomes
    /// moveBezierDefaultTransition there.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, LoopType loopType, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, null, loopType, path);
    }

    /// <summary>
    /// World array path alone, taking every default of the optional-parameter World List overload.
    /// </summary>
    public static void moveToBezierWorld(GameObject target, float? time, float? delay, Vector3[] path)
    {
        moveToBezierWorld(target, time, delay, new List<Vector3>(path));
    }

    /// <summary>
    /// World move-from with a look point. It forwards to the private moveFrom with isWorld true and
    /// a null lookTarget.
    /// </summary>
    public static void moveFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, Vector3? lookPoint = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveFrom(target, true, time, delay, x, y, z, easeType, lookPoint, null, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// World move-from turning toward a Transform. All parameters are required, and lookPoint is
    /// null.
    /// </summary>
    public static void moveFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveFrom(target, true, time, delay, x, y, z, easeType, null, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector world move-from with an optional look Transform. The Transform-typed argument keeps
    /// the forward on the Transform overload.
    /// </summary>
    public static void moveFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, Transform lookTarget = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveFromWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector world move-from with a look point, unpacked into the lookPoint overload.
    /// </summary>
    public static void moveFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveFromWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, lookPoint, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Short world move-from with the complete and update groups. The (Vector3?)null cast picks the
    /// lookPoint overload, and the start group is null.
    /// </summary>
    public static void moveFromWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveFromWorld(target, time, delay, x, y, z, easeType, (Vector3?)null, null, null, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, null, null, null);
    }

    /// <summary>
    /// Vector twin of the short world move-from.
    /// </summary>
    public static void moveFromWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveFromWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget);
    }

    /// <summary>
    /// Builds a local shake. No easing, loop or method is assigned. The nullable axes are stored
    /// twice: as given in x, y and z, and with null replaced by 0 in xr, yg and zb.
    /// </summary>
    public static void shake(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.shake;
        a.x = x;
        a.y = y;
        a.z = z;
        // Mirrors each axis into a non-null field. For shake(target, 1, 0, 0.5f, null, 0.2f) the
        // result is x = 0.5, y = null, z = 0.2 and xr = 0.5, yg = 0, zb = 0.2. A vector form
        // always gives non-null axes, so on that path each pair holds the same number.
        a.xr = a.x ?? 0;
        a.yg = a.y ?? 0;
        a.zb = a.z ?? 0;
        a.time = time ?? shakeDefaultTime;
        a.delay = delay ?? shakeDefaultDelay;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the local shake. Every component arrives non-null, so xr, yg and zb equal x,
    /// y and z.
    /// </summary>
    public static void shake(GameObject target, float? time, float? delay, Vector3 vector, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        shake(target, time, delay, vector.x, vector.y, vector.z, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Builds an audio tween with method "from". Volume and pitch come before time and delay here,
    /// and each of the four takes an audio default when null. A null audioSource is stored as null,
    /// and any choice of source is left to later code.
    /// </summary>
    public static void audioFrom(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource = null, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Audio-from with easing only. It passes a null audioSource and null callback groups
    /// positionally to the full form.
    /// </summary>
    public static void audioFrom(GameObject target, float? volume, float? pitch, float? time, float? delay, EasingType? easeType)
    {
        audioFrom(target, volume, pitch, time, delay, null, easeType, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Builds an audio tween toward a volume and pitch, with method unassigned. Otherwise it
    /// matches audioFrom field for field.
    /// </summary>
    public static void audioTo(GameObject target, float? volume, float? pitch, float? time, float? delay, AudioSource audioSource = null, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.audio;
        a.volume = volume ?? audioDefaultVolume;
        a.pitch = pitch ?? audioDefaultPitch;
        a.time = time ?? audioDefaultTime;
        a.delay = delay ?? audioDefaultDelay;
        a.audioSource = audioSource;
        a.easeType = easeType ?? audioDefaultTransition;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Audio-to with easing only, with a null source and no callbacks.
    /// </summary>
    public static void audioTo(GameObject target, float? volume, float? pitch, float? time, float? delay, EasingType? easeType)
    {
        audioTo(target, volume, pitch, time, delay, null, easeType, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// World relative move with a look point. It forwards to the private moveBy with isWorld true
    /// and a null lookTarget.
    /// </summary>
    public static void moveByWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, Vector3? lookPoint = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveBy(target, true, time, delay, x, y, z, easeType, lookPoint, null, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// World relative move turning toward a Transform, with every parameter required and lookPoint
    /// null.
    /// </summary>
    public static void moveByWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveBy(target, true, time, delay, x, y, z, easeType, null, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector world relative move with an optional look Transform. It resolves to the Transform
    /// overload.
    /// </summary>
    public static void moveByWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, Transform lookTarget = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveByWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector world relative move with a look point, unpacked into the lookPoint overload.
    /// </summary>
    public static void moveByWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveByWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, lookPoint, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Short world relative move with complete and update groups. The (Vector3?)null cast picks the
    /// lookPoint overload, and the start group is null.
    /// </summary>
    public static void moveByWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveByWorld(target, time, delay, x, y, z, easeType, (Vector3?)null, null, null, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, null, null, null);
    }

    /// <summary>
    /// Vector twin of the short world relative move.
    /// </summary>
    public static void moveByWorld(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveByWorld(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget);
    }

    /// <summary>
    /// World shake. It is identical to the local shake builder except that isWorld is set to true,
    /// including the zero-filled copies of each axis.
    /// </summary>
    public static void shakeWorld(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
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
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the world shake.
    /// </summary>
    public static void shakeWorld(GameObject target, float? time, float? delay, Vector3 vector, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        shakeWorld(target, time, delay, vector.x, vector.y, vector.z, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Builds a stab record holding a clip. Volume falls back to stabDefaultVolume, while pitch is
    /// always stabDefaultPitch because no parameter feeds it. A null time becomes the literal 0f
    /// rather than a named default. No easing or loop is assigned.
    /// </summary>
    public static void stab(GameObject target, float? time, float? delay, float? volume, AudioClip clip, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.stab;
        a.volume = volume ?? stabDefaultVolume;
        a.pitch = stabDefaultPitch;
        a.time = time ?? 0f;
        a.delay = delay ?? stabDefaultDelay;
        a.clip = clip;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Builds a fade with method "from". The single alpha is stored in a.x, and y and z are never
    /// assigned on this path, so later code reads the fade amount from x. A null alpha stays null.
    /// </summary>
    public static void fadeFrom(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, bool includeChildren = false, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.method = "from";
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Builds a fade toward an alpha, again held in a.x. method is unassigned, and a loop type and
    /// includeChildren are stored.
    /// </summary>
    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, bool includeChildren = false, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.fade;
        a.x = alpha;
        a.time = time ?? fadeDefaultTime;
        a.delay = delay ?? fadeDefaultDelay;
        a.easeType = easeType ?? fadeDefaultTransition;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.loopType = loopType;
        a.includeChildren = includeChildren;
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Fade with a complete callback and loop. It fills a null complete target, includeChildren
    /// false and null update and start groups.
    /// </summary>
    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        fadeTo(target, time, delay, alpha, easeType, onComplete, onCompleteParams, null, loopType, false, null, null, null, null, null, null);
    }

    /// <summary>
    /// Fade with easing and loop only, with no callbacks and children excluded.
    /// </summary>
    public static void fadeTo(GameObject target, float? time, float? delay, float? alpha, EasingType? easeType, LoopType loopType)
    {
        fadeTo(target, time, delay, alpha, easeType, null, null, null, loopType, false, null, null, null, null, null, null);
    }

    /// <summary>
    /// Builds a local rotation punch with method "punch". isWorld is not assigned, and there is no
    /// easing or loop.
    /// </summary>
    public static void punchRotation(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchRotation;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchRotationDefaultTime;
        a.delay = delay ?? punchRotationDefaultDelay;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the local rotation punch.
    /// </summary>
    public static void punchRotation(GameObject target, float? time, float? delay, Vector3 vector, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        punchRotation(target, time, delay, vector.x, vector.y, vector.z, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Builds a scale punch with method "punch". Only time and delay take punch-scale defaults, and
    /// isWorld, easing and loop are not assigned.
    /// </summary>
    public static void punchScale(GameObject target, float? time, float? delay, float? x, float? y, float? z, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.punchScale;
        a.method = "punch";
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? punchScaleDefaultTime;
        a.delay = delay ?? punchScaleDefaultDelay;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the scale punch.
    /// </summary>
    public static void punchScale(GameObject target, float? time, float? delay, Vector3 vector, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        punchScale(target, time, delay, vector.x, vector.y, vector.z, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Shared builder for moves with method "from", local and world. It has the same shape as the
    /// relative-move builder: look point or look target, look time derived as 1 /
    /// moveDefaultLookSpeed when null, and no loop type.
    /// </summary>
    static void moveFrom(GameObject target, bool isWorld, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Vector3? lookPoint, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.move;
        a.method = "from";
        a.isWorld = isWorld;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? moveDefaultTime;
        a.delay = delay ?? moveDefaultDelay;
        a.easeType = easeType ?? moveDefaultTransition;
        a.lookPoint = lookPoint;
        a.lookTarget = lookTarget;
        a.axis = axis;
        a.lookTime = lookTime ?? 1f / moveDefaultLookSpeed;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Local move-from with a look point, optional from easing onward. It forwards isWorld false
    /// and a null lookTarget.
    /// </summary>
    public static void moveFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, Vector3? lookPoint = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveFrom(target, false, time, delay, x, y, z, easeType, lookPoint, null, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Local move-from turning toward a Transform, with every parameter required and a null
    /// lookPoint.
    /// </summary>
    public static void moveFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, Transform lookTarget, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveFrom(target, false, time, delay, x, y, z, easeType, null, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector local move-from with an optional look Transform. The Transform-typed argument keeps
    /// it on the Transform overload.
    /// </summary>
    public static void moveFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, Transform lookTarget = null, AxisType? axis = null, float? lookTime = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        moveFrom(target, time, delay, vector.x, vector.y, vector.z, easeType, lookTarget, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Vector local move-from with a look point, unpacked into the lookPoint overload.
    /// </summary>
    public static void moveFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, Vector3? lookPoint, AxisType? axis, float? lookTime, string onComplete, object onCompleteParams, GameObject onCompleteTarget, string onUpdate, object onUpdateParams, GameObject onUpdateTarget, string onStart, object onStartParams, GameObject onStartTarget)
    {
        moveFrom(target, time, delay, vector.x, vector.y, vector.z, easeType, lookPoint, axis, lookTime, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Short local move-from with complete and update groups. The cast null selects the lookPoint
    /// overload, and axis, lookTime and the start group are null.
    /// </summary>
    public static void moveFrom(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveFrom(target, time, delay, x, y, z, easeType, (Vector3?)null, null, null, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget, null, null, null);
    }

    /// <summary>
    /// Vector twin of the short local move-from.
    /// </summary>
    public static void moveFrom(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType, string onComplete, object onCompleteParams, GameObject onCompleteTarget = null, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null)
    {
        moveFrom(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, onUpdate, onUpdateParams, onUpdateTarget);
    }

    /// <summary>
    /// Builds a local absolute rotation with method unassigned and a stored loop type. isWorld is
    /// not assigned, which separates it from RotateToWorld.
    /// </summary>
    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        Arguments a = new Arguments();
        a.type = FunctionType.rotate;
        a.x = x;
        a.y = y;
        a.z = z;
        a.time = time ?? rotateDefaultTime;
        a.delay = delay ?? rotateDefaultDelay;
        a.easeType = easeType ?? rotateDefaultTransition;
        a.SetCallback(0, onComplete, onCompleteParams, onCompleteTarget);
        a.loopType = loopType;
        a.SetCallback(1, onUpdate, onUpdateParams, onUpdateTarget);
        a.SetCallback(2, onStart, onStartParams, onStartTarget);
        Launch(target, a);
    }

    /// <summary>
    /// Vector form of the local absolute rotation.
    /// </summary>
    public static void rotateTo(GameObject target, float? time, float? delay, Vector3 vector, EasingType? easeType = null, string onComplete = null, object onCompleteParams = null, GameObject onCompleteTarget = null, LoopType loopType = LoopType.none, string onUpdate = null, object onUpdateParams = null, GameObject onUpdateTarget = null, string onStart = null, object onStartParams = null, GameObject onStartTarget = null)
    {
        rotateTo(target, time, delay, vector.x, vector.y, vector.z, easeType, onComplete, onCompleteParams, onCompleteTarget, loopType, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget);
    }

    /// <summary>
    /// Local rotation with a complete callback and loop. The complete target is null and there are
    /// no update or start groups.
    /// </summary>
    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, string onComplete, object onCompleteParams, LoopType loopType)
    {
        rotateTo(target, time, delay, x, y, z, easeType, onComplete, onCompleteParams, null, loopType, null, null, null, null, null, null);
    }

    /// <summary>
    /// Local rotation with easing and loop only.
    /// </summary>
    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, EasingType? easeType, LoopType loopType)
    {
        rotateTo(target, time, delay, x, y, z, easeType, null, null, null, loopType, null, null, null, null, null, null);
    }

    /// <summary>
    /// Local rotation with a loop only. The null easing becomes rotateDefaultTransition in the
    /// builder.
    /// </summary>
    public static void rotateTo(GameObject target, float? time, float? delay, float? x, float? y, float? z, LoopType loopType)
    {
        rotateTo(target, time, delay, x, y, z, null, null, null, null, loopType, null, null, null, null, null, null);
    }
}
