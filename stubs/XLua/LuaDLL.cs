// Stand-in for xLua (XLua.LuaDLL.Lua, the Lua C API it binds): the functions the generated code calls; each needs a Lua state, and the build has no Lua VM.
using System;

namespace XLua
{
    /// <summary>
    /// The values match Lua's type tags, but Lua's light userdata (2) and table, function, userdata
    /// and thread (5 to 8) have no members here.
    /// </summary>
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4
    }

    namespace LuaDLL
    {
        public static class Lua
        {
            public static int luaL_error(IntPtr L, string message)
            {
                // A Lua error unwinds the call, as lua_error does.
                throw new LuaException(message);
            }

            public static IntPtr lua_tolstring(IntPtr L, int index, out IntPtr strLen)
            {
                // strLen is assigned before the throw only because C# requires every out parameter
                // to be set; the real call returns the string's pointer and length.
                strLen = IntPtr.Zero;
                throw LuaException.NoVM();
            }

            public static bool xlua_is_eq_str(IntPtr L, int index, string str) => throw LuaException.NoVM();
            public static LuaTypes lua_type(IntPtr L, int index) => throw LuaException.NoVM();
            public static int load_error_func(IntPtr L, int reference) => throw LuaException.NoVM();
            public static void lua_getref(IntPtr L, int reference) => throw LuaException.NoVM();
            public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc) => throw LuaException.NoVM();
            public static void lua_settop(IntPtr L, int newTop) => throw LuaException.NoVM();
            public static int lua_gettop(IntPtr L) => throw LuaException.NoVM();
            public static bool lua_isnil(IntPtr L, int index) => throw LuaException.NoVM();
            public static bool lua_isint64(IntPtr L, int index) => throw LuaException.NoVM();
            public static bool lua_isuint64(IntPtr L, int index) => throw LuaException.NoVM();
            public static string lua_tostring(IntPtr L, int index) => throw LuaException.NoVM();
            public static byte[] lua_tobytes(IntPtr L, int index) => throw LuaException.NoVM();
            public static bool lua_toboolean(IntPtr L, int index) => throw LuaException.NoVM();
            public static double lua_tonumber(IntPtr L, int index) => throw LuaException.NoVM();
            public static int xlua_tointeger(IntPtr L, int index) => throw LuaException.NoVM();
            public static uint xlua_touint(IntPtr L, int index) => throw LuaException.NoVM();
            public static long lua_toint64(IntPtr L, int index) => throw LuaException.NoVM();
            public static ulong lua_touint64(IntPtr L, int index) => throw LuaException.NoVM();
            public static void lua_pushstring(IntPtr L, string str) => throw LuaException.NoVM();
            public static void lua_pushstring(IntPtr L, byte[] str) => throw LuaException.NoVM();
            public static void lua_pushboolean(IntPtr L, bool value) => throw LuaException.NoVM();
            public static void lua_pushnumber(IntPtr L, double number) => throw LuaException.NoVM();
            public static void xlua_pushinteger(IntPtr L, int value) => throw LuaException.NoVM();
            public static void xlua_pushuint(IntPtr L, uint value) => throw LuaException.NoVM();
            public static void lua_pushint64(IntPtr L, long n) => throw LuaException.NoVM();
            public static void lua_pushuint64(IntPtr L, ulong n) => throw LuaException.NoVM();

            // The pbc (protobuf) library opener XLuaManager registers as the builtin "pbc".
            [MonoPInvokeCallback(typeof(lua_CSFunction))]
            public static int LoadPBC(IntPtr L) => throw LuaException.NoVM();
        }
    }
}
