/*
 * Lets Lua scripts construct RoomAcceptInviteWindow and read its System.Type through
 * UnderlyingSystemType. The zeros given to BeginObjectRegister mean this registration gives
 * scripts no methods or properties on the instance.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class RoomAcceptInviteWindowWrap 
    {
        
        
        public RoomAcceptInviteWindowWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(RoomAcceptInviteWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(RoomAcceptInviteWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(RoomAcceptInviteWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoomAcceptInviteWindow));
            Utils.EndClassRegister(typeof(RoomAcceptInviteWindow), L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                // Only a bare call such as RoomAcceptInviteWindow() passes, since the class table
                // occupies index 1. With any argument the try block finds no match and the error
                // after it fires.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    RoomAcceptInviteWindow gen_ret = new RoomAcceptInviteWindow();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
            
            }
            catch (System.Exception gen_e)
            {
                // Exceptions from the constructor come back as Lua errors prefixed with c#
                // exception:.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RoomAcceptInviteWindow constructor!");
        }
        
        
    }
}
