/*
 * Exposes ChatInfo.ChatWindowUpdate to Lua. Lua can call AttachUpdate and DettachUpdate on an
 * existing instance, each with a Lua function turned into a MethodCallback2 delegate. Calling the
 * class table raises an error, so instances have to come from C# code.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class ChatInfoChatWindowUpdateWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // The counts say no metamethods, two methods, and no getters or setters, which matches
            // the two registrations below.
            Utils.BeginObjectRegister(typeof(ChatInfo.ChatWindowUpdate), L, translator, 0, 2, 0, 0);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttachUpdate", _m_AttachUpdate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DettachUpdate", _m_DettachUpdate);
            Utils.EndObjectRegister(typeof(ChatInfo.ChatWindowUpdate), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(ChatInfo.ChatWindowUpdate), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatInfo.ChatWindowUpdate));
            Utils.EndClassRegister(typeof(ChatInfo.ChatWindowUpdate), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            return LuaAPI.luaL_error(L, "ChatInfo.ChatWindowUpdate does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AttachUpdate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatWindowUpdate obj = (ChatInfo.ChatWindowUpdate)translator.FastGetCSObj(L, 1);
 
            try
            {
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
            // Mirrors AttachUpdate, passing the converted delegate to DettachUpdate instead.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatWindowUpdate obj = (ChatInfo.ChatWindowUpdate)translator.FastGetCSObj(L, 1);
 
            try
            {
                MethodCallback2 arg0 = translator.GetDelegate<MethodCallback2>(L, 2);
                obj.DettachUpdate(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }




    }
}
