/*
 * Exposes System.AssemblyLoadEventArgs to Lua through xLua. __Register sets up the instance side,
 * with a single LoadedAssembly getter, and the class side, with __CreateInstance as constructor
 * and an UnderlyingSystemType entry. When Lua calls the type, __CreateInstance builds the event
 * args from one Assembly argument and pushes the new object. Reading LoadedAssembly on an instance
 * runs the getter, which pushes the wrapped Assembly. Each callback looks up the translator for
 * the calling Lua state and reports any C# exception as a Lua error.
 */
using System;
using System.Reflection;
using XLua;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SystemAssemblyLoadEventArgsWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(System.AssemblyLoadEventArgs), L, translator, 0, 0, 1, 0, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LoadedAssembly", _g_get_LoadedAssembly);
			
			
			Utils.EndObjectRegister(typeof(System.AssemblyLoadEventArgs), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(System.AssemblyLoadEventArgs), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.AssemblyLoadEventArgs));
            
            
			Utils.EndClassRegister(typeof(System.AssemblyLoadEventArgs), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Constructor arguments start at stack slot 2, so a gettop of 2 means exactly one
                // argument, and it must be assignable to Assembly; any other count or type falls
                // through to the invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (translator.Assignable<System.Reflection.Assembly>(L, 2)))
                {
                    System.Reflection.Assembly _loadedAssembly = (System.Reflection.Assembly)translator.GetObject(L, 2, typeof(System.Reflection.Assembly));
                    
                    var gen_ret = new System.AssemblyLoadEventArgs(_loadedAssembly);
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.AssemblyLoadEventArgs constructor!");
            
        }
        

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LoadedAssembly(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 holds the instance the property is read from; the wrapped Assembly is
                // pushed as the single result.
                System.AssemblyLoadEventArgs gen_to_be_invoked = (System.AssemblyLoadEventArgs)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LoadedAssembly);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
