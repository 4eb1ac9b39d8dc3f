/*
 * Exposes GameBadgeCell to Lua through xLua. __Register builds the instance metatable, with two
 * methods and getter/setter pairs for three fields, and then the class table, with a constructor
 * and an UnderlyingSystemType entry. Each callback looks up the ObjectTranslator for the Lua state
 * it receives. It then reads the target object from stack slot 1 and any arguments from the slots
 * after it. C# exceptions are turned into Lua errors. __Register must run on a state before Lua
 * code can reach any of the other members.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    public class GameBadgeCellWrap
    {
        public GameBadgeCellWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator are metamethods, methods, getters and setters. They
            // must match the RegisterFunc calls that follow, here 2 methods, 3 getters and 3
            // setters, and change together whenever a member is added or removed.
            Utils.BeginObjectRegister(typeof(GameBadgeCell), L, translator, 0, 2, 3, 3);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetExp", _m_SetExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lights", _g_get__lights);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_darks", _g_get__darks);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_icon", _g_get__icon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lights", _s_set__lights);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_darks", _s_set__darks);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_icon", _s_set__icon);
            Utils.EndObjectRegister(typeof(GameBadgeCell), L, translator, null, null, null, null, null);
            // Class registration takes the constructor callback plus one class field,
            // UnderlyingSystemType, and no static getters or setters.
            Utils.BeginClassRegister(typeof(GameBadgeCell), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameBadgeCell));
            Utils.EndClassRegister(typeof(GameBadgeCell), L, translator);
        }
        
        /// <summary>
        /// The attribute lets this static method be passed to native Lua as a callback under
        /// ahead-of-time compilation. Returning 1 tells Lua that one value, the new object, was
        /// pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // When Lua calls the class with no arguments, the class table is the only value on
                // the stack, so a top of 1 means GameBadgeCell(). Any extra argument skips to the
                // invalid-arguments error below.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    GameBadgeCell obj = new GameBadgeCell();
                    translator.Push(L, obj);
					
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // The exception becomes a Lua error that carries its text, so it surfaces in the
                // calling script instead of crossing the native boundary.
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameBadgeCell constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the object the method was called on, as in cell:SetData(...). Arguments
            // start at slot 2, so the stack top is the argument count plus one.
            GameBadgeCell obj = ((GameBadgeCell)(translator.FastGetCSObj(L, 1)));
            int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            try
            {
                // The overload is chosen by count and type. cell:SetData(7) gives a top of 2 and
                // calls SetData(7), while cell:SetData(7, 1) gives a top of 3 and calls SetData(7,
                // 1). A non-number argument or any other count matches neither branch.
                if ((gen_param_count == 2) && (XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    int badgeID;
                    badgeID = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    obj.SetData(badgeID);
                    
                    // Zero results go back to Lua because SetData returns nothing.
                    return 0;
                }
                if ((gen_param_count == 3) && (XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (XLua.LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    int badgeID;
                    badgeID = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    int state;
                    state = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                    obj.SetData(badgeID, state);
                    
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // This is reached when no overload matched, so the call raises a Lua error instead of
            // being silently ignored.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameBadgeCell.SetData!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetExp(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameBadgeCell obj = ((GameBadgeCell)(translator.FastGetCSObj(L, 1)));
            try
            {
                {
                    // There is only one overload, so the value at slot 2 is read as an integer
                    // without first testing the argument count or type.
                    int exp = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    obj.SetExp(exp);
                    
                    
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__lights(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Each getter reads the field of the object in slot 1 and pushes it, letting the
                // translator turn the array or component into a Lua value. Returning 1 reports
                // that one value.
                GameBadgeCell gen_to_be_invoked = (GameBadgeCell)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._lights);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__darks(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameBadgeCell gen_to_be_invoked = (GameBadgeCell)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._darks);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__icon(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameBadgeCell gen_to_be_invoked = (GameBadgeCell)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._icon);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__lights(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameBadgeCell gen_to_be_invoked = (GameBadgeCell)translator.FastGetCSObj(L, 1);
                // Each setter takes the object from slot 1 and the new value from slot 2. It
                // converts the value to the field's declared type through GetObject and returns 0
                // because nothing is pushed.
                gen_to_be_invoked._lights = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__darks(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameBadgeCell gen_to_be_invoked = (GameBadgeCell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._darks = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__icon(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameBadgeCell gen_to_be_invoked = (GameBadgeCell)translator.FastGetCSObj(L, 1);
                // This follows the same pattern as the array setters, but the value is converted
                // to UITexture.
                gen_to_be_invoked._icon = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
