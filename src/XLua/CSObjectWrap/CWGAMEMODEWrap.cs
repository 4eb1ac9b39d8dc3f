/*
 * Exposes the BELROREN.GAMEMODE enum to Lua through xLua. __Register leaves the instance side
 * empty, since nothing is bound per value. It then fills a class table with one entry per enum
 * member under its C# name, plus UnderlyingSystemType and the __CastFrom function. __CastFrom
 * turns a Lua number or member-name string back into a GAMEMODE and hands it to the translator;
 * any other argument raises a Lua error. __Register must run against a Lua state before Lua code
 * there can read these entries or call __CastFrom.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static-only holder for the registration routine and its cast callback; it keeps no state of
    /// its own, so each call works only from the Lua state pointer it receives.
    /// </summary>
    public class CWGAMEMODEWrap 
    {
        /// <summary>
        /// Registers GAMEMODE with the Lua state L. The object part is opened and closed at once,
        /// and all real content goes into the class part between BeginClassRegister and
        /// EndClassRegister. Each RegisterObject call writes to Utils.CLS_IDX, a stack position
        /// that only points at the class table while the tables from BeginClassRegister are on the
        /// stack. Moving a registration outside that pair would write to the wrong slot.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // Finds the translator bound to this Lua state; __CastFrom repeats the same lookup
            // because a static callback receives nothing but the state pointer.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The same Type is handed to both begin/end pairs, so the object and class
            // registrations attach to one C# type.
            System.Type type = typeof(BELROREN.GAMEMODE);
			// Zero counts for methods, getters and setters leave nothing to bind on instances, but
			// the begin/end pair still runs so the type is set up on the object side as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 50 is the class field count and matches what follows: 48 enum members plus
            // UnderlyingSystemType plus __CastFrom. Adding or removing a member should change it
            // in step. The null creator means no constructor is registered for Lua.
            Utils.BeginClassRegister(type, L, null, 50, 0, 0);
            // GAMEMODE_ALL comes first and stands apart from the five mode groups below. Each
            // entry is keyed by the C# member name, which is also the string __CastFrom accepts
            // for that member.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAMEMODE_ALL", BELROREN.GAMEMODE.GAMEMODE_ALL);
            // The SINGLE group has 11 entries, two more than each other group, because it also
            // carries SINGLE_GAMEMODE_TV and SINGLE_GAMEMODE_KSONG.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_CLASSIC", BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_VOS", BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_TAIKO", BELROREN.GAMEMODE.SINGLE_GAMEMODE_TAIKO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_PAOPAO", BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_TV", BELROREN.GAMEMODE.SINGLE_GAMEMODE_TV);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_RESERVED1", BELROREN.GAMEMODE.SINGLE_GAMEMODE_RESERVED1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_RESERVED2", BELROREN.GAMEMODE.SINGLE_GAMEMODE_RESERVED2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_RESERVED3", BELROREN.GAMEMODE.SINGLE_GAMEMODE_RESERVED3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_RESERVED4", BELROREN.GAMEMODE.SINGLE_GAMEMODE_RESERVED4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_RESERVED5", BELROREN.GAMEMODE.SINGLE_GAMEMODE_RESERVED5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE_GAMEMODE_KSONG", BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG);
            // TEAM, COUPLE, LADDER and GUILDBATTLE each register the same nine suffixes in the
            // same order: CLASSIC, VOS, TAIKO, PAOPAO, then RESERVED1 to RESERVED5. That gives 1 +
            // 11 + 4 × 9 = 48 members in all.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_GAMEMODE_CLASSIC", BELROREN.GAMEMODE.TEAM_GAMEMODE_CLASSIC);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_GAMEMODE_VOS", BELROREN.GAMEMODE.TEAM_GAMEMODE_VOS);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_GAMEMODE_TAIKO", BELROREN.GAMEMODE.TEAM_GAMEMODE_TAIKO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_GAMEMODE_PAOPAO", BELROREN.GAMEMODE.TEAM_GAMEMODE_PAOPAO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_GAMEMODE_RESERVED1", BELROREN.GAMEMODE.TEAM_GAMEMODE_RESERVED1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_GAMEMODE_RESERVED2", BELROREN.GAMEMODE.TEAM_GAMEMODE_RESERVED2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_GAMEMODE_RESERVED3", BELROREN.GAMEMODE.TEAM_GAMEMODE_RESERVED3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_GAMEMODE_RESERVED4", BELROREN.GAMEMODE.TEAM_GAMEMODE_RESERVED4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_GAMEMODE_RESERVED5", BELROREN.GAMEMODE.TEAM_GAMEMODE_RESERVED5);
            // The value stored is the enum member itself, so the Lua-side entry carries whatever
            // number the C# declaration gives it, not its position in this list.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_GAMEMODE_CLASSIC", BELROREN.GAMEMODE.COUPLE_GAMEMODE_CLASSIC);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_GAMEMODE_VOS", BELROREN.GAMEMODE.COUPLE_GAMEMODE_VOS);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_GAMEMODE_TAIKO", BELROREN.GAMEMODE.COUPLE_GAMEMODE_TAIKO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_GAMEMODE_PAOPAO", BELROREN.GAMEMODE.COUPLE_GAMEMODE_PAOPAO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_GAMEMODE_RESERVED1", BELROREN.GAMEMODE.COUPLE_GAMEMODE_RESERVED1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_GAMEMODE_RESERVED2", BELROREN.GAMEMODE.COUPLE_GAMEMODE_RESERVED2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_GAMEMODE_RESERVED3", BELROREN.GAMEMODE.COUPLE_GAMEMODE_RESERVED3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_GAMEMODE_RESERVED4", BELROREN.GAMEMODE.COUPLE_GAMEMODE_RESERVED4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_GAMEMODE_RESERVED5", BELROREN.GAMEMODE.COUPLE_GAMEMODE_RESERVED5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_GAMEMODE_CLASSIC", BELROREN.GAMEMODE.LADDER_GAMEMODE_CLASSIC);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_GAMEMODE_VOS", BELROREN.GAMEMODE.LADDER_GAMEMODE_VOS);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_GAMEMODE_TAIKO", BELROREN.GAMEMODE.LADDER_GAMEMODE_TAIKO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_GAMEMODE_PAOPAO", BELROREN.GAMEMODE.LADDER_GAMEMODE_PAOPAO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_GAMEMODE_RESERVED1", BELROREN.GAMEMODE.LADDER_GAMEMODE_RESERVED1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_GAMEMODE_RESERVED2", BELROREN.GAMEMODE.LADDER_GAMEMODE_RESERVED2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_GAMEMODE_RESERVED3", BELROREN.GAMEMODE.LADDER_GAMEMODE_RESERVED3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_GAMEMODE_RESERVED4", BELROREN.GAMEMODE.LADDER_GAMEMODE_RESERVED4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_GAMEMODE_RESERVED5", BELROREN.GAMEMODE.LADDER_GAMEMODE_RESERVED5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILDBATTLE_GAMEMODE_CLASSIC", BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_CLASSIC);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILDBATTLE_GAMEMODE_VOS", BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_VOS);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILDBATTLE_GAMEMODE_TAIKO", BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_TAIKO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILDBATTLE_GAMEMODE_PAOPAO", BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_PAOPAO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILDBATTLE_GAMEMODE_RESERVED1", BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_RESERVED1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILDBATTLE_GAMEMODE_RESERVED2", BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_RESERVED2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILDBATTLE_GAMEMODE_RESERVED3", BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_RESERVED3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILDBATTLE_GAMEMODE_RESERVED4", BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_RESERVED4);
            // Last member registered; __CastFrom tests strings in this same order, so this is also
            // the last name checked there.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILDBATTLE_GAMEMODE_RESERVED5", BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_RESERVED5);
            
			// Stores the System.Type under UnderlyingSystemType so Lua can reach the C# type
			// object from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.GAMEMODE));
            // Places __CastFrom on the class table as a plain function, so Lua can convert a
            // number or a member name into a GAMEMODE by calling it with one argument.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Closes the class registration; nothing may be written through CLS_IDX after this
            // line.
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute marks the method as a callback native code may invoke, which AOT builds
        /// such as IL2CPP need for functions handed to Lua. The method converts stack argument 1
        /// into a GAMEMODE and returns the number of results left for Lua, 1 on success. Failures
        /// raise a Lua error through luaL_error, which does not return normally, so the return on
        /// those paths only satisfies the C# signature.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first argument is read and extra ones are ignored. A missing argument
            // reports as LUA_TNONE and falls through to the final error branch.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // A Lua number is read as an integer and cast straight to GAMEMODE with no check
            // against the declared members; for example 3 becomes (GAMEMODE)3 whether or not any
            // member holds 3.
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushCWGAMEMODE(L, (BELROREN.GAMEMODE)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared against each member name in registration order, and the
                // first match wins. For example, TEAM_GAMEMODE_VOS fails 13 comparisons (ALL, the
                // 11 SINGLE names and TEAM_GAMEMODE_CLASSIC) and matches on the 14th.
                if(LuaAPI.xlua_is_eq_str(L, 1, "GAMEMODE_ALL"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.GAMEMODE_ALL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_CLASSIC"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_VOS"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_TAIKO"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_TAIKO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_PAOPAO"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_TV"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_TV);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_RESERVED1"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_RESERVED1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_RESERVED2"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_RESERVED2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_RESERVED3"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_RESERVED3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_RESERVED4"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_RESERVED4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_RESERVED5"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_RESERVED5);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE_GAMEMODE_KSONG"))
                {
                    // KSONG follows the single-mode reserved names here too, keeping this chain in
                    // the same order as the registrations.
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_GAMEMODE_CLASSIC"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.TEAM_GAMEMODE_CLASSIC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_GAMEMODE_VOS"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.TEAM_GAMEMODE_VOS);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_GAMEMODE_TAIKO"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.TEAM_GAMEMODE_TAIKO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_GAMEMODE_PAOPAO"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.TEAM_GAMEMODE_PAOPAO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_GAMEMODE_RESERVED1"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.TEAM_GAMEMODE_RESERVED1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_GAMEMODE_RESERVED2"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.TEAM_GAMEMODE_RESERVED2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_GAMEMODE_RESERVED3"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.TEAM_GAMEMODE_RESERVED3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_GAMEMODE_RESERVED4"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.TEAM_GAMEMODE_RESERVED4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_GAMEMODE_RESERVED5"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.TEAM_GAMEMODE_RESERVED5);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_GAMEMODE_CLASSIC"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.COUPLE_GAMEMODE_CLASSIC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_GAMEMODE_VOS"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.COUPLE_GAMEMODE_VOS);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_GAMEMODE_TAIKO"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.COUPLE_GAMEMODE_TAIKO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_GAMEMODE_PAOPAO"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.COUPLE_GAMEMODE_PAOPAO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_GAMEMODE_RESERVED1"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.COUPLE_GAMEMODE_RESERVED1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_GAMEMODE_RESERVED2"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.COUPLE_GAMEMODE_RESERVED2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_GAMEMODE_RESERVED3"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.COUPLE_GAMEMODE_RESERVED3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_GAMEMODE_RESERVED4"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.COUPLE_GAMEMODE_RESERVED4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_GAMEMODE_RESERVED5"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.COUPLE_GAMEMODE_RESERVED5);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LADDER_GAMEMODE_CLASSIC"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.LADDER_GAMEMODE_CLASSIC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LADDER_GAMEMODE_VOS"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.LADDER_GAMEMODE_VOS);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LADDER_GAMEMODE_TAIKO"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.LADDER_GAMEMODE_TAIKO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LADDER_GAMEMODE_PAOPAO"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.LADDER_GAMEMODE_PAOPAO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LADDER_GAMEMODE_RESERVED1"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.LADDER_GAMEMODE_RESERVED1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LADDER_GAMEMODE_RESERVED2"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.LADDER_GAMEMODE_RESERVED2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LADDER_GAMEMODE_RESERVED3"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.LADDER_GAMEMODE_RESERVED3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LADDER_GAMEMODE_RESERVED4"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.LADDER_GAMEMODE_RESERVED4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LADDER_GAMEMODE_RESERVED5"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.LADDER_GAMEMODE_RESERVED5);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILDBATTLE_GAMEMODE_CLASSIC"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_CLASSIC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILDBATTLE_GAMEMODE_VOS"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_VOS);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILDBATTLE_GAMEMODE_TAIKO"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_TAIKO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILDBATTLE_GAMEMODE_PAOPAO"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_PAOPAO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILDBATTLE_GAMEMODE_RESERVED1"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_RESERVED1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILDBATTLE_GAMEMODE_RESERVED2"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_RESERVED2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILDBATTLE_GAMEMODE_RESERVED3"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_RESERVED3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILDBATTLE_GAMEMODE_RESERVED4"))
                {
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_RESERVED4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILDBATTLE_GAMEMODE_RESERVED5"))
                {
                    // The 48th and last comparison, so GUILDBATTLE_GAMEMODE_RESERVED5 is only
                    // pushed after a full pass through the chain.
                    translator.PushCWGAMEMODE(L, BELROREN.GAMEMODE.GUILDBATTLE_GAMEMODE_RESERVED5);
                }
                else
                {
                    // Any string that matches none of the 48 names ends here with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for CW.GAMEMODE!");
                }
            }
            else
            {
                // Booleans, tables, nil, userdata and a missing argument all land here. The
                // message appends the LuaTypes member name, so a table argument ends the text with
                // LUA_TTABLE.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.GAMEMODE! Expect number or string, got + " + lua_type);
            }
            
            // Reached only after exactly one push on a success path, so one result is returned to
            // Lua.
            return 1;
        }
    }
}
