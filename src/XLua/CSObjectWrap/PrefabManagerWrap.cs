/*
 * Exposes PrefabManager's static loading and creation functions to Lua through xLua; nothing is
 * registered on instances. Several functions accept more than one argument shape. Their callbacks
 * count the stack, test each slot's Lua type or assignability in a fixed order, and call the first
 * C# overload whose checks pass. A call that matches no shape ends in an "invalid arguments" Lua
 * error. Results go back to Lua as GameObjects through the translator.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PrefabManagerWrap
    {
        public PrefabManagerWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(PrefabManager), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(PrefabManager), L, translator, null, null, null, null, null);
            // The count of five matches the four functions plus UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(PrefabManager), L, __CreateInstance, 5, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "LoadUIPrefab", _m_LoadUIPrefab_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "LoadItem", _m_LoadItem_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Instantiate", _m_Instantiate_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateEmptyGameObject", _m_CreateEmptyGameObject_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PrefabManager));
            
			Utils.EndClassRegister(typeof(PrefabManager), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {

                    PrefabManager gen_ret = new PrefabManager();
                    translator.Push(L, gen_ret);

                    return 1;
                }

            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to PrefabManager constructor!");

        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadUIPrefab_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // The argument count decides which overload branch below can match.
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                // A nil in slot 1 also passes the string test, so LoadUIPrefab(nil, parent) still
                // reaches this branch. Slot 2 must be assignable to Transform.
                if (gen_param_count == 2 && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && (translator.Assignable<UnityEngine.Transform>(L, 2)))
                {
                    string id = LuaAPI.lua_tostring(L, 1);
                    UnityEngine.Transform parent = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));

                    {

                        UnityEngine.GameObject gen_ret = PrefabManager.LoadUIPrefab(id, parent);
                        translator.Push(L, gen_ret);



                    }



                    return 1;
                }
                // With one argument the overload without a parent is used, as in
                // LoadUIPrefab("x").
                if (gen_param_count == 1 && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING))
                {
                    string id = LuaAPI.lua_tostring(L, 1);

                    {

                        UnityEngine.GameObject gen_ret = PrefabManager.LoadUIPrefab(id);
                        translator.Push(L, gen_ret);



                    }



                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither shape matches, for example three arguments or a number in slot
            // 1.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to PrefabManager.LoadUIPrefab!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadItem_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {

                {
                    // LoadItem checks neither the count nor the types. Slot 1 is read as a string
                    // and any extra arguments are ignored.
                    string id = LuaAPI.lua_tostring(L, 1);

                    UnityEngine.GameObject gen_ret = PrefabManager.LoadItem(id);
                    translator.Push(L, gen_ret);

                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Instantiate_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                // Two arguments pair the source GameObject with a parent Transform.
                if (gen_param_count == 2 && (translator.Assignable<UnityEngine.GameObject>(L, 1)) && (translator.Assignable<UnityEngine.Transform>(L, 2)))
                {
                    UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    UnityEngine.Transform parent = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));

                    {

                        UnityEngine.GameObject gen_ret = PrefabManager.Instantiate(go, parent);
                        translator.Push(L, gen_ret);
                    }



                    return 1;
                }
                // With one argument, only slot 1 has to be a GameObject.
                if (gen_param_count == 1 && (translator.Assignable<UnityEngine.GameObject>(L, 1)))
                {
                    UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));

                    {

                        // The one-argument form calls the same Instantiate with an explicit null
                        // parent.
                        UnityEngine.GameObject gen_ret = PrefabManager.Instantiate(go, null);
                        translator.Push(L, gen_ret);
                    }



                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other count, or a slot failing its type test, ends here.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to PrefabManager.Instantiate!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CreateEmptyGameObject_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                // Checks run in this order. Two arguments with a Vector3 in slot 2 go to the
                // position overload. Three arguments with a boolean in slot 3 go to the overload
                // taking a parent and a local flag. Two arguments with a Transform in slot 2 go to
                // the parent overload.
                if (gen_param_count == 2 && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && (translator.Assignable<UnityEngine.Vector3>(L, 2)))
                {
                    string name = LuaAPI.lua_tostring(L, 1);
                    UnityEngine.Vector3 position;
                    translator.Get(L, 2, out position);

                    {

                        UnityEngine.GameObject gen_ret = PrefabManager.CreateEmptyGameObject(name, position);
                        translator.Push(L, gen_ret);
                    }



                    return 1;
                }
                // The third argument must be a real Lua boolean. CreateEmptyGameObject("a", t, 0)
                // fails this test, matches no other branch and ends in the error below.
                if (gen_param_count == 3 && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && (translator.Assignable<UnityEngine.Transform>(L, 2)) && LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3))
                {
                    string name = LuaAPI.lua_tostring(L, 1);
                    UnityEngine.Transform parent = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    // lua_toboolean reads slot 3, which the check above has already confirmed to
                    // be a boolean.
                    bool local = LuaAPI.lua_toboolean(L, 3);

                    {

                        UnityEngine.GameObject gen_ret = PrefabManager.CreateEmptyGameObject(name, parent, local);
                        translator.Push(L, gen_ret);
                    }



                    return 1;
                }
                if (gen_param_count == 2 && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && (translator.Assignable<UnityEngine.Transform>(L, 2)))
                {
                    string name = LuaAPI.lua_tostring(L, 1);
                    UnityEngine.Transform parent = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));

                    {

                        // Leaving out the flag passes true, so CreateEmptyGameObject("a", t)
                        // behaves like CreateEmptyGameObject("a", t, true).
                        UnityEngine.GameObject gen_ret = PrefabManager.CreateEmptyGameObject(name, parent, true);
                        translator.Push(L, gen_ret);
                    }



                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any other count or type mix, such as a single argument.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to PrefabManager.CreateEmptyGameObject!");
        }
    }
}
