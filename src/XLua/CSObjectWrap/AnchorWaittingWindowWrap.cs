/*
 * Exposes four instance methods of AnchorWaittingWindow to Lua: two read a stored integer and
 * name, and two write them. Each wrapper takes the window from Lua stack slot 1, so Lua must call
 * them with colon syntax, and any value argument comes from slot 2. The getters push one result
 * and return 1, while the setters push nothing and return 0. The constructor accepts only a bare
 * call, as in the other window wrappers.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    public class AnchorWaittingWindowWrap
    {
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // A method count of 4 matches the four METHOD_IDX registrations; the getter and setter
            // counts are zero because these values are reached through methods, not properties.
            Utils.BeginObjectRegister(typeof(AnchorWaittingWindow), L, translator, 0, 4, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "getPresentTargetSn", _m_getPresentTargetSn);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "getPresentTargetName", _m_getPresentTargetName);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "setPresentTargetSn", _m_setPresentTargetSn);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "setPresentTargetName", _m_setPresentTargetName);
            Utils.EndObjectRegister(typeof(AnchorWaittingWindow), L, translator, null, null, null, null, null);
            // A class field count of 1 is just UnderlyingSystemType; no static members are
            // exposed.
            Utils.BeginClassRegister(typeof(AnchorWaittingWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AnchorWaittingWindow));
            Utils.EndClassRegister(typeof(AnchorWaittingWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    AnchorWaittingWindow gen_ret = new AnchorWaittingWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AnchorWaittingWindow constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_getPresentTargetSn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The window that receives the call comes from slot 1, which is the receiver of a
            // colon call in Lua.
            AnchorWaittingWindow gen_to_be_invoked = (AnchorWaittingWindow)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    // The int result is pushed as one Lua integer, so the method returns 1.
                    int gen_ret = gen_to_be_invoked.getPresentTargetSn(  );
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_getPresentTargetName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AnchorWaittingWindow gen_to_be_invoked = (AnchorWaittingWindow)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    // The name travels back as a single Lua string.
                    string gen_ret = gen_to_be_invoked.getPresentTargetName(  );
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setPresentTargetSn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AnchorWaittingWindow gen_to_be_invoked = (AnchorWaittingWindow)translator.FastGetCSObj(L, 1);
            try
            {
                int gen_in_0;
                // Slot 2 holds the new value. For window:setPresentTargetSn(12), the stack is
                // [window, 12], so gen_in_0 becomes 12.
                gen_in_0 = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.setPresentTargetSn( gen_in_0 );
                
                
                
                // Nothing is pushed, so Lua receives no return values from the setter.
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setPresentTargetName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AnchorWaittingWindow gen_to_be_invoked = (AnchorWaittingWindow)translator.FastGetCSObj(L, 1);
            try
            {
                string gen_in_0;
                // For window:setPresentTargetName("abc"), the stack is [window, "abc"], so slot 2
                // supplies the string.
                gen_in_0 = LuaDLL.Lua.lua_tostring(L, 2);
                
                gen_to_be_invoked.setPresentTargetName( gen_in_0 );
                
                
                
                return 0;
            }
            catch (System.Exception gen_e) {
                // Exceptions thrown by the setter are turned into Lua errors that carry the
                // exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
