/*
 * Exposes ChatInfo.UpdateHelp to Lua. Lua can construct it with no arguments, drive it with
 * OnUpdate, attach and detach MethodCallback2 delegates made from Lua functions, and Destroy it.
 * Each wrapper takes its receiver from stack slot 1 and reports exceptions caught in its try block
 * as Lua errors that carry the exception text. OnUpdate is the only wrapper here that pushes a
 * result back to Lua.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class ChatInfoUpdateHelpWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // The counts say no metamethods, four methods, and no getters or setters, matching the
            // registrations below.
            Utils.BeginObjectRegister(typeof(ChatInfo.UpdateHelp), L, translator, 0, 4, 0, 0);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnUpdate", _m_OnUpdate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttachUpdate", _m_AttachUpdate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DettachUpdate", _m_DettachUpdate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Destroy", _m_Destroy);
            Utils.EndObjectRegister(typeof(ChatInfo.UpdateHelp), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(ChatInfo.UpdateHelp), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatInfo.UpdateHelp));
            Utils.EndClassRegister(typeof(ChatInfo.UpdateHelp), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                int count = LuaAPI.lua_gettop(L);

                if (count == 1)
                {
                    ChatInfo.UpdateHelp obj = new ChatInfo.UpdateHelp();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ChatInfo.UpdateHelp constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnUpdate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.UpdateHelp obj = (ChatInfo.UpdateHelp)translator.FastGetCSObj(L, 1);
 
            try
            {
                float arg0 = (float)LuaAPI.lua_tonumber(L, 2);
                bool o = obj.OnUpdate(arg0);
                LuaAPI.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AttachUpdate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.UpdateHelp obj = (ChatInfo.UpdateHelp)translator.FastGetCSObj(L, 1);
 
            try
            {
                // The Lua value in slot 2 is converted to a MethodCallback2 delegate before
                // AttachUpdate gets it.
                MethodCallback2 arg0 = translator.GetDelegate<MethodCallback2>(L, 2);
                obj.AttachUpdate(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DettachUpdate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.UpdateHelp obj = (ChatInfo.UpdateHelp)translator.FastGetCSObj(L, 1);
 
            try
            {
                // Same conversion as AttachUpdate, with the delegate passed to DettachUpdate.
                MethodCallback2 arg0 = translator.GetDelegate<MethodCallback2>(L, 2);
                obj.DettachUpdate(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Destroy(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.UpdateHelp obj = (ChatInfo.UpdateHelp)translator.FastGetCSObj(L, 1);
 
            try
            {
                obj.Destroy();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

    }
}
