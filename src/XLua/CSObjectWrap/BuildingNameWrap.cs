/*
 * Exposes BuildingName to Lua through xLua: __Register fills the instance table with one method
 * and getter/setter pairs for buildingName, building and action, then builds the class table with
 * a constructor. Every other static method here is a callback Lua invokes with the state pointer
 * L. Each callback finds the ObjectTranslator for L, reads the target object from stack slot 1
 * and, for setters, the new value from slot 2. It then returns how many values it pushed. C#
 * exceptions thrown inside each try become Lua errors carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class BuildingNameWrap
    {
        public BuildingNameWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ObjectTranslator translator2 = translator;
            // The counts 0, 1, 3, 3 match the metamethod, method, getter and setter registrations
            // below (none, _OnClick, and three of each accessor), so adding or removing a member
            // means changing them too.
            Utils.BeginObjectRegister(typeof(BuildingName), L, translator2, 0, 1, 3, 3, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "_OnClick", _m__OnClick);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "buildingName", _g_get_buildingName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "building", _g_get_building);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "action", _g_get_action);
            // Setters use the same names as the getters, so Lua reads and writes each field with
            // one property name.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "buildingName", _s_set_buildingName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "building", _s_set_building);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "action", _s_set_action);
            Utils.EndObjectRegister(typeof(BuildingName), L, translator2, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor and one class field, the
            // UnderlyingSystemType entry registered next.
            Utils.BeginClassRegister(typeof(BuildingName), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator2, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BuildingName));
            Utils.EndClassRegister(typeof(BuildingName), L, translator2);
        }

        /// <summary>
        /// The attribute marks the method as a native callback target, which ahead-of-time compiled
        /// platforms need for functions handed to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Exactly one stack value is accepted; with any other count, such as two, the try
                // block does nothing and the invalid-arguments error below is raised instead.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    BuildingName o = new BuildingName();
                    translator.Push(L, o);
                    // Returns 1 because exactly one value, the new object, was pushed.
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BuildingName constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m__OnClick(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the instance the method is called on; _OnClick takes no arguments, so
            // no other slot is read.
            BuildingName obj = (BuildingName) translator.FastGetCSObj(L, 1);
            try
            {
                obj._OnClick();
                // Returns 0, so the Lua call receives no values.
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_action(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BuildingName name = (BuildingName) translator.FastGetCSObj(L, 1);
                // action goes through the translator's UINames-specific push rather than the
                // generic Push used for building.
                translator.PushUINames(L, name.action);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached only when no exception occurred, reporting the one value pushed above.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_building(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BuildingName name = (BuildingName) translator.FastGetCSObj(L, 1);
                translator.Push(L, name.building);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_buildingName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BuildingName name = (BuildingName) translator.FastGetCSObj(L, 1);
                // buildingName is pushed as a Lua string directly, without going through the
                // translator.
                LuaDLL.Lua.lua_pushstring(L, name.buildingName);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_action(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BuildingName name = (BuildingName) translator.FastGetCSObj(L, 1);
                UINames action;
                // The value comes from slot 2, after the instance in slot 1, and is converted with
                // the translator's UINames overload of Get.
                translator.Get(L, 2, out action);
                name.action = action;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_building(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BuildingName name = (BuildingName) translator.FastGetCSObj(L, 1);
                // The value in slot 2 is fetched through GetObject as a UnityEngine.GameObject and
                // cast before assignment.
                name.building = (UnityEngine.GameObject) translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_buildingName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BuildingName name = (BuildingName) translator.FastGetCSObj(L, 1);
                // The new name is read from slot 2 as a string, after the instance in slot 1.
                name.buildingName = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Setters push nothing, so they return 0.
            return 0;
        }
    }
}
