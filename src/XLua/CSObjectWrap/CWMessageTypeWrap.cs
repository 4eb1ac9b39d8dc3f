/*
 * Exposes the BELROREN.MessageType enum to Lua through xLua. __Register builds a class table for
 * the type that holds one entry per enum member, the enum's Type under UnderlyingSystemType, and a
 * __CastFrom function. Instances get no members of their own. __CastFrom turns a Lua number or a
 * member-name string into the enum value and pushes it through the translator's PushCWMessageType,
 * raising a Lua error for any other input. Both methods look up the ObjectTranslator tied to the
 * Lua state they receive, so __Register must run on a state before Lua code can reach __CastFrom
 * through its class table.
 */
using UnityEngine;
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static registration and conversion code; the empty constructor sets up nothing
    /// that either method uses.
    /// </summary>
    public class CWMessageTypeWrap 
    {
        static LuaCSFunction cachedFunction = null;
        public CWMessageTypeWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
			// Each Lua state has its own ObjectTranslator, and looking it up from L ties every
			// value registered below to that state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            
			// Zero counts here and null arguments on the next line give MessageType instances no
			// registered members in Lua, so Lua reaches these values only through the class table.
			Utils.BeginObjectRegister(typeof(BELROREN.MessageType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.MessageType), L, translator, null, null, null, null, null);
			// 27 equals the entries added to the class table below: 25 enum members, plus
			// UnderlyingSystemType and __CastFrom. Adding a member to the enum means adding its
			// RegisterObject line here and a branch in __CastFrom, and keeping this count in step.
			Utils.BeginClassRegister(typeof(BELROREN.MessageType), L, null, 27, 0, 0);
			
		    // Each member is stored under its C# name in the class table at CLS_IDX, which
		    // BeginClassRegister leaves on the stack, so these calls must stay between it and
		    // EndClassRegister. Lua then reads this value as the MessageType_System field of the
		    // class.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_System", BELROREN.MessageType.MessageType_System);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_CoupleApp", BELROREN.MessageType.MessageType_CoupleApp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_Present", BELROREN.MessageType.MessageType_Present);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_Zan", BELROREN.MessageType.MessageType_Zan);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_Flower", BELROREN.MessageType.MessageType_Flower);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_Egg", BELROREN.MessageType.MessageType_Egg);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_Photo", BELROREN.MessageType.MessageType_Photo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_Video", BELROREN.MessageType.MessageType_Video);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_Bless", BELROREN.MessageType.MessageType_Bless);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_Friend_photo", BELROREN.MessageType.MessageType_Friend_photo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_Friend_video", BELROREN.MessageType.MessageType_Friend_video);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_BabyTask", BELROREN.MessageType.MessageType_BabyTask);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_BabyAdopt", BELROREN.MessageType.MessageType_BabyAdopt);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_BabyEvol", BELROREN.MessageType.MessageType_BabyEvol);
			// RESERVED members are registered and converted exactly like the named ones.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED1", BELROREN.MessageType.MessageType_RESERVED1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED2", BELROREN.MessageType.MessageType_RESERVED2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED3", BELROREN.MessageType.MessageType_RESERVED3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED4", BELROREN.MessageType.MessageType_RESERVED4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED5", BELROREN.MessageType.MessageType_RESERVED5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED6", BELROREN.MessageType.MessageType_RESERVED6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED7", BELROREN.MessageType.MessageType_RESERVED7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED8", BELROREN.MessageType.MessageType_RESERVED8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED9", BELROREN.MessageType.MessageType_RESERVED9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED10", BELROREN.MessageType.MessageType_RESERVED10);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageType_RESERVED11", BELROREN.MessageType.MessageType_RESERVED11);
			
			// Stores the System.Type itself rather than an enum value, so Lua code can reach the
			// C# type from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.MessageType));
			
			
            
            // __CastFrom is the only function in the class table; Lua calls it to convert a number
            // or a name into a MessageType.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.MessageType), L, translator);
        }

		/// <summary>
		/// The attribute marks the method as a native callback, which lets Lua call it on
		/// ahead-of-time builds such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Only argument 1 is read; any further arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast straight to the enum, and C# accepts any integer in that
                // cast. For example, 3 yields whichever MessageType has value 3, and an integer
                // with no named member is pushed unchanged.
                translator.PushCWMessageType(L, (BELROREN.MessageType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {

                // Names are tried in the same order as the registration above, and the first exact
                // match is pushed. For example, "MessageType_Egg" yields MessageType_Egg, and a
                // string that matches no name falls through to the final else.
                if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_System"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_System);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_CoupleApp"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_CoupleApp);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_Present"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_Present);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_Zan"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_Zan);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_Flower"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_Flower);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_Egg"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_Egg);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_Photo"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_Photo);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_Video"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_Video);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_Bless"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_Bless);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_Friend_photo"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_Friend_photo);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_Friend_video"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_Friend_video);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_BabyTask"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_BabyTask);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_BabyAdopt"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_BabyAdopt);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_BabyEvol"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_BabyEvol);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED1"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED1);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED2"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED2);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED3"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED3);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED4"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED4);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED5"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED5);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED6"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED6);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED7"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED7);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED8"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED8);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED9"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED9);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED10"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED10);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageType_RESERVED11"))
                {
                    translator.PushCWMessageType(L, BELROREN.MessageType.MessageType_RESERVED11);
                }

                else
                {
                    // An unknown name raises a Lua error instead of pushing a value.
                    return LuaAPI.luaL_error(L, "invalid string for CW.MessageType!");
                }
            }
            else
            {
                // Any other type, such as nil, a boolean or a table, also ends in a Lua error, and
                // the message appends the LuaTypes value that was found.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.MessageType! Expect number or string, got + " + lua_type);
            }
            
            // Each successful branch pushed exactly one value, so one result is reported to Lua.
            return 1;
        }
    }
}
