/*
 * Declares, inside the XLua namespace, a batch of delegate types that each carry
 * HotfixDelegateAttribute, the XLua marker for delegates used by its hotfix support. The types
 * hold no state and run no code of their own. Each one only fixes a parameter list and a return
 * type, and any method or Lua function bound to one must match that shape position by position,
 * from p0 upward. Most signatures take XLua.LuaTable or System.Object first, followed by value,
 * nullable, enum, array, out or ref parameters. The numbers in the names are ordered as strings
 * from "806" to "974", so delegate 81 sits between 809 and 810, and delegate 9 sits between 899
 * and 90.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace XLua
{
	/// <summary>
	/// Mixes optional and required inputs. The Nullable&lt;float&gt; and
	/// Nullable&lt;iTween.EasingType&gt; slots may be null, meaning no value was given, while p8
	/// (iTween.LoopType) and p9 (bool) are plain value types that always carry one. For example, if
	/// a caller passes null for p1, p1.HasValue is false and reading p1.Value throws
	/// InvalidOperationException, whereas p1.GetValueOrDefault() returns 0f.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate806(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Object p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8, System.Boolean p9, System.Nullable<UnityEngine.Vector3> p10);
	/// <summary>
	/// Repeats the first eleven parameters of delegate 806 in the same order and adds three object
	/// slots, p11 to p13. A method written for 806 cannot be bound here, because converting a
	/// method to a delegate needs the exact parameter count.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate807(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Object p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8, System.Boolean p9, System.Nullable<UnityEngine.Vector3> p10, System.Object p11, System.Object p12, System.Object p13);
	/// <summary>
	/// Extends the 806 layout with a Nullable&lt;iTween.AxisType&gt; at p11 and a
	/// Nullable&lt;float&gt; at p12, followed by six object slots. That gives nineteen parameters
	/// in all, p0 through p18.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate808(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Object p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8, System.Boolean p9, System.Nullable<UnityEngine.Vector3> p10, System.Nullable<iTween.AxisType> p11, System.Nullable<System.Single> p12, System.Object p13, System.Object p14, System.Object p15, System.Object p16, System.Object p17, System.Object p18);
	/// <summary>
	/// Matches delegate 808 slot for slot except p10, which is System.Object here instead of
	/// Nullable&lt;UnityEngine.Vector3&gt;. Both can hold null, but a Vector3 passed through this
	/// p10 arrives boxed, and the target must unbox it with a cast to Vector3 before using its
	/// fields.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate809(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Object p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8, System.Boolean p9, System.Object p10, System.Nullable<iTween.AxisType> p11, System.Nullable<System.Single> p12, System.Object p13, System.Object p14, System.Object p15, System.Object p16, System.Object p17, System.Object p18);
	/// <summary>
	/// Sits here because names are ordered as strings: "81" sorts after "809" (since '1' follows
	/// '0') and before "810" (since it is a prefix of it). It returns a UnityEngine.Transform,
	/// which is a reference type, so a target may return null.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Transform __Gen_Hotfix_Delegate81(XLua.LuaTable p0);
	/// <summary>
	/// p4 is an array of UnityEngine.Vector3, and the array object is shared with the caller.
	/// Writing p4[0] inside the target therefore changes the caller's array. A null array and an
	/// empty array both reach the target as they are.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate810(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, iTween.LoopType p3, UnityEngine.Vector3[] p4);
	/// <summary>
	/// Delegates 811 to 814 share a leading object and five Nullable&lt;float&gt; slots, p1 to p5.
	/// They differ only in how many object slots follow: two, three, six and nine.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate811(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Object p6, System.Object p7);
	/// <summary>
	/// Each of the five Nullable&lt;float&gt; slots is set or null on its own. With p3 = null and
	/// p4 = 1.5f, only p4.HasValue is true, and p3.GetValueOrDefault() yields 0f.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate812(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Object p6, System.Object p7, System.Object p8);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate813(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Object p6, System.Object p7, System.Object p8, System.Object p9, System.Object p10, System.Object p11);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate814(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Object p6, System.Object p7, System.Object p8, System.Object p9, System.Object p10, System.Object p11, System.Object p12, System.Object p13, System.Object p14);
	/// <summary>
	/// p3 is a non-nullable UnityEngine.Vector3, a struct passed by value. The target receives a
	/// copy, so changing its x, y or z does not change the caller's vector, and p3 can never be
	/// null.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate815(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Vector3 p3, System.Object p4, System.Object p5);
	/// <summary>
	/// Delegates 815 to 818 keep the same leading object, two Nullable&lt;float&gt; slots and
	/// Vector3. Like the 811 group, they then add two, three, six and nine trailing object slots.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate816(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Vector3 p3, System.Object p4, System.Object p5, System.Object p6);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate817(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Vector3 p3, System.Object p4, System.Object p5, System.Object p6, System.Object p7, System.Object p8, System.Object p9);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate818(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Vector3 p3, System.Object p4, System.Object p5, System.Object p6, System.Object p7, System.Object p8, System.Object p9, System.Object p10, System.Object p11, System.Object p12);
	/// <summary>
	/// The Nullable&lt;iTween.EasingType&gt; at p6 follows the five Nullable&lt;float&gt; slots,
	/// and null there means no easing value was supplied. When it is set, C# does not restrict an
	/// enum to its declared members, so any integer cast to the enum type can arrive.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate819(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9, System.Object p10, System.Object p11, System.Object p12, System.Object p13, System.Object p14, System.Object p15);
	/// <summary>
	/// Comes after 819 and before 820 because "82" is ordered as a string. It returns a
	/// UnityEngine.Camera for a LuaTable argument, and a null result is possible.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Camera __Gen_Hotfix_Delegate82(XLua.LuaTable p0);
	/// <summary>
	/// Delegates 820 to 822 place a non-nullable iTween.LoopType at p8, which must always be given.
	/// After it they append zero, three and six object slots.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate820(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate821(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8, System.Object p9, System.Object p10, System.Object p11);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate822(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8, System.Object p9, System.Object p10, System.Object p11, System.Object p12, System.Object p13, System.Object p14);
	/// <summary>
	/// Delegates 823 and 824 move the LoopType to p10, because five Nullable&lt;float&gt; slots,
	/// the easing slot and three objects come before it. The two differ in their tail, with three
	/// object slots in 823 and six in 824.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate823(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9, iTween.LoopType p10, System.Object p11, System.Object p12, System.Object p13);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate824(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9, iTween.LoopType p10, System.Object p11, System.Object p12, System.Object p13, System.Object p14, System.Object p15, System.Object p16);
	/// <summary>
	/// Has one object slot fewer than delegate 820 before the LoopType, so the LoopType sits at p7
	/// instead of p8. Because binding is positional, a target written for one of these cannot serve
	/// the other.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate825(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, iTween.LoopType p7);
	/// <summary>
	/// Delegates 826 to 829 take three Nullable&lt;float&gt; slots after the leading object. They
	/// then add one, three, four and ten object slots respectively, so 829 has fourteen parameters.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate826(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Object p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate827(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Object p4, System.Object p5, System.Object p6);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate828(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Object p4, System.Object p5, System.Object p6, System.Object p7);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate829(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Object p4, System.Object p5, System.Object p6, System.Object p7, System.Object p8, System.Object p9, System.Object p10, System.Object p11, System.Object p12, System.Object p13);
	[HotfixDelegateAttribute]
	public delegate UIWidget __Gen_Hotfix_Delegate83(XLua.LuaTable p0);
	/// <summary>
	/// Delegates 830 to 834 all take a by-value Vector3. 830 adds a float, 831 an iTween.AxisType,
	/// and 832 both. 833 and 834 instead put a Nullable&lt;float&gt; ahead of the vector, and 834
	/// adds the AxisType after it.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate830(System.Object p0, UnityEngine.Vector3 p1, System.Single p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate831(System.Object p0, UnityEngine.Vector3 p1, iTween.AxisType p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate832(System.Object p0, UnityEngine.Vector3 p1, System.Single p2, iTween.AxisType p3);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate833(System.Object p0, System.Nullable<System.Single> p1, UnityEngine.Vector3 p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate834(System.Object p0, System.Nullable<System.Single> p1, UnityEngine.Vector3 p2, iTween.AxisType p3);
	/// <summary>
	/// Delegates have no default parameter values, so every invocation supplies all six arguments.
	/// That includes the bool p5 and each of the four Nullable&lt;float&gt; slots, even when those
	/// are null.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate835(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Boolean p5);
	[HotfixDelegateAttribute]
	public delegate Item __Gen_Hotfix_Delegate836(XLua.LuaTable p0);
	/// <summary>
	/// The global:: prefix makes BagData resolve from the global namespace, so a type with the same
	/// name declared inside XLua cannot take its place in this signature.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate837(XLua.LuaTable p0, global::BagData p1, System.Int32 p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate838(XLua.LuaTable p0, global::Gender p1, System.Boolean p2, System.Boolean p3);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Texture __Gen_Hotfix_Delegate839(XLua.LuaTable p0, System.Object p1, System.Int32 p2);
	/// <summary>
	/// Returns UIProgressBar.FillDirection, an enum and therefore a value type. The result is never
	/// null, and a target with nothing specific to return still produces some value of that type,
	/// such as its zero value.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UIProgressBar.FillDirection __Gen_Hotfix_Delegate84(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate840(XLua.LuaTable p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, System.Boolean p3);
	/// <summary>
	/// RolePart here, and IndependentPart in 843 and 845, are passed as their declared types rather
	/// than as System.Object. A target can use them directly without casting, and the compiler
	/// rejects arguments of any other type unless an implicit conversion exists.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate841(XLua.LuaTable p0, RolePart p1, System.Object p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate842(XLua.LuaTable p0, RolePart p1, System.Int32 p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate843(XLua.LuaTable p0, IndependentPart p1, System.Int32 p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate844(XLua.LuaTable p0, RolePart p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate845(XLua.LuaTable p0, IndependentPart p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate846(XLua.LuaTable p0, System.Object p1, System.Boolean p2, System.Boolean p3);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate847(XLua.LuaTable p0, System.Object p1, System.Single p2, System.Single p3, System.Single p4, System.Boolean p5);
	/// <summary>
	/// Receives an array of AnimRandTimeCell. The array reference is shared, so element
	/// replacements made by the target are visible to the caller, and a null or empty array is
	/// passed through unchanged.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate848(XLua.LuaTable p0, global::AnimRandTimeCell[] p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate849(XLua.LuaTable p0, BELROREN.TEAMIDX p1);
	/// <summary>
	/// Mirrors delegate 84: 84 returns a UIProgressBar.FillDirection for a LuaTable, while 85 takes
	/// one alongside the LuaTable and returns nothing.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate85(XLua.LuaTable p0, UIProgressBar.FillDirection p1);
	[HotfixDelegateAttribute]
	public delegate RoleController __Gen_Hotfix_Delegate850(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate DanceAnimator __Gen_Hotfix_Delegate851(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate Mount __Gen_Hotfix_Delegate852(XLua.LuaTable p0);
	/// <summary>
	/// Delegates 853, 854 and 857 all contain the run BELROREN.SOCIAL_ROOM_POS, Int32, Vector3 in
	/// that order, but at different offsets: starting at p2, p1 and p3. Arguments must follow each
	/// signature's own positions.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate853(XLua.LuaTable p0, System.Object p1, BELROREN.SOCIAL_ROOM_POS p2, System.Int32 p3, UnityEngine.Vector3 p4, System.Single p5);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate854(XLua.LuaTable p0, BELROREN.SOCIAL_ROOM_POS p1, System.Int32 p2, UnityEngine.Vector3 p3, UnityEngine.Vector3 p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate855(XLua.LuaTable p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2);
	/// <summary>
	/// Returns an XLua.LuaTable built from plain objects and two floats, with no LuaTable among its
	/// inputs, unlike most neighbours where the LuaTable comes first.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate856(System.Object p0, System.Object p1, System.Single p2, System.Single p3);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate857(XLua.LuaTable p0, System.Single p1, System.Object p2, BELROREN.SOCIAL_ROOM_POS p3, System.Int32 p4, UnityEngine.Vector3 p5, System.Single p6);
	/// <summary>
	/// Returns a bool from two Vector3 values. Both vectors are copies, so the target cannot change
	/// the caller's vectors through p1 or p2.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Boolean __Gen_Hotfix_Delegate858(XLua.LuaTable p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate859(XLua.LuaTable p0, global::BagData p1, System.Object p2, System.Int32 p3);
	/// <summary>
	/// Returns a float for a LuaTable and a by-value UnityEngine.Vector2. The Vector2, like every
	/// struct passed without ref, is copied on the call.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate86(XLua.LuaTable p0, UnityEngine.Vector2 p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate860(XLua.LuaTable p0, System.Int32 p1, System.Object p2, System.Object p3, System.Object p4, System.Object p5);
	[HotfixDelegateAttribute]
	public delegate BELROREN.ShenmiShopDetail __Gen_Hotfix_Delegate861(XLua.LuaTable p0, System.Int32 p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate862(XLua.LuaTable p0, System.Object p1, System.Object p2, System.Object p3, System.Int32 p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate863(XLua.LuaTable p0, global::TraceWindowType p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate864(XLua.LuaTable p0, System.Int32 p1, System.Object p2, System.Boolean p3);
	/// <summary>
	/// Takes and returns System.Object, so both the argument and the result may be null, and any
	/// value type passing through either one is boxed.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Object __Gen_Hotfix_Delegate865(System.Object p0);
	[HotfixDelegateAttribute]
	public delegate SingNote __Gen_Hotfix_Delegate866(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate867(System.Object p0, System.Object p1, System.Object p2, System.Boolean p3, System.Int32 p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate868(XLua.LuaTable p0, BmsNote p1, System.Single p2, System.Int32 p3);
	[HotfixDelegateAttribute]
	public delegate System.Boolean __Gen_Hotfix_Delegate869(XLua.LuaTable p0, System.Single p1, System.Single p2);
	[HotfixDelegateAttribute]
	public delegate UIPanel __Gen_Hotfix_Delegate87(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate870(XLua.LuaTable p0, System.Object p1, System.Object p2, System.Object p3, System.Single p4);
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate871(System.Object p0, System.Object p1, System.Object p2, System.Int32 p3);
	/// <summary>
	/// Returns a List&lt;BELROREN.DownloadFile&gt;, which is a reference type. The caller gets the
	/// same list object the target holds, so later additions or removals through either side are
	/// seen by both.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Collections.Generic.List<BELROREN.DownloadFile> __Gen_Hotfix_Delegate872(System.Object p0);
	[HotfixDelegateAttribute]
	public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate873(System.Object p0, System.Object p1);
	/// <summary>
	/// Takes no arguments at all, as do 877, 884, 901, 921 and 935. Its result can depend only on
	/// state the target reaches by itself.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate ThreeDUI __Gen_Hotfix_Delegate874();
	[HotfixDelegateAttribute]
	public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate875(XLua.LuaTable p0, global::UINames p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate876(XLua.LuaTable p0, global::UINames p1);
	[HotfixDelegateAttribute]
	public delegate TopUI __Gen_Hotfix_Delegate877();
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate878(XLua.LuaTable p0, global::TopName[] p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate879(XLua.LuaTable p0, System.Object p1, System.Single p2, System.Object p3);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate88(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate880(XLua.LuaTable p0, System.Int32 p1, System.Single p2, System.Object p3);
	[HotfixDelegateAttribute]
	public delegate System.Boolean __Gen_Hotfix_Delegate881(XLua.LuaTable p0, global::UINames p1);
	[HotfixDelegateAttribute]
	public delegate System.Boolean __Gen_Hotfix_Delegate882(global::TopName p0);
	[HotfixDelegateAttribute]
	public delegate BELROREN.RechargeInfo __Gen_Hotfix_Delegate883(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate WeddingSceneBuild __Gen_Hotfix_Delegate884();
	/// <summary>
	/// Its third object slot is followed by System.Net.Security.SslPolicyErrors, a flags enum. p3
	/// can therefore combine several error bits, and SslPolicyErrors.None (zero) means no bit is
	/// set.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Boolean __Gen_Hotfix_Delegate885(System.Object p0, System.Object p1, System.Object p2, System.Net.Security.SslPolicyErrors p3);
	/// <summary>
	/// The ushort result ranges from 0 to 65535. A target that computes 65536 as an int needs a
	/// cast, and in an unchecked context (ushort)65536 wraps to 0.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.UInt16 __Gen_Hotfix_Delegate886(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate System.IO.MemoryStream __Gen_Hotfix_Delegate887(XLua.LuaTable p0, System.Int32 p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate888(XLua.LuaTable p0, System.Object p1, System.Object p2, System.Int32 p3, System.Int32 p4, System.Boolean p5);
	/// <summary>
	/// p5 is a System.UInt32 and cannot be negative. In an unchecked context a caller casting -1 to
	/// it passes 4294967295.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate889(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Int32 p4, System.UInt32 p5, System.Boolean p6);
	[HotfixDelegateAttribute]
	public delegate System.Boolean __Gen_Hotfix_Delegate89(XLua.LuaTable p0, System.Boolean p1, System.Boolean p2, System.Boolean p3);
	/// <summary>
	/// p4 is object[] without the params modifier, so callers must build the array themselves or
	/// pass null. They cannot list the values as separate arguments.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate BELROREN.Downloader __Gen_Hotfix_Delegate890(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object[] p4);
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate891(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4, System.Object p5, System.Boolean p6);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate892(XLua.LuaTable p0, System.Object p1, System.Object p2, System.Object p3, System.Int32 p4, System.Int32 p5);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate893(XLua.LuaTable p0, System.Int32 p1, System.Object p2, System.Int32 p3, System.Int32 p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate894(XLua.LuaTable p0, BELROREN.PacketID p1, BELROREN.PacketID2 p2, System.Object p3);
	/// <summary>
	/// Pairs with delegate 886: 886 returns a ushort for a LuaTable, and 895 accepts one as p1.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate895(XLua.LuaTable p0, System.UInt16 p1);
	[HotfixDelegateAttribute]
	public delegate BELROREN.MsgDispatcher __Gen_Hotfix_Delegate896(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate BELROREN.PBChannel __Gen_Hotfix_Delegate897(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate898(XLua.LuaTable p0, System.Object p1, System.Int32 p2, System.Object p3, System.Object p4);
	[HotfixDelegateAttribute]
	public delegate System.Net.WebRequest __Gen_Hotfix_Delegate899(XLua.LuaTable p0, System.Object p1);
	/// <summary>
	/// Lands between 899 and 90 because "9" sorts after "899" and before "90" when names are
	/// compared as strings.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.MonoBehaviour __Gen_Hotfix_Delegate9(System.Object p0, System.Object p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate90(XLua.LuaTable p0, System.Object p1, System.Single p2, System.Single p3, System.Single p4, System.Single p5, System.Boolean p6);
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate900(System.Object p0, System.Int32 p1, System.Int32 p2);
	[HotfixDelegateAttribute]
	public delegate NotesTest __Gen_Hotfix_Delegate901();
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate902(System.Object p0, System.Object p1, System.Object p2, System.Object[] p3);
	/// <summary>
	/// Both out parameters must be assigned on every path that returns normally. The caller's
	/// variables need no prior value and hold the target's assignments once the call returns. Only
	/// the bool travels back as the return value.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Boolean __Gen_Hotfix_Delegate903(System.Object p0, out System.String p1, out System.Int32 p2);
	[HotfixDelegateAttribute]
	public delegate System.IO.Stream __Gen_Hotfix_Delegate904(System.Object p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Object __Gen_Hotfix_Delegate905(System.Object p0, System.Object p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Object[] __Gen_Hotfix_Delegate906(System.Object p0, System.Object p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Object[] __Gen_Hotfix_Delegate907(System.Object p0);
	[HotfixDelegateAttribute]
	public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate908(System.Object p0, System.Object p1, System.Object p2);
	/// <summary>
	/// Returns a byte array. The caller receives the array object itself, so writing into it also
	/// changes the target's copy if the target keeps a reference.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Byte[] __Gen_Hotfix_Delegate909(System.Object p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate91(XLua.LuaTable p0, System.Single p1, System.Single p2, System.Boolean p3);
	[HotfixDelegateAttribute]
	public delegate BELROREN.Downloader __Gen_Hotfix_Delegate910(System.Object p0, System.Object p1, System.Object p2);
	[HotfixDelegateAttribute]
	public delegate BELROREN.Downloader __Gen_Hotfix_Delegate911(System.Object p0, System.Object p1);
	[HotfixDelegateAttribute]
	public delegate Common.SceneAsyncLoader __Gen_Hotfix_Delegate912(System.Object p0);
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate913(System.Object p0, System.Object p1, System.Boolean p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate914(XLua.LuaTable p0, global::Common.UpdateState p1, System.Boolean p2, System.Object p3);
	/// <summary>
	/// Accepts a System.Int64 in p2, so values beyond the Int32 range, such as 5000000000, pass
	/// without truncation.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate915(System.Object p0, System.Object p1, System.Int64 p2);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.WWWForm __Gen_Hotfix_Delegate916(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate917(System.Object p0, System.Object p1, global::BELROREN.MEDIA_TYPE p2, System.Object p3, BELROREN.GAMEMODE p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate918(XLua.LuaTable p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4);
	[HotfixDelegateAttribute]
	public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate919(XLua.LuaTable p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate92(XLua.LuaTable p0, System.Object p1, UnityEngine.Vector2 p2);
	/// <summary>
	/// Takes a System.UInt64 in p2, which covers 0 to 18446744073709551615, with
	/// global::BELROREN.MEDIA_TYPE ahead of it in p1.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate920(System.Object p0, global::BELROREN.MEDIA_TYPE p1, System.UInt64 p2, System.Object p3);
	[HotfixDelegateAttribute]
	public delegate AvatarCameras __Gen_Hotfix_Delegate921();
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Camera __Gen_Hotfix_Delegate922(XLua.LuaTable p0, System.Object p1, System.Object p2, System.Object p3);
	/// <summary>
	/// Returns a bool for an object and an object array. The array follows the same rules as in
	/// delegate 890: no params expansion, and null is allowed.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Boolean __Gen_Hotfix_Delegate923(System.Object p0, System.Object[] p1);
	/// <summary>
	/// Takes a single float and nothing else, with no LuaTable and no object. A target therefore
	/// has only that number and its own reachable state to work with.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate924(System.Single p0);
	[HotfixDelegateAttribute]
	public delegate BELROREN.UIWindow __Gen_Hotfix_Delegate925(System.Object p0);
	[HotfixDelegateAttribute]
	public delegate global::BELROREN.WindowConfig __Gen_Hotfix_Delegate926(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate System.Object[] __Gen_Hotfix_Delegate927(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate System.Boolean __Gen_Hotfix_Delegate928(XLua.LuaTable p0, System.Object[] p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate929(XLua.LuaTable p0, System.Object p1);
	[HotfixDelegateAttribute]
	public delegate UIToggle __Gen_Hotfix_Delegate93(System.Int32 p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Component __Gen_Hotfix_Delegate930(XLua.LuaTable p0, System.Object p1, System.Object p2);
	/// <summary>
	/// Has a single out string, which must be assigned before each normal return, including with
	/// null, while the bool result is returned separately.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Boolean __Gen_Hotfix_Delegate931(XLua.LuaTable p0, out System.String p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate932(XLua.LuaTable p0, System.Object p1, global::UINames p2, System.Boolean p3);
	[HotfixDelegateAttribute]
	public delegate System.Collections.Generic.List<System.String> __Gen_Hotfix_Delegate933(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate934(XLua.LuaTable p0, LotteryHorseLampMsg p1);
	[HotfixDelegateAttribute]
	public delegate MusicBox __Gen_Hotfix_Delegate935();
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate936(XLua.LuaTable p0, System.Single p1, UIWidget.Pivot p2, System.Single p3);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate937(XLua.LuaTable p0, System.Object p1, System.Object p2, System.Single p3, System.Object p4, System.Object p5, System.Object p6);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Texture __Gen_Hotfix_Delegate938(XLua.LuaTable p0, System.Object p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Texture __Gen_Hotfix_Delegate939(XLua.LuaTable p0, System.Int32 p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate94(XLua.LuaTable p0, System.Object p1, System.Int32 p2);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Texture __Gen_Hotfix_Delegate940(XLua.LuaTable p0, System.Object p1, System.Object p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate941(XLua.LuaTable p0, System.Boolean p1, System.Object p2, System.Object p3, System.Object p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate942(XLua.LuaTable p0, HorseLampMsg p1);
	/// <summary>
	/// Returns UnityEngine.Color, a struct, so the result is never null. A target with no specific
	/// colour still returns some Color value, such as the zero value.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Color __Gen_Hotfix_Delegate943(XLua.LuaTable p0, System.Object p1);
	/// <summary>
	/// Returns a string from an Int32 and an object without any LuaTable argument. The string may
	/// be null, and an empty string is a distinct, non-null result.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.String __Gen_Hotfix_Delegate944(System.Int32 p0, System.Object p1);
	[HotfixDelegateAttribute]
	public delegate System.Object __Gen_Hotfix_Delegate945(BagData p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate946(System.Object p0, System.Object p1, System.Object p2, System.Single p3);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate947(XLua.LuaTable p0, System.Object p1, System.Object p2, System.Single p3);
	[HotfixDelegateAttribute]
	public delegate global::BELROREN.UserBlessInfo __Gen_Hotfix_Delegate948(XLua.LuaTable p0, System.Int32 p1);
	/// <summary>
	/// Returns an int from an array of global::ChatChannel. The array may be null or of length
	/// zero, and both reach the target as passed.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Int32 __Gen_Hotfix_Delegate949(XLua.LuaTable p0, global::ChatChannel[] p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate95(XLua.LuaTable p0, System.Object p1, AnimationOrTween.Direction p2);
	[HotfixDelegateAttribute]
	public delegate ChatChannelType __Gen_Hotfix_Delegate950(XLua.LuaTable p0, System.Int32 p1);
	[HotfixDelegateAttribute]
	public delegate ChatChannel __Gen_Hotfix_Delegate951(XLua.LuaTable p0, System.Object p1);
	[HotfixDelegateAttribute]
	public delegate UIInput __Gen_Hotfix_Delegate952(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate953(XLua.LuaTable p0, System.Int32 p1, System.Object p2, System.Object p3, System.Boolean p4);
	[HotfixDelegateAttribute]
	public delegate ChatInfo.ChatItemBase __Gen_Hotfix_Delegate954(XLua.LuaTable p0, System.Object p1);
	[HotfixDelegateAttribute]
	public delegate System.Int32 __Gen_Hotfix_Delegate955(XLua.LuaTable p0, ServerItem p1, ServerItem p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate956(XLua.LuaTable p0, System.String[] p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate957(XLua.LuaTable p0, System.Int32 p1, CoupleChangeRingWindow.ClickType p2);
	/// <summary>
	/// p1 is passed by ref, so the target works on the caller's own variable. Assigning a new value
	/// to p1, or changing its fields when the type is a struct, is visible to the caller after the
	/// call.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate958(XLua.LuaTable p0, ref BELROREN.CS_PacketRoomCreateReq p1);
	[HotfixDelegateAttribute]
	public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate959(XLua.LuaTable p0, System.Object p1, System.Int32 p2, System.Int32 p3);
	/// <summary>
	/// Takes three AnimationOrTween enum values after two objects. Delegate 97 uses the same first
	/// three parameters and drops the enable and disable conditions.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate ActiveAnimation __Gen_Hotfix_Delegate96(System.Object p0, System.Object p1, AnimationOrTween.Direction p2, AnimationOrTween.EnableCondition p3, AnimationOrTween.DisableCondition p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate960(XLua.LuaTable p0, GUIDE_INDEX p1);
	[HotfixDelegateAttribute]
	public delegate DanceMovieConfigCell.GameType __Gen_Hotfix_Delegate961(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate962(XLua.LuaTable p0, DanceMovieConfigCell.GameType p1);
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate963(System.Object p0, System.Int32 p1, System.Object p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate964(System.Object p0, System.Single p1, System.Object p2, System.Object p3);
	[HotfixDelegateAttribute]
	public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate965(XLua.LuaTable p0, System.Single p1, System.Object p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate966(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4);
	[HotfixDelegateAttribute]
	public delegate UISpriteAnimation __Gen_Hotfix_Delegate967(XLua.LuaTable p0);
	/// <summary>
	/// Delegates 968 to 970 each return a UnityEngine.Vector3 by value. 968 builds it from two
	/// floats and an int, 969 from a Vector2 and an int, and 970 from a single float, so the caller
	/// always receives a fresh copy.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate968(XLua.LuaTable p0, System.Single p1, System.Single p2, System.Int32 p3);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate969(XLua.LuaTable p0, UnityEngine.Vector2 p1, System.Int32 p2);
	[HotfixDelegateAttribute]
	public delegate ActiveAnimation __Gen_Hotfix_Delegate97(System.Object p0, System.Object p1, AnimationOrTween.Direction p2);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate970(XLua.LuaTable p0, System.Single p1);
	/// <summary>
	/// Takes four Vector3 arguments, each copied on the call, and returns an XLua.LuaTable, which
	/// may be null.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate971(System.Object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, UnityEngine.Vector3 p4);
	[HotfixDelegateAttribute]
	public delegate System.Collections.Generic.List<BELROREN.DanceMovie> __Gen_Hotfix_Delegate972(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate973(XLua.LuaTable p0, System.Object p1, System.Object p2, BELROREN.GAMEMODE p3, System.Int32 p4, System.Boolean p5);
	/// <summary>
	/// Ends the batch: "974" is the greatest name string present. It takes a LuaTable, a
	/// BELROREN.MessageType and an Int32, and returns nothing.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate974(XLua.LuaTable p0, BELROREN.MessageType p1, System.Int32 p2);
}
