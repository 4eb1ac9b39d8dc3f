/*
 * Exposes SpaceEdgeClose to Lua through xLua, giving scripts read and write access to its fields
 * _tiles (a UIWidget array) and _closebtn (a UIButton), plus a no-argument constructor. __Register
 * wires the getter and setter callbacks into the instance metatable and the constructor into the
 * class table. Each callback looks up the ObjectTranslator for the state and takes the target
 * object from stack slot 1. Any C# exception is converted into a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;

    public class SpaceEdgeCloseWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SpaceEdgeClose);
			// The final 2 and 2 equal the getter and setter counts registered just below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "_tiles", _g_get__tiles);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_closebtn", _g_get__closebtn);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "_tiles", _s_set__tiles);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_closebtn", _s_set__closebtn);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SpaceEdgeClose));
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    // Only a bare call with no arguments builds an instance. Any extra argument leads
			    // to the invalid-arguments error.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
			    {
				    SpaceEdgeClose gen_ret = new SpaceEdgeClose();
				    translator.Push(L, gen_ret);
                    return 1;
			    }
			
			} catch(Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when the argument-count check fails. Returning luaL_error's result satisfies
            // the int signature the callback must have.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SpaceEdgeClose constructor!");
        }
        
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__tiles(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			     // Both getters push the field through the generic translator Push and report one
			     // result to Lua.
			     SpaceEdgeClose gen_to_be_invoked = (SpaceEdgeClose)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked._tiles);
			    
			} catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__closebtn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    SpaceEdgeClose gen_to_be_invoked = (SpaceEdgeClose)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked._closebtn);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__tiles(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SpaceEdgeClose gen_to_be_invoked = (SpaceEdgeClose)translator.FastGetCSObj(L, 1);
                // GetObject converts the Lua value in slot 2 toward UIWidget[], and the cast fixes
                // the static type. A failed conversion or cast lands in the catch and becomes a
                // Lua error.
                gen_to_be_invoked._tiles = (UIWidget[])translator.GetObject(L, 2, typeof(UIWidget[]));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__closebtn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    SpaceEdgeClose gen_to_be_invoked = (SpaceEdgeClose)translator.FastGetCSObj(L, 1);
                    // The button setter follows the same pattern: slot 2 is converted to UIButton
                    // before assignment, and the setter returns 0 because it pushes nothing.
                    gen_to_be_invoked._closebtn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
