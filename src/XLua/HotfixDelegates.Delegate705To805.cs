/*
 * Declares delegate types, each tagged with xLua's HotfixDelegate attribute, that fix the exact
 * signatures a Lua function must match to stand in for a C# method through xLua's hotfix
 * mechanism. No bodies, fields or shared state exist here; each type pins only the parameter
 * count, order and types (p0, p1, ...) and the return type. Most signatures open with an object or
 * LuaTable argument and continue with Unity value types, iTween enums and nullable floats.
 * Declarations are ordered by name as text, not by number, so 71 sits between 709 and 710, and 8
 * between 799 and 80.
 */
using System;
using XLua;

namespace XLua
{
	/// <summary>
	/// Takes a single LuaTable and returns an ActionCallBack, so a Lua function bound here gets one
	/// argument and must produce a value convertible to ActionCallBack; returning nothing leaves
	/// the caller with null or a conversion failure.
	/// </summary>
	[HotfixDelegate]
	public delegate ActionCallBack __Gen_Hotfix_Delegate705(LuaTable p0);

	/// <summary>
	/// Returns a LuaTable from an object, two Vector3 values and a bool; Vector3 is a struct passed
	/// by value, so anything the Lua side does to p1 or p2 does not reach the caller's variables.
	/// </summary>
	[HotfixDelegate]
	public delegate LuaTable __Gen_Hotfix_Delegate706(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, bool p3);
	
	/// <summary>
	/// Same shape as 708 except the second argument is a Vector3 rather than a Quaternion; the two
	/// are not interchangeable because delegate types match on exact parameter types.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate707(object p0, UnityEngine.Vector3 p1);
	
	/// <summary>
	/// Quaternion is passed by value like Vector3, so only the returned effects, not edits to p1,
	/// are seen by the caller; this delegate returns nothing, so p1 is input only.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate708(object p0, UnityEngine.Quaternion p1);
	
	/// <summary>
	/// The only signature in this set whose first parameter is an enum rather than an object or
	/// LuaTable; it compares two iTween.FunctionType values and returns bool, so a bound Lua
	/// function receives two enum values and must return a boolean.
	/// </summary>
	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate709(iTween.FunctionType p0, iTween.FunctionType p1);
	
	/// <summary>
	/// Placed here because names sort as text: "71" falls after "709" and before "710"; callers
	/// locate it by name, not by position.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate71(LuaTable p0, object p1, bool p2);
	
	/// <summary>
	/// Returns a float from a LuaTable and three floats; the three float arguments are plain
	/// values, so none of them can be absent, unlike the Nullable&lt;float&gt; arguments in the 713
	/// family.
	/// </summary>
	[HotfixDelegate]
	public delegate float __Gen_Hotfix_Delegate710(LuaTable p0, float p1, float p2, float p3);
	
	/// <summary>
	/// Here iTween.AxisType is a plain enum, so it always carries a value; compare 762 and later,
	/// where AxisType is nullable and may be absent.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate711(object p0, UnityEngine.Vector3 p1, float p2, iTween.AxisType p3, bool p4);
	
	/// <summary>
	/// Two arguments, an object and an iTween.FunctionType, no result; changing the order to
	/// enum-first would make it a different type from 709's pattern and break bindings.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate712(object p0, iTween.FunctionType p1);
	
	/// <summary>
	/// Starts a family of void signatures whose first five arguments are an object and four
	/// Nullable&lt;float&gt; values; a nullable float can be null, which a Lua function sees as no
	/// value and must not treat as 0.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate713(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4);
	
	/// <summary>
	/// Extends 713 by one object argument at p5, giving six parameters; a Lua function written for
	/// 713 would ignore p5 but still binds only to its own delegate type.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate714(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    object p5);
	
	/// <summary>
	/// Adds a Nullable&lt;iTween.EasingType&gt; at p6, so the easing can be absent; seven
	/// parameters in all, p0 to p6.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate715(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    object p5, System.Nullable<iTween.EasingType> p6);
	
