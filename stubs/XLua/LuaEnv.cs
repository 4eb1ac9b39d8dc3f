// Stand-in for xLua (LuaEnv): a Lua environment without a Lua VM; it keeps its loaders and builtins, and running a chunk fails with a LuaException.
using System;
using System.Collections.Generic;

namespace XLua
{
    public class LuaEnv : IDisposable
    {
        public delegate byte[] CustomLoader(ref string filepath);

        // There is no Lua state behind this environment.
        internal readonly IntPtr rawL = IntPtr.Zero;
        internal readonly ObjectTranslator translator;
        internal readonly object luaEnvLock = new object();
        // No error handler is registered without a VM: the reference stays Lua's LUA_NOREF.
        internal readonly int errorFuncRef = -2;

        public readonly LuaTable Global;

        private readonly List<CustomLoader> customLoaders = new List<CustomLoader>();
        private readonly Dictionary<string, LuaDLL.lua_CSFunction> buildinIniters = new Dictionary<string, LuaDLL.lua_CSFunction>();

        public LuaEnv()
        {
            translator = new ObjectTranslator(this, rawL);
            Global = new LuaTable(0, this);
        }

        public void AddLoader(CustomLoader loader)
        {
            customLoaders.Add(loader);
        }

        public void AddBuildin(string name, LuaDLL.lua_CSFunction initer)
        {
            buildinIniters[name] = initer;
        }

        public object[] DoString(string chunk, string chunkName = "chunk", LuaTable env = null)
        {
            throw new LuaException("cannot run " + chunkName + ": there is no Lua VM in this build");
        }

        internal void ThrowExceptionFromError(int oldTop)
        {
            throw LuaException.NoVM();
        }

        public void Dispose()
        {
            Global.Dispose();
            customLoaders.Clear();
            buildinIniters.Clear();
        }
    }
}
