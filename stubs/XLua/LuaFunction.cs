// Stand-in for xLua (LuaFunction): a Lua function reference; calling it fails, as there is no Lua VM.
namespace XLua
{
    public class LuaFunction : LuaBase
    {
        public LuaFunction(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        public object[] Call(params object[] args)
        {
            throw LuaException.NoVM();
        }
    }
}
