/*
 * Declares public delegate types in the XLua namespace, each marked with the HotfixDelegate
 * attribute so that xLua's hotfix support can recognize it as a calling shape. No type has a body
 * or holds state. Each one only fixes a parameter list and a return type, so any handler assigned
 * to it must accept exactly those arguments and return a value of that type. Many signatures take
 * a LuaTable first, others start with object or plain values, and two take nothing at all.
 * Declarations run in string order of their names, so 125 follows 1249 and 13 follows 1299.
 */
using System;
using System.Collections.Generic;

namespace XLua
{
    /// <summary>
    /// Returns a UnityEngine.Component built from the LuaTable alone. The result may be null or any
    /// Component subclass, so a caller that needs a particular component type must test or cast it.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Component __Gen_Hotfix_Delegate124(LuaTable p0);

    /// <summary>
    /// Each declaration from here through 1248, nine in all, returns a List of one BELROREN type
    /// from the LuaTable alone. List is a reference type, so a caller that edits the returned list
    /// edits the very list the handler handed back.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.LadderRes> __Gen_Hotfix_Delegate1240(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildBattleSignedUser> __Gen_Hotfix_Delegate1241(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildBattleSignedGuild> __Gen_Hotfix_Delegate1242(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildBattleSongInfo> __Gen_Hotfix_Delegate1243(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildBattleUserSongInfo> __Gen_Hotfix_Delegate1244(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ZhekouShopItem> __Gen_Hotfix_Delegate1245(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BabyAvatar> __Gen_Hotfix_Delegate1246(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BabyTaskObj> __Gen_Hotfix_Delegate1247(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PicTaskProcess> __Gen_Hotfix_Delegate1248(LuaTable p0);

    /// <summary>
    /// The rc4_state argument is passed by ref, so whatever the handler assigns to p0 is what the
    /// caller's variable holds afterward. If that type is a struct, field changes made by the
    /// handler also persist in the caller's storage, where by-value passing would only change a
    /// copy.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1249(ref Rc4.rc4_state p0, object p1, int p2);

    /// <summary>
    /// Sits between 1249 and 1250 only because names sort as strings. It returns a System.Type from
    /// the LuaTable.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Type __Gen_Hotfix_Delegate125(LuaTable p0);

    /// <summary>
    /// Both p0 and p1 are by ref. A handler may assign a new, longer byte array to p1, and the
    /// caller's variable then refers to that new array. If the handler leaves p1 alone, the caller
    /// keeps its original reference.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1250(ref Rc4.rc4_state p0, ref byte[] p1, int p2);

    /// <summary>
    /// The byte array is by ref, so the handler can swap it as above. p2 and p3 are copies, so
    /// changing them inside the handler has no effect on the caller.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1251(object p0, ref byte[] p1, int p2, int p3);

    /// <summary>
    /// Returns bool. The long p2 can carry values above int.MaxValue (2,147,483,647) without
    /// narrowing, and the byte p5 holds only 0 to 255.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1252(ref byte[] p0, object p1, long p2, object p3, int p4, byte p5);

    /// <summary>
    /// The ushort p1 holds only 0 to 65535. A caller passing an int must cast it, and in unchecked
    /// code (ushort)65536 becomes 0.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1253(ref byte[] p0, ushort p1);

    /// <summary>
    /// From here through 1261, apart from 126, every shape pairs a ref byte array with a ref
    /// ushort. Each returns byte, short, int or string, or returns void and takes a byte, short,
    /// int or object third argument. Because p1 is by ref, a handler that sets it from 4 to 8
    /// leaves the caller's variable at 8 after the call.
    /// </summary>
    [HotfixDelegate]
    public delegate byte __Gen_Hotfix_Delegate1254(ref byte[] p0, ref ushort p1);

    [HotfixDelegate]
    public delegate short __Gen_Hotfix_Delegate1255(ref byte[] p0, ref ushort p1);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1256(ref byte[] p0, ref ushort p1);

    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1257(ref byte[] p0, ref ushort p1);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1258(ref byte[] p0, ref ushort p1, byte p2);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1259(ref byte[] p0, ref ushort p1, short p2);

