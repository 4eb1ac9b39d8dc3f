/*
 * Registers the enum BELROREN.NOTE_TYPE with an xLua state so Lua scripts can read its values and
 * convert into it. __Register writes nineteen members, including NOTE_TYPE_RESERVED1 through
 * NOTE_TYPE_RESERVED9, along with UnderlyingSystemType and __CastFrom, into the class table.
 * Instances get no members. __CastFrom maps a Lua number or exact member name to a NOTE_TYPE
 * pushed onto the stack, and raises a Lua error for anything else. Both methods resolve their
 * ObjectTranslator from the same Lua state pointer.
 */
using System;
using XLua;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members; the public constructor does nothing.
    /// </summary>
    public class CWNOTE_TYPEWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;
	
		public CWNOTE_TYPEWrap()
		{
		}
		
		/// <summary>
		/// The object-register pair comes first and declares no instance methods, getters or
		/// setters. After it, the class-register pair brackets every constant and function that Lua
		/// sees on NOTE_TYPE.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.NOTE_TYPE), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.NOTE_TYPE), L, translator, null, null, null, null, null);

			// 21 is the number of class entries written before EndClassRegister: nineteen members,
			// UnderlyingSystemType and __CastFrom.
			Utils.BeginClassRegister(typeof(BELROREN.NOTE_TYPE), L, null, 21, 0, 0);
			// Each RegisterObject call stores one enum value under its own name in the class
			// table, addressed through Utils.CLS_IDX.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_NORMAL", BELROREN.NOTE_TYPE.NOTE_TYPE_NORMAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_TAKE", BELROREN.NOTE_TYPE.NOTE_TYPE_TAKE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_TAKEBACK", BELROREN.NOTE_TYPE.NOTE_TYPE_TAKEBACK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_SEND", BELROREN.NOTE_TYPE.NOTE_TYPE_SEND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_WISHSEND", BELROREN.NOTE_TYPE.NOTE_TYPE_WISHSEND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_LOVER_BROKE", BELROREN.NOTE_TYPE.NOTE_TYPE_LOVER_BROKE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_GUILD", BELROREN.NOTE_TYPE.NOTE_TYPE_GUILD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_COUPLE_BREAK", BELROREN.NOTE_TYPE.NOTE_TYPE_COUPLE_BREAK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_COUPLE_REFUSE", BELROREN.NOTE_TYPE.NOTE_TYPE_COUPLE_REFUSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_TAKE_REFUSE", BELROREN.NOTE_TYPE.NOTE_TYPE_TAKE_REFUSE);
			// The nine reserved members are registered and castable in the same way as the named
			// ones.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_RESERVED1", BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_RESERVED2", BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_RESERVED3", BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_RESERVED4", BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_RESERVED5", BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_RESERVED6", BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_RESERVED7", BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_RESERVED8", BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTE_TYPE_RESERVED9", BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.NOTE_TYPE));
			
			
			// This puts __CastFrom on the class table next to the constants, so Lua calls it
			// through the class.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
			// Closes the registration opened by BeginClassRegister. Every RegisterObject and
			// RegisterFunc call above writes into the class table that this pair brackets.
			Utils.EndClassRegister(typeof(BELROREN.NOTE_TYPE), L, translator);
		}
		
		/// <summary>
		/// Marks the method so that AOT platforms can pass it to native Lua as a lua_CSFunction.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            // A Lua number is handled before any string comparison.
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Casts the integer without a range check, so an integer that no member uses still
                // comes back as a NOTE_TYPE.
                translator.PushCWNOTE_TYPE(L, (BELROREN.NOTE_TYPE)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
                    
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // There are nineteen exact comparisons in sequence. Because equality is exact,
                // "NOTE_TYPE_TAKE" does not match "NOTE_TYPE_TAKEBACK" or "NOTE_TYPE_TAKE_REFUSE",
                // so the order of these checks does not change the result.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_NORMAL"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_NORMAL);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_TAKE"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_TAKE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_TAKEBACK"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_TAKEBACK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_SEND"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_SEND);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_WISHSEND"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_WISHSEND);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_LOVER_BROKE"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_LOVER_BROKE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_GUILD"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_GUILD);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_COUPLE_BREAK"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_COUPLE_BREAK);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_COUPLE_REFUSE"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_COUPLE_REFUSE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_TAKE_REFUSE"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_TAKE_REFUSE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_RESERVED1"))
                {
                    // Reserved names convert exactly like the others; passing
                    // "NOTE_TYPE_RESERVED1" pushes NOTE_TYPE.NOTE_TYPE_RESERVED1.
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED1);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_RESERVED2"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED2);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_RESERVED3"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED3);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_RESERVED4"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED4);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_RESERVED5"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED5);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_RESERVED6"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED6);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_RESERVED7"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED7);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_RESERVED8"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED8);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NOTE_TYPE_RESERVED9"))
                {
                    translator.PushCWNOTE_TYPE(L, BELROREN.NOTE_TYPE.NOTE_TYPE_RESERVED9);
                }
                else
                    return LuaDLL.Lua.luaL_error(L, "invalid string for CW.NOTE_TYPE!");
            }
            else
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.NOTE_TYPE! Expect number or string, got + " + lua_type);

            // Returns one result, the NOTE_TYPE pushed by the matching branch.
            return 1;
        }
	}

}
