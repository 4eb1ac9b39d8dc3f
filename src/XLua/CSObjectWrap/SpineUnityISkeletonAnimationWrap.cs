/*
 * Lets Lua scripts use Spine.Unity.ISkeletonAnimation objects through xLua. __Register puts one
 * getter, Skeleton, and three methods, UpdateLocal, UpdateWorld and UpdateComplete, into the
 * object metatable. It gives the class table UnderlyingSystemType and a constructor hook that
 * raises a Lua error. The three C# events cannot be reached from Lua directly, so each is exposed
 * as a method taking an operator string and an UpdateBonesDelegate, which adds or removes the
 * handler. Every callback first finds the translator for the calling state L and then reads its
 * arguments from the Lua stack.
 */
#pragma warning disable 219
#pragma warning disable 618

using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SpineUnityISkeletonAnimationWrap 
    {
        public SpineUnityISkeletonAnimationWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator ltr = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 3, 1, 0 agree with the three methods and one getter registered below;
			// changing the member list means changing these counts too.
			Utils.BeginObjectRegister(typeof(Spine.Unity.ISkeletonAnimation), L ,ltr, 0, 3, 1, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateLocal", _e_UpdateLocal);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateWorld", _e_UpdateWorld);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateComplete", _e_UpdateComplete);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Skeleton", _g_get_Skeleton);
			
			Utils.EndObjectRegister(typeof(Spine.Unity.ISkeletonAnimation), L, ltr, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(Spine.Unity.ISkeletonAnimation), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, ltr, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Spine.Unity.ISkeletonAnimation));
			
			
            Utils.EndClassRegister(typeof(Spine.Unity.ISkeletonAnimation), L, ltr);
        }
        
        
		/// <summary>
		/// Calling the class table as a constructor raises a Lua error, since an interface cannot
		/// be created.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            return XLua.LuaDLL.Lua.luaL_error(L, "Spine.Unity.ISkeletonAnimation does not have a constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Skeleton(System.IntPtr L)
        {
			ObjectTranslator ltr = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    // Slot 1 holds self, as in obj.Skeleton from Lua.
			    Spine.Unity.ISkeletonAnimation gen_to_be_invoked = (Spine.Unity.ISkeletonAnimation)ltr.FastGetCSObj(L, 1);
                ltr.Push(L, gen_to_be_invoked.Skeleton);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the Skeleton, is returned to Lua.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_UpdateLocal(System.IntPtr L)
        {
            ObjectTranslator ltr = ObjectTranslatorPool.Instance.Find(L);
            // The expected stack is self, the operator string and the handler, so a valid call has
            // exactly three values: obj:UpdateLocal('+', f) gives 1 = obj, 2 = '+', 3 = f.
            int gen_param_count = LuaAPI.lua_gettop(L);
            var gen_to_be_invoked = (Spine.Unity.ISkeletonAnimation)ltr.FastGetCSObj(L, 1);
            
            try {
                // The handler is converted before the count is checked, so a call without a usable
                // delegate at slot 3 reports the '#3 need' error rather than the generic one
                // below.
                Spine.Unity.UpdateBonesDelegate gen_new_up_1 = ltr.GetDelegate<Spine.Unity.UpdateBonesDelegate>(L, 3);
                if(gen_new_up_1 == null) {
                    return LuaAPI.luaL_error(L, "#3 need Spine.Unity.UpdateBonesDelegate!");
                }
                
                if(gen_param_count == 3) 
                {
                    System.IntPtr gen_op_len;
                    // lua_tolstring gives a pointer and a byte length. Only a length of 1 is
                    // accepted, so '+' passes while '+=' or 'add' (length 2 or 3) falls through to
                    // the invalid-arguments error.
                    System.IntPtr gen_op = LuaAPI.lua_tolstring(L, 2, out gen_op_len);
                    
                    if(gen_op != System.IntPtr.Zero && gen_op_len.ToInt32() == 1) {
                        byte gen_op_char = System.Runtime.InteropServices.Marshal.ReadByte(gen_op);
                        
                        if(gen_op_char == (byte)'+') {
                            gen_to_be_invoked.UpdateLocal += gen_new_up_1;
                            // Returning 0 pushes no results back to Lua.
                            return 0;
                        }
                        if(gen_op_char == (byte)'-') {
                            gen_to_be_invoked.UpdateLocal -= gen_new_up_1;
                            return 0;
                        }
                    }
                }
                
            } catch (Exception gen_e) {
                // Exceptions from delegate conversion or from the event accessors become Lua
                // errors carrying the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack does not hold exactly three values, or when slot 2 is not a
            // one-character '+' or '-'.
            LuaAPI.luaL_error(L, "invalid arguments to Spine.Unity.ISkeletonAnimation.UpdateLocal!");
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_UpdateWorld(System.IntPtr L)
        {
            ObjectTranslator ltr = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            var gen_to_be_invoked = (Spine.Unity.ISkeletonAnimation)ltr.FastGetCSObj(L, 1);
            
            try {
                Spine.Unity.UpdateBonesDelegate gen_new_up_1 = ltr.GetDelegate<Spine.Unity.UpdateBonesDelegate>(L, 3);
                if(gen_new_up_1 == null) {
                    return LuaAPI.luaL_error(L, "#3 need Spine.Unity.UpdateBonesDelegate!");
                }
                
                if(gen_param_count == 3) 
                {
                    System.IntPtr gen_op_len;
                    System.IntPtr gen_op = LuaAPI.lua_tolstring(L, 2, out gen_op_len);
                    
                    if(gen_op != System.IntPtr.Zero && gen_op_len.ToInt32() == 1) {
                        byte gen_op_char = System.Runtime.InteropServices.Marshal.ReadByte(gen_op);
                        
                        if(gen_op_char == (byte)'+') {
                            gen_to_be_invoked.UpdateWorld += gen_new_up_1;
                            return 0;
                        }
                        if(gen_op_char == (byte)'-') {
                            gen_to_be_invoked.UpdateWorld -= gen_new_up_1;
                            return 0;
                        }
                    }
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            LuaAPI.luaL_error(L, "invalid arguments to Spine.Unity.ISkeletonAnimation.UpdateWorld!");
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_UpdateComplete(System.IntPtr L)
        {
            ObjectTranslator ltr = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            var gen_to_be_invoked = (Spine.Unity.ISkeletonAnimation)ltr.FastGetCSObj(L, 1);
            
            try {
                Spine.Unity.UpdateBonesDelegate gen_new_up_1 = ltr.GetDelegate<Spine.Unity.UpdateBonesDelegate>(L, 3);
                if(gen_new_up_1 == null) {
                    return LuaAPI.luaL_error(L, "#3 need Spine.Unity.UpdateBonesDelegate!");
                }
                
                if(gen_param_count == 3) 
                {
                    System.IntPtr gen_op_len;
                    System.IntPtr gen_op = LuaAPI.lua_tolstring(L, 2, out gen_op_len);
                    
                    // A null pointer means slot 2 was neither a string nor a number, so the call
                    // falls through to the invalid-arguments error.
                    if(gen_op != System.IntPtr.Zero && gen_op_len.ToInt32() == 1) {
                        byte gen_op_char = System.Runtime.InteropServices.Marshal.ReadByte(gen_op);
                        
                        if(gen_op_char == (byte)'+') {
                            gen_to_be_invoked.UpdateComplete += gen_new_up_1;
                            return 0;
                        }
                        if(gen_op_char == (byte)'-') {
                            gen_to_be_invoked.UpdateComplete -= gen_new_up_1;
                            return 0;
                        }
                    }
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            LuaAPI.luaL_error(L, "invalid arguments to Spine.Unity.ISkeletonAnimation.UpdateComplete!");
            return 0;
        }
        
    }
}
