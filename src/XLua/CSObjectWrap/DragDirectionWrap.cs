/*
 * Exposes the DragDirection enum to Lua as a class table. __Register fills that table with each
 * named member, the enum's Type object and a __CastFrom function. Lua code then calls __CastFrom
 * with a number or a member-name string to get a DragDirection value pushed back for its own use.
 * Both methods look up the translator bound to the Lua state they receive, so each works with
 * whichever state is passed in.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;


    public class DragDirectionWrap
    {
        static LuaCSFunction castFromCallback;
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(DragDirection), L, translator, 0, 0, 0, 0, -1);
            
            
            
            
            Utils.EndObjectRegister(typeof(DragDirection), L, translator, null, null,
                null, null, null);

            // The count 4 matches the entries added before EndClassRegister: two members,
            // UnderlyingSystemType and __CastFrom. A new member added here would raise it.
            Utils.BeginClassRegister(typeof(DragDirection), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vertical", DragDirection.Vertical);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Horizontal", DragDirection.Horizontal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragDirection));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(DragDirection), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 is the first argument. A numeric string such as "1" reports as a string, so
            // it takes the name branch below and fails there rather than being read as a number.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without checking it against Vertical or Horizontal.
                translator.PushDragDirection(L, (DragDirection)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "Vertical"))
                {
                    translator.PushDragDirection(L, DragDirection.Vertical);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Horizontal"))
                {
                    translator.PushDragDirection(L, DragDirection.Horizontal);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for DragDirection!");
                }
            
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for DragDirection! Expect number or string, got + " + lua_type);
            }
            
            // The one pushed enum value is the function's single result on the Lua stack.
            return 1;
        }
        
        
    }

    
}
