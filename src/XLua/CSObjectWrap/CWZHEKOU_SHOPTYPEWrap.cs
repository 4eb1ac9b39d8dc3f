/*
 * Exposes the BELROREN.ZHEKOU_SHOPTYPE enum to Lua through xLua, in the same way as the
 * MessageType wrapper. __Register fills a class table with the six members, UnderlyingSystemType
 * and __CastFrom. __CastFrom converts a Lua number or member name into the enum value through
 * PushCWZHEKOU_SHOPTYPE and raises a Lua error for any other input.
 */
using UnityEngine;
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWZHEKOU_SHOPTYPEWrap 
    {
        static LuaCSFunction cachedFunction = null;
        public CWZHEKOU_SHOPTYPEWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            
			Utils.BeginObjectRegister(typeof(BELROREN.ZHEKOU_SHOPTYPE), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.ZHEKOU_SHOPTYPE), L, translator, null, null, null, null, null);
			// 8 equals the entries added below: 6 enum members, UnderlyingSystemType and
			// __CastFrom. A new enum member needs a RegisterObject line, a __CastFrom branch and a
			// matching count.
			Utils.BeginClassRegister(typeof(BELROREN.ZHEKOU_SHOPTYPE), L, null, 8, 0, 0);
			
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZHEKOU_QIANGGOU", BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_QIANGGOU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZHEKOU_XIANGOU", BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_XIANGOU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZHEKOU_TUANGOU", BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_TUANGOU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZHEKOU_RESERVED1", BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_RESERVED1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZHEKOU_RESERVED2", BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_RESERVED2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZHEKOU_RESERVED3", BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_RESERVED3);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.ZHEKOU_SHOPTYPE));
			
			
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.ZHEKOU_SHOPTYPE), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast without a range check, so values that match no member are
                // pushed unchanged.
                translator.PushCWZHEKOU_SHOPTYPE(L, (BELROREN.ZHEKOU_SHOPTYPE)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {

                // Names are compared in order and must match a member name exactly;
                // "ZHEKOU_TUANGOU", for example, yields that member.
                if (LuaAPI.xlua_is_eq_str(L, 1, "ZHEKOU_QIANGGOU"))
                {
                    translator.PushCWZHEKOU_SHOPTYPE(L, BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_QIANGGOU);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "ZHEKOU_XIANGOU"))
                {
                    translator.PushCWZHEKOU_SHOPTYPE(L, BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_XIANGOU);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "ZHEKOU_TUANGOU"))
                {
                    translator.PushCWZHEKOU_SHOPTYPE(L, BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_TUANGOU);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "ZHEKOU_RESERVED1"))
                {
                    translator.PushCWZHEKOU_SHOPTYPE(L, BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_RESERVED1);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "ZHEKOU_RESERVED2"))
                {
                    translator.PushCWZHEKOU_SHOPTYPE(L, BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_RESERVED2);
                }

                else if (LuaAPI.xlua_is_eq_str(L, 1, "ZHEKOU_RESERVED3"))
                {
                    translator.PushCWZHEKOU_SHOPTYPE(L, BELROREN.ZHEKOU_SHOPTYPE.ZHEKOU_RESERVED3);
                }

                else
                {
                    // A string that matches no name ends in a Lua error and pushes nothing.
                    return LuaAPI.luaL_error(L, "invalid string for CW.ZHEKOU_SHOPTYPE!");
                }
            }
            else
            {
                // Types other than number or string fail here, and the message includes the
                // LuaTypes value that was found.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.ZHEKOU_SHOPTYPE! Expect number or string, got + " + lua_type);
            }
            
            // Reached only after one value was pushed, so exactly one result goes back to Lua.
            return 1;
        }
    }
}
