/*
 * Lets Lua create AddTempMsgHandle objects, call the static AddUserInfoMsg factory with an integer
 * and a Lua function, and call Recover on a handle. The object table gets one method. The class
 * table gets the factory plus UnderlyingSystemType, which is why the class field count is 2.
 * Static calls read their arguments from slot 1, while Recover reads its target object from slot
 * 1.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    public class AddTempMsgHandleWrap
    {
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // A method count of 1 matches the single Recover registration below.
            Utils.BeginObjectRegister(typeof(AddTempMsgHandle), L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Recover", _m_Recover);
            Utils.EndObjectRegister(typeof(AddTempMsgHandle), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(AddTempMsgHandle), L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AddUserInfoMsg", _m_AddUserInfoMsg_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AddTempMsgHandle));
            Utils.EndClassRegister(typeof(AddTempMsgHandle), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    AddTempMsgHandle gen_ret = new AddTempMsgHandle();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AddTempMsgHandle constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddUserInfoMsg_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                int gen_in_0;
                gen_in_0 = LuaDLL.Lua.xlua_tointeger(L, 1);
                // Converts the Lua value at slot 2 into a MethodCallback2 delegate, so that C# can
                // later call back into Lua.
                MethodCallback2 gen_in_1 = translator.GetDelegate<MethodCallback2>(L, 2);
                
                // For example, AddTempMsgHandle.AddUserInfoMsg(7, fn) from Lua passes 7 and the
                // delegate built from fn, and the returned handle is pushed as the only result.
                AddTempMsgHandle gen_ret = AddTempMsgHandle.AddUserInfoMsg( gen_in_0, gen_in_1 );
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Recover(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The handle that Recover runs on is the object at slot 1, so Lua calls it with colon
            // syntax.
            AddTempMsgHandle gen_to_be_invoked = (AddTempMsgHandle)translator.FastGetCSObj(L, 1);
            try
            {
                gen_to_be_invoked.Recover(  );
                // Recover gives nothing back, so the wrapper reports 0 results.
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
