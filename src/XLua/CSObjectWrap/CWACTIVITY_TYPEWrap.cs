/*
 * Exposes the enum BELROREN.ACTIVITY_TYPE to Lua through xLua. __Register builds a class table on
 * one Lua state holding the 52 member names listed below, the System.Type itself and a __CastFrom
 * function. Instance registration is opened and closed with nothing in it, so enum values reach
 * Lua only as class-table fields or as results of __CastFrom. __CastFrom turns a Lua number or a
 * member-name string into an ACTIVITY_TYPE value and returns it as its single result, raising a
 * Lua error for anything else. Both methods fetch the ObjectTranslator tied to the same Lua state,
 * so registration and conversion go through the same translator.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class CWACTIVITY_TYPEWrap
    {
        private static LuaDLL.lua_CSFunction castFromCallback;
        public CWACTIVITY_TYPEWrap()
        {
        }

        /// <summary>
        /// Must run against a live Lua state before Lua code can read these members or call
        /// __CastFrom. It writes into the translator found for L, so registering the type for one
        /// state does not register it in another.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator;
            // Each Lua state has its own translator in the pool; looking it up by L ties every
            // value registered below to this state.
            translator = ObjectTranslatorPool.Instance.Find(L);
            // The all-zero counts open an instance registration with no metamethods, methods,
            // getters or setters, and -1 is passed as the type id argument.
            Utils.BeginObjectRegister(typeof(BELROREN.ACTIVITY_TYPE), L, translator, 0, 0, 0, 0, -1);
            // The all-null arrays match the zero counts above and close the instance side, so enum
            // values carry no members of their own in Lua.
            Utils.EndObjectRegister(typeof(BELROREN.ACTIVITY_TYPE), L, translator, null, null, null, null, null);
            // A null creator means Lua cannot construct the enum by calling the class table. 54
            // sizes the class table for the fields added next: 52 enum names plus
            // UnderlyingSystemType plus __CastFrom, so 52 + 1 + 1 = 54; keep it in step when
            // members are added or removed. The two zeros declare no static getters or setters.
            Utils.BeginClassRegister(typeof(BELROREN.ACTIVITY_TYPE), L, null, 54, 0, 0);
            // Each enum value is boxed into the class table under its exact C# name when
            // registration runs, so Lua reads a fixed value per name; the names here and the
            // string branches in __CastFrom list the same members in the same order.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_ONLINE", (BELROREN.ACTIVITY_TYPE.ACTIVITY_ONLINE));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_TILI", (BELROREN.ACTIVITY_TYPE.ACTIVITY_TILI));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_DOUBLE", (BELROREN.ACTIVITY_TYPE.ACTIVITY_DOUBLE));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_DISCOUNT", (BELROREN.ACTIVITY_TYPE.ACTIVITY_DISCOUNT));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_SING", (BELROREN.ACTIVITY_TYPE.ACTIVITY_SING));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_DANCE", (BELROREN.ACTIVITY_TYPE.ACTIVITY_DANCE));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_FRIST", (BELROREN.ACTIVITY_TYPE.ACTIVITY_FRIST));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_PRESENT", (BELROREN.ACTIVITY_TYPE.ACTIVITY_PRESENT));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_COUPLE", (BELROREN.ACTIVITY_TYPE.ACTIVITY_COUPLE));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_PRAISE", (BELROREN.ACTIVITY_TYPE.ACTIVITY_PRAISE));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_CDKEY", (BELROREN.ACTIVITY_TYPE.ACTIVITY_CDKEY));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RECHARGE", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RECHARGE));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_CONSUME_GCASH", (BELROREN.ACTIVITY_TYPE.ACTIVITY_CONSUME_GCASH));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_CONSUME_MCASH", (BELROREN.ACTIVITY_TYPE.ACTIVITY_CONSUME_MCASH));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_DURATION", (BELROREN.ACTIVITY_TYPE.ACTIVITY_DURATION));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_DURATION_OFFLINE", (BELROREN.ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_LEVEL", (BELROREN.ACTIVITY_TYPE.ACTIVITY_LEVEL));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RECHARGE_EVERYDAY", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RECHARGE_SOMEDAY", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_BUY_GROW", (BELROREN.ACTIVITY_TYPE.ACTIVITY_BUY_GROW));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_VIP", (BELROREN.ACTIVITY_TYPE.ACTIVITY_VIP));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_SHOP1", (BELROREN.ACTIVITY_TYPE.ACTIVITY_SHOP1));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_SHOP2", (BELROREN.ACTIVITY_TYPE.ACTIVITY_SHOP2));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_LUCKY", (BELROREN.ACTIVITY_TYPE.ACTIVITY_LUCKY));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_LABA", (BELROREN.ACTIVITY_TYPE.ACTIVITY_LABA));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_FEED", (BELROREN.ACTIVITY_TYPE.ACTIVITY_FEED));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_EXCHANGESHOP", (BELROREN.ACTIVITY_TYPE.ACTIVITY_EXCHANGESHOP));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_EXCHANGE", (BELROREN.ACTIVITY_TYPE.ACTIVITY_EXCHANGE));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_ITEM2ITEM", (BELROREN.ACTIVITY_TYPE.ACTIVITY_ITEM2ITEM));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_MASQUE", (BELROREN.ACTIVITY_TYPE.ACTIVITY_MASQUE));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_COUPLE_DANCE", (BELROREN.ACTIVITY_TYPE.ACTIVITY_COUPLE_DANCE));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_LOVELETTER", (BELROREN.ACTIVITY_TYPE.ACTIVITY_LOVELETTER));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_GENERAL", (BELROREN.ACTIVITY_TYPE.ACTIVITY_GENERAL));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_DOUBLE_12", (BELROREN.ACTIVITY_TYPE.ACTIVITY_DOUBLE_12));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_LUCK_RANK", (BELROREN.ACTIVITY_TYPE.ACTIVITY_LUCK_RANK));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_PIC", (BELROREN.ACTIVITY_TYPE.ACTIVITY_PIC));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_TOGETHER", (BELROREN.ACTIVITY_TYPE.ACTIVITY_TOGETHER));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_HAOPING", (BELROREN.ACTIVITY_TYPE.ACTIVITY_HAOPING));
            // RESERVED1 to RESERVED13 are registered and converted exactly like the named members;
            // removing one from the enum means removing it here and in __CastFrom as well, or the
            // wrapper no longer compiles.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED1", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED1));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED2", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED2));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED3", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED3));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED4", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED4));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED5", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED5));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED6", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED6));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED7", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED7));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED8", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED8));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED9", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED9));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED10", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED10));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED11", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED11));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED12", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED12));
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_RESERVED13", (BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED13));
            // ACTIVITY_CNT is registered as an ordinary field, so Lua reads its value like any
            // other member.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_CNT", (BELROREN.ACTIVITY_TYPE.ACTIVITY_CNT));
            // Stores the System.Type object itself rather than an enum value, so Lua can reach the
            // type from the same table that holds its members.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.ACTIVITY_TYPE));

            // Lua calls the conversion through this name in the class table; the delegate refers
            // to the static method below, which is why that method carries the callback attribute.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            // Closes the class registration opened by BeginClassRegister; every RegisterObject and
            // RegisterFunc call for the class table must sit between the two.
            Utils.EndClassRegister(typeof(BELROREN.ACTIVITY_TYPE), L, translator);
        }

        /// <summary>
        /// On ahead-of-time platforms such as IL2CPP this attribute lets a static method be handed
        /// to native Lua code as a lua_CSFunction; without it the native call back into managed
        /// code can fail at run time there.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator;
            // Looked up on every call because the callback receives only the Lua state; for the
            // same L this is the translator that __Register used.
            translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first Lua argument is inspected; extra arguments are ignored, and a missing
            // one reads as none and falls into the final error branch.
            LuaTypes luaType = LuaDLL.Lua.lua_type(L, 1);
            // Numbers are checked before names, and a Lua integer or float goes straight through
            // xlua_tointeger.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // The C# cast does no range check, so any integer becomes an ACTIVITY_TYPE even
                // when no member has that value; for example 1000 yields (ACTIVITY_TYPE)1000
                // without error.
                translator.PushCWACTIVITY_TYPE(L, (BELROREN.ACTIVITY_TYPE)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Each test compares the whole string byte for byte and is case-sensitive, so
                // "activity_online" matches nothing. The chain is walked top to bottom, so a late
                // name such as ACTIVITY_CNT costs one comparison for each earlier branch.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_ONLINE"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_ONLINE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_TILI"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_TILI);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_DOUBLE"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_DOUBLE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_DISCOUNT"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_DISCOUNT);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_SING"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_SING);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_DANCE"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_DANCE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_FRIST"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_FRIST);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_PRESENT"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_PRESENT);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_COUPLE"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_COUPLE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_PRAISE"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_PRAISE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_CDKEY"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_CDKEY);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RECHARGE"))
                {
                    // ACTIVITY_RECHARGE is tested before ACTIVITY_RECHARGE_EVERYDAY and
                    // ACTIVITY_RECHARGE_SOMEDAY; because matching is exact, the shared prefix does
                    // not change the result, and reordering these branches changes only the number
                    // of comparisons.
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RECHARGE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_CONSUME_GCASH"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_CONSUME_GCASH);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_CONSUME_MCASH"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_CONSUME_MCASH);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_DURATION"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_DURATION);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_DURATION_OFFLINE"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_LEVEL"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_LEVEL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RECHARGE_EVERYDAY"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RECHARGE_SOMEDAY"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_BUY_GROW"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_BUY_GROW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_VIP"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_VIP);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_SHOP1"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_SHOP1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_SHOP2"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_SHOP2);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_LUCKY"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_LUCKY);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_LABA"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_LABA);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_FEED"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_FEED);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_EXCHANGESHOP"))
                {
                    // ACTIVITY_EXCHANGESHOP and ACTIVITY_EXCHANGE share a prefix; exact matching
                    // keeps the string "ACTIVITY_EXCHANGE" out of this branch even though this
                    // test runs first.
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_EXCHANGESHOP);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_EXCHANGE"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_EXCHANGE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_ITEM2ITEM"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_ITEM2ITEM);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_MASQUE"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_MASQUE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_COUPLE_DANCE"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_COUPLE_DANCE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_LOVELETTER"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_LOVELETTER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_GENERAL"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_GENERAL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_DOUBLE_12"))
                {
                    // The digits are part of the string; passing the number 12 instead takes the
                    // numeric branch and produces (ACTIVITY_TYPE)12, not this member, and
                    // "ACTIVITY_DOUBLE" alone matches the earlier branch.
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_DOUBLE_12);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_LUCK_RANK"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_LUCK_RANK);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_PIC"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_PIC);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_TOGETHER"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_TOGETHER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_HAOPING"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_HAOPING);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED1"))
                {
                    // Converted like the named members, so a Lua script that passes
                    // "ACTIVITY_RESERVED1" gets that member back.
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED2"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED2);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED3"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED3);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED4"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED4);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED5"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED5);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED6"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED6);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED7"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED7);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED8"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED8);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED9"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED9);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED10"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED10);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED11"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED11);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED12"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED12);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_RESERVED13"))
                {
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_RESERVED13);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_CNT"))
                {
                    // Matched like every other name, so Lua can obtain ACTIVITY_CNT by string as
                    // well as by reading the class field.
                    translator.PushCWACTIVITY_TYPE(L, BELROREN.ACTIVITY_TYPE.ACTIVITY_CNT);
                }
                else
                {
                    // Any other string, including a member name in different case, raises a Lua
                    // error; luaL_error does not return normally, so this return only satisfies
                    // the C# signature.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for CW.ACTIVITY_TYPE!");
                }
            }
            else
            {
                // Covers nil, booleans, tables, functions, userdata and a missing argument. An
                // ACTIVITY_TYPE already pushed as userdata lands here too, since only numbers and
                // strings are accepted. The message appends the LuaTypes value to show which kind
                // was passed.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.ACTIVITY_TYPE! Expect number or string, got + " + luaType);
            }


            // Reports one result to Lua, the enum value pushed by whichever branch matched; both
            // error paths leave through luaL_error and never reach this line.
            return 1;
        }
    }
}
