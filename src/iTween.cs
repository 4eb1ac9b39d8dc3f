/*
 * Declares the state of a tween component built on LuaBehaviour, with three groups of fields. The
 * first is thirteen public static default delays, one per tween kind, shared by every instance.
 * The second is a few per-instance fields: a progress flag, an argument object, a cached
 * transform, stop and kinematic flags and one Lua table. The third is a long run of static XLua
 * hotfix slots, each named after a method and an overload number. In XLua's hotfix scheme a
 * non-null slot makes the named method overload run the Lua function instead of its C# body. Every
 * static field starts at its default value, 0f for the delays and null for each slot, until some
 * code assigns it.
 */
using UnityEngine;

public partial class iTween : LuaBehaviour {
    
    /// <summary>
    /// First of thirteen static default delays, each named after the tween kind in its prefix.
    /// Because the field is static, a write here changes the value seen by every iTween object in
    /// the process at once, including ones already created. With no assignment anywhere the field
    /// holds the C# default 0f.
    /// </summary>
    public static float stabDefaultDelay;
    
    /// <summary>
    /// Audio keeps a default of its own, separate from fade and color, so writing one of these
    /// three leaves the other two unchanged.
    /// </summary>
    public static float audioDefaultDelay;
    
    public static float shakeDefaultDelay;
    
    /// <summary>
    /// Punch has three separate defaults, for rotation, position and scale. Each is an independent
    /// field, so setting one never changes the other two.
    /// </summary>
    public static float punchRotationDefaultDelay;
    
    public static float punchPositionDefaultDelay;
    
    public static float punchScaleDefaultDelay;
    
    public static float fadeDefaultDelay;
    
    /// <summary>
    /// Plain moves and Bézier moves use two distinct fields, this one and moveBezierDefaultDelay.
    /// Changing only this one leaves the Bézier default where it was.
    /// </summary>
    public static float moveDefaultDelay;
    
    public static float lookDefaultDelay;
    
    /// <summary>
    /// Kept apart from moveDefaultDelay. Code that should change both move defaults has to write
    /// both fields.
    /// </summary>
    public static float moveBezierDefaultDelay;
    
    public static float scaleDefaultDelay;
    
    public static float rotateDefaultDelay;
    
    public static float colorDefaultDelay;
    
    /// <summary>
    /// Public and writable from any code, unlike the private fields below. It is false when the
    /// object is created until something sets it.
    /// </summary>
    public bool inProgress;
    
    /// <summary>
    /// Holds a value of the nested Arguments type for this instance only. It is null until
    /// assigned, so code reading it before that must expect null.
    /// </summary>
    private iTween.Arguments args;
    
    /// <summary>
    /// Cached Transform reference per instance, null until assigned. Under UnityEngine's equality
    /// rules, a reference to a destroyed Transform also compares equal to null.
    /// </summary>
    private UnityEngine.Transform _transform;
    
    /// <summary>
    /// Per-instance stop flag, false at creation. Each iTween object has its own copy, so setting
    /// it on one object leaves the others unaffected.
    /// </summary>
    private bool _stopTween;
    
    /// <summary>
    /// Per-instance flag that starts false. It sits apart from _stopTween and inProgress, so all
    /// three can be set independently.
    /// </summary>
    private bool _isKinematic;
    
