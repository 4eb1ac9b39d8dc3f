/*
 * Lets Lua scripts create CartItem objects, call their SetData method and read or write seventeen
 * of their fields through xLua. __Register runs once per Lua state, before any script touches the
 * type. It fills xLua's lookup tables that map each Lua-side name to a static callback in this
 * class, and it registers a constructor and one class-level field. Every callback finds the
 * ObjectTranslator for the calling state and converts values between the Lua stack and C#. Any C#
 * exception a callback catches becomes a Lua error with the exception text. Getters hand one value
 * back to Lua; SetData and the setters hand back none.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own; every member is static, and the only link between them is the
    /// name-to-callback wiring done in __Register.
    /// </summary>
    public class CartItemWrap
    {
        /// <summary>
        /// Fills the instance tables first (one method, getters, setters) and then the class table
        /// (constructor and class fields). Each Begin call is closed by its matching End call
        /// before the next section starts, so that pairing and order must be kept.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator is looked up from the state pointer rather than stored, so the same
			// callbacks serve whichever Lua state calls them.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CartItem);
			// The 1, 17 and 17 arguments match the registrations below: one method (SetData),
			// seventeen getters and seventeen setters. Keep them in step when a member is added or
			// removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 17, 17,-1);
			
			// Registered under the method index, so scripts call it with colon syntax
			// (item:SetData(...)), which puts the object in stack slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			// The string is the exact key Lua code must use, spelling included, such as
			// "cuttofPrice" below. Reading item.icon in Lua runs _g_get_icon.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "icon", _g_get_icon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "name", _g_get_name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "price", _g_get_price);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "cuttofPrice", _g_get_cuttofPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "number", _g_get_number);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "timerLab", _g_get_timerLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "cutOffGradeLab", _g_get_cutOffGradeLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "diamondIcon", _g_get_diamondIcon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "goldIcon", _g_get_goldIcon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "button1", _g_get_button1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "button2", _g_get_button2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "leftTimeLab", _g_get_leftTimeLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "deleteBtn", _g_get_deleteBtn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "addBtn", _g_get_addBtn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "reduce", _g_get_reduce);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "timeRoot", _g_get_timeRoot);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "numRoot", _g_get_numRoot);
			
			// Each field name is registered again here under the setter index, so all seventeen
			// fields can be written as well as read. Assigning item.icon = x in Lua runs
			// _s_set_icon.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "icon", _s_set_icon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "name", _s_set_name);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "price", _s_set_price);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "cuttofPrice", _s_set_cuttofPrice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "number", _s_set_number);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "timerLab", _s_set_timerLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "cutOffGradeLab", _s_set_cutOffGradeLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "diamondIcon", _s_set_diamondIcon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "goldIcon", _s_set_goldIcon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "button1", _s_set_button1);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "button2", _s_set_button2);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "leftTimeLab", _s_set_leftTimeLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "deleteBtn", _s_set_deleteBtn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "addBtn", _s_set_addBtn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "reduce", _s_set_reduce);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "timeRoot", _s_set_timeRoot);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "numRoot", _s_set_numRoot);
            
			
			// The five null arguments supply no extra lookup handlers. Lua field access on a
			// CartItem resolves only through the method, getter and setter entries registered
			// above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Registers __CreateInstance as the constructor for the class table. The counts 1, 0,
		    // 0 match the single class field registered next and the absence of static getters and
		    // setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Lets Lua read CartItem.UnderlyingSystemType to get the System.Type object for
			// CartItem.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CartItem));
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		/// <summary>
		/// The attribute marks the static method as callable from native Lua code when the build
		/// compiles ahead of time. Every callback in this class carries it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            // Runs when Lua calls the class table as a function, for example CS.CartItem().
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // The class table itself occupies slot 1, so a top of exactly 1 means no
                // constructor arguments were passed. CS.CartItem() gives top 1 and builds an
                // object. CS.CartItem(5) gives top 2 and falls through to the invalid-arguments
                // error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
					var gen_ret = new CartItem();
					// Pushing the new object leaves it as the single value returned to Lua, which
					// is why 1 is returned.
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // The exception's full string form, message and stack trace included, is appended
                // so the Lua error shows where the C# side failed.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached whenever the argument count is not zero, because only the parameterless
            // constructor is offered.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CartItem constructor!");
            
        }
        
		
		
        
		/// <summary>
		/// Expects, in order: the CartItem in slot 1, an integer in slot 2, a List&lt;ShopItem&gt;
		/// in slot 3, two MethodCallback3 delegates in slots 4 and 5, and a MethodCallback2
		/// delegate in slot 6. For example, item:SetData(1, list, f, g, h) fills exactly those six
		/// slots.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver supplied by the colon-call syntax. The cast fails if that
            // slot holds an object of another type.
            CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
            try {
				// Reads slot 2 as an integer without first checking that it holds a number.
				int _type = LuaAPI.xlua_tointeger(L, 2);
                    
                // The translator converts slot 3 to the requested generic list type, and the cast
                // then narrows the result to List<ShopItem>.
                List<ShopItem> _items = (List<ShopItem>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<ShopItem>));
                    
                    // The two MethodCallback3 delegates are read from separate slots. Swapping the
                    // fourth and fifth Lua arguments swaps which delegate SetData receives for
                    // which parameter.
                    MethodCallback3 _call = translator.GetDelegate<MethodCallback3>(L, 4);
                    MethodCallback3 _calladvert = translator.GetDelegate<MethodCallback3>(L, 5);
                    MethodCallback2 _calladd = translator.GetDelegate<MethodCallback2>(L, 6);
                    // All five converted values are passed in the same order they were read, so
                    // the Lua argument order must match the C# parameter order.
                    gen_to_be_invoked.SetData( _type, _items, _call, _calladvert, _calladd );
                    
                // SetData returns nothing, so no value is pushed and Lua receives zero results.
                return 0;
            } catch (System.Exception gen_e) {
                // Any exception thrown inside SetData or while converting its arguments surfaces
                // in Lua as an error, not as a C# crash.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        /// <summary>
        /// Runs when Lua reads item.icon. Slot 1 holds the object, and the field's current value is
        /// pushed back as the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_icon(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // Unlike SetData, the getters fetch the receiver inside the try, so a failed cast
                // here also becomes a Lua error.
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.icon);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that one value, the pushed field, is the result of the read.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_name(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.name);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_price(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.price);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The getter key and the field keep the same spelling, "cuttofPrice", which differs from
        /// the spelling in "cutOffGradeLab".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cuttofPrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.cuttofPrice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_number(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.number);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_timerLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.timerLab);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cutOffGradeLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.cutOffGradeLab);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads diamondIcon. As its setter shows, this field holds a GameObject, not a component
        /// like the label and button fields.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_diamondIcon(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.diamondIcon);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_goldIcon(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.goldIcon);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// button1 and button2 are read and written independently; setting one through Lua does not
        /// touch the other.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_button1(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.button1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_button2(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.button2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_leftTimeLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.leftTimeLab);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_deleteBtn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.deleteBtn);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_addBtn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.addBtn);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_reduce(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.reduce);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// timeRoot and numRoot, like diamondIcon and goldIcon, hold GameObjects, so Lua receives
        /// the object itself here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_timeRoot(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.timeRoot);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_numRoot(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.numRoot);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Runs when Lua assigns item.icon = value. The object sits in slot 1 and the new value in
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_icon(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted to UITexture before it is stored. The icon
                // setter is the only one that uses this type.
                gen_to_be_invoked.icon = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter hands back no values, so Lua sees an ordinary assignment.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_name(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                // The name, price, cuttofPrice, number, timerLab, cutOffGradeLab and leftTimeLab
                // setters all convert slot 2 to UILabel in this same way.
                gen_to_be_invoked.name = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_price(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.price = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cuttofPrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.cuttofPrice = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_number(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.number = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_timerLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.timerLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cutOffGradeLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.cutOffGradeLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_diamondIcon(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                // diamondIcon, goldIcon, timeRoot and numRoot convert slot 2 to
                // UnityEngine.GameObject, so scripts must pass a GameObject, not one of its
                // components.
                gen_to_be_invoked.diamondIcon = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_goldIcon(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.goldIcon = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_button1(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                // button1, button2, deleteBtn, addBtn and reduce all convert slot 2 to UIButton.
                gen_to_be_invoked.button1 = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_button2(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.button2 = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_leftTimeLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.leftTimeLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_deleteBtn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.deleteBtn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_addBtn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.addBtn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_reduce(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.reduce = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_timeRoot(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                // Replaces the GameObject stored in timeRoot. Lua code that read the old value
                // earlier still holds that old object.
                gen_to_be_invoked.timeRoot = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_numRoot(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                CartItem gen_to_be_invoked = (CartItem)translator.FastGetCSObj(L, 1);
                // The numRoot setter is the last of the seventeen setters registered in
                // __Register.
                gen_to_be_invoked.numRoot = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns zero like every other setter. An error raised through the catch above means
            // this line is not reached for that call.
            return 0;
        }
    }
}
