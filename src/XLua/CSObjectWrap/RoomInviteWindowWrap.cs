/*
 * Registers RoomInviteWindow with a Lua state, so scripts can create it with no arguments and read
 * UnderlyingSystemType. No instance members are exposed through this registration.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class RoomInviteWindowWrap 
    {
        
        
        public RoomInviteWindowWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(RoomInviteWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(RoomInviteWindow), L, translator, null, null, null, null, null);
            // The 1 counts the class field registered on the next line.
            Utils.BeginClassRegister(typeof(RoomInviteWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoomInviteWindow));
            Utils.EndClassRegister(typeof(RoomInviteWindow), L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                // Because the called class table is at index 1, RoomInviteWindow() gives a top of
                // 1 and builds a window. Any argument leads to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    RoomInviteWindow gen_ret = new RoomInviteWindow();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
            
            }
            catch (System.Exception gen_e)
            {
                // C# exceptions from the constructor are returned to Lua as errors carrying the
                // exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RoomInviteWindow constructor!");
        }
        
        
    }
}
