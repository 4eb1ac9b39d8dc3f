/*
 * Exposes the WonderfurActivityType enum to Lua. __Register puts its six members, the System.Type
 * and a __CastFrom function into the class table, and __CastFrom turns a Lua number or an exact
 * member name into the enum and pushes it through the translator.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;

    public class WonderfurActivityTypeWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(WonderfurActivityType), L, t, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(WonderfurActivityType), L, t, null, null, null, null, null);
            // The 8 counts the six members, UnderlyingSystemType and __CastFrom registered below,
            // so it has to change with the member list.
            Utils.BeginClassRegister(typeof(WonderfurActivityType), L, null, 8, 0, 0);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "NewBie", WonderfurActivityType.NewBie);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "CumulativeTime", WonderfurActivityType.CumulativeTime);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "HourlyOnline", WonderfurActivityType.HourlyOnline);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "LeiJiSign", WonderfurActivityType.LeiJiSign);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "LuckyDraw", WonderfurActivityType.LuckyDraw);
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "GiftCard", WonderfurActivityType.GiftCard);
            // Holds the System.Type rather than a member, and __CastFrom has no branch for this
            // name.
            Utils.RegisterObject(L, t, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WonderfurActivityType));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(WonderfurActivityType), L, t);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            if (LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast without a range check, so a number that matches no member
                // still becomes a WonderfurActivityType.
                translator.PushWonderfurActivityType(L, (WonderfurActivityType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // Takes at most six exact-name comparisons. "GiftCard" is the last, and an unknown
                // name fails all six; for example, "LeijiSign" with a lower-case j fails.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NewBie"))
                {
                    translator.PushWonderfurActivityType(L, WonderfurActivityType.NewBie);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CumulativeTime"))
                {
                    translator.PushWonderfurActivityType(L, WonderfurActivityType.CumulativeTime);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HourlyOnline"))
                {
                    translator.PushWonderfurActivityType(L, WonderfurActivityType.HourlyOnline);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LeiJiSign"))
                {
                    translator.PushWonderfurActivityType(L, WonderfurActivityType.LeiJiSign);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LuckyDraw"))
                {
                    translator.PushWonderfurActivityType(L, WonderfurActivityType.LuckyDraw);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GiftCard"))
                {
                    translator.PushWonderfurActivityType(L, WonderfurActivityType.GiftCard);
                }
                else
                {
                    // Raises a Lua error for a string that is none of the six names, and no value
                    // is pushed.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for WonderfurActivityType!");
                }
            }
            else
            {
                // Reached for an argument that is neither a number nor a string, or for no
                // argument at all; the message carries its Lua type.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for WonderfurActivityType! Expect number or string, got + " + LuaDLL.Lua.lua_type(L, 1));
            }
            // The single pushed enum value is the one result.
            return 1;
        }
    }
}
