/*
 * Exposes the UIToggleLabelColor component to Lua through xLua. A registration routine installs a
 * constructor and one getter and one setter for each of ten public fields. The other static
 * methods are the native callbacks that Lua invokes when a script constructs, reads or assigns.
 * Each callback finds the ObjectTranslator for the Lua state it receives and takes the target
 * object from stack slot 1. It then either pushes the field's value or writes slot 2 into the
 * field. Any C# exception raised inside a callback becomes a Lua error that carries the exception
 * text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no per-object state, so one set of static callbacks serves every UIToggleLabelColor
    /// instance, and each call resolves its translator from the state pointer it is given.
    /// </summary>
    public class UIToggleLabelColorWrap 
    {
        static XLua.LuaDLL.lua_CSFunction cachedCallback1;
        static XLua.LuaDLL.lua_CSFunction cachedCallback2;
        static XLua.LuaDLL.lua_CSFunction cachedCallback3;
        static XLua.LuaDLL.lua_CSFunction cachedCallback4;
        static XLua.LuaDLL.lua_CSFunction cachedCallback5;
        static XLua.LuaDLL.lua_CSFunction cachedCallback6;
        static XLua.LuaDLL.lua_CSFunction cachedCallback7;
        static XLua.LuaDLL.lua_CSFunction cachedCallback8;
        static XLua.LuaDLL.lua_CSFunction cachedCallback9;
        static XLua.LuaDLL.lua_CSFunction cachedCallback10;
        static XLua.LuaDLL.lua_CSFunction cachedCallback11;
        static XLua.LuaDLL.lua_CSFunction cachedCallback12;
        static XLua.LuaDLL.lua_CSFunction cachedCallback13;
        static XLua.LuaDLL.lua_CSFunction cachedCallback14;
        static XLua.LuaDLL.lua_CSFunction cachedCallback15;
        static XLua.LuaDLL.lua_CSFunction cachedCallback16;
        static XLua.LuaDLL.lua_CSFunction cachedCallback17;
        static XLua.LuaDLL.lua_CSFunction cachedCallback18;
        static XLua.LuaDLL.lua_CSFunction cachedCallback19;
        static XLua.LuaDLL.lua_CSFunction cachedCallback20;
        static XLua.LuaDLL.lua_CSFunction cachedCallback21;
        
        /// <summary>
        /// Builds the Lua view of UIToggleLabelColor in two phases. The object phase fills what Lua
        /// uses when indexing an instance, and the class phase fills what Lua reaches through the
        /// type itself. Each Begin call is closed by its End call before the next phase starts, and
        /// new members must keep that order.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator maps between Lua values and C# objects for this particular state, and
            // it is passed into every registration helper below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// In xLua's signature these numbers are the metamethod, method, getter and setter
			// counts, so the two 10s match the ten getter and ten setter registrations that
			// follow; adding or removing a field accessor means keeping them in step.
			Utils.BeginObjectRegister(typeof(UIToggleLabelColor), L, translator, 0, 0, 10, 10, -1);
			
			
			
			// Each getter is registered under the exact C# field name, so Lua reads
			// obj.m_SelectColor, and every name string must pair with the callback for that same
			// field.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SelectColor", _g_get_m_SelectColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_UnselectColor", _g_get_m_UnselectColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ApplyGradient", _g_get_m_ApplyGradient);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SelectGradientTop", _g_get_m_SelectGradientTop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SelectGradientBottom", _g_get_m_SelectGradientBottom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_UnselectGradientTop", _g_get_m_UnselectGradientTop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_UnselectGradientBottom", _g_get_m_UnselectGradientBottom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_OverWriteEffectColor", _g_get_m_OverWriteEffectColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SelectEffectColor", _g_get_m_SelectEffectColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_UnselectEffectColor", _g_get_m_UnselectEffectColor);
            
			// The setters mirror the getters one for one, so every one of the ten fields is both
			// readable and writable from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SelectColor", _s_set_m_SelectColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_UnselectColor", _s_set_m_UnselectColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ApplyGradient", _s_set_m_ApplyGradient);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SelectGradientTop", _s_set_m_SelectGradientTop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SelectGradientBottom", _s_set_m_SelectGradientBottom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_UnselectGradientTop", _s_set_m_UnselectGradientTop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_UnselectGradientBottom", _s_set_m_UnselectGradientBottom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_OverWriteEffectColor", _s_set_m_OverWriteEffectColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SelectEffectColor", _s_set_m_SelectEffectColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_UnselectEffectColor", _s_set_m_UnselectEffectColor);
            
			
			// No indexer or fallback handlers are supplied here; instance access relies on the
			// getter and setter tables filled above.
			Utils.EndObjectRegister(typeof(UIToggleLabelColor), L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor that runs when Lua calls the class. The 1
		    // counts the single class-level entry registered next, and the zeros mean there are no
		    // static getters or setters.
		    Utils.BeginClassRegister(typeof(UIToggleLabelColor), L, __CreateInstance, 1, 0, 0);
			// Lets scripts obtain the System.Type of UIToggleLabelColor from the class table, for
			// example to pass to APIs that take a type argument.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UIToggleLabelColor));
			
			
            
			
			
			
			Utils.EndClassRegister(typeof(UIToggleLabelColor), L, translator);
        }
        
        /// <summary>
        /// The constructor callback. The MonoPInvokeCallback attribute lets ahead-of-time compiled
        /// runtimes hand this static method to native Lua as a C function, and every callback in
        /// this file carries it for that reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Calling the class goes through a __call metamethod, and Lua passes the called
                // table as the first argument. A stack top of exactly one therefore means no
                // constructor arguments were given: UIToggleLabelColor() has top 1, while
                // UIToggleLabelColor(5) has top 2 and falls through to the invalid-arguments
                // error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UIToggleLabelColor gen_ret = new UIToggleLabelColor();
                    // The new object is pushed as a Lua value, and the return of 1 tells Lua that
                    // one result is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // String concatenation calls the exception's ToString, so the Lua error message
                // includes the exception type, its message and the .NET stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any argument count other than one; no overloads are tried.
            return LuaAPI.luaL_error(L, "invalid arguments to UIToggleLabelColor constructor!");
            
        }
        
        
        
        
        
        
        
        
        /// <summary>
        /// The getter pattern shared by all ten getters: slot 1 holds the instance being indexed,
        /// the field value is pushed, and the return of 1 reports that single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_SelectColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // A wrong kind of object in slot 1 makes the cast throw, and if FastGetCSObj
                // yields null the field access throws instead. Both cases end in the catch below
                // as a Lua error.
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Color is a struct, so the push helper is handed a copy of the field's value
                // rather than a reference to the field.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_SelectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when nothing threw, with exactly one value pushed.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_UnselectColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_UnselectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_ApplyGradient(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Boolean fields bypass the translator and go straight onto the stack as a Lua
                // boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_ApplyGradient);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_SelectGradientTop(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Reading a gradient colour does not consult m_ApplyGradient, so the stored value
                // is returned whether or not the flag is set.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_SelectGradientTop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_SelectGradientBottom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_SelectGradientBottom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_UnselectGradientTop(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_UnselectGradientTop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_UnselectGradientBottom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_UnselectGradientBottom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_OverWriteEffectColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Follows the same plain-boolean path as m_ApplyGradient.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_OverWriteEffectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_SelectEffectColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // The effect colours are read independently of m_OverWriteEffectColor, and this
                // getter returns the stored value as it is.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_SelectEffectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_UnselectEffectColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_UnselectEffectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The setter pattern shared by all ten setters: slot 1 is the instance and slot 2 is the
        /// value assigned in Lua. Returning 0 means nothing is pushed back to the script.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_SelectColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // The out argument lets Get convert slot 2 and write the resulting colour directly
                // into the field, with no temporary and no further processing.
                translator.Get(L, 2, out gen_to_be_invoked.m_SelectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_UnselectColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.m_UnselectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_ApplyGradient(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness, where only nil and false give false.
                // Assigning 0 from Lua therefore sets the flag to true, and a missing slot 2 reads
                // as false.
                gen_to_be_invoked.m_ApplyGradient = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_SelectGradientTop(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Gradient colours are stored through the same Get path as the plain colours. Top
                // and bottom are set independently, with no check against m_ApplyGradient.
                translator.Get(L, 2, out gen_to_be_invoked.m_SelectGradientTop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_SelectGradientBottom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.m_SelectGradientBottom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_UnselectGradientTop(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.m_UnselectGradientTop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_UnselectGradientBottom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.m_UnselectGradientBottom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_OverWriteEffectColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Uses the same truthiness rule as m_ApplyGradient, so obj.m_OverWriteEffectColor
                // = 0 stores true.
                gen_to_be_invoked.m_OverWriteEffectColor = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The effect colour setters relate to m_OverWriteEffectColor only by name. This wrapper
        /// stores the value and applies no logic of its own.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_SelectEffectColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.m_SelectEffectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_UnselectEffectColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // The instance is resolved before slot 2 is read, so a bad self argument raises
                // its error before any conversion of the new value is attempted.
                UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.m_UnselectEffectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
