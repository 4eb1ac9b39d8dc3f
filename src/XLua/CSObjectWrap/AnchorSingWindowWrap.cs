/*
 * Gives Lua a no-argument constructor for AnchorSingWindow and its System.Type under
 * UnderlyingSystemType. Because every object count is zero, instances carry no Lua-visible methods
 * or properties.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    public class AnchorSingWindowWrap
    {
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(AnchorSingWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(AnchorSingWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(AnchorSingWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AnchorSingWindow));
            Utils.EndClassRegister(typeof(AnchorSingWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The window is built only when the stack holds exactly one slot; any other depth
                // is reported as invalid arguments.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    AnchorSingWindow gen_ret = new AnchorSingWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                // A constructor exception becomes a Lua error instead of crossing back into native
                // code.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AnchorSingWindow constructor!");
        }
    }
}
