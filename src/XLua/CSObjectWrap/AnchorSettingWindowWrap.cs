/*
 * Makes AnchorSettingWindow constructible from Lua with no arguments and exposes its System.Type
 * as UnderlyingSystemType. No instance members are registered, as the zero counts in
 * BeginObjectRegister show.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    public class AnchorSettingWindowWrap
    {
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(AnchorSettingWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(AnchorSettingWindow), L, translator, null, null, null, null, null);
            // A class field count of 1 covers UnderlyingSystemType, the only class entry.
            Utils.BeginClassRegister(typeof(AnchorSettingWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AnchorSettingWindow));
            Utils.EndClassRegister(typeof(AnchorSettingWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Any depth other than 1 skips construction and produces the invalid-arguments
                // error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    AnchorSettingWindow gen_ret = new AnchorSettingWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AnchorSettingWindow constructor!");
        }
    }
}
