// Stand-in for xLua (LuaBase): a reference to a Lua value, held by its registry number and its LuaEnv.
using System;

namespace XLua
{
    public abstract class LuaBase : IDisposable
    {
        protected bool disposed;
        protected readonly int luaReference;
        protected readonly LuaEnv luaEnv;

        protected LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        public virtual void Dispose()
        {
            disposed = true;
        }
    }
}
