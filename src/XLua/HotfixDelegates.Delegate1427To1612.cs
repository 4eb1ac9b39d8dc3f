/*
 * Declares a flat set of public delegate types in the XLua namespace, each marked with xLua's
 * HotfixDelegateAttribute so its hotfix support can use them as typed call shapes when a C# method
 * is replaced by a Lua function. The types share no state and need no call order; a type matters
 * only through its exact parameter list, parameter modifiers and return type. Many parameters are
 * widened to object, which accepts any reference. Parameters declared as structs, enums or
 * primitives keep those types, so struct arguments pass without boxing. The types are ordered by
 * their numeric suffix compared as text, not as a number.
 */
using XLua;
using System.Collections.Generic;


namespace XLua
{
	/// <summary>
	/// Takes one object and returns a Color32 by value; Color32 packs four bytes, so the result
	/// travels as a small struct copy rather than as a reference.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Color32 __Gen_Hotfix_Delegate1427(object p0);
	/// <summary>
	/// Eight parameters in a fixed order: a LuaTable, two objects, then Color32, bool, float and
	/// two ints. Swapping the two trailing ints still compiles because both are int, so only the
	/// call site's argument order keeps them apart.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1428(XLua.LuaTable p0, object p1, object p2, UnityEngine.Color32 p3, bool p4, float p5, int p6, int p7);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Rigidbody __Gen_Hotfix_Delegate1429(XLua.LuaTable p0);
	/// <summary>
	/// The text ordering places 143 after 1429 and before 1430. A delegate looked up by number
	/// should therefore not be expected at its numeric position in this list.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate143(XLua.LuaTable p0, object p1, object p2, object p3, object p4, object p5);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Rigidbody[] __Gen_Hotfix_Delegate1430(XLua.LuaTable p0);
	/// <summary>
	/// 1431 and 1432 take the same LuaTable and two floats but return Coroutine and IEnumerator
	/// respectively. A delegate type fixes its return type, so a target fitting one cannot be bound
	/// to the other even though the parameters line up.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Coroutine __Gen_Hotfix_Delegate1431(XLua.LuaTable p0, float p1, float p2);
	[HotfixDelegateAttribute]
	public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate1432(XLua.LuaTable p0, float p1, float p2);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Rigidbody __Gen_Hotfix_Delegate1433(XLua.LuaTable p0, object p1);
	/// <summary>
	/// Returns a List of Collider by reference. The signature does not say whether the list is new
	/// or shared with the target, so a caller that mutates it should not assume it owns it.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Collections.Generic.List<UnityEngine.Collider> __Gen_Hotfix_Delegate1434(XLua.LuaTable p0, object p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Rigidbody2D __Gen_Hotfix_Delegate1435(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Rigidbody2D[] __Gen_Hotfix_Delegate1436(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Rigidbody2D __Gen_Hotfix_Delegate1437(XLua.LuaTable p0, object p1);
	/// <summary>
	/// Starts with object instead of LuaTable, so the first argument may be any reference,
	/// including null. The single float comes last, after three objects.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Collections.Generic.List<UnityEngine.Collider2D> __Gen_Hotfix_Delegate1438(object p0, object p1, object p2, float p3);
	/// <summary>
	/// Takes two bools and returns a Vector3, so neither the arguments nor the result involve a
	/// heap object.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1439(bool p0, bool p1);
	[HotfixDelegateAttribute]
	public delegate UIDrawCall.OnRenderCallback __Gen_Hotfix_Delegate144(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.SkeletonGraphic __Gen_Hotfix_Delegate1440(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.SkeletonDataAsset __Gen_Hotfix_Delegate1441(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.SkeletonGraphic __Gen_Hotfix_Delegate1442(object p0, object p1);
	/// <summary>
	/// CanvasUpdate is passed as its own enum type. C# does not range-check enums, so an integer
	/// cast to CanvasUpdate still type-checks even if it names no defined member.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1443(XLua.LuaTable p0, UnityEngine.UI.CanvasUpdate p1);
	[HotfixDelegateAttribute]
	public delegate Spine.AnimationState __Gen_Hotfix_Delegate1444(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.MeshGenerator __Gen_Hotfix_Delegate1445(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Mesh __Gen_Hotfix_Delegate1446(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.MeshRenderer __Gen_Hotfix_Delegate1447(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.MeshFilter __Gen_Hotfix_Delegate1448(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.Modules.SkeletonPartsRenderer __Gen_Hotfix_Delegate1449(object p0, object p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate145(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.Modules.SkeletonRenderSeparator __Gen_Hotfix_Delegate1450(object p0, int p1, int p2, int p3, int p4, bool p5);
	/// <summary>
	/// Has no parameters, so only parameterless targets fit it. The result is a Dictionary keyed by
	/// SlotBlendModes.MaterialTexturePair and holding Material values.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Collections.Generic.Dictionary<Spine.Unity.Modules.SlotBlendModes.MaterialTexturePair, UnityEngine.Material> __Gen_Hotfix_Delegate1451();
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Material __Gen_Hotfix_Delegate1452(object p0, object p1);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.WaitForSpineAnimationComplete __Gen_Hotfix_Delegate1453(XLua.LuaTable p0, object p1);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.WaitForSpineEvent __Gen_Hotfix_Delegate1454(XLua.LuaTable p0, object p1, object p2, bool p3);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.WaitForSpineTrackEntryEnd __Gen_Hotfix_Delegate1455(XLua.LuaTable p0, object p1);
	[HotfixDelegateAttribute]
	public delegate Spine.TrackEntry __Gen_Hotfix_Delegate1456(XLua.LuaTable p0, object p1, bool p2);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.SkeletonAnimation __Gen_Hotfix_Delegate1457(object p0, object p1);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.SkeletonAnimation __Gen_Hotfix_Delegate1458(object p0);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.SkeletonAnimator.MecanimTranslator __Gen_Hotfix_Delegate1459(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate146(XLua.LuaTable p0, UnityEngine.Vector4 p1);
	[HotfixDelegateAttribute]
	public delegate System.Collections.Generic.Dictionary<UnityEngine.Material, UnityEngine.Material> __Gen_Hotfix_Delegate1460(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate System.Collections.Generic.Dictionary<Spine.Slot, UnityEngine.Material> __Gen_Hotfix_Delegate1461(XLua.LuaTable p0);
	/// <summary>
	/// MeshGenerator.Settings is passed without ref. If that type is a struct, the callee works on
	/// a copy, and any change it makes does not reach the caller's value.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1462(XLua.LuaTable p0, Spine.Unity.MeshGenerator.Settings p1);
	/// <summary>
	/// 1463, 1464 and 1465 all return PolygonCollider2D and differ only in their parameters. They
	/// take five objects and a bool, four objects and a bool, and three objects, two bools and a
	/// float. An argument list one object shorter matches a different type, so the choice must be
	/// exact.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.PolygonCollider2D __Gen_Hotfix_Delegate1463(object p0, object p1, object p2, object p3, object p4, bool p5);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.PolygonCollider2D __Gen_Hotfix_Delegate1464(object p0, object p1, object p2, object p3, bool p4);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.PolygonCollider2D __Gen_Hotfix_Delegate1465(object p0, object p1, object p2, bool p3, bool p4, float p5);
	/// <summary>
	/// Returns Bounds by value from an object and a float. The caller gets its own copy of the
	/// struct, and editing it changes nothing held elsewhere.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1466(object p0, float p1);
	/// <summary>
	/// The SkeletonUtilityBone.Mode enum is second here but fourth in 1468, after two extra
	/// objects. Both types end with three bools, so their argument lists cannot be swapped.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate1467(XLua.LuaTable p0, Spine.Unity.SkeletonUtilityBone.Mode p1, bool p2, bool p3, bool p4);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate1468(XLua.LuaTable p0, object p1, object p2, Spine.Unity.SkeletonUtilityBone.Mode p3, bool p4, bool p5, bool p6);
	/// <summary>
	/// Returns a LuaTable from three objects and three bools. 1470 below is the same shape with one
	/// bool fewer.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate1469(object p0, object p1, object p2, bool p3, bool p4, bool p5);
	[HotfixDelegateAttribute]
	public delegate UIWidget.Pivot __Gen_Hotfix_Delegate147(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate1470(object p0, object p1, object p2, bool p3, bool p4);
	[HotfixDelegateAttribute]
	public delegate Spine.Unity.SpineAttachment.Hierarchy __Gen_Hotfix_Delegate1471(object p0);
	[HotfixDelegateAttribute]
	public delegate Spine.Attachment __Gen_Hotfix_Delegate1472(object p0, object p1);
	/// <summary>
	/// Nine parameters alternate between objects and bools: one object, three bools, three objects,
	/// then two bools. Five bools can only be told apart by position, so a call site must follow
	/// this order exactly.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate XLua.LuaTable __Gen_Hotfix_Delegate1473(object p0, bool p1, bool p2, bool p3, object p4, object p5, object p6, bool p7, bool p8);
	[HotfixDelegateAttribute]
	public delegate Spine.Bone __Gen_Hotfix_Delegate1474(object p0, object p1);
	[HotfixDelegateAttribute]
	public delegate Spine.BoneData __Gen_Hotfix_Delegate1475(object p0, object p1);
	/// <summary>
	/// 1476 to 1479 all return string, from inputs of three ints, two ints, one int plus four
	/// objects, and a single bool.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate string __Gen_Hotfix_Delegate1476(int p0, int p1, int p2);
	[HotfixDelegateAttribute]
	public delegate string __Gen_Hotfix_Delegate1477(int p0, int p1);
	[HotfixDelegateAttribute]
	public delegate string __Gen_Hotfix_Delegate1478(int p0, object p1, object p2, object p3, object p4);
	[HotfixDelegateAttribute]
	public delegate string __Gen_Hotfix_Delegate1479(bool p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate148(XLua.LuaTable p0, UIWidget.Pivot p1);
	[HotfixDelegateAttribute]
	public delegate System.Collections.Generic.Dictionary<string, string> __Gen_Hotfix_Delegate1480(object p0);
	/// <summary>
	/// Takes BELROREN.MONEYTYPE as its own enum type and returns a string.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate string __Gen_Hotfix_Delegate1481(BELROREN.MONEYTYPE p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1482(int p0, object p1, object p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1483(int p0, object p1, object p2, object p3);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1484(int p0, object p1, int p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1485(object p0, int p1, int p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1486(object p0, object p1, int p2, object p3, int p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1487(object p0, bool p1, int p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1488(object p0, string[] p1);
	/// <summary>
	/// Returns UIScrollViewLoop.LoopItemInfo as declared. 1490 below passes the same type by ref.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UIScrollViewLoop.LoopItemInfo __Gen_Hotfix_Delegate1489(XLua.LuaTable p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate149(XLua.LuaTable p0);
	/// <summary>
	/// LoopItemInfo is passed by ref, so the callee works on the caller's own variable. If
	/// LoopItemInfo is a struct, field writes made by the callee are visible to the caller after
	/// the call, whereas a plain copy would lose them.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1490(XLua.LuaTable p0, ref UIScrollViewLoop.LoopItemInfo p1, int p2, object p3);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1491(XLua.LuaTable p0, object p1, object p2, int p3, object p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1492(XLua.LuaTable p0, object p1, object p2, int p3, int p4, object p5);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1493(XLua.LuaTable p0, object p1, int p2, int p3, object p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1494(XLua.LuaTable p0, object p1, object p2, int p3, int p4, object p5, bool p6);
	/// <summary>
	/// A string cannot be changed in place, so the ref lets the callee leave a different string in
	/// the caller's variable as well as returning a byte array. The caller must pass an assignable
	/// variable, not an expression.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate byte[] __Gen_Hotfix_Delegate1495(XLua.LuaTable p0, ref string p1);
	[HotfixDelegateAttribute]
	public delegate byte[] __Gen_Hotfix_Delegate1496(XLua.LuaTable p0, object p1);
	/// <summary>
	/// out requires any C# method bound here to assign p2 on every return path. The caller's Camera
	/// variable does not need a value before the call.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1497(XLua.LuaTable p0, object p1, out UnityEngine.Camera p2);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate1498(XLua.LuaTable p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, float p4);
	/// <summary>
	/// Matrix4x4 holds sixteen floats, which is 64 bytes. Passing it by ref avoids copying it and
	/// lets the callee change the caller's matrix in place. The Vector4 goes by value, so changes
	/// to it stay inside the callee.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1499(ref UnityEngine.Matrix4x4 p0, UnityEngine.Vector4 p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate15(object p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate150(XLua.LuaTable p0, object p1);
	/// <summary>
	/// 1500 and 1501 take no arguments. One returns a Dictionary mapping string to string[], the
	/// other a bare string[].
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Collections.Generic.Dictionary<string, string[]> __Gen_Hotfix_Delegate1500();
	[HotfixDelegateAttribute]
	public delegate string[] __Gen_Hotfix_Delegate1501();
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate1502(float p0, float p1, float p2);
	/// <summary>
	/// 1503 and 1504 mirror each other as char to int and int to char. 1505 to 1507 pair Color with
	/// int, and with uint, in the same way. Only the shapes mirror; the signatures do not say
	/// whether bound methods undo each other.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate int __Gen_Hotfix_Delegate1503(char p0);
	[HotfixDelegateAttribute]
	public delegate char __Gen_Hotfix_Delegate1504(int p0);
	[HotfixDelegateAttribute]
	public delegate int __Gen_Hotfix_Delegate1505(UnityEngine.Color p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Color __Gen_Hotfix_Delegate1506(int p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Color __Gen_Hotfix_Delegate1507(uint p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1508(UnityEngine.Rect p0, int p1, int p2);
	/// <summary>
	/// 1509 is 1508 with a trailing bool. Both start with a Rect and two ints, but the extra
	/// argument means a target for one does not bind to the other.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1509(UnityEngine.Rect p0, int p1, int p2, bool p3);
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate151(XLua.LuaTable p0, int p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1510(UnityEngine.Rect p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1511(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2, UnityEngine.Vector2 p3);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1512(object p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1513(object p0, bool p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1514(object p0, object p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1515(object p0, object p1, bool p2);
	/// <summary>
	/// Four ref parameters follow the object and two bools: a Matrix4x4, two Vector3 and a bool.
	/// All four point at caller storage, so one call can return several results, and each must be
	/// an assignable variable.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1516(object p0, bool p1, bool p2, ref UnityEngine.Matrix4x4 p3, ref UnityEngine.Vector3 p4, ref UnityEngine.Vector3 p5, ref bool p6);
	/// <summary>
	/// The Vector3 comes in by ref yet a Vector3 is also returned. The callee may therefore both
	/// rewrite the caller's vector and hand back a separate value.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1517(ref UnityEngine.Vector3 p0, float p1, float p2);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1518(ref UnityEngine.Vector2 p0, float p1, float p2);
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate1519(float p0, float p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate152(XLua.LuaTable p0, float p1, float p2, float p3, float p4);
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate1520(float p0, float p1, float p2, float p3);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1521(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, float p2, float p3);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1522(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, float p2, float p3);
	/// <summary>
	/// Same shape as 1521 and 1522 with Quaternion in place of the vector type: two values of that
	/// type followed by two floats.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Quaternion __Gen_Hotfix_Delegate1523(UnityEngine.Quaternion p0, UnityEngine.Quaternion p1, float p2, float p3);
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate1524(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2);
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate1525(object p0, UnityEngine.Vector2 p1);
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate1526(object p0, UnityEngine.Vector2 p1, object p2);
	/// <summary>
	/// 1527 maps a UIWidget.Pivot to a Vector2 and 1528 maps a Vector2 back to a Pivot.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1527(UIWidget.Pivot p0);
	[HotfixDelegateAttribute]
	public delegate UIWidget.Pivot __Gen_Hotfix_Delegate1528(UnityEngine.Vector2 p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1529(object p0, float p1, float p2);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate153(XLua.LuaTable p0, object p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1530(object p0, UIWidget.Pivot p1, float p2, float p3, int p4, int p5);
	/// <summary>
	/// 1531 extends 1530 with two more ints. Both start with an object, a Pivot and two floats.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1531(object p0, UIWidget.Pivot p1, float p2, float p3, int p4, int p5, int p6, int p7);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1532(object p0, float p1, float p2, float p3, float p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1533(object p0, float p1, float p2, float p3, float p4, int p5, int p6);
	/// <summary>
	/// Nine parameters: an object, four floats and four ints. Values of the same type have nothing
	/// but position to tell them apart.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1534(object p0, float p1, float p2, float p3, float p4, int p5, int p6, int p7, int p8);
	[HotfixDelegateAttribute]
	public delegate int __Gen_Hotfix_Delegate1535(float p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1536(UnityEngine.Vector2 p0, object p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1537(UnityEngine.Vector3 p0, object p1, object p2, object p3);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1538(object p0, UnityEngine.Vector3 p1, object p2, object p3);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1539(object p0, UnityEngine.Vector3 p1, object p2);
	[HotfixDelegateAttribute]
	public delegate bool __Gen_Hotfix_Delegate154(XLua.LuaTable p0, bool p1, bool p2);
	[HotfixDelegateAttribute]
	public delegate BMSymbol __Gen_Hotfix_Delegate1540(object p0, int p1, int p2);
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate1541(int p0, int p1);
	/// <summary>
	/// Returns NGUIText.GlyphInfo, a nested type named as written, from two ints.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate NGUIText.GlyphInfo __Gen_Hotfix_Delegate1542(int p0, int p1);
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate1543(object p0, int p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Color __Gen_Hotfix_Delegate1544(object p0, int p1);
	[HotfixDelegateAttribute]
	public delegate string __Gen_Hotfix_Delegate1545(float p0);
	[HotfixDelegateAttribute]
	public delegate bool __Gen_Hotfix_Delegate1546(object p0, ref int p1);
	/// <summary>
	/// Nine parameters, six of them ref: two ints and four bools. Besides the bool result, the
	/// callee may rewrite any of these, so a caller reading them afterwards sees the callee's
	/// values.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate bool __Gen_Hotfix_Delegate1547(object p0, ref int p1, object p2, bool p3, ref int p4, ref bool p5, ref bool p6, ref bool p7, ref bool p8);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1548(object p0, int p1, float p2);
	[HotfixDelegateAttribute]
	public delegate int __Gen_Hotfix_Delegate1549(object p0, object p1, UnityEngine.Vector2 p2);
	[HotfixDelegateAttribute]
	public delegate bool __Gen_Hotfix_Delegate155(XLua.LuaTable p0, int p1);
	/// <summary>
	/// Because the StringBuilder is passed by ref, the callee can do more than append. It can
	/// replace the caller's reference with another builder or with null.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1550(ref System.Text.StringBuilder p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1551(object p0, object p1);
	/// <summary>
	/// The out string must be assigned by any C# target before it returns. 1553 adds a trailing
	/// bool to the same shape.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate bool __Gen_Hotfix_Delegate1552(object p0, out string p1);
	[HotfixDelegateAttribute]
	public delegate bool __Gen_Hotfix_Delegate1553(object p0, out string p1, bool p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1554(object p0, int p1, int p2, object p3, object p4);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate1555(object p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate1556(object p0, float p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate1557(object p0, float p1, float p2);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Camera __Gen_Hotfix_Delegate1558(int p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1559(object p0, bool p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate156(XLua.LuaTable p0, object p1, object p2, object p3);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate1560(object p0, bool p1);
	/// <summary>
	/// 1561 and 1562 both return UIPanel from a bool; 1562 also takes an int.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UIPanel __Gen_Hotfix_Delegate1561(bool p0);
	[HotfixDelegateAttribute]
	public delegate UIPanel __Gen_Hotfix_Delegate1562(bool p0, int p1);
	[HotfixDelegateAttribute]
	public delegate UISprite __Gen_Hotfix_Delegate1563(object p0, object p1, object p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1564(object p0, bool p1, bool p2);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1565(UnityEngine.Vector3 p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Color __Gen_Hotfix_Delegate1566(UnityEngine.Color p0);
	/// <summary>
	/// 1567 to 1570 all return Vector3 arrays. Their inputs differ: one object, an object and a
	/// float, two objects, or an object, a float and an object.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1567(object p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1568(object p0, float p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1569(object p0, object p1);
	[HotfixDelegateAttribute]
	public delegate SpringPosition __Gen_Hotfix_Delegate157(object p0, UnityEngine.Vector3 p1, float p2);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1570(object p0, float p1, object p2);
	/// <summary>
	/// From 1571 to 1576 the delegates pair up. One returns a UIBasicSprite enum from an object,
	/// and the next takes that object and enum and returns nothing.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UIBasicSprite.Type __Gen_Hotfix_Delegate1571(object p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1572(object p0, UIBasicSprite.Type p1);
	[HotfixDelegateAttribute]
	public delegate UIBasicSprite.Flip __Gen_Hotfix_Delegate1573(object p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1574(object p0, UIBasicSprite.Flip p1);
	[HotfixDelegateAttribute]
	public delegate UIBasicSprite.FillDirection __Gen_Hotfix_Delegate1575(object p0);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1576(object p0, UIBasicSprite.FillDirection p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1577(object p0, float p1);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate1578(object p0);
	/// <summary>
	/// Two Rect values come last, after four objects; each is copied in by value.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1579(object p0, object p1, object p2, object p3, UnityEngine.Rect p4, UnityEngine.Rect p5);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate158(XLua.LuaTable p0, float p1, bool p2);
	[HotfixDelegateAttribute]
	public delegate bool __Gen_Hotfix_Delegate1580(object p0, object p1, float p2, bool p3, int p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1581(object p0, float p1, float p2, bool p3, int p4);
	/// <summary>
	/// Twelve parameters: three objects, eight floats and a Color. Only their order tells the eight
	/// floats apart.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1582(object p0, object p1, object p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9, float p10, UnityEngine.Color p11);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Transform __Gen_Hotfix_Delegate1583(object p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Camera __Gen_Hotfix_Delegate1584(object p0);
	[HotfixDelegateAttribute]
	public delegate UIRect __Gen_Hotfix_Delegate1585(object p0);
	[HotfixDelegateAttribute]
	public delegate UIRoot __Gen_Hotfix_Delegate1586(object p0);
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1587(object p0, object p1, object p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1588(object p0, object p1, int p2, int p3, int p4, int p5);
	[HotfixDelegateAttribute]
	public delegate AnimationOrTween.Direction __Gen_Hotfix_Delegate1589(object p0);
	[HotfixDelegateAttribute]
	public delegate TweenAlpha __Gen_Hotfix_Delegate159(object p0, float p1, float p2);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1590(object p0, float p1, bool p2);
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate1591(object p0, float p1);
	/// <summary>
	/// object[] is a plain array parameter, not params, so callers build the array themselves;
	/// passing null also type-checks.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1592(object p0, object[] p1);
	/// <summary>
	/// 1593 and 1594 return strings keyed on UnityEngine.LogType; 1593 also takes an object.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate string __Gen_Hotfix_Delegate1593(UnityEngine.LogType p0, object p1);
	[HotfixDelegateAttribute]
	public delegate string __Gen_Hotfix_Delegate1594(UnityEngine.LogType p0);
	/// <summary>
	/// 1595 and 1596 return System.Delegate, the base type, so a caller must cast the result to a
	/// concrete delegate type before invoking it directly.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Delegate __Gen_Hotfix_Delegate1595(object p0, object p1, object p2);
	[HotfixDelegateAttribute]
	public delegate System.Delegate __Gen_Hotfix_Delegate1596(object p0, object p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1597(object p0, object p1, object p2, int p3, int p4);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1598(object p0, object p1, object p2, object p3, int p4, int p5);
	[HotfixDelegateAttribute]
	public delegate bool __Gen_Hotfix_Delegate1599(object p0, int p1);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate16(object p0, int p1);
	[HotfixDelegateAttribute]
	public delegate TweenColor __Gen_Hotfix_Delegate160(object p0, float p1, UnityEngine.Color p2);
	[HotfixDelegateAttribute]
	public delegate ChatInfo.ChatItemBase __Gen_Hotfix_Delegate1600(object p0, object p1);
	/// <summary>
	/// 1601 and 1602 return the non-generic ArrayList and Hashtable, whose elements come back as
	/// object.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate System.Collections.ArrayList __Gen_Hotfix_Delegate1601(object p0);
	[HotfixDelegateAttribute]
	public delegate System.Collections.Hashtable __Gen_Hotfix_Delegate1602(object p0);
	/// <summary>
	/// Spine.MixPose and Spine.MixDirection are the last two parameters, each passed as its own
	/// enum type after three floats interleaved with objects.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1603(object p0, object p1, float p2, float p3, object p4, float p5, Spine.MixPose p6, Spine.MixDirection p7);
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1604(object p0, int p1, float p2, float p3, float p4, float p5);
	[HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate1605(object p0, int p1, float p2);
	/// <summary>
	/// Takes no arguments and returns a Mesh, so only parameterless targets fit it.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate UnityEngine.Mesh __Gen_Hotfix_Delegate1606();
	[HotfixDelegateAttribute]
	public delegate Spine.AtlasRegion __Gen_Hotfix_Delegate1607(object p0);
	[HotfixDelegateAttribute]
	public delegate Spine.RegionAttachment __Gen_Hotfix_Delegate1608(object p0, object p1, float p2);
	/// <summary>
	/// 1609 and 1610 differ only in 1609's extra object before the final float. Both pass
	/// TextureFormat as its enum type together with a bool.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate Spine.RegionAttachment __Gen_Hotfix_Delegate1609(object p0, object p1, UnityEngine.TextureFormat p2, bool p3, object p4, float p5);
	[HotfixDelegateAttribute]
	public delegate TweenFOV __Gen_Hotfix_Delegate161(object p0, float p1, float p2);
	[HotfixDelegateAttribute]
	public delegate Spine.RegionAttachment __Gen_Hotfix_Delegate1610(object p0, object p1, UnityEngine.TextureFormat p2, bool p3, float p4);
	[HotfixDelegateAttribute]
	public delegate Spine.RegionAttachment __Gen_Hotfix_Delegate1611(object p0, object p1, float p2, float p3);
	/// <summary>
	/// Takes an object and a Vector2 and returns nothing. The Vector2 is copied in, so the callee
	/// cannot change the caller's vector through it.
	/// </summary>
	[HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate1612(object p0, UnityEngine.Vector2 p1);
}
