/*
 * Lets Lua scripts use Spine.Unity.IAnimationStateComponent objects through xLua. __Register gives
 * the object metatable a single getter, AnimationState. It gives the class table
 * UnderlyingSystemType and a constructor hook that raises a Lua error. The getter reads the C#
 * object from stack slot 1 and pushes its AnimationState.
 */
#pragma warning disable 219
#pragma warning disable 618

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SpineUnityIAnimationStateComponentWrap 
    {
        public SpineUnityIAnimationStateComponentWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator ltr = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 0, 1, 0 agree with the single getter registered below, so adding or
			// removing a member means changing these counts too.
			Utils.BeginObjectRegister(typeof(Spine.Unity.IAnimationStateComponent), L ,ltr, 0, 0, 1, 0, -1);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AnimationState", _g_get_AnimationState);
			
			Utils.EndObjectRegister(typeof(Spine.Unity.IAnimationStateComponent), L, ltr, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(Spine.Unity.IAnimationStateComponent), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, ltr, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Spine.Unity.IAnimationStateComponent));
			
			
            Utils.EndClassRegister(typeof(Spine.Unity.IAnimationStateComponent), L, ltr);
        }
        
        
		/// <summary>
		/// The interface has no constructor, so calling the class table from Lua ends in a Lua
		/// error instead of creating an object.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            return XLua.LuaDLL.Lua.luaL_error(L, "Spine.Unity.IAnimationStateComponent does not have a constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AnimationState(System.IntPtr L)
        {
			ObjectTranslator ltr = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Spine.Unity.IAnimationStateComponent gen_to_be_invoked = (Spine.Unity.IAnimationStateComponent)ltr.FastGetCSObj(L, 1);
                ltr.Push(L, gen_to_be_invoked.AnimationState);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the AnimationState, is left on the Lua stack as the result.
            return 1;
        }
        
    }
}