	/// <summary>
	/// Jumps from seven to nine parameters by adding two objects at p7 and p8; no eight-parameter
	/// form of this family appears here.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate716(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    object p5, System.Nullable<iTween.EasingType> p6, object p7, object p8);
	
	/// <summary>
	/// Ten parameters, p0 to p9: the 716 shape plus one more object at p9.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate717(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    object p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9);
	
	/// <summary>
	/// Sixteen parameters, p0 to p15; after p6 every argument is an object, so type mistakes in
	/// those slots are not caught by the signature and must be handled by the receiving function.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate718(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    object p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, 
	    object p10, object p11, object p12, object p13, object p14, 
	    object p15);
	
	/// <summary>
	/// Same first five arguments as 713 but the easing sits at p5 instead of p6 as in 715, so
	/// despite equal prefixes these two are not positionally compatible.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate719(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<iTween.EasingType> p5);
	
	/// <summary>
	/// Returns bool from a LuaTable and an object; a Lua function bound here must return a boolean
	/// value for the caller to branch on.
	/// </summary>
	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate72(LuaTable p0, object p1);
	
	/// <summary>
	/// Opens a family keyed on a UnityEngine.Color at p3 after an object and two nullable floats;
	/// Color is a struct, so it is copied into the call.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate720(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3);
	
	/// <summary>
	/// Adds a nullable easing at p4, giving five parameters.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate721(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4);
	
	/// <summary>
	/// Seven parameters: the 721 shape plus two objects at p5 and p6.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate722(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6);
	
	/// <summary>
	/// Fifteen parameters, p0 to p14, with the only bool of this Color family before 736 sitting at
	/// p8 between objects.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate723(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, bool p8, object p9, 
	    object p10, object p11, object p12, object p13, object p14);
	
	/// <summary>
	/// Five nullable floats, p1 to p5, where 713 had four; the extra float shifts every later slot
	/// in the 725 to 730 family by one compared with the 714 to 718 family.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate724(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5);
	
	/// <summary>
	/// Seven parameters with the nullable easing at p6, matching 715's easing position but with a
	/// float rather than an object at p5.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate725(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6);
	
	/// <summary>
	/// Nine parameters: 725 plus objects at p7 and p8.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate726(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8);
	
	/// <summary>
	/// Ten parameters: 726 plus an object at p9.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate727(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9);
	
	/// <summary>
	/// Eleven parameters, ending with a non-nullable bool at p10 that always has a value.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate728(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, 
	    bool p10);
	
	/// <summary>
	/// Fourteen parameters: 728 plus objects at p11 to p13.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate729(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, 
	    bool p10, object p11, object p12, object p13);
	
	/// <summary>
	/// Returns a UnityEngine.GameObject built from a LuaTable, a Vector3 and a bool; the Lua side
	/// must return a GameObject or nil.
	/// </summary>
	[HotfixDelegate]
	public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate73(LuaTable p0, UnityEngine.Vector3 p1, bool p2);
	
	/// <summary>
	/// Seventeen parameters, p0 to p16, the longest of the 725 family; the bool at p10 is the only
	/// non-object after p6.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate730(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, 
	    bool p10, object p11, object p12, object p13, object p14, 
	    object p15, object p16);
	
	/// <summary>
	/// Eight parameters: the Color shape of 722 plus one more object at p7.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate731(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7);
	
	/// <summary>
	/// LoopType here is a plain enum and so always has a value, while easing in neighbouring
	/// signatures is nullable; this five-parameter form has no easing at all.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate732(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, iTween.LoopType p4);
	
	/// <summary>
	/// Six parameters: the nullable easing at p4 followed by a required LoopType at p5.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate733(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, 
	    iTween.LoopType p5);
	
	/// <summary>
	/// Eight parameters, LoopType moved to p7 after two objects; the loop type's position differs
	/// across these forms, so each needs its own delegate.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate734(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, iTween.LoopType p7);
	
	/// <summary>
	/// Nine parameters: 731 plus a trailing LoopType at p8.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate735(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, iTween.LoopType p8);
	
	/// <summary>
	/// Ten parameters: 735 plus a bool at p9.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate736(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, iTween.LoopType p8, bool p9);
	
	/// <summary>
	/// Thirteen parameters: 736 plus objects at p10 to p12.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate737(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, iTween.LoopType p8, bool p9, 
	    object p10, object p11, object p12);
	
	/// <summary>
	/// Sixteen parameters, p0 to p15, the longest Color form here.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate738(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, iTween.LoopType p8, bool p9, 
	    object p10, object p11, object p12, object p13, object p14, 
	    object p15);
	
	/// <summary>
	/// Seven parameters: five nullable floats, then a required LoopType at p6 with no easing slot.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate739(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, iTween.LoopType p6);
	
	/// <summary>
	/// Takes a LuaTable and a UnityEngine.KeyCode enum and returns nothing.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate74(LuaTable p0, UnityEngine.KeyCode p1);
	
	/// <summary>
	/// Eight parameters: 725 plus a LoopType at p7.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate740(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7);
	
	/// <summary>
	/// Ten parameters, LoopType at p9 after two objects.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate741(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, iTween.LoopType p9);
	
	/// <summary>
	/// Eleven parameters, LoopType at p10.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate742(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, 
	    iTween.LoopType p10);
	
	/// <summary>
	/// Twelve parameters: 742 plus a bool at p11.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate743(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, 
	    iTween.LoopType p10, bool p11);
	
	/// <summary>
	/// Fifteen parameters: 743 plus objects at p12 to p14.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate744(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, 
	    iTween.LoopType p10, bool p11, object p12, object p13, object p14);
	
	/// <summary>
	/// Eighteen parameters, p0 to p17, the longest LoopType form of this float family.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate745(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, 
	    iTween.LoopType p10, bool p11, object p12, object p13, object p14, 
	    object p15, object p16, object p17);
	
	/// <summary>
	/// Only three nullable floats after the object, giving four parameters; opens a shorter family
	/// whose easing sits at p4.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate746(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3);
	
	/// <summary>
	/// Five parameters, nullable easing at p4.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate747(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4);
	
	/// <summary>
	/// Seven parameters: 747 plus objects at p5 and p6.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate748(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6);
	
	/// <summary>
	/// Eight parameters: 748 plus an object at p7.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate749(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7);
	
	/// <summary>
	/// Takes a LuaTable and two bools; both flags always carry a value.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate75(LuaTable p0, bool p1, bool p2);
	
	/// <summary>
	/// Nine parameters, with a bool at p8 after three objects.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate750(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, bool p8);
	
	/// <summary>
	/// Twelve parameters: 750 plus objects at p9 to p11.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate751(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, bool p8, object p9, 
	    object p10, object p11);
	
	/// <summary>
	/// Fifteen parameters: 751 plus objects at p12 to p14.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate752(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, bool p8, object p9, 
	    object p10, object p11, object p12, object p13, object p14);
	
	/// <summary>
	/// Six parameters: the three-float shape with easing at p4 and a required LoopType at p5.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate753(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    iTween.LoopType p5);
	
	/// <summary>
	/// Eight parameters, LoopType at p7.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate754(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, iTween.LoopType p7);
	
	/// <summary>
	/// Nine parameters, LoopType at p8.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate755(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, iTween.LoopType p8);
	
	/// <summary>
	/// Ten parameters: 755 plus a bool at p9.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate756(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, iTween.LoopType p8, bool p9);
	
	/// <summary>
	/// Thirteen parameters: 756 plus objects at p10 to p12.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate757(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, iTween.LoopType p8, bool p9, 
	    object p10, object p11, object p12);
	
	/// <summary>
	/// Sixteen parameters, p0 to p15.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate758(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, iTween.LoopType p8, bool p9, 
	    object p10, object p11, object p12, object p13, object p14, 
	    object p15);
	
	/// <summary>
	/// Opens a family with a UnityEngine.Vector3 at p3 after an object and two nullable floats; the
	/// vector is copied in as a value.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate759(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3);
	
	/// <summary>
	/// Returns a UnityEngine.Object from a LuaTable alone; the Lua function must return such an
	/// object or nil.
	/// </summary>
	[HotfixDelegate]
	public delegate UnityEngine.Object __Gen_Hotfix_Delegate76(LuaTable p0);
	
	/// <summary>
	/// Five parameters with a required AxisType at p4; 760 and 761 differ only in whether p4 is an
	/// AxisType or a nullable easing, so they cannot share bindings.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate760(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, iTween.AxisType p4);
	
	/// <summary>
	/// Five parameters, nullable easing at p4.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate761(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4);
	
	/// <summary>
	/// Six parameters: both AxisType and easing are nullable here, at p4 and p5.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate762(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, 
	    System.Nullable<iTween.EasingType> p5);
	
	/// <summary>
	/// Eight parameters: 761 plus objects at p5 to p7.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate763(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7);
	
	/// <summary>
	/// Nine parameters: 762 plus objects at p6 to p8; the extra AxisType slot shifts those objects
	/// one place later than in 763.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate764(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, 
	    System.Nullable<iTween.EasingType> p5, object p6, object p7, object p8);
	
	/// <summary>
	/// Eleven parameters: 763 plus objects at p8 to p10.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate765(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, object p8, object p9, 
	    object p10);
	
	/// <summary>
	/// Twelve parameters: 764 plus objects at p9 to p11.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate766(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, 
	    System.Nullable<iTween.EasingType> p5, object p6, object p7, object p8, object p9, 
	    object p10, object p11);
	
	/// <summary>
	/// Fourteen parameters: 765 plus objects at p11 to p13.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate767(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, object p8, object p9, 
	    object p10, object p11, object p12, object p13);
	
	/// <summary>
	/// Fifteen parameters: 766 plus objects at p12 to p14.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate768(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, 
	    System.Nullable<iTween.EasingType> p5, object p6, object p7, object p8, object p9, 
	    object p10, object p11, object p12, object p13, object p14);
	
	/// <summary>
	/// Thirteen parameters: 727 plus objects at p10 to p12.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate769(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, 
	    object p10, object p11, object p12);
	
	/// <summary>
	/// Returns a UIPopupList.LegacyEvent from a LuaTable.
	/// </summary>
	[HotfixDelegate]
	public delegate UIPopupList.LegacyEvent __Gen_Hotfix_Delegate77(LuaTable p0);
	
	/// <summary>
	/// Nineteen parameters, p0 to p18, including a Nullable&lt;Vector3&gt; at p7 and nullable
	/// AxisType and float at p8 and p9; a null p7 means no vector, not a zero vector.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate770(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, System.Nullable<UnityEngine.Vector3> p7, System.Nullable<iTween.AxisType> p8, System.Nullable<float> p9, 
	    object p10, object p11, object p12, object p13, object p14, 
	    object p15, object p16, object p17, object p18);
	
	/// <summary>
	/// Same length and layout as 770 except p7 is an object rather than a Nullable&lt;Vector3&gt;,
	/// so the two are separate types despite nineteen matching slots otherwise.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate771(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, System.Nullable<iTween.AxisType> p8, System.Nullable<float> p9, 
	    object p10, object p11, object p12, object p13, object p14, 
	    object p15, object p16, object p17, object p18);
	
	/// <summary>
	/// Seven parameters: the Vector3 shape with easing at p4 and objects at p5 and p6.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate772(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6);
	
	/// <summary>
	/// Seventeen parameters, p0 to p16, with object at p5 and nullable AxisType and float at p6 and
	/// p7.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate773(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, System.Nullable<iTween.AxisType> p6, System.Nullable<float> p7, object p8, object p9, 
	    object p10, object p11, object p12, object p13, object p14, 
	    object p15, object p16);
	
	/// <summary>
	/// Seventeen parameters like 773 but p5 is a Nullable&lt;Vector3&gt; instead of an object.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate774(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    System.Nullable<UnityEngine.Vector3> p5, System.Nullable<iTween.AxisType> p6, System.Nullable<float> p7, object p8, object p9, 
	    object p10, object p11, object p12, object p13, object p14, 
	    object p15, object p16);
	
	/// <summary>
	/// Ten parameters: 725 plus a required LoopType at p7 and objects at p8 and p9.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate775(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9);
	
	/// <summary>
	/// Eleven parameters: 775 plus an object at p10.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate776(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9, 
	    object p10);
	
	/// <summary>
	/// Fourteen parameters: 775 plus objects at p10 to p13.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate777(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9, 
	    object p10, object p11, object p12, object p13);
	
	/// <summary>
	/// Twenty parameters, p0 to p19, tied with 779 as the longest signatures here; p8 is a
	/// Nullable&lt;Vector3&gt;.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate778(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, System.Nullable<UnityEngine.Vector3> p8, System.Nullable<iTween.AxisType> p9, 
	    System.Nullable<float> p10, object p11, object p12, object p13, object p14, 
	    object p15, object p16, object p17, object p18, object p19);
	
	/// <summary>
	/// Twenty parameters like 778 but p8 is an object rather than a Nullable&lt;Vector3&gt;.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate779(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, 
	    System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, System.Nullable<iTween.AxisType> p9, 
	    System.Nullable<float> p10, object p11, object p12, object p13, object p14, 
	    object p15, object p16, object p17, object p18, object p19);
	
	/// <summary>
	/// Returns an int from a LuaTable; the Lua function must return a number convertible to int.
	/// </summary>
	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate78(LuaTable p0);

	/// <summary>
	/// Five parameters with a required LoopType at p4 and no easing slot.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate780(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, iTween.LoopType p4);
	
	/// <summary>
	/// Six parameters: nullable easing at p4 then a required LoopType at p5.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate781(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    iTween.LoopType p5);
	
	/// <summary>
	/// Eight parameters: 781 plus objects at p6 and p7.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate782(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    iTween.LoopType p5, object p6, object p7);
	
	/// <summary>
	/// Nine parameters: 782 plus an object at p8.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate783(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    iTween.LoopType p5, object p6, object p7, object p8);
	
	/// <summary>
	/// Twelve parameters: 783 plus objects at p9 to p11.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate784(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    iTween.LoopType p5, object p6, object p7, object p8, object p9, 
	    object p10, object p11);
	
	/// <summary>
	/// Eighteen parameters, p0 to p17, with nullable AxisType and float at p7 and p8.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate785(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    iTween.LoopType p5, object p6, System.Nullable<iTween.AxisType> p7, System.Nullable<float> p8, object p9, 
	    object p10, object p11, object p12, object p13, object p14, 
	    object p15, object p16, object p17);
	
	/// <summary>
	/// Eighteen parameters like 785 but p6 is a Nullable&lt;Vector3&gt; instead of an object.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate786(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, 
	    iTween.LoopType p5, System.Nullable<UnityEngine.Vector3> p6, System.Nullable<iTween.AxisType> p7, System.Nullable<float> p8, object p9, 
	    object p10, object p11, object p12, object p13, object p14, 
	    object p15, object p16, object p17);
	
	/// <summary>
	/// Ends with a UnityEngine.Vector3[]; arrays are reference types, so element changes made by
	/// the Lua side are visible to the caller, and the array itself may be null.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate787(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, UnityEngine.Vector3[] p4);
	
	/// <summary>
	/// Eight parameters, the Vector3[] last at p7 after four objects.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate788(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, 
	    object p5, object p6, UnityEngine.Vector3[] p7);
	
	/// <summary>
	/// Seven parameters, Vector3[] at p6 after three objects.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate789(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, 
	    object p5, UnityEngine.Vector3[] p6);
	
	/// <summary>
	/// Returns a float from a LuaTable alone.
	/// </summary>
	[HotfixDelegate]
	public delegate float __Gen_Hotfix_Delegate79(LuaTable p0);
	
	/// <summary>
	/// Four parameters with an object at p3 where 759 has a Vector3; this slot accepts any
	/// reference or boxed value.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate790(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3);
	
	/// <summary>
	/// Five parameters: 790 plus a nullable easing at p4.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate791(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4);
	
	/// <summary>
	/// Seven parameters: 791 plus objects at p5 and p6.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate792(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6);
	
	/// <summary>
	/// Eight parameters: 792 plus an object at p7.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate793(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7);
	
	/// <summary>
	/// Four parameters ending in a Vector3[] at p3, with no easing or loop slots.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate794(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3[] p3);
	
	/// <summary>
	/// Six parameters, required LoopType at p4 before the Vector3[] at p5.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate795(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, iTween.LoopType p4, 
	    UnityEngine.Vector3[] p5);
	
	/// <summary>
	/// Nine parameters, LoopType at p7 and Vector3[] at p8.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate796(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, 
	    object p5, object p6, iTween.LoopType p7, UnityEngine.Vector3[] p8);
	
	/// <summary>
	/// Eleven parameters, adding a bool at p8 and a Nullable&lt;Vector3&gt; at p9 before the
	/// trailing Vector3[].
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate797(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, 
	    object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, 
	    UnityEngine.Vector3[] p10);
	
	/// <summary>
	/// Fourteen parameters: 797's shape with objects at p10 to p12 before the Vector3[] at p13.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate798(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, 
	    object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, 
	    object p10, object p11, object p12, UnityEngine.Vector3[] p13);
	
	/// <summary>
	/// Nineteen parameters, p0 to p18, with the Vector3[] last at p18.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate799(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, 
	    object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, 
	    System.Nullable<iTween.AxisType> p10, System.Nullable<float> p11, object p12, object p13, object p14, 
	    object p15, object p16, object p17, UnityEngine.Vector3[] p18);
	
	/// <summary>
	/// Returns a string from a single object; placed here because "8" sorts after "799" as text.
	/// </summary>
	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate8(object p0);
	
	/// <summary>
	/// Takes a LuaTable, an object, a bool and a float, all required except the object, which may
	/// be null.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate80(LuaTable p0, object p1, bool p2, float p3);
	/// <summary>
	/// Nineteen parameters like 799 except p9 is an object rather than a Nullable&lt;Vector3&gt;.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate800(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, 
	    object p5, object p6, iTween.LoopType p7, bool p8, object p9, 
	    System.Nullable<iTween.AxisType> p10, System.Nullable<float> p11, object p12, object p13, object p14, 
	    object p15, object p16, object p17, UnityEngine.Vector3[] p18);
	
	/// <summary>
	/// Eight parameters, LoopType at p6 and Vector3[] at p7.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate801(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, 
	    object p5, iTween.LoopType p6, UnityEngine.Vector3[] p7);
	
	/// <summary>
	/// Five parameters with a required LoopType at p3 followed by an object at p4.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate802(object p0, System.Nullable<float> p1, System.Nullable<float> p2, iTween.LoopType p3, object p4);
	
	/// <summary>
	/// Six parameters: 802 plus a nullable easing at p5.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate803(object p0, System.Nullable<float> p1, System.Nullable<float> p2, iTween.LoopType p3, object p4, 
	    System.Nullable<iTween.EasingType> p5);
	
	/// <summary>
	/// Eight parameters: 792's shape plus a required LoopType at p7.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate804(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, iTween.LoopType p7);
	
	/// <summary>
	/// Nine parameters: 793's shape plus a required LoopType at p8.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate805(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, 
	    object p5, object p6, object p7, iTween.LoopType p8);

}
