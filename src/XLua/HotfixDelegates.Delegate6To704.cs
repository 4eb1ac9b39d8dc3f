#pragma warning disable 0267,0219,0162
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;

namespace XLua
{
    /// <summary>
    /// The Color argument is a struct, so it arrives as a copy. A target that edits it leaves the
    /// caller's value unchanged, and only the returned string goes back. Lowercase object in the
    /// signatures below is System.Object; the alias above changes only what capitalised Object
    /// means, making it UnityEngine.Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate6(UnityEngine.Color p0);
    /// <summary>
    /// The first parameter here is object, not LuaTable, so any reference can be passed and a value
    /// type is boxed. The target has to cast it, and a wrong cast throws InvalidCastException
    /// inside the target. The returned FieldInfo array is a reference, so later writes to its
    /// elements are seen by everyone holding it.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Reflection.FieldInfo[] __Gen_Hotfix_Delegate7(object p0);
    /// <summary>
    /// LuaTable is a reference type, so the target works on the caller's own table rather than a
    /// copy. Changes the target makes to the table's contents are still there when the call
    /// returns.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate51(LuaTable p0, object p1);
    /// <summary>
    /// Returning an IEnumerator only gives the caller something to step with MoveNext. Whether any
    /// work runs before the first step depends on the target. The same holds for the other
    /// IEnumerator-returning types below, such as 64, 559 and 615.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate53(LuaTable p0, object p1);
    /// <summary>
    /// Enum parameters such as UIButtonColor.State are passed by value. A cast can put any value of
    /// the underlying integer type into them, not only a named member, so a target cannot assume
    /// the argument is one of the declared states.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate54(LuaTable p0, UIButtonColor.State p1, bool p2);
    [HotfixDelegateAttribute]
    public delegate UIButtonColor.State __Gen_Hotfix_Delegate55(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate56(LuaTable p0, UIButtonColor.State p1);
    /// <summary>
    /// This type and the next form a pair: one returns a Color given only the table, and the other
    /// takes a Color next to the table. A Color read through the first and passed into the second
    /// is copied twice, once on return and once on the call.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate57(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate58(LuaTable p0, UnityEngine.Color p1);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate59(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate60(LuaTable p0, object p1, UnityEngine.Vector3 p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate61(LuaTable p0, UnityEngine.Vector2 p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate62(LuaTable p0, float p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate63(LuaTable p0, UnityEngine.Vector3 p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate64(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate65(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate66(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate67(LuaTable p0, bool p1);
    /// <summary>
    /// The list comes back as a reference. Adding or removing Transforms through it changes the
    /// same list object that the target returned.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<UnityEngine.Transform> __Gen_Hotfix_Delegate68(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate69(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate70(LuaTable p0, object p1);
    /// <summary>
    /// This is the first type with no parameters at all. The target is handed no table and no
    /// instance, so whatever it returns has to come from state it reaches by itself. If a combined
    /// (multicast) instance of a value-returning type is invoked, only the last target's result is
    /// returned and earlier results are dropped.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Old.UIManager __Gen_Hotfix_Delegate506();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate507(LuaTable p0, UINames p1, object p2);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate508(LuaTable p0, object p1);
    /// <summary>
    /// A Vector3 goes in and a Vector3 comes out, both as copies. For example, if (1, 2, 3) is
    /// passed and the target returns (2, 4, 6), the caller's original variable still reads (1, 2,
    /// 3) unless the caller assigns the result to it.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate509(LuaTable p0, UnityEngine.Vector3 p1);
    [HotfixDelegateAttribute]
    public delegate UIRoot __Gen_Hotfix_Delegate510(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UICamera __Gen_Hotfix_Delegate511(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UINames __Gen_Hotfix_Delegate512(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate VipManager __Gen_Hotfix_Delegate513();
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<VipReward> __Gen_Hotfix_Delegate514(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<VipDesc> __Gen_Hotfix_Delegate515(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<VipExp> __Gen_Hotfix_Delegate516(LuaTable p0);
    /// <summary>
    /// The uint parameter cannot hold a negative value. If a caller casts the int -1 to uint in an
    /// unchecked context, the value 4294967295 arrives here, while the trailing int keeps its sign.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate517(object p0, uint p1, int p2);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<HourlyTimeOnlineRewardItem> __Gen_Hotfix_Delegate518(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<NewPlayerSevenDaysRewardItem> __Gen_Hotfix_Delegate519(LuaTable p0);
    /// <summary>
    /// The number at the end of each name does not follow declaration order. This type, numbered
    /// 52, sits between 519 and 520, so find a type by its full name, not by its position.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Sprite __Gen_Hotfix_Delegate52(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<TotalPlayTimeRewardItem> __Gen_Hotfix_Delegate520(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate WonderfulActivitiesMgr __Gen_Hotfix_Delegate521();
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<WonderfulActivitiesItem> __Gen_Hotfix_Delegate522(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<ActivityTitle> __Gen_Hotfix_Delegate523(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate ActivityTitle __Gen_Hotfix_Delegate524(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate WonderfulActivitiesItem __Gen_Hotfix_Delegate525(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate526(LuaTable p0, WonderfurActivityType p1, int p2);
    [HotfixDelegateAttribute]
    public delegate AudioShareTool __Gen_Hotfix_Delegate527();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate528(LuaTable p0, object p1, BELROREN.MEDIA_TYPE p2, object p3);
    [HotfixDelegateAttribute]
    public delegate float[] __Gen_Hotfix_Delegate529(LuaTable p0, object p1, object p2);
    [HotfixDelegateAttribute]
    public delegate float[] __Gen_Hotfix_Delegate530(LuaTable p0, object p1, int p2, int p3);
    [HotfixDelegateAttribute]
    public delegate short[] __Gen_Hotfix_Delegate531(LuaTable p0, object p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate532(LuaTable p0, object p1, int p2, object p3, int p4, int p5);
    /// <summary>
    /// Both arrays are out parameters, so a target must assign each one before it returns normally.
    /// Afterwards the caller's variables hold whatever the target assigned, not what they held
    /// before the call. With a combined instance, the caller ends up with the arrays from the last
    /// target invoked. The final int is passed by value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate533(LuaTable p0, object p1, out float[] p2, out float[] p3, int p4);
    /// <summary>
    /// This call carries only five ints and returns nothing. Any other value the target needs must
    /// come from somewhere it reaches on its own, and no result comes back to the caller.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate534(int p0, int p1, int p2, int p3, int p4);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate535(object p0, object p1, int p2, object p3, int p4);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate536(object p0, int p1, object p2, object p3, int p4);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate537(LuaTable p0, object p1);
    [HotfixDelegateAttribute]
    public delegate CameraControl __Gen_Hotfix_Delegate538();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate539(LuaTable p0, object p1, float p2, bool p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate540(LuaTable p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Animator __Gen_Hotfix_Delegate541(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate Overlook __Gen_Hotfix_Delegate542();
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate543(LuaTable p0, UnityEngine.Vector2 p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate544(LuaTable p0, int p1, int p2, UnityEngine.Vector3 p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate545(LuaTable p0, UnityEngine.Vector3 p1, int p2, int p3, int p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate546(LuaTable p0, int p1, int p2, int p3);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate547(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate ServerItem __Gen_Hotfix_Delegate548(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate549(LuaTable p0, ServerItem p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate550(LuaTable p0, int p1, object p2, bool p3, object p4);
    [HotfixDelegateAttribute]
    public delegate BELROREN.GuildMemberInfo __Gen_Hotfix_Delegate551(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate SongPlayerChartData __Gen_Hotfix_Delegate552(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate553(LuaTable p0, SongPlayerChartData p1);
    /// <summary>
    /// The two arguments are copied in by value, and the type returns nothing. As with 534, any
    /// effect of the call has to show up outside its parameters.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate554(int p0, float p1);
    [HotfixDelegateAttribute]
    public delegate SoundController __Gen_Hotfix_Delegate555();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate556(LuaTable p0, bool p1, float p2);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.AudioClip __Gen_Hotfix_Delegate557(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate EffectSource __Gen_Hotfix_Delegate558(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate559(LuaTable p0, int p1);
    /// <summary>
    /// UnityEngine.TouchPhase is an enum and Vector2 is a struct, so both are copies. Only changes
    /// the target makes through the table reach back to the caller.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate560(LuaTable p0, int p1, UnityEngine.TouchPhase p2, UnityEngine.Vector2 p3);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate561(LuaTable p0, int p1, UnityEngine.Vector2 p2);
    [HotfixDelegateAttribute]
    public delegate ShortNote __Gen_Hotfix_Delegate562(LuaTable p0, UnityEngine.Vector2 p1);
    [HotfixDelegateAttribute]
    public delegate LongNote __Gen_Hotfix_Delegate563(LuaTable p0, UnityEngine.Vector2 p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate564(LuaTable p0, int p1, UnityEngine.Vector3 p2);
    [HotfixDelegateAttribute]
    public delegate DanceScore __Gen_Hotfix_Delegate565(LuaTable p0, float p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate566(LuaTable p0, DanceScore p1, UnityEngine.Vector3 p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate567(LuaTable p0, DanceScore p1);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate568(LuaTable p0, UnityEngine.Vector2 p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate569(LuaTable p0, int p1, int p2, UnityEngine.Vector2 p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate570(LuaTable p0, int p1, int p2, bool p3);
    /// <summary>
    /// With six parameters, argument order is the main thing to keep straight. The enum comes
    /// before the first object, BpmCoefficient comes between the two objects, and the float is
    /// last. Reordering the parameters changes the type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate571(LuaTable p0, BELROREN.GAMEMODE p1, object p2, BpmCoefficient p3, object p4, float p5);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<ClassicDanceKey> __Gen_Hotfix_Delegate572(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate573(LuaTable p0, float p1, float p2);
    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate574(LuaTable p0, float p1, float p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate575(LuaTable p0, DanceKeyIndex p1, object p2);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate576(LuaTable p0, DanceKeyIndex p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate577(LuaTable p0, object p1, DanceKeyIndex p2);
    [HotfixDelegateAttribute]
    public delegate ShortNote __Gen_Hotfix_Delegate578(LuaTable p0, DanceKeyIndex p1, int p2);
    [HotfixDelegateAttribute]
    public delegate LongNote __Gen_Hotfix_Delegate579(LuaTable p0, DanceKeyIndex p1, int p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate580(LuaTable p0, DanceKeyIndex p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate581(LuaTable p0, int p1, int p2, bool p3, bool p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate582(LuaTable p0, int p1, int p2, BELROREN.PANJUNG p3);
    /// <summary>
    /// Because the List is passed by ref, the target can replace the caller's list reference
    /// entirely, for example with a new list or with null, and not just change its contents. The
    /// caller must pass an assigned variable. After the call, that variable holds whatever the
    /// target left in it.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate583(LuaTable p0, ref System.Collections.Generic.List<BELROREN.PacketRecord> p1);
    /// <summary>
    /// KeyValuePair&lt;int, int&gt; is a struct, so the pair is copied in. A pair (3, 7) stays (3,
    /// 7) in the caller whatever the target does. The next type takes two such pairs after the
    /// table and also returns an int.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate584(System.Collections.Generic.KeyValuePair<int, int> p0);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate585(LuaTable p0, System.Collections.Generic.KeyValuePair<int, int> p1, System.Collections.Generic.KeyValuePair<int, int> p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate586(LuaTable p0, object p1, int p2, int p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate587(LuaTable p0, object p1, int p2, int p3, int p4);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.MediaComment> __Gen_Hotfix_Delegate588(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate589(LuaTable p0, float p1, int p2);
    [HotfixDelegateAttribute]
    public delegate BELROREN.DanceIntRecords __Gen_Hotfix_Delegate590(LuaTable p0, float p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate591(LuaTable p0, float p1, object p2);
    [HotfixDelegateAttribute]
    public delegate BELROREN.DanceIntIntRecords __Gen_Hotfix_Delegate592(LuaTable p0, float p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.DanceIntIntIntRecords __Gen_Hotfix_Delegate593(LuaTable p0, float p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.DanceTouchRecords __Gen_Hotfix_Delegate594(LuaTable p0, float p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.DanceSongInfo __Gen_Hotfix_Delegate595(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate596(LuaTable p0, float p1, int p2, int p3);
    [HotfixDelegateAttribute]
    public delegate BELROREN.ClassicsDanceUICtrls __Gen_Hotfix_Delegate597(LuaTable p0, float p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.DanceStep> __Gen_Hotfix_Delegate598(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate599(LuaTable p0, float p1, int p2, UnityEngine.Vector3 p3);
    [HotfixDelegateAttribute]
    public delegate BELROREN.BubbleScoreRecords __Gen_Hotfix_Delegate600(LuaTable p0, float p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.AuidoRecord __Gen_Hotfix_Delegate601(LuaTable p0, float p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.RoomInfoRecord __Gen_Hotfix_Delegate602(LuaTable p0, object p1);
    [HotfixDelegateAttribute]
    public delegate GameRecorder __Gen_Hotfix_Delegate603(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate Room __Gen_Hotfix_Delegate604(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate605(LuaTable p0, UnityEngine.Vector3 p1);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate606(LuaTable p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2);
    [HotfixDelegateAttribute]
    public delegate DanceKey __Gen_Hotfix_Delegate607(LuaTable p0, UnityEngine.Vector3 p1);
    [HotfixDelegateAttribute]
    public delegate DanceKey __Gen_Hotfix_Delegate608(LuaTable p0, DanceKeyIndex p1);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate609(LuaTable p0, int p1, object p2);
    /// <summary>
    /// The object array is passed as a reference. Unlike the struct parameters, any element the
    /// target writes is visible to the caller, and an element may be a boxed value. The signature
    /// does not fix the array's length, so a target has to check it before indexing.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate610(LuaTable p0, object[] p1);
    /// <summary>
    /// The long parameter is 64-bit, so a value above int.MaxValue, such as 3000000000, passes
    /// through intact. Narrowing it to int inside the target would lose it.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate611(LuaTable p0, long p1);
    [HotfixDelegateAttribute]
    public delegate ClientBuildSettings __Gen_Hotfix_Delegate612(object p0);
    [HotfixDelegateAttribute]
    public delegate Game __Gen_Hotfix_Delegate613();
    [HotfixDelegateAttribute]
    public delegate ClientBuildSettings __Gen_Hotfix_Delegate614();
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate615(LuaTable p0, int p1, object p2, object[] p3);
    [HotfixDelegateAttribute]
    public delegate Room __Gen_Hotfix_Delegate616();
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketRoomInfo __Gen_Hotfix_Delegate617(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PacketSlotUserInfo> __Gen_Hotfix_Delegate618(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate DanceGame __Gen_Hotfix_Delegate619(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.TEAMIDX __Gen_Hotfix_Delegate620(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate621(int p0, int p1, int p2, bool p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate622(int p0, bool p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.GAMEMODE __Gen_Hotfix_Delegate623();
    /// <summary>
    /// This type and the one before it form a no-table pair around BELROREN.GAMEMODE: one returns a
    /// mode, the other takes a mode and a bool. Neither gets an instance, so both work only through
    /// state the target reaches.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate624(BELROREN.GAMEMODE p0, bool p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate625(LuaTable p0, BELROREN.EPOS p1, bool p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate626(LuaTable p0, BELROREN.EPOS p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate627(int p0, int p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate628(object p0, bool p1, bool p2, bool p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate629(int p0, bool p1, bool p2);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate630(LuaTable p0, int p1, int p2);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketBaseInfo __Gen_Hotfix_Delegate631(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate632(BELROREN.FLY_STATE p0);
    /// <summary>
    /// The enum, the int and both Vector3 values are passed by value. The target gets its own
    /// copies of the two positions, and nothing is returned.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate633(BELROREN.SOCIAL_ROOM_POS p0, int p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate634(int p0, BELROREN.EPOS p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate635(LuaTable p0, int p1, BELROREN.FLY_STATE p2);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketSlotUserInfo __Gen_Hotfix_Delegate636(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate637(LuaTable p0, BELROREN.SOCIAL_ROOM_POS p1, int p2);
    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate638(LuaTable p0, int p1, int p2);
    /// <summary>
    /// A BELROREN.WEDDING_STAFF value alone selects the RoleData returned. Since the enum can carry
    /// an unnamed integer value, a target has to decide what to return for an input that is not a
    /// named member.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate RoleData __Gen_Hotfix_Delegate639(BELROREN.WEDDING_STAFF p0);
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate640(object p0, int p1);
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate641(object p0, object p1, int p2);
    [HotfixDelegateAttribute]
    public delegate BELROREN.GuildLiteInfo __Gen_Hotfix_Delegate642(LuaTable p0);
    /// <summary>
    /// This is the widest signature here, with nine parameters. The BELROREN.GENDER enum sits
    /// second, after the first object, and the four objects and three ints alternate after it, so
    /// argument order has to match exactly.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate643(LuaTable p0, object p1, BELROREN.GENDER p2, int p3, object p4, int p5, int p6, object p7, object p8);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate644(LuaTable p0, object p1, object p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate645(int p0, object p1, BELROREN.ROOMKIND p2, int p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate646(int p0, object p1, bool p2, BELROREN.ROOMKIND p3, int p4);
    /// <summary>
    /// As with the object array, the int array is shared, so element writes by the target flow back
    /// to the caller. The next type adds a bool before an array of the same kind.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate647(LuaTable p0, int[] p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate648(LuaTable p0, bool p1, int[] p2);
    [HotfixDelegateAttribute]
    public delegate Baby __Gen_Hotfix_Delegate649(object p0, object p1, bool p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate650(LuaTable p0, BabyPart p1, int p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate651(LuaTable p0, BabyPart p1, object p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate652(LuaTable p0, BabyPart p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.BabyInfo> __Gen_Hotfix_Delegate653(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BabyManager __Gen_Hotfix_Delegate654();
    [HotfixDelegateAttribute]
    public delegate BELROREN.BabyInfo __Gen_Hotfix_Delegate655(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.BabyInfo __Gen_Hotfix_Delegate656(LuaTable p0, BELROREN.GENDER p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.BabyAvatar __Gen_Hotfix_Delegate657(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate658(LuaTable p0, BagData p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate659(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate BabyPart __Gen_Hotfix_Delegate660(int p0);
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate661(object p0, BELROREN.GENDER p1);
    [HotfixDelegateAttribute]
    public delegate CoupleHouse __Gen_Hotfix_Delegate662();
    [HotfixDelegateAttribute]
    public delegate Baby __Gen_Hotfix_Delegate663(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketSlotUserInfo __Gen_Hotfix_Delegate664(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate Baby __Gen_Hotfix_Delegate665(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate BabyData __Gen_Hotfix_Delegate666(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate BabyData __Gen_Hotfix_Delegate667(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate668(LuaTable p0, BELROREN.GENDER p1);
    [HotfixDelegateAttribute]
    public delegate ImageShareTool __Gen_Hotfix_Delegate669();
    /// <summary>
    /// The IntPtr is a plain value. The delegate neither owns nor keeps alive whatever it points
    /// to, so the caller has to keep that memory valid for the whole call. The trailing ref int
    /// lets the target hand a number back through the caller's variable.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate670(object p0, int p1, System.IntPtr p2, ref int p3);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate671(object p0, ref int p1, object p2);
    /// <summary>
    /// Besides returning a byte array, the target can overwrite both ref ints. A caller that passes
    /// 0 and 0 may read other values afterwards. Both variables must be assigned before the call.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate byte[] __Gen_Hotfix_Delegate672(object p0, ref int p1, ref int p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate673(LuaTable p0, object p1, int p2, int p3, int p4, int p5);
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate674(object p0, bool p1);
    [HotfixDelegateAttribute]
    public delegate MicRecord __Gen_Hotfix_Delegate675();
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate676(LuaTable p0, object p1, object p2, object p3);
    /// <summary>
    /// Five inputs go in by value, and the final float is passed by ref. The target can report a
    /// second numeric result through it alongside the returned int. The caller must assign that
    /// float first.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate677(object p0, int p1, int p2, object p3, int p4, ref float p5);
    [HotfixDelegateAttribute]
    public delegate PlayAudioData __Gen_Hotfix_Delegate678();
    [HotfixDelegateAttribute]
    public delegate float[] __Gen_Hotfix_Delegate679(object p0, int p1);
    [HotfixDelegateAttribute]
    public delegate Mount __Gen_Hotfix_Delegate680(object p0, int p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate681(LuaTable p0, object p1, bool p2, float p3, float p4);
    [HotfixDelegateAttribute]
    public delegate NameBoradController2 __Gen_Hotfix_Delegate682();
    [HotfixDelegateAttribute]
    public delegate EncodingManager __Gen_Hotfix_Delegate683();
    [HotfixDelegateAttribute]
    public delegate PathManager __Gen_Hotfix_Delegate684();
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate685(LuaTable p0, UINames p1);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate686(object p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate687(object p0, object p1, bool p2);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate688(object p0, UnityEngine.Vector3 p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketGuildInfo __Gen_Hotfix_Delegate689(LuaTable p0);
    /// <summary>
    /// The Dictionary comes back as a reference. A caller that adds or removes keys through it
    /// changes the same object the target returned.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<int, bool> __Gen_Hotfix_Delegate690(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate RoleData __Gen_Hotfix_Delegate691(object p0);
    /// <summary>
    /// Gender here is a different type from BELROREN.GENDER, because C# names are case-sensitive.
    /// The two cannot be used in place of each other in these signatures.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate RoleData __Gen_Hotfix_Delegate692(Gender p0, object p1);
    [HotfixDelegateAttribute]
    public delegate RoleData __Gen_Hotfix_Delegate693(int p0, object p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate694(int p0, object p1, int p2, object p3, object p4);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate695(LuaTable p0, RolePart p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate696(LuaTable p0, IndependentPart p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate697(LuaTable p0, bool p1, int p2);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PenInfo> __Gen_Hotfix_Delegate698(LuaTable p0);
    /// <summary>
    /// DateTime is a struct, so the value is copied into the call. The next type returns a DateTime
    /// given only the table, which makes these two a get-and-set shaped pair.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate699(LuaTable p0, System.DateTime p1);
    [HotfixDelegateAttribute]
    public delegate System.DateTime __Gen_Hotfix_Delegate700(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.COUPLE_STATUS __Gen_Hotfix_Delegate701(LuaTable p0);
    /// <summary>
    /// This type and the one before it pair up around BELROREN.COUPLE_STATUS: one returns a status
    /// from the table, the other passes one in alongside it. Like the other enums, any integer
    /// value cast to the enum can arrive here.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate702(LuaTable p0, BELROREN.COUPLE_STATUS p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PetInfo __Gen_Hotfix_Delegate703(LuaTable p0);
    /// <summary>
    /// This type has the same return type as 655 and 656, but the table is its only input. Which
    /// BabyInfo comes back depends on the table and on whatever state the target reaches.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.BabyInfo __Gen_Hotfix_Delegate704(LuaTable p0);
}
