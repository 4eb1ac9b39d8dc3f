/*
 * Registers RollLabel with a Lua state. No instance methods, getters or setters are exposed, so
 * the object-side Begin/End pair is empty, and the class table only gets a no-argument constructor
 * plus UnderlyingSystemType.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class RollLabelWrap 
    {
        
        
        public RollLabelWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(RollLabel), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(RollLabel), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(RollLabel), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RollLabel));
            Utils.EndClassRegister(typeof(RollLabel), L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                // A top of 1 is just the class table that Lua passes when it is called. So
                // RollLabel() succeeds, and any extra argument raises the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    RollLabel gen_ret = new RollLabel();
                    translator.Push(L, gen_ret);
                    
                    // One result, the new instance, is left on the stack.
                    return 1;
                }
            
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RollLabel constructor!");
        }
        
        
    }
}