    /// <summary>
    /// Both arguments arrive as object. The handler has to test or cast them before using
    /// type-specific members, and null is a legal value for either.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate126(object p0, object p1);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1260(ref byte[] p0, ref ushort p1, int p2);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1261(ref byte[] p0, ref ushort p1, object p2);

    /// <summary>
    /// Generic returns such as this ExposedList keep their element type, unlike by-value class
    /// parameters, which appear here as object.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.Timeline> __Gen_Hotfix_Delegate1262(LuaTable p0);

    /// <summary>
    /// Nine positional parameters. The Spine enums MixPose and MixDirection keep their own types,
    /// so arguments must be values of those enums or cast integers. p2, p3 and p6 are all float, so
    /// passing them in the wrong order still compiles.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1263(LuaTable p0, object p1, float p2, float p3, bool p4, object p5, float p6, Spine.MixPose p7, Spine.MixDirection p8);

    /// <summary>
    /// Differs from 1265 only by the trailing int. Distinct delegate types are never implicitly
    /// convertible, so a handler stored as one cannot be passed where the other is expected.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1264(object p0, float p1, int p2);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1265(object p0, float p1);

    /// <summary>
    /// Returns a LuaTable rather than a CLR object. It takes three object arguments followed by a
    /// float.
    /// </summary>
    [HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate1266(object p0, object p1, object p2, float p3);

    /// <summary>
    /// Returns a flat float array. 1273 and 1276 return jagged arrays instead, whose inner arrays
    /// may each be null or of different lengths, so callers must check every row.
    /// </summary>
    [HotfixDelegate]
    public delegate float[] __Gen_Hotfix_Delegate1267(LuaTable p0);

    /// <summary>
    /// 1268, 1270, 1271 and 1272 share a LuaTable and an int and differ only in their trailing
    /// floats: 2, 3, 5 and 8 of them. Choosing a type fixes how many floats are passed. The
    /// compiler cannot catch floats given out of order.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1268(LuaTable p0, int p1, float p2, float p3);

    /// <summary>
    /// Same layout as 1263 without its bool. The two enum parameters still come last and keep their
    /// types.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1269(LuaTable p0, object p1, float p2, float p3, object p4, float p5, Spine.MixPose p6, Spine.MixDirection p7);

    /// <summary>
    /// Returns plain object, so the concrete type is unknown at compile time. Casting the result to
    /// a value type unboxes it, which throws InvalidCastException if the boxed type differs and
    /// NullReferenceException if the result is null.
    /// </summary>
    [HotfixDelegate]
    public delegate object __Gen_Hotfix_Delegate127(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1270(LuaTable p0, int p1, float p2, float p3, float p4);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1271(LuaTable p0, int p1, float p2, float p3, float p4, float p5, float p6);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1272(LuaTable p0, int p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9);

    [HotfixDelegate]
    public delegate float[][] __Gen_Hotfix_Delegate1273(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.VertexAttachment __Gen_Hotfix_Delegate1274(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.Event[] __Gen_Hotfix_Delegate1275(LuaTable p0);

    [HotfixDelegate]
    public delegate int[][] __Gen_Hotfix_Delegate1276(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1277(LuaTable p0, int p1, float p2, float p3, int p4);

    [HotfixDelegate]
    public delegate Spine.AnimationStateData __Gen_Hotfix_Delegate1278(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.TrackEntry> __Gen_Hotfix_Delegate1279(LuaTable p0);

    /// <summary>
    /// The object p1 is by ref, so the handler may replace the caller's reference. A caller that
    /// passes a variable holding null can receive a filled value alongside the bool result.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate128(LuaTable p0, ref object p1);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1280(LuaTable p0, object p1, float p2);

    /// <summary>
    /// Returns a float from the LuaTable, two objects and a MixPose value.
    /// </summary>
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1281(LuaTable p0, object p1, object p2, Spine.MixPose p3);

    /// <summary>
    /// Starts with object instead of LuaTable and returns nothing. Results can only reach the
    /// caller through side effects on the arguments, since none of them is ref or out.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1282(object p0, object p1, float p2, float p3, Spine.MixPose p4, object p5, int p6, bool p7);

    /// <summary>
    /// From here through 1289, plus 1291, every declaration returns a Spine.TrackEntry and varies
    /// only what follows the LuaTable. For example, 1285 takes (int, float) and 1286 takes (int,
    /// float, float), so the two differ solely by that extra float.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.TrackEntry __Gen_Hotfix_Delegate1283(LuaTable p0, int p1, object p2, bool p3);

    [HotfixDelegate]
    public delegate Spine.TrackEntry __Gen_Hotfix_Delegate1284(LuaTable p0, int p1, object p2, bool p3, float p4);

    [HotfixDelegate]
    public delegate Spine.TrackEntry __Gen_Hotfix_Delegate1285(LuaTable p0, int p1, float p2);

    [HotfixDelegate]
    public delegate Spine.TrackEntry __Gen_Hotfix_Delegate1286(LuaTable p0, int p1, float p2, float p3);

    [HotfixDelegate]
    public delegate Spine.TrackEntry __Gen_Hotfix_Delegate1287(LuaTable p0, int p1);

    [HotfixDelegate]
    public delegate Spine.TrackEntry __Gen_Hotfix_Delegate1288(LuaTable p0, int p1, object p2, bool p3, object p4);

    [HotfixDelegate]
    public delegate Spine.TrackEntry __Gen_Hotfix_Delegate1289(LuaTable p0, object p1, object p2, object p3);

    /// <summary>
    /// Here the ref object is the first parameter, and two by-value objects follow it.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate129(ref object p0, object p1, object p2);

    [HotfixDelegate]
    public delegate Spine.Animation __Gen_Hotfix_Delegate1290(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.TrackEntry __Gen_Hotfix_Delegate1291(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.SkeletonData __Gen_Hotfix_Delegate1292(LuaTable p0);

    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1293(LuaTable p0, object p1, object p2);

    [HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerator<Spine.AtlasRegion> __Gen_Hotfix_Delegate1294(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.AtlasRegion __Gen_Hotfix_Delegate1295(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.RegionAttachment __Gen_Hotfix_Delegate1296(LuaTable p0, object p1, object p2, object p3);

    [HotfixDelegate]
    public delegate Spine.MeshAttachment __Gen_Hotfix_Delegate1297(LuaTable p0, object p1, object p2, object p3);

    [HotfixDelegate]
    public delegate Spine.BoundingBoxAttachment __Gen_Hotfix_Delegate1298(LuaTable p0, object p1, object p2);

    [HotfixDelegate]
    public delegate Spine.PathAttachment __Gen_Hotfix_Delegate1299(LuaTable p0, object p1, object p2);

    /// <summary>
    /// Returns a System.Type from two objects and a bool.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Type __Gen_Hotfix_Delegate13(object p0, object p1, bool p2);

    /// <summary>
    /// Has no parameters, so a handler must produce its float without any input. Invoking a null
    /// variable of this type throws NullReferenceException; 132 has the same parameterless shape.
    /// </summary>
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate130();

    [HotfixDelegate]
    public delegate Spine.PointAttachment __Gen_Hotfix_Delegate1300(LuaTable p0, object p1, object p2);

    [HotfixDelegate]
    public delegate Spine.ClippingAttachment __Gen_Hotfix_Delegate1301(LuaTable p0, object p1, object p2);

    [HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate1302(object p0, Spine.Atlas[] p1);

    [HotfixDelegate]
    public delegate Spine.SlotData __Gen_Hotfix_Delegate1303(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.MeshAttachment __Gen_Hotfix_Delegate1304(LuaTable p0);

    /// <summary>
    /// p2 and p3 are out parameters. The handler must assign both before returning normally, and
    /// the caller's variables need no prior value. If the handler throws, those variables are not
    /// considered assigned.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1305(LuaTable p0, object p1, out float p2, out float p3);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1306(LuaTable p0, float p1, float p2, float p3, float p4, bool p5);

    /// <summary>
    /// Seven parameters that alternate objects with int pairs. The ints are copies, so the handler
    /// cannot report changes through them.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1307(LuaTable p0, object p1, int p2, int p3, object p4, int p5, int p6);

    [HotfixDelegate]
    public delegate Spine.BoneData __Gen_Hotfix_Delegate1308(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.Skeleton __Gen_Hotfix_Delegate1309(LuaTable p0);

    /// <summary>
    /// The Vector3 is a struct passed by value, so anything the handler does to p1 stays local and
    /// the caller's vector is unchanged.
    /// </summary>
    [HotfixDelegate]
    public delegate SpringPanel __Gen_Hotfix_Delegate131(object p0, UnityEngine.Vector3 p1, float p2);

    [HotfixDelegate]
    public delegate Spine.Bone __Gen_Hotfix_Delegate1310(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.Bone> __Gen_Hotfix_Delegate1311(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1312(LuaTable p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7);

    /// <summary>
    /// Takes two input floats and returns two more through out parameters, so every normal return
    /// must set both p3 and p4.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1313(LuaTable p0, float p1, float p2, out float p3, out float p4);

    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1314(LuaTable p0, float p1);

    /// <summary>
    /// Pairs with 1316. One returns a TransformMode from the LuaTable, and the other takes the
    /// LuaTable and a TransformMode. 1333/1334, 1335/1336, 1337/1338 and 1400/1401 repeat this
    /// pattern. An enum can still hold unnamed values, for example (Spine.TransformMode)99.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.TransformMode __Gen_Hotfix_Delegate1315(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1316(LuaTable p0, Spine.TransformMode p1);

    [HotfixDelegate]
    public delegate Spine.EventData __Gen_Hotfix_Delegate1317(LuaTable p0);

    [HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate1318(object p0, float p1, object p2);

    [HotfixDelegate]
    public delegate Spine.IkConstraintData __Gen_Hotfix_Delegate1319(LuaTable p0);

    [HotfixDelegate]
    public delegate BetterList<UIDrawCall> __Gen_Hotfix_Delegate132();

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1320(object p0, float p1, float p2, float p3);

    /// <summary>
    /// Takes two objects, two floats, an int and a float, and returns void.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1321(object p0, object p1, float p2, float p3, int p4, float p5);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<Spine.BoneData> __Gen_Hotfix_Delegate1322(LuaTable p0);

    /// <summary>
    /// Returns a double, the only double-returning shape in the file.
    /// </summary>
    [HotfixDelegate]
    public delegate double __Gen_Hotfix_Delegate1323(LuaTable p0);

    [HotfixDelegate]
    public delegate object __Gen_Hotfix_Delegate1324(LuaTable p0, object p1);

    /// <summary>
    /// Returns an interface, IDictionary&lt;string, object&gt;, and 1326 returns
    /// IList&lt;object&gt;. Any implementing type may come back, so callers should not assume a
    /// concrete Dictionary or List.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.IDictionary<string, object> __Gen_Hotfix_Delegate1325(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.IList<object> __Gen_Hotfix_Delegate1326(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.Slot __Gen_Hotfix_Delegate1327(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.PathConstraintData __Gen_Hotfix_Delegate1328(LuaTable p0);

    /// <summary>
    /// Three trailing bools are positional and swap-prone, since a call with p3 and p5 exchanged
    /// still compiles.
    /// </summary>
    [HotfixDelegate]
    public delegate float[] __Gen_Hotfix_Delegate1329(LuaTable p0, object p1, int p2, bool p3, bool p4, bool p5);

    [HotfixDelegate]
    public delegate UnityEngine.Material __Gen_Hotfix_Delegate133(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1330(float p0, object p1, int p2, object p3, int p4);

    /// <summary>
    /// Twelve parameters and no LuaTable: nine floats, then an object, an int and a bool.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1331(float p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8, object p9, int p10, bool p11);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.BoneData> __Gen_Hotfix_Delegate1332(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.PositionMode __Gen_Hotfix_Delegate1333(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1334(LuaTable p0, Spine.PositionMode p1);

    [HotfixDelegate]
    public delegate Spine.SpacingMode __Gen_Hotfix_Delegate1335(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1336(LuaTable p0, Spine.SpacingMode p1);

    [HotfixDelegate]
    public delegate Spine.RotateMode __Gen_Hotfix_Delegate1337(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1338(LuaTable p0, Spine.RotateMode p1);

    /// <summary>
    /// The element type here is the interface Spine.IUpdatable, so the list may mix any
    /// implementing types.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.IUpdatable> __Gen_Hotfix_Delegate1339(LuaTable p0);

    [HotfixDelegate]
    public delegate UnityEngine.Texture __Gen_Hotfix_Delegate134(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.Slot> __Gen_Hotfix_Delegate1340(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.IkConstraint> __Gen_Hotfix_Delegate1341(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.PathConstraint> __Gen_Hotfix_Delegate1342(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.TransformConstraint> __Gen_Hotfix_Delegate1343(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.Skin __Gen_Hotfix_Delegate1344(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.Bone __Gen_Hotfix_Delegate1345(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.Slot __Gen_Hotfix_Delegate1346(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.Attachment __Gen_Hotfix_Delegate1347(LuaTable p0, object p1, object p2);

    /// <summary>
    /// Differs from 1347 in that its second argument is an int rather than an object. Both return a
    /// Spine.Attachment.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.Attachment __Gen_Hotfix_Delegate1348(LuaTable p0, int p1, object p2);

    [HotfixDelegate]
    public delegate Spine.IkConstraint __Gen_Hotfix_Delegate1349(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate UnityEngine.Shader __Gen_Hotfix_Delegate135(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.TransformConstraint __Gen_Hotfix_Delegate1350(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.PathConstraint __Gen_Hotfix_Delegate1351(LuaTable p0, object p1);

    /// <summary>
    /// p1 to p4 are out and must be assigned by the handler. p5 is ref, so the handler may leave it
    /// untouched, but the caller must pass an already-assigned variable, null included.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1352(LuaTable p0, out float p1, out float p2, out float p3, out float p4, ref float[] p5);

    [HotfixDelegate]
    public delegate Spine.SkeletonData __Gen_Hotfix_Delegate1353(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.Skin __Gen_Hotfix_Delegate1354(LuaTable p0, object p1, object p2, object p3, bool p4);

    /// <summary>
    /// Seven parameters ending in an int, an object and a bool, returning an Attachment.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.Attachment __Gen_Hotfix_Delegate1355(LuaTable p0, object p1, object p2, object p3, int p4, object p5, bool p6);

    [HotfixDelegate]
    public delegate float[] __Gen_Hotfix_Delegate1356(LuaTable p0, object p1, int p2, float p3);

    [HotfixDelegate]
    public delegate int[] __Gen_Hotfix_Delegate1357(LuaTable p0, object p1);

    /// <summary>
    /// Returns sbyte, whose range is -128 to 127. Producing 200 needs an explicit cast, which in
    /// unchecked code gives -56.
    /// </summary>
    [HotfixDelegate]
    public delegate sbyte __Gen_Hotfix_Delegate1358(object p0);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1359(object p0, bool p1);

    /// <summary>
    /// Returns an int array from the LuaTable and two ints.
    /// </summary>
    [HotfixDelegate]
    public delegate int[] __Gen_Hotfix_Delegate136(LuaTable p0, int p1, int p2);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1360(object p0, object p1, int p2, int p3);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.BoundingBoxAttachment> __Gen_Hotfix_Delegate1361(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.Polygon> __Gen_Hotfix_Delegate1362(LuaTable p0);

    /// <summary>
    /// Returns bool from the LuaTable and four floats. 1364, 1367 and 1372 are further
    /// bool-returning mixes of floats and objects.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1363(LuaTable p0, float p1, float p2, float p3, float p4);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1364(LuaTable p0, object p1, float p2, float p3);

    [HotfixDelegate]
    public delegate Spine.BoundingBoxAttachment __Gen_Hotfix_Delegate1365(LuaTable p0, float p1, float p2);

    [HotfixDelegate]
    public delegate Spine.BoundingBoxAttachment __Gen_Hotfix_Delegate1366(LuaTable p0, float p1, float p2, float p3, float p4);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1367(LuaTable p0, object p1, float p2, float p3, float p4, float p5);

    [HotfixDelegate]
    public delegate Spine.Polygon __Gen_Hotfix_Delegate1368(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.ExposedList<float> __Gen_Hotfix_Delegate1369(LuaTable p0);

    /// <summary>
    /// Vector4 and Vector2 are structs passed by value, so the handler works on copies.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate137(LuaTable p0, int p1, UnityEngine.Vector4 p2, UnityEngine.Vector2 p3, float p4);

    [HotfixDelegate]
    public delegate Spine.ExposedList<int> __Gen_Hotfix_Delegate1370(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1371(LuaTable p0, object p1, int p2, object p3, int p4, object p5);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1372(LuaTable p0, float p1, float p2, float p3, float p4, float p5, float p6, object p7, object p8);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.SlotData> __Gen_Hotfix_Delegate1373(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.Skin> __Gen_Hotfix_Delegate1374(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.EventData> __Gen_Hotfix_Delegate1375(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.Animation> __Gen_Hotfix_Delegate1376(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.IkConstraintData> __Gen_Hotfix_Delegate1377(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.TransformConstraintData> __Gen_Hotfix_Delegate1378(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.PathConstraintData> __Gen_Hotfix_Delegate1379(LuaTable p0);

    /// <summary>
    /// Returns a UIDrawCall from four objects. 139 takes five and 140 takes one, and all of them
    /// arrive untyped.
    /// </summary>
    [HotfixDelegate]
    public delegate UIDrawCall __Gen_Hotfix_Delegate138(object p0, object p1, object p2, object p3);

    [HotfixDelegate]
    public delegate Spine.BoneData __Gen_Hotfix_Delegate1380(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.SlotData __Gen_Hotfix_Delegate1381(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.Skin __Gen_Hotfix_Delegate1382(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.EventData __Gen_Hotfix_Delegate1383(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.Animation __Gen_Hotfix_Delegate1384(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.IkConstraintData __Gen_Hotfix_Delegate1385(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.TransformConstraintData __Gen_Hotfix_Delegate1386(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.PathConstraintData __Gen_Hotfix_Delegate1387(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.Attachment __Gen_Hotfix_Delegate1388(LuaTable p0, object p1, object p2, int p3, object p4, object p5);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1389(object p0, object p1, int p2);

    [HotfixDelegate]
    public delegate UIDrawCall __Gen_Hotfix_Delegate139(object p0, object p1, object p2, object p3, object p4);

    [HotfixDelegate]
    public delegate float[] __Gen_Hotfix_Delegate1390(object p0, object p1, float p2);

    [HotfixDelegate]
    public delegate int[] __Gen_Hotfix_Delegate1391(object p0, object p1);

    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1392(object p0, object p1, float p2);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1393(object p0, object p1, int p2);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1394(object p0, object p1, bool p2);

    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1395(object p0, object p1, object p2);

    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1396(object p0, int p1, int p2);

    /// <summary>
    /// Keys are of the nested type Spine.Skin.AttachmentKeyTuple. Lookups depend on the comparer
    /// the returned dictionary was built with.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<Spine.Skin.AttachmentKeyTuple, Spine.Attachment> __Gen_Hotfix_Delegate1397(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1398(LuaTable p0, int p1, object p2, object p3);

    [HotfixDelegate]
    public delegate Spine.Attachment __Gen_Hotfix_Delegate1399(LuaTable p0);

    [HotfixDelegate]
    public delegate object __Gen_Hotfix_Delegate14(object p0, object p1);

    [HotfixDelegate]
    public delegate UIDrawCall __Gen_Hotfix_Delegate140(object p0);

    [HotfixDelegate]
    public delegate Spine.BlendMode __Gen_Hotfix_Delegate1400(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1401(LuaTable p0, Spine.BlendMode p1);

    [HotfixDelegate]
    public delegate Spine.TransformConstraintData __Gen_Hotfix_Delegate1402(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.ExposedList<int> __Gen_Hotfix_Delegate1403(LuaTable p0, object p1);

    [HotfixDelegate]
    public delegate Spine.ExposedList<Spine.ExposedList<float>> __Gen_Hotfix_Delegate1404(LuaTable p0, object p1, object p2);

    /// <summary>
    /// Takes two ints and two objects and returns bool, with no LuaTable.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1405(int p0, int p1, object p2, object p3);

    /// <summary>
    /// Takes six floats and returns bool. 1407 has the same parameters but returns int, so the two
    /// are different types.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1406(float p0, float p1, float p2, float p3, float p4, float p5);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1407(float p0, float p1, float p2, float p3, float p4, float p5);

    /// <summary>
    /// Returns an AtlasAsset from two objects and a bool. 1409 adds one more object before the
    /// bool.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.Unity.AtlasAsset __Gen_Hotfix_Delegate1408(object p0, object p1, bool p2);

    [HotfixDelegate]
    public delegate Spine.Unity.AtlasAsset __Gen_Hotfix_Delegate1409(object p0, object p1, object p2, bool p3);

    [HotfixDelegate]
    public delegate UIEventListener __Gen_Hotfix_Delegate141(object p0);

    [HotfixDelegate]
    public delegate Spine.Atlas __Gen_Hotfix_Delegate1410(LuaTable p0);

    /// <summary>
    /// The Material p3 is out between input arguments. The handler must assign it, even if only to
    /// null, before returning the Mesh normally.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Mesh __Gen_Hotfix_Delegate1411(LuaTable p0, object p1, object p2, out UnityEngine.Material p3, float p4);

    /// <summary>
    /// Returns a SkeletonDataAsset from two objects, a bool and a float.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.Unity.SkeletonDataAsset __Gen_Hotfix_Delegate1412(object p0, object p1, bool p2, float p3);

    [HotfixDelegate]
    public delegate Spine.SkeletonData __Gen_Hotfix_Delegate1413(LuaTable p0, bool p1);

    [HotfixDelegate]
    public delegate Spine.Atlas[] __Gen_Hotfix_Delegate1414(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.SkeletonData __Gen_Hotfix_Delegate1415(object p0, object p1, float p2);

    [HotfixDelegate]
    public delegate Spine.Unity.SkeletonRenderer __Gen_Hotfix_Delegate1416(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.Unity.MeshGeneratorBuffers __Gen_Hotfix_Delegate1417(LuaTable p0);

    /// <summary>
    /// Four objects followed by two bools, with no return value.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1418(object p0, object p1, object p2, object p3, bool p4, bool p5);

    /// <summary>
    /// SubmeshInstruction is a value type passed by value, so the handler receives its own copy.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1419(LuaTable p0, Spine.Unity.SubmeshInstruction p1, bool p2);

    /// <summary>
    /// Matrix4x4 is passed by value, which copies all sixteen floats, 64 bytes, on each call.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate142(LuaTable p0, UnityEngine.Matrix4x4 p1);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1420(LuaTable p0, float p1, float p2, float p3, int p4);

    /// <summary>
    /// Both arrays are by ref. The handler can replace either one, and the caller sees the
    /// replacement after the call.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1421(ref UnityEngine.Vector4[] p0, ref UnityEngine.Vector2[] p1, int p2);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1422(object p0, object p1, int p2, object p3, object p4, int p5);

    /// <summary>
    /// Returns an array of UnityEngine.Material from the LuaTable.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Material[] __Gen_Hotfix_Delegate1423(LuaTable p0);

    /// <summary>
    /// Returns the nested type Spine.Unity.MeshRendererBuffers.SmartMesh, named with its full path.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.Unity.MeshRendererBuffers.SmartMesh __Gen_Hotfix_Delegate1424(LuaTable p0);

    [HotfixDelegate]
    public delegate Spine.BoundingBoxAttachment __Gen_Hotfix_Delegate1425(LuaTable p0);

    /// <summary>
    /// Returns a UnityEngine.PolygonCollider2D from the LuaTable. It is the last declaration in
    /// string order.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.PolygonCollider2D __Gen_Hotfix_Delegate1426(LuaTable p0);
}
