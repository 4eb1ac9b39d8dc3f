/*
 * Exposes the ItemID enum to Lua as a class table of fifteen named members, plus the enum's
 * System.Type and a __CastFrom function. __Register must run against a Lua state before scripts
 * use the class. It finds that state's ObjectTranslator, registers an empty object side, then
 * fills the class table. __CastFrom later accepts one Lua value, either an integer or a member
 * name, and pushes the matching ItemID, raising a Lua error for anything else.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class ItemIDWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // ItemID values expose no instance methods, getters or setters to Lua, so every count
            // here is zero and the callbacks passed to EndObjectRegister are null.
            Utils.BeginObjectRegister(typeof(ItemID), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(ItemID), L, translator, null, null, null, null, null);
            // 17 matches the class entries registered below: fifteen members, UnderlyingSystemType
            // and __CastFrom.
            Utils.BeginClassRegister(typeof(ItemID), L, null, 17, 0, 0);

            // Each member is stored under its own C# name, the same strings __CastFrom compares
            // against.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ExpressingLoveCard", ItemID.ExpressingLoveCard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WeddingCard", ItemID.WeddingCard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CoupleDivorceCard", ItemID.CoupleDivorceCard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BagExpansionCard", ItemID.BagExpansionCard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ChangeNameCard", ItemID.ChangeNameCard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildNameCard", ItemID.GuildNameCard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NormalBanner", ItemID.NormalBanner);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SuperBanner", ItemID.SuperBanner);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ConfessionBanner", ItemID.ConfessionBanner);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BirthBanner", ItemID.BirthBanner);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HolidayBanner", ItemID.HolidayBanner);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ChristmasBanner", ItemID.ChristmasBanner);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LoverBanner", ItemID.LoverBanner);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LargeHorn", ItemID.LargeHorn);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SmallHorn", ItemID.SmallHorn);
            // The System.Type of ItemID, so Lua code can reach the type object itself.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ItemID));
            
			
			
            // All class entries must be added before EndClassRegister, which finishes the class
            // table.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ItemID), L, translator);
        }

        
        /// <summary>
        /// Required so native Lua can invoke this static method when the code is compiled ahead of
        /// time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // The Lua type of argument 1 picks the path: a number is cast, a string is matched by
            // name, and anything else fails.
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // There is no range check: an integer matching no named member still becomes an
                // ItemID and is pushed.
                translator.PushItemID(L, (ItemID)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Up to fifteen exact comparisons run in order, so "SmallHorn" is found only after
                // all the others fail.
                if(LuaAPI.xlua_is_eq_str(L, 1, "ExpressingLoveCard"))
                {
                    translator.PushItemID(L, ItemID.ExpressingLoveCard);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WeddingCard"))
                {
                    translator.PushItemID(L, ItemID.WeddingCard);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CoupleDivorceCard"))
                {
                    translator.PushItemID(L, ItemID.CoupleDivorceCard);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BagExpansionCard"))
                {
                    translator.PushItemID(L, ItemID.BagExpansionCard);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ChangeNameCard"))
                {
                    translator.PushItemID(L, ItemID.ChangeNameCard);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildNameCard"))
                {
                    translator.PushItemID(L, ItemID.GuildNameCard);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NormalBanner"))
                {
                    translator.PushItemID(L, ItemID.NormalBanner);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SuperBanner"))
                {
                    translator.PushItemID(L, ItemID.SuperBanner);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ConfessionBanner"))
                {
                    translator.PushItemID(L, ItemID.ConfessionBanner);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BirthBanner"))
                {
                    translator.PushItemID(L, ItemID.BirthBanner);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HolidayBanner"))
                {
                    translator.PushItemID(L, ItemID.HolidayBanner);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ChristmasBanner"))
                {
                    translator.PushItemID(L, ItemID.ChristmasBanner);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LoverBanner"))
                {
                    translator.PushItemID(L, ItemID.LoverBanner);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LargeHorn"))
                {
                    translator.PushItemID(L, ItemID.LargeHorn);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SmallHorn"))
                {
                    translator.PushItemID(L, ItemID.SmallHorn);
                }
                else 
                {
                    // A string that is not exactly one of the fifteen names, such as "Horn",
                    // raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for ItemID!");
                }
            }
            else
            {
                // Calling with no argument gives LUA_TNONE here, and the message ends with that
                // type name.
                return LuaAPI.luaL_error(L, "invalid lua type for ItemID! Expect number or string, got + " + lua_type);
            }
            
            // One return value: the ItemID just pushed.
            return 1;
        }
    }
}
