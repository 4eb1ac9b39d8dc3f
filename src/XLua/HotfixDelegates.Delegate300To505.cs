/*
 * Declares delegate types, each marked with XLua.HotfixDelegate so that xLua can bind a Lua
 * function, or any method with the same signature, to that exact set of parameter and return
 * types. None of these types holds state or calls another: a delegate instance wraps one matching
 * target, and invoking it passes the arguments through and returns the declared result. Three
 * parameter patterns recur. Delegates that return LuaTable take an Object first, many others take
 * a LuaTable first followed by the real arguments, and some take no parameters at all. The Object
 * alias below makes every Object parameter System.Object rather than UnityEngine.Object, so it
 * accepts any reference or boxed value, including null. Declarations follow the text order of
 * their numeric suffix, so 31 sits between 309 and 310, and 4 sits between 399 and 40.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using Object = System.Object;

namespace XLua
{
    /// <summary>
    /// Takes a LuaTable, two Int32 values and a ChatChannel[] and returns List&lt;ChatMessage&gt;.
    /// Arrays and lists are reference types, so the target and the caller share the same array and
    /// the same returned list, and a write on either side is visible to the other.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate List<ChatMessage> __Gen_Hotfix_Delegate300(LuaTable p0, Int32 p1, Int32 p2, ChatChannel[] p3);
    [XLua.HotfixDelegate]
    public delegate List<Int32> __Gen_Hotfix_Delegate301(LuaTable p0, Object p1);
    [XLua.HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate302(LuaTable p0, ChatChannel p1, Int32 p2);
    /// <summary>
    /// Mixes a System.Object with an Int32 and returns String. The Int32 arrives as a copy, so
    /// changing it inside the target never reaches the caller, while the target can change fields
    /// of the object that p1 refers to.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate303(LuaTable p0, Object p1, Int32 p2);
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate304(LuaTable p0, Object p1, Object p2);
    /// <summary>
    /// Returns ChatManager without a leading LuaTable, taking a System.Object and a ChatChannel
    /// instead, so it fits neither the table-first pattern nor the table-returning pattern.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate ChatManager __Gen_Hotfix_Delegate305(Object p0, ChatChannel p1);
    /// <summary>
    /// Takes only two Int32 values and returns Int32, with no table or object, so any static method
    /// of the form int(int, int) can be bound to it.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate306(Int32 p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate UserSimpleInfo __Gen_Hotfix_Delegate307(Object p0);
    /// <summary>
    /// p1 is an out parameter, so any method bound here must assign it on every return path, and
    /// the caller reads it only after the call. The type is qualified with BELROREN.ClientChatLog,
    /// which fixes it regardless of what the unqualified UserSimpleInfo, used as the return type of
    /// 307, resolves to.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate308(LuaTable p0, out BELROREN.ClientChatLog.UserSimpleInfo p1);
    [XLua.HotfixDelegate]
    public delegate ChatChannel __Gen_Hotfix_Delegate309(LuaTable p0);
    /// <summary>
    /// Sits among the 300s because declarations are ordered by the text of their suffix: compared
    /// character by character, "309" &lt; "31" &lt; "310".
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate31(Object p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate310(LuaTable p0, ChatChannel p1);
    /// <summary>
    /// Written with the keyword object rather than the Object alias. Both name System.Object, so
    /// this parameter's type is identical to every other Object parameter here.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate ChatMessage __Gen_Hotfix_Delegate311(object p0);
    [XLua.HotfixDelegate]
    public delegate ChatMessage __Gen_Hotfix_Delegate312(Int32 p0, Object p1, ChatChannel p2, Int32 p3);
    [XLua.HotfixDelegate]
    public delegate ChatMessage __Gen_Hotfix_Delegate313(Object p0, ChatChannel p1, Int32 p2, Int32 p3);
    /// <summary>
    /// As with 308, p1 is an out parameter, here of BELROREN.ClientChatLog.ChatInfo. The target
    /// must write it before returning, and whatever the caller's variable held before the call is
    /// not passed in.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate314(LuaTable p0, out BELROREN.ClientChatLog.ChatInfo p1);
    /// <summary>
    /// Returns a UInt64 from the table alone, and 316 below takes one in. UInt64 runs from 0 to
    /// 2^64 − 1, so neither signature can carry a negative value.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate UInt64 __Gen_Hotfix_Delegate315(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate316(LuaTable p0, UInt64 p1);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate317(Object p0, UInt32 p1, UInt64 p2);
    /// <summary>
    /// Returns Gender, and 319 takes one. Paired shapes where one delegate returns a type from the
    /// table and another takes that type recur below for Int64, GUILDDUTY and RankingType.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Gender __Gen_Hotfix_Delegate318(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate319(LuaTable p0, Gender p1);
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate32(Object p0);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate320(LuaTable p0, Boolean p1, UInt64 p2);
    /// <summary>
    /// After the leading System.Object it takes UInt32, Boolean, UInt64, Object, Int32 and Gender,
    /// seven parameters in all. Any target must declare them in this order with these types,
    /// because delegates match parameters by position.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate321(Object p0, UInt32 p1, Boolean p2, UInt64 p3, Object p4, Int32 p5, Gender p6);
    [XLua.HotfixDelegate]
    public delegate ChatChannel[] __Gen_Hotfix_Delegate322(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate323(Object p0, ChatChannel p1);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate324(LuaTable p0, ChatChannel p1);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate325(Object p0, ChatChannel[] p1);
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate326(LuaTable p0, ChatChannel p1, Int32 p2);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate327(LuaTable p0, Object p1, Boolean p2, Object p3, Object p4);
    [XLua.HotfixDelegate]
    public delegate Single[] __Gen_Hotfix_Delegate328(LuaTable p0, Object p1, Int32 p2);
    /// <summary>
    /// The first of the shapes with no parameters and a single return type. The same form recurs
    /// below for DancingManager, EmailManager, GiftManager, RoleManager and others, so these
    /// delegates receive neither a table nor an object.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate ConstellationManager __Gen_Hotfix_Delegate329();
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate33(BELROREN.ret_error_code p0);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate330(Object p0, Object p1, Int32 p2, Int32 p3, Int32 p4, Int32 p5);
    [XLua.HotfixDelegate]
    public delegate CoroutineTimeManager __Gen_Hotfix_Delegate331();
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate332(LuaTable p0, Object p1, Single p2);
    [XLua.HotfixDelegate]
    public delegate Single __Gen_Hotfix_Delegate333(LuaTable p0, Object p1);
    /// <summary>
    /// WaitForSeconds and WaitForEndOfFrame are Unity yield instructions that a coroutine yields to
    /// pause. The WaitForSeconds delegates 334, 335 and 336 differ only in what follows the table:
    /// an Object, a Single, or nothing.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate WaitForSeconds __Gen_Hotfix_Delegate334(LuaTable p0, Object p1);
    [XLua.HotfixDelegate]
    public delegate WaitForSeconds __Gen_Hotfix_Delegate335(LuaTable p0, Single p1);
    [XLua.HotfixDelegate]
    public delegate WaitForSeconds __Gen_Hotfix_Delegate336(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate WaitForEndOfFrame __Gen_Hotfix_Delegate337(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate338(LuaTable p0, Int32 p1, Boolean p2, Single p3);
    /// <summary>
    /// Returns the non-generic IEnumerator, the type Unity's StartCoroutine accepts. A target
    /// written as an iterator block runs none of its body until MoveNext is first called on the
    /// result.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate339(LuaTable p0, Boolean p1);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate34(Int32 p0);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate340(LuaTable p0, Boolean p1, Single p2, Single p3);
    /// <summary>
    /// Repeats 340's parameters with an Int32 inserted right after the table. Because delegates
    /// match by position, a method written for 340 cannot be bound to 341.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate341(LuaTable p0, Int32 p1, Boolean p2, Single p3, Single p4);
    /// <summary>
    /// 342, 343 and 344 share the parameters LuaTable, GAMEMODE and Object and differ only in
    /// return type (BmsData, OsuData, NotesInfo). Equal argument lists still need separate
    /// delegates when the results differ.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate BmsData __Gen_Hotfix_Delegate342(LuaTable p0, BELROREN.GAMEMODE p1, Object p2);
    [XLua.HotfixDelegate]
    public delegate OsuData __Gen_Hotfix_Delegate343(LuaTable p0, BELROREN.GAMEMODE p1, Object p2);
    [XLua.HotfixDelegate]
    public delegate NotesInfo __Gen_Hotfix_Delegate344(LuaTable p0, BELROREN.GAMEMODE p1, Object p2);
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate345(LuaTable p0, BELROREN.GAMEMODE p1, BpmCoefficient p2);
    [XLua.HotfixDelegate]
    public delegate NotesInfo __Gen_Hotfix_Delegate346(LuaTable p0, Object p1);
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate347(LuaTable p0, BpmCoefficient p1);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate348(LuaTable p0, BELROREN.GAMEMODE p1);
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate349(LuaTable p0, BELROREN.GAMEMODE p1, Int32 p2);
    /// <summary>
    /// Returns Boolean and writes an out Vector2. Vector2 is a struct, so the target copies a whole
    /// value into the caller's variable, and it must do so on every path, even one that returns
    /// false.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate35(Object p0, out Vector2 p1);
    [XLua.HotfixDelegate]
    public delegate DancingManager __Gen_Hotfix_Delegate350();
    /// <summary>
    /// SortedList keeps its keys unique and ascending, so the MotionData values come back ordered
    /// by their Single key. Adding an equal key throws, and two floats that differ only by rounding
    /// count as distinct keys.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.SortedList<Single, MotionData> __Gen_Hotfix_Delegate351(LuaTable p0, UInt32 p1);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.SortedList<Single, MotionData> __Gen_Hotfix_Delegate352(LuaTable p0, Object p1);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate353(Object p0, Object p1, Single p2, Single p3, Single p4, Single p5);
    /// <summary>
    /// Returns a SortedList keyed by Int32, so StarReward values enumerate from the lowest key to
    /// the highest. For example, entries added under keys 3, 1 and 2 come back as 1, 2, 3.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.SortedList<Int32, BELROREN.StarReward> __Gen_Hotfix_Delegate354(LuaTable p0, BELROREN.GAMEMODE p1);
    /// <summary>
    /// p3 is ref Int32: unlike out, the caller must assign it before the call, the target can read
    /// that value and overwrite it, and the caller sees the final value. For example, passing 5 to
    /// a target that adds 2 leaves 7.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate355(LuaTable p0, BELROREN.GAMEMODE p1, Int32 p2, ref Int32 p3);
    [XLua.HotfixDelegate]
    public delegate EmailManager __Gen_Hotfix_Delegate356();
    [XLua.HotfixDelegate]
    public delegate List<BELROREN.PacketNoteInfoLite> __Gen_Hotfix_Delegate357(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate BELROREN.PacketNoteInfoLite __Gen_Hotfix_Delegate358(LuaTable p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate359(LuaTable p0, Int32 p1, Object p2);
    [XLua.HotfixDelegate]
    public delegate Vector2 __Gen_Hotfix_Delegate36(Object p0);
    [XLua.HotfixDelegate]
    public delegate OnBoolChange __Gen_Hotfix_Delegate360(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate361();
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate362(LuaTable p0, Object p1, Object p2, Boolean p3);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate363(LuaTable p0, Object p1, Object p2, Int32 p3);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate364(LuaTable p0, Object p1, Object p2, Int32 p3, Int32 p4);
    /// <summary>
    /// Takes six System.Object values after the table. Because none is typed, passing the wrong
    /// kind of object shows up only when the target casts it, not when the delegate is invoked.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate365(LuaTable p0, Object p1, Object p2, Object p3, Object p4, Object p5, Object p6);
    /// <summary>
    /// Another IEnumerator return, here taking three Objects after the table. An iterator-block
    /// target captures those arguments when called, but reads them only as enumeration proceeds.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate366(LuaTable p0, Object p1, Object p2, Object p3);
    [XLua.HotfixDelegate]
    public delegate GiftManager __Gen_Hotfix_Delegate367();
    [XLua.HotfixDelegate]
    public delegate GiftItem __Gen_Hotfix_Delegate368(LuaTable p0, UInt32 p1);
    /// <summary>
    /// Returns IEnumerable&lt;GiftItem&gt;. If the target produces it lazily, each foreach re-runs
    /// the enumeration, so counting the result and then iterating it walks the source twice.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<GiftItem> __Gen_Hotfix_Delegate369(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate GameObject __Gen_Hotfix_Delegate37(Int32 p0, Object p1);
    [XLua.HotfixDelegate]
    public delegate GiftType __Gen_Hotfix_Delegate370(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate CostType __Gen_Hotfix_Delegate371(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate GiftEffectData __Gen_Hotfix_Delegate372(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate BELROREN.GuildInfoDetail __Gen_Hotfix_Delegate373(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate BELROREN.GUILDDUTY __Gen_Hotfix_Delegate374(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate375(LuaTable p0, BELROREN.GUILDDUTY p1);
    [XLua.HotfixDelegate]
    public delegate GuildManager __Gen_Hotfix_Delegate376();
    /// <summary>
    /// Maps a Gender to an Int32 with no table, and 381 below has the reverse shape, Int32 to
    /// Gender.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate377(Gender p0);
    [XLua.HotfixDelegate]
    public delegate ItemDataManager __Gen_Hotfix_Delegate378();
    [XLua.HotfixDelegate]
    public delegate Item __Gen_Hotfix_Delegate379(LuaTable p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate38(BELROREN.GAMEMODE p0);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.List<Item> __Gen_Hotfix_Delegate380(LuaTable p0, Int32 p1, Int32 p2);
    [XLua.HotfixDelegate]
    public delegate Gender __Gen_Hotfix_Delegate381(Int32 p0);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.List<Item> __Gen_Hotfix_Delegate382(LuaTable p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate Int32[] __Gen_Hotfix_Delegate383(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate MuseumManager __Gen_Hotfix_Delegate384();
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate385(LuaTable p0, Boolean p1, Int32 p2, MuseumItemData p3);
    [XLua.HotfixDelegate]
    public delegate MuseumItemData __Gen_Hotfix_Delegate386(LuaTable p0, Object p1);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate387(LuaTable p0, Int32 p1, Int32 p2, Object p3, Object p4);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate388(Object p0, UInt64 p1);
    [XLua.HotfixDelegate]
    public delegate MusicManager __Gen_Hotfix_Delegate389();
    /// <summary>
    /// Takes four Int32 values and an Object and returns nothing. The Int32 values are copies, so
    /// any result can come back only through the object p4 refers to, or through state outside the
    /// call.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate39(Int32 p0, Int32 p1, Int32 p2, Int32 p3, Object p4);
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate390(LuaTable p0, BELROREN.MEDIA_TYPE p1, Object p2);
    [XLua.HotfixDelegate]
    public delegate SongData __Gen_Hotfix_Delegate391(LuaTable p0, UInt32 p1);
    [XLua.HotfixDelegate]
    public delegate SingSongData __Gen_Hotfix_Delegate392(LuaTable p0, UInt32 p1);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<SingSongData> __Gen_Hotfix_Delegate393(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate DanceSongData __Gen_Hotfix_Delegate394(LuaTable p0, UInt32 p1);
    /// <summary>
    /// 395, 396 and 397 all return IEnumerable&lt;SingSongData&gt; from the table plus one
    /// argument. They differ only in that argument's type: Int32, Object or Gender.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<SingSongData> __Gen_Hotfix_Delegate395(LuaTable p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<SingSongData> __Gen_Hotfix_Delegate396(LuaTable p0, Object p1);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<SingSongData> __Gen_Hotfix_Delegate397(LuaTable p0, Gender p1);
    /// <summary>
    /// Unlike the IEnumerable shapes above, returns a List&lt;SingSongData&gt;, which offers Count
    /// and indexing and is already materialized when it comes back.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.List<SingSongData> __Gen_Hotfix_Delegate398(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate DanceSongData[] __Gen_Hotfix_Delegate399(LuaTable p0, Object p1);
    /// <summary>
    /// Rect and Vector2 are structs passed by value, so the target receives copies and cannot
    /// change the caller's rectangle or point.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate4(Rect p0, Vector2 p1);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate40(Int32 p0, Object p1);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate400(LuaTable p0, UInt32 p1, Boolean p2);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate401(LuaTable p0, UInt32 p1);
    [XLua.HotfixDelegate]
    public delegate String[] __Gen_Hotfix_Delegate402(LuaTable p0, UInt32 p1);
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate403(LuaTable p0, UInt32 p1);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate404(LuaTable p0, UInt32 p1, Object p2);
    [XLua.HotfixDelegate]
    public delegate Single __Gen_Hotfix_Delegate405(BpmLevel p0);
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate406(LuaTable p0, BELROREN.GAMEMODE p1, Int32 p2, Int32 p3);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate407(LuaTable p0, BELROREN.GAMEMODE p1, Int32 p2, Int32 p3, Int32 p4);
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate408(LuaTable p0, BELROREN.GAMEMODE p1);
    [XLua.HotfixDelegate]
    public delegate DanceSongData __Gen_Hotfix_Delegate409(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate41(TraceWindowType p0);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<DanceSongData> __Gen_Hotfix_Delegate410(LuaTable p0);
    /// <summary>
    /// The return type is spelled UnityEngine.Audio.AudioMixer because only UnityEngine, not
    /// UnityEngine.Audio, is imported by the using directives above.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate UnityEngine.Audio.AudioMixer __Gen_Hotfix_Delegate411();
    [XLua.HotfixDelegate]
    public delegate BELROREN.DanceSongInfo __Gen_Hotfix_Delegate412(LuaTable p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate NameBoardController __Gen_Hotfix_Delegate413();
    [XLua.HotfixDelegate]
    public delegate UserNameBoard __Gen_Hotfix_Delegate414(Object p0);
    [XLua.HotfixDelegate]
    public delegate BabyNameBoard __Gen_Hotfix_Delegate415(Object p0);
    [XLua.HotfixDelegate]
    public delegate NoticeMsgMgr __Gen_Hotfix_Delegate416();
    /// <summary>
    /// Returns a Dictionary keyed by NoticeClassName, which holds each key at most once. Indexing a
    /// missing key throws KeyNotFoundException, while TryGetValue returns false instead.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<NoticeClassName, Object> __Gen_Hotfix_Delegate417(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate418(LuaTable p0, NoticeClassName p1);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate419(LuaTable p0, NoticeClassName p1, Object p2);
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate42(UINames p0);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.List<FirstPayReward> __Gen_Hotfix_Delegate420(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.List<FirstPayLevel> __Gen_Hotfix_Delegate421(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.List<NormalPayLevel> __Gen_Hotfix_Delegate422(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate PayManager __Gen_Hotfix_Delegate423();
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate424(LuaTable p0, UInt32 p1, UInt32 p2);
    [XLua.HotfixDelegate]
    public delegate PetManager __Gen_Hotfix_Delegate425();
    [XLua.HotfixDelegate]
    public delegate BELROREN.PetInfo __Gen_Hotfix_Delegate426(LuaTable p0, UInt32 p1);
    [XLua.HotfixDelegate]
    public delegate BELROREN.PetInfo __Gen_Hotfix_Delegate427(LuaTable p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate RankingManager __Gen_Hotfix_Delegate428();
    /// <summary>
    /// Returns Int64, and 430 takes one. Unlike the UInt64 of 315 and 316, Int64 is signed, so it
    /// reaches down to −2^63.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Int64 __Gen_Hotfix_Delegate429(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate43(Int32 p0, Object p1);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate430(LuaTable p0, Int64 p1);
    [XLua.HotfixDelegate]
    public delegate RankingType __Gen_Hotfix_Delegate431(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate432(LuaTable p0, RankingType p1);
    /// <summary>
    /// 433 takes a REDPOINT with a Boolean, 434 returns a Boolean for a REDPOINT, and 435 takes a
    /// REDPOINT alone: three shapes over the same key type.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate433(LuaTable p0, BELROREN.REDPOINT p1, Boolean p2);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate434(LuaTable p0, BELROREN.REDPOINT p1);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate435(LuaTable p0, BELROREN.REDPOINT p1);
    [XLua.HotfixDelegate]
    public delegate ExpressionManager __Gen_Hotfix_Delegate436();
    [XLua.HotfixDelegate]
    public delegate Expression __Gen_Hotfix_Delegate437(LuaTable p0, Object p1);
    [XLua.HotfixDelegate]
    public delegate String[] __Gen_Hotfix_Delegate438(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate RoleManager __Gen_Hotfix_Delegate439();
    [XLua.HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate44(Object p0);
    [XLua.HotfixDelegate]
    public delegate RoleData __Gen_Hotfix_Delegate440(LuaTable p0, Object p1);
    /// <summary>
    /// Returns a Dictionary whose values are List&lt;RoleInitialItem&gt;, so each RolePart key maps
    /// to a whole list. The lists are references, so changing one is seen by every holder of the
    /// dictionary.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<RolePart, System.Collections.Generic.List<RoleInitialItem>> __Gen_Hotfix_Delegate441(LuaTable p0, Gender p1);
    [XLua.HotfixDelegate]
    public delegate Int32[] __Gen_Hotfix_Delegate442(LuaTable p0, Gender p1);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate443(LuaTable p0, Int32 p1, Object p2);
    [XLua.HotfixDelegate]
    public delegate Role __Gen_Hotfix_Delegate444(LuaTable p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate RoleData __Gen_Hotfix_Delegate445(LuaTable p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate Role __Gen_Hotfix_Delegate446(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate CartData __Gen_Hotfix_Delegate447(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate RolePart __Gen_Hotfix_Delegate448(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate449(Object p0, Gender p1, RolePart p2, Object p3, Object p4);
    /// <summary>
    /// Takes a single Byte, whose range is 0 to 255, and returns Boolean, with no table.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate45(Byte p0);
    [XLua.HotfixDelegate]
    public delegate SceneManager __Gen_Hotfix_Delegate450();
    [XLua.HotfixDelegate]
    public delegate SceneController __Gen_Hotfix_Delegate451(LuaTable p0);
    /// <summary>
    /// Common.SceneAsyncLoader carries its namespace prefix because no using directive above
    /// imports Common.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Common.SceneAsyncLoader __Gen_Hotfix_Delegate452(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate ShopDataManager __Gen_Hotfix_Delegate453();
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<Int32, UInt32> __Gen_Hotfix_Delegate454(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate ShopItem __Gen_Hotfix_Delegate455(LuaTable p0, Int32 p1);
    /// <summary>
    /// The longest list here: after the table come Int32, Gender, ShopClassification, Boolean,
    /// three Int32 values and an Object, nine parameters in all. The three adjacent Int32 values
    /// can be swapped by mistake without any type error.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.List<ShopItem> __Gen_Hotfix_Delegate456(LuaTable p0, Int32 p1, Gender p2, ShopClassification p3, Boolean p4, Int32 p5, Int32 p6, Int32 p7, Object p8);
    [XLua.HotfixDelegate]
    public delegate System.Collections.Generic.List<ShopItem> __Gen_Hotfix_Delegate457(LuaTable p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate BELROREN.ZhekouShopItem __Gen_Hotfix_Delegate458(LuaTable p0, Int32 p1);
    [XLua.HotfixDelegate]
    public delegate SaleStatus __Gen_Hotfix_Delegate459(LuaTable p0);
    /// <summary>
    /// Takes only a LuaTable and returns nothing, the smallest table-first shape in the set.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate46(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate SingSongData __Gen_Hotfix_Delegate460(Object p0);
    [XLua.HotfixDelegate]
    public delegate SingSongData __Gen_Hotfix_Delegate461(UInt32 p0, Object p1, Object p2, UInt32 p3);
    [XLua.HotfixDelegate]
    public delegate MotionData __Gen_Hotfix_Delegate462(LuaTable p0, Single p1);
    [XLua.HotfixDelegate]
    public delegate Lyric __Gen_Hotfix_Delegate463(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate BmsData __Gen_Hotfix_Delegate464(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate BpmLevel __Gen_Hotfix_Delegate465(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate466(LuaTable p0, Single p1);
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate467(LuaTable p0, Single p1);
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate468(LuaTable p0, Single p1, Single p2, Int32 p3);
    /// <summary>
    /// Returns Object[][], a jagged array: each row is a separate Object[] that may differ in
    /// length from the others or be null.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Object[][] __Gen_Hotfix_Delegate469(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate47(Object p0);
    [XLua.HotfixDelegate]
    public delegate Lyric __Gen_Hotfix_Delegate470(Object p0);
    /// <summary>
    /// Returns String and also writes two out values, an Object[] and an Int32. The target must
    /// assign both before returning, so one call yields three results.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate471(Object p0, out Object[] p1, out Int32 p2);
    /// <summary>
    /// Char holds one UTF-16 code unit, so a character that needs a surrogate pair cannot be passed
    /// whole in p0.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate472(Char p0);
    [XLua.HotfixDelegate]
    public delegate SocialSystemMgr __Gen_Hotfix_Delegate473();
    [XLua.HotfixDelegate]
    public delegate List<BELROREN.FriendInfo> __Gen_Hotfix_Delegate474(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate BELROREN.FriendInfo __Gen_Hotfix_Delegate475(LuaTable p0, Object p1, Int32 p2);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate476(LuaTable p0, Object p1, Int32 p2);
    [XLua.HotfixDelegate]
    public delegate BELROREN.FriendInfo __Gen_Hotfix_Delegate477(LuaTable p0, Int32 p1);
    /// <summary>
    /// Returns a Double from a Single. Every Single value is exactly representable as a Double, so
    /// the widening in the return type loses no precision.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Double __Gen_Hotfix_Delegate478(Single p0);
    [XLua.HotfixDelegate]
    public delegate Double __Gen_Hotfix_Delegate479(LuaTable p0, Vector2 p1, Vector2 p2);
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate48(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate String __Gen_Hotfix_Delegate480(LuaTable p0, BELROREN.USER_STATUS p1);
    [XLua.HotfixDelegate]
    public delegate BmsNote[] __Gen_Hotfix_Delegate481(LuaTable p0, Int32 p1, Int32 p2);
    [XLua.HotfixDelegate]
    public delegate BmsNote[] __Gen_Hotfix_Delegate482(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate BpmItem[] __Gen_Hotfix_Delegate483(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate BmsData __Gen_Hotfix_Delegate484(Object p0);
    /// <summary>
    /// 485 and 486 map SingBmsChannel and DanceBmsChannel to Int32 with no table: the same shape
    /// over two different channel types.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate485(SingBmsChannel p0);
    [XLua.HotfixDelegate]
    public delegate Int32 __Gen_Hotfix_Delegate486(DanceBmsChannel p0);
    /// <summary>
    /// 487, 488, 489 and 490 each return a List of one note type from the table alone: ShortNote,
    /// LongNote, BpmNote and BreakNote.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate List<ShortNote> __Gen_Hotfix_Delegate487(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate List<LongNote> __Gen_Hotfix_Delegate488(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate List<BpmNote> __Gen_Hotfix_Delegate489(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate Boolean __Gen_Hotfix_Delegate49(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate List<BreakNote> __Gen_Hotfix_Delegate490(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate DanceKeyIndex __Gen_Hotfix_Delegate491(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate492(Object p0, DanceKeyIndex p1, Int32 p2, Int32 p3, Single p4, Single p5);
    [XLua.HotfixDelegate]
    public delegate GameObject[] __Gen_Hotfix_Delegate493(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate Vector2[] __Gen_Hotfix_Delegate494(LuaTable p0);
    [XLua.HotfixDelegate]
    public delegate LongNote __Gen_Hotfix_Delegate495(LuaTable p0);
    /// <summary>
    /// Extends 492's shape. It has the same Object, DanceKeyIndex and two Int32 values, then a
    /// third Int32 before the two Singles, and a trailing Object.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate496(Object p0, DanceKeyIndex p1, Int32 p2, Int32 p3, Int32 p4, Single p5, Single p6, Object p7);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate497(Object p0, Int32 p1, Single p2);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate498(Object p0, Int32 p1, Int32 p2, Boolean p3);
    [XLua.HotfixDelegate]
    public delegate OsuNote[] __Gen_Hotfix_Delegate499(LuaTable p0);
    /// <summary>
    /// 5 and 50 sit after 499 because the suffixes compare as text: "499" &lt; "5" &lt; "50" &lt;
    /// "500".
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate Single __Gen_Hotfix_Delegate5(Single p0);
    [XLua.HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate50(LuaTable p0, Boolean p1);
    [XLua.HotfixDelegate]
    public delegate OsuData __Gen_Hotfix_Delegate500(Object p0);
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate501(Object p0, Int32 p1, Vector2 p2, Int32 p3, Object p4);
    [XLua.HotfixDelegate]
    public delegate SysSetManger __Gen_Hotfix_Delegate502();
    [XLua.HotfixDelegate]
    public delegate ThroneManager __Gen_Hotfix_Delegate503();
    [XLua.HotfixDelegate]
    public delegate ThroneData __Gen_Hotfix_Delegate504(LuaTable p0, RankingType p1);
    /// <summary>
    /// The last table-returning shape: a System.Object first, then UInt32, RankingType and two
    /// Objects, following the same Object-first order as every LuaTable-returning delegate here.
    /// </summary>
    [XLua.HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate505(Object p0, UInt32 p1, RankingType p2, Object p3, Object p4);
}
