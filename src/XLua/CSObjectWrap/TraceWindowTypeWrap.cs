/*
 * Exposes the TraceWindowType enum to Lua through xLua. __Register fills a class table with one
 * entry per enum member, keyed by its C# name, and adds the System.Type and a __CastFrom function.
 * __CastFrom turns a Lua number or member-name string into a TraceWindowType value and pushes it
 * back through the translator's PushTraceWindowType. Both methods look up the ObjectTranslator
 * bound to the same Lua state, so __Register must have run on that state before Lua code can reach
 * __CastFrom through the class table. The name list in __Register and the string chain in
 * __CastFrom must stay in step: a name present in only one of them is reachable in only one way.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;

    /// <summary>
    /// Has no fields; every call works only on the Lua state passed in as L and on the translator
    /// found for that state.
    /// </summary>
    public class TraceWindowTypeWrap
    {
        /// <summary>
        /// Writes the type's registration into state L in a fixed order: first the empty instance
        /// registration, then the class table filled between BeginClassRegister and
        /// EndClassRegister.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Resolves the ObjectTranslator tied to this Lua state; the same translator is passed
            // to every RegisterObject call below, and it is used to push the boxed enum values.
            ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero, so no instance methods, getters or setters are declared, and
            // the matching EndObjectRegister passes null for each of those lists. An enum value in
            // Lua therefore gets no per-value members from this wrapper. The Begin and End calls
            // must stay paired and in this order.
            Utils.BeginObjectRegister(typeof(TraceWindowType), L, t, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TraceWindowType), L, t, null, null, null, null, null);
            // Opens the class table with a null creator, so no constructor is registered. The 73
            // equals the entries written below: 72 RegisterObject calls (71 enum members plus
            // UnderlyingSystemType) and the __CastFrom function. The two zeros mean no static
            // getters or setters. Adding or dropping a member changes that count.
            Utils.BeginClassRegister(typeof(TraceWindowType), L, null, 73, 0, 0);
            // Each key is the member's C# name spelled exactly, so Lua code reads the same
            // identifier, and the value is the boxed enum. Renaming a member means changing this
            // string and the matching branch in __CastFrom.
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "NONE", TraceWindowType.NONE);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "DANCE_WINDOW", TraceWindowType.DANCE_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "DANCE_WAITING_WINDOW", TraceWindowType.DANCE_WAITING_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "KARAOK_WINDOW", TraceWindowType.KARAOK_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "SOCIAL_WINDOW", TraceWindowType.SOCIAL_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "SHOP_WINDOW", TraceWindowType.SHOP_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "BAG_WINDOW", TraceWindowType.BAG_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "SIGN_WINDOW", TraceWindowType.SIGN_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "VIP_WINDOW", TraceWindowType.VIP_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "FAMILY_WINDOW", TraceWindowType.FAMILY_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "PAY_WINDOW", TraceWindowType.PAY_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "CHAT_WINDOW", TraceWindowType.CHAT_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "HAPPY_TREE_WINDOW", TraceWindowType.HAPPY_TREE_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "MUSEM_WINDOW", TraceWindowType.MUSEM_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "LOTTERY_WINDOW", TraceWindowType.LOTTERY_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "ACTIVITY_WINDOW", TraceWindowType.ACTIVITY_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "WISH_WINDOW", TraceWindowType.WISH_WINDOW);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "CONSTELLATION_WINDOW", TraceWindowType.CONSTELLATION_WINDOW);
            // From here the member names switch from upper case to mixed case with underscores.
            // The Lua keys keep that spelling unchanged, and Lua table keys are case-sensitive, so
            // "BadgeFactory_Window" and "BADGEFACTORY_WINDOW" are different keys.
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "BadgeFactory_Window", TraceWindowType.BadgeFactory_Window);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "BuyGold_Window", TraceWindowType.BuyGold_Window);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Personal_Window", TraceWindowType.Personal_Window);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Ranking_Window", TraceWindowType.Ranking_Window);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "MysteryShop_Window", TraceWindowType.MysteryShop_Window);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "BuyRed_Window", TraceWindowType.BuyRed_Window);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Pet_Window", TraceWindowType.Pet_Window);
            // The Look_ members and the Shop_Suit_ members that follow are each separate keys.
            // Nothing groups them on the Lua side; they are plain fields of the class table.
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Look_ClassicMovie", TraceWindowType.Look_ClassicMovie);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Look_MusicMovie", TraceWindowType.Look_MusicMovie);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Look_TaiguMovie", TraceWindowType.Look_TaiguMovie);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Look_PaopaoMovie", TraceWindowType.Look_PaopaoMovie);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Shop_Suit_HairStyle", TraceWindowType.Shop_Suit_HairStyle);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Shop_Suit_Coat", TraceWindowType.Shop_Suit_Coat);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Shop_Suit_Pants", TraceWindowType.Shop_Suit_Pants);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Shop_Suit_Ones", TraceWindowType.Shop_Suit_Ones);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Shop_Suit_Shoes", TraceWindowType.Shop_Suit_Shoes);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Shop_Suit_Wing", TraceWindowType.Shop_Suit_Wing);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Shop_Suit_Face", TraceWindowType.Shop_Suit_Face);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Shop_Suit_Body", TraceWindowType.Shop_Suit_Body);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoSampleClassicRoom", TraceWindowType.GotoSampleClassicRoom);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoVosClassicRoom", TraceWindowType.GotoVosClassicRoom);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoTaikoClassicRoom", TraceWindowType.GotoTaikoClassicRoom);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoBubbleClassicRoom", TraceWindowType.GotoBubbleClassicRoom);
            // GotoTeMaiHui, GotoTeMaiHui2 and GotoTeMaiHui3, like the GotoJPShop1 to GotoJPShop3
            // run, are distinct keys; the unnumbered name is not an alias for the first numbered
            // one.
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoTeMaiHui", TraceWindowType.GotoTeMaiHui);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoTeMaiHui2", TraceWindowType.GotoTeMaiHui2);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoTeMaiHui3", TraceWindowType.GotoTeMaiHui3);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoJPShop1", TraceWindowType.GotoJPShop1);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoJPShop2", TraceWindowType.GotoJPShop2);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoJPShop3", TraceWindowType.GotoJPShop3);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoHDHomePage", TraceWindowType.GotoHDHomePage);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GotoPvPPage", TraceWindowType.GotoPvPPage);
            // Rank entries come as base, Week and Day triples for Charm, Couple, FriendShip, Rich,
            // LaBa and Popular. RankDance, RankSing and RankLevel have only the base key, so the
            // class table has no key such as RankDanceWeek.
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankCharm", TraceWindowType.RankCharm);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankCharmWeek", TraceWindowType.RankCharmWeek);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankCharmDay", TraceWindowType.RankCharmDay);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankCouple", TraceWindowType.RankCouple);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankCoupleWeek", TraceWindowType.RankCoupleWeek);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankCoupleDay", TraceWindowType.RankCoupleDay);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankFriendShip", TraceWindowType.RankFriendShip);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankFriendShipWeek", TraceWindowType.RankFriendShipWeek);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankFriendShipDay", TraceWindowType.RankFriendShipDay);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankRich", TraceWindowType.RankRich);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankRichWeek", TraceWindowType.RankRichWeek);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankRichDay", TraceWindowType.RankRichDay);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankDance", TraceWindowType.RankDance);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankSing", TraceWindowType.RankSing);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankLaBa", TraceWindowType.RankLaBa);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankLaBaWeek", TraceWindowType.RankLaBaWeek);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankLaBaDay", TraceWindowType.RankLaBaDay);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankPopular", TraceWindowType.RankPopular);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankPopularWeek", TraceWindowType.RankPopularWeek);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankPopularDay", TraceWindowType.RankPopularDay);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "RankLevel", TraceWindowType.RankLevel);
            // Shop_Mount is registered last, after the Rank entries rather than beside the
            // Shop_Suit_ ones. Order in the class table has no effect on lookup; only the string
            // chain in __CastFrom follows this order.
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "Shop_Mount", TraceWindowType.Shop_Mount);
            // This is not an enum member: the key holds the System.Type itself, so Lua can reach
            // the reflected type. __CastFrom has no branch for this name, so passing
            // "UnderlyingSystemType" there ends in the invalid-string error.
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "UnderlyingSystemType", typeof(TraceWindowType));
            // Exposes the conversion callback as a class function; it is the 73rd entry counted in
            // BeginClassRegister.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Closes the class registration opened by BeginClassRegister; every field and function
            // for the class table has to be registered before this call.
            Utils.EndClassRegister(typeof(TraceWindowType), L, t);
        }

        /// <summary>
        /// Converts Lua argument 1 into a TraceWindowType, pushes it, and returns the result count.
        /// The attribute marks this static method as a native callback of the lua_CSFunction
        /// delegate type, which Unity AOT builds such as IL2CPP need before the method can be
        /// handed to native Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            // Looks up the translator for this state on every call rather than caching it; the
            // converted value is pushed through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is inspected, and extra arguments are ignored. Its Lua type picks
            // the path: a number, a string, or anything else (nil, boolean, table, userdata),
            // which errors.
            if (LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                // A number becomes the enum through a plain C# cast of xlua_tointeger's result,
                // and C# enum casts are not range-checked. For example, 3 becomes
                // (TraceWindowType)3 whether or not a member has that value, and it is pushed all
                // the same.
                translator.PushTraceWindowType(L, (TraceWindowType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // Names are tested one after another in registration order, and the first equal
                // string wins. The test is whole-string equality, so order among names sharing a
                // prefix does not matter: "RankCharmWeek" fails the "RankCharm" test and matches
                // two branches later. "Shop_Mount" costs 71 comparisons, and an unknown string
                // fails all 71 before erroring.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    // Each matching branch pushes exactly one value and then falls through to the
                    // shared return 1 at the end; no branch returns early.
                    translator.PushTraceWindowType(L, TraceWindowType.NONE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DANCE_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.DANCE_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DANCE_WAITING_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.DANCE_WAITING_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "KARAOK_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.KARAOK_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SOCIAL_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.SOCIAL_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SHOP_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.SHOP_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BAG_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.BAG_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SIGN_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.SIGN_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "VIP_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.VIP_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FAMILY_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.FAMILY_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PAY_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.PAY_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CHAT_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.CHAT_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HAPPY_TREE_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.HAPPY_TREE_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MUSEM_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.MUSEM_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LOTTERY_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.LOTTERY_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVITY_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.ACTIVITY_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WISH_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.WISH_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CONSTELLATION_WINDOW"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.CONSTELLATION_WINDOW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BadgeFactory_Window"))
                {
                    // Strings must use the registered spelling exactly, so "BadgeFactory_Window"
                    // matches here while an all-caps variant reaches no branch and raises the
                    // invalid-string error.
                    translator.PushTraceWindowType(L, TraceWindowType.BadgeFactory_Window);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BuyGold_Window"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.BuyGold_Window);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Personal_Window"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Personal_Window);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Ranking_Window"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Ranking_Window);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MysteryShop_Window"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.MysteryShop_Window);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BuyRed_Window"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.BuyRed_Window);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Pet_Window"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Pet_Window);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Look_ClassicMovie"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Look_ClassicMovie);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Look_MusicMovie"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Look_MusicMovie);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Look_TaiguMovie"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Look_TaiguMovie);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Look_PaopaoMovie"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Look_PaopaoMovie);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shop_Suit_HairStyle"))
                {
                    // The branch order mirrors the RegisterObject list, which makes it possible to
                    // check entry by entry that each registered member has a branch. Of the
                    // class-table entries, only UnderlyingSystemType and __CastFrom have no
                    // branch.
                    translator.PushTraceWindowType(L, TraceWindowType.Shop_Suit_HairStyle);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shop_Suit_Coat"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Shop_Suit_Coat);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shop_Suit_Pants"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Shop_Suit_Pants);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shop_Suit_Ones"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Shop_Suit_Ones);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shop_Suit_Shoes"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Shop_Suit_Shoes);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shop_Suit_Wing"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Shop_Suit_Wing);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shop_Suit_Face"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Shop_Suit_Face);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shop_Suit_Body"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.Shop_Suit_Body);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoSampleClassicRoom"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoSampleClassicRoom);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoVosClassicRoom"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoVosClassicRoom);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoTaikoClassicRoom"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoTaikoClassicRoom);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoBubbleClassicRoom"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoBubbleClassicRoom);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoTeMaiHui"))
                {
                    // "GotoTeMaiHui" is tested before "GotoTeMaiHui2" and "GotoTeMaiHui3"; because
                    // equality is exact, "GotoTeMaiHui2" skips this branch and matches the next
                    // one.
                    translator.PushTraceWindowType(L, TraceWindowType.GotoTeMaiHui);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoTeMaiHui2"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoTeMaiHui2);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoTeMaiHui3"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoTeMaiHui3);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoJPShop1"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoJPShop1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoJPShop2"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoJPShop2);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoJPShop3"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoJPShop3);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoHDHomePage"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoHDHomePage);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GotoPvPPage"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.GotoPvPPage);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankCharm"))
                {
                    // For each Rank triple the base name is tested first, then Week, then Day, so
                    // RankCharm, RankCharmWeek and RankCharmDay take 49, 50 and 51 comparisons.
                    translator.PushTraceWindowType(L, TraceWindowType.RankCharm);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankCharmWeek"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankCharmWeek);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankCharmDay"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankCharmDay);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankCouple"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankCouple);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankCoupleWeek"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankCoupleWeek);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankCoupleDay"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankCoupleDay);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankFriendShip"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankFriendShip);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankFriendShipWeek"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankFriendShipWeek);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankFriendShipDay"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankFriendShipDay);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankRich"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankRich);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankRichWeek"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankRichWeek);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankRichDay"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankRichDay);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankDance"))
                {
                    // RankDance, RankSing and RankLevel accept only the base name; a string such
                    // as "RankSingWeek" matches nothing in the chain and errors.
                    translator.PushTraceWindowType(L, TraceWindowType.RankDance);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankSing"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankSing);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankLaBa"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankLaBa);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankLaBaWeek"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankLaBaWeek);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankLaBaDay"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankLaBaDay);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankPopular"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankPopular);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankPopularWeek"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankPopularWeek);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankPopularDay"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankPopularDay);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankLevel"))
                {
                    translator.PushTraceWindowType(L, TraceWindowType.RankLevel);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shop_Mount"))
                {
                    // This is the last branch. A new enum member needs a branch added here as well
                    // as a RegisterObject line; otherwise casting its name from Lua fails even
                    // though the field lookup works.
                    translator.PushTraceWindowType(L, TraceWindowType.Shop_Mount);
                }
                else
                {
                    // luaL_error raises a Lua error for the caller. Returning its result follows
                    // the usual lua_CFunction idiom, and this branch pushes no value.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for TraceWindowType!");
                }
            }
            else
            {
                // Reached for any argument that is neither a number nor a string, including no
                // argument at all, which Lua reports as LUA_TNONE rather than nil. The message
                // appends the argument's LuaTypes value through string concatenation.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for TraceWindowType! Expect number or string, got + " + LuaDLL.Lua.lua_type(L, 1));
            }
            // One result: the enum value pushed by whichever branch ran.
            return 1;
        }
    }
}
