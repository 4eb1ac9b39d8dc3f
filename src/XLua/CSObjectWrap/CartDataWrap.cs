/*
 * Exposes CartData to Lua through a no-argument constructor, nine instance methods and four
 * properties that Lua can read but not assign. __Register binds each Lua name to a static
 * callback. Each callback finds the translator for the Lua state, takes the CartData receiver from
 * stack slot 1 where there is one, reads any integer argument from slot 2, calls the C# member and
 * pushes its result. Each callback returns the number of Lua results it pushed, and a C# exception
 * becomes a Lua error that carries the exception text.
 */
using System;
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class CartDataWrap 
    {
        public CartDataWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 9 and 4 match the nine methods and four getters registered below. The
			// setter count of 0 means no property is registered for assignment from Lua.
			Utils.BeginObjectRegister(typeof(CartData), L, translator, 0, 9, 4, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddCartItem", _m_AddCartItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveCartItem", _m_RemoveCartItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MarkSaveLook", _m_MarkSaveLook);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearCart", _m_ClearCart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddSaveItem", _m_AddSaveItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveSaveItem", _m_RemoveSaveItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearSave", _m_ClearSave);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavedHasItem", _m_SavedHasItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCartItemBagCount", _m_GetCartItemBagCount);
			// Getters go into the getter table rather than the method table, so Lua reads them as
			// fields, as in cart.CartItems, instead of calling them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TryOnSelectItemIds", _g_get_TryOnSelectItemIds);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CartItems", _g_get_CartItems);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SaveLook", _g_get_SaveLook);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SaveItems", _g_get_SaveItems);
			Utils.EndObjectRegister(typeof(CartData), L, translator, null, null, null, null, null);

			// The 1 counts the single class field, UnderlyingSystemType, registered next, and
			// there are no static getters or setters.
			Utils.BeginClassRegister(typeof(CartData), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CartData));
			Utils.EndClassRegister(typeof(CartData), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            // Find looks up the ObjectTranslator bound to this Lua state, and every callback uses
            // it to move objects between C# and Lua.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
			    // A Lua call CartData() leaves only the class table on the stack, giving a depth
			    // of one. Passing any argument makes the depth two or more and reaches the
			    // invalid-arguments error.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
				{					
					CartData __cl_gen_ret = new CartData();
					translator.Push(L, __cl_gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception __gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CartData constructor!");
            
        }
        
		
        /// <summary>
        /// The attribute marks this static method as callable from native Lua code, which
        /// ahead-of-time platforms need for callbacks passed to native code.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddCartItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver, so Lua must call cart:AddCartItem(id). A dot call would
            // move the id into slot 1.
            CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    // For cart:AddCartItem(1001) the stack is [cart, 1001], so gameid becomes 1001.
			    // The value is read as an integer without checking the argument count or type.
			    int gameid = LuaDLL.Lua.xlua_tointeger(L, 2);
				
				
				bool __cl_gen_ret = __cl_gen_to_be_invoked.AddCartItem( gameid );
				LuaDLL.Lua.lua_pushboolean(L, __cl_gen_ret);
				
				
				
				// Returning 1 tells Lua that the boolean pushed above is the single result of the
				// call.
				return 1;
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RemoveCartItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    int gameid = LuaDLL.Lua.xlua_tointeger(L, 2);
				
				__cl_gen_to_be_invoked.RemoveCartItem( gameid );
				
				// RemoveCartItem has no result to push, so Lua sees no return value.
				return 0;
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MarkSaveLook(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
				
				// MarkSaveLook takes no arguments, so only the receiver in slot 1 is read, and any
				// extra Lua arguments are ignored.
				__cl_gen_to_be_invoked.MarkSaveLook(  );
				
				return 0;
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClearCart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
				
				// Called as cart:ClearCart(). Nothing is read beyond the receiver and nothing is
				// pushed, which is why the result count is zero.
				__cl_gen_to_be_invoked.ClearCart(  );
				
				return 0;
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddSaveItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    int gameid = LuaDLL.Lua.xlua_tointeger(L, 2);
				
				
				// Works the same way as AddCartItem: an integer is read from slot 2 and the
				// boolean result is pushed as the one Lua return value.
				bool __cl_gen_ret = __cl_gen_to_be_invoked.AddSaveItem( gameid );
				LuaDLL.Lua.lua_pushboolean(L, __cl_gen_ret);
				
				
				
				return 1;
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RemoveSaveItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    int gameid = LuaDLL.Lua.xlua_tointeger(L, 2);
				
				// Works the same way as RemoveCartItem: the integer from slot 2 is passed through
				// and no result is pushed.
				__cl_gen_to_be_invoked.RemoveSaveItem( gameid );
				
				return 0;
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClearSave(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
				
				__cl_gen_to_be_invoked.ClearSave(  );
				
				return 0;
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SavedHasItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    // The argument is named originItemId here, but it is read from slot 2 like gameid
			    // elsewhere. cart:SavedHasItem(7) passes 7 and returns the boolean result to Lua.
			    int originItemId = LuaDLL.Lua.xlua_tointeger(L, 2);
				
				
				bool __cl_gen_ret = __cl_gen_to_be_invoked.SavedHasItem( originItemId );
				LuaDLL.Lua.lua_pushboolean(L, __cl_gen_ret);
				
				
				
				return 1;
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetCartItemBagCount(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
				
				int __cl_gen_ret = __cl_gen_to_be_invoked.GetCartItemBagCount(  );
				// The int result is pushed as a Lua integer, so a count of 3 arrives in Lua as the
				// number 3. No argument beyond the receiver is read.
				LuaDLL.Lua.xlua_pushinteger(L, __cl_gen_ret);
				
				
				
				return 1;
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TryOnSelectItemIds(IntPtr L)
        {
            // Getters run when Lua reads a field such as cart.TryOnSelectItemIds, with the
            // receiver in slot 1. Unlike in the methods, the receiver lookup sits inside the try,
            // so a failure there also becomes a Lua error.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
                // translator.Push converts the property value by its type through the translator,
                // rather than using a primitive push as SaveLook does.
                translator.Push(L, __cl_gen_to_be_invoked.TryOnSelectItemIds);
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CartItems(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.CartItems);
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SaveLook(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
                // SaveLook is a bool, so it is pushed directly as a Lua boolean, and Lua reads
                // true or false.
                LuaDLL.Lua.lua_pushboolean(L, __cl_gen_to_be_invoked.SaveLook);
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SaveItems(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                CartData __cl_gen_to_be_invoked = (CartData)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.SaveItems);
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // The single return after the try covers the success path, because the catch has
            // already returned through luaL_error.
            return 1;
        }
        
    }
}
