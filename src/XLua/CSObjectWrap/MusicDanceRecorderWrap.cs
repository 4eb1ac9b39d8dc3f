/*
 * Exposes MusicDanceRecorder to Lua so scripts can create instances of it. __Register sets up an
 * empty instance table and a class table whose only static entry is UnderlyingSystemType, with
 * __CreateInstance as the constructor. That constructor accepts only a Lua stack of exactly one
 * value.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class MusicDanceRecorderWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts mean instances expose no methods, getters or setters to Lua.
            Utils.BeginObjectRegister(typeof(MusicDanceRecorder), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(MusicDanceRecorder), L, translator, null, null, null, null, null);

            // The count of 1 reserves room for the single UnderlyingSystemType entry registered
            // next.
            Utils.BeginClassRegister(typeof(MusicDanceRecorder), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MusicDanceRecorder));
            Utils.EndClassRegister(typeof(MusicDanceRecorder), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Any other stack size falls through to the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    MusicDanceRecorder recorder = new MusicDanceRecorder();
                    translator.Push(L, recorder);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // A C# exception from construction or pushing is reported as a Lua error carrying
                // the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MusicDanceRecorder constructor!");
        }
    }
}
