// Stand-in for xLua (Utils): the register calls of the generated wraps; each needs a Lua state, and there is none.
using System;
using XLua.LuaDLL;

namespace XLua
{
    public static class Utils
    {
        // Slots of the tables a wrap fills.
        public const int METHOD_IDX = 0;
        public const int GETTER_IDX = 1;
        public const int SETTER_IDX = 2;
        public const int CLS_IDX = 3;
        public const int CLS_GETTER_IDX = 4;
        public const int CLS_SETTER_IDX = 5;

        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count,
            int getter_count, int setter_count, int type_id = -1)
        {
            throw LuaException.NoVM();
        }

        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer,
            lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer = null)
        {
            throw LuaException.NoVM();
        }

        public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            throw LuaException.NoVM();
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            throw LuaException.NoVM();
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
        {
            throw LuaException.NoVM();
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            throw LuaException.NoVM();
        }

        // Without Lua coroutines every state is its own main state.
        public static IntPtr GetMainState(IntPtr L)
        {
            return L;
        }
    }
}
