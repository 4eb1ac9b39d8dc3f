// Stand-in for xLua (LuaException): the error every Lua call raises here, as the build has no Lua VM.
using System;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }

        internal static LuaException NoVM()
        {
            return new LuaException("xLua stand-in: there is no Lua VM in this build");
        }
    }
}
