/*
 * Exposes four static audio calls of AndroidAudioCenter to Lua, together with a no-argument
 * constructor. Two loaders turn a string into an integer that is returned to Lua, and the play and
 * unload calls take an integer as their first argument. Because every call is static, arguments
 * start at Lua stack slot 1 and no object is fetched. These wrappers pass only strings and
 * numbers, so none of them looks up the translator; only the constructor needs it to push the new
 * object.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    public class AndroidAudioCenterWrap
    {
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All object counts are zero because the type has no instance members exposed to Lua.
            Utils.BeginObjectRegister(typeof(AndroidAudioCenter), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(AndroidAudioCenter), L, translator, null, null, null, null, null);
            // A class field count of 5 covers the four static functions plus UnderlyingSystemType,
            // so change it whenever a static call is added or removed.
            Utils.BeginClassRegister(typeof(AndroidAudioCenter), L, __CreateInstance, 5, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "LoadSound", _m_LoadSound_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "LoadAssetSound", _m_LoadAssetSound_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "PlaySound", _m_PlaySound_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "UnloadSound", _m_UnloadSound_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AndroidAudioCenter));
            Utils.EndClassRegister(typeof(AndroidAudioCenter), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    AndroidAudioCenter gen_ret = new AndroidAudioCenter();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AndroidAudioCenter constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadSound_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_in_0;
                // Slot 1 is the first real argument, because static calls carry no receiver
                // object.
                gen_in_0 = LuaDLL.Lua.lua_tostring(L, 1);
                
                int gen_ret = AndroidAudioCenter.LoadSound( gen_in_0 );
                // The integer from LoadSound goes back as the single Lua result.
                LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadAssetSound_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_in_0;
                // The string argument is read from slot 1, just as in LoadSound.
                gen_in_0 = LuaDLL.Lua.lua_tostring(L, 1);
                
                int gen_ret = AndroidAudioCenter.LoadAssetSound( gen_in_0 );
                LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlaySound_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_in_0;
                gen_in_0 = LuaDLL.Lua.xlua_tointeger(L, 1);
                // lua_tonumber yields a double that is narrowed to float; for example, 0.1 from
                // Lua becomes the nearest float, about 0.100000001.
                float gen_in_1 = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                
                AndroidAudioCenter.PlaySound( gen_in_0, gen_in_1 );
                // PlaySound returns nothing, so the wrapper reports 0 results.
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnloadSound_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_in_0;
                // The integer to unload is the first and only argument.
                gen_in_0 = LuaDLL.Lua.xlua_tointeger(L, 1);
                
                AndroidAudioCenter.UnloadSound( gen_in_0 );
                return 0;
            }
            catch (System.Exception gen_e) {
                // Failures inside UnloadSound reach Lua as an error that carries the exception
                // text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
