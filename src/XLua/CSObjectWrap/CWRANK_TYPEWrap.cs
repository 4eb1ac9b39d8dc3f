/*
 * Exposes the BELROREN.RANK_TYPE enum to Lua through xLua's registration calls. __Register builds
 * a class table holding one entry per enum name, an UnderlyingSystemType entry and a __CastFrom
 * function. __CastFrom turns a Lua number or an exact name string back into a RANK_TYPE value and
 * pushes it with PushCWRANK_TYPE. Both methods look up the ObjectTranslator for the same Lua
 * state, so __Register must run on a state before Lua code reads the constants or calls
 * __CastFrom. The 146 names fall into four groups: a base group, then _WEEK, _LASTWEEK and _DAY
 * groups with the same layout.
 */
using XLua;
using System;
using UnityEngine;

using BELROREN;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for the BELROREN.RANK_TYPE enum. Every named value must appear in three places:
    /// the RegisterObject list, the string chain in __CastFrom, and the field count passed to
    /// BeginClassRegister.
    /// </summary>
    public class CWRANK_TYPEWrap
    {
        private static LuaDLL.lua_CSFunction castFromFunction = null;
        
        
        public CWRANK_TYPEWrap()
        {
        }
        
        /// <summary>
        /// Runs the xLua registration sequence for one Lua state in a fixed order: begin and end
        /// the object side, begin the class side, add every class entry, then end the class side.
        /// Every RegisterObject and RegisterFunc call must sit between BeginClassRegister and
        /// EndClassRegister. An entry added after EndClassRegister is not part of the class setup
        /// done here. The method returns nothing, and it keeps nothing beyond what it writes into
        /// the Lua state through the translator.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Gets the translator bound to this Lua state. The same lookup is repeated in
            // __CastFrom, so both paths share the translator's object cache for L rather than
            // holding a reference in a static field.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Opens the instance-side registration with every member count set to zero, because
            // the wrapper exposes no instance methods, getters or setters for the enum. The begin
            // call must come before the matching EndObjectRegister below.
            Utils.BeginObjectRegister(typeof(BELROREN.RANK_TYPE), L, translator, 0, 0, 0, 0, -1);
            // Closes the instance side with every callback argument null. No custom method, index
            // or newindex handler is supplied, so the wrapper adds nothing for individual
            // RANK_TYPE values.
            Utils.EndObjectRegister(typeof(BELROREN.RANK_TYPE), L, translator, null, null, null, null, null);
            // Opens the class table and passes no constructor function. The 148 matches the
            // entries added before EndClassRegister: 146 enum names (38 in the base group and 36
            // in each of the three suffixed groups), plus UnderlyingSystemType, plus __CastFrom.
            // The two zeros mean no static getters or setters, because the constants are stored
            // directly as plain table entries.
            Utils.BeginClassRegister(typeof(BELROREN.RANK_TYPE), L, null, 148, 0, 0);
            
            // The base group begins here. Each call stores the C# enum value in the class table
            // under its exact name, so Lua reads it as a plain key lookup on the class table. The
            // base group has eleven named kinds, CHARM through WAWA, followed by eight reserved
            // slots and nineteen numbered TOTAL entries, 38 entries in all.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_CHARM", BELROREN.RANK_TYPE.RANK_TYPE_CHARM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_POPULAR", BELROREN.RANK_TYPE.RANK_TYPE_POPULAR);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_CONSUME", BELROREN.RANK_TYPE.RANK_TYPE_CONSUME);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_COUPLE", BELROREN.RANK_TYPE.RANK_TYPE_COUPLE);
            // DANCE and KSONG occur only in this base group. The _WEEK, _LASTWEEK and _DAY groups
            // below each list nine named kinds and skip these two, which is why those groups hold
            // 36 entries instead of 38.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DANCE", BELROREN.RANK_TYPE.RANK_TYPE_DANCE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_KSONG", BELROREN.RANK_TYPE.RANK_TYPE_KSONG);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LEVEL", BELROREN.RANK_TYPE.RANK_TYPE_LEVEL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LABA", BELROREN.RANK_TYPE.RANK_TYPE_LABA);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_FRIEND", BELROREN.RANK_TYPE.RANK_TYPE_FRIEND);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_PRESENT", BELROREN.RANK_TYPE.RANK_TYPE_PRESENT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WAWA", BELROREN.RANK_TYPE.RANK_TYPE_WAWA);
            // RESERVED1 to RESERVED8 make up eight slots. The same eight slots come back in each
            // later group with the group's suffix placed after the number, as in RESERVED1_WEEK.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED1", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED2", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED3", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED4", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED5", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED6", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED7", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED8", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED8);
            // The nineteen numbered TOTAL entries close the base group. After TOTAL19 the running
            // count is 11 + 8 + 19 = 38 names.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL1", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL2", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL3", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL4", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL5", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL6", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL7", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL8", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL9", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL9);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL10", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL10);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL11", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL11);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL12", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL12);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL13", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL13);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL14", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL14);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL15", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL15);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL16", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL16);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL17", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL17);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL18", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL18);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_TOTAL19", BELROREN.RANK_TYPE.RANK_TYPE_TOTAL19);
            // The _WEEK group starts with the nine named kinds, each with the _WEEK suffix. It
            // then has eight reserved slots and nineteen numbered WEEK entries, so 9 + 8 + 19 = 36
            // names, bringing the running count to 74.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_CHARM_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_CHARM_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_POPULAR_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_POPULAR_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_CONSUME_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_CONSUME_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_COUPLE_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_COUPLE_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LEVEL_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_LEVEL_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LABA_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_LABA_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_FRIEND_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_FRIEND_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_PRESENT_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_PRESENT_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WAWA_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_WAWA_WEEK);
            // Here the suffix follows the reserved number (RESERVED1_WEEK). In the numbered
            // entries just below, the period word replaces TOTAL instead (WEEK1). Both spellings
            // must be copied exactly into the __CastFrom chain.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED1_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED1_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED2_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED2_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED3_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED3_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED4_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED4_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED5_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED5_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED6_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED6_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED7_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED7_WEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED8_WEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED8_WEEK);
            // The numbered WEEK1 to WEEK19 entries mirror TOTAL1 to TOTAL19 in the base group, one
            // for one.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK1", BELROREN.RANK_TYPE.RANK_TYPE_WEEK1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK2", BELROREN.RANK_TYPE.RANK_TYPE_WEEK2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK3", BELROREN.RANK_TYPE.RANK_TYPE_WEEK3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK4", BELROREN.RANK_TYPE.RANK_TYPE_WEEK4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK5", BELROREN.RANK_TYPE.RANK_TYPE_WEEK5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK6", BELROREN.RANK_TYPE.RANK_TYPE_WEEK6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK7", BELROREN.RANK_TYPE.RANK_TYPE_WEEK7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK8", BELROREN.RANK_TYPE.RANK_TYPE_WEEK8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK9", BELROREN.RANK_TYPE.RANK_TYPE_WEEK9);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK10", BELROREN.RANK_TYPE.RANK_TYPE_WEEK10);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK11", BELROREN.RANK_TYPE.RANK_TYPE_WEEK11);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK12", BELROREN.RANK_TYPE.RANK_TYPE_WEEK12);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK13", BELROREN.RANK_TYPE.RANK_TYPE_WEEK13);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK14", BELROREN.RANK_TYPE.RANK_TYPE_WEEK14);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK15", BELROREN.RANK_TYPE.RANK_TYPE_WEEK15);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK16", BELROREN.RANK_TYPE.RANK_TYPE_WEEK16);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK17", BELROREN.RANK_TYPE.RANK_TYPE_WEEK17);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK18", BELROREN.RANK_TYPE.RANK_TYPE_WEEK18);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WEEK19", BELROREN.RANK_TYPE.RANK_TYPE_WEEK19);
            // The _LASTWEEK group repeats the _WEEK layout with the LASTWEEK suffix: nine named
            // kinds, eight reserved slots and nineteen numbered entries. That is another 36 names,
            // for a running count of 110.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_CHARM_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_CHARM_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_POPULAR_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_POPULAR_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_CONSUME_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_CONSUME_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_COUPLE_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LEVEL_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LABA_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_LABA_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_FRIEND_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_FRIEND_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_PRESENT_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_PRESENT_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WAWA_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_WAWA_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED1_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED1_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED2_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED2_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED3_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED3_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED4_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED4_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED5_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED5_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED6_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED6_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED7_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED7_LASTWEEK);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED8_LASTWEEK", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED8_LASTWEEK);
            // LASTWEEK1 to LASTWEEK19 use the bare period word followed by the number, in the same
            // way as WEEK1 to WEEK19 above.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK1", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK2", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK3", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK4", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK5", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK6", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK7", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK8", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK9", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK9);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK10", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK10);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK11", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK11);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK12", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK12);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK13", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK13);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK14", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK14);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK15", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK15);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK16", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK16);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK17", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK17);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK18", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK18);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LASTWEEK19", BELROREN.RANK_TYPE.RANK_TYPE_LASTWEEK19);
            // The _DAY group is the last group and has the same 36-entry layout. It brings the
            // total to 38 + 36 + 36 + 36 = 146 enum names, which together with the two extra
            // entries below gives the 148 passed to BeginClassRegister.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_CHARM_DAY", BELROREN.RANK_TYPE.RANK_TYPE_CHARM_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_POPULAR_DAY", BELROREN.RANK_TYPE.RANK_TYPE_POPULAR_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_CONSUME_DAY", BELROREN.RANK_TYPE.RANK_TYPE_CONSUME_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_COUPLE_DAY", BELROREN.RANK_TYPE.RANK_TYPE_COUPLE_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LEVEL_DAY", BELROREN.RANK_TYPE.RANK_TYPE_LEVEL_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_LABA_DAY", BELROREN.RANK_TYPE.RANK_TYPE_LABA_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_FRIEND_DAY", BELROREN.RANK_TYPE.RANK_TYPE_FRIEND_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_PRESENT_DAY", BELROREN.RANK_TYPE.RANK_TYPE_PRESENT_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_WAWA_DAY", BELROREN.RANK_TYPE.RANK_TYPE_WAWA_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED1_DAY", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED1_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED2_DAY", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED2_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED3_DAY", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED3_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED4_DAY", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED4_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED5_DAY", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED5_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED6_DAY", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED6_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED7_DAY", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED7_DAY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_RESERVED8_DAY", BELROREN.RANK_TYPE.RANK_TYPE_RESERVED8_DAY);
            // DAY1 to DAY19 are the final nineteen numbered entries, in the same order used for
            // every period group.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY1", BELROREN.RANK_TYPE.RANK_TYPE_DAY1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY2", BELROREN.RANK_TYPE.RANK_TYPE_DAY2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY3", BELROREN.RANK_TYPE.RANK_TYPE_DAY3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY4", BELROREN.RANK_TYPE.RANK_TYPE_DAY4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY5", BELROREN.RANK_TYPE.RANK_TYPE_DAY5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY6", BELROREN.RANK_TYPE.RANK_TYPE_DAY6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY7", BELROREN.RANK_TYPE.RANK_TYPE_DAY7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY8", BELROREN.RANK_TYPE.RANK_TYPE_DAY8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY9", BELROREN.RANK_TYPE.RANK_TYPE_DAY9);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY10", BELROREN.RANK_TYPE.RANK_TYPE_DAY10);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY11", BELROREN.RANK_TYPE.RANK_TYPE_DAY11);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY12", BELROREN.RANK_TYPE.RANK_TYPE_DAY12);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY13", BELROREN.RANK_TYPE.RANK_TYPE_DAY13);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY14", BELROREN.RANK_TYPE.RANK_TYPE_DAY14);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY15", BELROREN.RANK_TYPE.RANK_TYPE_DAY15);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY16", BELROREN.RANK_TYPE.RANK_TYPE_DAY16);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY17", BELROREN.RANK_TYPE.RANK_TYPE_DAY17);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY18", BELROREN.RANK_TYPE.RANK_TYPE_DAY18);
            // DAY19 is the last enum name registered. A new RANK_TYPE member needs a
            // RegisterObject call in this list, a matching branch in __CastFrom before its final
            // else, and a higher count in BeginClassRegister so that the count matches the number
            // of entries again.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_TYPE_DAY19", BELROREN.RANK_TYPE.RANK_TYPE_DAY19);
            
			// Stores the System.Type object for the enum itself in the class table under this key.
			// It sits beside the enum constants and counts as one of the 148 class entries.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.RANK_TYPE));
			
            // Makes __CastFrom callable from Lua as a function on the class table. It is the 148th
            // class entry, and the only one that runs code instead of holding a stored value.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Finishes the class table once every entry above has been added. Any later
            // RegisterObject or RegisterFunc call for this type would fall outside the Begin/End
            // pair.
            Utils.EndClassRegister(typeof(BELROREN.RANK_TYPE), L, translator);
        }
		
		/// <summary>
		/// The attribute marks the method as a native callback of type lua_CSFunction, which
		/// ahead-of-time compiled Mono/IL2CPP builds need before Lua can call a static managed
		/// method through a function pointer. The method reads its single argument at stack index 1
		/// and returns the number of results it pushed. Failing input ends in luaL_error instead of
		/// a normal return.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
			// Gets the translator for this state, the same lookup __Register performs.
			// PushCWRANK_TYPE on this translator is what places the result on the Lua stack.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Reads the type of the first argument only; any extra arguments are ignored. A call
			// with no argument gives LUA_TNONE, and nil, booleans, tables and userdata give their
			// own types. All of these fall through to the final error branch below.
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            // Only Lua numbers take this branch. A numeric string such as "5" has type
            // LUA_TSTRING, so it goes to the name chain, matches no name and raises the invalid
            // string error. It is not converted to a number.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
			    // The integer read from the argument is cast straight to RANK_TYPE. A C# enum cast
			    // accepts any value of the underlying type, so this branch has no lookup cost. It
			    // also accepts integers that match no named member, unlike the string branch,
			    // which accepts only the 146 exact names.
			    translator.PushCWRANK_TYPE(L, (BELROREN.RANK_TYPE)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string chain tests the argument against each name in the order the names
                // were registered, and the first match pushes its value. The comparison is an
                // exact whole-string match, so "RANK_TYPE_CHARM" does not match
                // "RANK_TYPE_CHARM_WEEK". Because every name is distinct, reordering the branches
                // would change only speed, not the result. Cost grows with position:
                // RANK_TYPE_CHARM needs one comparison, RANK_TYPE_DAY19 needs all 146.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_CHARM"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_CHARM);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_POPULAR"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_POPULAR);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_CONSUME"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_CONSUME);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_COUPLE"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_COUPLE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DANCE"))
                {
                	// DANCE and KSONG are the fifth and sixth names tested. Like the
                	// RegisterObject list, the chain has no _WEEK, _LASTWEEK or _DAY form of them,
                	// so a string such as "RANK_TYPE_DANCE_WEEK" ends in the invalid string error.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DANCE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_KSONG"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_KSONG);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LEVEL"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LEVEL);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LABA"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LABA);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_FRIEND"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_FRIEND);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_PRESENT"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_PRESENT);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WAWA"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WAWA);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED1"))
                {
                	// Reached when the argument equals RESERVED1. This is the 12th comparison,
                	// right after the eleven named kinds of the base group.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED1);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED2"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED2);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED3"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED3);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED4"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED4);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED5"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED5);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED6"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED6);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED7"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED7);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED8"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED8);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL1"))
                {
                	// Reached for TOTAL1, the 20th name tested, which is 11 named kinds plus 8
                	// reserved slots plus 1.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL1);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL2"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL2);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL3"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL3);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL4"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL4);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL5"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL5);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL6"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL6);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL7"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL7);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL8"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL8);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL9"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL9);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL10"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL10);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL11"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL11);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL12"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL12);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL13"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL13);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL14"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL14);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL15"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL15);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL16"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL16);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL17"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL17);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL18"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL18);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_TOTAL19"))
                {
                	// TOTAL19 is the 38th comparison and ends the base group. Every name from here
                	// on carries a period word, either as a suffix or in place of TOTAL.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_TOTAL19);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_CHARM_WEEK"))
                {
                	// The _WEEK names start at the 39th comparison. The branch order follows the
                	// RegisterObject list exactly, which makes it easy to check that the two lists
                	// contain the same names.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_CHARM_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_POPULAR_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_POPULAR_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_CONSUME_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_CONSUME_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_COUPLE_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_COUPLE_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LEVEL_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LEVEL_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LABA_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LABA_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_FRIEND_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_FRIEND_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_PRESENT_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_PRESENT_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WAWA_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WAWA_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED1_WEEK"))
                {
                	// Reserved slots in the weekly group keep the suffix after the number,
                	// matching RESERVED1_WEEK in the registration list. A string written as
                	// "RANK_TYPE_WEEK_RESERVED1" matches nothing.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED1_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED2_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED2_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED3_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED3_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED4_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED4_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED5_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED5_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED6_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED6_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED7_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED7_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED8_WEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED8_WEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK1"))
                {
                	// WEEK1 is the 56th name tested: 38 base names, plus 9 weekly named kinds,
                	// plus 8 weekly reserved slots, plus 1.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK1);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK2"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK2);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK3"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK3);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK4"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK4);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK5"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK5);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK6"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK6);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK7"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK7);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK8"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK8);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK9"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK9);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK10"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK10);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK11"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK11);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK12"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK12);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK13"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK13);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK14"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK14);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK15"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK15);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK16"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK16);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK17"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK17);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK18"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK18);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WEEK19"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WEEK19);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_CHARM_LASTWEEK"))
                {
                	// The _LASTWEEK names start at the 75th comparison, directly after WEEK19 at
                	// position 74.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_CHARM_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_POPULAR_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_POPULAR_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_CONSUME_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_CONSUME_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_COUPLE_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LEVEL_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LABA_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LABA_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_FRIEND_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_FRIEND_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_PRESENT_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_PRESENT_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WAWA_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WAWA_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED1_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED1_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED2_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED2_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED3_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED3_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED4_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED4_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED5_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED5_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED6_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED6_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED7_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED7_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED8_LASTWEEK"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED8_LASTWEEK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK1"))
                {
                	// LASTWEEK1 is the 92nd name tested: 74 names before its group, plus 9 named
                	// kinds, plus 8 reserved slots, plus 1.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK1);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK2"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK2);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK3"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK3);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK4"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK4);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK5"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK5);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK6"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK6);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK7"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK7);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK8"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK8);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK9"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK9);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK10"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK10);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK11"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK11);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK12"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK12);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK13"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK13);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK14"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK14);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK15"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK15);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK16"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK16);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK17"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK17);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK18"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK18);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LASTWEEK19"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LASTWEEK19);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_CHARM_DAY"))
                {
                	// The _DAY names start at the 111th comparison, directly after LASTWEEK19 at
                	// position 110.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_CHARM_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_POPULAR_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_POPULAR_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_CONSUME_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_CONSUME_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_COUPLE_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_COUPLE_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LEVEL_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LEVEL_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_LABA_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_LABA_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_FRIEND_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_FRIEND_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_PRESENT_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_PRESENT_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_WAWA_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_WAWA_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED1_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED1_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED2_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED2_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED3_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED3_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED4_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED4_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED5_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED5_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED6_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED6_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED7_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED7_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_RESERVED8_DAY"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_RESERVED8_DAY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY1"))
                {
                	// DAY1 is the 128th name tested: 110 names before its group, plus 9 named
                	// kinds, plus 8 reserved slots, plus 1.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY1);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY2"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY2);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY3"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY3);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY4"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY4);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY5"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY5);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY6"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY6);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY7"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY7);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY8"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY8);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY9"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY9);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY10"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY10);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY11"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY11);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY12"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY12);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY13"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY13);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY14"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY14);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY15"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY15);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY16"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY16);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY17"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY17);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY18"))
                {
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY18);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RANK_TYPE_DAY19"))
                {
                	// DAY19 is the 146th and final comparison. A name added to the RegisterObject
                	// list also needs its own branch somewhere before the else that follows;
                	// without one, Lua could read the constant from the class table but __CastFrom
                	// would reject its name.
                	translator.PushCWRANK_TYPE(L, RANK_TYPE.RANK_TYPE_DAY19);
                }
                else
                {
                    // Reached when the argument is a string that matches none of the 146 names,
                    // including the empty string and names that differ only in letter case.
                    // luaL_error raises a Lua error and does not return normally; the return
                    // statement only satisfies the C# signature.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for BELROREN.RANK_TYPE!");
                }
            }
            else
            {
                // Reached for every argument that is neither a number nor a string. The message
                // includes the LuaTypes value of the argument, so a table argument reports its
                // table type, for example. As with the string error, luaL_error raises a Lua error
                // rather than returning a result count.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for BELROREN.RANK_TYPE! Expect number or string, got + " + lua_type);
            }
            
            // Both successful branches push exactly one RANK_TYPE value, so the function reports a
            // single result to Lua.
            return 1;
        }
    }
}
