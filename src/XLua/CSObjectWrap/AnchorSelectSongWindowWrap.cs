/*
 * Registers AnchorSelectSongWindow with xLua so that Lua can construct one without arguments and
 * reach its System.Type through UnderlyingSystemType. The zero counts in BeginObjectRegister mean
 * that no instance methods or properties are exposed.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    public class AnchorSelectSongWindowWrap
    {
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(AnchorSelectSongWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(AnchorSelectSongWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(AnchorSelectSongWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AnchorSelectSongWindow));
            Utils.EndClassRegister(typeof(AnchorSelectSongWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a stack depth of 1 constructs the window; deeper stacks fall through to the
                // invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    AnchorSelectSongWindow gen_ret = new AnchorSelectSongWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                // Any exception from the constructor is reported to Lua as an error that carries
                // its text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AnchorSelectSongWindow constructor!");
        }
    }
}
