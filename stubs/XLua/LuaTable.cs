// Stand-in for xLua (LuaTable): a plain keyed table; with no Lua VM nothing fills it, so a missing key reads as nil does in xLua.
using System.Collections.Generic;

namespace XLua
{
    public class LuaTable : LuaBase
    {
        private readonly Dictionary<object, object> fields = new Dictionary<object, object>();

        public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        public void Get<TKey, TValue>(TKey key, out TValue value)
        {
            object v;
            value = fields.TryGetValue(key, out v) && v is TValue ? (TValue)v : default(TValue);
        }

        public TValue Get<TValue>(string key)
        {
            TValue value;
            Get(key, out value);
            return value;
        }

        public override void Dispose()
        {
            fields.Clear();
            base.Dispose();
        }
    }
}
