using UnityEngine;

public partial class iTween : LuaBehaviour {
    
    /// <summary>
    /// The default delays are static, so one value covers every iTween instance. Like any static
    /// float, each one stays 0 until something assigns it.
    /// </summary>
    public static float stabDefaultDelay;
    
    public static float audioDefaultDelay;
    
    public static float shakeDefaultDelay;
    
    public static float punchRotationDefaultDelay;
    
    public static float punchPositionDefaultDelay;
    
    public static float punchScaleDefaultDelay;
    
    public static float fadeDefaultDelay;
    
    public static float moveDefaultDelay;
    
    public static float lookDefaultDelay;
    
    public static float moveBezierDefaultDelay;
    
    public static float scaleDefaultDelay;
    
    public static float rotateDefaultDelay;
    
    public static float colorDefaultDelay;
    
    public bool inProgress;
    
    private iTween.Arguments args;
    
    private UnityEngine.Transform _transform;
    
    private bool _stopTween;
    
    private bool _isKinematic;
    
    /// <summary>
    /// This is the only Lua-side field held per component. Every routine slot below is static and
    /// is therefore shared by all iTween instances.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    
    /// <summary>
    /// Each replaceable routine has a static slot here, numbered from 0 for each overload of the
    /// same name; moveTo, for example, runs from 0 to 27. Because the slots are static, a
    /// replacement covers every iTween instance at once. This first slot belongs to the
    /// constructor.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hitfix0_ctor;
    /// <summary>
    /// Delegate46 is shared by StopTween, OnDisable, enableKinematic, the three callback routines,
    /// checkForConflicts, tweenLook and every set...From routine, so all of these slots take
    /// replacements of one shape.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_StopTween;
    /// <summary>
    /// Delegate64 is shared by Start and by every tween routine except tweenLook.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_Start;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_OnDisable;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_enableKinematic;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_DoCallback;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_DoStartCallback;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_DoUpdateCallback;
    /// <summary>
    /// printVector has two overloads with different types, so each needs its own replacement.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate707 __Hitfix0_printVector;
    private static XLua.__Gen_Hotfix_Delegate708 __Hitfix1_printVector;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_checkForConflicts;
    private static XLua.__Gen_Hotfix_Delegate709 __Hitfix0_IsTweenSameType;
    /// <summary>
    /// getEasingFunction, ParseBeziers and init are held as LuaFunction rather than as a typed
    /// delegate. A typed replacement meant for any other slot cannot be assigned to these three.
    /// </summary>
    private static XLua.LuaFunction __Hitfix0_getEasingFunction;
    private static XLua.__Gen_Hotfix_Delegate509 __Hitfix0_ReverseDirection;
    private static XLua.__Gen_Hotfix_Delegate63 __Hitfix0_DefaultArgsToStartingPosition;
    private static XLua.LuaFunction __Hitfix0_ParseBeziers;
    /// <summary>
    /// Every easing function from linear through easeInOutBack shares Delegate710, so one
    /// replacement can be assigned to any of these slots.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_linear;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_clerp;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_spring;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInQuad;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeOutQuad;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInOutQuad;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInCubic;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeOutCubic;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInOutCubic;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInQuart;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeOutQuart;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInOutQuart;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInQuint;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeOutQuint;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInOutQuint;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInSine;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeOutSine;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInOutSine;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInExpo;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeOutExpo;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInOutExpo;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInCirc;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeOutCirc;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInOutCirc;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_bounce;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInBack;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeOutBack;
    private static XLua.__Gen_Hotfix_Delegate710 __Hitfix0_easeInOutBack;
    /// <summary>
    /// punch has its own delegate type, not the Delegate710 shared by the easing functions, so an
    /// easing replacement cannot be assigned to it.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate574 __Hitfix0_punch;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_setFadeFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenFade;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_setMoveFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenMove;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenMoveBezier;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_setScaleFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenScale;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_setRotateFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenRotate;
    /// <summary>
    /// tweenLook takes Delegate46, the type shared with StopTween and the set...From routines. It
    /// does not take the Delegate64 used by Start and the other tween routines, so a replacement
    /// shaped for tweenMove does not fit it.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_tweenLook;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_setColorFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenColor;
    private static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_setAudioFrom;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenAudio;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenPunchPosition;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenPunchScale;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenPunchRotation;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenShake;
    private static XLua.__Gen_Hotfix_Delegate64 __Hitfix0_tweenStab;
    private static XLua.__Gen_Hotfix_Delegate711 __Hitfix0_lookToUpdateApply;
    private static XLua.LuaFunction __Hitfix0_init;
    private static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_stop;
    private static XLua.__Gen_Hotfix_Delegate712 __Hitfix0_stopType;
    private static XLua.__Gen_Hotfix_Delegate32 __Hitfix0_tweenCount;
    /// <summary>
    /// audioFrom and audioTo hold seven slots each, with identical types. Delegate713, used in slot
    /// 0, is also the type of slot 2 of moveToUpdate and moveToUpdateWorld.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate713 __Hitfix0_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate714 __Hitfix1_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate715 __Hitfix2_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate716 __Hitfix3_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate717 __Hitfix4_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate718 __Hitfix5_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate719 __Hitfix6_audioFrom;
    private static XLua.__Gen_Hotfix_Delegate713 __Hitfix0_audioTo;
    private static XLua.__Gen_Hotfix_Delegate714 __Hitfix1_audioTo;
    private static XLua.__Gen_Hotfix_Delegate715 __Hitfix2_audioTo;
    private static XLua.__Gen_Hotfix_Delegate716 __Hitfix3_audioTo;
    private static XLua.__Gen_Hotfix_Delegate717 __Hitfix4_audioTo;
    private static XLua.__Gen_Hotfix_Delegate718 __Hitfix5_audioTo;
    private static XLua.__Gen_Hotfix_Delegate719 __Hitfix6_audioTo;
    private static XLua.__Gen_Hotfix_Delegate720 __Hitfix0_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate721 __Hitfix1_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate722 __Hitfix2_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate723 __Hitfix3_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix4_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix5_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix6_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix7_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate728 __Hitfix8_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate729 __Hitfix9_colorFrom;
    private static XLua.__Gen_Hotfix_Delegate730 __Hitfix10_colorFrom;
    /// <summary>
    /// colorTo shares types with colorFrom only in slots 0 to 2 and 4 to 7. Slot 3 and every slot
    /// from 8 on differ, so a colorFrom replacement fits the colorTo slot of the same number only
    /// in those ranges. Slots 4 to 7 of both lists use the types of moveBy slots 0 to 3.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate720 __Hitfix0_colorTo;
    private static XLua.__Gen_Hotfix_Delegate721 __Hitfix1_colorTo;
    private static XLua.__Gen_Hotfix_Delegate722 __Hitfix2_colorTo;
    private static XLua.__Gen_Hotfix_Delegate731 __Hitfix3_colorTo;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix4_colorTo;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix5_colorTo;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix6_colorTo;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix7_colorTo;
    private static XLua.__Gen_Hotfix_Delegate732 __Hitfix8_colorTo;
    private static XLua.__Gen_Hotfix_Delegate733 __Hitfix9_colorTo;
    private static XLua.__Gen_Hotfix_Delegate734 __Hitfix10_colorTo;
    private static XLua.__Gen_Hotfix_Delegate735 __Hitfix11_colorTo;
    private static XLua.__Gen_Hotfix_Delegate736 __Hitfix12_colorTo;
    private static XLua.__Gen_Hotfix_Delegate737 __Hitfix13_colorTo;
    private static XLua.__Gen_Hotfix_Delegate738 __Hitfix14_colorTo;
    private static XLua.__Gen_Hotfix_Delegate739 __Hitfix15_colorTo;
    private static XLua.__Gen_Hotfix_Delegate740 __Hitfix16_colorTo;
    private static XLua.__Gen_Hotfix_Delegate741 __Hitfix17_colorTo;
    private static XLua.__Gen_Hotfix_Delegate742 __Hitfix18_colorTo;
    private static XLua.__Gen_Hotfix_Delegate743 __Hitfix19_colorTo;
    private static XLua.__Gen_Hotfix_Delegate744 __Hitfix20_colorTo;
    private static XLua.__Gen_Hotfix_Delegate745 __Hitfix21_colorTo;
    private static XLua.__Gen_Hotfix_Delegate746 __Hitfix0_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate747 __Hitfix1_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate748 __Hitfix2_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate749 __Hitfix3_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate750 __Hitfix4_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate751 __Hitfix5_fadeFrom;
    private static XLua.__Gen_Hotfix_Delegate752 __Hitfix6_fadeFrom;
    /// <summary>
    /// fadeTo matches fadeFrom in slots 0 to 3 only. fadeTo slots 4 to 9 have types of their own,
    /// and fadeFrom slots 4 to 6 are not reused by fadeTo.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate746 __Hitfix0_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate747 __Hitfix1_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate748 __Hitfix2_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate749 __Hitfix3_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate753 __Hitfix4_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate754 __Hitfix5_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate755 __Hitfix6_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate756 __Hitfix7_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate757 __Hitfix8_fadeTo;
    private static XLua.__Gen_Hotfix_Delegate758 __Hitfix9_fadeTo;
    /// <summary>
    /// lookFrom and lookTo hold ten slots each, with identical types running from Delegate759 to
    /// Delegate768.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix0_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate760 __Hitfix1_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix2_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate762 __Hitfix3_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix4_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate764 __Hitfix5_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix6_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate766 __Hitfix7_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix8_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate768 __Hitfix9_lookFrom;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix0_lookTo;
    private static XLua.__Gen_Hotfix_Delegate760 __Hitfix1_lookTo;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix2_lookTo;
    private static XLua.__Gen_Hotfix_Delegate762 __Hitfix3_lookTo;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix4_lookTo;
    private static XLua.__Gen_Hotfix_Delegate764 __Hitfix5_lookTo;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix6_lookTo;
    private static XLua.__Gen_Hotfix_Delegate766 __Hitfix7_lookTo;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix8_lookTo;
    private static XLua.__Gen_Hotfix_Delegate768 __Hitfix9_lookTo;
    /// <summary>
    /// moveBy, moveByWorld, moveFrom and moveFromWorld each hold fourteen slots with the same types
    /// in the same order.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_moveBy;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_moveBy;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_moveBy;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_moveBy;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_moveBy;
    private static XLua.__Gen_Hotfix_Delegate770 __Hitfix5_moveBy;
    private static XLua.__Gen_Hotfix_Delegate771 __Hitfix6_moveBy;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix7_moveBy;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix8_moveBy;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix9_moveBy;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix10_moveBy;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix11_moveBy;
    private static XLua.__Gen_Hotfix_Delegate773 __Hitfix12_moveBy;
    private static XLua.__Gen_Hotfix_Delegate774 __Hitfix13_moveBy;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate770 __Hitfix5_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate771 __Hitfix6_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix7_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix8_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix9_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix10_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix11_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate773 __Hitfix12_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate774 __Hitfix13_moveByWorld;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate770 __Hitfix5_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate771 __Hitfix6_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix7_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix8_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix9_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix10_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix11_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate773 __Hitfix12_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate774 __Hitfix13_moveFrom;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate770 __Hitfix5_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate771 __Hitfix6_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix7_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix8_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix9_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix10_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix11_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate773 __Hitfix12_moveFromWorld;
    private static XLua.__Gen_Hotfix_Delegate774 __Hitfix13_moveFromWorld;
    /// <summary>
    /// The moveTo slots alternate. Every even slot uses the type of the moveBy slot at half its
    /// number; for example, moveTo 14 and moveBy 7 are both Delegate759. Every odd slot uses a type
    /// that never appears in the moveBy list. moveToWorld repeats this list slot for slot.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_moveTo;
    private static XLua.__Gen_Hotfix_Delegate739 __Hitfix1_moveTo;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix2_moveTo;
    private static XLua.__Gen_Hotfix_Delegate740 __Hitfix3_moveTo;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix4_moveTo;
    private static XLua.__Gen_Hotfix_Delegate775 __Hitfix5_moveTo;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix6_moveTo;
    private static XLua.__Gen_Hotfix_Delegate776 __Hitfix7_moveTo;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix8_moveTo;
    private static XLua.__Gen_Hotfix_Delegate777 __Hitfix9_moveTo;
    private static XLua.__Gen_Hotfix_Delegate770 __Hitfix10_moveTo;
    private static XLua.__Gen_Hotfix_Delegate778 __Hitfix11_moveTo;
    private static XLua.__Gen_Hotfix_Delegate771 __Hitfix12_moveTo;
    private static XLua.__Gen_Hotfix_Delegate779 __Hitfix13_moveTo;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix14_moveTo;
    private static XLua.__Gen_Hotfix_Delegate780 __Hitfix15_moveTo;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix16_moveTo;
    private static XLua.__Gen_Hotfix_Delegate781 __Hitfix17_moveTo;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix18_moveTo;
    private static XLua.__Gen_Hotfix_Delegate782 __Hitfix19_moveTo;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix20_moveTo;
    private static XLua.__Gen_Hotfix_Delegate783 __Hitfix21_moveTo;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix22_moveTo;
    private static XLua.__Gen_Hotfix_Delegate784 __Hitfix23_moveTo;
    private static XLua.__Gen_Hotfix_Delegate773 __Hitfix24_moveTo;
    private static XLua.__Gen_Hotfix_Delegate785 __Hitfix25_moveTo;
    private static XLua.__Gen_Hotfix_Delegate774 __Hitfix26_moveTo;
    private static XLua.__Gen_Hotfix_Delegate786 __Hitfix27_moveTo;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate739 __Hitfix1_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix2_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate740 __Hitfix3_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix4_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate775 __Hitfix5_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix6_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate776 __Hitfix7_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix8_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate777 __Hitfix9_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate770 __Hitfix10_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate778 __Hitfix11_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate771 __Hitfix12_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate779 __Hitfix13_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix14_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate780 __Hitfix15_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix16_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate781 __Hitfix17_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix18_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate782 __Hitfix19_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix20_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate783 __Hitfix21_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix22_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate784 __Hitfix23_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate773 __Hitfix24_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate785 __Hitfix25_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate774 __Hitfix26_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate786 __Hitfix27_moveToWorld;
    private static XLua.__Gen_Hotfix_Delegate787 __Hitfix0_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate788 __Hitfix1_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate789 __Hitfix2_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate790 __Hitfix3_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate791 __Hitfix4_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate792 __Hitfix5_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate793 __Hitfix6_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate794 __Hitfix7_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate795 __Hitfix8_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate796 __Hitfix9_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate797 __Hitfix10_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate798 __Hitfix11_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate799 __Hitfix12_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate800 __Hitfix13_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate801 __Hitfix14_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate802 __Hitfix15_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate803 __Hitfix16_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate804 __Hitfix17_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate805 __Hitfix18_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate806 __Hitfix19_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate807 __Hitfix20_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate808 __Hitfix21_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate809 __Hitfix22_moveToBezier;
    private static XLua.__Gen_Hotfix_Delegate810 __Hitfix23_moveToBezier;
    /// <summary>
    /// The moveToBezierWorld slots use the same delegate types as moveToBezier but in a different
    /// order. Slots 0, 1 and 14 to 23 line up. World slots 2 to 5 take the types of moveToBezier
    /// slots 10 to 13, and world slots 6 to 13 take those of slots 2 to 9. A replacement written
    /// for moveToBezier slot 2 therefore does not fit moveToBezierWorld slot 2.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate787 __Hitfix0_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate788 __Hitfix1_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate797 __Hitfix2_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate798 __Hitfix3_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate799 __Hitfix4_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate800 __Hitfix5_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate789 __Hitfix6_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate790 __Hitfix7_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate791 __Hitfix8_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate792 __Hitfix9_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate793 __Hitfix10_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate794 __Hitfix11_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate795 __Hitfix12_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate796 __Hitfix13_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate801 __Hitfix14_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate802 __Hitfix15_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate803 __Hitfix16_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate804 __Hitfix17_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate805 __Hitfix18_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate806 __Hitfix19_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate807 __Hitfix20_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate808 __Hitfix21_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate809 __Hitfix22_moveToBezierWorld;
    private static XLua.__Gen_Hotfix_Delegate810 __Hitfix23_moveToBezierWorld;
    /// <summary>
    /// punchPosition, punchPositionWorld, punchRotation, punchRotationWorld, punchScale, shake and
    /// shakeWorld each hold ten slots with the same type in each position. Slot N therefore has one
    /// shape across all seven lists. Slot 0 is Delegate724, the same as slot 0 of moveBy.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate811 __Hitfix1_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate812 __Hitfix2_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate813 __Hitfix3_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate814 __Hitfix4_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix5_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate815 __Hitfix6_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate816 __Hitfix7_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate817 __Hitfix8_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate818 __Hitfix9_punchPosition;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate811 __Hitfix1_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate812 __Hitfix2_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate813 __Hitfix3_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate814 __Hitfix4_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix5_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate815 __Hitfix6_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate816 __Hitfix7_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate817 __Hitfix8_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate818 __Hitfix9_punchPositionWorld;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate811 __Hitfix1_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate812 __Hitfix2_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate813 __Hitfix3_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate814 __Hitfix4_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix5_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate815 __Hitfix6_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate816 __Hitfix7_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate817 __Hitfix8_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate818 __Hitfix9_punchRotation;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate811 __Hitfix1_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate812 __Hitfix2_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate813 __Hitfix3_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate814 __Hitfix4_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix5_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate815 __Hitfix6_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate816 __Hitfix7_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate817 __Hitfix8_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate818 __Hitfix9_punchRotationWorld;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_punchScale;
    private static XLua.__Gen_Hotfix_Delegate811 __Hitfix1_punchScale;
    private static XLua.__Gen_Hotfix_Delegate812 __Hitfix2_punchScale;
    private static XLua.__Gen_Hotfix_Delegate813 __Hitfix3_punchScale;
    private static XLua.__Gen_Hotfix_Delegate814 __Hitfix4_punchScale;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix5_punchScale;
    private static XLua.__Gen_Hotfix_Delegate815 __Hitfix6_punchScale;
    private static XLua.__Gen_Hotfix_Delegate816 __Hitfix7_punchScale;
    private static XLua.__Gen_Hotfix_Delegate817 __Hitfix8_punchScale;
    private static XLua.__Gen_Hotfix_Delegate818 __Hitfix9_punchScale;
    /// <summary>
    /// The rotateAdd, rotateBy, rotateFrom, scaleAdd, scaleBy and scaleFrom lists, with their World
    /// variants, each hold twelve slots with the same types by position. Against moveBy they match
    /// only in slots 0 to 4. Slot 5 is Delegate819, which moveBy never uses. Slots 6 to 10 match
    /// moveBy slots 7 to 11, and slot 11 is Delegate767.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate819 __Hitfix5_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix6_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix7_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix8_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix9_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix10_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix11_rotateAdd;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate819 __Hitfix5_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix6_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix7_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix8_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix9_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix10_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix11_rotateAddWorld;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate819 __Hitfix5_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix6_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix7_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix8_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix9_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix10_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix11_rotateBy;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate819 __Hitfix5_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix6_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix7_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix8_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix9_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix10_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix11_RotateByWorld;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate819 __Hitfix5_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix6_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix7_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix8_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix9_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix10_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix11_rotateFrom;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate819 __Hitfix5_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix6_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix7_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix8_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix9_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix10_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix11_RotateFromWorld;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix4_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix5_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix6_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix7_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate820 __Hitfix8_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate821 __Hitfix9_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate822 __Hitfix10_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate739 __Hitfix11_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate740 __Hitfix12_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate741 __Hitfix13_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate742 __Hitfix14_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate823 __Hitfix15_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate824 __Hitfix16_rotateTo;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix4_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix5_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix6_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix7_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate820 __Hitfix8_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate821 __Hitfix9_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate822 __Hitfix10_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate739 __Hitfix11_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate740 __Hitfix12_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate741 __Hitfix13_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate742 __Hitfix14_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate823 __Hitfix15_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate824 __Hitfix16_RotateToWorld;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate819 __Hitfix5_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix6_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix7_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix8_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix9_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix10_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix11_scaleAdd;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate819 __Hitfix5_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix6_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix7_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix8_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix9_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix10_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix11_scaleBy;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate769 __Hitfix4_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate819 __Hitfix5_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix6_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix7_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate772 __Hitfix8_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate763 __Hitfix9_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate765 __Hitfix10_scaleFrom;
    private static XLua.__Gen_Hotfix_Delegate767 __Hitfix11_scaleFrom;
    /// <summary>
    /// scaleTo has 16 slots and rotateTo has 17. Both agree on slots 0 to 5. scaleTo slot 6 has a
    /// type of its own. From slot 7 on, each scaleTo slot matches the rotateTo slot one higher;
    /// scaleTo 7 and rotateTo 8 are both Delegate820.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate725 __Hitfix1_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate726 __Hitfix2_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate727 __Hitfix3_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix4_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate761 __Hitfix5_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate825 __Hitfix6_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate820 __Hitfix7_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate821 __Hitfix8_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate822 __Hitfix9_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate739 __Hitfix10_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate740 __Hitfix11_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate741 __Hitfix12_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate742 __Hitfix13_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate823 __Hitfix14_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate824 __Hitfix15_scaleTo;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_shake;
    private static XLua.__Gen_Hotfix_Delegate811 __Hitfix1_shake;
    private static XLua.__Gen_Hotfix_Delegate812 __Hitfix2_shake;
    private static XLua.__Gen_Hotfix_Delegate813 __Hitfix3_shake;
    private static XLua.__Gen_Hotfix_Delegate814 __Hitfix4_shake;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix5_shake;
    private static XLua.__Gen_Hotfix_Delegate815 __Hitfix6_shake;
    private static XLua.__Gen_Hotfix_Delegate816 __Hitfix7_shake;
    private static XLua.__Gen_Hotfix_Delegate817 __Hitfix8_shake;
    private static XLua.__Gen_Hotfix_Delegate818 __Hitfix9_shake;
    private static XLua.__Gen_Hotfix_Delegate724 __Hitfix0_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate811 __Hitfix1_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate812 __Hitfix2_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate813 __Hitfix3_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate814 __Hitfix4_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate759 __Hitfix5_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate815 __Hitfix6_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate816 __Hitfix7_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate817 __Hitfix8_shakeWorld;
    private static XLua.__Gen_Hotfix_Delegate818 __Hitfix9_shakeWorld;
    /// <summary>
    /// stab holds four slots, and no other routine in this class uses their types.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate826 __Hitfix0_stab;
    private static XLua.__Gen_Hotfix_Delegate827 __Hitfix1_stab;
    private static XLua.__Gen_Hotfix_Delegate828 __Hitfix2_stab;
    private static XLua.__Gen_Hotfix_Delegate829 __Hitfix3_stab;
    /// <summary>
    /// lookToUpdate and lookToUpdateWorld share types slot for slot. Their slot 0 shares
    /// Delegate707 with printVector slot 0.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate707 __Hitfix0_lookToUpdate;
    private static XLua.__Gen_Hotfix_Delegate830 __Hitfix1_lookToUpdate;
    private static XLua.__Gen_Hotfix_Delegate831 __Hitfix2_lookToUpdate;
    private static XLua.__Gen_Hotfix_Delegate832 __Hitfix3_lookToUpdate;
    private static XLua.__Gen_Hotfix_Delegate707 __Hitfix0_lookToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate830 __Hitfix1_lookToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate831 __Hitfix2_lookToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate832 __Hitfix3_lookToUpdateWorld;
    /// <summary>
    /// moveToUpdate matches moveToUpdateWorld slot for slot, and the two Apply routines share one
    /// type.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate833 __Hitfix0_moveToUpdate;
    private static XLua.__Gen_Hotfix_Delegate834 __Hitfix1_moveToUpdate;
    private static XLua.__Gen_Hotfix_Delegate713 __Hitfix2_moveToUpdate;
    private static XLua.__Gen_Hotfix_Delegate835 __Hitfix0_moveToUpdateApply;
    private static XLua.__Gen_Hotfix_Delegate833 __Hitfix0_moveToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate834 __Hitfix1_moveToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate713 __Hitfix2_moveToUpdateWorld;
    private static XLua.__Gen_Hotfix_Delegate835 __Hitfix0_moveToUpdateWorldApply;
}
