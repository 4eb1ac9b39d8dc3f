// Stand-in for xLua (LuaTable): a reference to a Lua table; reading it fails, as there is no Lua VM.
namespace XLua
{
    public class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        public void Get<TKey, TValue>(TKey key, out TValue value)
        {
            throw LuaException.NoVM();
        }

        public TValue Get<TValue>(string key)
        {
            throw LuaException.NoVM();
        }
    }
}
