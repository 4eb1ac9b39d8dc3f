// Stand-in for xLua (LuaBase): a reference to a Lua value, held by its registry number and its LuaEnv.
using System;

namespace XLua
{
    public abstract class LuaBase : IDisposable
    {
        protected readonly int luaReference;
        protected readonly LuaEnv luaEnv;

        protected LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        // Without a VM there is no registry reference to release.
        public virtual void Dispose()
        {
        }
    }
}
