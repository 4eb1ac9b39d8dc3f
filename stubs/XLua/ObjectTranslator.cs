// Stand-in for xLua (ObjectTranslator): moves C# objects between the wraps and Lua; with no VM it keeps them in a list, read back by Lua stack index.
using System;
using System.Collections.Generic;

namespace XLua
{
    public partial class ObjectTranslator
    {
        internal readonly LuaEnv luaEnv;
        private readonly List<object> objects = new List<object>();

        public ObjectTranslator(LuaEnv luaenv, IntPtr L)
        {
            luaEnv = luaenv;
        }

        // Lua stack order: 1 is the first pushed, -1 the last.
        private int Slot(int index)
        {
            // With three objects held, index 2 maps to slot 1 and -1 to slot 2; unlike Lua's
            // stack, nothing is ever popped, so indexes count every object pushed so far.
            return index > 0 ? index - 1 : objects.Count + index;
        }

        public void Push(IntPtr L, object o)
        {
            objects.Add(o);
        }

        public void PushAny(IntPtr L, object o)
        {
            objects.Add(o);
        }

        public void Update(IntPtr L, int index, object obj)
        {
            objects[Slot(index)] = obj;
        }

        public object FastGetCSObj(IntPtr L, int index)
        {
            return objects[Slot(index)];
        }

        public object GetObject(IntPtr L, int index, Type type)
        {
            object o = objects[Slot(index)];
            return type.IsInstanceOfType(o) ? o : null;
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            v = (T)objects[Slot(index)];
        }

        public bool Assignable<T>(IntPtr L, int index)
        {
            object o = objects[Slot(index)];
            return o is T || (o == null && default(T) == null);
        }

        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            return objects[Slot(index)] as T;
        }

        public T[] GetParams<T>(IntPtr L, int index)
        {
            int first = Slot(index);
            T[] ret = new T[Math.Max(objects.Count - first, 0)];
            for (int i = 0; i < ret.Length; i++)
            {
                ret[i] = (T)objects[first + i];
            }
            return ret;
        }

        public bool IsDecimal(IntPtr L, int index)
        {
            return objects[Slot(index)] is decimal;
        }
    }
}
