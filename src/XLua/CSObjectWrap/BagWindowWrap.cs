/*
 * Binds BagWindow to Lua through xLua. It registers two instance methods, then a class table whose
 * constructor is __CreateInstance. UpdateShopItems is dispatched by argument count so that Lua can
 * rely on the same defaults as the C# signature. Each callback turns C# exceptions into Lua
 * errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class BagWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts are sized to what follows: no metamethods, 2 methods, and no getters or
            // setters.
            Utils.BeginObjectRegister(typeof(BagWindow), L, translator, 0, 2, 0, 0, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateShopItems", _m_UpdateShopItems);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBuyCallback", _m_OnBuyCallback);

            Utils.EndObjectRegister(typeof(BagWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(BagWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BagWindow));
            Utils.EndClassRegister(typeof(BagWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only the class table is expected in slot 1; any constructor argument leads to
                // the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    BagWindow created = new BagWindow();
                    translator.Push(L, created);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BagWindow constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateShopItems(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BagWindow self = (BagWindow)translator.FastGetCSObj(L, 1);
            // argCount includes self in slot 1.
            int argCount = LuaAPI.lua_gettop(L);
            try
            {
                // The branches go from the most arguments to the fewest, each supplying the C#
                // defaults for what is missing. Example: win:UpdateShopItems(false) gives argCount
                // 2, so the second branch runs UpdateShopItems(false, true). A non-boolean
                // argument matches no branch.
                if (argCount == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool isAuth = LuaAPI.lua_toboolean(L, 2);
                    bool isForParam = LuaAPI.lua_toboolean(L, 3);
                    self.UpdateShopItems(isAuth, isForParam);
                    return 0;
                }
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool isAuth = LuaAPI.lua_toboolean(L, 2);
                    self.UpdateShopItems(isAuth, true);
                    return 0;
                }
                // A bare win:UpdateShopItems() passes true for both flags.
                if (argCount == 1)
                {
                    self.UpdateShopItems(true, true);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached for more than two arguments or for arguments that are not booleans.
            return LuaAPI.luaL_error(L, "invalid arguments to BagWindow.UpdateShopItems!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnBuyCallback(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // OnBuyCallback takes no parameters, so extra Lua arguments are ignored rather than
            // rejected.
            BagWindow self = (BagWindow)translator.FastGetCSObj(L, 1);
            try
            {
                self.OnBuyCallback();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