    /// <summary>
    /// The only Lua-side field that is per instance. Every __Hotfix slot below is static and shared
    /// by all iTween objects, while this table can differ from one object to the next. It is null
    /// until assigned.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    /// <summary>
    /// The _c prefix marks the slot for the constructor, not an ordinary method. Its delegate type,
    /// 47, differs from the 46 used by the plain instance-method slots, so a Lua replacement
    /// written for one does not fit the other.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    /// <summary>
    /// Delegate46 is shared by StopTween, OnDisable, enableKinematic, the three callback slots,
    /// checkForConflicts, tweenLook and all six set*From slots. In XLua's hotfix scheme, one
    /// delegate type stands for one call shape, so all these replacements take and return the same
    /// kinds of values.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_StopTween;
    /// <summary>
    /// Start shares Delegate64 with the tween* slots below except tweenLook, which uses Delegate46.
    /// That makes Start's call shape the same as tweenFade's but not the same as tweenLook's.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_Start;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnDisable;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_enableKinematic;
    /// <summary>
    /// DoCallback, DoStartCallback and DoUpdateCallback are three separate slots of one type.
    /// Replacing one of them leaves the other two running their C# bodies.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_DoCallback;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_DoStartCallback;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_DoUpdateCallback;
    /// <summary>
    /// Two overloads of printVector, numbered 0 and 1. Overload 0's type, 707, is also the type of
    /// lookToUpdate overload 0, so those two share a call shape.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate707 __Hotfix0_printVector;
    private static XLua.__Gen_Hotfix_Delegate708 __Hotfix1_printVector;
    /// <summary>
    /// Same type as StopTween. A Lua replacement shaped for one of the Delegate46 slots fits this
    /// one too.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_checkForConflicts;
    /// <summary>
    /// Delegate709 appears only here, so IsTweenSameType has a call shape no other slot shares.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate709 __Hotfix0_IsTweenSameType;
    /// <summary>
    /// Held as an untyped LuaFunction rather than a typed hotfix delegate. Its arguments and
    /// results are therefore not fixed by a delegate type the way they are for the typed slots.
    /// </summary>
    private static XLua.LuaFunction __Hotfix0_getEasingFunction;
    /// <summary>
    /// Delegate509 occurs once in this class and 63 also once, so neither ReverseDirection nor
    /// DefaultArgsToStartingPosition shares a shape with another slot here.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate509 __Hotfix0_ReverseDirection;
    private static XLua.__Gen_Hotfix_Delegate63 __Hotfix0_DefaultArgsToStartingPosition;
    /// <summary>
    /// Like getEasingFunction and init, this slot is an untyped LuaFunction. These three are the
    /// only slots not typed by a __Gen_Hotfix delegate.
    /// </summary>
    private static XLua.LuaFunction __Hotfix0_ParseBeziers;
    /// <summary>
    /// Twenty-eight easing slots follow, from linear through easeInOutBack, and all use
    /// Delegate710. One Lua function shape therefore fits every curve, and replacing one curve
    /// leaves the other twenty-seven on their C# bodies.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_linear;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_clerp;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_spring;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInQuad;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeOutQuad;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInOutQuad;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInCubic;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeOutCubic;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInOutCubic;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInQuart;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeOutQuart;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInOutQuart;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInQuint;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeOutQuint;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInOutQuint;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInSine;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeOutSine;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInOutSine;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInExpo;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeOutExpo;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInOutExpo;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInCirc;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeOutCirc;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInOutCirc;
    /// <summary>
    /// bounce keeps the easing type 710 like its neighbours, so it can be swapped the same way as
    /// any ease* slot.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_bounce;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInBack;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeOutBack;
    private static XLua.__Gen_Hotfix_Delegate710 __Hotfix0_easeInOutBack;
    /// <summary>
    /// punch uses Delegate574, not the easing type 710. Its call shape differs from the curves
    /// listed just above.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate574 __Hotfix0_punch;
    /// <summary>
    /// All six set*From slots (fade, move, scale, rotate, color, audio) are Delegate46, the same
    /// type as StopTween.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_setFadeFrom;
    /// <summary>
    /// The tween* slots for fade, move, Bézier move, scale, rotate, color, audio, the three
    /// punches, shake and stab all share Delegate64 with Start.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenFade;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_setMoveFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenMove;
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenMoveBezier;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_setScaleFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenScale;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_setRotateFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenRotate;
    /// <summary>
    /// tweenLook is the one tween* slot typed Delegate46 instead of 64. A replacement written for
    /// tweenMove will not fit here.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_tweenLook;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_setColorFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenColor;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_setAudioFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenAudio;
    /// <summary>
    /// tweenPunchPosition, tweenPunchScale and tweenPunchRotation are three independent Delegate64
    /// slots, one per punch kind.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenPunchPosition;
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenPunchScale;
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenPunchRotation;
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenShake;
    private static XLua.__Gen_Hotfix_Delegate64 __Hotfix0_tweenStab;
    /// <summary>
    /// Delegate711 is used only by lookToUpdateApply. Its counterpart moveToUpdateApply uses 835,
    /// so the two apply slots have different shapes.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate711 __Hotfix0_lookToUpdateApply;
    /// <summary>
    /// Untyped LuaFunction, like getEasingFunction and ParseBeziers.
    /// </summary>
    private static XLua.LuaFunction __Hotfix0_init;
    /// <summary>
    /// stop, stopType and tweenCount each have a delegate type of their own (15, 712 and 32), so
    /// none of them can take another's replacement.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate15 __Hotfix0_stop;
    private static XLua.__Gen_Hotfix_Delegate712 __Hotfix0_stopType;
    private static XLua.__Gen_Hotfix_Delegate32 __Hotfix0_tweenCount;
    /// <summary>
    /// Seven audioFrom overloads, numbered 0 to 6, use types 713 to 719 in order. audioTo repeats
    /// exactly the same sequence, so audioFrom N and audioTo N share a shape for every N.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate713 __Hotfix0_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate714 __Hotfix1_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate715 __Hotfix2_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate716 __Hotfix3_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate717 __Hotfix4_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate718 __Hotfix5_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate719 __Hotfix6_audioFrom;
    /// <summary>
    /// Same seven types as audioFrom, index for index. Overload 0's type, 713, is also used by
    /// moveToUpdate overload 2.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate713 __Hotfix0_audioTo;
    private static XLua.__Gen_Hotfix_Delegate714 __Hotfix1_audioTo;
    private static XLua.__Gen_Hotfix_Delegate715 __Hotfix2_audioTo;
    private static XLua.__Gen_Hotfix_Delegate716 __Hotfix3_audioTo;
    private static XLua.__Gen_Hotfix_Delegate717 __Hotfix4_audioTo;
    private static XLua.__Gen_Hotfix_Delegate718 __Hotfix5_audioTo;
    private static XLua.__Gen_Hotfix_Delegate719 __Hotfix6_audioTo;
    /// <summary>
    /// Eleven colorFrom overloads use types 720 to 730 in order. Indices 4 to 7 (724, 725, 726,
    /// 727) match moveBy indices 0 to 3, so those color and move overloads share call shapes.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate720 __Hotfix0_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate721 __Hotfix1_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate722 __Hotfix2_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate723 __Hotfix3_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix4_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix5_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix6_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix7_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate728 __Hotfix8_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate729 __Hotfix9_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate730 __Hotfix10_colorFrom;
    /// <summary>
    /// Twenty-two colorTo overloads. Indices 0 to 2 and 4 to 7 match colorFrom, index 3 differs
    /// (731 against colorFrom's 723), and from index 8 onward the types leave the colorFrom
    /// sequence, from 732 up to 745.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate720 __Hotfix0_colorTo;
    private static XLua.__Gen_Hotfix_Delegate721 __Hotfix1_colorTo;
    private static XLua.__Gen_Hotfix_Delegate722 __Hotfix2_colorTo;
    /// <summary>
    /// The one early index where colorTo and colorFrom differ. Do not assume colorTo 3 and
    /// colorFrom 3 take the same arguments.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate731 __Hotfix3_colorTo;
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix4_colorTo;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix5_colorTo;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix6_colorTo;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix7_colorTo;
    private static XLua.__Gen_Hotfix_Delegate732 __Hotfix8_colorTo;
    private static XLua.__Gen_Hotfix_Delegate733 __Hotfix9_colorTo;
    private static XLua.__Gen_Hotfix_Delegate734 __Hotfix10_colorTo;
    private static XLua.__Gen_Hotfix_Delegate735 __Hotfix11_colorTo;
    private static XLua.__Gen_Hotfix_Delegate736 __Hotfix12_colorTo;
    private static XLua.__Gen_Hotfix_Delegate737 __Hotfix13_colorTo;
    private static XLua.__Gen_Hotfix_Delegate738 __Hotfix14_colorTo;
    private static XLua.__Gen_Hotfix_Delegate739 __Hotfix15_colorTo;
    private static XLua.__Gen_Hotfix_Delegate740 __Hotfix16_colorTo;
    private static XLua.__Gen_Hotfix_Delegate741 __Hotfix17_colorTo;
    private static XLua.__Gen_Hotfix_Delegate742 __Hotfix18_colorTo;
    private static XLua.__Gen_Hotfix_Delegate743 __Hotfix19_colorTo;
    private static XLua.__Gen_Hotfix_Delegate744 __Hotfix20_colorTo;
    private static XLua.__Gen_Hotfix_Delegate745 __Hotfix21_colorTo;
    /// <summary>
    /// Seven fadeFrom overloads use types 746 to 752.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate746 __Hotfix0_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate747 __Hotfix1_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate748 __Hotfix2_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate749 __Hotfix3_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate750 __Hotfix4_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate751 __Hotfix5_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate752 __Hotfix6_fadeFrom;
    /// <summary>
    /// Ten fadeTo overloads. Indices 0 to 3 match fadeFrom (746 to 749), but from index 4 the two
    /// split: for example fadeTo 4 is 753 while fadeFrom 4 is 750.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate746 __Hotfix0_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate747 __Hotfix1_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate748 __Hotfix2_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate749 __Hotfix3_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate753 __Hotfix4_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate754 __Hotfix5_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate755 __Hotfix6_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate756 __Hotfix7_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate757 __Hotfix8_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate758 __Hotfix9_fadeTo;
    /// <summary>
    /// Ten lookFrom overloads use types 759 to 768 in order. lookTo uses the same ten types at the
    /// same indices.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix0_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate760 __Hotfix1_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix2_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate762 __Hotfix3_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix4_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate764 __Hotfix5_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix6_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate766 __Hotfix7_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix8_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate768 __Hotfix9_lookFrom;
    /// <summary>
    /// Same types as lookFrom, index for index. Type 759 here is also moveBy overload 7 and moveTo
    /// overload 14.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix0_lookTo;
    private static XLua.__Gen_Hotfix_Delegate760 __Hotfix1_lookTo;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix2_lookTo;
    private static XLua.__Gen_Hotfix_Delegate762 __Hotfix3_lookTo;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix4_lookTo;
    private static XLua.__Gen_Hotfix_Delegate764 __Hotfix5_lookTo;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix6_lookTo;
    private static XLua.__Gen_Hotfix_Delegate766 __Hotfix7_lookTo;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix8_lookTo;
    private static XLua.__Gen_Hotfix_Delegate768 __Hotfix9_lookTo;
    /// <summary>
    /// Fourteen moveBy overloads. The sequence 724, 725, 726, 727, 769, 770, 771, 759, 761, 772,
    /// 763, 765, 773, 774 is repeated exactly by moveByWorld, moveFrom and moveFromWorld, so the
    /// same index means the same call shape across all four families.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_moveBy;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_moveBy;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_moveBy;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_moveBy;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_moveBy;
    private static XLua.__Gen_Hotfix_Delegate770 __Hotfix5_moveBy;
    private static XLua.__Gen_Hotfix_Delegate771 __Hotfix6_moveBy;
    /// <summary>
    /// Index 7 has type 759, the same type as lookFrom 0 and lookTo 0.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix7_moveBy;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix8_moveBy;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix9_moveBy;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix10_moveBy;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix11_moveBy;
    private static XLua.__Gen_Hotfix_Delegate773 __Hotfix12_moveBy;
    private static XLua.__Gen_Hotfix_Delegate774 __Hotfix13_moveBy;
    /// <summary>
    /// Identical type sequence to moveBy. Slot N here and slot N of moveBy take the same arguments.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate770 __Hotfix5_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate771 __Hotfix6_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix7_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix8_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix9_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix10_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix11_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate773 __Hotfix12_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate774 __Hotfix13_moveByWorld;
    /// <summary>
    /// Same fourteen-type sequence as moveBy and moveByWorld.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate770 __Hotfix5_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate771 __Hotfix6_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix7_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix8_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix9_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix10_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix11_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate773 __Hotfix12_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate774 __Hotfix13_moveFrom;
    /// <summary>
    /// Fourth family with the moveBy sequence, again fourteen slots.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate770 __Hotfix5_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate771 __Hotfix6_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix7_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix8_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix9_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix10_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix11_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate773 __Hotfix12_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate774 __Hotfix13_moveFromWorld;
    /// <summary>
    /// Twenty-eight moveTo overloads. The even indices repeat the moveBy sequence, so moveTo 2N has
    /// the same type as moveBy N; for example moveTo 14 is 759, like moveBy 7. The odd indices use
    /// 739, 740 and then 775 to 786.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_moveTo;
    /// <summary>
    /// Type 739 here also appears at rotateTo 11, scaleTo 10 and colorTo 15, so all four slots
    /// share one shape.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate739 __Hotfix1_moveTo;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix2_moveTo;
    private static XLua.__Gen_Hotfix_Delegate740 __Hotfix3_moveTo;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix4_moveTo;
    private static XLua.__Gen_Hotfix_Delegate775 __Hotfix5_moveTo;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix6_moveTo;
    private static XLua.__Gen_Hotfix_Delegate776 __Hotfix7_moveTo;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix8_moveTo;
    private static XLua.__Gen_Hotfix_Delegate777 __Hotfix9_moveTo;
    private static XLua.__Gen_Hotfix_Delegate770 __Hotfix10_moveTo;
    private static XLua.__Gen_Hotfix_Delegate778 __Hotfix11_moveTo;
    private static XLua.__Gen_Hotfix_Delegate771 __Hotfix12_moveTo;
    private static XLua.__Gen_Hotfix_Delegate779 __Hotfix13_moveTo;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix14_moveTo;
    private static XLua.__Gen_Hotfix_Delegate780 __Hotfix15_moveTo;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix16_moveTo;
    private static XLua.__Gen_Hotfix_Delegate781 __Hotfix17_moveTo;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix18_moveTo;
    private static XLua.__Gen_Hotfix_Delegate782 __Hotfix19_moveTo;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix20_moveTo;
    private static XLua.__Gen_Hotfix_Delegate783 __Hotfix21_moveTo;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix22_moveTo;
    private static XLua.__Gen_Hotfix_Delegate784 __Hotfix23_moveTo;
    private static XLua.__Gen_Hotfix_Delegate773 __Hotfix24_moveTo;
    private static XLua.__Gen_Hotfix_Delegate785 __Hotfix25_moveTo;
    private static XLua.__Gen_Hotfix_Delegate774 __Hotfix26_moveTo;
    private static XLua.__Gen_Hotfix_Delegate786 __Hotfix27_moveTo;
    /// <summary>
    /// Same twenty-eight types as moveTo at the same indices, with the same even and odd pattern.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate739 __Hotfix1_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix2_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate740 __Hotfix3_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix4_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate775 __Hotfix5_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix6_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate776 __Hotfix7_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix8_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate777 __Hotfix9_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate770 __Hotfix10_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate778 __Hotfix11_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate771 __Hotfix12_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate779 __Hotfix13_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix14_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate780 __Hotfix15_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix16_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate781 __Hotfix17_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix18_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate782 __Hotfix19_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix20_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate783 __Hotfix21_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix22_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate784 __Hotfix23_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate773 __Hotfix24_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate785 __Hotfix25_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate774 __Hotfix26_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate786 __Hotfix27_moveToWorld;
    /// <summary>
    /// Twenty-four moveToBezier overloads use types 787 to 810 in strict order.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate787 __Hotfix0_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate788 __Hotfix1_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate789 __Hotfix2_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate790 __Hotfix3_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate791 __Hotfix4_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate792 __Hotfix5_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate793 __Hotfix6_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate794 __Hotfix7_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate795 __Hotfix8_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate796 __Hotfix9_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate797 __Hotfix10_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate798 __Hotfix11_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate799 __Hotfix12_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate800 __Hotfix13_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate801 __Hotfix14_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate802 __Hotfix15_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate803 __Hotfix16_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate804 __Hotfix17_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate805 __Hotfix18_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate806 __Hotfix19_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate807 __Hotfix20_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate808 __Hotfix21_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate809 __Hotfix22_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate810 __Hotfix23_moveToBezier;
    /// <summary>
    /// The same twenty-four types as moveToBezier, but in a different order: index 2 here is 797,
    /// which is moveToBezier index 10. For these two families, equal indices do not mean equal
    /// signatures, so match by type, not by number.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate787 __Hotfix0_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate788 __Hotfix1_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate797 __Hotfix2_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate798 __Hotfix3_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate799 __Hotfix4_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate800 __Hotfix5_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate789 __Hotfix6_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate790 __Hotfix7_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate791 __Hotfix8_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate792 __Hotfix9_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate793 __Hotfix10_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate794 __Hotfix11_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate795 __Hotfix12_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate796 __Hotfix13_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate801 __Hotfix14_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate802 __Hotfix15_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate803 __Hotfix16_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate804 __Hotfix17_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate805 __Hotfix18_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate806 __Hotfix19_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate807 __Hotfix20_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate808 __Hotfix21_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate809 __Hotfix22_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate810 __Hotfix23_moveToBezierWorld;
    /// <summary>
    /// Ten punchPosition overloads: 724, then 811 to 814, then 759, then 815 to 818. The same
    /// ten-type sequence is used by punchPositionWorld, punchRotation, punchRotationWorld,
    /// punchScale, shake and shakeWorld.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate811 __Hotfix1_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate812 __Hotfix2_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate813 __Hotfix3_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate814 __Hotfix4_punchPosition;
    /// <summary>
    /// Index 5 is 759, the type of lookFrom 0, placed between the 811 to 814 run and the 815 to 818
    /// run.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix5_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate815 __Hotfix6_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate816 __Hotfix7_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate817 __Hotfix8_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate818 __Hotfix9_punchPosition;
    /// <summary>
    /// Same sequence as punchPosition, slot for slot.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate811 __Hotfix1_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate812 __Hotfix2_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate813 __Hotfix3_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate814 __Hotfix4_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix5_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate815 __Hotfix6_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate816 __Hotfix7_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate817 __Hotfix8_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate818 __Hotfix9_punchPositionWorld;
    /// <summary>
    /// Same ten types as punchPosition.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate811 __Hotfix1_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate812 __Hotfix2_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate813 __Hotfix3_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate814 __Hotfix4_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix5_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate815 __Hotfix6_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate816 __Hotfix7_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate817 __Hotfix8_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate818 __Hotfix9_punchRotation;
    /// <summary>
    /// Same sequence again. Four punch families so far share it index for index.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate811 __Hotfix1_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate812 __Hotfix2_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate813 __Hotfix3_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate814 __Hotfix4_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix5_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate815 __Hotfix6_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate816 __Hotfix7_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate817 __Hotfix8_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate818 __Hotfix9_punchRotationWorld;
    /// <summary>
    /// punchScale has no World family beside it, unlike punchPosition and punchRotation, but it
    /// uses the same ten types.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_punchScale;
    private static XLua.__Gen_Hotfix_Delegate811 __Hotfix1_punchScale;
    private static XLua.__Gen_Hotfix_Delegate812 __Hotfix2_punchScale;
    private static XLua.__Gen_Hotfix_Delegate813 __Hotfix3_punchScale;
    private static XLua.__Gen_Hotfix_Delegate814 __Hotfix4_punchScale;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix5_punchScale;
    private static XLua.__Gen_Hotfix_Delegate815 __Hotfix6_punchScale;
    private static XLua.__Gen_Hotfix_Delegate816 __Hotfix7_punchScale;
    private static XLua.__Gen_Hotfix_Delegate817 __Hotfix8_punchScale;
    private static XLua.__Gen_Hotfix_Delegate818 __Hotfix9_punchScale;
    /// <summary>
    /// Twelve rotateAdd overloads: 724, 725, 726, 727, 769, 819, 759, 761, 772, 763, 765, 767.
    /// rotateAddWorld, rotateBy, RotateByWorld, rotateFrom, RotateFromWorld, scaleAdd, scaleBy and
    /// scaleFrom repeat it exactly, nine families in all.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_rotateAdd;
    /// <summary>
    /// Index 5 is type 819, which appears only at index 5 of the nine families sharing this
    /// sequence.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate819 __Hotfix5_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix6_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix7_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix8_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix9_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix10_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix11_rotateAdd;
    /// <summary>
    /// Same twelve types as rotateAdd.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate819 __Hotfix5_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix6_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix7_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix8_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix9_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix10_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix11_rotateAddWorld;
    /// <summary>
    /// rotateBy shares the rotateAdd sequence, twelve slots.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate819 __Hotfix5_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix6_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix7_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix8_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix9_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix10_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix11_rotateBy;
    /// <summary>
    /// Spelled with a capital R, unlike rotateBy, but it uses the same twelve types index for
    /// index.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate819 __Hotfix5_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix6_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix7_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix8_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix9_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix10_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix11_RotateByWorld;
    /// <summary>
    /// Same twelve-type sequence as rotateAdd.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate819 __Hotfix5_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix6_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix7_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix8_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix9_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix10_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix11_rotateFrom;
    /// <summary>
    /// Capital-R name like RotateByWorld, with the same sequence as rotateFrom.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate819 __Hotfix5_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix6_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix7_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix8_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix9_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix10_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix11_RotateFromWorld;
    /// <summary>
    /// Seventeen rotateTo overloads: 724 to 727, 759, 761, 772, 763, 820, 821, 822, 739, 740, 741,
    /// 742, 823, 824. RotateToWorld matches this sequence index for index.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix4_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix5_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix6_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix7_rotateTo;
    /// <summary>
    /// Types 820 to 822 at indices 8 to 10 are also scaleTo indices 7 to 9, one lower, as traced at
    /// scaleTo.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate820 __Hotfix8_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate821 __Hotfix9_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate822 __Hotfix10_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate739 __Hotfix11_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate740 __Hotfix12_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate741 __Hotfix13_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate742 __Hotfix14_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate823 __Hotfix15_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate824 __Hotfix16_rotateTo;
    /// <summary>
    /// Same seventeen types as rotateTo.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix4_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix5_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix6_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix7_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate820 __Hotfix8_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate821 __Hotfix9_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate822 __Hotfix10_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate739 __Hotfix11_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate740 __Hotfix12_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate741 __Hotfix13_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate742 __Hotfix14_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate823 __Hotfix15_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate824 __Hotfix16_RotateToWorld;
    /// <summary>
    /// scaleAdd follows the rotateAdd sequence, twelve slots.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate819 __Hotfix5_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix6_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix7_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix8_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix9_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix10_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix11_scaleAdd;
    /// <summary>
    /// Same twelve types as rotateAdd and scaleAdd.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate819 __Hotfix5_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix6_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix7_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix8_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix9_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix10_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix11_scaleBy;
    /// <summary>
    /// Ninth and last family with the rotateAdd sequence.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate769 __Hotfix4_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate819 __Hotfix5_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix6_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix7_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate772 __Hotfix8_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate763 __Hotfix9_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate765 __Hotfix10_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate767 __Hotfix11_scaleFrom;
    /// <summary>
    /// Sixteen scaleTo overloads. Indices 0 to 5 match rotateTo; index 6 is 825 where rotateTo has
    /// 772 and then 763. From index 7 on, scaleTo N equals rotateTo N+1; for example scaleTo 7 is
    /// 820, like rotateTo 8.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate725 __Hotfix1_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate726 __Hotfix2_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate727 __Hotfix3_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix4_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate761 __Hotfix5_scaleTo;
    /// <summary>
    /// Type 825 appears nowhere else in this class, so scaleTo 6 has a call shape unique to it.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate825 __Hotfix6_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate820 __Hotfix7_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate821 __Hotfix8_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate822 __Hotfix9_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate739 __Hotfix10_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate740 __Hotfix11_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate741 __Hotfix12_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate742 __Hotfix13_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate823 __Hotfix14_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate824 __Hotfix15_scaleTo;
    /// <summary>
    /// Ten shake overloads with the same types as punchPosition.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_shake;
    private static XLua.__Gen_Hotfix_Delegate811 __Hotfix1_shake;
    private static XLua.__Gen_Hotfix_Delegate812 __Hotfix2_shake;
    private static XLua.__Gen_Hotfix_Delegate813 __Hotfix3_shake;
    private static XLua.__Gen_Hotfix_Delegate814 __Hotfix4_shake;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix5_shake;
    private static XLua.__Gen_Hotfix_Delegate815 __Hotfix6_shake;
    private static XLua.__Gen_Hotfix_Delegate816 __Hotfix7_shake;
    private static XLua.__Gen_Hotfix_Delegate817 __Hotfix8_shake;
    private static XLua.__Gen_Hotfix_Delegate818 __Hotfix9_shake;
    /// <summary>
    /// Same sequence as shake and punchPosition.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hotfix0_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate811 __Hotfix1_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate812 __Hotfix2_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate813 __Hotfix3_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate814 __Hotfix4_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hotfix5_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate815 __Hotfix6_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate816 __Hotfix7_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate817 __Hotfix8_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate818 __Hotfix9_shakeWorld;
    /// <summary>
    /// Four stab overloads use types 826 to 829, which appear nowhere else here.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate826 __Hotfix0_stab;
    private static XLua.__Gen_Hotfix_Delegate827 __Hotfix1_stab;
    private static XLua.__Gen_Hotfix_Delegate828 __Hotfix2_stab;
    private static XLua.__Gen_Hotfix_Delegate829 __Hotfix3_stab;
    /// <summary>
    /// Four lookToUpdate overloads: 707, 830, 831, 832. Index 0 shares 707 with printVector 0.
    /// lookToUpdateWorld uses the same four types.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate707 __Hotfix0_lookToUpdate;
    private static XLua.__Gen_Hotfix_Delegate830 __Hotfix1_lookToUpdate;
    private static XLua.__Gen_Hotfix_Delegate831 __Hotfix2_lookToUpdate;
    private static XLua.__Gen_Hotfix_Delegate832 __Hotfix3_lookToUpdate;
    /// <summary>
    /// Same four types as lookToUpdate, index for index.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate707 __Hotfix0_lookToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate830 __Hotfix1_lookToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate831 __Hotfix2_lookToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate832 __Hotfix3_lookToUpdateWorld;
    /// <summary>
    /// Three moveToUpdate overloads: 833, 834, 713. Index 2 shares 713 with audioFrom 0 and audioTo
    /// 0. moveToUpdateWorld repeats all three types.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate833 __Hotfix0_moveToUpdate;
    private static XLua.__Gen_Hotfix_Delegate834 __Hotfix1_moveToUpdate;
    private static XLua.__Gen_Hotfix_Delegate713 __Hotfix2_moveToUpdate;
    /// <summary>
    /// Type 835 is shared with moveToUpdateWorldApply, not with lookToUpdateApply's 711.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate835 __Hotfix0_moveToUpdateApply;
    /// <summary>
    /// Same three types as moveToUpdate at the same indices.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate833 __Hotfix0_moveToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate834 __Hotfix1_moveToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate713 __Hotfix2_moveToUpdateWorld;
    /// <summary>
    /// Same type, 835, as moveToUpdateApply, so one Lua function shape fits both apply slots.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate835 __Hotfix0_moveToUpdateWorldApply;
}
