/*
 * Exposes the C# type ShopNormal to Lua through xLua: __Register builds an instance metatable with
 * five callable methods and eighteen fields, each with a getter and a setter, then a class table
 * that can construct new instances. Every callback has the lua_CSFunction shape. It looks up the
 * ObjectTranslator for the calling Lua state, reads its arguments from the Lua stack, does the C#
 * work, and returns how many values it left on the stack. Instance callbacks expect the target
 * object at stack index 1, and read setter values and method arguments from index 2 on. Any C#
 * exception is reported to Lua as an error whose message starts with "c# exception:" followed by
 * the exception text.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own. Lua code can reach these
    /// callbacks only after __Register has added them to the state.
    /// </summary>
    public class ShopNormalWrap 
    {
        /// <summary>
        /// Registers in two phases on the given Lua state: instance members between
        /// BeginObjectRegister and EndObjectRegister, then class-level members between
        /// BeginClassRegister and EndClassRegister. Each Begin call opens the tables that the
        /// following RegisterFunc or RegisterObject calls fill, so the pairs must stay balanced and
        /// in this order.
        /// </summary>
        public static void __Register(IntPtr L)
        {
        	// Every callback in this class repeats this lookup, because a static callback receives
        	// only the raw Lua state pointer and must find the translator that belongs to that
        	// state.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	// The numeric arguments are counts that match the registrations below: 0 metamethods,
        	// 5 methods, 18 getters and 18 setters. Keep them in step when a registration is added
        	// or removed.
        	Utils.BeginObjectRegister(typeof(ShopNormal), L, translator, 0, 5, 18, 18, -1);
        		// METHOD_IDX entries are the callable instance methods; Lua passes the object as
        		// the first argument, as colon syntax does, so each wrapper finds it at stack
        		// index 1.
        		Utils.RegisterFunc(L, Utils.METHOD_IDX, "DoChangePage", _m_DoChangePage);
        		Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnMale", _m_OnMale);
        		Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnFemale", _m_OnFemale);
        		Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateShopItems", _m_UpdateShopItems);
        		Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRefresh", _m_OnRefresh);
        		// GETTER_IDX entries serve field reads such as obj.male; the same eighteen names
        		// are registered again under SETTER_IDX below to serve writes.
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "male", _g_get_male);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "female", _g_get_female);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "refresh", _g_get_refresh);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "search", _g_get_search);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "firstClassification", _g_get_firstClassification);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "scrollView", _g_get_scrollView);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "fineGrid", _g_get_fineGrid);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "shopItemsRoot", _g_get_shopItemsRoot);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "fineShopItemsRoot", _g_get_fineShopItemsRoot);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "secondClassificationScroll", _g_get_secondClassificationScroll);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "loopSrollView", _g_get_loopSrollView);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "secondClassificationGrid", _g_get_secondClassificationGrid);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "scrollAdjust", _g_get_scrollAdjust);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "secondClassificationPfb", _g_get_secondClassificationPfb);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "panelRect", _g_get_panelRect);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "secondClassification", _g_get_secondClassification);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Shop", _g_get_m_Shop);
        		Utils.RegisterFunc(L, Utils.GETTER_IDX, "_Gender", _g_get__Gender);
        		// SETTER_IDX entries serve field assignments such as obj.male = button; each
        		// setter converts the assigned Lua value to the field's C# type before storing it.
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "male", _s_set_male);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "female", _s_set_female);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "refresh", _s_set_refresh);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "search", _s_set_search);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "firstClassification", _s_set_firstClassification);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "scrollView", _s_set_scrollView);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "fineGrid", _s_set_fineGrid);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "shopItemsRoot", _s_set_shopItemsRoot);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "fineShopItemsRoot", _s_set_fineShopItemsRoot);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "secondClassificationScroll", _s_set_secondClassificationScroll);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "loopSrollView", _s_set_loopSrollView);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "secondClassificationGrid", _s_set_secondClassificationGrid);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "scrollAdjust", _s_set_scrollAdjust);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "secondClassificationPfb", _s_set_secondClassificationPfb);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "panelRect", _s_set_panelRect);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "secondClassification", _s_set_secondClassification);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Shop", _s_set_m_Shop);
        		Utils.RegisterFunc(L, Utils.SETTER_IDX, "_Gender", _s_set__Gender);
        		
        		
        		// The null arguments pass no custom index or newindex handlers, no base type and
        		// no array indexers, so instance lookups rely on the entries registered above.
        		Utils.EndObjectRegister(typeof(ShopNormal), L, translator, null, null,
        		    null, null, null);

        		// The class table gets __CreateInstance as its constructor; the counts 1, 0, 0
        		// cover the single class field registered next and no static getters or setters.
        		Utils.BeginClassRegister(typeof(ShopNormal), L, __CreateInstance, 1, 0, 0);
        		// Publishes the System.Type of ShopNormal on the class table under the name
        		// UnderlyingSystemType.
        		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShopNormal));
        		
        		// Closes the class registration opened above; any further class-level registration
        		// has to come before this call.
        		Utils.EndClassRegister(typeof(ShopNormal), L, translator);
        }
        
        
        /// <summary>
        /// Constructor callback for calls such as ShopNormal() from Lua. Only the parameterless
        /// constructor is offered. The stack must hold exactly one value, the class table that
        /// receives the call. Any other count falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	
			try {
				// Example: ShopNormal() leaves a top of 1 and builds an instance, while
				// ShopNormal(5) leaves a top of 2, skips this branch, and ends in the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					ShopNormal gen_ret = new ShopNormal();
					// Pushes the new object and reports one return value, so the Lua expression
					// evaluates to the instance.
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// An exception thrown by the ShopNormal constructor is reported to Lua as an
				// error, with the exception text appended to the "c# exception:" prefix.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			// Reached whenever the stack does not hold exactly one value; the Lua caller sees this
			// as an error.
			return LuaAPI.luaL_error(L, "invalid arguments to ShopNormal constructor!");
			
        }
        
        
        /// <summary>
        /// Wrapper for DoChangePage. It converts stack slot 2 to TraceWindowType and calls the
        /// method on the object at slot 1. There is no argument-count check, so extra Lua arguments
        /// are never read, and the wrapper returns zero values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DoChangePage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The object is fetched and cast before the try block, so the catch below covers only
            // the argument conversion and the call. The other method wrappers use the same layout.
            ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
            
            
			
			try {
			    
				    // Converts the Lua value at slot 2 into a TraceWindowType through the
				    // translator's typed Get; an exception from this conversion or from the call
				    // is caught below.
				    TraceWindowType _type;translator.Get(L, 2, out _type);
				    
				    gen_to_be_invoked.DoChangePage( _type );
                    
				
                // Returning 0 tells Lua the call produced no results.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wrapper for the parameterless OnMale. Slot 1 must hold the ShopNormal instance, any
        /// further arguments are not read, and nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnMale(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
            
            
			
			try {
                
                    gen_to_be_invoked.OnMale(  );
                    
                    
                    
				
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wrapper for the parameterless OnFemale, with the same shape as OnMale: the object comes
        /// from slot 1 and Lua gets no results back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnFemale(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
            
            
			
			try {
                
                    gen_to_be_invoked.OnFemale(  );
                    
                    
                    
				
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wrapper for both UpdateShopItems overloads. Lua has no compile-time overload selection,
        /// so the wrapper picks one from the number of stack values and the type of the second one.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateShopItems(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
            
            
			
			try {
                // Counts every value on the stack, including the object at slot 1, so a call with
                // one Lua argument yields 2.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Two values with a boolean in slot 2 select the bool overload. For example,
                // obj:UpdateShopItems(true) gives a top of 2 and LUA_TBOOLEAN, so refresh is true.
                // A number or nil in slot 2, as in obj:UpdateShopItems(1), fails the type test and
                // falls through to the error.
                if(gen_param_count == 2&& (LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2)))
                {
                    bool refresh = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.UpdateShopItems( refresh );
                    
                    
                    
                    return 0;
                }
                // Only the object on the stack, as in obj:UpdateShopItems(), selects the
                // parameterless overload.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.UpdateShopItems(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for any other shape of call, such as three values on the stack or a
            // non-boolean second value.
            return LuaAPI.luaL_error(L, "invalid arguments to ShopNormal.UpdateShopItems!");
            
        }
        
        /// <summary>
        /// Wrapper for the parameterless OnRefresh, with the same shape as OnMale and OnFemale.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRefresh(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
            
            
			
			try {
                
                    gen_to_be_invoked.OnRefresh(  );
                    
                    
                    
				
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        /// <summary>
        /// Getter for the male field. Each getter here reads the object at slot 1 inside the try,
        /// pushes the field's current value, and returns 1 so that Lua receives exactly that one
        /// value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_male(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.male);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The success return comes after the catch, so it runs only when no exception was
            // caught.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_female(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.female);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_refresh(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.refresh);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_search(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.search);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_firstClassification(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    // firstClassification is an array field; the whole array goes to Lua as the
                    // single value this getter returns.
                    translator.Push(L, gen_to_be_invoked.firstClassification);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_scrollView(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.scrollView);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_fineGrid(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.fineGrid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_shopItemsRoot(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.shopItemsRoot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_fineShopItemsRoot(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.fineShopItemsRoot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_secondClassificationScroll(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.secondClassificationScroll);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_loopSrollView(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.loopSrollView);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_secondClassificationGrid(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.secondClassificationGrid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_scrollAdjust(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.scrollAdjust);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_secondClassificationPfb(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.secondClassificationPfb);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_panelRect(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.panelRect);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_secondClassification(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    // secondClassification is a List<UIToggle>; like the array field above, it
                    // goes out through one Push call as one value.
                    translator.Push(L, gen_to_be_invoked.secondClassification);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Shop(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.m_Shop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for _Gender, which is pushed differently from the others.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__Gender(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                // Uses PushGender, the translator's dedicated push for Gender values, instead of
                // the generic Push used by the other getters; the matching setter reads the value
                // back with a typed Get.
                translator.PushGender(L, gen_to_be_invoked._Gender);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for male. Every setter here takes the object from slot 1 and the new value from
        /// slot 2, and all but the _Gender setter fetch the value with translator.GetObject for the
        /// field's declared type, cast it and store it. Returning 0 tells Lua the assignment
        /// produced no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_male(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                // If GetObject yields an object of another type, the cast throws
                // InvalidCastException before the assignment happens. The field then keeps its old
                // value, and the catch reports the error to Lua.
                gen_to_be_invoked.male = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_female(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.female = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_refresh(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.refresh = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_search(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.search = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_firstClassification(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                // The array type is requested as a whole, so the value at slot 2 must convert to a
                // UIToggle[] as one object; the field then holds whatever the translator returned.
                gen_to_be_invoked.firstClassification = (UIToggle[])translator.GetObject(L, 2, typeof(UIToggle[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_scrollView(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.scrollView = (UIScrollView)translator.GetObject(L, 2, typeof(UIScrollView));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fineGrid(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.fineGrid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_shopItemsRoot(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                // GameObject fields name the fully qualified UnityEngine.GameObject type in both
                // the GetObject request and the cast; the two types must match or the cast fails.
                gen_to_be_invoked.shopItemsRoot = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fineShopItemsRoot(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.fineShopItemsRoot = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_secondClassificationScroll(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.secondClassificationScroll = (UIScrollView)translator.GetObject(L, 2, typeof(UIScrollView));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_loopSrollView(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                // loopSrollView keeps its registered spelling; Lua code must use exactly that
                // name, since field lookups match the strings passed to RegisterFunc.
                gen_to_be_invoked.loopSrollView = (UIScrollViewLoop)translator.GetObject(L, 2, typeof(UIScrollViewLoop));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_secondClassificationGrid(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.secondClassificationGrid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_scrollAdjust(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.scrollAdjust = (UIScrollAdjust)translator.GetObject(L, 2, typeof(UIScrollAdjust));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_secondClassificationPfb(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.secondClassificationPfb = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_panelRect(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.panelRect = (UIPanel)translator.GetObject(L, 2, typeof(UIPanel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_secondClassification(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                // Requests List<UIToggle> as the target type; the type passed to GetObject and the
                // cast type must stay the same, or the cast fails at run time.
                gen_to_be_invoked.secondClassification = (List<UIToggle>)translator.GetObject(L, 2, typeof(List<UIToggle>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Shop(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                // m_Shop accepts a ShopWindow; a Lua value that converts to some other type ends
                // in the cast error described for the male setter.
                gen_to_be_invoked.m_Shop = (ShopWindow)translator.GetObject(L, 2, typeof(ShopWindow));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for _Gender, the only field that is set through a typed translator.Get rather
        /// than GetObject and a cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__Gender(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				ShopNormal gen_to_be_invoked = (ShopNormal)translator.FastGetCSObj(L, 1);
                    // Fills gen_value from slot 2 using the translator's conversion for Gender
                    // values.
                    Gender gen_value;translator.Get(L, 2, out gen_value);
				// The field is assigned only after Get has filled gen_value, so an exception
				// during conversion leaves the old value in place.
				gen_to_be_invoked._Gender = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
