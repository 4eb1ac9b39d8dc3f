/*
 * Exposes ShopWindow to Lua through xLua. __Register builds the Lua-side tables. After that, Lua
 * can construct a ShopWindow with no arguments, call OnRefreshItem and OnSelectItem, and read or
 * write _PutOnFineItem, _FlyPanel and _Gender. Every callback first finds the ObjectTranslator
 * bound to the Lua state, takes the target instance from stack slot 1, and reads any further
 * arguments from slot 2 onward. C# exceptions are caught and raised again as Lua errors that carry
 * the exception text. Each callback returns how many values it pushed, following Lua's C function
 * convention.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ShopWindowWrap 
    {
		
		public ShopWindowWrap() {
            
		}
        
		
		/// <summary>
		/// Registers the instance side first: methods, getters and setters are written into the
		/// tables that BeginObjectRegister left on the Lua stack, and EndObjectRegister finishes
		/// them. The class side comes next, installing __CreateInstance as the constructor. Each
		/// RegisterFunc must sit between its Begin and End pair, because it writes into the tables
		/// that pair manages.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ShopWindow);
			// The counts 0, 2, 3, 3 match the entries registered below: no metamethods, two
			// methods, three getters and three setters. Keep them in step when members are added
			// or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 3, 3,-1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRefreshItem", _m_OnRefreshItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnSelectItem", _m_OnSelectItem);
			
			
			// Each field name is registered as both a getter and a setter, so Lua can read it with
			// win._FlyPanel and assign it with win._FlyPanel = x.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "_PutOnFineItem", _g_get__PutOnFineItem);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_FlyPanel", _g_get__FlyPanel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_Gender", _g_get__Gender);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "_PutOnFineItem", _s_set__PutOnFineItem);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_FlyPanel", _s_set__FlyPanel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_Gender", _s_set__Gender);
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // The 1 is the single class field registered next, UnderlyingSystemType; no static
            // getters or setters follow, hence the two zeros.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
        	Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShopWindow));
            Utils.EndClassRegister(type, L, translator);
		}

		
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 is never read and constructor arguments would start at slot 2, so a stack
                // count of exactly 1 means the Lua caller passed no arguments, which is the only
                // form accepted here.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    ShopWindow gen_ret = new ShopWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // Exception.ToString is appended, so the Lua error text includes the C# exception
                // type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when any arguments were supplied, for example ShopWindow(x) gives a count of
            // 2 and lands here.
            return LuaAPI.luaL_error(L, "invalid arguments to ShopWindow constructor!");
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_OnRefreshItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver, for example win in the Lua call win:OnRefreshItem(go,
            // item), which places win, go and item in slots 1, 2 and 3.
            ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                // The argument count is not checked here; the cast to GameObject throws if the
                // converted value has another type, and the catch below turns that into a Lua
                // error.
                UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                // Requesting typeof(object) lets any Lua value through, converted by the
                // translator into whatever C# form it chooses.
                object _item = translator.GetObject(L, 3, typeof(object));
                
                gen_to_be_invoked.OnRefreshItem( _go, _item );
            
                
                
                
                // OnRefreshItem returns nothing, so nothing is pushed and 0 results go back to
                // Lua.
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_OnSelectItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                // The single item argument is taken from slot 2 as a plain object, after the
                // receiver in slot 1.
                object _item = translator.GetObject(L, 2, typeof(object));
                
                gen_to_be_invoked.OnSelectItem( _item );
            
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get__PutOnFineItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
                // Pushes the field's current value onto the Lua stack; the 1 returned below tells
                // Lua there is one result.
                translator.Push(L, gen_to_be_invoked._PutOnFineItem);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get__FlyPanel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._FlyPanel);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get__Gender(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
                // Gender goes through its own translator push method rather than the general Push
                // used for the other two fields.
                translator.PushGender(L, gen_to_be_invoked._Gender);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set__PutOnFineItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
                // The new value sits in slot 2, after the instance in slot 1; a value that is not
                // an Item makes the cast throw, which is reported as a Lua error.
                gen_to_be_invoked._PutOnFineItem = (Item)translator.GetObject(L, 2, typeof(Item));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set__FlyPanel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._FlyPanel = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set__Gender(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
                // Gender is read through an out parameter of the translator and only assigned to
                // the field once the read has returned.
                Gender gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked._Gender = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
	}
}
