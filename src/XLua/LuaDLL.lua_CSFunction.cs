/*
 * Matches Lua's C function shape: a state pointer goes in, and the count of returned values comes
 * out.
 */
using System;
using System.Reflection.Emit;

namespace XLua
{
namespace LuaDLL
{
    public delegate int lua_CSFunction(System.IntPtr L);
}
}
