/*
 * Declares delegate types that xLua's hotfix support can use to pass calls from C# into Lua
 * functions. Each one carries HotfixDelegateAttribute so xLua treats it as a hotfix signature. The
 * types hold no state and no logic. What distinguishes them is their signature: parameter types,
 * their order, ref and out modifiers and the return type; the numbered name only has to be unique
 * in the namespace. Most take a LuaTable first and either return one value or take one more value
 * and return void, while the rest use plain object, ref or out parameters, Unity structs, or no
 * parameters at all.
 */
namespace XLua
{
    using System;
    using XLua;
    using System.Collections.Generic;
    
    /// <summary>
    /// Takes only the LuaTable and returns one reference-type object. A Lua function bound to it
    /// can yield nil, which arrives as null, so callers of any delegate here that returns a class,
    /// list or array must allow for a null result.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.CoupleInfo __Gen_Hotfix_Delegate1000(LuaTable p0);
    /// <summary>
    /// The generic argument is part of the signature, so List&lt;ConfessInfo&gt; and a List of any
    /// other element type are unrelated return types. A list that comes back may be empty or null;
    /// the delegate itself checks nothing.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ConfessInfo> __Gen_Hotfix_Delegate1001(LuaTable p0);
    /// <summary>
    /// An enum return is a value type, so invoking this always yields a MEDIA_TYPE and never null.
    /// C# also lets that value be any number of the enum's underlying integer type, not only a
    /// named member, so callers switching on it need a default branch.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.MEDIA_TYPE __Gen_Hotfix_Delegate1014(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.GAMEMODE __Gen_Hotfix_Delegate1015(LuaTable p0);
    /// <summary>
    /// Mirrors 1014: the same MEDIA_TYPE goes in instead of coming out, and nothing is returned.
    /// Any effect of the call can only show through the table or other state the bound target
    /// reaches.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1029(LuaTable p0, BELROREN.MEDIA_TYPE p1);
    /// <summary>
    /// Sits between 1029 and 1041 because the declarations follow the text order of the suffix, not
    /// its numeric value. The int is passed by value, so the target cannot change the caller's
    /// variable.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate104(LuaTable p0, int p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1041(LuaTable p0, BELROREN.RANK_TYPE p1);
    /// <summary>
    /// Parameter order is part of the match. A target taking (int, int, int, object, int) has the
    /// same parameter types but in another order, so it would not fit this delegate.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1048(LuaTable p0, int p1, int p2, object p3, int p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate105(LuaTable p0, int p1, int p2);
    /// <summary>
    /// Takes a WEDDING_STAFF in after the table and returns nothing; 1111 further down has the
    /// reverse shape, returning a WEDDING_STAFF from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1056(LuaTable p0, BELROREN.WEDDING_STAFF p1);
    /// <summary>
    /// An int together with the table yields a single WishInfo, unlike 1194, which returns a whole
    /// List&lt;WishInfo&gt; from the table alone; the two cannot stand in for each other.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.WishInfo __Gen_Hotfix_Delegate1057(LuaTable p0, int p1);
    /// <summary>
    /// Stream is abstract, so the target can hand back any derived stream, or null. The object
    /// parameter accepts any argument, and value types passed to it are boxed on the way in.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.IO.Stream __Gen_Hotfix_Delegate1058(LuaTable p0, object p1);
    /// <summary>
    /// Starts a run, 1059 to 1066, that takes a plain object first instead of a LuaTable and mostly
    /// an int by ref. The caller must assign the int before the call and afterwards sees whatever
    /// the target left in it: passing 5 and having the target store 9 leaves the caller's variable
    /// at 9, while the Hashtable comes back as the return value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Hashtable __Gen_Hotfix_Delegate1059(object p0, ref int p1);
    /// <summary>
    /// Rect is a Unity struct, so the result is returned by value; editing the caller's Rect
    /// afterwards does not reach anything held on the Lua side.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate106(LuaTable p0);      
    /// <summary>
    /// Same object-plus-ref-int shape as 1059 but returning an ArrayList, so the two are distinct
    /// types and a method returning Hashtable cannot be bound here.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.ArrayList __Gen_Hotfix_Delegate1060(object p0, ref int p1);
    /// <summary>
    /// Returns three results: the object plus both ref values. Both must be definitely assigned
    /// before the call, because ref, unlike out, needs an initialised argument; the bool can go in
    /// false and come back true.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate object __Gen_Hotfix_Delegate1061(object p0, ref int p1, ref bool p2);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate1062(object p0, ref int p1);
    /// <summary>
    /// Identical parameters to 1062, but a double return. Being a value type, the result can never
    /// be null.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate double __Gen_Hotfix_Delegate1063(object p0, ref int p1);
    /// <summary>
    /// Unlike 1066, the int is passed by value. A target that changes it affects only its own copy,
    /// and a method declared with ref int cannot be bound to this type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate1064(object p0, int p1);
    /// <summary>
    /// Returns nothing, so the ref int is the only channel back to the caller; if the target leaves
    /// it alone, the caller keeps the value it passed in.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1065(object p0, ref int p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate1066(object p0, ref int p1);
    /// <summary>
    /// The double comes first and the object second. The order is fixed by the signature, so a
    /// target with (object, double) parameters would not match.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1067(double p0, object p1);
    /// <summary>
    /// All four parameters are object, so any argument types compile and value types are boxed. A
    /// wrong argument type can only show up inside the bound target, not at the call site.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1068(object p0, object p1, object p2, object p3);
    /// <summary>
    /// Returns void and reports results only through two out parameters. A target must assign both
    /// the string and the AddressFamily before returning normally, and the caller need not
    /// initialise them first. AddressFamily is the System.Net.Sockets enum, so that result is
    /// always a value, never null.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1069(object p0, out string p1, out System.Net.Sockets.AddressFamily p2);
    /// <summary>
    /// Returns a ByteReader from a single object argument with no LuaTable, so the target gets
    /// nothing beyond that one value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate ByteReader __Gen_Hotfix_Delegate107(object p0);    
    /// <summary>
    /// Takes no arguments, so the target must produce its NetworkHelper.NetworkType without any
    /// input from the caller.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate NetworkHelper.NetworkType __Gen_Hotfix_Delegate1070();
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<Common.ResourceData> __Gen_Hotfix_Delegate1071(LuaTable p0);
    /// <summary>
    /// The return type is the protobuf-net IExtension interface, so any implementing object or null
    /// may come back; the bool is the only input besides the table.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate ProtoBuf.IExtension __Gen_Hotfix_Delegate1072(LuaTable p0, bool p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<Common.NewResourceData> __Gen_Hotfix_Delegate1073(LuaTable p0);
    /// <summary>
    /// Returns a Common.BuildPlatform value; 1075 just below takes the same enum in and returns
    /// void.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Common.BuildPlatform __Gen_Hotfix_Delegate1074(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1075(LuaTable p0, Common.BuildPlatform p1);
    /// <summary>
    /// 1076, 1077 and 1078 share the single LuaTable parameter and differ only in the element type
    /// of the list returned.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<Common.BuildChannel> __Gen_Hotfix_Delegate1076(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<Common.BuildGroup> __Gen_Hotfix_Delegate1077(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<Common.BuildLog> __Gen_Hotfix_Delegate1078(LuaTable p0);
    /// <summary>
    /// 1079 to 1086 differ only in element type. Each List&lt;T&gt; is its own type, so these eight
    /// signatures cannot replace one another even though the parameter lists are identical.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.DanceIntIntRecord> __Gen_Hotfix_Delegate1079(LuaTable p0);
    /// <summary>
    /// Two ints follow the object, both by value, and a string comes back that may be null.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate108(object p0, int p1, int p2);    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.DanceIntIntIntRecord> __Gen_Hotfix_Delegate1080(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.DanceTouchRecord> __Gen_Hotfix_Delegate1081(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PacketRecord> __Gen_Hotfix_Delegate1082(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.DanceIntRecords> __Gen_Hotfix_Delegate1083(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.DanceIntIntRecords> __Gen_Hotfix_Delegate1084(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.DanceIntIntIntRecords> __Gen_Hotfix_Delegate1085(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.DanceTouchRecords> __Gen_Hotfix_Delegate1086(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrl> __Gen_Hotfix_Delegate1087(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrls> __Gen_Hotfix_Delegate1088(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.BubbleScoreRecord> __Gen_Hotfix_Delegate1089(LuaTable p0);
    /// <summary>
    /// Same LuaTable-then-bool shape as 1072, but returning a string, so a target returning
    /// IExtension cannot be bound here.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate109(LuaTable p0, bool p1);    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.BubbleScoreRecords> __Gen_Hotfix_Delegate1090(LuaTable p0);
    /// <summary>
    /// Returns a byte array, which may be null or have zero length. Arrays are reference types, so
    /// writes through the returned reference are seen by anything else holding that same array.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate byte[] __Gen_Hotfix_Delegate1091(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.FloatRecord> __Gen_Hotfix_Delegate1092(LuaTable p0);
    /// <summary>
    /// Returns a single AudioUDPPackage object, where 1094 below returns a list of AuidoRecord
    /// elements; the names are used here as declared.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.AudioUDPPackage __Gen_Hotfix_Delegate1093(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.AuidoRecord> __Gen_Hotfix_Delegate1094(LuaTable p0);
    /// <summary>
    /// Returns a NO_WARNING_PROTOCOL2 value; 1096 takes that enum in and returns void.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.NO_WARNING_PROTOCOL2 __Gen_Hotfix_Delegate1095(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1096(LuaTable p0, BELROREN.NO_WARNING_PROTOCOL2 p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.ROOMKIND __Gen_Hotfix_Delegate1097(LuaTable p0);
    /// <summary>
    /// Takes a GAMEMODE in after the table, the reverse of 1015, which returns a GAMEMODE from the
    /// table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1098(LuaTable p0, BELROREN.GAMEMODE p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.FIELD_STATE __Gen_Hotfix_Delegate1099(LuaTable p0);
    /// <summary>
    /// The object[] is an ordinary array parameter, not params, so callers must build the array
    /// themselves. It may be null or hold zero elements, and the signature sets no length.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate11(object p0, object p1, object[] p2);    
    /// <summary>
    /// Both key and value types are string, so a Dictionary with any other type arguments is a
    /// different return type and will not match.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<string, string> __Gen_Hotfix_Delegate110(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1100(LuaTable p0, BELROREN.FIELD_STATE p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.TEAMIDX __Gen_Hotfix_Delegate1101(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.RANK_PANDING __Gen_Hotfix_Delegate1102(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1103(LuaTable p0, BELROREN.RANK_PANDING p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PANJUNG> __Gen_Hotfix_Delegate1104(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.GENDER __Gen_Hotfix_Delegate1105(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.CoupleInfoLite __Gen_Hotfix_Delegate1106(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketBaseInfo __Gen_Hotfix_Delegate1107(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PacketItemInfo> __Gen_Hotfix_Delegate1108(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.SLOT_STATE __Gen_Hotfix_Delegate1109(LuaTable p0);   
    /// <summary>
    /// BetterList&lt;string&gt; is a different type from List&lt;string&gt;, so a target returning
    /// List&lt;string&gt; does not fit this signature.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BetterList<string> __Gen_Hotfix_Delegate111(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1110(LuaTable p0, BELROREN.SLOT_STATE p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.WEDDING_STAFF __Gen_Hotfix_Delegate1111(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.SOCIAL_ROOM_POS __Gen_Hotfix_Delegate1112(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1113(LuaTable p0, BELROREN.SOCIAL_ROOM_POS p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.FLY_STATE __Gen_Hotfix_Delegate1114(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1115(LuaTable p0, BELROREN.FLY_STATE p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.NOTE_TYPE __Gen_Hotfix_Delegate1116(LuaTable p0);    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1117(LuaTable p0, BELROREN.NOTE_TYPE p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.MONEYTYPE __Gen_Hotfix_Delegate1118(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1119(LuaTable p0, BELROREN.MONEYTYPE p1);
    /// <summary>
    /// Returns a LuaTable built from two plain objects, with no table passed in. 119 below has the
    /// same return type with a third object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate112(object p0, object p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ShenmiShopDetail> __Gen_Hotfix_Delegate1120(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PlayerLevelInfo> __Gen_Hotfix_Delegate1121(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.BuyMoneyInfo> __Gen_Hotfix_Delegate1122(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.BuyTiliInfo> __Gen_Hotfix_Delegate1123(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.GuildLevellist> __Gen_Hotfix_Delegate1124(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ExchangeShopInfo> __Gen_Hotfix_Delegate1125(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.LotteryShopInfo> __Gen_Hotfix_Delegate1126(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.GuildRight> __Gen_Hotfix_Delegate1127(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ContributeReturn> __Gen_Hotfix_Delegate1128(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.GuildGiftOpen> __Gen_Hotfix_Delegate1129(LuaTable p0);
    /// <summary>
    /// The result is typed as the Unity MonoBehaviour base class, so any derived component or null
    /// can come back, and callers must cast to reach members of a subclass.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.MonoBehaviour __Gen_Hotfix_Delegate113(LuaTable p0);    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.KSongInfo> __Gen_Hotfix_Delegate1130(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.DanceSongInfo> __Gen_Hotfix_Delegate1131(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.SceneInfo> __Gen_Hotfix_Delegate1132(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.GuildGift> __Gen_Hotfix_Delegate1133(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.HeartGift> __Gen_Hotfix_Delegate1134(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.BadgeInfo> __Gen_Hotfix_Delegate1135(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.SignInfo> __Gen_Hotfix_Delegate1136(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ChatSettingInfo> __Gen_Hotfix_Delegate1137(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.RechargeInfo> __Gen_Hotfix_Delegate1138(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.RankInfo> __Gen_Hotfix_Delegate1139(LuaTable p0);
    /// <summary>
    /// Returns an array of the nested EventDelegate.Parameter type; the array may be null or empty.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate EventDelegate.Parameter[] __Gen_Hotfix_Delegate114(LuaTable p0);    
    [HotfixDelegateAttribute]
    public delegate BELROREN.USER_STATUS __Gen_Hotfix_Delegate1140(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1141(LuaTable p0, BELROREN.USER_STATUS p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PENBG_TYPE __Gen_Hotfix_Delegate1142(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1143(LuaTable p0, BELROREN.PENBG_TYPE p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.ShopBatch __Gen_Hotfix_Delegate1144(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.HENGFU_TYPE __Gen_Hotfix_Delegate1145(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1146(LuaTable p0, BELROREN.HENGFU_TYPE p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.BannerInfo> __Gen_Hotfix_Delegate1147(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.StarReward> __Gen_Hotfix_Delegate1148(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.SevenDays> __Gen_Hotfix_Delegate1149(LuaTable p0);
    /// <summary>
    /// Takes the table and two objects and returns nothing, so any effect shows only through the
    /// arguments or state the target reaches.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate115(LuaTable p0, object p1, object p2);   
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.GuildBadge> __Gen_Hotfix_Delegate1150(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.MEDIA_RECORD_TYPE __Gen_Hotfix_Delegate1151(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1152(LuaTable p0, BELROREN.MEDIA_RECORD_TYPE p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.GUILD_OPER __Gen_Hotfix_Delegate1153(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1154(LuaTable p0, BELROREN.GUILD_OPER p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PetStarUp> __Gen_Hotfix_Delegate1155(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PetDetail> __Gen_Hotfix_Delegate1156(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ChallengeBuff> __Gen_Hotfix_Delegate1157(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.FriendTask> __Gen_Hotfix_Delegate1158(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.FriendGift> __Gen_Hotfix_Delegate1159(LuaTable p0);
    /// <summary>
    /// 117 adds a trailing bool to this shape, and 118 keeps those three parameters but returns
    /// void. Each difference makes a separate delegate type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate EventDelegate __Gen_Hotfix_Delegate116(object p0, object p1);   
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.LadderLevellist> __Gen_Hotfix_Delegate1160(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.LadderRewardlist> __Gen_Hotfix_Delegate1161(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ClawBuyCoin> __Gen_Hotfix_Delegate1162(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ClawInfo> __Gen_Hotfix_Delegate1163(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.RandomGiftInfo> __Gen_Hotfix_Delegate1164(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.loadingbg> __Gen_Hotfix_Delegate1165(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.LOCATION __Gen_Hotfix_Delegate1166(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1167(LuaTable p0, BELROREN.LOCATION p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.HongbaoRecv> __Gen_Hotfix_Delegate1168(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.MessageType __Gen_Hotfix_Delegate1169(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate EventDelegate __Gen_Hotfix_Delegate117(object p0, object p1, bool p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1170(LuaTable p0, BELROREN.MessageType p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.ZHEKOU_SHOPTYPE __Gen_Hotfix_Delegate1171(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1172(LuaTable p0, BELROREN.ZHEKOU_SHOPTYPE p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.WawaRewardInfo> __Gen_Hotfix_Delegate1173(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.InviteTaskInfo> __Gen_Hotfix_Delegate1174(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PicTaskInfo> __Gen_Hotfix_Delegate1175(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.EffectMosicInfo> __Gen_Hotfix_Delegate1176(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.DanceChallengeInfo> __Gen_Hotfix_Delegate1177(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.NO_WARNING_CLIENT2 __Gen_Hotfix_Delegate1178(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1179(LuaTable p0, BELROREN.NO_WARNING_CLIENT2 p1);
    /// <summary>
    /// Same parameters as 117 but no result, so a method returning EventDelegate cannot be bound
    /// here.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate118(object p0, object p1, bool p2);    
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketID __Gen_Hotfix_Delegate1180(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1181(LuaTable p0, BELROREN.PacketID p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketID2 __Gen_Hotfix_Delegate1182(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1183(LuaTable p0, BELROREN.PacketID2 p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.ret_error_code __Gen_Hotfix_Delegate1184(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1185(LuaTable p0, BELROREN.ret_error_code p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.UserListInfo> __Gen_Hotfix_Delegate1186(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PacketRoomInfo> __Gen_Hotfix_Delegate1187(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketUserInfo __Gen_Hotfix_Delegate1188(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PacketChannelInfo> __Gen_Hotfix_Delegate1189(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate119(object p0, object p1, object p2);    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PacketPlanetInfo> __Gen_Hotfix_Delegate1190(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.EPOS __Gen_Hotfix_Delegate1191(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketInGameEcho __Gen_Hotfix_Delegate1192(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketSongInfo __Gen_Hotfix_Delegate1193(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.WishInfo> __Gen_Hotfix_Delegate1194(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketUpdateInfo __Gen_Hotfix_Delegate1195(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.PacketNoteInfoLite __Gen_Hotfix_Delegate1196(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.FriendInfo __Gen_Hotfix_Delegate1197(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.UserStatusInfo> __Gen_Hotfix_Delegate1198(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.RANK_TYPE __Gen_Hotfix_Delegate1199(LuaTable p0);
    /// <summary>
    /// Returns System.Type from two objects. A null result is possible, so callers must check it
    /// before using the type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Type __Gen_Hotfix_Delegate12(object p0, object p1);   
    /// <summary>
    /// A single bool by value and no result; with no LuaTable, the target only sees that one flag.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate120(bool p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.GuildLiteInfo> __Gen_Hotfix_Delegate1200(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.GuildMemberInfo> __Gen_Hotfix_Delegate1201(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.GuildContributeInfo> __Gen_Hotfix_Delegate1202(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.GuildOperLog> __Gen_Hotfix_Delegate1203(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.CS_PacketChatPrivateRes> __Gen_Hotfix_Delegate1204(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.CS_PacketChatDalabaRes> __Gen_Hotfix_Delegate1205(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ItemPresent> __Gen_Hotfix_Delegate1206(LuaTable p0);
    /// <summary>
    /// The element type is uint, so listed values cannot be negative; a list of int is a different
    /// return type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<uint> __Gen_Hotfix_Delegate1207(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.REDPOINT __Gen_Hotfix_Delegate1208(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.GUILD_UPDATE_TYPE __Gen_Hotfix_Delegate1209(LuaTable p0);
    /// <summary>
    /// No arguments and no result, so a bound target can act only through state it reaches on its
    /// own.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate121();    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1210(LuaTable p0, BELROREN.GUILD_UPDATE_TYPE p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.MEDIA_MODE __Gen_Hotfix_Delegate1211(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1212(LuaTable p0, BELROREN.MEDIA_MODE p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.MEDIA_INFO_MODE __Gen_Hotfix_Delegate1213(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1214(LuaTable p0, BELROREN.MEDIA_INFO_MODE p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.MEDIA_INFO> __Gen_Hotfix_Delegate1215(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.EVALUATE_TYPE __Gen_Hotfix_Delegate1216(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1217(LuaTable p0, BELROREN.EVALUATE_TYPE p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.MEDIA_INFO __Gen_Hotfix_Delegate1218(LuaTable p0);
    /// <summary>
    /// The element is the nested type ClientChatLog.UserSimpleInfo, and 1220 uses the nested
    /// ChatInfo, so the two list types differ even though both come from ClientChatLog.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ClientChatLog.UserSimpleInfo> __Gen_Hotfix_Delegate1219(LuaTable p0);
    /// <summary>
    /// Receives one object array built by the caller, which may be null or empty.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate122(object[] p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ClientChatLog.ChatInfo> __Gen_Hotfix_Delegate1220(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PositionInfo> __Gen_Hotfix_Delegate1221(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.LotteryLog> __Gen_Hotfix_Delegate1222(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.Activity_Process> __Gen_Hotfix_Delegate1223(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.StarInfo> __Gen_Hotfix_Delegate1224(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.GlobalConfigEnum __Gen_Hotfix_Delegate1225(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1226(LuaTable p0, BELROREN.GlobalConfigEnum p1);
    /// <summary>
    /// Returns a list of ROOMKIND enum values, while 1097 returns a single ROOMKIND. Elements are
    /// values and cannot be null, though the list itself can.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ROOMKIND> __Gen_Hotfix_Delegate1227(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.PetInfo> __Gen_Hotfix_Delegate1228(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.CoupleBlessInfo> __Gen_Hotfix_Delegate1229(LuaTable p0);
    /// <summary>
    /// Bounds is a Unity struct passed by value, so the target gets a copy, and changes to it do
    /// not reach the caller's Bounds.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate123(UnityEngine.Bounds p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.UserBlessInfo> __Gen_Hotfix_Delegate1230(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.sPosSpeed> __Gen_Hotfix_Delegate1231(LuaTable p0);
    /// <summary>
    /// Returns a single PANJUNG, where 1104 returns a List&lt;PANJUNG&gt;. 1233 below takes a
    /// PANJUNG in and returns void.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.PANJUNG __Gen_Hotfix_Delegate1232(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1233(LuaTable p0, BELROREN.PANJUNG p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.MessageBoxInfo> __Gen_Hotfix_Delegate1234(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.AnchorInfo> __Gen_Hotfix_Delegate1235(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.AnchorSong> __Gen_Hotfix_Delegate1236(LuaTable p0);
    /// <summary>
    /// Returns a single AnchorInfo, while 1235 returns a list of them from the same single table
    /// argument.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.AnchorInfo __Gen_Hotfix_Delegate1237(LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.FriendPointInfo> __Gen_Hotfix_Delegate1238(LuaTable p0);
    /// <summary>
    /// Returns List&lt;LadderInfo&gt; from the table alone; it shares that single-LuaTable,
    /// list-returning shape with 1238 above and differs only in element type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.LadderInfo> __Gen_Hotfix_Delegate1239(LuaTable p0);
}
