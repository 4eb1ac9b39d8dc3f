/*
 * Declares an attribute that keeps the Type given to its constructor, and a static
 * LUA_REGISTRYINDEX of -10000.
 */
using System;

namespace XLua
{
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        private Type type;

        public MonoPInvokeCallbackAttribute(Type t)
        {
            type = t;
        }
    }

    internal sealed class LuaIndexes
    {
        public static int LUA_REGISTRYINDEX = -10000;
    }
}
